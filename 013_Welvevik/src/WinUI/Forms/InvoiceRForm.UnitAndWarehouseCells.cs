/*
 * Handles the cell editors of the invoice item grid (gridView1). Every handler reads or writes the
 * focused row. Changing the unit lookup reads AnbarId and ProductId from that row, so the
 * warehouse and product cells must be set first. It then sets the conversion factor, product code,
 * price and discount, and calls CallPriceChanged. The popup handlers rebuild the lookup columns
 * each time a dropdown opens. Validation keeps saved items on their warehouse when an invoice is
 * edited. A keypress handler in the product code cell either opens a quantity dialog or redirects
 * typing to the new-item row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region Event Handlers

        /// <summary>
        /// Runs when the unit lookup in the focused row changes. It re-reads the product-warehouse
        /// record and customer from the data access members, then derives FewInUOM. It picks a
        /// price from the customer's sell type or the product's prices and writes ProductCode,
        /// Price and DiscountPercent. Every price write is followed by CallPriceChanged so the
        /// row's totals follow the new price.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookupEditor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookupEditor != null)
            {
                object tmpValue = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["AnbarId"]);
                object tmpValueProductId = this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ProductId"]);

                // Convert.ToString turns null and DBNull into "", so a row with no warehouse or
                // product yet exits here, before Convert.ToInt32 could throw on DBNull.
                if (Convert.ToString(tmpValue) == "" || Convert.ToString(tmpValueProductId) == "") return;

                int anbarId = Convert.ToInt32(tmpValue);
                int productId = Convert.ToInt32(tmpValueProductId);

                Product_AnbarDATA product_AnbarData = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarId, productId);

                // A null result means the product-warehouse pair no longer exists in the database;
                // a message is shown and the row is left untouched.
                if (product_AnbarData == null)
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                int BaseUOMId = Convert.ToInt32(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, "BaseUOMId"));
                decimal Few;
                // Choosing the base unit gives a factor of 1. Any other unit takes
                // ConvertionFactor from its product-unit record, or 1 if the record's UOMId
                // doesn't match the chosen unit. For example, a unit with factor 12 sets FewInUOM
                // to 12.
                if (BaseUOMId == Convert.ToInt32(lookupEditor.EditValue))
                {
                    Few = 1;
                }
                else
                {
                    Pro_UOMDATA pro_UOMData = this.m_ProUOMDA.GetByProductId_UOMId(productId, Convert.ToInt32(lookupEditor.EditValue));
                    if (pro_UOMData.UOMId == Convert.ToInt32(lookupEditor.EditValue))
                    {
                        Few = pro_UOMData.ConvertionFactor;
                    }
                    else
                    {
                        Few = 1;
                    }
                }
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("FewInUOM"), Few);

                decimal Price = 0;
                CustomerData customerData = this.m_CustomerDA.GetByIdByDapper(Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
                // A sell type other than 1 takes its price from the product's sell-type table, and
                // a price of 0 brings up a warning. Sell type 1 uses SalePriceWithDiscount when
                // IsSaleWithDiscount is set and that price is positive. Otherwise it uses
                // PurchasePrice when the customer has PriceByLastKharid set, else SalePrice.
                if (customerData.SellTypeId != 1)
                {
                    Price = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarData.ProductId, customerData.SellTypeId).Price;
                    if (Price == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    if (product_AnbarData.TheProduct.IsSaleWithDiscount&& product_AnbarData.TheProduct.SalePriceWithDiscount>0)
                    {
                        Price = product_AnbarData.TheProduct.SalePriceWithDiscount;
                    }
                    else
                    {
                        if (customerData.PriceByLastKharid)
                        {
                            Price = product_AnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            Price = product_AnbarData.TheProduct.SalePrice;
                        }
                    }

                }

                // For the base unit, the product's own code, the price computed above and the
                // product's PercentDiscount go into the row.
                if (BaseUOMId == Convert.ToInt32(lookupEditor.EditValue))
                {
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("ProductCode"), product_AnbarData.TheProduct.ProductCode);
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("Price"), Price);
                    this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("DiscountPercent"), product_AnbarData.TheProduct.PercentDiscount);
                    CallPriceChanged(this.gridView1.FocusedRowHandle, Price);
                }
                else
                {
                    // The unit record is fetched again here rather than reused from the factor
                    // step, so the same lookup runs twice for a non-base unit.
                    Pro_UOMDATA pro_UOMData = this.m_ProUOMDA.GetByProductId_UOMId(product_AnbarData.TheProduct.ProductId, Convert.ToInt32(lookupEditor.EditValue));
                    if (pro_UOMData.UOMId == Convert.ToInt32(lookupEditor.EditValue))
                    {
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("ProductCode"), pro_UOMData.ProductCode);
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("DiscountPercent"), pro_UOMData.PercentDiscount);
                        // For a non-base unit, the sell-type price is kept only when SellTypeId is
                        // not 1. With sell type 1 the unit record's SalePrice is used instead, so
                        // the discount and purchase price choices above don't apply to non-base
                        // units.
                        if (customerData.SellTypeId != 1)
                        {
                            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("Price"), (Price));
                            CallPriceChanged(this.gridView1.FocusedRowHandle, Price);
                            if (Price == 0)
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");

                            }
                        }
                        else
                        {
                            this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("Price"), (pro_UOMData.SalePrice));
                            CallPriceChanged(this.gridView1.FocusedRowHandle, pro_UOMData.SalePrice);
                        }
                    }
                    else
                    {
                        // When no record matches the chosen unit, Price and DiscountPercent are
                        // reset to 0 and the zero price is still pushed through CallPriceChanged.
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("Price"), (0));
                        this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("DiscountPercent"), (0));
                        CallPriceChanged(this.gridView1.FocusedRowHandle, 0);
                    }

                }
            }
        }

        /// <summary>
        /// PopulateColumns rebuilds the columns from the data source on every open, so hiding and
        /// captions must be reapplied each time. The named columns are expected to exist once any
        /// columns are present.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookupEditor = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookupEditor != null)
            {
                lookupEditor.Properties.PopulateColumns();
                if (lookupEditor.Properties.Columns.Count > 0)
                {
                    lookupEditor.Properties.Columns["UOMId"].Visible = false;
                    // ShenasehInTAX stays visible only when SplashForm._Kit contains "Moaddian";
                    // IndexOf returns -1 when the text is absent.
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        lookupEditor.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    lookupEditor.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        private void repositoryItemLookUpEdit_AnbarName_EditValueChanged(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookupEditor = sender as DevExpress.XtraEditors.LookUpEdit;
            if (lookupEditor != null)
            {
                // Copies the chosen warehouse id into the row's AnbarId cell, which the unit
                // handler needs before it can look up a price.
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, ("AnbarId"), Convert.ToInt32(lookupEditor.EditValue));
            }
        }

        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lookupEditor = sender as DevExpress.XtraEditors.LookUpEdit;

            if (lookupEditor != null)
            {
                // Same rebuild as the unit popup: only the warehouse name stays visible, under a
                // local caption.
                lookupEditor.Properties.PopulateColumns();
                if (lookupEditor.Properties.Columns.Count > 0)
                {
                    lookupEditor.Properties.Columns["AnbarId"].Visible = false;
                    lookupEditor.Properties.Columns["AnbarAddress"].Visible = false;
                    lookupEditor.Properties.Columns["Description"].Visible = false;
                    lookupEditor.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// Applies only when an existing invoice is being edited (NewMode false). Rows with
        /// InvoiceItemId greater than 0 are already saved, so picking a different warehouse shows
        /// an error. Setting e.Cancel keeps the editor open until the value is reverted. Unsaved
        /// rows (id 0) and new invoices can change warehouse freely.
        /// </summary>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            LookUpEdit lookupEditor = sender as LookUpEdit;
            if (lookupEditor == null) return;

            if (this.NewMode == false)
            {
                InvoiceRItemGrid_DapperDATA tmpInvoiceRItemGrid_DapperDATA = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as InvoiceRItemGrid_DapperDATA;

                if (tmpInvoiceRItemGrid_DapperDATA == null) return;

                if (tmpInvoiceRItemGrid_DapperDATA.InvoiceItemId > 0)
                {
                    if (Convert.ToInt32(lookupEditor.EditValue) != tmpInvoiceRItemGrid_DapperDATA.AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;

            if (textEdit == null) return;

            int rowHandle = this.gridView1.FocusedRowHandle;
            // Keys are ignored when no row is focused or when the auto-filter row is focused,
            // since neither holds an item.
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;

            // '+' is swallowed rather than typed. On OK, the dialog's myNewFew goes to
            // CallFewChanged for this row, and focus then moves to the new-item row for the next
            // entry. The dialog is disposed whether or not OK was chosen.
            if (e.KeyChar == '+')
            {
                e.Handled = true;

                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = this.gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
                if (invoiceRItemGrid_DapperDATA == null) return;

                ChangeRowFewInvoiceForm dlg = new ChangeRowFewInvoiceForm();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    CallFewChanged(rowHandle, dlg.myNewFew);
                    GridView view = this.gridView1;
                    view.GridControl.Focus();
                    view.FocusedRowHandle = GridControl.NewItemRowHandle;
                    view.SelectRow(GridControl.NewItemRowHandle);
                }
                dlg.Dispose();
            }
            else
            {
                // Any other key in a row that already has a ProductId brings up a confirmation, so
                // typing cannot quietly start replacing that row's product code. Rows without a
                // product let the key through.
                object tmpValue = this.gridView1.GetFocusedRowCellValue("ProductId");
                if (tmpValue != null && Convert.ToString(tmpValue) != "")
                {
                    DialogResult dlgRes;
                    // Yes moves to the new-item row; No keeps the row and drops the key.
                    dlgRes = XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (dlgRes == DialogResult.Yes)
                        this.gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                }
            }
        }

        #endregion
    }
}
