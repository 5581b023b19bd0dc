/*
 * Lists the records of one kind of transfer document and lets the user filter, add, edit, delete,
 * print and export them, with each action gated by the current user's permission flags or the
 * supervisor flag. Loading restores the toolbar, window bounds and splitter position, then calls
 * RefreshButtonClick, which every later refresh also goes through. RefreshButtonClick builds a SQL
 * WHERE fragment in the myWhereStr field from the date and customer filters. It then picks one of
 * three grid layouts: the Listi view, a single grid with a detail view (style 0) or a split
 * top/bottom pair (style 1). Closing the form or pressing save layout writes the grid layouts,
 * splitter position and window bounds to per-user XML files and settings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraDialogs.Native;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;


namespace Welvevik.WinUI.List
{
    public partial class InvoiceItemHavalehInList : MySimpleBaseList
    {

        /// <summary>
        /// Data-access helpers, created once in the constructor and shared by every handler below.
        /// </summary>
        private CommonDA m_CommonDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private CustomerDA m_CustomerDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoiceItemHavalehInDA m_InvoiceItemHavalehInDA;
        private InvoiceItemHavalehInAttachmentDA m_InvoiceItemHavalehInAttachmentDA;
        private InvoiceDA m_InvoiceDA;

        /// <summary>
        /// WHERE fragment rebuilt from the filter controls on each RefreshButtonClick; it is kept
        /// in this field and not passed as an argument to the refresh methods that run after it is
        /// built.
        /// </summary>
        string myWhereStr;
        private GridView gridViewDetail;
        private GridView gridViewDetail_WithInvoiceItemHavalehOut;

       
        /// <summary>
        /// Grid layout mode read from software settings: 0 means one grid with a detail view, 1
        /// means a split container with a top and a bottom grid. The value last read is also used
        /// on close and on save layout to choose which layouts are written.
        /// </summary>
        private int GridviewListStyle;
        private string FewBoxTitle = "";
        private int myGridIndicatorWidth;

        /// <summary>
        /// Each layout file name joins the layout folder, a fixed prefix and the current user id,
        /// so every user keeps separate files; for user 7 this gives
        /// "...\InvoiceItemHavalehInListGridViewListi7.xml". The names are fixed when the form
        /// instance is created.
        /// </summary>
        string SavedListiGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListGridViewListi" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The master grid uses a different file in the normal modes than in the Listi mode, so the
        /// two column arrangements do not overwrite each other.
        /// </summary>
        string SavedGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewDetailLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListGridViewDetail" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string SavedGridViewDetail_WithInvoiceItemHavalehOutLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListGridViewDetail__WithInvoiceItemHavalehOut" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";

        /// <summary>
        /// The bottom grid layout is only written when the style is 1.
        /// </summary>
        string SavedDownGridViewLayoutFileName = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListDownGridView" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        string myBarLayout = Forms.SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceItemHavalehInList" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// Holds the window position and size, written by CreateToXML and read back by ReadFromXML.
        /// </summary>
        string mListLayout = Forms.SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehInListLayout" + Forms.HomePageForm.CurrentUser_Data.UserId.ToString() + ".xml";
        /// <summary>
        /// When true, FormClosed returns at once and writes no layout, bounds or splitter position.
        /// </summary>
        private bool _RestoreFormClick;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_Customer;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Customer;
        private DevExpress.XtraEditors.GroupControl groupControl_Date;
        private DevExpress.XtraEditors.DateEdit dateEdit_Bishtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Kamtar;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mosavi;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn1;
        private DevExpress.XtraEditors.LabelControl labelControl_SanadDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_Mabayn2;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Date;
        private DevExpress.XtraEditors.SimpleButton simpleButton_RefreshList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ChangeHavalehTime;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintInvoiceItemHavalehIn;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_InvoiceItemHavalehInAttachment;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowListi;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowInvoiceItemHavalehOutList;

        /// <summary>
        /// viewBottomPanel shows the bottom panel and enables its two buttons. The list can
        /// therefore be opened either with that panel working or with it hidden and its buttons
        /// disabled.
        /// </summary>
        public InvoiceItemHavalehInList(bool viewBottomPanel)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            m_InvoiceItemHavalehInDA = new InvoiceItemHavalehInDA();
            m_InvoiceItemHavalehInAttachmentDA = new InvoiceItemHavalehInAttachmentDA();
            m_InvoiceDA = new InvoiceDA();

            this.Text = "حواله ورود به انبار امانی اقلام فاکتور فروش";
            barStaticItem_FormCaption.Caption = this.Text;
            // The checkbox that switches the Listi view to its variant with the outgoing-document
            // detail is hidden, so it keeps whatever state it has at design time.
            checkEdit_ShowInvoiceItemHavalehOutList.Visible = false;

            // All five date editors start at today, and index 0 selects the single-date filter, so
            // the first load lists only today's records.
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // The customer lookup is off until its checkbox is ticked;
            // checkEdit_Customer_CheckedChanged turns it on and fills it.
            lookUpEdit_Customer.Enabled = false;

            // Both settings are read once here and not reread while the form is open.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");

            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
        }

        /// <summary>
        /// Order matters: the toolbar layout is restored first, then the visibility and permission
        /// settings are applied on top of it, then the window bounds, then the splitter. The first
        /// refresh runs only after all of these.
        /// </summary>
        private void InvoiceItemHavalehInList_Load(object sender, EventArgs e)
        {

            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // A database name with an underscore after its first character hides New, Edit and
            // Delete. The Enabled flags set in this branch are overwritten by the permission
            // checks further down, but Visibility stays Never, and the delete handler repeats the
            // same name test.
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_New.Enabled = false;
                barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_Edit.Enabled = false;
                barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_Delete.Enabled = false;
            }
            else
            {
                barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_New.Enabled = true;
                barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_Edit.Enabled = true;
                barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonItem_Delete.Enabled = true;
            }

            int entryX = 0;
            int entryY = 0;
            int entryHeight = 0;
            int entryWidth = 0;
            // The window bounds are applied only when a saved height and width are both positive,
            // so a missing or empty file leaves the designer size. Negative coordinates are
            // clamped, so a saved X of -8 gives Left = 0.
            ReadFromXML(mListLayout, out entryX, out entryY, out entryHeight, out entryWidth);
            if (entryHeight > 0 && entryWidth > 0)
            {
                Left = entryX < 0 ? 0 : entryX;
                Top = entryY < 0 ? 0 : entryY;
                Height = entryHeight;
                Width = entryWidth;
            }
           
            // Each toolbar command is enabled by its own permission flag or by the supervisor
            // flag. The click handlers check the same flags again before doing anything.
            barButtonItem_New.Enabled = HomePageForm.CurrentUser_Data.NewInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_Edit.Enabled = HomePageForm.CurrentUser_Data.EditInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_Delete.Enabled = HomePageForm.CurrentUser_Data.DeleteInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_PreviewGrid.Enabled = HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_PrintInvoiceItemHavalehIn.Enabled = HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barSubItem_Sayer.Enabled = HomePageForm.CurrentUser_Data.SayerInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_InvoiceItemHavalehInAttachment.Enabled = HomePageForm.CurrentUser_Data.AttachmentInvoiceItemHavalehIn || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_ChangeHavalehTime.Enabled = HomePageForm.CurrentUser_Data.ChangeInvoiceItemHavalehInTime || HomePageForm.CurrentUser_Data.SuperVisor;

            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            // A stored splitter position of 0 is treated as unset, and 250 is used in its place.
            if (GridviewListStyle == 1)
            {
                int sp = m_SetupNetDA.GetIdByName(Forms.HomePageForm.CurrentUser_Data.UserId, "HavalehInvoiceItemListSplitterPosition");
                if (sp == 0)
                    splitContainerControl1.SplitterPosition = 250;
                else
                    splitContainerControl1.SplitterPosition = sp;
            }

            // Row handle 0 asks the refresh to focus the first row.
            RefreshButtonClick(0);

            // Ordinal search for "TopMost" in the _Kit string. The test is > 0, so a match at
            // index 0 does not set TopMost.
            if (Forms.SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void barButtonItem_ExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports gridView1, passing "InvoiceItemHavalehInList" as the name argument to
            // SaveGridToPdf.
            m_CommonDA.SaveGridToPdf(gridView1, "InvoiceItemHavalehInList");
        }

        /// <summary>
        /// Index 0 enables only the Mosavi editor, 1 only Kamtar, 2 only Bishtar, and 3 both Mabayn
        /// editors for a range. These are the same indexes RefreshButtonClick uses to choose a
        /// comparison.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0 ? true : false;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1 ? true : false;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2 ? true : false;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3 ? true : false;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3 ? true : false;
        }
        /// <summary>
        /// Ticking loads every customer (called with a blank filter string) and selects the first
        /// one, so the customer filter has a value at once. Unticking clears the data source, and
        /// RefreshButtonClick ignores the lookup while the box is unchecked.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                var myCustomerSimpleDTOList = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = myCustomerSimpleDTOList;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (myCustomerSimpleDTOList.Count > 0)
                    lookUpEdit_Customer.EditValue = myCustomerSimpleDTOList[0].CustomerId;
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// Columns are rebuilt from the data source each time the popup opens, then the id column
        /// is hidden and the code and name columns are sized. The column names must match the
        /// customer DTO properties, and an empty data source yields no columns, so the sizing is
        /// skipped.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (editor != null)
            {
                editor.Properties.PopulateColumns();
                if (editor.Properties.Columns.Count > 0)
                {
                    editor.Properties.Columns["CustomerId"].Visible = false;
                    editor.Properties.Columns["CustomerCode"].Width = 50;
                    editor.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }
        /// <summary>
        /// F5 refreshes and asks to keep the currently focused row.
        /// </summary>
        private void InvoiceItemHavalehInList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }
        /// <summary>
        /// Rebuilds the filter, then either refreshes the Listi view and returns, or refreshes
        /// according to the stored grid style. focusedRowHandle is passed on to the chosen refresh
        /// method.
        /// </summary>
        private void RefreshButtonClick(int focusedRowHandle)
        {
            // "(1=1)" lets every later condition begin with AND, whether or not any filter is
            // added.
            myWhereStr = " Where (1=1) ";

            // Each date is converted from the editor's Shamsi text with ShamsiToMiladi and
            // formatted yyyy/MM/dd. Case 1 is strictly before and case 2 strictly after the date.
            // Case 3 is inclusive at both ends, so a range of one day matches exactly that day.
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate=" + "'" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "'" + ") ";
                    break;
                case 1:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate<" + "'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "'" + ") ";
                    break;
                case 2:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate>" + "'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "'" + ") ";
                    break;
                case 3:
                    myWhereStr = myWhereStr + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate>=" + "'" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "'" + ") "
                                            + " AND ( dbo.InvoiceItemHavalehIn.HavalehDate<=" + "'" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "'" + ") ";
                    break;
            }

            // The customer condition is added only when the box is ticked and a customer is
            // selected; a ticked box with no value does not filter by customer.
            if (checkEdit_Customer.Checked)
            {
                if (lookUpEdit_Customer.EditValue != null)
                {
                    myWhereStr = myWhereStr + " AND (dbo.InvoiceItemHavalehIn.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
                }
            }

            // In the Listi mode only the first panel is shown, and the method returns before the
            // style setting is read, so the style-based refresh is skipped.
            if (checkEdit_ShowListi.Checked)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                if (checkEdit_ShowInvoiceItemHavalehOutList.Checked)
                    RefreshGridListiWithInvoiceItemHavalehOut(focusedRowHandle);
                else
                    RefreshGridListi(focusedRowHandle);
                return;
            }

            // The style is reread from settings on every refresh, so a change made elsewhere is
            // picked up here. Style 0 hides the second panel and writes 0 back to settings. Style
            // 1 shows both panels. Any other value changes nothing and loads no data.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            switch (GridviewListStyle)
            {
                case 0:
                    barCheckItem_GridStyle.Checked = false;
                    GridviewListStyle = 0;
                    m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel1;
                    RefreshGrid(focusedRowHandle);
                    break;
                case 1:
                    barCheckItem_GridStyle.Checked = true;
                    splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
                    RefreshTopGrid(focusedRowHandle);
                    break;
            }
        }

        /// <summary>
        /// Each file is written only for the views in use: the Listi mode saves the master grid
        /// and, if its variant is on, that detail view. Otherwise the normal master file is saved
        /// plus the detail or bottom grid for the current style. Any exception is shown as a
        /// message and the form still closes.
        /// </summary>
        private void InvoiceItemHavalehInList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick == true)
                return;

            try
            {
                if (checkEdit_ShowListi.Checked)
                {
                    gridView1.SaveLayoutToXml(SavedListiGridViewLayoutFileName);
                    if(checkEdit_ShowInvoiceItemHavalehOutList.Checked)
                    { gridViewDetail_WithInvoiceItemHavalehOut.SaveLayoutToXml(SavedGridViewDetail_WithInvoiceItemHavalehOutLayoutFileName); }
                }
                else
                {
                    gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0) { gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName); }
                    if (GridviewListStyle == 1)
                    {
                        gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                        m_SetupNetDA.UpdateId(Forms.HomePageForm.CurrentUser_Data.UserId, "HavalehInvoiceItemListSplitterPosition", splitContainerControl1.SplitterPosition);
                    }
                }
                // Window bounds and toolbar layout are saved in every mode, as long as the layout
                // saves before them did not throw.
                CreateToXML(mListLayout, this.Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// Print options are copied from the shared print settings onto gridView1 just before each
        /// preview, so changes to those settings apply the next time preview is opened.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehIn == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            var myGridViewOptionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();

            this.gridView1.OptionsPrint.ExpandAllDetails = myGridViewOptionPrintDATA.GridViewExpandAllDetails;
            this.gridView1.OptionsPrint.ExpandAllGroups = myGridViewOptionPrintDATA.GridViewExpandAllGroups;
            this.gridView1.OptionsPrint.AllowMultilineHeaders = myGridViewOptionPrintDATA.GridViewAllowMultilineHeaders;
            this.gridView1.OptionsPrint.AutoWidth = myGridViewOptionPrintDATA.GridViewAutoWidth;
            this.gridView1.OptionsPrint.EnableAppearanceEvenRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceEvenRow;
            this.gridView1.OptionsPrint.EnableAppearanceOddRow = myGridViewOptionPrintDATA.GridViewEnableAppearanceOddRow;
            this.gridView1.OptionsPrint.PrintDetails = myGridViewOptionPrintDATA.GridViewPrintDetails;
            this.gridView1.OptionsPrint.PrintFilterInfo = myGridViewOptionPrintDATA.GridViewPrintFilterInfo;
            this.gridView1.OptionsPrint.PrintFooter = myGridViewOptionPrintDATA.GridViewPrintFooter;
            this.gridView1.OptionsPrint.PrintGroupFooter = myGridViewOptionPrintDATA.GridViewPrintGroupFooter;
            this.gridView1.OptionsPrint.PrintHeader = myGridViewOptionPrintDATA.GridViewPrintHeader;
            this.gridView1.OptionsPrint.PrintSelectedRowsOnly = myGridViewOptionPrintDATA.GridViewPrintSelectedRowsOnly;
            this.gridView1.OptionsPrint.PrintHorzLines = myGridViewOptionPrintDATA.GridViewPrintHorzLines;
            this.gridView1.OptionsPrint.PrintVertLines = myGridViewOptionPrintDATA.GridViewPrintVertLines;

            this.gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// A new document needs the AnbarAmaniId_InvoiceTahvil setting to be non-zero; otherwise a
        /// message asks the user to set it first and nothing opens.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.NewInvoiceItemHavalehIn == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            if (m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil") == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nجهت صدور حواله ورود به انبار امانی ، ابتدا در تنظیمات نرم افزار - ستونهای فاکتور ، باید نام انبار امانی  مربوطه را مشخص نمایید");
                return;
            }

            // A per-machine flag, looked up by the trimmed, lower-cased host name, chooses a modal
            // editor or an MDI child. Only the modal path refreshes here, because ShowDialog
            // blocks until the editor closes, while Show returns at once.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen") == true)
            {
                var frm = new Forms.InvoiceItemHavalehInForm(false);
                frm.ShowDialog();
                RefreshButtonClick(gridView1.DataRowCount);
            }
            else
            {
                var frm = new Forms.InvoiceItemHavalehInForm(true) { MdiParent = ActiveForm };
                frm.Show();
            }
        }
        protected override void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (HomePageForm.CurrentUser_Data.EditInvoiceItemHavalehIn == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;


            // With an empty grid, Edit is not called.
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        /// <summary>
        /// The id is read from the focused data row, and the record is fetched again before the
        /// editor opens. If another user has already deleted it, a message is shown and the list is
        /// refreshed in its place. Group rows and the auto-filter row fail the IsDataRow test and
        /// are ignored.
        /// </summary>
        private void Edit()
        {
            int focusedRowHandle = gridView1.FocusedRowHandle;

            if (gridView1.FocusedRowHandle != int.MinValue && focusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focusedRowHandle))
            {
                int myID = Convert.ToInt32(gridView1.GetRowCellValue(focusedRowHandle, "InvoiceItemHavalehInId"));

                var myInvoiceItemHavalehInDATA = m_InvoiceItemHavalehInDA.GetInvoiceItemHavalehInSimpleById(myID);
                if (myInvoiceItemHavalehInDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshButtonClick(gridView1.FocusedRowHandle);
                    return;
                }
                // Same per-machine modal or MDI choice as for a new document, with the fetched
                // record passed to the editor.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen") == true)
                {
                    var frm = new Forms.InvoiceItemHavalehInForm(false, myInvoiceItemHavalehInDATA);
                    frm.ShowDialog();

                    RefreshButtonClick(gridView1.DataRowCount);
                }
                else
                {
                    var frm = new Forms.InvoiceItemHavalehInForm(true, myInvoiceItemHavalehInDATA) { MdiParent = ActiveForm };
                    frm.Show();
                }
            }
        }


        /// <summary>
        /// The database-name and permission tests from Load are repeated here, so the delete runs
        /// only if both pass.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            if (HomePageForm.CurrentUser_Data.DeleteInvoiceItemHavalehIn == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
                return;

            DeleteAll();
        }
        /// <summary>
        /// The user confirms first, then every selected row is handled on its own. Non-data handles
        /// such as group rows are skipped. Rows whose document no longer exists are reported and
        /// skipped. Only deletes that return true add to the count, and the count is shown at the
        /// end.
        /// </summary>
        private void DeleteAll()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int[] selectedRows = gridView1.GetSelectedRows();
                if (selectedRows.Length <= 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                    return;
                }
                int Count = 0;
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    if (rowHandle < 0)
                        continue;
                    if (rowHandle == int.MinValue || rowHandle == GridControl.AutoFilterRowHandle)
                        continue;
                    if (!gridView1.IsDataRow(rowHandle))
                        continue;

                    int myHavalehId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "InvoiceItemHavalehInId"));
                    if (m_InvoiceItemHavalehInDA.InvoiceItemHavalehInIsValid(myHavalehId) == false)
                    {
                        // The number shown is the position in the selection plus one, not the
                        // row's place in the grid.
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله انتخابی ردیف  " + (i + 1).ToString() + " یافت نشد");
                        continue;
                    }
                    if (m_InvoiceItemHavalehInDA.Delete(myHavalehId))
                        Count += 1;
                }
                if (Count > 0)
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + Count.ToString() + " ردیف حذف شد");
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nسطری حذف نشد");

                // After any confirmed delete the list is reloaded and focus goes to row handle 0.
                RefreshButtonClick(0);
            }
        }

        /// <summary>
        /// Saves the layouts straight away, without closing the form. The detail or bottom grid and
        /// the splitter position follow the stored style even when the Listi mode is showing.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The master-grid layout is saved to the file for the mode that is showing.
                gridControl1.MainView.SaveLayoutToXml(checkEdit_ShowListi.Checked ? SavedListiGridViewLayoutFileName : SavedGridViewLayoutFileName); 
                if (GridviewListStyle == 0) { gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName); }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(Forms.HomePageForm.CurrentUser_Data.UserId, "HavalehInvoiceItemListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
