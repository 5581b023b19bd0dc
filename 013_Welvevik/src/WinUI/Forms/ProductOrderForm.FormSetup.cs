/*
 * Sets up the product order form from software-wide settings, per-PC settings keyed by the
 * trimmed, lowercased host name, and the current user's rights. SetGridInvoiceForm and PrepareForm
 * hide, lock or rename grid columns, toolbar buttons and balance fields. loadProductMenu builds
 * the optional product menu panel, its tab fonts and one tab per active category of this PC. The
 * customer lookup handlers keep my_ProductOrderDATA's customer in step with the lookup, and they
 * enable the grid, date and description only while an existing customer is chosen. On close, the
 * grid, form, dock and popup layouts are written out unless _RestoreFormClick is set.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Applies visibility and edit rules to gridView1's columns. Key columns are hidden and
        /// also barred from the column chooser and the filter, so users cannot bring them back.
        /// Computed and name columns are made read-only and unfocusable, so the cursor skips them.
        /// Every column name used here must exist in gridView1.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Sorting is cleared so the rows show in the bound list's order.
            gridView1.ClearSorting();
            gridView1.Columns["ProductOrderItemId"].Visible = false;
            gridView1.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;
            // When RenameFewInvoice is on, the Few caption comes from FewInvoiceText. A blank or
            // all-space text falls back to the fixed default. A text with surrounding spaces is
            // used untrimmed.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string mytext = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (mytext.Trim() == "") mytext = "تعداد";
                gridView1.Columns["Few"].Caption = mytext;
            }
            // IndexOf is a substring test, so the ProductFanniCode column stays whenever _Kit
            // contains that token anywhere.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }
            // The balance controls stay only for users with CustomerMandehInInvoice or SuperVisor.
            // PrepareForm repeats this same test.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                labelControl_CustomerMandeh.Visible = false;
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            // Both discount columns lock together unless the user is SuperVisor or has
            // ChangeRowDiscount.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }
            // The columns from here on are read-only for every user, whatever their rights.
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
            // One integer setting drives the row indicator width of both gridView1 and the product
            // lookup's popup view, so the two grids match.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
            repositoryItemGridLookUpEdit_Product_AnbarId.View.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Shows or hides the product menu panel for this PC, restores its splitter, sets the tab
        /// header fonts and fills one category tab per active menu category.
        /// </summary>
        private void loadProductMenu()
        {
            // This makes the dock manager finish initializing its panels before their visibility
            // is changed below.
            dockManager1.ForceInitialize();
            // When the per-PC menu switch is off, the panel is hidden and the method returns
            // early, so the fonts and category tabs are never loaded.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DockVisibility.Hidden;
                return;
            }
            string myDockVisibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            // "AutoHide" gives an auto-hiding panel. "Visible", an empty string or any other value
            // gives Visible, so once the menu is on the panel is never left hidden.
            switch (myDockVisibility)
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
            }
            int mySplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "ProductOrderForm_productMenu_SplitterPosition");
            // A stored position of zero or less keeps the designer's splitter position.
            if (mySplitterPosition > 0) splitContainerControl_ProductMenu.SplitterPosition = mySplitterPosition;
            // Any exception while reading fonts or loading categories is caught and ignored.
            // Whatever was applied before the failure stays in place.
            try
            {
                int mySettingFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string mySettingFontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string mySettingFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // An empty font name resets all three values to Tahoma, Bold, 12 and discards the
                // stored size and style. A non-positive size alone falls back to 12.
                if (mySettingFontName.ToString().Trim() == "")
                {
                    mySettingFontName = "Tahoma";
                    mySettingFontStyle = "Bold";
                    mySettingFontSize = 12;
                }
                if (mySettingFontSize <= 0)
                    mySettingFontSize = 12;
                // The style string is matched case-insensitively. "bold" and "regular" replace the
                // style, while the others are OR-ed in. For example, "Bold Italic" gives
                // Bold|Italic, but "Bold Regular Underline" gives Regular|Underline, because
                // "regular" is tested after "bold".
                FontStyle mySettingFontStyleType = FontStyle.Regular;
                if (mySettingFontStyle.ToLower().IndexOf("bold") >= 0) mySettingFontStyleType = FontStyle.Bold;
                if (mySettingFontStyle.ToLower().IndexOf("regular") >= 0) mySettingFontStyleType = FontStyle.Regular;
                if (mySettingFontStyle.ToLower().IndexOf("italic") >= 0) mySettingFontStyleType |= FontStyle.Italic;
                if (mySettingFontStyle.ToLower().IndexOf("strikeout") >= 0) mySettingFontStyleType |= FontStyle.Strikeout;
                if (mySettingFontStyle.ToLower().IndexOf("underline") >= 0) mySettingFontStyleType |= FontStyle.Underline;
                Font myFont = new Font(mySettingFontName, mySettingFontSize, mySettingFontStyleType);
                xtraTabControl_Category.AppearancePage.Header.Font = myFont;
                // These are the same steps for the Sarbarg tab headers, reusing the same local
                // variables.
                mySettingFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                mySettingFontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                mySettingFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (mySettingFontName.ToString().Trim() == "")
                {
                    mySettingFontName = "Tahoma";
                    mySettingFontStyle = "Bold";
                    mySettingFontSize = 12;
                }
                if (mySettingFontSize <= 0)
                    mySettingFontSize = 12;
                mySettingFontStyleType = FontStyle.Regular;

                if (mySettingFontStyle.ToLower().IndexOf("bold") >= 0) mySettingFontStyleType = FontStyle.Bold;
                if (mySettingFontStyle.ToLower().IndexOf("regular") >= 0) mySettingFontStyleType = FontStyle.Regular;
                if (mySettingFontStyle.ToLower().IndexOf("italic") >= 0) mySettingFontStyleType |= FontStyle.Italic;
                if (mySettingFontStyle.ToLower().IndexOf("strikeout") >= 0) mySettingFontStyleType |= FontStyle.Strikeout;
                if (mySettingFontStyle.ToLower().IndexOf("underline") >= 0) mySettingFontStyleType |= FontStyle.Underline;
                myFont = new Font(mySettingFontName, mySettingFontSize, mySettingFontStyleType);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = myFont;
                PPC_ProductMenuCategoryDA myPPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                // Selects this PC's active categories, ordered by CategoryOrder. Single quotes in
                // the host name are doubled so the name sits inside the SQL string literal.
                IList<Welvevik.MODEL.DTO.PPC_ProductMenuCategoryDTO> myCategoryListDTO = myPPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                // Clearing first keeps a reload from adding duplicate tabs.
                xtraTabControl_Category.TabPages.Clear();
                for (int myIndex = 0; myIndex < myCategoryListDTO.Count; myIndex++)
                {
                    XtraTabPage mtp = new XtraTabPage();
                    mtp.Text = myCategoryListDTO[myIndex].CategoryName;
                    // Each tab keeps its category id as text in Name and the display name in Text.
                    mtp.Name = myCategoryListDTO[myIndex].PPC_ProductMenuCategoryId.ToString();
                    mtp.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(mtp);
                }
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                // With a single category the tab strip is hidden, since there is nothing to
                // choose.
                if (xtraTabControl_Category.TabPages.Count == 1) xtraTabControl_Category.Visible = false;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Hides toolbar buttons by TAG_CODE and kit, applies the balance rights, locks editing
        /// until a customer is chosen, and loads the per-PC and barcode settings into the form's
        /// fields.
        /// </summary>
        private void PrepareForm()
        {
            // Codes 10–12 and 20–22 hide the Excel import, barcode-list print and text-file code
            // import buttons. Codes 23 and 29 hide only the barcode-list print button. Any other
            // code leaves all three buttons as designed.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;

                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;

                    barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
                    barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;
                case "23":
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
            }

            // These two per-PC flags are read once here and kept in fields for the life of the
            // form.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // The MazadKasri button uses the same _Kit substring test as the ProductFanniCode
            // column.
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                barButtonItem_GardeshMazadKasriItem.Visibility = BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }

            // Only an exactly empty EshantionText falls back to the default. Unlike the Few
            // caption, an all-space value is kept.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "") _EshantionText = "اشانتیون";

            // With no customer chosen, the grid, date and description start locked.
            // lookUpEdit_Customer_EditValueChanged unlocks them once a valid customer is picked.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_OrderDate.Enabled = false;
                buttonEdit_Description.Enabled = false;
            }

            // UseBarCodeReader is read per PC. The remaining barcode flags and flag codes are
            // software-wide settings.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
        }

        /// <summary>
        /// Saves the grid, form position and size, dock, and product-code popup layouts when the
        /// form closes.
        /// </summary>
        private void ProductOrderForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // When _RestoreFormClick is set, nothing is saved, so the existing layout files are
            // left as they are.
            if (_RestoreFormClick) return;
            try
            {
                // The saves run in order. If one throws, the later ones are skipped and the
                // exception message is shown.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }

        /// <summary>
        /// PopulateColumns rebuilds the lookup's columns from its data source each time the popup
        /// opens, so the id column is hidden and the name caption is set again every time. When the
        /// data source yields no columns, those column lookups are skipped.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit look = sender as LookUpEdit;
            if (look != null)
            {
                look.Properties.PopulateColumns();
                if (look.Properties.Columns.Count > 0)
                {
                    look.Properties.Columns["CustomerId"].Visible = false;
                    look.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }

        /// <summary>
        /// Syncs the order's customer with the lookup value. It loads the customer's details and
        /// balance, and it enables or disables the grid, date and description to match.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // When the customer invoice count is turned off, only the label text is cleared.
                // Its visibility is left unchanged.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    string myText1 = "تعداد فاکتور فروش طرف حساب : ";
                    string myText2 = m_InvoiceDA.RETFewInvoiceOfCustomer(myOrderType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = myText1 + myText2;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }
                // The customer record is fetched fresh from the database instead of being taken
                // from the lookup list.
                CustomerData myCustomerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                // The customer may have been deleted after the lookup list was filled. The order
                // is then cleared of its customer and the grid, date and description are locked.
                if (myCustomerData == null)
                {
                    my_ProductOrderDATA.CustomerId = 0;
                    my_ProductOrderDATA.TheCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_OrderDate.Enabled = false;
                    buttonEdit_Description.Enabled = false;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                my_ProductOrderDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_ProductOrderDATA.TheCustomer = myCustomerData;
                // The sign of the balance picks the label text and the box shows the magnitude.
                // For example, -2500 gives the negative-balance label with 2500 in the box. Zero
                // gives a blank label with 0 in the box.
                decimal myCustomerMandehOfCustomer = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (myCustomerMandehOfCustomer == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (myCustomerMandehOfCustomer > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (myCustomerMandehOfCustomer < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                textEdit_CustomerMandeh.EditValue = Math.Abs(myCustomerMandehOfCustomer);
                textEdit_CustomerCode.EditValue = myCustomerData.CustomerCode;
                textEdit_Address.Text = myCustomerData.Address;
                textEdit_OfficeTel.Text = myCustomerData.OfficeTel;
                textEdit_OfficeMobile.Text = myCustomerData.OfficeMobile;
                gridControl1.Enabled = true;
                dateEdit_OrderDate.Enabled = true;
                buttonEdit_Description.Enabled = true;
            }
            else
            {
                // Clearing the lookup resets the order's customer to id 0 and no customer, hides
                // the invoice count and locks editing again.
                my_ProductOrderDATA.TheCustomer = null;
                my_ProductOrderDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_OrderDate.Enabled = false;
                buttonEdit_Description.Enabled = false;
            }
        }
    }
}
