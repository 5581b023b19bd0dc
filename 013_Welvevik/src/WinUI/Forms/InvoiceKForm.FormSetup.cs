/*
 * Sets up the restaurant-style invoice form and keeps its customer fields in step with the
 * selected customer. loadProductMenu reads per-machine settings, keyed by the lower-cased host
 * name, and shared software settings to show or hide the product-menu dock panel, apply tab fonts
 * and build one category tab per active category for this PC. PrepareForm hides or disables menu
 * items and panels by TAG_CODE, user rights, installed kit modules and edit mode. When a customer
 * is picked, my_InvoiceDATA receives the customer, and balance, contact, commission and
 * auction-remainder fields are recomputed. Closing the form saves grid, window and dock layouts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraSplashScreen;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.IO.Compression;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraLayout.Utils;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        #region ******************************************* loadProductMenu
        private void loadProductMenu()
        {
            // The dock manager is initialized first so the panel's Visibility can be set before
            // the form is shown.
            dockManager1.ForceInitialize();
            // When the per-PC flag is off, the panel stays hidden and no fonts or category tabs
            // are loaded.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DockVisibility.Hidden;
                return;
            }

            string panelVisibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            // Only the exact text "AutoHide" gives an auto-hiding panel; any other stored value,
            // including an empty one, makes it fully visible.
            if (panelVisibility == "AutoHide")
                dockPanel_ProductMenu.Visibility = DockVisibility.AutoHide;
            else
                dockPanel_ProductMenu.Visibility = DockVisibility.Visible;

            // A stored value of zero or less keeps the splitter position set in the designer.
            int splitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceKForm_productMenu_SplitterPosition");
            if (splitterPosition > 0)
                splitContainerControl_ProductMenu.SplitterPosition = splitterPosition;

            // Any failure in the font or category steps, such as a null setting string or an empty
            // category list, ends the method quietly and leaves the menu partly built.
            try
            {
                int categoryFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string categoryFontName = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string categoryFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // A blank font name replaces the stored style and size as well, so the category
                // tabs fall back to Tahoma, Bold, 12.
                if (categoryFontName.ToString().Trim() == "")
                {
                    categoryFontName = "Tahoma";
                    categoryFontStyle = "Bold";
                    categoryFontSize = 12;
                }
                // This catches a valid name stored with a size of zero or less; new Font would
                // throw for a size of 0.
                if (categoryFontSize <= 0)
                    categoryFontSize = 12;
                xtraTabControl_Category.AppearancePage.Header.Font = new Font(categoryFontName, (float)categoryFontSize, ParseMenuFontStyle(categoryFontStyle));

                int sarbargFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string sarbargFontName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string sarbargFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                // Same fallback as the category font: a blank name forces Tahoma, Bold, 12
                // whatever style and size are stored.
                if (sarbargFontName.ToString().Trim() == "")
                {
                    sarbargFontName = "Tahoma";
                    sarbargFontStyle = "Bold";
                    sarbargFontSize = 12;
                }
                if (sarbargFontSize <= 0)
                    sarbargFontSize = 12;
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = new Font(sarbargFontName, (float)sarbargFontSize, ParseMenuFontStyle(sarbargFontStyle));

                PPC_ProductMenuCategoryDA productMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                // Single quotes in the host name are doubled because the name is placed inside a
                // quoted literal in the WHERE text below.
                string pcName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
                // Only active categories linked to this PC are returned, ordered by CategoryOrder,
                // so tab order follows that column.
                IList<PPC_ProductMenuCategoryDTO> categories = productMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + pcName + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                // Existing tabs are cleared first so repeated calls do not add duplicate pages.
                xtraTabControl_Category.TabPages.Clear();
                foreach (PPC_ProductMenuCategoryDTO category in categories)
                {
                    XtraTabPage page = new XtraTabPage();
                    page.Text = category.CategoryName;
                    // The page name holds the category id as text, so the selected tab can later
                    // be mapped back to its category.
                    page.Name = category.PPC_ProductMenuCategoryId.ToString();
                    page.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(page);
                }
                // With no categories, TabPages[0] throws, and the catch below leaves the tab
                // control empty.
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                // With a single category there is nothing to choose, so the whole category tab
                // control is hidden.
                if (xtraTabControl_Category.TabPages.Count == 1)
                    xtraTabControl_Category.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a FontStyle from keywords found anywhere in the lower-cased text. Bold and
        /// Regular replace the value, while italic, strikeout and underline are added. "Bold
        /// Italic" gives Bold|Italic. Because the regular check comes after bold, "Bold Regular"
        /// gives Regular. Text with no keyword gives Regular.
        /// </summary>
        private static FontStyle ParseMenuFontStyle(string styleText)
        {
            string style = styleText.ToLower();
            FontStyle fontStyle = FontStyle.Regular;
            if (style.IndexOf("bold") >= 0)
                fontStyle = FontStyle.Bold;
            if (style.IndexOf("regular") >= 0)
                fontStyle = FontStyle.Regular;
            // Checked after bold and regular, so these flags survive whichever base style was
            // chosen.
            if (style.IndexOf("italic") >= 0)
                fontStyle |= FontStyle.Italic;
            if (style.IndexOf("strikeout") >= 0)
                fontStyle |= FontStyle.Strikeout;
            if (style.IndexOf("underline") >= 0)
                fontStyle |= FontStyle.Underline;
            return fontStyle;
        }
        #endregion
        #region ******************************************* PrepareForm
        /// <summary>
        /// The item is disabled as well as hidden, so it stays inert even if it is reached by other
        /// means.
        /// </summary>
        private void HideBarItem(BarItem item)
        {
            item.Visibility = BarItemVisibility.Never;
            item.Enabled = false;
        }

        /// <summary>
        /// Hides every restore-from entry: other invoice types, product order, Excel file, memory
        /// and text-file product codes. Header items have no action, so they are only hidden.
        /// </summary>
        private void HideRestoreFromItems()
        {
            HideBarItem(barSubItem_RestoreFrom);
            barHeaderItem_FromInvoice.Visibility = BarItemVisibility.Never;
            HideBarItem(barButtonItem_RestoreFromInvoiceF);
            HideBarItem(barButtonItem_RestoreFromInvoiceY);
            HideBarItem(barButtonItem_RestoreFromInvoiceK);
            HideBarItem(barButtonItem_RestoreFromInvoiceX);
            HideBarItem(barButtonItem_RestoreFromInvoiceZ);
            HideBarItem(barButtonItem_RestoreFromInvoiceQ);
            HideBarItem(barButtonItem_RestoreFromProductOrder);
            barHeaderItem_RestoreFromFile.Visibility = BarItemVisibility.Never;
            HideBarItem(barButtonItem_RestoreFromExcellFile);
            barHeaderItem_Memory.Visibility = BarItemVisibility.Never;
            HideBarItem(barButtonItem_RestoreFromMemory);
            HideBarItem(barButtonItem_GetProductCodeFromTextFile);
        }

        private void PrepareForm()
        {
            // TAG_CODE selects how much is hidden. Codes 10, 11, 20 and 21 lose price inquiry,
            // barcode printing, intermediary selection, the other-warehouse entry and restore
            // items. Codes 12 and 22 lose list barcode printing and restore items. Codes 23 and 29
            // lose only list barcode printing. Any other code hides nothing here.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    HideBarItem(barSubItem_EstelamPrice);
                    HideBarItem(barButtonItem_EstelamPriceF);
                    HideBarItem(barButtonItem_EstelamPriceK);
                    HideBarItem(barButtonItem_EstelamPriceFCustomer);
                    HideBarItem(barButtonItem_EstelamPriceKCustomer);
                    HideBarItem(barButtonItem_PrintBarcode);
                    HideBarItem(barButtonItem_PrintBarcodeListi);
                    HideBarItem(barButtonItem_SelectVaseteh);
                    panelControl_Vaseteh.Visible = false;
                    HideBarItem(barButtonItem_DefineInOtherAnbar);
                    HideRestoreFromItems();
                    panelControl_VasetehSatriForAllRow.Visible = false;
                    break;
                case "12":
                case "22":
                    HideBarItem(barButtonItem_PrintBarcodeListi);
                    HideRestoreFromItems();
                    panelControl_VasetehSatriForAllRow.Visible = false;
                    break;
                case "23":
                case "29":
                    HideBarItem(barButtonItem_PrintBarcodeListi);
                    break;
            }

            checkEdit_PrintInvoice.Visible = false;
            checkEdit_PrintHavaleh.Visible = false;
            // The customer balance is shown only to users with the balance right or supervisor
            // rights.
            if (!HomePageForm.CurrentUser_Data.CustomerMandehInInvoice && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }

            // In customer-name edit mode only the customer may change, so invoice header fields
            // and intermediary checkboxes are locked.
            if (editInvoiceCustomerName)
            {
                groupControl_Invoice.Enabled = false;
                textEdit_InvoiceNumber.ReadOnly = true;
                dateEdit_InvoiceDate.ReadOnly = true;
                buttonEdit_InvoiceDescription.ReadOnly = true;
                checkEdit_Vaseteh.Enabled = false;
                checkEdit_VasetehSatriForAllRow.Enabled = false;
            }
            else if (m_SoftwareSettingDA.GetBoolByName("MoreVaseteh"))
            {
                checkEdit_Vaseteh.Enabled = false;
            }

            // The intermediary lookup, code and commission controls start hidden whatever the
            // checkbox state.
            lookUpEdit_Vaseteh.Visible = false;
            simpleButton_Vaseteh.Visible = false;
            labelControl_VasetehCode.Visible = false;
            textEdit_VasetehCode.Visible = false;
            simpleButton_VasetehCode.Visible = false;
            labelControl_Porsant.Visible = false;
            textEdit_Porsant.Visible = false;

            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty setting falls back to the built-in default label text.
            if (_EshantionText == "")
                _EshantionText = "اشانتیون";

            // Kit-dependent items are removed when the module name does not occur in the kit
            // string. The check is a substring search, not an exact match.
            if (SplashForm._Kit.IndexOf("PrintingHouse") < 0)
                HideBarItem(barButtonItem_LoadFromSefareshChap);
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
                HideBarItem(barButtonItem_ConvertAndroidInvoiceToInvoice);
            // Conversion from a pre-invoice is offered only for a new invoice.
            if (!NewMode)
                HideBarItem(barButtonItem_PreInvoiceToInvoice);

            // With no customer selected, item entry, date and description stay disabled.
            // lookUpEdit_Customer_EditValueChanged re-enables them once a valid customer is set.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }

            // Only an invoice with exactly one intermediary fills the single-intermediary fields;
            // zero or several leave them empty.
            if (my_InvoiceDATA.TheInvoiceVaseteh != null && my_InvoiceDATA.TheInvoiceVaseteh.Count == 1)
            {
                checkEdit_Vaseteh.Checked = true;
                lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId;
                textEdit_Porsant.EditValue = my_InvoiceDATA.TheInvoiceVaseteh[0].Value_Porsant;
                CustomerData vaseteh = m_CustomerDA.GetByIdByDapper(my_InvoiceDATA.TheInvoiceVaseteh[0].VasetehId);
                // If that customer record no longer exists, the code field is left blank.
                if (vaseteh != null)
                    textEdit_VasetehCode.EditValue = vaseteh.CustomerCode;
            }

            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
                HideBarItem(barButtonItem_GardeshMazadKasriItem);
        }
        #region *************************************** InvoiceKForm_FormClosed
        private void InvoiceKForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
            // After a restore-from click the layouts are not saved.
            if (_RestoreFormClick)
                return;
            try
            {
                // The grid layout, the window position and size, and the dock layout are saved in
                // that order. A failure stops the later saves and is shown in a message box, and
                // the form still closes.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                dockManager1.SaveLayoutToXml(myDockLayout);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion
        #region *************************************** lookUpEdit_Customer_QueryPopUp
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Columns are rebuilt from the data source on each popup, so the hide and caption
                // changes are applied again every time.
                lookUpEdit.Properties.PopulateColumns();
                // The count check skips renaming when the data source has no fields; the named
                // columns are otherwise assumed to exist.
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    lookUpEdit.Properties.Columns["CustomerName"].Caption = "نام طرف حساب";
                }
            }
        }
        #endregion
        #region *************************************** lookUpEdit_User_QueryPopUp
        private void lookUpEdit_User_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookUpEdit = sender as LookUpEdit;
            if (lookUpEdit != null)
            {
                // Same pattern as the customer lookup: rebuild the columns, then hide the id and
                // set the name caption.
                lookUpEdit.Properties.PopulateColumns();
                if (lookUpEdit.Properties.Columns.Count > 0)
                {
                    lookUpEdit.Properties.Columns["UserId"].Visible = false;
                    lookUpEdit.Properties.Columns["UserName"].Caption = "نام کاربر";
                }
            }
        }
        #endregion
        #region *************************************** lookUpEdit_Customer_EditValueChanged
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the customer resets the invoice's customer and disables the same inputs
            // PrepareForm disables, so no items can be entered without a customer.
            if (lookUpEdit_Customer.EditValue == null)
            {
                my_InvoiceDATA.theCustomer = null;
                my_InvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
                return;
            }

            int customerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            // The invoice count for this customer and invoice type is fetched only when the
            // setting is on; otherwise the label is emptied and hidden.
            if (FewInvoiceOfCustomerInInvoiceForm)
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "تعداد فاکتور طرف حساب : " + m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, customerId).ToString();
            else
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
            labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = FewInvoiceOfCustomerInInvoiceForm;

            CustomerData customer = m_CustomerDA.GetByIdByDapper(customerId);
            // The customer may have been deleted by another user since the list was loaded. The
            // invoice then stays without a customer, its inputs are disabled and a message is
            // shown.
            if (customer == null)
            {
                my_InvoiceDATA.CustomerId = 0;
                my_InvoiceDATA.theCustomer = null;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
                XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            my_InvoiceDATA.CustomerId = customerId;
            my_InvoiceDATA.theCustomer = customer;

            // The balance sign picks the label: positive and negative each get their own text, and
            // zero gets none. The box shows the absolute amount, so -250 shows 250 with the
            // negative label.
            decimal mandeh = m_CustomerDA.RetMandehHesab(customerId);
            if (mandeh == decimal.Zero)
                labelControl_CustomerMandehTashkhis.Text = "";
            if (mandeh > decimal.Zero)
                labelControl_CustomerMandehTashkhis.Text = "بدهکار";
            if (mandeh < decimal.Zero)
                labelControl_CustomerMandehTashkhis.Text = "بستانکار";
            textEdit_CustomerMandeh.EditValue = Math.Abs(mandeh);

            textEdit_CustomerCode.EditValue = customer.CustomerCode;
            textEdit_Address.Text = customer.Address;
            textEdit_OfficeTel.Text = customer.OfficeTel;
            textEdit_OfficeMobile.Text = customer.OfficeMobile;

            gridControl1.Enabled = true;
            dateEdit_InvoiceDate.Enabled = true;
            buttonEdit_InvoiceDescription.Enabled = true;
            // Inputs were enabled just above. In customer-name edit mode they are locked again so
            // only the customer can change.
            if (editInvoiceCustomerName)
            {
                gridControl1.Enabled = false;
                textEdit_InvoiceNumber.ReadOnly = true;
                dateEdit_InvoiceDate.ReadOnly = true;
                buttonEdit_InvoiceDescription.ReadOnly = true;
                checkEdit_Vaseteh.Enabled = false;
                checkEdit_VasetehSatriForAllRow.Enabled = false;
            }

            // Commission is recomputed only when the intermediary option is on and one is
            // selected. The customer's own intermediary replaces the selection when its code is
            // positive.
            if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
            {
                if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                    lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.theCustomer.VasetehCode;

                decimal totalPrice = (gridControl1.DataSource as IEnumerable<InvoiceKItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);
                // Rate source: the customer's own percentage when it and an intermediary code are
                // set, otherwise the selected intermediary's percentage. A total of 2,000,000 at 5
                // gives a commission of 100,000.
                if (my_InvoiceDATA.theCustomer.VasetehCode > 0 && my_InvoiceDATA.theCustomer.VasetehPorsant > decimal.Zero)
                {
                    textEdit_Porsant.EditValue = totalPrice * my_InvoiceDATA.theCustomer.VasetehPorsant / 100m;
                }
                else
                {
                    decimal porsantPercent = m_CustomerDA.GetPorsantById(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                    textEdit_Porsant.EditValue = totalPrice * porsantPercent / 100m;
                }
            }

            if (SplashForm._Kit.IndexOf("MazadKasri") >= 0)
            {
                // The filter is cleared so DataRowCount covers every item row, not just the
                // filtered ones, before the remainder is refreshed.
                gridView1.ClearColumnsFilter();
                for (int rowHandle = 0; rowHandle < gridView1.DataRowCount; rowHandle++)
                {
                    int productId = Convert.ToInt32(gridView1.GetRowCellValue(rowHandle, "ProductId"));
                    // Each row's auction remainder depends on the customer, so it is recomputed
                    // per product for the new customer.
                    decimal mazadKasriMandeh = m_ProductDA.RetMandehOfMazadKasri(my_InvoiceDATA.CustomerId, productId);
                    gridView1.SetRowCellValue(rowHandle, "MandehOfMazadKasri", mazadKasriMandeh);
                }
            }

            // A positive auto-save id means a draft record exists, and its customer is updated to
            // match the new selection.
            if (InvoiceAutoSaveId > 0L)
                m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, customerId);
        }
        #endregion
    }
    #endregion
}
