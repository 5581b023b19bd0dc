/*
 * The code recomputes one invoice grid row after its price changes, and lets the user pick the
 * buyer, the invoice's intermediary and an intermediary for all rows. CallPriceChanged writes each
 * derived amount into both the row object and its grid cell, in an order where each figure feeds
 * the next: area, subtotal, discount, pre-tax total, Maliat and Avarez, total, then Porsant. The
 * three pickers share one pattern: open a list dialog, rebuild the lookup's data source through
 * m_CustomerDA, then select the picked id, the earlier id, the first listed row or null. Enter in
 * a code, phone or mobile box looks up a single account and sets the matching lookup. Helpers sum
 * a product's quantity in one warehouse from the saved items or from the grid, and read the
 * distinct row intermediaries of a saved invoice.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Base;
using Welvevik.MODEL.DTO;
using Stimulsoft.Report;
using DevExpress.XtraPrinting;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;
using Welvevik.MODEL.DapperDTO;
using System.Media;
using Welvevik.MODEL.DapperDATA;
using DevExpress.XtraGrid.Views.Layout;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Extensions;
using Stimulsoft.Report.Dictionary;
using Welvevik.WinUI;
using System.Security.Policy;
using System.Drawing.Imaging;
using System.Net.Http.Headers;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Takes the new price for the row at rowHandle, may ask the user to confirm it against the
        /// configured limit, then recomputes every money field that depends on it. Each rounded
        /// value goes to both the bound object and the grid cell, so the two stay equal. For
        /// example, Few 2, Tool 0, Arz 3 and Price 1000 give Tool 1, ProductArea 6 and
        /// SubTotalPrice 6000.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal _price = myvalue;

            // Both settings are read on every price change, and the limit applies only when
            // MaxPriceInvoiceCheck is on. The dialog repeats until Yes for a price the program
            // wrote (the whole column's change, a unit's price); only a price typed into the open
            // price cell is refused by No, which leaves the row as it was.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && (_price > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice")))
                while (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + " قیمت کالا را بیشتر از حد مجاز وارد نموده اید. " + " \n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    // The open price cell goes back to the row's price, so the grid does not post
                    // the refused value.
                    if (gridView1.GetRow(rowHandle) is InvoiceFItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                    {
                        gridView1.ActiveEditor.EditValue = _oldRow.Price;
                        return;
                    }
                }



            // The row is fetched again after the dialog, and a handle with no row behind it ends
            // the method before anything is changed.
            InvoiceFItemGrid_DapperDATA _myInvoiceItemGridData = gridView1.GetRow(rowHandle) as InvoiceFItemGrid_DapperDATA;
            if (_myInvoiceItemGridData == null) return;
            _myInvoiceItemGridData.Price = _price;

            // A zero Tool or Arz is replaced by 1 so that a missing dimension does not zero the
            // area; Few 5 with both at 0 gives ProductArea 5. Only an exact zero is replaced.
            if (_myInvoiceItemGridData.Tool == 0)
            {
                _myInvoiceItemGridData.Tool = 1;
                this.gridView1.SetRowCellValue(rowHandle, "Tool", 1);
            }
            if (_myInvoiceItemGridData.Arz == 0)
            {
                _myInvoiceItemGridData.Arz = 1;
                this.gridView1.SetRowCellValue(rowHandle, "Arz", 1);
            }
            _myInvoiceItemGridData.ProductArea = _myInvoiceItemGridData.Few * _myInvoiceItemGridData.Tool * _myInvoiceItemGridData.Arz;
            this.gridView1.SetRowCellValue(rowHandle, "ProductArea", _myInvoiceItemGridData.ProductArea);
            _myInvoiceItemGridData.SubTotalPrice = _myInvoiceItemGridData.ProductArea * _myInvoiceItemGridData.Price;
            // Formatting with N0 and parsing the text back rounds to a whole number in the current
            // culture, for example 1234.6 becomes 1,235 and then 1235. The same round trip is
            // applied to every amount below.
            _myInvoiceItemGridData.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.SubTotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _myInvoiceItemGridData.SubTotalPrice);


            // The product is read only after the subtotal has been written, so if it is not found
            // the row keeps its new price, area and subtotal, while its discount, taxes and totals
            // keep their old values.
            ProductInRowInvoiceFDATA _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_myInvoiceItemGridData.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }


            // The discount is recomputed only for a positive DiscountPercent; otherwise the row's
            // existing DiscountValue is kept and only rounded. In the base unit with
            // ForceDiscountByValue, the product's fixed discount is multiplied by Few and does not
            // depend on price: Few 3 with a DiscountValue of 500 gives 1500. In every other case
            // it is a percentage of the subtotal: 6000 at 10 gives 600.
            if (_myInvoiceItemGridData.DiscountPercent > 0)
            {
                if (_myInvoiceItemGridData.UOMId == _myInvoiceItemGridData.BaseUOMId)
                {
                    if (_ProductInRowInvoiceFDATA.ForceDiscountByValue == true)
                        _myInvoiceItemGridData.DiscountValue = _myInvoiceItemGridData.Few * _ProductInRowInvoiceFDATA.DiscountValue;
                    else
                        _myInvoiceItemGridData.DiscountValue = _myInvoiceItemGridData.SubTotalPrice * _myInvoiceItemGridData.DiscountPercent / 100;
                }
                else
                {
                    _myInvoiceItemGridData.DiscountValue = _myInvoiceItemGridData.SubTotalPrice * _myInvoiceItemGridData.DiscountPercent / 100;
                }
            }
            _myInvoiceItemGridData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.DiscountValue));
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", _myInvoiceItemGridData.DiscountValue);

            // Continuing the example, 6000 minus a discount of 600 gives 5400 before Maliat and
            // Avarez.
            _myInvoiceItemGridData.TotalBeforMaliatAvarez = _myInvoiceItemGridData.SubTotalPrice - _myInvoiceItemGridData.DiscountValue;
            _myInvoiceItemGridData.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.TotalBeforMaliatAvarez));
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _myInvoiceItemGridData.TotalBeforMaliatAvarez);

            // Both are reset first, so a product without Include_MaliatAvarez always ends with
            // zero Maliat and Avarez, even if the row carried earlier values.
            _myInvoiceItemGridData.Maliat = 0;
            _myInvoiceItemGridData.Avarez = 0;

            if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez == true)
            {
                // Both rates are percentages of the pre-tax total: a Maliat of 9 and an Avarez of
                // 3 on 5400 give 486 and 162.
                _myInvoiceItemGridData.Maliat = _ProductInRowInvoiceFDATA.Maliat * _myInvoiceItemGridData.TotalBeforMaliatAvarez / 100;
                _myInvoiceItemGridData.Avarez = _ProductInRowInvoiceFDATA.Avarez * _myInvoiceItemGridData.TotalBeforMaliatAvarez / 100;
            }

            _myInvoiceItemGridData.Maliat = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.Maliat));
            this.gridView1.SetRowCellValue(rowHandle, "Maliat", _myInvoiceItemGridData.Maliat);
            _myInvoiceItemGridData.Avarez = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.Avarez));
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", _myInvoiceItemGridData.Avarez);

            // With the figures above, the row total is 5400 + 486 + 162 = 6048.
            _myInvoiceItemGridData.TotalPrice = _myInvoiceItemGridData.TotalBeforMaliatAvarez + _myInvoiceItemGridData.Maliat + _myInvoiceItemGridData.Avarez;
            _myInvoiceItemGridData.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.TotalPrice));
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", _myInvoiceItemGridData.TotalPrice);

            // A zero price marks the row as a free item by replacing its description with
            // _EshantionText. When the price becomes non-zero again, the whole description is
            // cleared, but only if it contains that text. A null Description is left as it is.
            if (_myInvoiceItemGridData.Price == 0)
            {
                _myInvoiceItemGridData.Description = _EshantionText;
            }
            else
            {
                if (_myInvoiceItemGridData.Description != null && _myInvoiceItemGridData.Description.IndexOf(_EshantionText) >= 0)
                {
                    _myInvoiceItemGridData.Description = "";
                }
            }

            // The description is written back on every call, including when it was left unchanged.
            this.gridView1.SetRowCellValue(rowHandle, "Description", _myInvoiceItemGridData.Description);

            // With an intermediary set, Porsant is the row's SahmVaseteh share of TotalPrice: 6048
            // at 5 gives 302.4, rounded to 302. Without one, both the share and the Porsant are
            // cleared.
            if (_myInvoiceItemGridData.VasetehId > 0)
            {
                _myInvoiceItemGridData.Porsant = _myInvoiceItemGridData.TotalPrice * _myInvoiceItemGridData.SahmVaseteh / 100;
                _myInvoiceItemGridData.Porsant = Convert.ToDecimal(String.Format("{0:N0}", _myInvoiceItemGridData.Porsant));
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", _myInvoiceItemGridData.Porsant);
            }
            else
            {
                _myInvoiceItemGridData.SahmVaseteh = 0; _myInvoiceItemGridData.Porsant = 0;
                this.gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", _myInvoiceItemGridData.SahmVaseteh);
                this.gridView1.SetRowCellValue(rowHandle, "Porsant", _myInvoiceItemGridData.Porsant);
            }
        }


        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while the customer lookup is disabled; otherwise it opens the customer list
        /// with FullName as its column argument.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == true)
                CustomerButtonClick("FullName", "");
        }

        /// <summary>
        /// The current customer id is captured before the dialog so that Cancel can restore it. On
        /// both outcomes the lookup is rebound to active buyers (Kharid = 1, IsActive = 1), and the
        /// value is chosen only after rebinding, so it refers to the new list.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // Zero stands for no customer selected, both here and in the check on the Cancel path.
            int _CustomerId = 0;
            if (lookUpEdit_Customer.EditValue != null)
                _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);

            CustomersList _form = new Welvevik.WinUI.List.CustomersList(true, ColName, myChar, false);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> _DataResourceCountData = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = _DataResourceCountData;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (_DataResourceCountData.Count > 0)
                {
                    // After OK, the id picked in the dialog is selected. A non-positive id clears
                    // the lookup rather than falling back to the first row.
                    if (_form.myCustomerData.CustomerId > 0)
                        lookUpEdit_Customer.EditValue = _form.myCustomerData.CustomerId;
                    else
                        lookUpEdit_Customer.EditValue = null;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
            else
            {
                List<CustomerSimpleDTO> _DataResourceCountData = m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                lookUpEdit_Customer.Properties.DataSource = _DataResourceCountData;
                lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Customer.Properties.ValueMember = "CustomerId";
                if (_DataResourceCountData.Count > 0)
                {
                    // After Cancel, the earlier id is kept only if IsValidCustomerId accepts it;
                    // otherwise the first listed buyer is selected. An earlier id of 0 also
                    // selects the first buyer, so cancelling on an empty lookup still fills it.
                    if (_CustomerId > 0)
                    {
                        if (m_CustomerDA.IsValidCustomerId(_CustomerId, false))
                            lookUpEdit_Customer.EditValue = _CustomerId;
                        else
                            lookUpEdit_Customer.EditValue = _DataResourceCountData[0].CustomerId;
                    }
                    else
                        lookUpEdit_Customer.EditValue = _DataResourceCountData[0].CustomerId;
                }
                else
                    lookUpEdit_Customer.EditValue = null;
            }
        }

        /// <summary>
        /// Enter looks the trimmed code up. A blank box is ignored and an unknown code shows a
        /// message. A found account is selected only when its Kharid flag is set; otherwise its
        /// name is reported and the lookup keeps its value.
        /// </summary>
        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_CustomerCode.EditValue).Trim() == "")
                    return;

                CustomerData customerData = m_CustomerDA.GetByCustomerCodeByDapper(Convert.ToString(textEdit_CustomerCode.EditValue).Trim());
                if (customerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این کد یافت نشد");
                    return;
                }
                else
                {
                    if (customerData.Kharid == true)
                        lookUpEdit_Customer.EditValue = customerData.CustomerId;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حساب " + customerData.FullName + " بعنوان خریدار معرفی نشده است");

                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as the customer code box, with the office telephone number as the key.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeTel.EditValue).Trim() == "")
                    return;

                CustomerData customerData = m_CustomerDA.GetByOfficeTelByDapper(Convert.ToString(textEdit_OfficeTel.EditValue).Trim());
                if (customerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این تلفن یافت نشد");
                    return;
                }
                else
                {
                    if (customerData.Kharid == true)
                        lookUpEdit_Customer.EditValue = customerData.CustomerId;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حساب " + customerData.FullName + " بعنوان خریدار معرفی نشده است");


                    return;
                }
            }
        }

        /// <summary>
        /// Same flow as the customer code box, with the office mobile number as the key.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Convert.ToString(textEdit_OfficeMobile.EditValue).Trim() == "")
                    return;

                CustomerData customerData = m_CustomerDA.GetByOfficeMobileByDapper(Convert.ToString(textEdit_OfficeMobile.EditValue).Trim());
                if (customerData == null)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این موبایل یافت نشد");
                    return;
                }
                else
                {
                    if (customerData.Kharid == true)
                        lookUpEdit_Customer.EditValue = customerData.CustomerId;
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حساب " + customerData.FullName + " بعنوان خریدار معرفی نشده است");

                    return;
                }
            }
        }

        /// <summary>
        /// Opens the same customer list as the name button, but with CustomerCode as the column
        /// argument.
        /// </summary>
        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled == true)
                CustomerButtonClick("CustomerCode", "");
        }

        /// <summary>
        /// Copies the user name of the selected row into textEdit_User. GetSelectedDataRow yields a
        /// DataRowView only for a DataTable or DataView source; for any other source, or when the
        /// lookup is cleared, the text box keeps its old value.
        /// </summary>
        private void lookUpEdit_User_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_User.EditValue != null)
            {
                System.Data.DataRowView _myData = lookUpEdit_User.GetSelectedDataRow() as DataRowView;
                if (_myData != null)
                    textEdit_User.EditValue = _myData["UserName"];
            }
        }

        private void lookUpEdit_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Limits the list to customers flagged as active intermediaries, with FullName as the
        /// column argument.
        /// </summary>
        private void simpleButton_Vaseteh_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled == true)
                VasetehButtonClick("FullName", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }

        /// <summary>
        /// Same criteria as the name button, with CustomerCode as the column argument.
        /// </summary>
        private void simpleButton_VasetehCode_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Vaseteh.Enabled == true)
                VasetehButtonClick("CustomerCode", "لیست واسطه ها", " Where (dbo.Customer.Vaseteh=1) AND (dbo.Customer.IsActive=1) ");
        }

        /// <summary>
        /// myCriteria filters both the dialog and the rebuilt data source, so both show the same
        /// set. Unlike the customer picker, Cancel does not restore the earlier choice: it selects
        /// the first listed intermediary, or null when none exist.
        /// </summary>
        private void VasetehButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm _form = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> _DataResourceVasetehData = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = _DataResourceVasetehData;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                if (_DataResourceVasetehData.Count > 0)
                {
                    if (_form.myCustomerData.CustomerId > 0)
                        lookUpEdit_Vaseteh.EditValue = _form.myCustomerData.CustomerId;
                    else
                        lookUpEdit_Vaseteh.EditValue = null;
                }
                else
                    lookUpEdit_Vaseteh.EditValue = null;
            }
            else
            {
                List<CustomerSimpleDTO> _DataResourceVasetehData = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_Vaseteh.Properties.DataSource = _DataResourceVasetehData;
                lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";

                if (_DataResourceVasetehData.Count > 0)
                    lookUpEdit_Vaseteh.EditValue = _DataResourceVasetehData[0].CustomerId;
                else
                    lookUpEdit_Vaseteh.EditValue = null;
            }
        }

        /// <summary>
        /// Enter looks up an intermediary by its exact code. This query checks the Vaseteh flag but
        /// not IsActive, and it uses only the first match.
        /// </summary>
        private void textEdit_VasetehCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit_VasetehCode.Text.Trim() == "")
                    return;

                // Single quotes in the typed code are doubled so the value stays inside the SQL
                // string literal.
                IList<MODEL.DTO.CustomerDTO> _customerDTOList = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_VasetehCode.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                if (_customerDTOList.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "واسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                // The full record is read again by id. A null result here means the account
                // disappeared between the two reads, which the message reports as a deletion by
                // another user.
                CustomerData _customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_customerDTOList[0].CustomerId));
                if (_customerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {
                    lookUpEdit_Vaseteh.EditValue = _customerData.CustomerId;
                    return;
                }
            }
        }

        private void lookUpEdit_VasetehSatriForAllRow_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Works like the invoice intermediary button, but fills the lookup used for all rows, and
        /// its criteria omit the dbo.Customer prefix.
        /// </summary>
        private void simpleButton_VasetehSatriForAllRow_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_VasetehSatriForAllRow.Enabled == true)
                VasetehSatriForAllRowButtonClick("FullName", "لیست واسطه ها", " Where (Vaseteh=1) AND (IsActive=1) ");
        }

        private void simpleButton_VasetehSatriCodeForAllRow_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_VasetehSatriForAllRow.Enabled == true)
                VasetehSatriForAllRowButtonClick("CustomerCode", "لیست واسطه ها", " Where (Vaseteh=1) AND (IsActive=1) ");
        }

        /// <summary>
        /// Mirrors VasetehButtonClick for lookUpEdit_VasetehSatriForAllRow: OK selects the picked
        /// id or null, and Cancel selects the first listed intermediary.
        /// </summary>
        private void VasetehSatriForAllRowButtonClick(string fullname, string myCaptionForm, string myCriteria)
        {
            VasetehListForm _form = new VasetehListForm(true, fullname, myCaptionForm, myCriteria);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> _DataResourceVasetehSatriForAllRow = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = _DataResourceVasetehSatriForAllRow;
                lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";
                if (_DataResourceVasetehSatriForAllRow.Count > 0)
                {
                    if (_form.myCustomerData.CustomerId > 0)
                        lookUpEdit_VasetehSatriForAllRow.EditValue = _form.myCustomerData.CustomerId;
                    else
                        lookUpEdit_VasetehSatriForAllRow.EditValue = null;
                }
                else
                    lookUpEdit_VasetehSatriForAllRow.EditValue = null;
            }
            else
            {
                List<CustomerSimpleDTO> _DataResourceVasetehSatriForAllRow = m_CustomerDA.FindAllCustomerByDapper(myCriteria);
                lookUpEdit_VasetehSatriForAllRow.Properties.DataSource = _DataResourceVasetehSatriForAllRow;
                lookUpEdit_VasetehSatriForAllRow.Properties.DisplayMember = "CustomerName";
                lookUpEdit_VasetehSatriForAllRow.Properties.ValueMember = "CustomerId";

                if (_DataResourceVasetehSatriForAllRow.Count > 0)
                    lookUpEdit_VasetehSatriForAllRow.EditValue = _DataResourceVasetehSatriForAllRow[0].CustomerId;
                else
                    lookUpEdit_VasetehSatriForAllRow.EditValue = null;
            }
        }

        /// <summary>
        /// Mirrors the intermediary code box, but sets the all-rows lookup.
        /// </summary>
        private void textEdit_VasetehSatriCodeForAllRow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (textEdit_VasetehSatriCodeForAllRow.Text.Trim() == "")
                    return;

                IList<MODEL.DTO.CustomerDTO> _customerDTOList = m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(textEdit_VasetehSatriCodeForAllRow.EditValue).Replace("'", "''") + "' AND (Vaseteh=1)");
                if (_customerDTOList.Count == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "واسطه با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }

                CustomerData _customerData = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(_customerDTOList[0].CustomerId));
                if (_customerData == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                else
                {
                    lookUpEdit_VasetehSatriForAllRow.EditValue = _customerData.CustomerId;
                    return;
                }
            }
        }

        /// <summary>
        /// An account qualifies only as a buyer that is not on the black list. CustData must not be
        /// null, since its fields are read directly.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            return !CustData.InBlackList && CustData.Kharid;
        }

        /// <summary>
        /// Sums the saved items of Invoice_Id that match both the warehouse and the product, each
        /// as Few times FewInUOM. Items of 2 × 12 and 5 × 1 give 29, and no match gives 0.
        /// </summary>
        private decimal FewOfExistProductInDatabase(int Invoice_Id, int Anbar_Id, int Product_Id)
        {
            decimal _FewOfProduct = 0;
            IList<InvoiceItemData> invoiceItemList = m_InvoiceItemDA.FillInvoiceList(Invoice_Id);
            for (int i = 0; i < invoiceItemList.Count; i++)
            {
                if (
                    (invoiceItemList[i].AnbarId == Anbar_Id)
                    &&
                    (invoiceItemList[i].ProductId == Product_Id)
                   )
                    _FewOfProduct = _FewOfProduct + (invoiceItemList[i].Few * invoiceItemList[i].FewInUOM);
            }
            return _FewOfProduct;
        }

        /// <summary>
        /// Does the same sum over the grid's current rows, so it also covers edits that have not
        /// been saved. Column filters are cleared first so that DataRowCount and the handles 0 to
        /// DataRowCount − 1 cover every data row, not only the visible ones; this also removes any
        /// filter the user set. Empty cells convert to 0.
        /// </summary>
        private decimal FewOfCurrentProductInInvoice(int Anbar_Id, int Product_Id)
        {
            decimal _FewOfProduct = 0;
            gridView1.ClearColumnsFilter();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                int _Anbar_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "AnbarId"));
                int _Product_Id = Convert.ToInt32(this.gridView1.GetRowCellValue(i, "ProductId"));
                if (
                    (_Anbar_Id == Anbar_Id)
                    &&
                    (_Product_Id == Product_Id)
                   )
                    _FewOfProduct = _FewOfProduct + (Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "Few")) * Convert.ToDecimal(this.gridView1.GetRowCellValue(i, "FewInUOM")));
            }
            return _FewOfProduct;
        }
        /// <summary>
        /// Returns the distinct positive VasetehId values of a saved invoice in a table named
        /// myVasetehDT. The invoice id is passed as a parameter, not joined into the SQL text.
        /// </summary>
        private DataSet GetVasetehSatriRows(int invoiceId)
        {
            DataSet myDataSet = new DataSet();

            string strSQL = " SELECT DISTINCT VasetehId " +
                            " FROM dbo.InvoiceItem " +
                            " WHERE (InvoiceId = @InvoiceId) AND (VasetehId > 0)";

            using (SqlConnection myConnection = new SqlConnection(SplashForm.ConStr))
            using (SqlCommand myCommand = new SqlCommand())
            {
                myCommand.Connection = myConnection;
                myCommand.CommandType = CommandType.Text;
                myCommand.CommandText = strSQL;
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@InvoiceId", invoiceId);

                try
                {
                    myConnection.Open();
                    using (SqlDataAdapter myDataAdapter = new SqlDataAdapter(myCommand))
                    {
                        myDataAdapter.SelectCommand = myCommand;
                        // A CommandTimeout of 0 lets the query wait with no time limit.
                        myDataAdapter.SelectCommand.CommandTimeout = 0;
                        myDataAdapter.Fill(myDataSet, "myVasetehDT");
                    }
                }
                catch (Exception ex)
                {
                    // On failure, the error text is shown and the DataSet is still returned,
                    // possibly without a myVasetehDT table, so callers need to check that the
                    // table exists.
                    XtraMessageBox.Show(this, ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }

            return myDataSet;
        }

    }
}
