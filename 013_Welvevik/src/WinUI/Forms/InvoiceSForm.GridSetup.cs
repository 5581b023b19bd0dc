/*
 * Sets up the sales invoice form for the current user, this machine and the installed feature kit.
 * It hides menu entries the user has no right to, arranges and locks grid columns, applies a
 * per-machine header font, and mirrors the invoice on a second monitor. SetGridColumnIndex either
 * restores a saved layout file or applies a built-in column order, and in both cases finishes by
 * calling SetmyFonts. SetGridInvoiceForm hides, locks or renames columns by field name, so every
 * name it uses must exist in gridView1 or the lookup fails. RefeshSecondMonitorForm and
 * SecondMonitorForm_Exit both act on HomePageForm.frmSecondMonitorFrom and do nothing while it is
 * null.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Supervisors return at once and keep every item. For anyone else, each false right hides
        /// its item. The method only hides items and never shows them again, so running it twice
        /// cannot restore anything. The four price-inquiry items are disabled as well as hidden.
        /// </summary>
        void UserPermissionInMenuItem()
        {
            if (HomePageForm.CurrentUser_Data.SuperVisor) return;

            if (!HomePageForm.CurrentUser_Data.MoienCustomer) { barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never; }
            if (!HomePageForm.CurrentUser_Data.SoftwareSetting) { barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never; }
            if (!HomePageForm.CurrentUser_Data.EditProduct) { barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never; }
           
            if (!HomePageForm.CurrentUser_Data.EstelamPriceF) { barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceF.Enabled = false; }
            if (!HomePageForm.CurrentUser_Data.EstelamPriceK) { barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceK.Enabled = false; }
            if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer) { barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceFCustomer.Enabled = false; }
            if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer) { barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never; barButtonItem_EstelamPriceKCustomer.Enabled = false; }

            // The price-inquiry submenu is removed only when all four inquiry rights are false. If
            // any one is true, the submenu stays so that the allowed entry can still be reached.
            if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer) { barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;barSubItem_EstelamPrice.Enabled = false; }
        }

        private void SetGridColumnIndex()
        {
            // A saved layout file takes precedence, and the built-in order below is used only when
            // no such file exists. For example, once a layout has been saved, later changes to the
            // default indexes in the else branch have no effect on this machine.
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
            {
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // A VisibleIndex of -1 takes the column off the view but leaves it in the column
                // chooser, so the user can bring these columns back; hidden columns in
                // SetGridInvoiceForm cannot be.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                gridView1.Columns["Maliat"].VisibleIndex = -1;
                gridView1.Columns["Avarez"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["MasrafkonandehPrice"].VisibleIndex = -1;

                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;

                // With the ShahreBazi kit, the three time columns take positions 4 to 6 and the
                // remaining columns shift back by three. For example, BaseUOMName moves to 7
                // instead of 4, and Description moves to 10 instead of 7. The test needs IndexOf
                // to return more than 0.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    gridView1.Columns["FirstTime"].VisibleIndex = 4;
                    gridView1.Columns["EndTime"].VisibleIndex = 5;
                    gridView1.Columns["TimeWork"].VisibleIndex = 6;
                    gridView1.Columns["BaseUOMName"].VisibleIndex = 7;
                    gridView1.Columns["Price"].VisibleIndex = 8;
                    gridView1.Columns["TotalPrice"].VisibleIndex = 9;
                    gridView1.Columns["Description"].VisibleIndex = 10;
                }
                else
                {
                    gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView1.Columns["Price"].VisibleIndex = 5;
                    gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView1.Columns["Description"].VisibleIndex = 7;
                }


            }
            // These options are set after both branches, so they hold whether the layout came from
            // the file or from the defaults.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            // Fonts are applied last, after any layout restore, so the per-machine header font
            // overrides whatever the layout set.
            SetmyFonts();
        }

        /// <summary>
        /// Settings are looked up by the lowercased, trimmed host name, so each machine can have
        /// its own header font. A custom font is used only when the name is non-empty and the size
        /// is above 0. Otherwise the fallback is Tahoma 8.25 regular. The size comes from an
        /// integer setting, so fractional sizes cannot be configured.
        /// </summary>
        private void SetmyFonts()
        {
            string myFontName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontName");
            string myFontStyleText = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontStyle");
            int myFontSize = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "GridCaptionFontSize");
            Font myFont = new Font("Tahoma", 8.25f, FontStyle.Regular);

            if (myFontName != "" && myFontSize > 0)
            {
                FontStyle foStyle = FontStyle.Regular;

                // Style words are matched case-insensitively as substrings. Bold and Regular
                // overwrite the style, while Italic, Strikeout and Underline are OR-ed in. For
                // example, "Bold Italic" gives Bold|Italic, but "Bold Regular" ends as Regular
                // because the Regular check runs after the Bold check.
                if (myFontStyleText.ToLower().IndexOf("bold") >= 0) { foStyle = FontStyle.Bold; }
                if (myFontStyleText.ToLower().IndexOf("regular") >= 0) { foStyle = FontStyle.Regular; }
                if (myFontStyleText.ToLower().IndexOf("italic") >= 0) { foStyle |= FontStyle.Italic; }
                if (myFontStyleText.ToLower().IndexOf("strikeout") >= 0) { foStyle |= FontStyle.Strikeout; }
                if (myFontStyleText.ToLower().IndexOf("underline") >= 0) { foStyle |= FontStyle.Underline; }

                myFont = new Font(myFontName, myFontSize, foStyle);
            }
            // Only the first column's header is compared, so at least one column must exist. If
            // that column already matches in name, style and size, no column is changed.
            if ((gridView1.Columns[0].AppearanceHeader.Font.Name != myFont.Name) ||
                (gridView1.Columns[0].AppearanceHeader.Font.Style != myFont.Style) ||
                (gridView1.Columns[0].AppearanceHeader.Font.Size != myFont.Size))
            {
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    // Every header receives the same Font instance rather than a separate copy.
                    gridView1.Columns[i].AppearanceHeader.Font = myFont;
                }
            }
        }

        private void SetGridInvoiceForm()
        {
            // Removes any existing sort so that rows show in data-source order.
            gridView1.ClearSorting();

            // This three-step pattern recurs below. Visible false hides the column, AllowShowHide
            // false removes it from the column chooser so the user cannot bring it back, and
            // AllowFilter false keeps it out of filtering. The columns in this first group are
            // hidden for every user.
            gridView1.Columns["SpeedInvoiceItemId"].Visible = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["SpeedInvoiceItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;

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

            gridView1.Columns["MasrafkonandehPrice"].Visible = false;
            gridView1.Columns["MasrafkonandehPrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["MasrafkonandehPrice"].OptionsFilter.AllowFilter = false;


            // The quantity caption is renamed only when the setting is on. A blank configured text
            // falls back to the built-in default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string myFewInvoiceText = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (myFewInvoiceText.Trim() == "") { myFewInvoiceText = "تعداد"; }
                gridView1.Columns["Few"].Caption = myFewInvoiceText;
            }


            // Feature columns depend on whether the kit string contains a given token. When the
            // token is absent, IndexOf returns -1 and the column is hidden for good.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Without the ShahreBazi token, the three time columns are hidden. This matches the
            // shorter column order used in SetGridColumnIndex.
            if (SplashForm._Kit.IndexOf("ShahreBazi") < 0)
            {
                gridView1.Columns["FirstTime"].Visible = false;
                gridView1.Columns["FirstTime"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FirstTime"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["EndTime"].Visible = false;
                gridView1.Columns["EndTime"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["EndTime"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["TimeWork"].Visible = false;
                gridView1.Columns["TimeWork"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["TimeWork"].OptionsFilter.AllowFilter = false;
            }

            // The customer balance label, its value box and its status label are hidden unless the
            // user has the balance right or is a supervisor.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Discount cells are made both non-editable and non-focusable, and the matching menu
            // buttons are disabled. Without both steps, a user without the right could still
            // change discounts from the grid or from the menu.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }

            // For a user without the price-edit right, Price stays editable only when
            // _OtherSalePrice is true. The price menu button is disabled in both cases.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFori && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!_OtherSalePrice)
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                }
                else
                {
                    gridView1.Columns["Price"].OptionsColumn.AllowEdit = true;
                }
                barButtonItem_PriceValueChange.Enabled = false;
            }

            // Computed columns get AllowEdit, AllowFocus and ReadOnly, so their cells can be
            // neither entered nor changed. Unlike the hidden columns, they stay visible and stay
            // in the chooser.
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

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TimeWork"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TimeWork"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TimeWork"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["GhabzId"].Visible = false;
            gridView1.Columns["GhabzId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["GhabzId"].OptionsFilter.AllowFilter = false;

            // With the FewBox kit token, the column stays and its caption comes from a setting,
            // falling back to a built-in default when the setting is blank. Without the token, the
            // column is hidden.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string myFewBoxText = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (myFewBoxText.Trim() == "") { myFewBoxText = "تعداد جعبه"; }
                gridView1.Columns["FewBox"].Caption = myFewBoxText;
            }

            //----------- Vazn -------------
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            // Weight is read-only for everyone, whether or not the Vazn kit later hides it.
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            string _TAG_CODE = HomePageForm.TAG_CODE;
            // For these four tag codes, the warehouse, unit and discount columns are hidden and
            // removed from the chooser. Discount visibility is therefore governed by both this
            // check and the discount-right check above.
            if (_TAG_CODE == "10" || _TAG_CODE == "11" || _TAG_CODE == "20" || _TAG_CODE == "21")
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

                gridView1.Columns["DiscountPercent"].Visible = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountPercent"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["DiscountValue"].Visible = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["DiscountValue"].OptionsFilter.AllowFilter = false;
            }

            // The indicator width setting is applied to the main grid and to both popup grids, so
            // their row indicator columns line up.
            int GridIndicatrWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = GridIndicatrWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = GridIndicatrWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = GridIndicatrWidth;

            // The product popup reuses the main grid's row fonts, so a font change on gridView1
            // carries over to it.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;
        }

        private void RefeshSecondMonitorForm()
        {
            // The second-monitor form must exist, more than one screen must be attached, the
            // feature must be active and the toggle must be on. If any of these fails, nothing is
            // sent.
            if (HomePageForm.frmSecondMonitorFrom == null) return;
            if (System.Windows.Forms.Screen.AllScreens.Length > 1 && ActiveSecondMonitor && barToggleSwitchItem_SecondMonitor.Checked)
            {
                // When slides are enabled, both panels show; otherwise only Panel1, the invoice
                // side, stays visible.
                if (ShowSlidesInSecondMonitor)
                {
                    HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
                else
                {
                    HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                }
                SpeedInvoiceDATA TheFactorDATA_ = my_SpeedInvoiceDATA;
                // The invoice type is set to 'S' before the data is handed to the second-monitor
                // control.
                TheFactorDATA_.InvoiceType = 'S';
                // The cast uses as, so a grid data source of any other type yields null, and
                // ToList then throws ArgumentNullException. ToList builds a new list, which is
                // what the second monitor receives.
                TheFactorDATA_.TheInvoiceSItemGridByDapper = (gridControl1.DataSource as IEnumerable<InvoiceSItemGrid_DapperDATA>).ToList<InvoiceSItemGrid_DapperDATA>();
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.ShowInvoiceGrid(TheFactorDATA_);
                // Both totals are read from their edit boxes, formatted by FixedMyNumber and
                // followed by a fixed currency label.
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_TotalPriceValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_TotalPrice.EditValue)) + " ریال ";
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.labelControl_GhabelePardakhtValue.Text = m_CommonDA.FixedMyNumber(Convert.ToString(textEdit_GhabelePardakht.EditValue)) + " ریال ";
            }
        }

        private void SecondMonitorForm_Exit()
        {
            // Unlike the refresh method, this method does not check the toggle. With more than one
            // screen and the feature active, it switches the second monitor to Panel2 only.
            if (HomePageForm.frmSecondMonitorFrom == null) return;
            if (System.Windows.Forms.Screen.AllScreens.Length > 1 && ActiveSecondMonitor)
            {
                HomePageForm.frmSecondMonitorFrom.SecondMonitor_US.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
        }
    }
}
