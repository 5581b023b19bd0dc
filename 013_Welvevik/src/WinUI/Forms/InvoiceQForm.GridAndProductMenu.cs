/*
 * Sets up the invoice form's screens from three sources: feature names in SplashForm._Kit, global
 * settings read through m_SoftwareSettingDA, and per-computer settings read through
 * m_MyPcDefaultDA keyed by the trimmed, lowercased host name. SetGridInvoiceForm decides which
 * item-grid columns the user can see, which are read-only, what some of them are called and how
 * wide the row indicator is. loadProductMenu shows or hides the product menu dock panel, restores
 * its splitter, applies the tab header fonts and builds one tab per active menu category linked to
 * this computer. PrepareForm removes toolbar items by HomePageForm.TAG_CODE, by feature and by
 * NewMode, and presets the print check boxes and _EshantionText.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using NewDLL;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Windows.Forms;
using Screen = System.Windows.Forms.Screen;
using System.ComponentModel;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Configures gridView1 and assumes each column named in a Columns[...] lookup already
        /// exists. A column is hidden for good by three settings together: Visible false takes it
        /// off the grid, AllowShowHide false keeps it out of the column chooser, and AllowFilter
        /// false removes it from filtering, so the user cannot bring it back. Identifier and cost
        /// columns are always hidden this way, others only when a feature is missing from the kit
        /// or for some TAG_CODE values. FewInUOM, BaseUOMName, TotalPrice and the two group-name
        /// columns stay visible but are made read-only and unfocusable, so keyboard navigation
        /// skips them. Sorting is cleared first, so rows show in their bound order.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            ((ColumnView)gridView1).ClearSorting();

            // Without ProductSerial in the kit the master-detail expansion is turned off, so rows
            // show no detail level; the serial columns themselves are hidden further down under
            // the same check.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
                gridView1.OptionsDetail.EnableMasterViewMode = false;

            ((ColumnView)gridView1).Columns["InvoiceItemId"].Visible = false;
            ((ColumnView)gridView1).Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
            ((ColumnView)gridView1).Columns["ProductName"].Visible = false;
            ((ColumnView)gridView1).Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["ProductName"].OptionsFilter.AllowFilter = false;
            ((ColumnView)gridView1).Columns["ProductId"].Visible = false;
            ((ColumnView)gridView1).Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["ProductId"].OptionsFilter.AllowFilter = false;
            ((ColumnView)gridView1).Columns["BaseUOMId"].Visible = false;
            ((ColumnView)gridView1).Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            
            ((ColumnView)gridView1).Columns["AvePurchasePrice"].Visible = false;
            ((ColumnView)gridView1).Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            ((ColumnView)gridView1).Columns["PhiTolidKonandeh"].Visible = false;
            ((ColumnView)gridView1).Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            ((ColumnView)gridView1).Columns["TolidKonandehSoodPercent"].Visible = false;
            ((ColumnView)gridView1).Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            ((ColumnView)gridView1).Columns["KhordehForoshiSoodPercent"].Visible = false;
            ((ColumnView)gridView1).Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

            // Arz, Tool and ProductArea form one group that is hidden together when ProductArea is
            // missing from the kit.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                ((ColumnView)gridView1).Columns["Arz"].Visible = false;
                ((ColumnView)gridView1).Columns["Arz"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["Arz"].OptionsFilter.AllowFilter = false;

                ((ColumnView)gridView1).Columns["Tool"].Visible = false;
                ((ColumnView)gridView1).Columns["Tool"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["Tool"].OptionsFilter.AllowFilter = false;

                ((ColumnView)gridView1).Columns["ProductArea"].Visible = false;
                ((ColumnView)gridView1).Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["ProductArea"].OptionsFilter.AllowFilter = false;
            }
            // With FewBox in the kit the column stays and takes its caption from the FewBoxTitle
            // setting; without it the column is hidden like the others.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                ((ColumnView)gridView1).Columns["FewBox"].Visible = false;
                ((ColumnView)gridView1).Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string FewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");

                // A blank or whitespace-only setting falls back to the built-in caption, so the
                // column never shows an empty header.
                if (FewBoxTitle.Trim() == "")
                    FewBoxTitle = "تعداد جعبه";

                ((ColumnView)gridView1).Columns["FewBox"].Caption = FewBoxTitle;
            }

            ((ColumnView)gridView1).Columns["Vazn"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["Vazn"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["Vazn"].OptionsColumn.ReadOnly = true;
            // Vazn was made read-only and unfocusable just above, so even when shown it is
            // display-only; here it is also hidden when the kit lacks Vazn.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                ((ColumnView)gridView1).Columns["Vazn"].Visible = false;
                ((ColumnView)gridView1).Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // Renaming the Few column is opt-in; when RenameFewInvoice is false the column keeps
            // its existing caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string strCaption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                // Text that is empty after trimming falls back to the built-in caption, as with
                // FewBoxTitle above.
                if (strCaption.Trim() == "")
                    strCaption = "تعداد";

                ((ColumnView)gridView1).Columns["Few"].Caption = strCaption;
            }

            // Both SearchByProductSerial and ProductSerial are hidden when ProductSerial is
            // missing, matching the master-view switch at the top of the method.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                ((ColumnView)gridView1).Columns["SearchByProductSerial"].Visible = false;
                ((ColumnView)gridView1).Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;


                ((ColumnView)gridView1).Columns["ProductSerial"].Visible = false;
                ((ColumnView)gridView1).Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
            }
            // ProductFanniCode is shown only when a kit entry of the same name is present.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                ((ColumnView)gridView1).Columns["ProductFanniCode"].Visible = false;
                ((ColumnView)gridView1).Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            ((ColumnView)gridView1).Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            ((ColumnView)gridView1).Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;
            ((ColumnView)gridView1).Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["TotalPrice"].OptionsColumn.ReadOnly = true;
            ((ColumnView)gridView1).Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            ((ColumnView)gridView1).Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            ((ColumnView)gridView1).Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            ((ColumnView)gridView1).Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            ((ColumnView)gridView1).Columns["PurchasePrice"].Visible = false;
            ((ColumnView)gridView1).Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            ((ColumnView)gridView1).Columns["AvePurchasePrice"].Visible = false;
            ((ColumnView)gridView1).Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            ((ColumnView)gridView1).Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // For TAG_CODE 10, 11, 20 and 21 the AnbarId, FewInUOM and UOMId columns are hidden as
            // well; PrepareForm removes its largest set of toolbar items for the same four codes.
            if (HomePageForm.TAG_CODE == "10" || HomePageForm.TAG_CODE == "11" || HomePageForm.TAG_CODE == "20" || HomePageForm.TAG_CODE == "21")
            {
                ((ColumnView)gridView1).Columns["AnbarId"].Visible = false;
                ((ColumnView)gridView1).Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)gridView1).Columns["FewInUOM"].Visible = false;
                ((ColumnView)gridView1).Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                ((ColumnView)gridView1).Columns["UOMId"].Visible = false;
                ((ColumnView)gridView1).Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)gridView1).Columns["UOMId"].OptionsFilter.AllowFilter = false;
            }

            // One indicator width from the myGridIndicatorWidth setting is shared by the item
            // grid, the product lookup's dropdown view and the product-code popup grid, so the row
            // indicators line up across all three.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");

            gridView1.IndicatorWidth = myGridIndicatorWidth;
            ((RepositoryItemGridLookUpEditBase)repositoryItemGridLookUpEdit_Product_AnbarId).View.IndicatorWidth = myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = myGridIndicatorWidth;
            // The popup grid takes the main grid's row and selected-row Font objects as they are
            // at this moment, so products look the same in both; a later change that assigns new
            // fonts to gridView1 is not followed.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;

            // For an existing invoice focus is moved to the handle equal to DataRowCount, just
            // past the last data row, and then back to row 0, selecting at each step, so the first
            // item ends up focused and selected. With no rows DataRowCount is 0 and both steps
            // target handle 0.
            if (!NewMode)
            {
                ((ColumnView)gridView1).FocusedRowHandle = ((BaseView)gridView1).DataRowCount;
                ((ColumnView)gridView1).SelectRow(((ColumnView)gridView1).FocusedRowHandle);
                ((ColumnView)gridView1).FocusedRowHandle = 0;
                ((ColumnView)gridView1).SelectRow(((ColumnView)gridView1).FocusedRowHandle);
            }
        }
        /// <summary>
        /// Builds the product menu dock panel for this computer. Every per-computer value is looked
        /// up by the host name trimmed and lowercased, so a name that differs only in case maps to
        /// the same settings. Font and category loading share one try block whose catch ignores
        /// every exception, so a failure there leaves the panel with whatever was applied before it
        /// and shows no message.
        /// </summary>
        private void loadProductMenu()
        {
            // The dock manager is forced to finish initialization before the panel's Visibility is
            // changed, so the change applies to a fully set-up panel.
            dockManager1.ForceInitialize();

            // When UseMenuInRestInvoice is off for this computer the panel is hidden and the
            // method returns, so fonts, splitter and category tabs keep their designer state.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }

            // The stored string picks the docking mode; only the exact, case-sensitive values
            // Visible and AutoHide are recognised.
            string dockPanel_ProductMenuVisibility = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");

            switch (dockPanel_ProductMenuVisibility)
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                // Any other value, including an empty one, shows the panel, so a computer with no
                // saved choice still sees the menu.
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
            }

            // The saved splitter position is applied only when positive. For example a stored 350
            // sets SplitterPosition to 350, while 0 or a negative value leaves the current
            // position unchanged.
            int Splitter = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "InvoiceQForm_productMenu_SplitterPosition");


            if (Splitter > 0)
                splitContainerControl_ProductMenu.SplitterPosition = Splitter;


            try
            {
                // The category tab font is built from three separate settings: size, name and
                // style text.
                int xtraTabControl_CategorySize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string xtraTabControl_CategoryName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string xtraTabControl_CategoryStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");

                // An empty font name resets all three values to Tahoma, Bold and 12, discarding
                // any stored size and style, so the name alone decides whether the stored font
                // counts as configured.
                if (xtraTabControl_CategoryName.ToString().Trim() == "")
                {
                    xtraTabControl_CategoryName = "Tahoma";
                    xtraTabControl_CategoryStyle = "Bold";
                    xtraTabControl_CategorySize = 12;
                }
                // A set name with a size of zero or less keeps its name and style but uses size
                // 12.
                if (xtraTabControl_CategorySize <= 0)
                    xtraTabControl_CategorySize = 12;

                // The style text is matched by substring, case-insensitively. bold and regular
                // each replace the whole style, with regular checked second so it wins when both
                // appear; italic, strikeout and underline are then added as flags. For example
                // Bold Italic gives Bold | Italic, Regular Bold Italic gives Regular | Italic, and
                // text matching none of the words gives Regular.
                FontStyle xtraTabControl_CategoryStyleApply = FontStyle.Regular;
                if (xtraTabControl_CategoryStyle.ToLower().IndexOf("bold") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = FontStyle.Bold;
                }
                if (xtraTabControl_CategoryStyle.ToLower().IndexOf("regular") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = FontStyle.Regular;
                }

                if (xtraTabControl_CategoryStyle.ToLower().IndexOf("italic") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Italic;
                }
                if (xtraTabControl_CategoryStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Strikeout;
                }
                if (xtraTabControl_CategoryStyle.ToLower().IndexOf("underline") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Underline;
                }

                // A size of zero or less was set to 12 above. A font name the system cannot
                // resolve makes this constructor fail or substitute a font. A throw skips the rest
                // of the block, including the category tabs.
                Font font = new Font(xtraTabControl_CategoryName, xtraTabControl_CategorySize, xtraTabControl_CategoryStyleApply);

                // This font goes only to the tab headers of xtraTabControl_Category.
                xtraTabControl_Category.AppearancePage.Header.Font = font;

                // The xtraTabControl_Sarbarg header font follows the same rules: empty name means
                // Tahoma Bold 12, a size of zero or less means 12, and the style words are parsed
                // in the same order.
                int xtraTabControl_SarbargSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string xtraTabControl_SarbargName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string xtraTabControl_SarbargStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");

                if (xtraTabControl_SarbargName.ToString().Trim() == "")
                {
                    xtraTabControl_SarbargName = "Tahoma";
                    xtraTabControl_SarbargStyle = "Bold";
                    xtraTabControl_SarbargSize = 12;
                }
                if (xtraTabControl_SarbargSize <= 0)
                    xtraTabControl_SarbargSize = 12;

                // The style variable from the category font is reused and reset to Regular here,
                // so nothing of the category style carries over.
                xtraTabControl_CategoryStyleApply = FontStyle.Regular;
                if (xtraTabControl_SarbargStyle.ToLower().IndexOf("bold") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = FontStyle.Bold;
                }
                if (xtraTabControl_SarbargStyle.ToLower().IndexOf("regular") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = FontStyle.Regular;
                }

                if (xtraTabControl_SarbargStyle.ToLower().IndexOf("italic") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Italic;
                }
                if (xtraTabControl_SarbargStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Strikeout;
                }
                if (xtraTabControl_SarbargStyle.ToLower().IndexOf("underline") >= 0)
                {
                    xtraTabControl_CategoryStyleApply = xtraTabControl_CategoryStyleApply | FontStyle.Underline;
                }

                font = new Font(xtraTabControl_SarbargName, xtraTabControl_SarbargSize, xtraTabControl_CategoryStyleApply);

                xtraTabControl_Sarbarg.AppearancePage.Header.Font = font;


                // Categories are read through a new data-access object each time the menu is
                // loaded.
                PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();

                IList<PPC_ProductMenuCategoryDTO> PPC_ProductMenuCategoryDTOList = null;

                // The filter keeps only active categories whose PcName equals this computer's name
                // and orders them by CategoryOrder, which fixes the tab order. The host name is
                // written into the SQL text with each single quote doubled, so a quote inside the
                // name stays part of the string literal.
                PPC_ProductMenuCategoryDTOList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                // Existing pages are removed before rebuilding, so loading again does not
                // duplicate tabs.
                xtraTabControl_Category.TabPages.Clear();

                // One page is created per returned category, added in query order.
                for (int j = 0; j < PPC_ProductMenuCategoryDTOList.Count; j++)
                {
                    DevExpress.XtraTab.XtraTabPage myxtraTabPage = new DevExpress.XtraTab.XtraTabPage();

                    myxtraTabPage.Text = PPC_ProductMenuCategoryDTOList[j].CategoryName;

                    // The page Name holds the category id as text while Text shows the category
                    // name, so each page carries the id of the category it stands for.
                    myxtraTabPage.Name = PPC_ProductMenuCategoryDTOList[j].PPC_ProductMenuCategoryId.ToString();
                    // AutoScroll gives the page scroll bars when its contents outgrow it.
                    myxtraTabPage.AutoScroll = true;

                    xtraTabControl_Category.TabPages.Add(myxtraTabPage);
                }

                // The first tab is selected only when at least one exists; with none,
                // SelectedTabPage is left as it is.
                if (xtraTabControl_Category.TabPages.Count > 0)
                {
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                }

                // With exactly one category the tab strip is hidden, since a single tab offers no
                // choice. This method never sets Visible back to true, so a strip hidden here
                // stays hidden on a later reload in the same form.
                if (xtraTabControl_Category.TabPages.Count == 1)
                    xtraTabControl_Category.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adjusts the toolbar and a few controls for the invoice kind in HomePageForm.TAG_CODE,
        /// the feature kit and NewMode. Items are removed by setting Visibility to Never and
        /// Enabled to false together, so a hidden item is also unusable; header items are only
        /// hidden. Codes not listed in the switch keep every item.
        /// </summary>
        private void PrepareForm()
        {
            // The print check boxes are only turned on here, from AutoPrintMasrafi and
            // AutoInvoiceQHavalehPrint; a false flag leaves each box as it already was.
            if (AutoPrintMasrafi)
                checkEdit_PrintInvoice.Checked = true;

            if (AutoInvoiceQHavalehPrint)
                checkEdit_PrintHavaleh.Checked = true;

            switch (HomePageForm.TAG_CODE)
            {
                // Codes 10, 11, 20 and 21 lose the most: barSubItem_EstelamPrice and its four
                // entries, both barcode prints, SelectVaseteh, DefineInOtherAnbar and every
                // restore and import source. These are the same codes for which SetGridInvoiceForm
                // hides the AnbarId, FewInUOM and UOMId columns.
                case "10":
                case "11":
                case "20":
                case "21":
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;

                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;

                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;

                    barButtonItem_EstelamPriceFCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;

                    barButtonItem_EstelamPriceKCustomer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;

                    barButtonItem_PrintBarcode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcode.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_SelectVaseteh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_SelectVaseteh.Enabled = false;

                    barButtonItem_DefineInOtherAnbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_DefineInOtherAnbar.Enabled = false;


                    barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;

                    barHeaderItem_FromInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceF.Enabled = false;
                    barButtonItem_RestoreFromInvoiceY.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceY.Enabled = false;
                    barButtonItem_RestoreFromInvoiceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceK.Enabled = false;
                    barButtonItem_RestoreFromInvoiceX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceX.Enabled = false;
                    barButtonItem_RestoreFromInvoiceZ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                    barButtonItem_RestoreFromInvoiceQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceQ.Enabled = false;

                    barHeaderItem_RestoreFromFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromExcellFile.Enabled = false;

                    barHeaderItem_Memory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;

                // Codes 12 and 22 keep the EstelamPrice items, barButtonItem_PrintBarcode,
                // SelectVaseteh and DefineInOtherAnbar, but lose every restore and import source
                // and the list barcode print.
                case "12":
                case "22":
                    barSubItem_RestoreFrom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_RestoreFrom.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barHeaderItem_FromInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceF.Enabled = false;
                    barButtonItem_RestoreFromInvoiceY.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceY.Enabled = false;
                    barButtonItem_RestoreFromInvoiceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceK.Enabled = false;
                    barButtonItem_RestoreFromInvoiceX.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceX.Enabled = false;
                    barButtonItem_RestoreFromInvoiceZ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceZ.Enabled = false;
                    barButtonItem_RestoreFromInvoiceQ.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromInvoiceQ.Enabled = false;

                    barHeaderItem_RestoreFromFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromExcellFile.Enabled = false;

                    barHeaderItem_Memory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_RestoreFromMemory.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;

                // Codes 23 and 29 lose only the list barcode print; all other items stay.
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }


            // _EshantionText falls back to its built-in text only when the setting is exactly
            // empty; unlike the grid captions it is not trimmed, so a whitespace-only value is
            // kept as it is.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
                _EshantionText = "اشانتیون";

            // Each of these feature items is removed when its feature name is missing from
            // SplashForm._Kit, independently of TAG_CODE.
            if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
            {
                barButtonItem_LoadFromSefareshChap.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_LoadFromSefareshChap.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // barButtonItem_PreInvoiceToInvoice is offered only while NewMode is set; for an
            // existing invoice it is removed.
            if (!NewMode)
            {
                barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }

            // The Sarfasl lookup and its button are hidden whenever this method runs, with no
            // condition.
            lookUpEdit_Sarfasl.Visible = false;
            simpleButton_Sarfasl.Visible = false;
        }
    }
}
