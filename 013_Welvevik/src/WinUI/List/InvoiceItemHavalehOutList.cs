/*
 * Lists InvoiceItemHavalehOut headers and their items in a DevExpress grid form, filtered by date
 * and optionally by customer, and adds, edits, prints, deletes, re-times and manages attachments
 * for them through dialogs and data calls. RefreshButtonClick turns the filter panel into a SQL
 * WHERE fragment held in myWhereStr, then starts one of three loaders: RefreshGridListi for the
 * flat item list, RefreshGrid for one grid with a detail level per header, or RefreshTopGrid plus
 * RefreshDownGrid for a split view whose lower grid follows the focused header. Each loader
 * fetches its DataSet on a worker thread, binds it, restores a per-user XML layout or applies
 * defaults, then sets captions and hides columns. The user's rights on
 * HomePageForm.CurrentUser_Data gate every action, and layouts, splitter position and window
 * bounds are written back when the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.List
{
    /// <summary>
    /// Inherits the grids, split container, bar manager and toolbar buttons it uses from
    /// MySimpleBaseList, and overrides that base's New, Edit, Delete and PreviewGrid click
    /// handlers.
    /// </summary>
    public class InvoiceItemHavalehOutList : MySimpleBaseList
    {
        #region Definition
        /// <summary>
        /// Data-access helpers created once in the constructor and reused by every handler; the
        /// async loaders reach m_InvoiceItemHavalehOutDA from worker threads through GetData,
        /// GetTopData, GetDownData and GetDataListi.
        /// </summary>
        CommonDA m_CommonDA;
        SoftwareSettingDA m_SoftwareSettingDA;
        CustomerDA m_CustomerDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        InvoiceItemHavalehOutDA m_InvoiceItemHavalehOutDA;
        InvoiceItemHavalehOutAttachmentDA m_InvoiceItemHavalehOutAttachmentDA;
        #endregion


        #region New
        /// <summary>
        /// WHERE fragment written by RefreshButtonClick and read later by the data methods on a
        /// worker thread, so it must be assigned before any loader starts. It always begins with '
        /// Where (1=1) ' so each filter can be appended with ' AND '.
        /// </summary>
        string myWhereStr;
        /// <summary>
        /// Label read from software settings in the constructor; it becomes the caption of the
        /// FewBox columns and, after a prefix, of SumFewBox.
        /// </summary>
        string FewBoxTitle = "";
        /// <summary>
        /// Detail level view for style 0; null until RefreshGrid first runs, then rebuilt on each
        /// RefreshGrid call with the previous one disposed. FormClosed and SaveLayout save it when
        /// GridviewListStyle is 0.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail = null;
        /// <summary>
        /// Cached copy of the GridviewListStyle software setting: 0 is the single grid with a
        /// detail level, 1 is the split top and bottom view. Load, RefreshButtonClick and the bar
        /// check item rewrite it, and closing, saving and restoring read it to choose which layout
        /// files to touch.
        /// </summary>
        int GridviewListStyle;
        /// <summary>
        /// Row indicator width from software settings, applied to every grid view after each load.
        /// </summary>
        int myGridIndicatorWidth;
        // Counts lower-grid loads, so only the latest one is applied to the lower grid.
        int DownGridLoadNumber;
        /// <summary>
        /// Per-user layout paths, built when the instance is created and before the constructor
        /// body runs, so HomePageForm.CurrentUser_Data must already be set. For UserId 7 the main
        /// grid file ends in InvoiceItemHavalehOutListGridView7.xml. Flat mode has its own
        /// main-grid file, while styles 0 and 1 share SavedGridViewLayoutFileName for gridView1.
        /// </summary>
        string SavedListiGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehOutListGridViewListi" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehOutListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedGridViewDetailLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehOutListGridViewDetail" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string SavedDownGridViewLayoutFileName = SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehOutListDownGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Toolbar layout and window bounds files, restored in Load and written in FormClosed.
        /// </summary>
        string myBarLayout = SplashForm.mySaveLayoutPath + @"\barManagerInInvoiceItemHavalehOutList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        string mListLayout = SplashForm.mySaveLayoutPath + @"\InvoiceItemHavalehOutListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        #endregion

        /// <summary>
        /// Designer container released in Dispose; popupMenu1 is created into it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filter panel controls docked on the right: the radio group and date editors pick the
        /// HavalehDate condition, and the customer check box and lookup add a CustomerId condition.
        /// </summary>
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
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PrintInvoiceItemHavalehOut;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_InvoiceItemHavalehOutAttachment;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowListi;

        /// <summary>
        /// Creates the data helpers, sets the caption, defaults every date editor to now and the
        /// radio group to the equality condition, and reads the display settings. viewBottomPanel
        /// both shows the bottom panel and enables its Taeed and Enseraf buttons, so the form can
        /// open with or without that panel.
        /// </summary>
        public InvoiceItemHavalehOutList(bool viewBottomPanel)
        {
            // InitializeComponent must run first because every line below sets properties on
            // controls it creates.
            InitializeComponent();
            #region New
            m_CommonDA = new CommonDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoiceItemHavalehOutDA = new InvoiceItemHavalehOutDA();
            m_InvoiceItemHavalehOutAttachmentDA = new InvoiceItemHavalehOutAttachmentDA();
            #endregion
            #region New
            // Text is reused later as the ViewCaption of gridView1 by each loader.
            Text = "حواله خروج اقلام فاکتور فروش از انبار امانی";
            barStaticItem_FormCaption.Caption = Text;
            dateEdit_Mosavi.EditValue = DateTime.Now;
            dateEdit_Kamtar.EditValue = DateTime.Now;
            dateEdit_Bishtar.EditValue = DateTime.Now;
            dateEdit_Mabayn1.EditValue = DateTime.Now;
            dateEdit_Mabayn2.EditValue = DateTime.Now;
            radioGroup_Date.SelectedIndex = 0;
            // The customer lookup stays disabled and empty until checkEdit_Customer is ticked,
            // which fills it.
            lookUpEdit_Customer.Enabled = false;
            // Both settings are read only here, so a change to them takes effect in a new instance
            // of the form.
            myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
            panelControl_Bottom.Visible = viewBottomPanel;
            simpleButton_Taeed.Enabled = viewBottomPanel;
            simpleButton_Enseraf.Enabled = viewBottomPanel;
            #endregion
        }

        /// <summary>
        /// Restores the toolbar layout and window bounds, sets toolbar availability from the
        /// database name and the user's rights, positions the splitter for the split view, then
        /// performs the first load.
        /// </summary>
        private void InvoiceItemHavalehOutList_Load(object sender, EventArgs e)
        {
            #region New
            // The bar layout is restored only when a saved file exists; the first run keeps the
            // designer layout.
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            // An underscore after the first character of SplashForm.myDataBase hides New, Edit and
            // Delete: for 'abc_1' IndexOf gives 3 and they are hidden, while a name starting with
            // '_' gives 0 and keeps them shown.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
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
            // ReadFromXML fills the four values from mListLayout; the bounds are applied only when
            // both height and width are positive, so an absent or zeroed file leaves the designer
            // size. Negative coordinates are clamped, so x = -8 gives Left = 0 and the form cannot
            // open past the left or top edge.
            int x = 0;
            int y = 0;
            int h = 0;
            int w = 0;
            ReadFromXML(mListLayout, out x, out y, out h, out w);
            if (h > 0 && w > 0)
            {
                Left = (x < 0) ? 0 : x;
                Top = (y < 0) ? 0 : y;
                Height = h;
                Width = w;
            }
            // These lines run after the visibility block and set Enabled from the user's rights,
            // with SuperVisor granting every item; Visibility Never from the block above still
            // keeps hidden items off the bars. Each handler checks the same right again before
            // acting.
            barButtonItem_New.Enabled = HomePageForm.CurrentUser_Data.NewInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_Edit.Enabled = HomePageForm.CurrentUser_Data.EditInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_Delete.Enabled = HomePageForm.CurrentUser_Data.DeleteInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_PreviewGrid.Enabled = HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_PrintInvoiceItemHavalehOut.Enabled = HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barSubItem_Sayer.Enabled = HomePageForm.CurrentUser_Data.SayerInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_InvoiceItemHavalehOutAttachment.Enabled = HomePageForm.CurrentUser_Data.AttachmentInvoiceItemHavalehOut || HomePageForm.CurrentUser_Data.SuperVisor;
            barButtonItem_ChangeHavalehTime.Enabled = HomePageForm.CurrentUser_Data.ChangeInvoiceItemHavalehOutTime || HomePageForm.CurrentUser_Data.SuperVisor;
            // The splitter position is restored only for the split view; a stored 0 means no
            // position was saved and falls back to 250.
            GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
            if (GridviewListStyle == 1)
            {
                int MySplitterPosition = m_SetupNetDA.GetIdByName(HomePageForm.CurrentUser_Data.UserId, "InvoiceItemHavalehOutListSplitterPosition");
                if (MySplitterPosition == 0)
                {
                    splitContainerControl1.SplitterPosition = 250;
                }
                else
                {
                    splitContainerControl1.SplitterPosition = MySplitterPosition;
                }
            }

            #endregion
            // The first load focuses row handle 0.
            RefreshButtonClick(0);
            #region New
            // SplashForm._Kit must contain 'TopMost' past position 0, compared ordinally, for the
            // form to stay above other windows.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
            #endregion
        }

        /// <summary>
        /// Exports whatever gridView1 shows in the current mode to PDF through
        /// CommonDA.SaveGridToPdf.
        /// </summary>
        private void barButtonItem_ExportToPDF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            m_CommonDA.SaveGridToPdf(gridView1, "InvoiceItemHavalehOutList");
        }

        /// <summary>
        /// Enables only the editors the chosen condition reads: index 0 equality, 1 less-than, 2
        /// greater-than, 3 both range ends. Index 4 enables none, matching RefreshButtonClick,
        /// which adds no date condition for it.
        /// </summary>
        private void radioGroup_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            dateEdit_Mosavi.Enabled = radioGroup_Date.SelectedIndex == 0;
            dateEdit_Kamtar.Enabled = radioGroup_Date.SelectedIndex == 1;
            dateEdit_Bishtar.Enabled = radioGroup_Date.SelectedIndex == 2;
            dateEdit_Mabayn1.Enabled = radioGroup_Date.SelectedIndex == 3;
            dateEdit_Mabayn2.Enabled = radioGroup_Date.SelectedIndex == 3;
        }

        /// <summary>
        /// Ticking fills the lookup with every customer from FindAllCustomerByDapper and preselects
        /// the first, so RefreshButtonClick has a CustomerId to filter on; an empty list leaves
        /// EditValue as it was. Unticking clears the data source, and RefreshButtonClick ignores
        /// the lookup while the box is unticked.
        /// </summary>
        private void checkEdit_Customer_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_Customer.Enabled = checkEdit_Customer.Checked;
            if (checkEdit_Customer.Checked)
            {
                List<CustomerSimpleDTO> lstCustomer = m_CustomerDA.FindAllCustomerByDapper(" ");
                lookUpEdit_Customer.Properties.DataSource = lstCustomer;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (lstCustomer.Count > 0)
                {
                    lookUpEdit_Customer.EditValue = lstCustomer[0].CustomerId;
                }
            }
            else
            {
                lookUpEdit_Customer.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Rebuilds the drop-down columns from the data source each time it opens, then hides
        /// CustomerId and sizes the code and name columns. The Count check skips the sizing when
        /// PopulateColumns produced no columns.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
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
        /// F5 reloads the current mode and tries to keep the focused row handle.
        /// </summary>
        private void InvoiceItemHavalehOutList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                RefreshButtonClick(gridView1.FocusedRowHandle);
            }
        }

        #region New
        /// <summary>
        /// Builds myWhereStr from the filter panel and starts the loader for the display mode.
        /// Dates go through ShamsiToMiladi from the editors' text and are written as 'yyyy/MM/dd'
        /// text, and the customer id is converted to int before being appended. With index 3 and
        /// customer 17 the text ends in ' AND ( ...HavalehDate&gt;='&lt;from&gt;')  AND (
        /// ...HavalehDate&lt;='&lt;to&gt;')  AND (dbo.InvoiceItemHavalehOut.CustomerId=17) '. The
        /// loaders are async void, so this method returns before data arrives.
        /// </summary>
        void RefreshButtonClick(int focusedRowHandle)
        {
            // (1=1) lets every condition below start with AND whether or not an earlier one was
            // added.
            myWhereStr = " Where (1=1) ";
            switch (radioGroup_Date.SelectedIndex)
            {
                case 0:
                    {
                        myWhereStr += " AND ( dbo.InvoiceItemHavalehOut.HavalehDate='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mosavi.Text).ToString("yyyy/MM/dd") + "') ";
                        break;
                    }
                case 1:
                    {
                        myWhereStr += " AND ( dbo.InvoiceItemHavalehOut.HavalehDate<'" + m_CommonDA.ShamsiToMiladi(dateEdit_Kamtar.Text).ToString("yyyy/MM/dd") + "') ";
                        break;
                    }
                case 2:
                    {
                        myWhereStr += " AND ( dbo.InvoiceItemHavalehOut.HavalehDate>'" + m_CommonDA.ShamsiToMiladi(dateEdit_Bishtar.Text).ToString("yyyy/MM/dd") + "') ";
                        break;
                    }
                case 3:
                    {
                        // Both ends are inclusive; a start after the end matches no rows.
                        myWhereStr += " AND ( dbo.InvoiceItemHavalehOut.HavalehDate>='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn1.Text).ToString("yyyy/MM/dd") + "')  AND ( dbo.InvoiceItemHavalehOut.HavalehDate<='" + m_CommonDA.ShamsiToMiladi(dateEdit_Mabayn2.Text).ToString("yyyy/MM/dd") + "') ";
                        break;
                    }
                // Index 4 and any other index add no date condition, so every date is listed.
                case 4:
                default:
                    {
                        break;
                    }
            }
            // The customer condition needs both the tick and a value; a ticked box over an empty
            // customer list adds nothing.
            if (checkEdit_Customer.Checked && lookUpEdit_Customer.EditValue != null)
            {
                myWhereStr += " AND (dbo.InvoiceItemHavalehOut.CustomerId=" + Convert.ToInt32(lookUpEdit_Customer.EditValue) + ") ";
            }
            // Flat mode ignores GridviewListStyle and shows only the top panel.
            if (checkEdit_ShowListi.Checked)
            {
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                RefreshGridListi(focusedRowHandle);
            }
            else
            {
                // The setting is read again on each refresh, so a value written by
                // barCheckItem_GridStyle_CheckedChanged or elsewhere is picked up here. A stored
                // value other than 0 or 1 matches no case and no grid is reloaded.
                GridviewListStyle = m_SoftwareSettingDA.GetIdByName("GridviewListStyle");
                switch (GridviewListStyle)
                {
                    case 0:
                        {
                            // Case 0 syncs the bar check item to unchecked and writes 0 back to
                            // the setting before binding the single master-detail grid.
                            barCheckItem_GridStyle.Checked = false;
                            GridviewListStyle = 0;
                            m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                            RefreshGrid(focusedRowHandle);
                            break;
                        }

                    case 1:
                        {
                            // Case 1 shows both split panels and loads the top grid; the lower
                            // grid is filled from it.
                            barCheckItem_GridStyle.Checked = true;
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                            RefreshTopGrid(focusedRowHandle);
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Set by RestoreToDefault before it closes the form, so FormClosed skips saving and the
        /// deleted layout files stay deleted.
        /// </summary>
        bool _RestoreFormClick = false;
        /// <summary>
        /// Saves the layout of each view the current mode uses, the splitter position in the split
        /// view, the window bounds and the toolbar layout. An exception stops the remaining saves
        /// and is shown in a message box.
        /// </summary>
        private void InvoiceItemHavalehOutList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick) return;
            try
            {
                // In flat mode gridView1 holds the flat columns, so its layout goes to the Listi
                // file and the other views are left untouched.
                if (checkEdit_ShowListi.Checked)
                {
                    gridView1.SaveLayoutToXml(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    gridView1.SaveLayoutToXml(SavedGridViewLayoutFileName);
                    if (GridviewListStyle == 0)
                    {
                        gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                    }
                    if (GridviewListStyle == 1)
                    {
                        gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                        // The splitter position is stored per user through SetupNetDA and read
                        // back in Load.
                        m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceItemHavalehOutListSplitterPosition", splitContainerControl1.SplitterPosition);
                    }
                }
                // Location, Height and Width are written through CreateToXML for Load to read back
                // with ReadFromXML.
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Reloads the current mode, keeping the focused handle where possible.
        /// </summary>
        private void simpleButton_RefreshList_Click(object sender, EventArgs e)
        {
            RefreshButtonClick(gridView1.FocusedRowHandle);
        }
        /// <summary>
        /// Copies the print options stored through SetupNetDA onto gridView1 before each preview,
        /// so changes to those options apply without reopening the form.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            GridViewOptionPrintDATA optionPrintDATA = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = optionPrintDATA.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = optionPrintDATA.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = optionPrintDATA.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = optionPrintDATA.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = optionPrintDATA.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = optionPrintDATA.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = optionPrintDATA.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = optionPrintDATA.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = optionPrintDATA.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = optionPrintDATA.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = optionPrintDATA.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = optionPrintDATA.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = optionPrintDATA.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = optionPrintDATA.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }
        /// <summary>
        /// Opens the entry form empty. The per-machine ShowInvoiceFKXYQZFullScreen setting picks a
        /// modal dialog followed by a reload, or a non-modal MDI child under Form.ActiveForm with
        /// no reload here.
        /// </summary>
        protected override void barButtonItem_New_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NewInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            // The host name is trimmed and lower-cased so the per-machine setting is looked up
            // under one consistent key.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen"))
            {
                InvoiceItemHavalehOutForm frm = new InvoiceItemHavalehOutForm(false);
                frm.ShowDialog();
                // Passing the old DataRowCount makes the loader focus the last row: with 10 rows
                // before and 11 after, handle 10 is the new last row; with 10 rows still, 10
                // equals DataRowCount and handle 9 is focused.
                RefreshButtonClick(gridView1.DataRowCount);
            }
            else
            {
                new InvoiceItemHavalehOutForm(true) { MdiParent = ActiveForm }.Show();
            }

        }

        /// <summary>
        /// Edit needs at least one row; Edit itself checks that the focus is on a data row.
        /// </summary>
        protected override void barButtonItem_Edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.EditInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            if (gridView1.RowCount > 0)
            {
                Edit();
            }
        }
        /// <summary>
        /// Fetches the focused header again before opening it, so a record deleted elsewhere yields
        /// a message and a reload instead of an edit form. The form is chosen by the same host
        /// setting as New, and only the modal path reloads afterwards.
        /// </summary>
        void Edit()
        {
            int rfh = gridView1.FocusedRowHandle;
            // int.MinValue, InvalidRowHandle and handles that are not data rows, such as group
            // rows, are rejected before the id column is read.
            if (rfh != int.MinValue && rfh != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rfh))
            {
                int myInvoiceTahvilId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceItemHavalehOutId"));
                // The id in the grid can be stale; this fetch decides whether the record still
                // exists.
                InvoiceItemHavalehOutDATA myInvoice = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutSimpleById(myInvoiceTahvilId);
                if (myInvoice == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // This reloads whichever display mode is showing.
                    RefreshButtonClick(gridView1.FocusedRowHandle);
                    return;
                }
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShowInvoiceFKXYQZFullScreen"))
                {
                    InvoiceItemHavalehOutForm frm = new InvoiceItemHavalehOutForm(false, myInvoice);
                    frm.ShowDialog();
                    RefreshButtonClick(gridView1.DataRowCount);
                }
                else
                {
                    new InvoiceItemHavalehOutForm(true, myInvoice) { MdiParent = ActiveForm }.Show();
                }
            }
        }
        /// <summary>
        /// Delete is refused for an underscore database name and without the Delete right, the same
        /// tests Load applies to the button.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (!HomePageForm.CurrentUser_Data.DeleteInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            DeleteAll();
        }

        /// <summary>
        /// Deletes every selected data row after one confirmation. Each id is checked with
        /// InvoiceItemHavalehOutIsValid before Delete, and only Delete calls returning true are
        /// counted. A record not found gets a message naming its position in the selection, not its
        /// grid row: with rows 2, 5 and 7 selected and the second gone, the message names 2.
        /// </summary>
        void DeleteAll()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // GetSelectedRows returns several handles because the designer enables MultiSelect
                // on gridView1.
                int[] selectedRows = gridView1.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                    return;
                }
                int DeletedRowCount = 0;
                for (int rfh = 0; rfh < selectedRows.Length; rfh++)
                {
                    int currentRow = selectedRows[rfh];
                    // Only non-negative handles of data rows are deleted; group rows carry
                    // negative handles.
                    if (currentRow >= 0 && currentRow != int.MinValue && currentRow != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(currentRow))
                    {
                        int InvoiceItemHavalehOutId = Convert.ToInt32(gridView1.GetRowCellValue(currentRow, "InvoiceItemHavalehOutId"));
                        if (!m_InvoiceItemHavalehOutDA.InvoiceItemHavalehOutIsValid(InvoiceItemHavalehOutId))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله انتخابی ردیف  " + (rfh + 1).ToString() + " یافت نشد");
                        }
                        else
                        {
                            if (m_InvoiceItemHavalehOutDA.Delete(InvoiceItemHavalehOutId))
                            {
                                DeletedRowCount++;
                            }
                        }
                    }
                }
                // One summary message follows the loop, giving the number of rows Delete reported
                // as removed.
                if (DeletedRowCount > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + DeletedRowCount.ToString() + " ردیف حذف شد");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nسطری حذف نشد");
                }
                // After the reload the focus goes to the first row, whatever the count.
                RefreshButtonClick(0);
            }
        }
        /// <summary>
        /// Saves the main grid's layout to the file of the mode that is showing, then the
        /// non-flat layouts.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An exception in any save is shown and the later saves are skipped.
            try
            {
                gridControl1.MainView.SaveLayoutToXml(checkEdit_ShowListi.Checked ? SavedListiGridViewLayoutFileName : SavedGridViewLayoutFileName);
                if (GridviewListStyle == 0)
                {
                    gridViewDetail.SaveLayoutToXml(SavedGridViewDetailLayoutFileName);
                }
                if (GridviewListStyle == 1)
                {
                    gridControl_Down.MainView.SaveLayoutToXml(SavedDownGridViewLayoutFileName);
                    m_SetupNetDA.UpdateId(HomePageForm.CurrentUser_Data.UserId, "InvoiceItemHavalehOutListSplitterPosition", splitContainerControl1.SplitterPosition);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// After confirmation, deletes the layout files of the current mode plus the toolbar and
        /// bounds files, then closes the form, so the next opening uses the designer defaults.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    // Set before any delete so FormClosed, raised by Close below, does not write
                    // the files back; it stays set if a delete throws.
                    _RestoreFormClick = true;
                    if (checkEdit_ShowListi.Checked)
                    {
                        File.Delete(SavedListiGridViewLayoutFileName);
                    }
                    else
                    {
                        File.Delete(SavedGridViewLayoutFileName);
                        // Outside flat mode, style 0 loses its detail layout and any other style
                        // its lower grid layout.
                        if (GridviewListStyle == 0)
                        {
                            File.Delete(SavedGridViewDetailLayoutFileName);
                        }
                        else
                        {
                            File.Delete(SavedDownGridViewLayoutFileName);
                        }

                    }
                    // File.Delete does nothing when the file does not exist, so a form that never
                    // saved a layout still resets and closes.
                    File.Delete(myBarLayout);
                    File.Delete(mListLayout);
                    Close();
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Loads the header list for the split view. Headers come from GetTopData on a worker
        /// thread; after binding, the saved layout or defaults are applied, captions set and
        /// _Kit-dependent columns hidden. With no headers the lower grid is rebuilt with id -1 so
        /// its columns can be set up; with headers in style 1 it is loaded for the focused one.
        /// Focus is then restored from focusedRowHandle.
        /// </summary>
        private async void RefreshTopGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // The await resumes on the UI thread, so the binding below runs on the thread that
            // owns the controls.
            DataSet ds = await Task.Run(() => GetTopData());
            gridView1.HideLoadingPanel();
            gridControl1.DataSource = ds.Tables["InvoiceItemHavalehOutDT"];
            this.gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the columns from the bound table before the layout is
            // restored, so the column names used below exist.
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // The saved file takes precedence; without it the defaults hide contact, weight,
                // FewBox and audit columns and place HavalehNumber, HavalehDate, HavalehTime and
                // FullName at visible indexes 1, 3, 4 and 5.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["HavalehNumber"].VisibleIndex = 1;
                    gridView1.Columns["HavalehDate"].VisibleIndex = 3;
                    gridView1.Columns["HavalehTime"].VisibleIndex = 4;
                    gridView1.Columns["FullName"].VisibleIndex = 5;
                }
                // These run after the layout restore, so a saved layout cannot show the id column
                // or change the captions.
                gridView1.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridView1.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                // A feature absent from SplashForm._Kit hides its column and blocks showing and
                // filtering it; this runs after the restore so a saved layout cannot bring it
                // back.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                // An empty header list still rebuilds the lower grid: bumping DownGridLoadNumber
                // first makes any RefreshDownGrid still waiting discard its result, and the items
                // for id -1 are loaded so the item columns exist for the setup below.
                if (ds.Tables["InvoiceItemHavalehOutDT"].Rows.Count == 0)
                {
                    gridView_Down.ViewCaption = "لیست اقلام حواله";
                    DownGridLoadNumber++;
                    DataSet dsdown = await Task.Run(() => GetDownData(-1));
                    // This path never shows the lower loading panel itself; the hide clears one
                    // left by a RefreshDownGrid call that was discarded before reaching its own
                    // hide.
                    gridView_Down.HideLoadingPanel();
                    gridControl_Down.DataSource = dsdown.Tables["InvoiceItemHavalehOutItemDT"];
                    this.gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);

                    try
                    {
                        // The lower grid uses the same saved file and defaults as RefreshDownGrid,
                        // so both paths leave it looking alike.
                        if (File.Exists(SavedDownGridViewLayoutFileName))
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                        }
                        else
                        {
                            gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                            gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                            gridView_Down.Columns["Address"].VisibleIndex = -1;
                            gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                            gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                        }


                        gridView_Down.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                        gridView_Down.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                        gridView_Down.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                        gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                        gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                        gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                        gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                        gridView_Down.Columns["Vazn"].Caption = "وزن";
                        gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                        gridView_Down.Columns["Description"].Caption = "توضیحات";
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                        gridView_Down.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                        // Id columns are hidden with VisibleIndex -1 and locked out of the column
                        // chooser and the filter.
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                        // When the feature is present, the column keeps whatever visibility the
                        // layout gave it but may be shown and filtered.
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
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
                    }
                }
                else if (GridviewListStyle == 1)
                {
                    int rfh2 = gridView1.FocusedRowHandle;
                    if (rfh2 != int.MinValue && rfh2 != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rfh2))
                    {
                        int myInvoiceTahvilId2 = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceItemHavalehOutId"));
                        if (myInvoiceTahvilId2 == 0)
                        {
                            return;
                        }
                        InvoiceItemHavalehOutDATA myInvoice = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutWithoutDetailById(myInvoiceTahvilId2);
                        if (myInvoice == null)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            // This reload starts RefreshTopGrid again without awaiting it, and the
                            // current call returns at once.
                            RefreshTopGrid(gridView1.FocusedRowHandle);
                            return;
                        }
                        RefreshDownGrid(myInvoice);
                    }
                }

                // Focus restore: a handle equal to DataRowCount moves to the last row, as after
                // New; any other handle is used as given and its row redrawn. When this changes
                // the focus, FocusedRowChanged starts another RefreshDownGrid in style 1, and
                // DownGridLoadNumber lets the later load win.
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread and reads myWhereStr at that moment.
        /// </summary>
        private DataSet GetTopData()
        {
            return m_InvoiceItemHavalehOutDA.FindDataSetTopInvoiceItemHavalehOutDTO(myWhereStr);
        }

        /// <summary>
        /// Stores the new style in software settings for every later refresh, sets the split panels
        /// to match and reloads with focus on row 0.
        /// </summary>
        private void barCheckItem_GridStyle_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!barCheckItem_GridStyle.Checked)
            {
                GridviewListStyle = 0;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
            else
            {
                GridviewListStyle = 1;
                m_SoftwareSettingDA.UpdateId("GridviewListStyle", GridviewListStyle);
                splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            }
            RefreshButtonClick(0);
        }

        /// <summary>
        /// In the split view, each focus change loads the focused header's items into the lower
        /// grid. Header id 0 is ignored, and a header no longer found shows a message and reloads
        /// the top grid keeping the focus handle. In style 0 the event does nothing, since the
        /// detail level needs no separate load.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (GridviewListStyle == 1)
            {
                int rfh = gridView1.FocusedRowHandle;
                if (rfh != int.MinValue && rfh != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rfh))
                {
                    int myInvoiceTahvilId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceItemHavalehOutId"));
                    if (myInvoiceTahvilId == 0)
                    {
                        return;
                    }
                    InvoiceItemHavalehOutDATA myInvoice = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutWithoutDetailById(myInvoiceTahvilId);
                    if (myInvoice == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshTopGrid(gridView1.FocusedRowHandle);
                        return;
                    }
                    RefreshDownGrid(myInvoice);
                }
            }
        }

        /// <summary>
        /// Loads one header's items into the lower grid. The caption shows the header number at
        /// once, and the number taken before the await lets a newer call overrule this one. After
        /// binding, the same saved-layout-or-defaults, caption, id-column and _Kit steps as the
        /// empty-list path of RefreshTopGrid are applied.
        /// </summary>
        private async void RefreshDownGrid(InvoiceItemHavalehOutDATA myInvoiceItemHavalehOut)
        {
            // The loading panel shown here is hidden only by the call that wins; a discarded call
            // leaves it to the newer one.
            gridView_Down.ShowLoadingPanel();
            gridView_Down.ViewCaption = "لیست اقلام حواله شماره  " + myInvoiceItemHavalehOut.HavalehNumber;
            // The pre-increment gives each call its own number: the first call after start takes
            // 1, the next 2, and only the holder of the latest number applies its data.
            int myDownLoadNumber = ++DownGridLoadNumber;
            DataSet dsdown = await Task.Run(() => GetDownData(myInvoiceItemHavalehOut.InvoiceItemHavalehOutId));
            // A load overtaken by a newer one is dropped, so the items match the caption.
            if (myDownLoadNumber != DownGridLoadNumber)
                return;
            gridView_Down.HideLoadingPanel();
            gridControl_Down.DataSource = dsdown.Tables["InvoiceItemHavalehOutItemDT"];
            this.gridControl_Down.ForceInitialize();
            gridView_Down.PopulateColumns(gridControl_Down.DataSource);
            try
            {
                if (File.Exists(SavedDownGridViewLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedDownGridViewLayoutFileName);
                }
                else
                {
                    gridView_Down.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView_Down.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView_Down.Columns["Address"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                    gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }


                gridView_Down.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                gridView_Down.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                gridView_Down.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                gridView_Down.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridView_Down.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridView_Down.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridView_Down.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";
                gridView_Down.Columns["Few"].Caption = "تعداد";
                gridView_Down.Columns["UOMName"].Caption = "واحد";
                gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView_Down.Columns["Vazn"].Caption = "وزن";
                gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                gridView_Down.Columns["Description"].Caption = "توضیحات";
                gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                gridView_Down.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                gridView_Down.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                gridView_Down.Columns["InvoiceItemHavalehOutId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread; RefreshTopGrid passes -1 when there are no headers.
        /// </summary>
        private DataSet GetDownData(int myInvoiceTahvilId)
        {
            return m_InvoiceItemHavalehOutDA.FindInvoiceTahvilownDTOByDapper(myInvoiceTahvilId);
        }

        /// <summary>
        /// Loads headers and items in one DataSet and binds them as a master-detail grid. The
        /// relation named MasterDetail links the tables on InvoiceItemHavalehOutId, and the level
        /// tree node of the same name gets a freshly built detail view. If either table is absent,
        /// the loading panel is hidden and nothing is bound. Layouts, captions, id columns and _Kit
        /// columns are then set for both views and focus is restored.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            DataSet ds = await Task.Run(() => GetData());
            // DataTableCollection's string indexer returns null for a table name it does not hold,
            // so this stops on a DataSet lacking either of the two tables.
            if (ds.Tables["InvoiceItemHavalehOutDT"] == null || ds.Tables["InvoiceItemHavalehOutItemDT"] == null)
            {
                gridView1.HideLoadingPanel();
                return;
            }
            DataColumn parentColumn = ds.Tables["InvoiceItemHavalehOutDT"].Columns["InvoiceItemHavalehOutId"];
            DataColumn childColumn = ds.Tables["InvoiceItemHavalehOutItemDT"].Columns["InvoiceItemHavalehOutId"];
            // The relation name must match the LevelTree key used below, because the grid finds
            // the detail view for the relation through that key.
            ds.Relations.Add("MasterDetail", parentColumn, childColumn);
            gridControl1.DataSource = ds.Tables["InvoiceItemHavalehOutDT"];
            this.gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            // The old view is kept until the node points to the new one and is disposed only then,
            // so the level never refers to a disposed view.
            DevExpress.XtraGrid.Views.Grid.GridView oldGridViewDetail = gridViewDetail;
            gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl1);
            GridLevelNode masterDetailNode = gridControl1.LevelTree.Nodes["MasterDetail"];
            if (masterDetailNode == null)
            {
                // The node is added on the first load and only re-pointed afterwards, so the level
                // tree holds a single MasterDetail node.
                gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            }
            else
            {
                masterDetailNode.LevelTemplate = gridViewDetail;
            }
            if (oldGridViewDetail != null)
            {
                oldGridViewDetail.Dispose();
            }
            gridViewDetail.ViewCaption = "لیست اقلام حواله";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            // The handlers are attached to each new view, so they run once per detail view.
            gridViewDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(GridViewDetail_CustomColumnDisplayText);
            gridViewDetail.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(GridViewDetail_CustomDrawFooterCell);
            gridViewDetail.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GridViewDetail_CustomDrawRowIndicator);
            // Detail columns are built from the item table here so their names exist before the
            // detail layout restore below.
            gridViewDetail.PopulateColumns(ds.Tables["InvoiceItemHavalehOutItemDT"]);
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.OptionsView.ShowGroupPanel = false;
            gridViewDetail.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;
            try
            {
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["HavalehNumber"].VisibleIndex = 1;
                    gridView1.Columns["HavalehDate"].VisibleIndex = 3;
                    gridView1.Columns["HavalehTime"].VisibleIndex = 4;
                    gridView1.Columns["FullName"].VisibleIndex = 5;
                }
                // The detail view is new on every load, so its layout is restored from
                // SavedGridViewDetailLayoutFileName each time; without the file the defaults hide
                // contact, unit, weight, FewBox, group and code columns.
                if (File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }
                else
                {
                    gridViewDetail.Columns["OfficeTel"].VisibleIndex = -1;
                    gridViewDetail.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridViewDetail.Columns["Address"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                gridView1.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله";
                gridView1.Columns["Description"].Caption = "توضیحات حواله";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridView1.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                gridViewDetail.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                gridViewDetail.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                gridViewDetail.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                gridViewDetail.Columns["FullName"].Caption = "نام طرف حساب فاکتور";
                gridViewDetail.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور";
                gridViewDetail.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور";
                gridViewDetail.Columns["Address"].Caption = "آدرس طرف حساب فاکتور";

                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["Vazn"].Caption = "وزن";
                gridViewDetail.Columns["FewBox"].Caption = FewBoxTitle;
                gridViewDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                gridViewDetail.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].VisibleIndex = -1;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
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
                // These _Kit tests cover both views at once: SumFewBox with FewBox and TotalVazn
                // with Vazn.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;
                // Same focus rule as RefreshTopGrid, without the RefreshRow call.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Numbers detail rows from 1 in the row indicator: handle 0 shows '1', handle 4 shows '5'.
        /// Negative handles and cells that are not row indicators keep their default text.
        /// </summary>
        private void GridViewDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }


        /// <summary>
        /// Formats every decimal cell of the detail view through FixedMyNumber; other column types
        /// keep the grid's own text, and calls with ListSourceRowIndex int.MinValue are left alone.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Prefixes each footer summary of the detail view with the label for its summary type;
        /// Custom and None get an empty prefix. The result is the prefix, a space and the value, so
        /// a Sum of 12 on a decimal column shows the Sum label followed by FixedMyNumber("12").
        /// </summary>
        private void GridViewDetail_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string prefix = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    prefix = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    prefix = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    prefix = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    prefix = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    prefix = "جمع = ";
                    break;
            }
            // A null summary value becomes empty text so the ToString below cannot fail.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string usr_value = ((e.Info.Value)).ToString();

            string value = (usr_value);
            // Only decimal columns go through FixedMyNumber; an empty value reaches it as ''.
            if (e.Column.ColumnType == typeof(decimal))
            {
                value = (m_CommonDA.FixedMyNumber(usr_value));
            }
            string displayText = string.Format("{0} {1}", prefix, (value));
            e.Info.DisplayText = displayText;
        }
        /// <summary>
        /// Runs on a worker thread; returns the header and item tables that RefreshGrid relates.
        /// </summary>
        private DataSet GetData()
        {
            return m_InvoiceItemHavalehOutDA.FindInvoiceTahvilDataSetDTO(myWhereStr);
        }
        #endregion

        /// <summary>
        /// Changes the time of the focused header after checking each of its items against the
        /// entry moment of its linked InvoiceItemHavalehIn record. The new time must not make the
        /// exit earlier than any linked entry; the first failing row, or a row whose entry record
        /// is not found, aborts with a message and nothing is saved. Only when every row passes are
        /// ChangeHavalehTime and the reload called.
        /// </summary>
        private void barButtonItem_ChangeHavalehTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (!HomePageForm.CurrentUser_Data.ChangeInvoiceItemHavalehOutTime && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int rfh = gridView1.FocusedRowHandle;
            if (rfh != int.MinValue && rfh != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rfh))
            {
                int myInvoiceTahvilId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceItemHavalehOutId"));
                // The loaded header's TheInvoiceItemHavalehOutItemGrid supplies the items checked
                // below; with no items the loop is skipped and the time is saved at once.
                InvoiceItemHavalehOutDATA myInvoice = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutSimpleById(myInvoiceTahvilId);
                if (myInvoice == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshButtonClick(gridView1.FocusedRowHandle);
                    return;
                }

                // The dialog starts from the stored HavalehTime; only OK followed by a Yes
                // confirmation goes on to the checks.
                ChangeClockOfInvoice newClockForm = new ChangeClockOfInvoice(myInvoice.HavalehTime);
                if (newClockForm.ShowDialog() == DialogResult.OK)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی ! \n\n آیا از تغییر زمان حواله انتخاب شده مطمئن هستید؟", "تائیدیه", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        for (int i = 0; i < myInvoice.TheInvoiceItemHavalehOutItemGrid.Count; i++)
                        {
                            long myInvoiceItemHavalehInItemId = myInvoice.TheInvoiceItemHavalehOutItemGrid[i].InvoiceItemHavalehInItemId;
                            // Each item's InvoiceItemHavalehInItemId fetches the linked entry
                            // record's number, date and time for the comparison.
                            InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateDTO _InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehInForCheckingInvoiceItemHavalehOutDateTimeUpdateByInvoiceItemHavalehInItemId(myInvoiceItemHavalehInItemId);
                            if (_InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nحواله ورود به انبار امانی مربوط به ردیف " + (i + 1) + " یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            DateTime SelectedHavalehDate = myInvoice.HavalehDate;
                            // NewClock is split at fixed positions: '14:05:30' gives hour 14,
                            // minute 5, second 30. Text shorter than eight characters makes
                            // Substring throw.
                            int myHour = Convert.ToInt32(newClockForm.NewClock.Substring(0, 2));
                            int myMin = Convert.ToInt32(newClockForm.NewClock.Substring(3, 2));
                            int mySecond = Convert.ToInt32(newClockForm.NewClock.Substring(6, 2));
                            // Year 1 only carries the time of day; its TimeOfDay ticks are added
                            // to the header's HavalehDate as loaded to form the exit moment.
                            DateTime myTime = new DateTime(1, 1, 1, myHour, myMin, mySecond);
                            DateTime CombinedSelectedHavalehDate = SelectedHavalehDate.AddTicks(myTime.TimeOfDay.Ticks);
                            DateTime myInvoiceItemHavalehInDate = _InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehDate;
                            // The entry time is parsed the same way from the linked record's
                            // HavalehTime and combined with its HavalehDate.
                            int myInvoiceItemHavalehInHour = Convert.ToInt32(_InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehTime.Substring(0, 2));
                            int myInvoiceItemHavalehInMin = Convert.ToInt32(_InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehTime.Substring(3, 2));
                            int myInvoiceItemHavalehInSecond = Convert.ToInt32(_InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehTime.Substring(6, 2));
                            DateTime myInvoiceItemHavalehInTime = new DateTime(1, 1, 1, myInvoiceItemHavalehInHour, myInvoiceItemHavalehInMin, myInvoiceItemHavalehInSecond);
                            DateTime CombinedInvoiceItemHavalehInTahvilDate = myInvoiceItemHavalehInDate.AddTicks(myInvoiceItemHavalehInTime.TimeOfDay.Ticks);
                            // Equal moments pass; only an exit strictly earlier than the entry is
                            // refused, and the message reports the entry number and its date
                            // converted with MiladiToShamsi.
                            if (CombinedSelectedHavalehDate < CombinedInvoiceItemHavalehInTahvilDate)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر ردیف " + (i + 1) + "\n" + "تاریخ و زمان حواله خروج از انبار امانی نمی تواند از تاریخ و زمان حواله ورود به انبار امانی کمتر باشد \n" + "حواله ورود به انبار امانی به شماره " + _InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehNumber + "\n" + "تاریخ حواله ورود به انبار امانی = " + m_CommonDA.MiladiToShamsi(_InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehDate) + "\nزمان حواله ورود به انبار امانی = " + _InvoiceItemHavalehInForCheckingInvoiceItemHavalehOutHavalehDateTimeUpdateDTO.HavalehTime);
                                return;
                            }
                        }
                        // ChangeHavalehTime receives only the header id and the NewClock text.
                        m_InvoiceItemHavalehOutDA.ChangeHavalehTime(myInvoiceTahvilId, newClockForm.NewClock);
                        // The reload keeps the focus on the changed row's handle.
                        RefreshButtonClick(rfh);
                    }
                }
            }
        }

        /// <summary>
        /// Shows popupMenu1 only for a right-click on a data row outside the empty row area;
        /// e.Point is turned into screen coordinates through gridControl1.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow && sender is GridView)
            {
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Collects the ids of the selected data rows that still exist and opens the designed
        /// preview for all of them in one modal dialog. Negative handles such as group rows are
        /// skipped, ids failing InvoiceItemHavalehOutIsValid are dropped without a message, and
        /// only a selection with no valid id produces one.
        /// </summary>
        private void barButtonItem_PrintInvoiceItemHavalehOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            List<int> lstInvoiceItemHavalehOutId = new List<int>();
            for (int rfh = 0; rfh < selectedRows.Length; rfh++)
            {
                int currentRow = selectedRows[rfh];
                if (currentRow >= 0)
                {
                    int InvoiceItemHavalehOutId = Convert.ToInt32(gridView1.GetRowCellValue(currentRow, "InvoiceItemHavalehOutId"));
                    if (m_InvoiceItemHavalehOutDA.InvoiceItemHavalehOutIsValid(InvoiceItemHavalehOutId))
                    {
                        lstInvoiceItemHavalehOutId.Add(InvoiceItemHavalehOutId);
                    }
                }
            }
            if (lstInvoiceItemHavalehOutId.Count > 0)
            {
                InvoiceItemHavalehOut_PreviewReport frm = new InvoiceItemHavalehOut_PreviewReport(lstInvoiceItemHavalehOutId);
                frm.ShowDialog();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ حواله خروج معتبری انتخاب نشده است");
            }
        }

        /// <summary>
        /// Opens the attachment form on the focused header's current attachments, stamps the header
        /// id on each loaded attachment, then inserts the form's
        /// myInvoiceItemHavalehOutAttachmentList for that header. The dialog result is not checked,
        /// so Insert runs however the form is closed.
        /// </summary>
        private void barButtonItem_InvoiceItemHavalehOutAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.AttachmentInvoiceItemHavalehOut && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int rfh = gridView1.FocusedRowHandle;
            if (rfh != int.MinValue && rfh != DevExpress.XtraGrid.GridControl.InvalidRowHandle && gridView1.IsDataRow(rfh))
            {
                int myInvoiceTahvilId = Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "InvoiceItemHavalehOutId"));
                InvoiceItemHavalehOutDATA myInvoice = m_InvoiceItemHavalehOutDA.GetInvoiceItemHavalehOutSimpleById(myInvoiceTahvilId);
                if (myInvoice == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "حواله مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshButtonClick(gridView1.FocusedRowHandle);
                    return;
                }
                InvoiceItemHavalehOutAttachmentForm frm = new InvoiceItemHavalehOutAttachmentForm(myInvoice.TheInvoiceItemHavalehOutAttachment);
                frm.ShowDialog();
                for (int i = 0; i < myInvoice.TheInvoiceItemHavalehOutAttachment.Count; i++)
                {
                    myInvoice.TheInvoiceItemHavalehOutAttachment[i].InvoiceItemHavalehOutId = myInvoice.InvoiceItemHavalehOutId;
                }
                m_InvoiceItemHavalehOutAttachmentDA.Insert(myInvoice.InvoiceItemHavalehOutId, frm.myInvoiceItemHavalehOutAttachmentList);
            }
        }
        #region New
        /// <summary>
        /// Loads the flat list, whose rows carry both header and item columns, into gridView1 using
        /// the Listi layout file. Without that file the defaults hide contact, audit, unit, weight,
        /// FewBox, group and code columns; the three id columns are always hidden, and _Kit hides
        /// the Vazn, FewBox and ProductFanniCode columns when those features are absent. Focus is
        /// restored as in RefreshTopGrid.
        /// </summary>
        private async void RefreshGridListi(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            DataSet ds = await Task.Run(() => GetDataListi());
            gridView1.HideLoadingPanel();
            // The table name InvoiceItemHavalehOutListiDT must match the one
            // FindListiDataSetInvoiceItemHavalehOutDTO returns; any other name makes the indexer
            // return null and binds nothing.
            gridControl1.DataSource = ds.Tables["InvoiceItemHavalehOutListiDT"];
            this.gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                if (File.Exists(SavedListiGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedListiGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["OfficeTel"].VisibleIndex = -1;
                    gridView1.Columns["Address"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUser"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateDate"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTime"].VisibleIndex = -1;
                    gridView1.Columns["OfficeMobile"].VisibleIndex = -1;
                    gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["FewBox"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                }
                gridView1.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehOutId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["FullName"].Caption = "نام طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeTel"].Caption = "تلفن طرف حساب فاکتور فروش";
                gridView1.Columns["OfficeMobile"].Caption = "موبایل طرف حساب فاکتور فروش";
                gridView1.Columns["Address"].Caption = "آدرس طرف حساب فاکتور فروش";
                gridView1.Columns["UserName"].Caption = "نام کاربر صادرکننده حواله";
                gridView1.Columns["HavalehNumber"].Caption = "شماره حواله خروج";
                gridView1.Columns["HavalehDate"].Caption = "تاریخ حواله خروج";
                gridView1.Columns["HavalehTime"].Caption = "زمان حواله خروج";
                gridView1.Columns["Description"].Caption = "توضیحات حواله خروج";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["TahvilGirandeh"].Caption = "نام تحویل گیرنده";
                gridView1.Columns["TahvilGirandehMobile"].Caption = "موبایل تحویل گیرنده";
                gridView1.Columns["LastUpdateByUser"].Caption = "آخرین کاربر اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                gridView1.Columns["HavalehInNumber"].Caption = "شماره حواله ورود";
                gridView1.Columns["HavalehInDate"].Caption = "تاریخ حواله ورود";
                gridView1.Columns["HavalehInTime"].Caption = "زمان حواله ورود";
                gridView1.Columns["Few"].Caption = "تعداد";
                gridView1.Columns["UOMName"].Caption = "واحد";
                gridView1.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridView1.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridView1.Columns["Vazn"].Caption = "وزن";
                gridView1.Columns["FewBox"].Caption = FewBoxTitle;
                gridView1.Columns["RowDescription"].Caption = "توضیحات سطری";
                gridView1.Columns["AnbarAmani"].Caption = "نام انبار امانی";
                gridView1.Columns["AnbarName"].Caption = "نام انبار فروش";
                gridView1.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridView1.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridView1.Columns["ProductCode"].Caption = "کد کالا";
                gridView1.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridView1.Columns["ProductName"].Caption = "نام کالا";
                gridView1.Columns["FewDarInvoiceItemHavalehInItem"].Caption = "تعداد در حواله ورود";
                gridView1.Columns["UOMNameDarInvoiceItemHavalehInItem"].Caption = "نام واحد در حواله ورود";

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Vazn"].VisibleIndex = -1;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FewBox"].Visible = false;
                    gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                gridView1.IndicatorWidth = myGridIndicatorWidth;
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
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }
        /// <summary>
        /// Runs on a worker thread and reads myWhereStr at that moment.
        /// </summary>
        private DataSet GetDataListi()
        {
            return m_InvoiceItemHavalehOutDA.FindListiDataSetInvoiceItemHavalehOutDTO(myWhereStr);
        }
        #endregion

        /// <summary>
        /// Disposes the designer components, popupMenu1 among them, when disposing is true, then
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup: builds the filter dock panel, the popup menu and three extra bar items,
        /// and wires the handlers used above, including Load, FormClosed, KeyDown,
        /// FocusedRowChanged and PopupMenuShowing. The radio group's five items are in the order
        /// RefreshButtonClick's cases expect, gridView1 allows multi-select for Delete and Print,
        /// and Ctrl+T and Ctrl+P trigger the time change and the print items. checkEdit_ShowListi
        /// has no change handler, so flat mode takes effect on the next refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceItemHavalehOutList));
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lookUpEdit_Customer = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_Customer = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_Date = new DevExpress.XtraEditors.GroupControl();
            this.dateEdit_Bishtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Kamtar = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mosavi = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit_Mabayn1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl_SanadDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_Mabayn2 = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup_Date = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton_RefreshList = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_ChangeHavalehTime = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PrintInvoiceItemHavalehOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_InvoiceItemHavalehOutAttachment = new DevExpress.XtraBars.BarButtonItem();
            this.checkEdit_ShowListi = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).BeginInit();
            this.groupControl_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_ChangeHavalehTime,
            this.barButtonItem_PrintInvoiceItemHavalehOut,
            this.barButtonItem_InvoiceItemHavalehOutAttachment});
            this.barManager1.MaxItemId = 26;
            // 
            // ToolBar
            // 
            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_New
            // 
            this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barSubItem_Sayer
            // 
            this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_InvoiceItemHavalehOutAttachment)});
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 542);
            this.panelControl_Bottom.Size = new System.Drawing.Size(596, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            // 
            // dockManager1
            // 
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : چهار شنبه  1403/10/05";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Filter
            // 
            this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // MainMenu
            // 
            this.MainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            // 
            // barButtonItem_ExportToPDF
            // 
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            this.barButtonItem_ExportToPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportToPDF_ItemClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(588, 251);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            this.barCheckItem_GridStyle.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.barCheckItem_GridStyle.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_GridStyle_CheckedChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.Size = new System.Drawing.Size(596, 495);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(588, 227);
            // 
            // gridView_Down
            // 
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_Down.OptionsPrint.PrintDetails = true;
            this.gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupPanel = false;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("0eec6d23-666b-4c3e-aca5-21d512769cb7");
            this.dockPanel1.Location = new System.Drawing.Point(596, 47);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(300, 200);
            this.dockPanel1.Size = new System.Drawing.Size(300, 548);
            this.dockPanel1.Text = "فیلترگزاری";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkEdit_ShowListi);
            this.dockPanel1_Container.Controls.Add(this.lookUpEdit_Customer);
            this.dockPanel1_Container.Controls.Add(this.checkEdit_Customer);
            this.dockPanel1_Container.Controls.Add(this.groupControl_Date);
            this.dockPanel1_Container.Controls.Add(this.simpleButton_RefreshList);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(291, 521);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lookUpEdit_Customer
            // 
            this.lookUpEdit_Customer.Location = new System.Drawing.Point(12, 210);
            this.lookUpEdit_Customer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lookUpEdit_Customer.Name = "lookUpEdit_Customer";
            this.lookUpEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.lookUpEdit_Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit_Customer.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpEdit_Customer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_Customer.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lookUpEdit_Customer.Size = new System.Drawing.Size(268, 20);
            this.lookUpEdit_Customer.TabIndex = 218;
            this.lookUpEdit_Customer.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpEdit_Customer_QueryPopUp);
            // 
            // checkEdit_Customer
            // 
            this.checkEdit_Customer.Location = new System.Drawing.Point(180, 189);
            this.checkEdit_Customer.MenuManager = this.barManager1;
            this.checkEdit_Customer.Name = "checkEdit_Customer";
            this.checkEdit_Customer.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_Customer.Properties.AutoWidth = true;
            this.checkEdit_Customer.Properties.Caption = "طرف حساب خاص";
            this.checkEdit_Customer.Size = new System.Drawing.Size(104, 19);
            this.checkEdit_Customer.TabIndex = 217;
            this.checkEdit_Customer.CheckedChanged += new System.EventHandler(this.checkEdit_Customer_CheckedChanged);
            // 
            // groupControl_Date
            // 
            this.groupControl_Date.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.Appearance.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Date.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Date.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl_Date.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl_Date.Controls.Add(this.dateEdit_Bishtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Kamtar);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mosavi);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn1);
            this.groupControl_Date.Controls.Add(this.labelControl_SanadDate);
            this.groupControl_Date.Controls.Add(this.dateEdit_Mabayn2);
            this.groupControl_Date.Controls.Add(this.radioGroup_Date);
            this.groupControl_Date.Location = new System.Drawing.Point(12, 2);
            this.groupControl_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl_Date.Name = "groupControl_Date";
            this.groupControl_Date.Size = new System.Drawing.Size(272, 184);
            this.groupControl_Date.TabIndex = 215;
            this.groupControl_Date.Text = "محدوده تاریخ";
            // 
            // dateEdit_Bishtar
            // 
            this.dateEdit_Bishtar.EditValue = null;
            this.dateEdit_Bishtar.Location = new System.Drawing.Point(107, 95);
            this.dateEdit_Bishtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Bishtar.Name = "dateEdit_Bishtar";
            this.dateEdit_Bishtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Bishtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Bishtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Bishtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Bishtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Bishtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Bishtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Bishtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Bishtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Bishtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Bishtar.TabIndex = 40;
            // 
            // dateEdit_Kamtar
            // 
            this.dateEdit_Kamtar.EditValue = null;
            this.dateEdit_Kamtar.Location = new System.Drawing.Point(107, 64);
            this.dateEdit_Kamtar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Kamtar.Name = "dateEdit_Kamtar";
            this.dateEdit_Kamtar.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Kamtar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Kamtar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Kamtar.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Kamtar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.EditFormat.FormatString = "";
            this.dateEdit_Kamtar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Kamtar.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Kamtar.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Kamtar.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Kamtar.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Kamtar.TabIndex = 39;
            // 
            // dateEdit_Mosavi
            // 
            this.dateEdit_Mosavi.EditValue = null;
            this.dateEdit_Mosavi.Location = new System.Drawing.Point(107, 32);
            this.dateEdit_Mosavi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mosavi.Name = "dateEdit_Mosavi";
            this.dateEdit_Mosavi.Parmida_ActivePlusMultiKeys = true;
            this.dateEdit_Mosavi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_Mosavi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateEdit_Mosavi.Properties.Appearance.Options.UseFont = true;
            this.dateEdit_Mosavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.EditFormat.FormatString = "";
            this.dateEdit_Mosavi.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEdit_Mosavi.Properties.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateEdit_Mosavi.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mosavi.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mosavi.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mosavi.TabIndex = 38;
            // 
            // dateEdit_Mabayn1
            // 
            this.dateEdit_Mabayn1.EditValue = null;
            this.dateEdit_Mabayn1.Location = new System.Drawing.Point(107, 125);
            this.dateEdit_Mabayn1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn1.Name = "dateEdit_Mabayn1";
            this.dateEdit_Mabayn1.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn1.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn1.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn1.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn1.TabIndex = 34;
            // 
            // labelControl_SanadDate
            // 
            this.labelControl_SanadDate.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.labelControl_SanadDate.Appearance.Options.UseFont = true;
            this.labelControl_SanadDate.Location = new System.Drawing.Point(98, 128);
            this.labelControl_SanadDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl_SanadDate.Name = "labelControl_SanadDate";
            this.labelControl_SanadDate.Size = new System.Drawing.Size(5, 13);
            this.labelControl_SanadDate.TabIndex = 36;
            this.labelControl_SanadDate.Text = "و";
            // 
            // dateEdit_Mabayn2
            // 
            this.dateEdit_Mabayn2.EditValue = null;
            this.dateEdit_Mabayn2.Location = new System.Drawing.Point(7, 125);
            this.dateEdit_Mabayn2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateEdit_Mabayn2.Name = "dateEdit_Mabayn2";
            this.dateEdit_Mabayn2.Parmida_ActivePlusMultiKeys = true;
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
            this.dateEdit_Mabayn2.Properties.Parmida_CheckDateOnLeave = true;
            this.dateEdit_Mabayn2.Properties.Parmida_CheckEmptyFillDateOnEnter = true;
            this.dateEdit_Mabayn2.Size = new System.Drawing.Size(86, 20);
            this.dateEdit_Mabayn2.TabIndex = 35;
            // 
            // radioGroup_Date
            // 
            this.radioGroup_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup_Date.Location = new System.Drawing.Point(2, 20);
            this.radioGroup_Date.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioGroup_Date.Name = "radioGroup_Date";
            this.radioGroup_Date.Parmida_ActivePlusMultiKeys = false;
            this.radioGroup_Date.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroup_Date.Properties.Appearance.Options.UseFont = true;
            this.radioGroup_Date.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مساوی"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "کمتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "بیشتر از"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "مابین"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "همه")});
            this.radioGroup_Date.Size = new System.Drawing.Size(268, 162);
            this.radioGroup_Date.TabIndex = 37;
            this.radioGroup_Date.SelectedIndexChanged += new System.EventHandler(this.radioGroup_Date_SelectedIndexChanged);
            // 
            // simpleButton_RefreshList
            // 
            this.simpleButton_RefreshList.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton_RefreshList.Appearance.Options.UseFont = true;
            this.simpleButton_RefreshList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_RefreshList.ImageOptions.Image")));
            this.simpleButton_RefreshList.Location = new System.Drawing.Point(19, 258);
            this.simpleButton_RefreshList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.simpleButton_RefreshList.Name = "simpleButton_RefreshList";
            this.simpleButton_RefreshList.Size = new System.Drawing.Size(269, 44);
            this.simpleButton_RefreshList.TabIndex = 216;
            this.simpleButton_RefreshList.Text = "نوسازی لیست  F5";
            this.simpleButton_RefreshList.Click += new System.EventHandler(this.simpleButton_RefreshList_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ChangeHavalehTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_PrintInvoiceItemHavalehOut)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_ChangeHavalehTime
            // 
            this.barButtonItem_ChangeHavalehTime.Caption = "تغییر زمان حواله";
            this.barButtonItem_ChangeHavalehTime.Id = 23;
            this.barButtonItem_ChangeHavalehTime.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ChangeHavalehTime.ImageOptions.Image")));
            this.barButtonItem_ChangeHavalehTime.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.barButtonItem_ChangeHavalehTime.Name = "barButtonItem_ChangeHavalehTime";
            this.barButtonItem_ChangeHavalehTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ChangeHavalehTime_ItemClick);
            // 
            // barButtonItem_PrintInvoiceItemHavalehOut
            // 
            this.barButtonItem_PrintInvoiceItemHavalehOut.Caption = "پیش نمایش طراحی شده حواله (های) خروج از انبار امانی";
            this.barButtonItem_PrintInvoiceItemHavalehOut.Id = 24;
            this.barButtonItem_PrintInvoiceItemHavalehOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PrintInvoiceItemHavalehOut.ImageOptions.Image")));
            this.barButtonItem_PrintInvoiceItemHavalehOut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem_PrintInvoiceItemHavalehOut.Name = "barButtonItem_PrintInvoiceItemHavalehOut";
            this.barButtonItem_PrintInvoiceItemHavalehOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_PrintInvoiceItemHavalehOut_ItemClick);
            // 
            // barButtonItem_InvoiceItemHavalehOutAttachment
            // 
            this.barButtonItem_InvoiceItemHavalehOutAttachment.Caption = "پیوست حواله";
            this.barButtonItem_InvoiceItemHavalehOutAttachment.Id = 25;
            this.barButtonItem_InvoiceItemHavalehOutAttachment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_InvoiceItemHavalehOutAttachment.ImageOptions.Image")));
            this.barButtonItem_InvoiceItemHavalehOutAttachment.Name = "barButtonItem_InvoiceItemHavalehOutAttachment";
            this.barButtonItem_InvoiceItemHavalehOutAttachment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_InvoiceItemHavalehOutAttachment_ItemClick);
            // 
            // checkEdit_ShowListi
            // 
            this.checkEdit_ShowListi.Location = new System.Drawing.Point(160, 234);
            this.checkEdit_ShowListi.MenuManager = this.barManager1;
            this.checkEdit_ShowListi.Name = "checkEdit_ShowListi";
            this.checkEdit_ShowListi.Parmida_ActivePlusMultiKeys = false;
            this.checkEdit_ShowListi.Properties.AutoWidth = true;
            this.checkEdit_ShowListi.Properties.Caption = "نمایش بصورت لیستی";
            this.checkEdit_ShowListi.Size = new System.Drawing.Size(122, 19);
            this.checkEdit_ShowListi.TabIndex = 219;
            // 
            // InvoiceItemHavalehOutList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 638);
            this.Controls.Add(this.dockPanel1);
            this.Name = "InvoiceItemHavalehOutList";
            this.Text = "InvoiceItemHavalehOutList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceItemHavalehOutList_FormClosed);
            this.Load += new System.EventHandler(this.InvoiceItemHavalehOutList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceItemHavalehOutList_KeyDown);
            this.Controls.SetChildIndex(this.dockPanel1, 0);
            this.Controls.SetChildIndex(this.panelControl_Bottom, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Date)).EndInit();
            this.groupControl_Date.ResumeLayout(false);
            this.groupControl_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Bishtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Kamtar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mosavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Mabayn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowListi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
