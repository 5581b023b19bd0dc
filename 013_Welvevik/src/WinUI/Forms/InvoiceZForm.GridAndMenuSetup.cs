/*
 * Configures the invoice item grid, the docked product menu and the toolbar menus of the invoice
 * form. It draws on three sources: feature names found inside the text SplashForm._Kit, shared
 * software settings read through m_SoftwareSettingDA, and per-computer defaults read through
 * m_MyPcDefaultDA using the trimmed, lowercased host name as key. SetGridInvoiceForm hides, locks
 * or renames gridView1 columns and gives one indicator width to three grids. loadProductMenu shows
 * or hides the product menu, sets tab header fonts and builds one tab per active category for this
 * computer. PrepareForm hides toolbar items by HomePageForm.TAG_CODE, by feature and by NewMode,
 * so NewMode must be set before it and SetGridInvoiceForm run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraSplashScreen;

using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System.Net.NetworkInformation;
using System.Net;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Stimulsoft.Report;
using System.Net.Sockets;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceZForm : MySimpleBasedSizableForm
    {

        #region Event Procedures for Product---------------------------------------



        #endregion
        #region Event Procedures for Person ---------------------------------------



        #endregion

        #region Procedures and Functions

        /// <summary>
        /// Applies column rules to gridView1 after its columns exist. Every column is looked up by
        /// field name, so renaming a field in the bound item type without updating these strings
        /// breaks this method at the first missing column.
        /// </summary>
        void SetGridInvoiceForm()
        {

            // Drops any sort order so rows keep the order of the bound list.
            gridView1.ClearSorting();

            // Feature checks here and below are substring tests on _Kit, so a feature counts as
            // present whenever its name appears anywhere in that text. Without the serial feature
            // the grid stops offering detail views under each row.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }

            // Hiding a column takes three settings: Visible removes it, AllowShowHide keeps the
            // user from bringing it back through column customization, and AllowFilter keeps it
            // out of the filter UI. The same pattern repeats for every hidden column below.
            gridView1.Columns["InvoiceItemId"].Visible = false;
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["PhiTolidKonandeh"].Visible = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;


            // Width, length and area columns appear only when the area feature is in the kit.
            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                gridView1.Columns["Arz"].Visible = false;
                gridView1.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Tool"].Visible = false;
                gridView1.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductArea"].Visible = false;
                gridView1.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
            }


            // With the feature present, the box count column keeps its place and takes its caption
            // from the FewBoxTitle setting. A blank or whitespace-only setting falls back to the
            // built-in Persian caption.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                var t = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (t.Trim() == "") t = "تعداد جعبه";
                gridView1.Columns["FewBox"].Caption = t;
            }

            // Renaming the quantity column is switched on separately from its text, and a blank
            // FewInvoiceText still yields the built-in caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                var fewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (fewInvoiceText.Trim() == "") fewInvoiceText = "تعداد";
                gridView1.Columns["Few"].Caption = fewInvoiceText;
            }

            // Weight is always locked against editing and focus, and is also hidden when the kit
            // lacks the weight feature.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // The serial search column and the serial column are hidden together, matching the
            // detail view switched off above for the same feature.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.Columns["SearchByProductSerial"].Visible = false;
                gridView1.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductSerial"].Visible = false;
                gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;

            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }


            // These columns are read-only and cannot take focus, so keyboard navigation across a
            // row skips them.
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            // Purchase prices are hidden whatever the kit holds.
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // For TAG_CODE 10, 11, 20 and 21 the warehouse and unit columns are hidden as well.
            // Any other code keeps them.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    gridView1.Columns["AnbarId"].Visible = false;
                    gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["FewInUOM"].Visible = false;
                    gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["UOMId"].Visible = false;
                    gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                    break;
            }

            // One stored integer sets the row indicator width of the main grid, the warehouse
            // lookup grid and the product code popup grid, so all three stay aligned. The popup
            // grid also copies the main grid's row and selected-row fonts.
            var _myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = _myGridIndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = _myGridIndicatorWidth;

            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = _myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;

            // For an existing invoice, focus first jumps to the handle equal to DataRowCount and
            // then back to handle 0, so the method ends with the first row focused and selected.
            if (NewMode == false)
            {
                gridView1.FocusedRowHandle = gridView1.DataRowCount;
                gridView1.SelectRow(gridView1.FocusedRowHandle);

                gridView1.FocusedRowHandle = 0;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }

        }

        /// <summary>
        /// Builds the product menu panel for this computer, returning early with the panel hidden
        /// when UseMenuInRestInvoice is off for the host.
        /// </summary>
        private void loadProductMenu()
        {

            // Completes the dock manager's initialization before any panel visibility is changed.
            dockManager1.ForceInitialize();
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }
            // Only the exact, case-sensitive values Visible and AutoHide are recognised. Anything
            // else, including an empty value, shows the panel.
            var visibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            switch (visibility)
            {

                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
            }

            // A stored position of zero or less keeps the splitter where the designer placed it.
            var pos = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceZForm_productMenu_SplitterPosition");
            if (pos > 0)
                splitContainerControl_ProductMenu.SplitterPosition = pos;


            // Everything from here on sits in a catch that ignores all exceptions. If one occurs,
            // settings already applied stay in place and the remaining steps are skipped without
            // notice.
            try
            {

                var t1 = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                var t2 = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                var t3 = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // A blank font name resets name, style and size together to Tahoma, Bold and 12,
                // even if a size or style is stored.
                if (t2.ToString().Trim() == "")
                {
                    t2 = "Tahoma";
                    t3 = "Bold";
                    t1 = 12;
                }
                if (t1 <= 0)
                    t1 = 12;
                // The style text is matched case-insensitively by substring. Bold is checked first
                // and Regular then overrides it, while Italic, Strikeout and Underline are added
                // on top. For example, "Bold Italic" gives Bold|Italic, "Bold Regular" gives
                // Regular, and "underline" alone gives Regular|Underline.
                System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
                if (t3.ToLower().IndexOf("bold") >= 0)
                    f = System.Drawing.FontStyle.Bold;
                if (t3.ToLower().IndexOf("regular") >= 0)
                    f = System.Drawing.FontStyle.Regular;
                if (t3.ToLower().IndexOf("italic") >= 0)
                    f = f | System.Drawing.FontStyle.Italic;
                if (t3.ToLower().IndexOf("strikeout") >= 0)
                    f = f | System.Drawing.FontStyle.Strikeout;
                if (t3.ToLower().IndexOf("underline") >= 0)
                    f = f | System.Drawing.FontStyle.Underline;
                // The size is taken in points. A size of zero or less was set to 12 above.
                System.Drawing.Font ft = new System.Drawing.Font(t2, t1, f);
                xtraTabControl_Category.AppearancePage.Header.Font = ft;


                // The header font of the other tab control is parsed by the same rules, reusing
                // the style variable after resetting it to Regular.
                var d1 = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                var d2 = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                var d3 = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (d2.ToString().Trim() == "")
                {
                    d2 = "Tahoma";
                    d3 = "Bold";
                    d1 = 12;
                }
                if (d1 <= 0)
                    d1 = 12;
                f = System.Drawing.FontStyle.Regular;
                if (d3.ToLower().IndexOf("bold") >= 0)
                    f = System.Drawing.FontStyle.Bold;
                if (d3.ToLower().IndexOf("regular") >= 0)
                    f = System.Drawing.FontStyle.Regular;
                if (d3.ToLower().IndexOf("italic") >= 0)
                    f = f | System.Drawing.FontStyle.Italic;
                if (d3.ToLower().IndexOf("strikeout") >= 0)
                    f = f | System.Drawing.FontStyle.Strikeout;
                if (d3.ToLower().IndexOf("underline") >= 0)
                    f = f | System.Drawing.FontStyle.Underline;

                ft = new System.Drawing.Font(d2, d1, f);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = ft;

                // Loads only active categories linked to this computer's host name, ordered by
                // CategoryOrder. Single quotes in the host name are doubled so the name stays
                // inside its SQL string literal.
                var d = new PPC_ProductMenuCategoryDA();
                var list = d.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                // Existing pages are removed before rebuilding, so repeated calls do not duplicate
                // tabs.
                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    DevExpress.XtraTab.XtraTabPage pg = new DevExpress.XtraTab.XtraTabPage();
                    pg.Text = list[i].CategoryName;
                    // Each page shows the category name in Text and stores the category id as text
                    // in Name, for example a page named "7" for id 7.
                    pg.Name = list[i].PPC_ProductMenuCategoryId.ToString();
                    pg.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(pg);

                }
                // After the first page is selected, the tab strip is hidden when there is exactly
                // one category, leaving that single page's content in view.
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hides toolbar items the current invoice type does not use. A hidden item is also
        /// disabled, so its shortcut cannot fire while it is out of sight.
        /// </summary>
        private void PrepareForm()
        {
            // TAG_CODE 10, 11, 20 and 21 lose price inquiry, barcode printing, broker selection,
            // defining in another warehouse and every restore source (other invoices, Excel file,
            // memory and product codes from a text file).
            switch (HomePageForm.TAG_CODE)
            {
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
                // TAG_CODE 12 and 22 keep price inquiry, single barcode printing, broker selection
                // and defining in another warehouse, but lose list barcode printing and all
                // restore sources.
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
                // The default label sits between cases, but in a C# switch label order does not
                // affect matching, so any code not listed leaves the menus untouched.
                default:
                    break;

                // TAG_CODE 23 and 29 hide only list barcode printing.
                case "23":

                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            // Only an exactly empty setting gets the built-in Persian text, and whitespace is kept
            // as stored.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "") _EshantionText = "اشانتیون";

            // Loading from print orders and converting Android invoices each need their feature
            // name in the kit.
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

            // Turning a pre-invoice into an invoice is offered only when the form is in new mode.
            if (NewMode == false)
            {
                barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }


            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }

            // The Sarfasl lookup and its button are hidden in every case.
            lookUpEdit_Sarfasl.Visible = false;
            simpleButton_Sarfasl.Visible = false;

        }
        #endregion
    }
}
