/*
 * Shows archived deleted invoices in a filterable list, lets permitted users purge rows from that
 * archive or print them, and keeps per-user grid, toolbar and window layouts in XML files.
 * RefreshButtonClick turns the filter panel into a where-string, which the background loads read
 * through GetData or GetTopData. The GridviewListStyle setting picks the view. With 0, the top
 * grid carries a nested item level with an optional serial level (RefreshGrid). With 1, the
 * focused invoice's items appear in a second grid below (RefreshTopGrid, RefreshDownGrid). Each
 * load rebuilds columns, then restores a saved layout or hides default columns, then reapplies
 * captions and the feature and permission rules, so those override saved layouts. Layouts are
 * written on close and on demand, and restore-to-default deletes the files and closes the form
 * without saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.List
{
    public partial class InvoiceDeletedList : MySimpleBaseList
    {
        #region " Define "

        /// <summary>
        /// Data-access helpers, created once in the constructor. They are used on the UI thread and
        /// also, through GetData, GetTopData and GetDownData, on thread-pool threads.
        /// m_InvoiceDeletedDA serves every read, existence check and purge of archived invoices.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private CustomerDA m_CustomerDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CommonDA m_CommonDA;
        private InvoiceDeletedDA m_InvoiceDeletedDA;

        /// <summary>
        /// Nested item view for style 0. RefreshGrid disposes the previous instance and creates a
        /// new one on every load, so this stays null until a style-0 load gets past its await.
        /// FormClosed and the save-layout item touch it only when GridviewListStyle is 0.
        /// </summary>
        GridView gridViewDetail;
        GridView gridViewProductSerial;

        /// <summary>
        /// Filter clause built by RefreshButtonClick and read by GetData and GetTopData when their
        /// pool-thread work runs.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Row-indicator width from the software settings, applied to every grid view after each
        /// load.
        /// </summary>
        int myGridIndicatorWidth;
        /// <summary>
        /// Label for the box-count columns from settings. It is used as the FewBox caption and,
        /// with a prefix, as the SumFewBox caption.
        /// </summary>
        string FewBoxTitle = "";

        /// <summary>
        /// Raised by restore-to-default just before Close, so FormClosed does not write back the
        /// layout files that were just deleted.
        /// </summary>
        bool _RestoreFormClick = false;

        /// <summary>
        /// Per-user layout paths. Each joins SplashForm.mySaveLayoutPath, a fixed stem and the
        /// current user's id, so for user id 7 this one ends in InvoiceDeletedListGridView7.xml.
        /// Field initialisers run before the constructor body, so both static members must be set
        /// before this form is created. The product-serial file is shared by the serial level under
        /// either layout style.
        /// </summary>
        readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDeletedListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        readonly string myProductSerialLevel1GridLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDeletedListProductSerialLevel1FormLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        readonly string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDeletedListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        readonly string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\InvoiceDeletedListDownGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInInvoiceDeletedList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        readonly string mListLayout = SplashForm.mySaveLayoutPath + "\\InvoiceDeletedListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";

        /// <summary>
        /// 0 shows items as a nested level inside gridControl1. 1 shows a split with the focused
        /// invoice's items in gridControl_Down. It is read from the software settings on Load and
        /// on every refresh, and written back when the toolbar check item changes. With any other
        /// value, RefreshButtonClick starts no load.
        /// </summary>
        int GridviewListStyle;
        /// <summary>
        /// True while RefreshTopGrid runs, so RefreshButtonClick in style 1 starts no second top
        /// load. RefreshTopGrid lowers it when it finishes, fails or stops early.
        /// </summary>
        bool RefreshedTopGrid = false;
        /// <summary>
        /// Counts lower-grid loads, so only the latest one is applied to the lower grid.
        /// </summary>
        int DownGridLoadNumber = 0;

        #endregion " Define "

        #region " Event "

        /// <summary>
        /// viewBottomPanel shows and enables the confirm and cancel buttons of the list, and
        /// _InvoiceType picks the starting invoice-type filter. Settings are read here, before
        /// Load, so myGridIndicatorWidth and FewBoxTitle are ready when the first load builds its
        /// columns.
        /// </summary>
        public InvoiceDeletedList(bool viewBottomPanel, Char _InvoiceType)
        {
            // The controls set below exist only after InitializeComponent has run, so it has to
            // come first.
            InitializeComponent();
            
            m_SetupNetDA = new SetupNetDA();
            m_CustomerDA = new CustomerDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_InvoiceDeletedDA = new InvoiceDeletedDA();

            Text = "فاکتورهای حذف شده";
            barStaticItem_FormCaption.Caption = this.Text;

            // Both settings are read once per form instance, so a changed value takes effect only
            // when the form is opened again.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");

            #region " Setup Control "

            // Maps the type letter to the combo index: F→0, K→1, Y→2, X→3, Z→4, Q→5.
            // RefreshButtonClick and barButtonItem_StimulPrint_ItemClick map the index back to the
            // same letter. Any other letter falls back to index 0, and index 6 (all types) cannot
            // be chosen from here. Changing the combo's item order means changing all three
            // switches together.
            switch (_InvoiceType)
            {
                case 'F':
                    comboBoxEdit_InvoiceType.SelectedIndex = 0;
                    break;
                case 'K':
                    comboBoxEdit_InvoiceType.SelectedIndex = 1;
                    break;
                case 'Y':
                    comboBoxEdit_InvoiceType.SelectedIndex = 2;
                    break;
                case 'X':
                    comboBoxEdit_InvoiceType.SelectedIndex = 3;
                    break;
                case 'Z':
                    comboBoxEdit_InvoiceType.SelectedIndex = 4;
                    break;
                case 'Q':
                    comboBoxEdit_InvoiceType.SelectedIndex = 5;
                    break;
                default:
                    comboBoxEdit_InvoiceType.SelectedIndex = 0;
                    break;
            }

            // All five date editors start on today, so whichever comparison is picked already has
            // a value. The designer also turns off null input for them.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;

            // Starts on the first date option (equal to). radioGroup_Date_SelectedIndexChanged
            // enables only the editors that match the chosen index.
            radioGroup_Date.SelectedIndex = 0;
            // The customer lookup stays disabled until checkEdit_Customer is checked, and
            // RefreshButtonClick ignores it until then.
            lookUpEdit_Customer.Enabled = false;

            // The bottom panel and its two buttons are shown and enabled only when the caller asks
            // for them.
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;

            #endregion " Setup Control "
        }

        /// <summary>
        /// Copies the stored print options from m_SetupNetDA onto gridView1 before opening the
        /// ribbon print preview. Each preview therefore follows the current setup rather than the
        /// designer values, which are overwritten field by field.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridViewOptionPrintDATA myGridViewOptionPrintDATA = new GridViewOptionPrintDATA();
            myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();

            gridView1.OptionsPrint.ExpandAllDetails = myGridViewOptionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myGridViewOptionPrintDATA.GridViewExpandAllGroups;

            gridView1.OptionsPrint.AllowMultilineHeaders = myGridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myGridViewOptionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = myGridViewOptionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myGridViewOptionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = myGridViewOptionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myGridViewOptionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myGridViewOptionPrintDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myGridViewOptionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myGridViewOptionPrintDATA.GridViewPrintVertLines;

            // The preview is built from the options assigned just above, so those assignments must
            // come first.
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Passes the focused row handle so the load can put focus back on the same position after
        /// reloading.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }

        /// <summary>
        /// Saves, in order, the top grid layout, then the layout for the current style (nested item
        /// view for 0; lower grid plus splitter position for 1), then window bounds and toolbar
        /// layout, all under per-user names. A failure shows its message and skips the remaining
        /// saves. The form has closed by this point either way.
        /// </summary>
        private void InvoiceDeletedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After restore-to-default the layout files were just deleted, and saving now would
            // recreate them.
            if (_RestoreFormClick == true)
                return;

            try
            {
                gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    // The splitter position is stored per user through m_SetupNetDA, not in a
                    // file. Load reads it back only in style 1.
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceDeletedListSplitterPosition", splitContainerControl1.SplitterPosition);
                }

                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Stores X, Y, height and width in that order. Load reads them back in the same
                // order through ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception myEx)
            {
                XtraMessageBox.Show(this, myEx.Message);
            }
        }

        /// <summary>
        /// F5 on the form repeats the refresh button and keeps the current focused row handle.
        /// </summary>
        private void InvoiceDeletedList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Enables only the editors for the chosen comparison: 0 equal, 1 before, 2 after, 3 both
        /// range editors, and 4 (all dates) disables all five. RefreshButtonClick switches on the
        /// same index, so the enabled editor is the one whose text goes into the filter.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = (radioGroup_Date.SelectedIndex == 0);
            dateEdit_Kamtar.Enabled = (radioGroup_Date.SelectedIndex == 1);
            dateEdit_Bishtar.Enabled = (radioGroup_Date.SelectedIndex == 2);
            dateEdit_Mabayn1.Enabled = (radioGroup_Date.SelectedIndex == 3);
            dateEdit_Mabayn2.Enabled = (radioGroup_Date.SelectedIndex == 3);

        }

        /// <summary>
        /// Checking loads every customer into the lookup and selects the first one, so the filter
        /// has a value without opening the list. Unchecking removes the data source.
        /// RefreshButtonClick then ignores the lookup because it tests the check box first.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                var CustomerDtClass = m_CustomerDA.FindAllCustomerByDapper(" ");

                lookUpEdit_Customer.Properties.DataSource = CustomerDtClass;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                // With an empty customer list there is no first row to select, and EditValue keeps
                // whatever it held.
                if (CustomerDtClass.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = CustomerDtClass[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Rebuilds the popup columns from the data source each time the list opens, then hides the
        /// id and sets widths for code and name. The Count check skips this when no columns could
        /// be built. Otherwise the customer rows must carry CustomerId, CustomerCode and
        /// CustomerName.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["CustomerId"].Visible = false;
                    edit.Properties.Columns["CustomerCode"].Width = 50;
                    edit.Properties.Columns["CustomerName"].Width = 150;
                }
            }

        }

        /// <summary>
        /// After a yes, raises _RestoreFormClick, deletes the grid, serial-level, style-specific,
        /// toolbar and window layout files, and closes the form. The next open finds no files and
        /// falls back to defaults. File.Delete does nothing for a file that does not exist. Only
        /// the style-specific file of the current style is deleted, so the other style's saved grid
        /// layout remains.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Must be raised before Close, because Close runs the FormClosed handler,
                    // which checks this flag.
                    _RestoreFormClick = true;
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myProductSerialLevel1GridLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        File.Delete(SavedGridViewDetailLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedDownGridViewLayoutFileName);
                    }
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    this.Close();

                }
                catch (Exception myException)
                {
                    XtraMessageBox.Show(myException.Message);
                }
            }
        }

        /// <summary>
        /// Restores the toolbar layout and window bounds, and enables the purge toolbar item for
        /// UserMiani or SuperVisor users. It reads the layout style and, for style 1, the user's
        /// splitter position, then starts the first load focused on row 0.
        /// </summary>
        private void InvoiceDeletedList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // A toolbar layout file is restored only if one was saved. Otherwise the designer
            // layout stays.
            if (File.Exists(myBarLayout))
                barManager1.RestoreLayoutFromXml(myBarLayout);

            int LocationX = 0, LocationY = 0, MyFormHeight = 0, MyFormWidth = 0;
            // Saved bounds are applied only when ReadFromXML gives a positive height and width. A
            // negative X or Y is clamped to 0, so a window saved at X = -8 opens at Left 0.
            ReadFromXML(mListLayout, out LocationX, out LocationY, out MyFormHeight, out MyFormWidth);
            if (MyFormHeight > 0 && MyFormWidth > 0)
            {
                this.Left = LocationX < 0 ? 0 : LocationX;
                this.Top = LocationY < 0 ? 0 : LocationY;
                this.Height = MyFormHeight;
                this.Width = MyFormWidth;
            }

            // Only the base toolbar delete item is gated here. barButtonItem_Delete_ItemClick
            // checks the DeleteInvoice and SuperVisor rights on its own.
            barButtonItem_Delete.Enabled = HomePageForm.CurrentUser_Data.UserMiani || HomePageForm.CurrentUser_Data.SuperVisor;

            // Read here so the splitter set-up below matches the style. RefreshButtonClick reads
            // it again before loading.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                // A stored value of 0 falls back to a splitter position of 250.
                int myValue = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "InvoiceDeletedListSplitterPosition");
                if (myValue == 0)
                    splitContainerControl1.SplitterPosition = 250;
                else
                    splitContainerControl1.SplitterPosition = myValue;
            }

            // First load, using the filter panel as the constructor set it.
            RefreshButtonClick(0);

            // With an ordinal comparison, TopMost is set when IndexOf finds 'TopMost' in
            // SplashForm._Kit at a position above zero.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }

        }

        /// <summary>
        /// Rebuilds myWhereStr from the filter panel, then rereads the layout style and starts the
        /// matching load, passing focusedRowHandle so the load can refocus the same position. The
        /// load methods are async void, so this returns before any data arrives, and their errors
        /// surface through their own message boxes.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            #region " Filter Where "

            // '1=1' gives a base that each filter below extends with ' AND (...)'. It still forms
            // a valid clause when no filter is added, as with all types and all dates.
            myWhereStr = " Where (1=1) ";


            // Index-to-letter map matching the constructor and
            // barButtonItem_StimulPrint_ItemClick. Index 6 lists all six letters, so rows with any
            // other type letter are left out even then.
            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0://فروش
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='F')  ";
                    break;
                case 1://خرید
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='K')  ";
                    break;
                case 2://برگشت از فروش
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='Y')  ";
                    break;
                case 3://برگشت از خرید
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='X')  ";
                    break;
                case 4://ضایعات
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='Z')  ";
                    break;
                case 5://مصرفی
                    myWhereStr += " AND (dbo.InvoiceDeleted.InvoiceType='Q')  ";
                    break;
                case 6://همه فاکتورها
                    myWhereStr += " AND( (dbo.InvoiceDeleted.InvoiceType='F') OR " +
                                 " (dbo.InvoiceDeleted.InvoiceType='K') OR " +
                                 " (dbo.InvoiceDeleted.InvoiceType='Y') OR " +
                                 " (dbo.InvoiceDeleted.InvoiceType='X') OR " +
                                 " (dbo.InvoiceDeleted.InvoiceType='Z') OR " +
                                 " (dbo.InvoiceDeleted.InvoiceType='Q') )";
                    break;
            }


            // Date comparison by radio index. The editor's text is converted with
            // m_CommonDA.ShamsiToMiladi, formatted as yyyy/MM/dd and quoted. For example, index 3
            // with both editors on the same day gives InvoiceDate >= that day AND InvoiceDate <=
            // that day, so the range includes both ends. Index 4 adds no date condition.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    myWhereStr += " AND ( dbo.InvoiceDeleted.InvoiceDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myWhereStr += " AND ( dbo.InvoiceDeleted.InvoiceDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr += " AND ( dbo.InvoiceDeleted.InvoiceDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    myWhereStr += " AND ( dbo.InvoiceDeleted.InvoiceDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " + " AND ( dbo.InvoiceDeleted.InvoiceDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4:
                    break;
            }

            // The customer filter applies only while the check box is checked and a customer is
            // selected. The id is converted to an integer before it enters the clause.
            if (checkEdit_Customer.Checked)
            {
                if (lookUpEdit_Customer.EditValue != null)
                {
                    myWhereStr += " AND (dbo.InvoiceDeleted.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
                }
            }

            #endregion" Filter Where "

            // Reread on every refresh, so a style written elsewhere to this setting takes effect
            // here. barCheckItem_GridStyle_CheckedChanged writes the same setting name.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                // Style 0 writes the same value back, shows only the top panel and reloads the
                // grid with its nested item level.
                case 0:
                    barCheckItem_GridStyle.Checked = false;

                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    RefreshGrid(focusedRowHandle);
                    break;
                case 1:
                    barCheckItem_GridStyle.Checked = true;

                    // A refresh that arrives while a top load is running is not queued. Only the
                    // running load completes.
                    if (!RefreshedTopGrid)
                    {
                        RefreshTopGrid(focusedRowHandle);
                    }
                    break;
            }
        }

        /// <summary>
        /// Loads invoices, items and, with the serial feature, serial rows in one DataSet on a pool
        /// thread. It links them by relations, binds the invoices to gridControl1 and rebuilds the
        /// nested item view. After binding it applies the saved or default layouts, then captions
        /// and feature and permission rules, then focus. A failed query hides the loading panel,
        /// shows the message and leaves the grid as it was.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();

            #region "TopParent"

            gridView1.ViewCaption = this.Text;

            DataSet MyDataSet;
            try
            {
                MyDataSet = await Task.Run(() => GetData());
            }
            catch (Exception ex)
            {
                gridView1.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            // The relation name must match the level name registered below, because that is how
            // the grid nests items under each invoice. This Relations.Add overload creates
            // constraints, so it throws if an item's InvoiceDeletedId has no invoice row.
            DataColumn parentColumn = MyDataSet.Tables["InvoiceDeletedDT"].Columns["InvoiceDeletedId"];
            DataColumn childColumn = MyDataSet.Tables["InvoiceDeletedItemDT"].Columns["InvoiceDeletedId"];
            MyDataSet.Relations.Add("MasterDetail", parentColumn, childColumn);

            // The serial level is added when IndexOf finds 'ProductSerial' in SplashForm._Kit at a
            // position above zero. Passing false for createConstraints links serial rows to items
            // without adding constraints to the item table.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                DataColumn parentColumnSerial = MyDataSet.Tables["InvoiceDeletedItemDT"].Columns["InvoiceDeletedItemId"];
                DataColumn childColumnSerial = MyDataSet.Tables["ProductSerialDT"].Columns["InvoiceDeletedItemId"];
                MyDataSet.Relations.Add("SerialMasterDetail", parentColumnSerial, childColumnSerial, false);
            }

            // Bind, ForceInitialize and PopulateColumns run in this order so gridView1 has one
            // column per field of InvoiceDeletedDT before layouts and captions are applied by
            // field name.
            gridControl1.DataSource = MyDataSet.Tables["InvoiceDeletedDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            gridView1.HideLoadingPanel();


            #endregion "TopParent"

            #region " Detail "
            // The previous nested view is removed from the level tree and disposed before a new
            // one is made, so repeated refreshes do not leave old views or their handlers
            // attached.
            if (gridViewDetail != null)
            {
                var oldDetailNode = gridControl1.LevelTree.Nodes["MasterDetail"];
                if (oldDetailNode != null)
                    gridControl1.LevelTree.Nodes.Remove(oldDetailNode);
                gridViewDetail.Dispose();
            }
            // Each load registers a new view under 'MasterDetail' for the relation of the same
            // name. Its event handlers are attached just once below, because the view is new each
            // time.
            gridViewDetail = new GridView(gridControl1);
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);

            gridViewDetail.ViewCaption = "لیست اقلام فاکتور حذف شده";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;

            gridViewDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridViewDetail_CustomColumnDisplayText);
            gridViewDetail.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(GridViewDetail_CustomDrawFooterCell);

            gridViewDetail.MasterRowExpanded += new CustomMasterRowEventHandler(GridViewDetail_MasterRowExpanded);
            gridViewDetail.MasterRowCollapsing += new MasterRowCanExpandEventHandler(GridViewDetail_MasterRowCollapsing);
            gridViewDetail.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(GridViewDetail_CustomDrawRowIndicator);

            // Columns are built from the item table itself, because the nested view has no rows of
            // its own until an invoice is expanded.
            gridViewDetail.PopulateColumns(MyDataSet.Tables["InvoiceDeletedItemDT"]);


            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;

            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;
            #endregion " Detail "
            #region " GridViewLayout "
            // A saved file replaces the column layout as a whole. Without one, a fixed set of
            // amount, note and weight columns is hidden. Captions and visibility rules run
            // afterwards, so they override what the file holds. Every column named in this block
            // must exist in the loaded tables; otherwise the block stops at that line and shows
            // the error, skipping the rest.
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["SumTakhfifSatri"].VisibleIndex = -1;
                    gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                    gridView1.Columns["TotalCharge"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["ExtraComment"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                }

                if (File.Exists(SavedGridViewDetailLayoutFileName))
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                else
                {
                    gridViewDetail.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                }

                // Captions are set after the layout restore, so these replace any captions stored
                // in the file.
                gridView1.Columns["InvoiceDeletedId"].Caption = "شماره ثابت فاکتور حذف شده بایگانی";
                gridView1.Columns["SanadDeletedId"].Caption = "شماره ثابت سند حذف شده";

                gridView1.Columns["InvoiceTypeTitle"].Caption = "نوع فاکتور";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";

                gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView1.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView1.Columns["TotalDiscount"].Caption = "جمع کسورات";
                gridView1.Columns["TotalCharge"].Caption = "جمع اضافات";
                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
                gridView1.Columns["TotalPrice"].Caption = "جمع خالص";
                // The box-count caption joins a fixed prefix with FewBoxTitle from settings.
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی";

                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";
                gridView1.Columns["ExtraComment"].Caption = "توضیحات اضافه";

                gridView1.Columns["FNaghd"].Caption = "نقد";
                gridView1.Columns["Fcart"].Caption = "کارت";
                gridView1.Columns["FCheck"].Caption = "چک";
                gridView1.Columns["FNesieh"].Caption = "نسیه";

                gridView1.Columns["Bon"].Caption = "بدهکاری بن";
                gridView1.Columns["BonBes"].Caption = "بستانکاری بن";

                gridView1.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView1.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";

                gridView1.Columns["DeletedDate"].Caption = "تاریخ حذف";
                gridView1.Columns["DeletedTime"].Caption = "ساعت حذف";
                gridView1.Columns["DelUserName"].Caption = "کاربر حذف کننده";
                gridView1.Columns["DeletedByPcName"].Caption = "نام کامپیوتر";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";

                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["Price"].Caption = "قیمت";
                gridViewDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewDetail.Columns["TotalPrice"].Caption = "جمع کل";
                gridViewDetail.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                gridViewDetail.Columns["UOMName2"].Caption = "واحد دوم";
                gridViewDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDetail.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridViewDetail.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridViewDetail.Columns["Vazn"].Caption = "وزن";
                gridViewDetail.Columns["FewBox"].Caption = FewBoxTitle;

                #region " InvisibleSetup "

                // Key columns are hidden and kept out of the column chooser and filter. They stay
                // hidden even when a saved layout shows them, because this runs after the restore.
                gridView1.Columns["CustomerId"].VisibleIndex = -1;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["StatusId"].VisibleIndex = -1;
                gridView1.Columns["StatusId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["StatusId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["UserId"].VisibleIndex = -1;
                gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;

                // Cell alignment is set in code, so it applies whether or not a layout file was
                // restored.
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;

                gridViewDetail.Columns["InvoiceDeletedItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceDeletedItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceDeletedItemId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["InvoiceDeletedId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceDeletedId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceDeletedId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["AnbarId"].VisibleIndex = -1;
                gridViewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["ProductId"].VisibleIndex = -1;
                gridViewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["UOM2Value"].VisibleIndex = -1;
                gridViewDetail.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["UOMName2"].VisibleIndex = -1;
                gridViewDetail.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["UOMName2"].OptionsFilter.AllowFilter = false;

                // Feature columns. When SplashForm._Kit does not contain the feature name, the
                // column is hidden and locked. Otherwise it is only unlocked, and its visibility
                // then comes from the layout file or the defaults.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                // The two Bon columns of the top grid follow the same hide-or-unlock rule, keyed
                // on 'bon'.
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["Bon"].VisibleIndex = -1;
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["BonBes"].VisibleIndex = -1;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = true;
                }

                // Profit columns on both levels are hidden and locked unless the user is
                // SuperVisor or UserMiani. For those users they are unlocked but stay hidden until
                // a saved layout shows them, because the defaults above hide them.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // Weight and box columns use Visible = false and have no unlock branch. When the
                // feature is present, their chooser and filter options keep whatever the layout or
                // grid defaults give.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                #endregion " InvisibleSetup "

                // Fixed indicator width from settings. GridViewDetail_CustomDrawRowIndicator then
                // widens the nested view's indicator to fit its row numbers as rows are drawn.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // A handle equal to the row count is one past the last row, so focus moves to the
                // last row. For example, with handle 4 of 5 focused and that row purged, 4 rows
                // remain and focus goes to handle 3. Any other handle is used as given.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                        gridView1.FocusedRowHandle = focusedRowHandle;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            #endregion " GridViewLayout "
        }

        /// <summary>
        /// Writes the 1-based row number into each data row's indicator, then sets the indicator
        /// width to the measured text width rounded up plus 20 pixels. For example, handle 99 shows
        /// '100'; if that text measures 18.4 pixels wide, the width becomes 19 + 20 = 39.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {

            GridView view = sender as GridView;
            if (view == null)
                return;
            // Only data-row indicators are numbered. Negative handles, such as group rows, keep
            // their default drawing.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();


            // The indicator width follows the row number; off the UI thread the change is
            // marshalled through Invoke.
            if (view.GridControl.InvokeRequired)
            {
                view.GridControl.Invoke((MethodInvoker)delegate {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                });

            }
            else
            {
                view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
            }
        }

        /// <summary>
        /// When a nested item row collapses, the layout of its open serial view is saved to the
        /// shared serial-level file. The MasterRowExpanded handlers of both styles read that file
        /// back. The lower grid has no collapse handler of its own, so only this one writes it.
        /// </summary>
        private void GridViewDetail_MasterRowCollapsing(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView detailView = view.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (detailView == null) return;
            try
            {
                detailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception myEx)
            {
                XtraMessageBox.Show(this, myEx.Message);
            }
        }

        /// <summary>
        /// Sets up a serial list opened under an item row. The saved serial layout is restored
        /// first, then captions, read-only flags and hidden key columns, so those override the
        /// file. GridView_Down_MasterRowExpanded repeats the same steps for the lower grid.
        /// </summary>
        private void GridViewDetail_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView detailView = view.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (detailView == null) return;

            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);

            // Turns off detail tabs on the item view, so the single serial relation shows without
            // a tab strip.
            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";

            // int.MaxValue as the detail height means the serial list has no practical height cap.
            detailView.DetailHeight = int.MaxValue;

            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;


            detailView.Columns["InvoiceDeletedItemId"].VisibleIndex = -1;
            detailView.Columns["InvoiceDeletedItemId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["InvoiceDeletedItemId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductSerial"].Caption = "شماره سریال";
            detailView.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";
            detailView.Columns["Description"].Caption = "توضیحات";
        }

        private void GridViewDetail_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Formats the listed numeric item fields with m_CommonDA.FixedMyNumber. Other fields, and
        /// rows whose ListSourceRowIndex is int.MinValue, keep the grid's own text.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                switch (e.Column.FieldName)
                {
                    case "Few":
                    case "FewInUOM":
                    case "Price":
                    case "SubTotalPrice":
                    case "DiscountPercent":
                    case "DiscountValue":
                    case "Maliat":
                    case "Avarez":
                    case "TotalPrice":
                    case "UOM2Value":
                    case "SoodByPurchasePrice":
                    case "SoodByAvePurchasePrice":

                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;

                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// Footer text is a label for the summary kind followed by the value. Decimal columns pass
        /// the value through m_CommonDA.FixedMyNumber. For a summary type not listed here, the
        /// label stays empty and the text begins with a space.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string str = "";
            switch (item.SummaryType)
            {
                case SummaryItemType.Average:
                    str = "میانگین = ";
                    break;
                case SummaryItemType.Count:
                    str = "تعداد = ";
                    break;
                case SummaryItemType.Max:
                    str = "حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    str = "حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    str = "جمع = ";
                    break;
            }
            // A null summary value becomes an empty string, so the ToString call below has a value
            // to work on.
            if (e.Info.Value == null) e.Info.Value = "";
            string orgStr = e.Info.Value.ToString();
            string newStr = orgStr;
            if (e.Column.ColumnType == typeof(decimal))
            {
                newStr = m_CommonDA.FixedMyNumber(orgStr);
            }

            // Each label already ends in a space, so the format puts a second space before the
            // value.
            var text = string.Format("{0} {1}", str, newStr);
            e.Info.DisplayText = text;

        }


        #endregion " Event "

        #region " Method "

        /// <summary>
        /// Runs on a pool thread for RefreshGrid and reads myWhereStr when it executes.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceDeletedDA.FindDataSetDTO(myWhereStr);
        }

        /// <summary>
        /// Style-1 load of the invoice list alone, followed by the lower grid. With no invoices,
        /// the items for id -1 are bound, so gridView_Down is rebuilt with its columns and
        /// captions. Otherwise the focused invoice's items load through RefreshDownGrid. The top
        /// grid uses the same restore, caption and rule order as RefreshGrid, without the nested
        /// level.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            // Raised before the first await, so a refresh started meanwhile sees it and skips.
            RefreshedTopGrid = true;
            gridView1.ShowLoadingPanel();

            gridView1.ViewCaption = this.Text;

            DataSet MyDataSet;
            try
            {
                MyDataSet = await Task.Run(() => GetTopData());
            }
            catch (Exception ex)
            {
                // After a failed query the flag is lowered so later refreshes can run.
                gridView1.HideLoadingPanel();
                RefreshedTopGrid = false;
                XtraMessageBox.Show(this, ex.Message);
                return;
            }

            gridView1.HideLoadingPanel();
            gridControl1.DataSource = MyDataSet.Tables["InvoiceDeletedDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);

            try
            {
                // Same default-hidden set as RefreshGrid, applied to gridView1 only.
                if (File.Exists(SavedGridViewLayoutFileName))
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["SumTakhfifSatri"].VisibleIndex = -1;
                    gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                    gridView1.Columns["TotalCharge"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["ExtraComment"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                }

                gridView1.Columns["InvoiceDeletedId"].Caption = "شماره ثابت فاکتور حذف شده بایگانی";
                gridView1.Columns["SanadDeletedId"].Caption = "شماره ثابت سند حذف شده";

                gridView1.Columns["InvoiceTypeTitle"].Caption = "نوع فاکتور";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";
                gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView1.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView1.Columns["TotalDiscount"].Caption = "جمع کسورات";
                gridView1.Columns["TotalCharge"].Caption = "جمع اضافات";
                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
                gridView1.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";

                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";
                gridView1.Columns["ExtraComment"].Caption = "توضیحات اضافه";

                gridView1.Columns["FNaghd"].Caption = "نقد";
                gridView1.Columns["Fcart"].Caption = "کارت";
                gridView1.Columns["FCheck"].Caption = "چک";
                gridView1.Columns["FNesieh"].Caption = "نسیه";

                gridView1.Columns["Bon"].Caption = "بدهکاری بن";
                gridView1.Columns["BonBes"].Caption = "بستانکاری بن";

                gridView1.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView1.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";

                gridView1.Columns["DeletedDate"].Caption = "تاریخ حذف";
                gridView1.Columns["DeletedTime"].Caption = "ساعت حذف";
                gridView1.Columns["DelUserName"].Caption = "کاربر حذف کننده";
                gridView1.Columns["DeletedByPcName"].Caption = "نام کامپیوتر";

                #region " InvisibleSetup "

                gridView1.Columns["CustomerId"].VisibleIndex = -1;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["StatusId"].VisibleIndex = -1;
                gridView1.Columns["StatusId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["StatusId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["UserId"].VisibleIndex = -1;
                gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;

                // Same Bon and profit rules as RefreshGrid, applied only to the top grid, because
                // this style has no nested item level.
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["Bon"].VisibleIndex = -1;
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["BonBes"].VisibleIndex = -1;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = true;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {

                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // Only the weight column gets a feature rule here. SumFewBox keeps whatever the
                // layout or defaults give.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }

                #endregion " InvisibleSetup "

                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // No invoice matches, so the lower grid is rebuilt from GetDownData(-1) and does
                // not keep items from an invoice under the previous filter.
                if (MyDataSet.Tables["InvoiceDeletedDT"].Rows.Count == 0)
                {
                    gridView_Down.ViewCaption = "لیست اقلام فاکتور حذف شده";

                    // Bumping the counter makes any RefreshDownGrid still waiting discard its
                    // result, so stale items cannot land after this reload.
                    DownGridLoadNumber++;
                    DataSet MyDownDataSet = await Task.Run(() => GetDownData(-1));
                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = MyDownDataSet.Tables["InvoiceDeletedItemDT"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);

                    try
                    {
                        if (File.Exists(SavedDownGridViewLayoutFileName))
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        else
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                        }

                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["Vazn"].Caption = "وزن";
                        gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["Price"].Caption = "قیمت";
                        gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                        gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                        gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                        gridView_Down.Columns["Maliat"].Caption = "مالیات";
                        gridView_Down.Columns["Avarez"].Caption = "عوارض";
                        gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                        gridView_Down.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                        gridView_Down.Columns["UOMName2"].Caption = "واحد دوم";
                        gridView_Down.Columns["Description"].Caption = "توضیحات";
                        gridView_Down.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                        gridView_Down.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";

                        #region " InvisibleSetup "

                        gridView_Down.Columns["InvoiceDeletedItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceDeletedItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceDeletedItemId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["InvoiceDeletedId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceDeletedId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceDeletedId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                        gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                        gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["UOM2Value"].VisibleIndex = -1;
                        gridView_Down.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;

                        gridView_Down.Columns["UOMName2"].VisibleIndex = -1;
                        gridView_Down.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOMName2"].OptionsFilter.AllowFilter = false;


                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                        }

                        if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {

                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                        }

                        if (SplashForm._Kit.IndexOf("FewBox") < 0)
                        {
                            gridView_Down.Columns["FewBox"].Visible = false;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                        }

                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["Vazn"].Visible = false;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }
                        #endregion " InvisibleSetup "

                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception myEx)
                    {
                        XtraMessageBox.Show(this, myEx.Message);
                    }
                }
                else if (GridviewListStyle == 1)
                {

                    // Loads the lower grid for the row focused after rebinding. Two fixed negative
                    // handles are excluded and IsDataRow must hold. An id of 0 lowers the flag and
                    // ends the load. An invoice no longer present shows a message and restarts the
                    // top load.
                    int mfocusedRowHandle = gridView1.FocusedRowHandle;
                    if (mfocusedRowHandle != -2147483648 && mfocusedRowHandle != -2147483646 && gridView1.IsDataRow(mfocusedRowHandle))
                    {
                        int InvoiceDeletedId = Convert.ToInt32(gridView1.GetRowCellValue(mfocusedRowHandle, "InvoiceDeletedId"));
                        if (InvoiceDeletedId == 0)
                        {
                            RefreshedTopGrid = false;
                            return;
                        }
                        var myInvoiceDeletedDATA = m_InvoiceDeletedDA.GetInvoiceDeletedWithoutDetailById(InvoiceDeletedId);
                        if (myInvoiceDeletedDATA == null)
                        {
                            XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            // The nested call raises the flag again before its first await, and it
                            // lowers the flag itself when it ends, so this return leaves the flag
                            // to that call.
                            RefreshTopGrid(gridView1.FocusedRowHandle);
                            return;
                        }
                        RefreshDownGrid(myInvoiceDeletedDATA);
                    }

                }

                // Refocuses as in RefreshGrid, and RefreshRow redraws the refocused row.
                if (gridView1.DataRowCount > 0)
                {

                    if (focusedRowHandle == gridView1.DataRowCount)
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        gridView1.RefreshRow(focusedRowHandle);
                    }

                }
                // Lowering the flag here re-enables refresh. If an exception is thrown earlier,
                // the catch below lowers it.
                RefreshedTopGrid = false;
            }
            catch (Exception ex)
            {
                RefreshedTopGrid = false;
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Pool-thread query for the invoice list alone, using myWhereStr as it stands when the
        /// query runs.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_InvoiceDeletedDA.FindDataSetTopInvoiceDTO(myWhereStr);
        }

        /// <summary>
        /// Loads the items of one archived invoice into gridControl_Down, adding the serial
        /// relation when that feature is present, then applies layout, captions and rules. Each
        /// call takes a new number from DownGridLoadNumber before awaiting. If another load has
        /// started since, this one's data is discarded.
        /// </summary>
        private async void RefreshDownGrid(InvoiceDeletedDATA myInvoiceDeleted)
        {
            gridView_Down.ShowLoadingPanel();

            gridView_Down.ViewCaption = "لیست اقلام فاکتور حذف شده شماره  " + myInvoiceDeleted.InvoiceNumber;

            // The pre-increment stores this call's number. For example, loads 5 and 6 start; if 5
            // finishes last, it sees 6 in the counter and returns without binding.
            int myDownLoadNumber = ++DownGridLoadNumber;
            DataSet MyDataSet;
            try
            {
                MyDataSet = await Task.Run(() => GetDownData(myInvoiceDeleted.InvoiceDeletedId));
            }
            catch (Exception ex)
            {
                gridView_Down.HideLoadingPanel();
                XtraMessageBox.Show(this, ex.Message);
                return;
            }
            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myDownLoadNumber != DownGridLoadNumber)
                return;
            gridView_Down.HideLoadingPanel();

            // Same serial relation rule as RefreshGrid: it is added only when 'ProductSerial' is
            // found in SplashForm._Kit above position zero, and it adds no constraints.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                DataColumn parentColumn = MyDataSet.Tables["InvoiceDeletedItemDT"].Columns["InvoiceDeletedItemId"];
                DataColumn childColumn = MyDataSet.Tables["ProductSerialDT"].Columns["InvoiceDeletedItemId"];
                MyDataSet.Relations.Add("SerialMasterDetail", parentColumn, childColumn, false);
            }

            // Bind, initialise and populate in this order, so columns exist by field name before
            // the layout and captions below are applied.
            gridControl_Down.DataSource = MyDataSet.Tables["InvoiceDeletedItemDT"];
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);

            // The handler is removed before it is added, so gridView_Down keeps one subscription
            // however many loads run.
            gridView_Down.MasterRowExpanded -= new CustomMasterRowEventHandler(GridView_Down_MasterRowExpanded);
            gridView_Down.MasterRowExpanded += new CustomMasterRowEventHandler(GridView_Down_MasterRowExpanded);

            try
            {
                // Without a saved file, FewBox is also hidden by default here. The feature rule
                // further down then hides and locks it, or unlocks it.
                if (File.Exists(SavedDownGridViewLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);

                else
                {
                    gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                }

                gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["Price"].Caption = "قیمت";
                gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridView_Down.Columns["Maliat"].Caption = "مالیات";
                gridView_Down.Columns["Avarez"].Caption = "عوارض";
                gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                gridView_Down.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                gridView_Down.Columns["UOMName2"].Caption = "واحد دوم";
                gridView_Down.Columns["Description"].Caption = "توضیحات";
                gridView_Down.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView_Down.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                gridView_Down.Columns["Vazn"].Caption = "وزن";

                #region " InvisibleSetup "

                gridView_Down.Columns["InvoiceDeletedItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceDeletedItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceDeletedItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["InvoiceDeletedId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceDeletedId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceDeletedId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["UOM2Value"].VisibleIndex = -1;
                gridView_Down.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["UOMName2"].VisibleIndex = -1;
                gridView_Down.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["UOMName2"].OptionsFilter.AllowFilter = false;


                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }

                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {

                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // In this load FewBox has both a hide branch and an unlock branch, unlike the
                // empty-list set-up in RefreshTopGrid.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                }

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                #endregion " InvisibleSetup "

                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }

        }

        /// <summary>
        /// Same set-up as GridViewDetail_MasterRowExpanded, for serial lists under lower-grid item
        /// rows. It reads the shared serial layout file, which only the nested view's collapse
        /// handler writes.
        /// </summary>
        private void GridView_Down_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            DevExpress.XtraGrid.Views.Grid.GridView detailView = view.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (detailView == null) return;

            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);

            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";

            detailView.DetailHeight = int.MaxValue;

            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;


            detailView.Columns["InvoiceDeletedItemId"].VisibleIndex = -1;
            detailView.Columns["InvoiceDeletedItemId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["InvoiceDeletedItemId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductSerial"].Caption = "شماره سریال";
            detailView.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";
            detailView.Columns["Description"].Caption = "توضیحات";
        }

        /// <summary>
        /// In style 1, each focus move to a data row checks that the archived invoice still exists,
        /// then loads its items below. A row with id 0 is ignored. A missing invoice shows a
        /// message and reloads the top grid. In style 0 the items are nested, so nothing happens
        /// here.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                int mfocusedRowHandle = gridView1.FocusedRowHandle;
                if (mfocusedRowHandle != -2147483648 && mfocusedRowHandle != -2147483646 && gridView1.IsDataRow(mfocusedRowHandle))
                {
                    int InvoiceDeletedId = Convert.ToInt32(gridView1.GetRowCellValue(mfocusedRowHandle, "InvoiceDeletedId"));
                    if (InvoiceDeletedId == 0)
                    {
                        return;
                    }
                    var myInvoiceDeletedDATA = m_InvoiceDeletedDA.GetInvoiceDeletedWithoutDetailById(InvoiceDeletedId);
                    if (myInvoiceDeletedDATA == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    // RefreshDownGrid is async void, so this handler returns before the items
                    // arrive, and quick focus changes can start several loads that finish in any
                    // order; only the latest one is shown.
                    RefreshDownGrid(myInvoiceDeletedDATA);
                }
            }
        }

        /// <summary>
        /// Stores the chosen style in the software setting, shows one or both split panels and
        /// reloads with focus on row 0. Each style has its own load method, so the grids are
        /// rebuilt rather than reused.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!barCheckItem_GridStyle.Checked)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                RefreshGrid(0);
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                RefreshTopGrid(0);
            }
        }

        /// <summary>
        /// Pool-thread query for one invoice's items and, when present, serial rows, keyed by the
        /// archived invoice id.
        /// </summary>
        private DataSet GetDownData(int myInvoiceId)
        {
            return m_InvoiceDeletedDA.FindDownDTOByDapper(myInvoiceId);
        }

        /// <summary>
        /// Context-menu purge, which needs DeleteInvoice or SuperVisor. Each selected data row is
        /// checked with InvoiceDeletedIsValid before Delete. The first invalid row shows a message,
        /// reloads and stops, so earlier rows of the selection are already purged. Negative
        /// handles, such as group rows, are skipped.
        /// </summary>
        private void barButtonItem_DeleteRows_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.DeleteInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            { return; }

            if (XtraMessageBox.Show(" آیا از حذف سطرهای مربوطه مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int[] MyIndex = gridView1.GetSelectedRows();
                if (MyIndex.Length != 0)
                {
                    for (int handle = 0; handle < MyIndex.Length; handle++)
                    {
                        int mfocusedRowHandle = MyIndex[handle];
                        if (mfocusedRowHandle >= 0)
                        {
                            int InvoiceDeletedId = Convert.ToInt32(gridView1.GetRowCellValue(mfocusedRowHandle, "InvoiceDeletedId"));

                            // Checked just before each Delete, so a row purged elsewhere since the
                            // last load stops the loop at that point.
                            if (!m_InvoiceDeletedDA.InvoiceDeletedIsValid(InvoiceDeletedId))
                            {
                                XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                RefreshButtonClick(0);
                                return;
                            }

                            m_InvoiceDeletedDA.Delete(InvoiceDeletedId);
                        }
                    }

                    // Focus returns to row 0, because purging shifts the remaining handles.
                    RefreshButtonClick(0);
                }
            }

        }

        /// <summary>
        /// Collects the ids of selected rows that still exist and match the invoice type chosen in
        /// the filter, and opens them together in Invoice_PreviewReport. The all-types choice is
        /// refused, because the report takes a single type letter. For example, with three rows
        /// selected and one of another type, the report gets two ids; with no match, a message
        /// appears instead.
        /// </summary>
        private void barButtonItem_StimulPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintOneInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            { return; }

            int[] MyIndex = gridView1.GetSelectedRows();
            if (MyIndex.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            // 'F' is only the starting value. The switch sets a letter for indices 0 to 6, and
            // index 6 gives a space, which the check below rejects.
            Char InvoiceType = 'F';

            switch (comboBoxEdit_InvoiceType.SelectedIndex)
            {
                case 0:
                    InvoiceType = 'F';
                    break;
                case 1:
                    InvoiceType = 'K';
                    break;
                case 2:
                    InvoiceType = 'Y';
                    break;
                case 3:
                    InvoiceType = 'X';
                    break;
                case 4:
                    InvoiceType = 'Z';
                    break;
                case 5:
                    InvoiceType = 'Q';
                    break;
                case 6:
                    InvoiceType = ' ';
                    break;

            }
            if (InvoiceType == ' ')
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت چاپ فاکتور(ها) فقط یک نوع فاکتور را انتخاب نمایید");
                return;
            }


            System.Collections.Generic.List<Int32> InvoiceDeletedIdList; InvoiceDeletedIdList = new System.Collections.Generic.List<Int32>();
            for (int handle = 0; handle < MyIndex.Length; handle++)
            {
                int selectHandle = MyIndex[handle];
                if (selectHandle >= 0)
                {
                    Int32 id = Convert.ToInt32(gridView1.GetRowCellValue(selectHandle, "InvoiceDeletedId"));

                    // Two lookups per row: the id must still exist in the archive, and its stored
                    // type must equal the chosen letter. Rows that fail either check are left out
                    // without a message.
                    if (m_InvoiceDeletedDA.InvoiceDeletedIsValid(id) && m_InvoiceDeletedDA.GetInvoiceTypeByInvoiceDeletedId(id)==InvoiceType)
                    {
                        InvoiceDeletedIdList.Add(id);
                    }
                }
            }

            if (InvoiceDeletedIdList.Count>0)
            {
                // The report opens as a modal dialog, so this handler waits until the report
                // closes.
                Invoice_PreviewReport invoice_PreviewReport = new Invoice_PreviewReport(InvoiceDeletedIdList, InvoiceType, true,false,false);
                invoice_PreviewReport.ShowDialog();
            }
            else 
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ فاکتور معتبری انتخاب نشده است");
                return;
            }            
        }

        private void barButtonItem_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// A right-click on a row focuses that row, then shows popupMenu1 at the click point
        /// converted to screen coordinates. Clicks outside rows do nothing here.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;

                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Saves the same grid and splitter layouts as FormClosed, but not window bounds or toolbar
        /// layout, and leaves the form open.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceDeletedListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception myEx)
            {
                XtraMessageBox.Show(this, myEx.Message);
            }
        }

        /// <summary>
        /// Toolbar purge from the base list. It returns at once when IndexOf finds '_' in
        /// SplashForm.myDataBase at a position above zero. It then needs DeleteInvoice or
        /// SuperVisor and a selection. Unlike the context-menu purge, it calls Delete for every
        /// selected data row without an InvoiceDeletedIsValid check.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }


            if (!HomePageForm.CurrentUser_Data.DeleteInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            { return; }

            int[] MyIndex = gridView1.GetSelectedRows();
            if (MyIndex.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }

            if (XtraMessageBox.Show(" آیا از حذف سطرهای انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int handle = 0; handle < MyIndex.Length; handle++)
                {
                    int mfocusedRowHandle = MyIndex[handle];
                    if (mfocusedRowHandle >= 0)
                    {
                        int InvoiceDeletedId = Convert.ToInt32(gridView1.GetRowCellValue(mfocusedRowHandle, "InvoiceDeletedId"));
                        m_InvoiceDeletedDA.Delete(InvoiceDeletedId);
                    }
                }

                // Refreshes keeping the focused handle. The load then moves focus to the last row
                // when that handle equals the new row count.
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        #endregion " Method "


    }
}
