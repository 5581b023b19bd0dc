/*
 * Configures the invoice item grid and a few related form controls once, from three sources: the
 * feature string SplashForm._Kit, the permission flags on HomePageForm.CurrentUser_Data, and named
 * settings read through m_SoftwareSettingDA. Key and internal columns are hidden outright, columns
 * for features missing from the kit are hidden, and derived columns are made read-only. Each
 * hidden column also has AllowShowHide and AllowFilter turned off, so the user cannot restore it
 * through the column chooser or filter on it. The method only writes properties and never resets
 * them, so where two steps touch the same column the later write wins.
 */
namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Relies on gridView1 already holding every column it looks up by field name. Kit checks
        /// use IndexOf, so a feature counts as present whenever its name appears anywhere in the
        /// _Kit string; for example, a kit text containing "ProductSerialX" also passes the
        /// "ProductSerial" test.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Drops any sort left on the view, so rows show in the order of the bound data.
            gridView1.ClearSorting();

            // Without the ProductSerial feature the view stops acting as a master, so rows cannot
            // be expanded into detail views. The serial columns themselves are hidden further down
            // under the same test.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.OptionsDetail.EnableMasterViewMode = false;
            }

            // Identifier and link columns are hidden for every kit and every user, and they cannot
            // be shown or filtered from the grid's menus.
            gridView1.Columns["InvoiceItemId"].Visible = false;
            gridView1.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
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

            // These cost and percentage columns are hidden unconditionally as well, whatever the
            // kit or the user's flags.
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
            // The three area columns Arz, Tool and ProductArea appear only when the kit includes
            // ProductArea.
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

            // With FewBox in the kit, the column stays visible and takes its caption from the
            // FewBoxTitle setting instead of the designer caption.
            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                string strFewBoxTitle;

                strFewBoxTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                // A blank or whitespace-only setting falls back to the fixed default caption
                // below, so the header is never left empty.
                if (strFewBoxTitle.Trim() == "")
                {
                    strFewBoxTitle = "تعداد جعبه";
                }
                gridView1.Columns["FewBox"].Caption = strFewBoxTitle;
            }

            // Vazn is locked against editing and focus whether or not it is shown, so when visible
            // it only displays its value. The kit check that follows decides visibility only.
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            // The MohlatTasviyeh column and the print check box go with the two Pakhsh kit
            // features. With neither feature present, both are removed. The box is unchecked
            // before it is hidden, so in this branch a hidden box never holds a true value.
            if ((SplashForm._Kit.IndexOf("PakhsheSard") < 0) && (SplashForm._Kit.IndexOf("PakhsheGarm") < 0))
            {
                gridView1.Columns["MohlatTasviyeh"].Visible = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;

                checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
            }
            else
            {
                // With a Pakhsh feature present, users whose ForoshJustNesieh flag is set are not
                // hidden from the box, and it is pre-checked from AutoPrintForosh. For all other
                // users it is cleared and hidden, exactly as in the no-feature branch.
                if (HomePageForm.CurrentUser_Data.ForoshJustNesieh)
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = AutoPrintForosh;
                }
                else
                {
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Checked = false;
                    checkEdit_PrintInvoiceInPakhshJustNesieh.Visible = false;
                }
            }

            string strFewInvoiceYext;

            // The Few column is renamed only when RenameFewInvoice is on; otherwise it keeps its
            // designer caption. A blank FewInvoiceText falls back to the fixed default the same
            // way FewBoxTitle does.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                strFewInvoiceYext = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (strFewInvoiceYext.Trim() == "")
                {
                    strFewInvoiceYext = "تعداد";
                }
                gridView1.Columns["Few"].Caption = strFewInvoiceYext;
            }

            // The serial search and serial columns are hidden without the ProductSerial feature,
            // matching the master-view switch at the top.
            if (SplashForm._Kit.IndexOf("ProductSerial") < 0)
            {
                gridView1.Columns["SearchByProductSerial"].Visible = false;
                gridView1.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductSerial"].Visible = false;
                gridView1.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;
            }

            // ProductFanniCode is shown only when the kit names that feature.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The CustomerMandeh label, text box and status label are hidden unless the user has
            // CustomerMandehInInvoice or is a supervisor; either flag alone keeps all three.
            if ((!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // Unless the user is a supervisor or has ChangeRowDiscount, the discount columns stay
            // visible but can be neither edited nor focused. Under the same test, the two
            // discount-change toolbar buttons are disabled.
            if ((!HomePageForm.CurrentUser_Data.SuperVisor) && (!HomePageForm.CurrentUser_Data.ChangeRowDiscount))
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;

                barButtonItem_TakhfifPercentChange.Enabled = false;
                barButtonItem_TakhfifValueChange.Enabled = false;
            }

            // The controls for applying one Vaseteh to all rows start hidden for every user;
            // nothing in this method shows them again.
            lookUpEdit_VasetehSatriForAllRow.Visible = false;
            labelControl_VasetehSatriCodeForAllRow.Visible = false;
            textEdit_VasetehSatriCodeForAllRow.Visible = false;
            simpleButton_VasetehSatriForAllRowAccept.Visible = false;

            // For a user with neither EditPriceInFK nor SuperVisor, Price editability follows
            // _OtherSalePrice: false locks the cell and true allows editing. The price-change
            // toolbar button is disabled in both cases. A user with either flag keeps the designer
            // settings for both the column and the button.
            if ((!HomePageForm.CurrentUser_Data.EditPriceInFK) && (!HomePageForm.CurrentUser_Data.SuperVisor))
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

            // Unless the user has EditSahmeVasetehInInvoice or is a supervisor, SahmVaseteh and
            // Porsant become neither editable nor focusable. Their visibility is decided
            // separately by the tag code check further down.
            if ((!HomePageForm.CurrentUser_Data.EditSahmeVasetehInInvoice) && (!HomePageForm.CurrentUser_Data.SuperVisor))
            {
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["SahmVaseteh"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Porsant"].OptionsColumn.AllowFocus = false;
            }

            // UnitMoadel, JozPrice, the subtotal and total columns, FewInUOM and BaseUOMName are
            // locked for every user. AllowEdit, AllowFocus and ReadOnly are all set, so the cell
            // cursor cannot land on them and their values cannot be typed over.
            gridView1.Columns["UnitMoadel"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["UnitMoadel"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["UnitMoadel"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["JozPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["JozPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["JozPrice"].OptionsColumn.ReadOnly = true;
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

            // The product group name columns are locked the same way, with all three options set.
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;

            // The purchase-related columns are hidden for every kit and user, like the internal
            // columns near the top.
            gridView1.Columns["PercentFromKharid"].Visible = false;
            gridView1.Columns["PercentFromKharid"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PercentFromKharid"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["PurchasePrice"].Visible = false;
            gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["AvePurchasePrice"].Visible = false;
            gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

            // Matching uses exact string equality against four TAG_CODE values; any other value,
            // including null, leaves these columns as configured above. Several of them, such as
            // UnitMoadel, DiscountPercent and Porsant, were already locked above. Hiding them here
            // also disables the column chooser, so for these codes the user cannot reach them at
            // all.
            string tag_code = HomePageForm.TAG_CODE;
            if ((tag_code == "10") ||
                (tag_code == "11") ||
                (tag_code == "20") ||
                (tag_code == "21"))
            {
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["UnitMoadel"].Visible = false;
                gridView1.Columns["UnitMoadel"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UnitMoadel"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["JozPrice"].Visible = false;
                gridView1.Columns["JozPrice"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["JozPrice"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["FewInUOM"].Visible = false;
                gridView1.Columns["FewInUOM"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewInUOM"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["UOMId"].Visible = false;
                gridView1.Columns["UOMId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UOMId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["MasrafkonandehPrice"].Visible = false;
                gridView1.Columns["MasrafkonandehPrice"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["MasrafkonandehPrice"].OptionsFilter.AllowFilter = false;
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

            int IndicatorWidth;

            // The width comes from the myGridIndicatorWidth setting, read as an integer through
            // GetIdByName. It is applied to the main grid, the product lookup's dropdown view and
            // the product code popup view, so all three share one row-indicator width.
            IndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = IndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = IndicatorWidth;
            gridView_PopupContainerEdit_ProductCode.IndicatorWidth = IndicatorWidth;
            // The popup view copies the main grid's row and selected-row fonts, so this step must
            // come after gridView1's appearance is set. A later font assignment on gridView1 is
            // not carried over unless this method runs again.
            gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = gridView1.Appearance.SelectedRow.Font;
        }
    }
}
