/*
 * Shows branch orders from the database in a grid, filtered by a date condition and a for-branches
 * flag chosen in the side panel, and lets the user add, edit, delete, print and report on them.
 * RefreshButtonClick builds the shared myWhereStr and then picks one of three display modes: a
 * flat item list (RefreshGridListi), a master-detail dataset with a nested view (RefreshGrid), or
 * a top/bottom split where the focused order's items load into gridControl_Down (RefreshTopGrid,
 * RefreshDownGrid). The mode comes from the show-as-list check box and the stored
 * GridviewListStyle setting. Each refresh fetches on a worker task, and the code after each await
 * binds the grid. Per-user XML layouts are read at load, written on close or on demand, and
 * deleted by restore-to-default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using Welvevik.WinUI.Forms.stiDataSet;
using BranchSefareshDA = Welvevik.MODEL.DA.BranchSefareshDA;


namespace Welvevik.WinUI.List
{
    public partial class BranchSefareshList : MySimpleBaseList
    {
        #region Defines
        /// <summary>
        /// SQL WHERE text that RefreshButtonClick rebuilds from scratch on each call. GetData,
        /// GetTopData and GetDataListi read it inside their worker tasks, so it must be built
        /// before any of them is started.
        /// </summary>
        private string myWhereStr = "";
        /// <summary>
        /// Public field that the confirm button and the difference-report action set to the order
        /// loaded for the focused row. It is null before either action runs, and it also holds null
        /// after a lookup that found no order.
        /// </summary>
        public BranchSefareshDATA BranchSefaresh_Data;
        /// <summary>
        /// Item rows of the confirmed order in invoice-item form. Only simpleButton_Taeed_Click
        /// fills this field, and only after the order itself was found.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> TheInvoiceFItemGridByDapper;
        BranchSefareshDA m_BranchSefareshDA = new BranchSefareshDA();
        /// <summary>
        /// Set just before restore-to-default closes the form. FormClosed checks it and returns
        /// early, so the layout files that were just deleted are not written again.
        /// </summary>
        bool _RestoreFormClick = false;
        private CommonDA m_CommonDA = new CommonDA();
        private SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
        private SetupNetDA m_SetupNetDA = new SetupNetDA();
        InvoiceDA m_InvoiceDA = new InvoiceDA();
        /// <summary>
        /// 0 selects the master-detail grid and 1 selects the split top/bottom grids. It is loaded
        /// from the software settings in Load and in each RefreshButtonClick, and the grid-style
        /// check item writes it back. The close and save-layout code use it to pick which layout
        /// files to write.
        /// </summary>
        private int GridviewListStyle;
        /// <summary>
        /// True while RefreshTopGrid is running. RefreshButtonClick will not start another top
        /// refresh while it is set, and RefreshTopGrid clears it on its exit paths.
        /// </summary>
        private bool RefreshedTopGrid = false;
        /// <summary>
        /// Nested view for the MasterDetail relation. It is null until RefreshGrid first runs and
        /// is reused after that. The close and save-layout code write its layout only when
        /// GridviewListStyle is 0.
        /// </summary>
        GridView gridViewDetail;
        /// <summary>
        /// Each layout file name ends with the current user's id, so users who share the layout
        /// folder keep separate files. For user id 7 this gives mySaveLayoutPath +
        /// "\BranchSefareshListGridView7.xml". Field initializers run when the form is constructed,
        /// so HomePageForm.CurrentUser_Data must already be set at that point.
        /// </summary>
        private string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Layout of gridView1 in flat list mode. It is kept apart from the master-mode file
        /// because that mode binds a different set of columns to the same view.
        /// </summary>
        private string SavedGridViewListiLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshListGridViewListi" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Layout of the nested item view in master-detail mode.
        /// </summary>
        private string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Layout of the bottom item grid in split mode. The empty-list branch of RefreshTopGrid
        /// and RefreshDownGrid both restore from it.
        /// </summary>
        private string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\BranchSefareshListDownGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Layout of the bar manager. Load restores it only when the file exists, and FormClosed
        /// saves it.
        /// </summary>
        private string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInBranchSefareshList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Window left, top, height and width. CreateToXML writes them on close and ReadFromXML
        /// reads them back in Load.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\BranchSefareshListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Row indicator width, read once from the software settings in the constructor. Every
        /// refresh method assigns it to its grids after binding.
        /// </summary>
        private int myGridIndicatorWidth = 0;
        #endregion

        #region Form Actions
        public BranchSefareshList(bool loadFromInvoice)
        {
            // Must run before the lines below, because the editors and panels they set are created
            // in InitializeComponent.
            InitializeComponent();
            this.Text = "سفارشات شعبه";

            // All five date editors start at the current date, so whichever date option is chosen
            // first filters on today.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            // Index 0 makes RefreshButtonClick compare for an exact date. The radio group's
            // SelectedIndexChanged handler enables only the editors that the chosen option reads.
            radioGroup_Date.SelectedIndex = 0;
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            // Only a form opened with loadFromInvoice shows the bottom panel and enables the
            // confirm button. That button fills BranchSefaresh_Data and
            // TheInvoiceFItemGridByDapper.
            panelControl_Bottom.Visible = loadFromInvoice;
            simpleButton_Taeed.Enabled = loadFromInvoice;
        }
        /// <summary>
        /// Restores the saved bar layout and window bounds, decides which toolbar actions are
        /// shown, sets the split position and runs the first refresh. The kit checks that hide the
        /// branch-only items and set TopMost come after that first refresh call.
        /// </summary>
        private void BranchSefareshList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = this.Text;
            // The file is missing on first use and after restore-to-default deleted it. The
            // designer layout then stays.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // IndexOf > 0 needs an underscore after the first character. A database name "ab_c"
            // (index 2) hides and disables new, edit and delete. "_abc" (index 0) and "abc" (-1)
            // keep them shown and enabled.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                barButtonItem_New.Visibility = BarItemVisibility.Never;
                barButtonItem_New.Enabled = false;
                barButtonItem_Edit.Visibility = BarItemVisibility.Never;
                barButtonItem_Edit.Enabled = false;
                barButtonItem_Delete.Visibility = BarItemVisibility.Never;
                barButtonItem_Delete.Enabled = false;
            }
            else
            {
                barButtonItem_New.Visibility = BarItemVisibility.Always;
                barButtonItem_New.Enabled = true;
                barButtonItem_Edit.Visibility = BarItemVisibility.Always;
                barButtonItem_Edit.Enabled = true;
                barButtonItem_Delete.Visibility = BarItemVisibility.Always;
                barButtonItem_Delete.Enabled = true;
            }
            int myLeft = 0, myTop = 0, myHeight = 0, myWidth = 0;
            // ReadFromXML fills the four values from the file that FormClosed wrote.
            ReadFromXML(mListLayout, out myLeft, out myTop, out myHeight, out myWidth);
            // The saved bounds are applied only when both height and width came back positive;
            // otherwise the designer size is kept. A negative left or top is clamped to 0, so a
            // saved left of -8 becomes 0.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft < 0 ? 0 : myLeft;
                this.Top = myTop < 0 ? 0 : myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }

            // Split style reads the splitter position from the per-user SetupNet setting. A stored
            // 0 means nothing was saved, and 250 pixels is used instead. FormClosed and the
            // save-layout action write the current position back.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                int myGridviewSplitterPosition =
                    m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId,
                        "BranchSefareshListSplitterPosition");
                if (myGridviewSplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = myGridviewSplitterPosition;
                }
            }
            // Loads data with the filters set in the constructor: today's date with the equality
            // option, and the for-branches box unchecked.
            RefreshButtonClick();
            // An ordinal match after the first character of _Kit is needed. When _Kit contains
            // SubServer, the for-branches box, the other-actions submenu and the difference report
            // are hidden, and the report is also disabled so its handler cannot run.
            if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) > 0)
            {
                checkEdit_ForBranches.Visible = false;
                barSubItem_Sayer.Visibility = BarItemVisibility.Never;
                barButtonItem_DiffFewSefareshAndInvoiced.Visibility = BarItemVisibility.Never;
                barButtonItem_DiffFewSefareshAndInvoiced.Enabled = false;
            }

            // Same ordinal IndexOf > 0 rule: TopMost is set only when TopMost appears after the
            // first character of _Kit.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }

        }
        /// <summary>
        /// Returns without a message unless the user has the customer-order right or is a
        /// supervisor. After the modal order form closes, the list is refreshed whether or not
        /// anything was saved.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.CustomerProductOrder /*سفارش مشتری*/
                &&
                !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            BranchSefareshForm myForm = new BranchSefareshForm();
            myForm.ShowDialog();
            RefreshButtonClick();
        }
        /// <summary>
        /// Context-menu and Ctrl+E path. Unlike the toolbar edit it skips the RowCount check; the
        /// row-handle checks inside myEdit cover the no-row case.
        /// </summary>
        private void barButtonItem_EditSefaresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            myEdit();
        }
        /// <summary>
        /// The toolbar edit acts only when the grid shows at least one row.
        /// </summary>
        protected override void barButtonItem_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                myEdit();
            }
        }
        /// <summary>
        /// Reads the focused order from the database again before opening it, so a change since the
        /// last refresh is caught. The checks run in this order: edit right or supervisor, a valid
        /// data row, a non-zero id, the order still existing, no invoice made from it, and the kit
        /// rule. Under that rule a MainServer kit edits only orders with ForBranches true, and a
        /// SubServer kit edits only orders with ForBranches false.
        /// </summary>
        private void myEdit()
        {
            if (!HomePageForm.CurrentUser_Data.EditProductOrder
                && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            // int.MinValue and GridControl.InvalidRowHandle both mean no row has focus. IsDataRow
            // then rejects group rows, which DevExpress gives negative handles.
            var rowHandler = gridView1.FocusedRowHandle;
            if (rowHandler != int.MinValue && rowHandler != GridControl.InvalidRowHandle)
            {
                if (gridView1.IsDataRow(rowHandler))
                {
                    // The id is read by field name from the bound source. This works in all three
                    // display modes, because each binds a BranchSefareshId column and keeps it in
                    // the collection with VisibleIndex -1.
                    int myBranchSefaresh_Id = Convert.ToInt32(gridView1.GetRowCellValue(rowHandler, "BranchSefareshId"));
                    // Convert.ToInt32 turns a null cell value into 0, and that case stops here
                    // without a message.
                    if (myBranchSefaresh_Id == 0)
                    {
                        return;
                    }
                    // A null result means the order is no longer in the database. The user is
                    // told, and the list is refreshed so the row disappears.
                    BranchSefareshDATA myData = m_BranchSefareshDA.GetBranchSefareshSimpleById(myBranchSefaresh_Id);
                    if (myData == null)
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }
                    // An InvoiceIdInserting above zero marks an order that already has an invoice,
                    // and such an order may not be edited.
                    if (myData.InvoiceIdInserting > 0 /*هنوز به فاکتور تبدیل نشده باشد*/ )
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر به فاکتور تبدیل شده است ، لذا نمیتوانید آنرا اصلاح نمایید"
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0 && myData.ForBranches == false)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر در شعبه ثبت شده است ، لذا نمیتوانید آنرا اصلاح نمایید"
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) > 0 && myData.ForBranches == true)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر در مرکز ثبت شده است ، لذا نمیتوانید آنرا اصلاح نمایید"
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // The edit form receives the record just read. After it closes, the list is
                    // refreshed to show any change.
                    BranchSefareshForm myForm = new BranchSefareshForm(myData);
                    myForm.ShowDialog();
                    RefreshButtonClick();
                }
            }
        }
        /// <summary>
        /// Needs the print right or supervisor. It loads the full order through GetByIdByDapper and
        /// shows it in the order report preview. Here the id comes from the display text of the
        /// BranchSefareshId column, not from the cell value as in myEdit.
        /// </summary>
        private void barButtonItem_PrintSefaresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintProductOrder
                && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            var rowHandler = gridView1.FocusedRowHandle;
            if (rowHandler != int.MinValue && rowHandler != GridControl.InvalidRowHandle)
            {
                if (gridView1.IsDataRow(rowHandler))
                {
                    int myBranchSefareshId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["BranchSefareshId"]));
                    BranchSefareshDATA myBranchSefaresh_Data = m_BranchSefareshDA.GetByIdByDapper(myBranchSefareshId);
                    // Same deleted-elsewhere handling as edit: a message, a refresh, and no
                    // preview.
                    if (myBranchSefaresh_Data == null)
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }
                    BranchSefaresh_PreviewReport myForm = new BranchSefaresh_PreviewReport(myBranchSefaresh_Data);
                    myForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Needs the delete right or supervisor and a focused data row, then asks for confirmation.
        /// The order is read again after the user confirms, so a deletion or invoicing that
        /// happened while the dialog was open is still caught.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.DeleteProductOrder
                && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            var rowHandler = gridView1.FocusedRowHandle;
            if (rowHandler != int.MinValue && rowHandler != GridControl.InvalidRowHandle
                && gridView1.IsDataRow(rowHandler))
            {
                if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    int myBranchSefareshId = Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, gridView1.Columns["BranchSefareshId"]));
                    var mySimpleDATA = m_BranchSefareshDA.GetByIdByDapper(myBranchSefareshId);
                    if (mySimpleDATA == null)
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }
                    // An order with an invoice is never deleted. Only orders whose
                    // InvoiceIdInserting is 0 or below reach the Delete call.
                    if (mySimpleDATA.InvoiceIdInserting > 0 /*هنوز به فاکتور تبدیل نشده باشد*/ )
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر به فاکتور تبدیل شده است ، لذا نمیتوانید آنرا حذف نمایید"
                            , " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // Deletes by id and then reloads the list, so the removed row and any totals
                    // update.
                    m_BranchSefareshDA.Delete(myBranchSefareshId);
                    RefreshButtonClick();
                }
            }
        }
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Print options are read from SetupNetDA on every preview, so a changed setting
            // applies the next time without reopening the form. Only gridView1 receives them;
            // gridView_Down and the nested view keep their own print options.
            GridViewOptionPrintDATA myGridSetupNetDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = myGridSetupNetDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = myGridSetupNetDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = myGridSetupNetDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = myGridSetupNetDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridSetupNetDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = myGridSetupNetDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = myGridSetupNetDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = myGridSetupNetDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = myGridSetupNetDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = myGridSetupNetDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = myGridSetupNetDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridSetupNetDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = myGridSetupNetDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = myGridSetupNetDATA.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Enables the editors that the chosen option reads. Index 0 enables the equality editor, 1
        /// the less-than editor, 2 the greater-than editor, and 3 both range editors. Index 4, all
        /// dates, enables none of them.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick();
        }
        /// <summary>
        /// As with any form KeyDown handler, F5 pressed inside a focused child control arrives here
        /// only when the form's KeyPreview is true.
        /// </summary>
        private void BranchSefareshList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick();
            }
        }
        #endregion

        #region Processes
        /// <summary>
        /// Rebuilds myWhereStr from the date option and the for-branches box, then binds gridView1
        /// in flat, master-detail or split mode. The refresh methods it starts are async void, so
        /// it returns before their data arrives.
        /// </summary>
        private void RefreshButtonClick()
        {

            // The constant (1=1) lets every condition below begin with AND, whether or not a date
            // condition was added.
            myWhereStr = " Where  (1=1) ";

            // The chosen editor's text is taken as a Shamsi date, converted by ShamsiToMiladi and
            // formatted yyyy/MM/dd for the SQL literal. Case 3 uses both ends inclusively: dates A
            // and B give ">= A AND <= B". Case 4 adds nothing, so every date passes.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    myWhereStr += " AND ( dbo.BranchSefaresh.BranchSefareshDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 1:
                    myWhereStr += " AND ( dbo.BranchSefaresh.BranchSefareshDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 2:
                    myWhereStr += " AND ( dbo.BranchSefaresh.BranchSefareshDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 3:
                    myWhereStr += " AND ( dbo.BranchSefaresh.BranchSefareshDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "') " +
                                  " AND ( dbo.BranchSefaresh.BranchSefareshDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                    break;
                case 4:
                    break;
            }

            // ISNULL counts a missing ForBranches as 0. Such orders therefore show only while the
            // box is unchecked. A checked box appends "AND (ISNULL(ForBranches, 0) = 1)".
            if (checkEdit_ForBranches.Checked)
            {
                myWhereStr += " AND   (ISNULL(ForBranches, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND   (ISNULL(ForBranches, 0) = 0) ";
            }


            // Flat list mode shows only the top panel and does not look at GridviewListStyle at
            // all.
            if (checkEdit_ShowListi.Checked)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                RefreshGridListi();
            }
            else
            {
                // The stored style is read again on each refresh, so the latest saved value
                // decides the mode. A stored value other than 0 or 1 matches neither case, and the
                // grids are left as they are.
                GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
                switch (GridviewListStyle)
                {
                    case 0:
                        barCheckItem_GridStyle.Checked = false;
                        GridviewListStyle = 0;
                        // Writes 0 back and hides the bottom panel before binding the
                        // master-detail grid.
                        m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                        splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                        RefreshGrid();
                        break;
                    case 1:
                        barCheckItem_GridStyle.Checked = true;
                        // If a top refresh is still in progress, this request is dropped, not
                        // queued. The running refresh clears the flag when it ends.
                        if (RefreshedTopGrid == false)
                        {
                            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                            // Passes the current focused handle so RefreshTopGrid can put focus
                            // back on the same position after rebinding.
                            RefreshTopGrid(gridView1.FocusedRowHandle);
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Master-detail mode binds the order table to gridView1 and shows each order's items in
        /// the nested gridViewDetail, through a relation on BranchSefareshId. Saved layouts are
        /// restored when their files exist; otherwise a default set of columns is hidden. After
        /// that, id columns and kit-dependent columns are hidden and locked in both cases, so a
        /// restored layout cannot show them again.
        /// </summary>
        private async void RefreshGrid()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // GetData runs on a worker task and reads myWhereStr there. After the await the method
            // continues on the UI thread, where the grid is bound.
            BranchSefaresh_DataSet myDataSetDTO = await Task.Run(() => GetData());
            // Both tables are found by name and must contain BranchSefareshId, or the relation
            // cannot be built.
            DataColumn myParentColumn = myDataSetDTO.Tables["اطلاعات سفارش"].Columns["BranchSefareshId"];
            DataColumn myChildColumn = myDataSetDTO.Tables["اطلاعات اقلام سفارش"].Columns["BranchSefareshId"];
            // The relation is added to each newly fetched dataset. Its name must match the
            // LevelTree key registered below, or detail rows will not use gridViewDetail.
            myDataSetDTO.Relations.Add("MasterDetail", myParentColumn, myChildColumn);
            // Only the order table is bound. Item rows are reached through the relation when a
            // master row is expanded.
            gridControl1.DataSource = myDataSetDTO.Tables["اطلاعات سفارش"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            // The detail view is made once, on the first load, and registered under the relation name.
            if (gridViewDetail == null)
            {
                gridViewDetail = new GridView(gridControl1);
                gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
                gridViewDetail.ViewCaption = "لیست اقلام سفارش";
                gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
                gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
                gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;
            }
            // The detail columns are rebuilt from the item table on every call, because each
            // refresh brings a new dataset.
            gridViewDetail.PopulateColumns(myDataSetDTO.Tables["اطلاعات اقلام سفارش"]);

            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;
            try
            {
                // The master layout file is also used by RefreshTopGrid, which binds a different
                // source to the same view. A layout saved in one style is therefore restored in
                // the other.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // These defaults apply only when no layout was saved: the weight and box
                    // totals start hidden but can still be shown by the user.
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["SumFewBox"].Visible = false;
                }
                // VisibleIndex -1 hides the column but keeps it bound. The row actions can
                // therefore still read BranchSefareshId with GetRowCellValue.
                gridView1.Columns["BranchSefareshId"].VisibleIndex = -1;
                gridView1.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;

                // The nested view has its own layout file. Without one, a long list of item
                // columns starts hidden.
                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {
                    gridViewDetail.Columns["AnbarName"].Visible = false;
                    gridViewDetail.Columns["ProductMainGroupName"].Visible = false;
                    gridViewDetail.Columns["ProductSubGroupName"].Visible = false;
                    gridViewDetail.Columns["UOMName"].Visible = false;
                    gridViewDetail.Columns["DiscountPercent"].Visible = false;
                    gridViewDetail.Columns["DiscountValue"].Visible = false;
                    gridViewDetail.Columns["Maliat"].Visible = false;
                    gridViewDetail.Columns["Avarez"].Visible = false;
                    gridViewDetail.Columns["FewInUOM"].Visible = false;
                    gridViewDetail.Columns["SubTotalPrice"].Visible = false;
                    gridViewDetail.Columns["BaseUOMName"].Visible = false;
                    gridViewDetail.Columns["UnitMoadel"].Visible = false;
                    gridViewDetail.Columns["RealExistInBranch"].Visible = false;
                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["FewBox"].Visible = false;
                }
                // The item and product ids and the warehouse id are hidden and locked after any
                // restore, so they never appear in the detail view.
                gridViewDetail.Columns["BranchSefareshId"].VisibleIndex = -1;
                gridViewDetail.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["BranchSefareshItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["BranchSefareshItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["BranchSefareshItemId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["AnbarId"].VisibleIndex = -1;
                gridViewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["ProductId"].VisibleIndex = -1;
                gridViewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // This check is IndexOf < 0, so a match at position 0 of _Kit counts as present,
                // unlike the > 0 checks in Load. Without ProductFanniCode in _Kit the column is
                // hidden and cannot be shown or filtered.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridViewDetail.Columns["ProductFanniCode"].Visible = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Without Vazn in the kit, both weight columns are hidden and locked. With it, the
                // user may show and filter them, but whether they are visible still comes from the
                // layout or the defaults.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = true;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }
                // The box count columns follow the same rule, keyed on FewBox in the kit.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = true;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                }
                // Columns for LoadBranchSefareshInMarkaz, InvoiceNumber,
                // UserOfLoadingBranchSefaresh and the LastLoading date and time are hidden and
                // locked unless the kit names MainServer.
                if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["InvoiceNumber"].VisibleIndex = -1;
                    gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].VisibleIndex = -1;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingDate"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingTime"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingTime"].OptionsFilter.AllowFilter = false;
                }
                // The SabtInMarkaz columns are hidden and locked unless the kit names SubServer.
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["SabtInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazDate"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazTime"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazTime"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width is applied last, after any layout restore. The detail view's
                // draw handler may widen it further for long row numbers.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception myException)
            {
                // Any error, such as a column name missing from the data, is shown as a message.
                // The grid stays bound, with the settings that were applied before the failing
                // line.
                XtraMessageBox.Show(this, myException.Message);
            }

        }
        /// <summary>
        /// Worker-task body for RefreshGrid. It returns the dataset with the order and item tables
        /// filtered by myWhereStr.
        /// </summary>
        private BranchSefaresh_DataSet GetData()
        {
            return m_BranchSefareshDA.FindDataSetDTO(myWhereStr);
        }
        /// <summary>
        /// Split-mode top half binds a list of order DTOs to gridView1 and applies the layout and
        /// kit column rules. It then fills gridControl_Down: through GetDownData(-1) when the list
        /// is empty, otherwise with the focused order's items. Last, it puts focus back on
        /// focusedRowHandle. RefreshedTopGrid is set for the whole run.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            RefreshedTopGrid = true;
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            List<BranchSefareshTopDapperDTO> myDataSetDTO = await Task.Run(() => GetTopData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = myDataSetDTO;
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            // The id column is hidden before the layout restore.
            gridView1.Columns["BranchSefareshId"].VisibleIndex = -1;
            gridView1.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // Without a saved layout, the weight and box totals start hidden through
                    // VisibleIndex -1, where RefreshGrid uses Visible = false. Both leave the
                    // column bound.
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                }
                if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["InvoiceNumber"].VisibleIndex = -1;
                    gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].VisibleIndex = -1;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingDate"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingTime"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingTime"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["SabtInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazDate"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazTime"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazTime"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                // An empty order list still binds the bottom grid, with the result for id -1. Its
                // columns and layout therefore exist even when no order can be focused.
                if (myDataSetDTO.Count == 0)
                {
                    gridView_Down.ViewCaption = "لیست اقلام سفارش";
                    List<BranchSefareshDownDapperDTO> theDataSetDTO = await Task.Run(() => GetDownData(-1));
                    gridView_Down.HideLoadingPanel();
                    // The DTO list is bound as an array. Its columns come from the DTO properties
                    // through PopulateColumns.
                    gridControl_Down.DataSource = theDataSetDTO.ToArray();
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);
                    try
                    {
                        if (File.Exists(SavedDownGridViewLayoutFileName))
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        }
                        else
                        {
                            gridView_Down.Columns["AnbarName"].Visible = false;
                            gridView_Down.Columns["ProductMainGroupName"].Visible = false;
                            gridView_Down.Columns["ProductSubGroupName"].Visible = false;
                            gridView_Down.Columns["UOMName"].Visible = false;
                            gridView_Down.Columns["DiscountPercent"].Visible = false;
                            gridView_Down.Columns["DiscountValue"].Visible = false;
                            gridView_Down.Columns["Maliat"].Visible = false;
                            gridView_Down.Columns["Avarez"].Visible = false;
                            gridView_Down.Columns["FewInUOM"].Visible = false;
                            gridView_Down.Columns["SubTotalPrice"].Visible = false;
                            gridView_Down.Columns["BaseUOMName"].Visible = false;
                            gridView_Down.Columns["UnitMoadel"].Visible = false;
                            gridView_Down.Columns["Exist"].Visible = false;
                            gridView_Down.Columns["RealExist"].Visible = false;
                            // Vazn and FewBox are hidden by VisibleIndex here, the same way the
                            // kit checks below hide them.
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                        }
                        gridView_Down.Columns["BranchSefareshId"].VisibleIndex = -1;
                        gridView_Down.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["BranchSefareshItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["BranchSefareshItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["BranchSefareshItemId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                        gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                        gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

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

                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                        }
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
                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception myException)
                    {
                        XtraMessageBox.Show(this, myException.Message);
                    }
                }
                else
                {
                    // In split style the bottom grid is loaded for the focused row. The id checks
                    // match gridView1_FocusedRowChanged.
                    if (GridviewListStyle == 1)
                    {
                        var rowHandler = gridView1.FocusedRowHandle;
                        if (rowHandler != int.MinValue && rowHandler != GridControl.InvalidRowHandle)
                        {
                            if (gridView1.IsDataRow(rowHandler))
                            {
                                int myBranchSefaresh_Id =
                                    Convert.ToInt32(gridView1.GetRowCellValue(rowHandler, "BranchSefareshId"));
                                // A zero id clears the busy flag before returning, because the
                                // final reset below is skipped on this path.
                                if (myBranchSefaresh_Id == 0)
                                {
                                    RefreshedTopGrid = false;
                                    return;
                                }
                                BranchSefareshDATA myDataSefareshDATA =
                                    m_BranchSefareshDA.GetByIdByDapper(myBranchSefaresh_Id);
                                if (myDataSefareshDATA == null)
                                {
                                    XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ",
                                        "خطای شبکه ");
                                    // When the focused order has vanished, the top grid is
                                    // reloaded. That call sets and later clears RefreshedTopGrid
                                    // itself.
                                    RefreshTopGrid(gridView1.FocusedRowHandle);
                                    return;
                                }
                                RefreshDownGrid(myDataSefareshDATA);

                            }
                        }
                    }

                    // Focus goes back to the old handle. If that handle equals DataRowCount, it is
                    // one past the last row. For example, with 6 rows the last row has handle 5;
                    // after it is deleted there are 5 rows, so 5 equals the count and handle 4 is
                    // focused instead.
                    if (gridView1.DataRowCount > 0)
                    {
                        if (focusedRowHandle == gridView1.DataRowCount)
                        {
                            gridView1.FocusedRowHandle = focusedRowHandle - 1;
                        }
                        else
                        {
                            gridView1.FocusedRowHandle = focusedRowHandle;
                            gridView1.RefreshRow(focusedRowHandle);
                        }
                    }

                }
                // Cleared on the normal path, so the next RefreshButtonClick in split style can
                // start a new top refresh.
                RefreshedTopGrid = false;
            }
            catch (Exception myException)
            {
                RefreshedTopGrid = false;
                XtraMessageBox.Show(this, myException.Message);
            }
        }
        /// <summary>
        /// Worker-task body for RefreshTopGrid. It returns one DTO per order matching myWhereStr.
        /// </summary>
        private List<BranchSefareshTopDapperDTO> GetTopData()
        {
            return this.m_BranchSefareshDA.FindDataSetTopBranchSefareshDapperDTO(myWhereStr);
        }
        /// <summary>
        /// Loads one order's items into the bottom grid, with the order number in the caption. It
        /// applies the same layout and kit column rules as the empty-list branch of RefreshTopGrid,
        /// and its defaults also hide RealExistInBranch.
        /// </summary>
        private async void RefreshDownGrid(BranchSefareshDATA myBranchSefaresh)
        {
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام سفارش شماره  " + myBranchSefaresh.BranchSefareshNumber;
            // Only the id of the given order is sent to the worker task. The caption was already
            // set from BranchSefareshNumber before the fetch.
            List<BranchSefareshDownDapperDTO> theDataSetDTO = await Task.Run(() => GetDownData(myBranchSefaresh.BranchSefareshId));
            gridView_Down.HideLoadingPanel();
            gridControl_Down.DataSource = theDataSetDTO.ToArray();
            gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            try
            {
                // The same bottom-grid layout file serves every order, so column choices made for
                // one order carry over to the next.
                if (File.Exists(SavedDownGridViewLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                }
                else
                {
                    gridView_Down.Columns["AnbarName"].Visible = false;
                    gridView_Down.Columns["ProductMainGroupName"].Visible = false;
                    gridView_Down.Columns["ProductSubGroupName"].Visible = false;
                    gridView_Down.Columns["UOMName"].Visible = false;
                    gridView_Down.Columns["DiscountPercent"].Visible = false;
                    gridView_Down.Columns["DiscountValue"].Visible = false;
                    gridView_Down.Columns["Maliat"].Visible = false;
                    gridView_Down.Columns["Avarez"].Visible = false;
                    gridView_Down.Columns["FewInUOM"].Visible = false;
                    gridView_Down.Columns["SubTotalPrice"].Visible = false;
                    gridView_Down.Columns["BaseUOMName"].Visible = false;
                    gridView_Down.Columns["UnitMoadel"].Visible = false;
                    gridView_Down.Columns["Exist"].Visible = false;
                    gridView_Down.Columns["RealExist"].Visible = false;
                    gridView_Down.Columns["RealExistInBranch"].Visible = false;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                }
                gridView_Down.Columns["BranchSefareshId"].VisibleIndex = -1;
                gridView_Down.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["BranchSefareshItemId"].VisibleIndex = -1;
                gridView_Down.Columns["BranchSefareshItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["BranchSefareshItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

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

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }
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
                // The indicator width is applied after the restore, as in the other grids.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }
        private List<BranchSefareshDownDapperDTO> GetDownData(int myBranchSefareshId)
        {
            return this.m_BranchSefareshDA.FindDataSetDownBranchSefareshDapperDTO(myBranchSefareshId);
        }
        /// <summary>
        /// Flat list mode binds a single table to gridView1 whose rows carry item columns, such as
        /// BranchSefareshItemId and ProductId, beside the order columns. It uses its own layout
        /// file and has no nested or bottom grid. The same id and kit column rules are applied,
        /// except that the weight and box checks are absent.
        /// </summary>
        private async void RefreshGridListi()
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            BranchSefareshListi_DataSet theDataSetListi = await Task.Run(() => GetDataListi());
            // There is no relation in this mode. Only the order-information table is bound, and
            // its rows are listed directly.
            gridControl1.DataSource = theDataSetListi.Tables["اطلاعات سفارش"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            try
            {
                if (File.Exists(SavedGridViewListiLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewListiLayoutFileName);
                }
                else
                {
                    gridView1.Columns["AnbarName"].Visible = false;
                    gridView1.Columns["ProductMainGroupName"].Visible = false;
                    gridView1.Columns["ProductSubGroupName"].Visible = false;
                    gridView1.Columns["UOMName"].Visible = false;
                    gridView1.Columns["DiscountPercent"].Visible = false;
                    gridView1.Columns["DiscountValue"].Visible = false;
                    gridView1.Columns["Maliat"].Visible = false;
                    gridView1.Columns["Avarez"].Visible = false;
                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["SubTotalPrice"].Visible = false;
                    gridView1.Columns["BaseUOMName"].Visible = false;
                    gridView1.Columns["UnitMoadel"].Visible = false;
                    gridView1.Columns["RealExistInBranch"].Visible = false;
                }
                gridView1.Columns["BranchSefareshId"].VisibleIndex = -1;
                gridView1.Columns["BranchSefareshId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["BranchSefareshId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["BranchSefareshItemId"].VisibleIndex = -1;
                gridView1.Columns["BranchSefareshItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["BranchSefareshItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].VisibleIndex = -1;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // ProductFanniCode is hidden with Visible = false and locked when the kit lacks
                // it, with the same IndexOf < 0 rule as the other modes.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LoadBranchSefareshInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["InvoiceNumber"].VisibleIndex = -1;
                    gridView1.Columns["InvoiceNumber"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["InvoiceNumber"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].VisibleIndex = -1;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UserOfLoadingBranchSefaresh"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingDate"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["LastLoadingTime"].VisibleIndex = -1;
                    gridView1.Columns["LastLoadingTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["LastLoadingTime"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("SubServer", StringComparison.Ordinal) < 0)
                {
                    gridView1.Columns["SabtInMarkaz"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkaz"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkaz"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazDate"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazDate"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazDate"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SabtInMarkazTime"].VisibleIndex = -1;
                    gridView1.Columns["SabtInMarkazTime"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SabtInMarkazTime"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }
        }
        /// <summary>
        /// Worker-task body for RefreshGridListi. It uses the same myWhereStr as the other two
        /// modes.
        /// </summary>
        private BranchSefareshListi_DataSet GetDataListi()
        {
            return m_BranchSefareshDA.FindDataSetDTOListi(myWhereStr);
        }
        /// <summary>
        /// Display-text handler for the nested item view. Rows whose ListSourceRowIndex is
        /// int.MinValue are left alone. Only decimal columns are rewritten, by passing the value's
        /// text through CommonDA.FixedMyNumber; other types keep the grid's own text.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal)) //only decimal
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
            }
        }
        /// <summary>
        /// Adds a label for the summary type in front of each footer value of the nested view:
        /// average, count, max, min or sum. Any other summary type gets an empty label.
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem summaryItem = e.Info.SummaryItem;
            string mySummaryType = "";
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    mySummaryType = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    mySummaryType = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    mySummaryType = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    mySummaryType = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    mySummaryType = "جمع = ";
                    break;
            }
            // A null summary value becomes an empty string first, so the ToString below has a
            // value to work on.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string summaryValue = e.Info.Value.ToString();
            string summaryText = summaryValue;
            // Only decimal columns go through FixedMyNumber. A count on a decimal column is also
            // passed through it, because the check looks at the column type, not the summary type.
            if (e.Column.ColumnType == typeof(decimal)) //only decimal
            {
                summaryText = m_CommonDA.FixedMyNumber(summaryValue);
            }
            // Label and value are joined with one space, for example the sum label followed by the
            // formatted total.
            string displayText = string.Format($"{mySummaryType} {summaryText}");
            e.Info.DisplayText = displayText;
        }
        /// <summary>
        /// Numbers each data row from 1 in the row indicator of the nested view. Handle 0 shows
        /// "1". Group rows (negative handles) and indicator cells that are not row indicators keep
        /// the default drawing.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            var view = sender as GridView;
            if (view == null)
            {
                return;
            }

            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
                return;
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
            // On the UI thread the width set from settings stays unless the number needs more.
            if (view.GridControl.InvokeRequired)
            {
                view.GridControl.Invoke(new MethodInvoker(delegate
                {
                    // On this branch the measured width plus 20 is set unconditionally, so it can
                    // also make the indicator narrower.
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
            }
            else
            {
                // Measured text width, rounded up, plus 20 pixels of room. If "125" measures 19.3
                // pixels, the result is 20 + 20 = 40, and a current width of 50 stays unchanged.
                int mIndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                if (mIndicatorWidth > view.IndicatorWidth)
                    view.IndicatorWidth = mIndicatorWidth;
            }
        }
        #endregion

        #region RowActions
        /// <summary>
        /// Saves the layouts of the mode in use, the split position in split style, the window
        /// bounds and the bar layout. Any error is shown as a message and the close continues.
        /// </summary>
        private void BranchSefareshList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }

            try
            {
                // Flat list mode saves only its own grid file. The other style files keep their
                // previous contents.
                if (checkEdit_ShowListi.Checked)
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutFileName);
                }
                else
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        // In style 0 the nested view, which RefreshGrid creates, is saved to its
                        // own file.
                        gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                    }
                    if (GridviewListStyle == 1)
                    {
                        gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                        // In split style the splitter position is stored per user through
                        // SetupNetDA, and Load reads it back.
                        m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "BranchSefareshListSplitterPosition", this.splitContainerControl1.SplitterPosition);
                    }
                }
                // The window position and size are saved, so the next open can restore them if
                // they are positive.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                // Height is passed before width, the same order in which Load receives them from
                // ReadFromXML.
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);
            }

        }
        /// <summary>
        /// After confirmation, deletes the master grid layout, the flat-list layout if that mode is
        /// on, the detail or bottom layout for the current style, and the bar and window files. It
        /// then closes without saving, so the next open starts from defaults. File.Delete does not
        /// throw for a missing file; other I/O errors are shown as a message. The splitter position
        /// stored through SetupNetDA is not changed.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this,
                    "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . " +
                    "\n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                try
                {
                    File.Delete(SavedGridViewLayoutFileName);
                    if (checkEdit_ShowListi.Checked)
                        File.Delete(SavedGridViewListiLayoutFileName);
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
                    // Must be set before Close, because Close raises FormClosed, and that handler
                    // checks this flag first.
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception myException)
                {
                    XtraMessageBox.Show(myException.Message);
                }
            }
        }
        /// <summary>
        /// Ignored in flat list mode. Otherwise the new style is stored in the software settings, a
        /// value read without a user id, unlike the splitter position. Unchecked rebinds the
        /// master-detail grid with the bottom panel hidden. Checked shows both panels and binds the
        /// split grids with focus on row 0.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (checkEdit_ShowListi.Checked)
            {
                return;
            }
            if (barCheckItem_GridStyle.Checked == false)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                RefreshGrid();
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                RefreshTopGrid(0);
            }
        }
        /// <summary>
        /// In flat list mode nothing happens. In split style each focus change reads the order by
        /// id again and loads its items into the bottom grid. A zero id is skipped, and an order
        /// deleted meanwhile shows a message and reloads the top grid.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (checkEdit_ShowListi.Checked)
            {
                return;
            }
            if (GridviewListStyle == 1)
            {
                var rowHandler = gridView1.FocusedRowHandle;
                if (rowHandler != int.MinValue && rowHandler != GridControl.InvalidRowHandle)
                {
                    if (gridView1.IsDataRow(rowHandler))
                    {
                        int myBranchSefaresh_Id = Convert.ToInt32(gridView1.GetRowCellValue(rowHandler, "BranchSefareshId"));
                        if (myBranchSefaresh_Id == 0)
                        {
                            return;
                        }
                        BranchSefareshDATA myDataSefareshDATA = m_BranchSefareshDA.GetByIdByDapper(myBranchSefaresh_Id);
                        if (myDataSefareshDATA == null)
                        {
                            XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            RefreshTopGrid(gridView1.FocusedRowHandle);
                            return;
                        }
                        RefreshDownGrid(myDataSefareshDATA);
                    }
                }
            }
        }
        /// <summary>
        /// A right-click on a data row focuses that row first, so print, edit and the aggregate
        /// report act on the clicked row. popupMenu1 then opens at the click point, converted to
        /// screen coordinates. Clicks on other areas are left to the grid.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow)
            {
                var view = sender as GridView;
                if (view != null)
                {
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }
        private void barButtonItem_ExportToPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Loads the focused order into BranchSefaresh_Data. When the order exists, its items in
        /// invoice-item form go into TheInvoiceFItemGridByDapper. A vanished order leaves
        /// BranchSefaresh_Data null, shows a message and refreshes the list.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            int myRowHandle = gridView1.FocusedRowHandle;
            if (myRowHandle != int.MinValue && myRowHandle != GridControl.InvalidRowHandle)
            {
                if (gridView1.IsDataRow(myRowHandle))
                {
                    int myBranchSefaresh_Id = Convert.ToInt32(gridView1.GetRowCellValue(myRowHandle, "BranchSefareshId"));
                    BranchSefaresh_Data = m_BranchSefareshDA.GetByIdByDapper(myBranchSefaresh_Id);
                    if (BranchSefaresh_Data == null)
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshButtonClick();
                        return;
                    }
                    // Items are fetched only after the order lookup succeeded, so this field is
                    // never filled for a missing order.
                    this.TheInvoiceFItemGridByDapper = m_BranchSefareshDA.GetBranchSefareshItemForInvoiceF(myBranchSefaresh_Id);

                }
            }

        }
        /// <summary>
        /// Opens the difference form only for an order that exists, has an invoice made from it,
        /// and whose invoice id InvoiceDA.InvoiceIsValid accepts. Each failed check shows a message
        /// and refreshes the list. The loaded order is also left in BranchSefaresh_Data.
        /// </summary>
        private void barButtonItem_DiffFewSefareshAndInvoiced_ItemClick(object sender, ItemClickEventArgs e)
        {
            int myRowHandle = gridView1.FocusedRowHandle;
            if (myRowHandle != int.MinValue && myRowHandle != GridControl.InvalidRowHandle)
            {
                if (gridView1.IsDataRow(myRowHandle))
                {
                    int myBranchSefaresh_Id = Convert.ToInt32(gridView1.GetRowCellValue(myRowHandle, "BranchSefareshId"));
                    BranchSefaresh_Data = m_BranchSefareshDA.GetByIdByDapper(myBranchSefaresh_Id);
                    if (BranchSefaresh_Data == null)
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر توسط کاربر دیگری حذف شده است ");
                        RefreshButtonClick();
                        return;
                    }
                    // InvoiceIdInserting equal to 0 means no invoice was made, so there is nothing
                    // to compare.
                    if (BranchSefaresh_Data.InvoiceIdInserting == 0 /*هنوز به فاکتور تبدیل نشده باشد*/ )
                    {
                        XtraMessageBox.Show(this, "سفارش مورد نظر به فاکتور تبدیل نشده است ");
                        RefreshButtonClick();
                        return;
                    }
                    // The stored invoice id is checked against the invoice data. A failed check
                    // puts that id in the message and stops.
                    if (!m_InvoiceDA.InvoiceIsValid(BranchSefaresh_Data.InvoiceIdInserting) /*بررسی اعتبار فاکتور تبدیل شده از سفارش برای بعضی از رکوردهایی که ثابت فاکتور نال میشوند*/ )
                    {
                        XtraMessageBox.Show(this, "فاکتور با شماره ثابت " + BranchSefaresh_Data.InvoiceIdInserting + " برای این سفارش در سیستم ثبت شده است ، اما این شماره ثابت فاکتور حذف شده است ");
                        RefreshButtonClick();
                        return;
                    }
                    DiffFewSefareshAndInvoicedForm myForm = new DiffFewSefareshAndInvoicedForm(BranchSefaresh_Data);
                    myForm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Writes the same grid layouts and split position as FormClosed, chosen by the same mode
        /// and style checks. The bar and window layouts are not written here.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (checkEdit_ShowListi.Checked)
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewListiLayoutFileName);
                }
                else
                {
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                    }
                    if (GridviewListStyle == 1)
                    {
                        gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                        m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "BranchSefareshListSplitterPosition", this.splitContainerControl1.SplitterPosition);
                    }
                }
            }
            catch (Exception myException)
            {
                XtraMessageBox.Show(this, myException.Message);

            }
        }
        /// <summary>
        /// Collects BranchSefareshId from each selected row of gridView1, which allows several
        /// selected rows, and passes the ids as an IN list to the aggregate report preview. Rows
        /// with ids 12, 15 and 40 give " WHERE (dbo.BranchSefaresh.BranchSefareshId IN (12,15,40))
        /// ".
        /// </summary>
        private void barButtonItem_TajmieeCrossTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            List<int> _theSelected = new List<int>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int rowHandle = selectedRows[i];
                // Negative handles belong to group rows, which carry no order id, so they are
                // skipped.
                if (rowHandle < 0)
                    continue;
                int OrderId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "BranchSefareshId"));
                _theSelected.Add(OrderId);
            }

            // A selection made only of group rows ends here with the same message as an empty
            // selection, so an empty IN list is never built.
            if (_theSelected.Count == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            string MyFilterString = string.Join(",", _theSelected);
            BranchSefareshTajmiee_PreviewReport myForm = new BranchSefareshTajmiee_PreviewReport(" WHERE (dbo.BranchSefaresh.BranchSefareshId IN (" + MyFilterString + ")) ");
            myForm.ShowDialog();
        }
        #endregion

    }
}
