/*
 * Sets up the invoice grid and the product menu panel of InvoiceYForm. SetGridInvoiceForm decides
 * which grid columns are shown, editable or filterable. It goes by feature names found as
 * substrings of SplashForm._Kit, by the current user's permission flags in
 * HomePageForm.CurrentUser_Data, by software settings, and by HomePageForm.TAG_CODE.
 * loadProductMenu reads per-machine settings keyed by the lower-cased host name to show, auto-hide
 * or hide the product menu dock panel. It then styles the menu's tab headers and fills the
 * category tabs from the PPC_ProductMenuCategory data. Both methods only touch controls and grid
 * columns that must already exist on the form.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms { 
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        private void SetGridInvoiceForm()
        {
            // Clears any sort carried over on the grid, so rows keep the order of the bound data.
            gridView1.ClearSorting();

            // Kit features are found by substring search, so any kit entry that contains
            // "ProductSerial" counts. Without it the master-detail expansion is turned off, and
            // the serial columns are hidden further down.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }

            // Each column in this run is hidden whatever the kit or user. Setting AllowShowHide
            // and AllowFilter to false also keeps it out of the column chooser and the filter UI,
            // so a user cannot bring it back at run time.
            gridView1.Columns["InvoiceFromMarkazId"].Visible = false;
            gridView1.Columns["InvoiceFromMarkazId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceFromMarkazId"].OptionsFilter.AllowFilter = false;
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

            gridView1.Columns["ProductOrderId"].Visible = false;
            gridView1.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductOrderItemId"].Visible = false;
            gridView1.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["OrderNumber"].Visible = false;
            gridView1.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;


            gridView1.Columns["Mazad"].Visible = false;
            gridView1.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Mazad"].OptionsFilter.AllowFilter = false;
           
            gridView1.Columns["Kasri"].Visible = false;
            gridView1.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["Kasri"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["MandehOfMazadKasri"].Visible = false;
            gridView1.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;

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

            // The width, length and area columns stay visible only when the kit includes
            // "ProductArea"; otherwise all three are hidden together.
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
            // When the kit has "FewBox" the column stays visible and takes its caption from the
            // FewBoxTitle setting. The built-in caption is used when that setting is blank or only
            // whitespace.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            { 
                string _caption = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (_caption.Trim() == "")
                { _caption = "تعداد جعبه"; }
                gridView1.Columns["FewBox"].Caption = _caption;
            }

            // Vazn is always read-only and unfocusable, even when it is visible, so tabbing
            // through a row skips it.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // MohlatTasviyeh is hidden only when the kit lacks both "PakhsheSard" and
            // "PakhsheGarm". The same test decides whether the print checkbox can appear at all.
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                gridView1.Columns["MohlatTasviyeh"].Visible = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }
            else
            {
                // With one of the two kit features present, the checkbox is shown only to users
                // whose KharidJustNesieh flag is true. Its initial state then comes from
                // AutoPrintBarForosh; any other user gets it unchecked and hidden.
                if (HomePageForm.CurrentUser_Data.KharidJustNesieh == true)
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = AutoPrintBarForosh;
                }
                else
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
                }
            }

            // The Few column is renamed only when RenameFewInvoice is on. A blank FewInvoiceText
            // falls back to the built-in caption instead of leaving an empty header.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice") == true)
            {
                string _caption = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (_caption.Trim() == "")
                { _caption = "تعداد"; }
                gridView1.Columns["Few"].Caption = _caption;
            }       

            // Pairs with the master-view check at the top: without "ProductSerial" in the kit,
            // both serial columns are hidden as well.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.Columns["ProductSerial"].Visible = false;
                gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["SearchByProductSerial"].Visible = false;
                gridView1.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The customer balance label and box stay visible if the user has either
            // CustomerMandehInInvoice or SuperVisor. They are hidden only when both flags are
            // false.
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice==false && HomePageForm.CurrentUser_Data.SuperVisor==false)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Unless the user is a supervisor or has ChangeRowDiscount, both discount columns are
            // locked. The toolbar items that change discounts in bulk are disabled too, so
            // discounts cannot be changed another way.
            if (HomePageForm.CurrentUser_Data.SuperVisor == false && HomePageForm.CurrentUser_Data.ChangeRowDiscount==false)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;

            }

            // Price loses AllowEdit but keeps focus, so the cell can still be selected and read.
            // The bulk price-change toolbar item is disabled for the same users.
            if (HomePageForm.CurrentUser_Data.EditPriceInFK == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;

                barButtonItem_PriceValueChange.Enabled = false;
            }

            // These row-wide Vaseteh controls are hidden every time the grid is set up, whatever
            // the user's flags.
            lookUpEdit_VasetehSatriForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRow.Visible = false;
            labelControl_VasetehSatriCodeForAllRow.Visible = false;
            textEdit_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRowAccept.Visible = false;


            // SahmVaseteh and Porsant become non-editable and unfocusable unless the user is a
            // supervisor or has EditSahmeVasetehInInvoice.
            if (HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }

            // The total, unit and base-unit columns are always read-only and unfocusable. Focus
            // and editing stay on the input columns.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;


            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

                // The product group name columns are read-only display columns for every user.
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

                gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
 
                    // PurchasePrice and AvePurchasePrice are hidden for every user.
                    // AvePurchasePrice already got the same settings earlier, so applying them
                    // again changes nothing.
                    gridView1.Columns["PurchasePrice"].Visible = false;
                    gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
 
                    gridView1.Columns["AvePurchasePrice"].Visible = false;
                    gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;


            // For TAG_CODE values 10, 11, 20 and 21 the warehouse, unit, Vaseteh and discount
            // columns are hidden completely. This comes after the permission checks above, so it
            // hides those columns even for supervisors.
            string _TagCode = HomePageForm.TAG_CODE;
            if ( _TagCode == "10" || _TagCode == "11" ||
                _TagCode == "20"  ||   _TagCode == "21"
                )
            {
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["FewInUOM"].Visible = false;
                gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["UOMId"].Visible = false;
                gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["Porsant"].Visible = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["SahmVaseteh"].Visible = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["VasetehId"].Visible = false;
                gridView1.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountPercent"].Visible = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountValue"].Visible = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;

            }

            // One indicator width setting goes to the main grid, the warehouse lookup's popup view
            // and the product-code popup grid, so their row headers line up. The product-code
            // popup also copies the main grid's row and selected-row fonts.
            int _myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = _myGridIndicatorWidth;
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEditBase)this.repositoryItemGridLookUpEdit_Product_AnbarId).View.IndicatorWidth = _myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = _myGridIndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;


            // When the form is not in new mode, focus and selection move to the handle equal to
            // DataRowCount and then to handle 0. The grid ends with its first row focused and
            // selected.
            if (NewMode == false)
            {
                gridView1.FocusedRowHandle = gridView1.DataRowCount;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
                gridView1.FocusedRowHandle = 0;
                gridView1.SelectRow(gridView1.FocusedRowHandle);
            }
        
        }

        /// <summary>
        /// Reads its settings per machine, keyed by the trimmed, lower-cased host name. If the menu
        /// is turned off for this machine it only hides the panel and returns without loading any
        /// categories.
        /// </summary>
        private void loadProductMenu()
        {
            // Finishes initializing the dock manager, so dockPanel_ProductMenu is fully set up
            // before its Visibility is changed below.
            this.dockManager1.ForceInitialize();
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;               

            }
            else
            { 
                string visin = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
                // Only "AutoHide" selects auto-hide. "Visible", a blank value or any other text,
                // including "Hidden", all leave the panel visible.
                switch (visin)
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
                // The saved splitter position is applied only when it is above zero; zero or a
                // negative value keeps the splitter where the designer placed it.
                int _spliterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceYForm_productMenu_SplitterPosition");
                if (_spliterPosition > 0)
                {
                    splitContainerControl_ProductMenu.SplitterPosition = _spliterPosition;
                }

                try {
                    // The category tab header font is built from three settings. A blank font name
                    // replaces all three with Tahoma, Bold, size 12, even if a size or style was
                    // stored. A size of zero or less on its own falls back to 12.
                    int fS = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                    string fN = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                    string fST = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                    if (fN.ToString().Trim() == "")
                    {
                        fN = "Tahoma";
                        fST = "Bold";
                        fS = 12;
                    }
                    if (fS <= 0)
                        fS = 12;
                    FontStyle fontstyle = FontStyle.Regular;
                    // Style keywords are checked in order, case-insensitively. "bold" sets Bold,
                    // but a later "regular" resets the style to Regular. "italic", "strikeout" and
                    // "underline" are then added on top. So "Bold Italic" gives Bold|Italic, while
                    // "bold regular italic" gives Italic only.
                    if (fST.ToLower().IndexOf("bold") >= 0)
                    {
                        fontstyle = FontStyle.Bold;
                    }
                    if (fST.ToLower().IndexOf("regular") >= 0)
                    {
                        fontstyle = FontStyle.Regular;
                    }
                    if (fST.ToLower().IndexOf("italic") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Italic;
                    }
                    if (fST.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Strikeout;
                    }
                    if (fST.ToLower().IndexOf("underline") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Underline;
                    }
                    Font newf = new Font(fN, fS, fontstyle);
                    xtraTabControl_Category.AppearancePage.Header.Font = newf;

                    // Builds the Sarbarg tab header font the same way, with the same defaults,
                    // from its own three settings.
                    int fS_2 = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                    string fN_2 = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                    string fST_2 = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                    if (fN_2.ToString().Trim() == "")
                    {
                        fN_2 = "Tahoma";
                        fST_2 = "Bold";
                        fS_2 = 12;
                    }
                    if (fS_2 <= 0)
                        fS_2 = 12;
                    // The style is reset to Regular before the second parse, so nothing from the
                    // category font's style carries over.
                    fontstyle = FontStyle.Regular;
                    if (fST_2.ToLower().IndexOf("bold") >= 0)
                    {
                        fontstyle = FontStyle.Bold;
                    }
                    if (fST_2.ToLower().IndexOf("regular") >= 0)
                    {
                        fontstyle = FontStyle.Regular;
                    }
                    if (fST_2.ToLower().IndexOf("italic") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Italic;
                    }
                    if (fST_2.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Strikeout;
                    }
                    if (fST_2.ToLower().IndexOf("underline") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Underline;
                    }
                    newf = new Font(fN_2, fS_2, fontstyle);
                    xtraTabControl_Sarbarg.AppearancePage.Header.Font = newf;

                    // Fetches the active categories assigned to this machine, ordered by
                    // CategoryOrder. Single quotes in the host name are doubled so the name stays
                    // inside the quoted string in the filter text.
                    PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();

                    IList<PPC_ProductMenuCategoryDTO> catlist = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                    // Existing pages are removed first, so calling this again rebuilds the tabs
                    // instead of adding duplicates.
                    xtraTabControl_Category.TabPages.Clear();
                    for (int i = 0; i < catlist.Count; i++)
                    {
                        // Each category becomes one scrollable page. Its Text shows the category
                        // name and its Name holds the category id as text.
                        DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage();
                        page.Text = catlist[i].CategoryName;
                        page.Name = catlist[i].PPC_ProductMenuCategoryId.ToString();
                        page.AutoScroll = true;
                        xtraTabControl_Category.TabPages.Add(page);
                    }
                    // The first category is selected. When there is just one category, the tab
                    // strip is hidden and that single page is used without tabs.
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
        }

    }
}
