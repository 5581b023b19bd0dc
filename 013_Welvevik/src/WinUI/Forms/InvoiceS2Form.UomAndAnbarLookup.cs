/*
 * Handles the invoice grid's unit, warehouse and product-code cell editors, always acting on
 * gridView1's focused row. When the unit changes, the handler works out how many base units the
 * new unit holds and picks a price from the customer's sell type and the product's warehouse
 * record. It writes code, price, consumer price and discount into the row, then passes each price
 * and discount to CallPriceChanged and CallDiscountPercentChanged. The popup handlers shape the
 * lookup columns, the warehouse validator blocks moving saved lines when editing, and the
 * product-code key handler opens a quantity dialog on '+'.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// form فاکتور فروش
    /// </summary>
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region ------------------ Repository .. Events

        /// <summary>
        /// واحد تغییر کنند
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {
            // A sender that is not a LookUpEdit ends the handler with nothing changed.
            LookUpEdit cmb = sender as LookUpEdit;
            if (cmb == null)
            {
                return;
            }
            int komekiUOMId = System.Convert.ToInt32(cmb.EditValue);
            // UOMId is written before any check, so it stays in the row even when a later check
            // returns early.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", komekiUOMId);
            int rowHandle = gridView1.FocusedRowHandle;
            InvoiceSItemGrid_DapperDATA myItem = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
            if (myItem == null)
            {
                return;
            }
            // A returned id of zero is taken to mean the product no longer exists in this
            // warehouse; the handler stops after the message, leaving only the new UOMId in the
            // row.
            if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(myItem.AnbarId, myItem.ProductId) == 0)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }

            // FewInUOM is the number of base units in the chosen unit: 1 for the base unit or when
            // no per-unit record matches, otherwise its ConvertionFactor, so a unit with factor 12
            // gives FewInUOM 12.
            decimal fewInUOM = 1;
            if (myItem.BaseUOMId == komekiUOMId)
            {
                fewInUOM = 1;
            }
            else
            {
                Pro_UOMDATA myKomekiProUOM = this.m_ProUOMDA.GetByProductId_UOMId(myItem.ProductId, komekiUOMId);
                // A result whose UOMId differs from the requested one is treated as no per-unit
                // record.
                if (myKomekiProUOM.UOMId == komekiUOMId)
                {
                    fewInUOM = myKomekiProUOM.ConvertionFactor;
                }
                else
                {
                    fewInUOM = 1;
                }
            }

            // The factor goes to both the row object and the grid cell.
            myItem.FewInUOM = fewInUOM;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", fewInUOM);

            decimal pricePriod = 0;

            // Price order: a sell type other than 1 takes the product's sell-type price (0, with a
            // warning, when missing or zero); otherwise a positive discounted sale price when the
            // product sells with discount; otherwise the purchase price when the customer is
            // priced by last purchase; otherwise the plain sale price.
            CustomerData customer = this.m_CustomerDA.GetByIdByDapper(System.Convert.ToInt32(this.lookUpEdit_Customer.EditValue));
            Product_AnbarDATA myEJ = this.m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(myItem.AnbarId, myItem.ProductId);
            if (customer.SellTypeId != 1)
            {
                Pro_SellTypeDATA myProSellType = this.m_Pro_SellTypeDA.GetByProductId_SellTypeId(myItem.ProductId, customer.SellTypeId);
                if (myProSellType != null)
                {
                    pricePriod = myProSellType.Price;
                    if (pricePriod == 0)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    pricePriod = 0;
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
            }
            else if (myEJ.TheProduct.IsSaleWithDiscount && myEJ.TheProduct.SalePriceWithDiscount > 0)
            {
                pricePriod = myEJ.TheProduct.SalePriceWithDiscount;
            }
            else if (customer.PriceByLastKharid)
            {
                pricePriod = myEJ.TheProduct.PurchasePrice;
            }
            else
            {
                pricePriod = myEJ.TheProduct.SalePrice;
            }

            // Base unit: product-level code, price, discount and consumer price are used, and the
            // computed price goes through CallPriceChanged.
            if (myItem.BaseUOMId == komekiUOMId)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", myEJ.TheProduct.ProductCode);

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pricePriod);
                this.CallPriceChanged(gridView1.FocusedRowHandle, pricePriod);

                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", myEJ.TheProduct.PercentDiscount);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", myEJ.TheProduct.MasrafkonandehPrice);

                // The discount routine is called only after both the discount and the consumer
                // price cells are set.
                this.CallDiscountPercentChanged(gridView1.FocusedRowHandle, myEJ.TheProduct.PercentDiscount);
            }
            else
            {
                // Non-base unit: the per-unit record is fetched again, and its own code, consumer
                // price and discount replace the product-level values.
                Pro_UOMDATA myPro_UomNew = m_ProUOMDA.GetByProductId_UOMId(myEJ.TheProduct.ProductId, komekiUOMId);
                if (myPro_UomNew.UOMId == komekiUOMId)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", myPro_UomNew.ProductCode);
                    // With a sell type other than 1, the sell-type price from above is used
                    // without scaling by the unit factor; with sell type 1 the per-unit SalePrice
                    // is used, and the product-level price chosen above is ignored.
                    if (customer.SellTypeId != 1)
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", pricePriod);
                        this.CallPriceChanged(gridView1.FocusedRowHandle, pricePriod);
                        // A missing sell-type price has already shown the warning above, so this
                        // shows it a second time.
                        if (pricePriod == 0)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", myPro_UomNew.SalePrice);
                        this.CallPriceChanged(gridView1.FocusedRowHandle, myPro_UomNew.SalePrice);
                    }

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice",myPro_UomNew.MasrafkonandehPrice);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", myPro_UomNew.PercentDiscount);

                    this.CallDiscountPercentChanged(gridView1.FocusedRowHandle, myPro_UomNew.PercentDiscount);
                }
                else
                {
                    // No matching per-unit record: price and discount become 0, while ProductCode
                    // and MasrafkonandehPrice keep their previous values.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                    this.CallPriceChanged(gridView1.FocusedRowHandle, 0);

                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    this.CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0);
                }
            }
        }

        /// <summary>
        /// نمایش واحد های جاری
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                // PopulateColumns rebuilds the columns from the data source on every popup, so the
                // visibility and caption settings below must be reapplied each time.
                edit.Properties.PopulateColumns();
                // When no columns were produced, the named-column steps are skipped.
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["UOMId"].Visible = false;
                    // The tax identifier column stays visible only when SplashForm._Kit contains
                    // "Moaddian".
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        edit.Properties.Columns["ShenasehInTAX"].Visible = false; ;
                    }
                    edit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
        }

        /// <summary>
        /// نمایش انبار ها
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    // The id, address and description columns are hidden, and the name column gets
                    // a Persian caption.
                    edit.Properties.Columns["AnbarId"].Visible = false;
                    edit.Properties.Columns["AnbarAddress"].Visible = false;
                    edit.Properties.Columns["Description"].Visible = false;

                    edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }

        /// <summary>
        /// انتخاب انبار
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RepositoryItemLookUpEdit_AnbarName_Validating(object sender, CancelEventArgs e)
        {
            LookUpEdit cmb = sender as LookUpEdit;
            if (cmb == null) return;
            // The check applies only when editing an existing invoice, and only to lines with
            // SpeedInvoiceItemId above 0; lines added during the edit may still change warehouse.
            if (NewMode == false)
            {
                int rowHandle = gridView1.FocusedRowHandle;
                InvoiceSItemGrid_DapperDATA myItem = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
                if (myItem == null) return;
                if (myItem.SpeedInvoiceItemId > 0)
                {
                    if (System.Convert.ToInt32(cmb.EditValue) != myItem.AnbarId)
                    {
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر اصلاح فاکتور ، انبار کالاهای ثبت شده قبلی را نمی توانید تغییر دهید", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        // Cancelling the validation rejects the new warehouse and keeps the user
                        // in the editor.
                        e.Cancel = true;
                    }
                }
            }
        }

        #region ریپازیتوری ادیت در جایگزاری به جای کارت های پایین

        /// <summary>
        /// ورود به سلول کد کالا در گرید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEdit edit = sender as TextEdit;
            if (edit == null)
            {
                return;
            }
            int rowHandle = gridView1.FocusedRowHandle;
            // Keys typed while no row is focused or in the auto-filter row are ignored.
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // '+' is swallowed instead of typed, and a dialog asks for a new quantity for the
            // focused row.
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                InvoiceSItemGrid_DapperDATA mydbItem = gridView1.GetRow(rowHandle) as InvoiceSItemGrid_DapperDATA;
                if (mydbItem == null) return;

                ChangeRowFewInvoiceForm myForm = new ChangeRowFewInvoiceForm();
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    // On OK the new quantity goes to the row captured before the dialog, then
                    // focus moves to the new-item row so the next product can be entered.
                    this.CallFewChanged(rowHandle, myForm.myNewFew);
                    gridView1.GridControl.Focus();
                    gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView1.SelectRow(GridControl.NewItemRowHandle);
                }
                // The dialog is disposed whether it closed with OK or not.
                myForm.Dispose();
            }
            else
            {
                // Every key other than '+' sets _KeyPressInInvoice, even when the key is later
                // rejected.
                this._KeyPressInInvoice = true;
                object myRowObj = gridView1.GetFocusedRowCellValue("ProductId");
                // A null or empty ProductId marks an empty row, and the key is typed normally.
                if (myRowObj != null && System.Convert.ToString(myRowObj) != "")
                {
                    // This row already holds a product: Yes moves focus to the new item row, No
                    // keeps the row and drops the key.
                    if (XtraMessageBox.Show(
                        this,
                        "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید \n\nآیا ادامه می دهید؟",
                        " ",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                }
            }
        }


        #endregion ریپازیتوری ادیت در جایگزاری به جای کارت های پایین

        #endregion ------------------ Repository .. Events
    }
}
