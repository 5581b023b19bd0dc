/*
 * Reacts to choosing a customer on the invoice form. It rereads the customer record, shows their
 * invoice count, balance and contact fields, enables or locks the editors, recomputes the Vaseteh
 * commission and item prices, and refreshes each row's MandehOfMazadKasri when the kit string
 * contains "MazadKasri". The Vaseteh checkbox fills its lookup from active Vaseteh customers and
 * preselects the customer's own, and picking an entry shows its customer code. my_InvoiceDATA
 * holds the chosen customer for the rest of the form and is reset whenever the lookup is cleared
 * or the record is gone. GetproductOtherPrice builds a product's price list with the normal price
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using EllaLin;
using NewDLL;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        #region "Events"
        //برای پر شدن اطلاعات مربوط به طرف قرار داد
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including clearing, so both branches keep the form's enabled
            // state in step with whether a customer is set.
            if (lookUpEdit_Customer.EditValue != null)
            {
                //نمایش تعداد فاکتور های طرف حساب فعال در فرم فاکتور 
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    string invoiceCountCaption = "تعداد فاکتور فروش طرف حساب : ";
                    // Counts existing invoices of the current invoice type for this customer.
                    string invoiceCount = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = invoiceCountCaption + invoiceCount;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }

                // The record is read again by id rather than taken from the lookup list, so a
                // customer deleted since the list was loaded comes back null.
                CustomerData _customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (_customerData == null)
                {
                    // With no record the invoice is reset and the grid, date and description are
                    // disabled so no lines go against a missing customer; the return skips every
                    // calculation below.
                    this.my_InvoiceDATA.CustomerId = 0;
                    this.my_InvoiceDATA.theCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    buttonEdit_InvoiceDescription.Enabled = false;
                    XtraMessageBox.Show(this,
                    "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ",
                    "خطای شبکه ");
                    return;
                }

                // Both the id and the record are stored, since the Vaseteh commission code below
                // reads theCustomer directly.
                this.my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                this.my_InvoiceDATA.theCustomer = _customerData;
                //محاسبه مانده حساب
                decimal balance = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                // The sign picks the caption: positive and negative get different labels and zero
                // gets none, while the amount box shows the absolute value, e.g. -350 shows 350
                // with the negative caption.
                if (balance == 0)
                    labelControl_CustomerMandehTashkhis.Text = "";
                if (balance > 0)
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                if (balance < 0)
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";

                textEdit_CustomerMandeh.EditValue = Math.Abs(balance);
                textEdit_CustomerCode.EditValue = _customerData.CustomerCode;
                textEdit_Address.Text = _customerData.Address;
                textEdit_OfficeTel.Text = _customerData.OfficeTel;
                textEdit_OfficeMobile.Text = _customerData.OfficeMobile;

                // Editors are enabled first and then locked again when editInvoiceCustomerName is
                // set, so only the customer can change and the rest of the invoice stays
                // read-only.
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;
                if (editInvoiceCustomerName)
                {
                    gridControl1.Enabled = false;
                    textEdit_InvoiceNumber.ReadOnly = true;
                    dateEdit_InvoiceDate.ReadOnly = true;
                    buttonEdit_InvoiceDescription.ReadOnly = true;

                    checkEdit_Vaseteh.Enabled = false;
                    checkEdit_Mhazineh.Enabled = false;
                    lookUpEdit_Mhazineh.Enabled = false;
                    lookUpEdit_User.Enabled = false;
                    checkEdit_VasetehSatriForAllRow.Enabled = false;
                }
                // Commission is recomputed only when Vaseteh is ticked and an entry is selected.
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    //اگر این طرف حساب واسطه باشد پورسانت وابسته به او ملاک است
                    if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                        lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.theCustomer.VasetehCode;

                    // Sums TotalPrice over all rows bound to the grid.
                    decimal TotalInvoice = (gridControl1.DataSource as IEnumerable<InvoiceFItemGrid_DapperDATA>).ToList().Sum((InvoiceFItemGrid_DapperDATA item) =>
                    {
                        return item.TotalPrice;
                    });

                    // The customer's own Vaseteh percentage wins when both its code and percentage
                    // are positive; otherwise the percentage of the selected lookup entry is
                    // fetched. Example: total 2,000,000 at 5 gives 2,000,000 * 5 / 100 = 100,000.
                    if (my_InvoiceDATA.theCustomer.VasetehCode > 0 && my_InvoiceDATA.theCustomer.VasetehPorsant > 0)
                    {
                        decimal Porsant = (TotalInvoice * my_InvoiceDATA.theCustomer.VasetehPorsant) / 100;
                        textEdit_Porsant.EditValue = Porsant;
                    }
                    else
                    {
                        decimal VasetehPorsant = m_CustomerDA.GetPorsantById(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                        //محاسبه پورسانت
                        decimal Porsant = (TotalInvoice * VasetehPorsant) / 100;
                        textEdit_Porsant.EditValue = Porsant;
                    }

                }
                // Item prices are refreshed only after the new customer and commission are in
                // place.
                RefreshInvoiceItemPriceByChangeCustomer();

                //مازاد و کسری
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    // Filters are cleared first so DataRowCount and the row indexes cover every
                    // row, not just those passing a filter.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int ProductId = Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                        // Each row's remaining amount is fetched for this customer and product
                        // pair.
                        decimal Mandeh = m_ProductDA.RetMandehOfMazadKasri(this.my_InvoiceDATA.CustomerId, ProductId);
                        gridView1.SetRowCellValue(i, "MandehOfMazadKasri", Mandeh);
                    }
                }

                // A positive InvoiceAutoSaveId marks an existing autosaved draft, whose stored
                // customer is updated to match.
                if (InvoiceAutoSaveId > 0)
                {
                    m_InvoiceAutoSaveDA.UpdateCustomerId(InvoiceAutoSaveId, Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }
            }
            else
            {
                //اگر طرف حساب پاک شود
                this.my_InvoiceDATA.theCustomer = null;
                // Clearing the lookup resets the invoice, hides the count label and disables
                // entry.
                this.my_InvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }

        }

        //تغییر وابسته
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // Without a customer nothing is shown or loaded, and the Vaseteh controls keep their
            // current visibility.
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            // All Vaseteh controls follow the checkbox, so unticking hides them without clearing
            // their values.
            simpleButton_CalcPorsantVasetehKolli.Visible = checkEdit_Vaseteh.Checked;
            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            labelControl_Porsant.Visible = checkEdit_Vaseteh.Checked;
            textEdit_Porsant.Visible = checkEdit_Vaseteh.Checked;

            if (checkEdit_Vaseteh.Checked)
            {
                // Lists only customers flagged Vaseteh and active.
                List<CustomerSimpleDTO> myList = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");

                lookUpEdit_Vaseteh.Properties.DataSource = myList;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                // The customer's own positive VasetehCode is preselected, otherwise the first
                // entry; setting EditValue raises lookUpEdit_Vaseteh_EditValueChanged, which fills
                // the code box.
                if (myList.Count > 0)
                {
                    CustomerData _customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));

                    if (_customerData != null && _customerData.VasetehCode > 0)
                        lookUpEdit_Vaseteh.EditValue = _customerData.VasetehCode;
                    else
                        lookUpEdit_Vaseteh.EditValue = myList[0].CustomerId;

                }
                else
                {
                    // An empty result unbinds the lookup.
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }

            }
        }

        /// <summary>
        /// Shows the customer code of the chosen Vaseteh; clearing the lookup leaves the previous
        /// code in the box.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue != null)
            {
                string myVasetehCode = m_CustomerDA.GetCustomerCodeByCudtomerId(Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                textEdit_VasetehCode.EditValue = myVasetehCode;
            }
        }
        /// <summary>
        /// Returns the product's sale-type prices with a normal-price entry, Pro_SellTypeId 0,
        /// inserted at index 0 ahead of the database rows.
        /// </summary>
        private List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData, decimal _FewInUOM)
        {
            InvoicePriceColumnDTO item1 = new InvoicePriceColumnDTO()
            {
                Pro_SellTypeId = 0,
                SellTypeName = "قیمت معمولی"
            };

            // The normal price is SalePrice scaled by the unit factor, then rounded to a whole
            // number through N0 formatting, e.g. 12.75 * 3 = 38.25 becomes 38.
            decimal Price1 = _productAnbarData.TheProduct.SalePrice * _FewInUOM;
            item1.Price = Convert.ToDecimal(String.Format("{0:N0}", Price1));

            // The remaining sale-type prices are loaded per ProductId.
            List<InvoicePriceColumnDTO> myList = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);

            myList.Insert(0, item1);
            return myList;
        }
        #endregion //Events
    }
}
