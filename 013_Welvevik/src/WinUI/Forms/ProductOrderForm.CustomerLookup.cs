/*
 * Event handlers for ProductOrderForm that keep the customer and Vaseteh lookups filled and
 * selected, shape how the item grid looks, and guard against closing by mistake. The customer
 * lookup is the hub. CustomerButtonClick reloads its list after the customer list dialog closes
 * and picks a selection. Three Enter-key handlers find a customer by code, office phone or mobile
 * and select it. The Vaseteh handler reads the selected customer to preselect its stored
 * VasetehCode. Database work goes through the form's m_CustomerDA, m_ProductOrderDA and m_CommonDA
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {

        #region VasetehCodeGroup

        private void checkEdit_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            // Returning here leaves the Vaseteh lookup's visibility as it was, so ticking the box
            // before a customer is chosen has no visible effect.
            if (lookUpEdit_Customer.EditValue == null)
            {
                return;
            }
            // Unchecking only hides the lookup; its data source and EditValue are kept.
            lookUpEdit_Vaseteh.Visible = checkEdit_Vaseteh.Checked;
            if (checkEdit_Vaseteh.Checked == true)
            {
                // The list is queried again on every check, so it reflects the Vaseteh customers
                // that are active at that moment.
                List<CustomerSimpleDTO> items = this.m_CustomerDA.FindAllCustomerByDapper(" Where ( Vaseteh=1 )  AND (IsActive=1)");
                this.lookUpEdit_Vaseteh.Properties.DataSource = items;
                this.lookUpEdit_Vaseteh.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Vaseteh.Properties.ValueMember = "CustomerId";
                // Preselection order: the customer's own VasetehCode if it is positive, otherwise
                // the first listed item. For example, a customer with VasetehCode 0 gets
                // items[0].CustomerId.
                if (items.Count > 0)
                {
                    // The full customer record is read again by id, because the lookup only holds
                    // the simple DTO fields.
                    CustomerData cd_Customer = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                    if (cd_Customer != null && cd_Customer.VasetehCode > 0)
                    {
                        this.lookUpEdit_Vaseteh.EditValue = cd_Customer.VasetehCode;
                    }
                    else
                    {
                        this.lookUpEdit_Vaseteh.EditValue = items[0].CustomerId;
                    }
                }
                else
                {
                    // The data source is cleared here, but EditValue is not reset.
                    this.lookUpEdit_Vaseteh.Properties.DataSource = null;
                }
            }
        }

        #endregion

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            // Closes the popup through the editor that owns the product code container.
            this.popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// The row indicator shows a 1-based row number, so handle 0 is drawn as "1".
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }
            // Negative row handles, such as group or new-item rows, keep their default indicator
            // text.
            if (!e.Info.IsRowIndicator || e.RowHandle < 0)
            {
                return;
            }
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }

        private void ProductOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either flag skips the prompt, so the form closes with no question asked.
            if (_RestoreFormClick || myLockForm.forceclose)
            {
                return;
            }
            // Only a form in NewMode asks for confirmation. Answering No sets e.Cancel to true,
            // which keeps the form open.
            if (this.NewMode)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void textEdit_OrderNumber_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or whitespace-only order number is replaced by MaxOrderNumber for the
            // current OrderType. Setting EditValue raises this event again, and the check then
            // sees the new value.
            if (Convert.ToString(textEdit_OrderNumber.EditValue).Trim() == "")
            {
                this.textEdit_OrderNumber.EditValue = m_ProductOrderDA.MaxOrderNumber((this.my_ProductOrderDATA.OrderType));
            }
        }

        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            // Footer text is a caption prefix chosen by summary type, followed by the value.
            // Summary types not in the switch get an empty prefix.
            DevExpress.XtraGrid.GridSummaryItem g = e.Info.SummaryItem;
            string Cap = "";
            switch (g.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    Cap = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    Cap = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    Cap = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    Cap = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    Cap = "جمع = ";
                    break;
            }
            // A null summary value becomes "" so that the ToString call below cannot throw.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string Result = e.Info.Value.ToString();
            string myResult = Result;
            // Only decimal columns pass through FixedMyNumber; other types show their plain
            // ToString text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                myResult = this.m_CommonDA.FixedMyNumber(Result);
            }
            // Each caption already ends with a space, so the format places two spaces before the
            // value.
            string DisplayValueText = string.Format("{0} {1}", Cap, myResult);
            e.Info.DisplayText = DisplayValueText;
        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null)
            {
                return;
            }
            // When focus moves onto the Few column, the focused row's Few is rewritten as its
            // absolute value. For example, -3 becomes 3, formatted by FixedMyNumber_Dot.
            if (e.FocusedColumn.FieldName == "Few")
            {
                int i = this.gridView1.FocusedRowHandle;
                // The 'as' cast yields null for a handle with no row or a row of another type, and
                // the method returns in that case.
                ProductOrderItemGrid_DapperDATA _ProductOrderItemGridData = this.gridView1.GetRow(i) as ProductOrderItemGrid_DapperDATA;
                if (_ProductOrderItemGridData == null)
                {
                    return;
                }
                decimal Menfi = System.Math.Abs(_ProductOrderItemGridData.Few);
                string dec_Menfi = this.m_CommonDA.FixedMyNumber_Dot(Menfi.ToString());
                this.gridView1.SetRowCellValue(i, "Few", dec_Menfi);
            }
        }

        private void buttonEdit_Description_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ProductOrderCommentClick();
        }

        /// <summary>
        /// On OK the chosen comment text replaces the description. Cancel leaves the description
        /// unchanged.
        /// </summary>
        private void ProductOrderCommentClick()
        {
            WinUI.List.ProductOrderCommentsList frm = new List.ProductOrderCommentsList(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.buttonEdit_Description.EditValue = frm.myProductOrderCommentData.ProductOrderComment;
            }
        }

        private void barButtonItem_ShowCommentList_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProductOrderCommentClick();
        }

        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            // A disabled customer lookup means the customer cannot change, so the button does
            // nothing.
            if (this.lookUpEdit_Customer.Enabled == false)
            {
                return;
            }
            this.CustomerButtonClick("FullName", "");
        }
        /// <summary>
        /// ColName and myChar are handed to the CustomersList dialog. Whatever the result, the
        /// lookup is reloaded with customers where Kharid=1 and IsActive=1, because the dialog may
        /// have changed customer data.
        /// </summary>
        private void CustomerButtonClick(string ColName, string myChar)
        {
            // The current selection is recorded before the dialog opens, so the cancel branch can
            // try to restore it.
            int _CustomerId = 0;
            if (this.lookUpEdit_Customer.EditValue != null)
            {
                _CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            }
            WinUI.List.CustomersList frm = new List.CustomersList(true, ColName, myChar, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                List<CustomerSimpleDTO> items_3 = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = items_3;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // On OK the returned customer is selected when its id is positive and the list is
                // not empty; otherwise the selection is cleared.
                if (items_3.Count > 0 && frm.myCustomerData.CustomerId > 0)
                {
                    this.lookUpEdit_Customer.EditValue = frm.myCustomerData.CustomerId;
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }
            }
            else
            {
                List<CustomerSimpleDTO> items_3 = this.m_CustomerDA.FindAllCustomerByDapper(" WHERE     ( Kharid = 1 ) AND (IsActive=1) ");
                this.lookUpEdit_Customer.Properties.DataSource = items_3;
                this.lookUpEdit_Customer.Properties.DisplayMember = "CustomerName";
                this.lookUpEdit_Customer.Properties.ValueMember = "CustomerId";

                // On cancel the earlier customer is kept if IsValidCustomerId still accepts it.
                // Otherwise the first listed customer is used; a previous id of 0 also falls back
                // to items_3[0].
                if (items_3.Count > 0)
                {
                    if (_CustomerId > 0)
                    {
                        bool IsStillValidCustomerId = this.m_CustomerDA.IsValidCustomerId(_CustomerId, false);
                        if (IsStillValidCustomerId)
                        {
                            this.lookUpEdit_Customer.EditValue = _CustomerId;
                        }
                        else
                        {
                            this.lookUpEdit_Customer.EditValue = items_3[0].CustomerId;
                        }
                    }
                    else
                    {
                        this.lookUpEdit_Customer.EditValue = items_3[0].CustomerId;
                    }
                }
                else
                {
                    this.lookUpEdit_Customer.EditValue = null;
                }

            }
        }

        private void textEdit_CustomerCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-empty code triggers the search. Single quotes are doubled so
            // the typed value stays inside the SQL string literal.
            if (e.KeyCode == Keys.Return)
            {
                if (this.textEdit_CustomerCode.Text.Trim() == "")
                {
                    return;
                }
                IList<Welvevik.MODEL.DTO.CustomerDTO> dtoList = this.m_CustomerDA.FindDTO(" Where CustomerCode='" + Convert.ToString(this.textEdit_CustomerCode.EditValue).Replace("'", "''") + "'");
                // The query matches the exact CustomerCode. With several matches the first one
                // wins; with none, a message is shown and the selection is left alone.
                if (dtoList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این کد یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                CustomerData cd = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(dtoList[0].CustomerId));
                // A null record means the row disappeared between the two queries, so an error
                // message is shown instead of a selection.
                if (cd == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = cd.CustomerId;
            }
        }

        /// <summary>
        /// Follows the same steps as the customer-code search, but matches OfficeTel exactly.
        /// </summary>
        private void textEdit_OfficeTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textEdit_OfficeTel.Text.Trim() == "")
                {
                    return;
                }
                IList<Welvevik.MODEL.DTO.CustomerDTO> dtoList = this.m_CustomerDA.FindDTO(" Where OfficeTel='" + Convert.ToString(this.textEdit_OfficeTel.EditValue).Replace("'", "''") + "'");
                if (dtoList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این شماره تلفن یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                CustomerData cd = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(dtoList[0].CustomerId));
                if (cd == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = cd.CustomerId;
            }
        }

        /// <summary>
        /// Follows the same steps as the customer-code search, but matches OfficeMobile exactly.
        /// </summary>
        private void textEdit_OfficeMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.textEdit_OfficeMobile.Text.Trim() == "")
                {
                    return;
                }
                IList<Welvevik.MODEL.DTO.CustomerDTO> dtoList = this.m_CustomerDA.FindDTO(" Where OfficeMobile='" + Convert.ToString(this.textEdit_OfficeMobile.EditValue).Replace("'", "''") + "'");
                if (dtoList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n" + "طرف حسابی با این شماره موبایل یافت نشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                CustomerData cd = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(dtoList[0].CustomerId));
                if (cd == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                this.lookUpEdit_Customer.EditValue = cd.CustomerId;
            }
        }

        private void simpleButton_CustomerCode_Click(object sender, EventArgs e)
        {
            // Like the name button, this does nothing while the lookup is disabled, and it opens
            // the list keyed on CustomerCode.
            if (this.lookUpEdit_Customer.Enabled == false)
            {
                return;
            }
            CustomerButtonClick("CustomerCode", "");
        }
        /// <summary>
        /// A customer passes only when it is not in the black list and Kharid is true. A null
        /// CustData throws a NullReferenceException.
        /// </summary>
        private bool IsValidCustomer(CustomerData CustData)
        {
            if ((CustData.InBlackList == true) || (CustData.Kharid == false))
            {
                return false;
            }
            return true;
        }
        
        private void myJustDelAllRow()
        {
            // The item list is replaced with a new empty list, which drops every row held by
            // my_ProductOrderDATA.
            my_ProductOrderDATA.TheProductOrderItemGrid_Dapper = new List<ProductOrderItemGrid_DapperDATA>();
            // The grid is bound to an array copy, so later additions to the list appear only after
            // the grid is rebound.
            this.gridControl1.DataSource = my_ProductOrderDATA.TheProductOrderItemGrid_Dapper.ToArray();
            // ForceInitialize builds the view before SelectActiveRowAndColumn tries to focus a row
            // and column in it.
            gridControl1.ForceInitialize();
            SelectActiveRowAndColumn();
        }

    }
}
