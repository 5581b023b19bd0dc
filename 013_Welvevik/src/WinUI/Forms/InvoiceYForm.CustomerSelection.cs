/*
 * Handles customer selection on the invoice form and the Vaseteh and Porsant fields tied to it, as
 * one part of the partial InvoiceYForm class. Picking a customer loads its record and fills the
 * contact and MandehHesab fields. It then enables or locks the grid, date and description,
 * recalculates Porsant when Vaseteh is checked, refreshes item prices and, when one exists,
 * updates the auto-save record. Checking Vaseteh loads active Vaseteh customers into
 * lookUpEdit_Vaseteh, and changing that lookup shows the chosen customer's code. These handlers
 * share my_InvoiceDATA and the form's data-access objects, and a helper finds a grid row by
 * matching three column values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceYForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs on every change of the customer lookup; a null value clears the customer from
        /// my_InvoiceDATA, hides the count label and disables the grid, date and description.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                // The invoice count shown is for the current myInvoiceType and the selected
                // customer id; when the option is off the label text is emptied but its visibility
                // is left as it was.
                if (FewInvoiceOfCustomerInInvoiceForm)
                {
                    string Label1 = "تعداد فاکتور طرف حساب : ";
                    string Labe2 = m_InvoiceDA.RETFewInvoiceOfCustomer(myInvoiceType, System.Convert.ToInt32(lookUpEdit_Customer.EditValue)).ToString();
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = Label1 + Labe2;
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = true;
                }
                else
                {
                    labelControl_FewInvoiceOfCustomerInInvoiceForm.Text = "";
                }

                // The customer is re-read from the database instead of trusting the lookup list,
                // so a customer deleted by another user since the list was loaded is caught here;
                // the invoice is then left with CustomerId 0 and input stays disabled.
                CustomerData theCustomer = m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if(theCustomer == null)
                {
                    my_InvoiceDATA.CustomerId = 0;
                    my_InvoiceDATA.theCustomer = null;
                    gridControl1.Enabled = false;
                    dateEdit_InvoiceDate.Enabled = false;
                    buttonEdit_InvoiceDescription.Enabled = false;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                // CustomerId is stored only after the record has been confirmed to exist.
                my_InvoiceDATA.CustomerId = System.Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceDATA.theCustomer = theCustomer;

                // The sign of MandehHesab picks one of two label texts and zero clears the label,
                // while the text box shows the absolute value; for example -250 sets the
                // negative-case text and shows 250.
                decimal MandehHesab = m_CustomerDA.RetMandehHesab(System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (MandehHesab == 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }

                if (MandehHesab > 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }

                if (MandehHesab < 0)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }

                textEdit_CustomerMandeh.EditValue = Math.Abs(MandehHesab);
                textEdit_CustomerCode.EditValue = theCustomer.CustomerCode;
                textEdit_Address.Text = theCustomer.Address;
                textEdit_OfficeTel.Text = theCustomer.OfficeTel;
                textEdit_OfficeMobile.Text = theCustomer.OfficeMobile;

                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                buttonEdit_InvoiceDescription.Enabled = true;

                // This block must stay after the enabling lines above so that, when
                // editInvoiceCustomerName is set, the grid, number, date, description and Vaseteh
                // checkbox end up locked and only the customer can change.
                if (editInvoiceCustomerName)
                {
                    gridControl1.Enabled = false;
                    textEdit_InvoiceNumber.ReadOnly = true;
                    dateEdit_InvoiceDate.ReadOnly = true;
                    buttonEdit_InvoiceDescription.ReadOnly = true;
                    checkEdit_Vaseteh.Enabled = false;
                }

                // Porsant is a percentage of the summed TotalPrice of the grid rows: a sum of
                // 2,000,000 at a rate of 5 gives 100,000. The customer's own VasetehPorsant is
                // used when both its VasetehCode and its rate are positive; otherwise the rate is
                // read for the Vaseteh chosen in lookUpEdit_Vaseteh.
                if (checkEdit_Vaseteh.Checked && lookUpEdit_Vaseteh.EditValue != null)
                {
                    // Assigning the lookup raises lookUpEdit_Vaseteh_EditValueChanged, which
                    // refreshes the Vaseteh code text box.
                    if (my_InvoiceDATA.theCustomer.VasetehCode > 0)
                    {
                        lookUpEdit_Vaseteh.EditValue = my_InvoiceDATA.theCustomer.VasetehCode;
                    }
                    
                    decimal Sum = (gridControl1.DataSource as IEnumerable<InvoiceYItemGrid_DapperDATA>).ToList().Sum(item => item.TotalPrice);

                    if (my_InvoiceDATA.theCustomer.VasetehCode > 0 && my_InvoiceDATA.theCustomer.VasetehPorsant > 0)
                    {
                        decimal PorsantVaseteh = (Sum * my_InvoiceDATA.theCustomer.VasetehPorsant) / 100;
                        textEdit_Porsant.EditValue = PorsantVaseteh;
                    }
                    else
                    {
                        decimal VasetehPorsant = m_CustomerDA.GetPorsantById(System.Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                        decimal PorsantVaseteh = (Sum * VasetehPorsant) / 100;
                        textEdit_Porsant.EditValue = PorsantVaseteh;
                    }
                }

                // Called only after CustomerId and theCustomer have been stored in my_InvoiceDATA.
                RefreshInvoiceItemPriceByChangeCustomer();

                // When the index of "MazadKasri" in SplashForm._Kit is above zero, column filters
                // are cleared first so that DataRowCount and the row indexes cover every row; then
                // each row's MandehOfMazadKasri is read for the current customer and that row's
                // product.
                if (SplashForm._Kit.IndexOf("MazadKasri") > 0)
                {
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        int ProductId = System.Convert.ToInt32(gridView1.GetRowCellValue(i, "ProductId"));
                        decimal MandehOfMazadKase = m_ProductDA.RetMandehOfMazadKasri(my_InvoiceDATA.CustomerId, ProductId);
                        gridView1.SetRowCellValue(i, "MandehOfMazadKasri", MandehOfMazadKase);
                    }
                }

                // A positive InvoiceAutoSaveId marks an existing auto-save record, whose customer
                // is kept in step with the selection.
                if (this.InvoiceAutoSaveId > 0)
                {
                    m_InvoiceAutoSaveDA.UpdateCustomerId(this.InvoiceAutoSaveId, System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                }
            }
            else
            {
                my_InvoiceDATA.theCustomer = null;
                my_InvoiceDATA.CustomerId = 0;
                labelControl_FewInvoiceOfCustomerInInvoiceForm.Visible = false;
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
        }

        /// <summary>
        /// Returns without touching visibility when no customer is selected; otherwise the button,
        /// lookup, code and Porsant controls all follow the checked state together.
        /// </summary>
        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }

            this.simpleButton_CalcPorsantVasetehKolli.Visible = checkEdit_Vaseteh.Checked;

            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            labelControl_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            textEdit_VasetehCode.Visible = checkEdit_Vaseteh.Checked;
            labelControl_Porsant.Visible = checkEdit_Vaseteh.Checked;
            textEdit_Porsant.Visible = checkEdit_Vaseteh.Checked;

            if (checkEdit_Vaseteh.Checked)
            {
                // Only customers with Vaseteh=1 and IsActive=1 are offered; the lookup displays
                // CustomerName and stores CustomerId.
                List<CustomerSimpleDTO> VasetehCustomers = m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");

                lookUpEdit_Vaseteh.Properties.DataSource = VasetehCustomers;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                // The default choice is the customer's own VasetehCode when positive, else the
                // first listed Vaseteh; an empty list leaves the lookup with no data source.
                if (VasetehCustomers.Count > 0)
                {
                    CustomerData theCustomer = m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(lookUpEdit_Customer.EditValue));
                    if (theCustomer != null && theCustomer.VasetehCode > 0)
                    {
                        lookUpEdit_Vaseteh.EditValue = theCustomer.VasetehCode;
                    }
                    else
                    {
                        lookUpEdit_Vaseteh.EditValue = VasetehCustomers[0].CustomerId;
                    }
                }
                else
                {
                    lookUpEdit_Vaseteh.Properties.DataSource = null;
                }
            }
        }

        /// <summary>
        /// A null value leaves the code text box showing its previous value.
        /// </summary>
        private void lookUpEdit_Vaseteh_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.EditValue != null)
            {
                string UserCode = m_CustomerDA.GetCustomerCodeByCudtomerId(System.Convert.ToInt32(lookUpEdit_Vaseteh.EditValue));
                textEdit_VasetehCode.EditValue = UserCode;
            }
        }

        /// <summary>
        /// Scans from DataRowCount down to 0 and returns the first handle, counting from the
        /// bottom, whose three cells all equal the given values by Object.Equals, so boxed types
        /// must match (a boxed int 5 does not equal a boxed long 5); Int32.MinValue means no row
        /// matched.
        /// </summary>
        private int GetRowHandleByColumnValue(GridView view, string anbarColumnFieldName, object anbarvalue, string productColumnFieldName, object productvalue, string uomIdColumnFieldName, object uomIdvalue)
        {
            int rowHandle = Int32.MinValue;
            for (int i = view.DataRowCount; i >= 0; i--)
            {
                object anbarCellValue = view.GetRowCellValue(i, anbarColumnFieldName);
                object productCellValue = view.GetRowCellValue(i, productColumnFieldName);
                object uomIdCellValue = view.GetRowCellValue(i, uomIdColumnFieldName);

                if (Object.Equals(anbarvalue, anbarCellValue)
                    && Object.Equals(productvalue, productCellValue)
                    && Object.Equals(uomIdvalue, uomIdCellValue))
                {
                    return i;
                }
            }
            return rowHandle;
        }

    }
}
