/*
 * Handles edits in the invoice item grid. It formats how quantity and money cells are shown, lets
 * only digit-like keys into numeric editors, and fills lookup editors with the focused row's
 * warehouses, units or prices when they open. It also recalculates a row's dependent amounts
 * whenever quantity, price, discount, Maliat or Avarez changes. Each EditValueChanged handler
 * parses the editor text and passes it to a Call* method. That method changes the
 * InvoiceAItemGrid_DapperDATA row object behind the grid and mirrors each field with
 * SetRowCellValue, in the order SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat and
 * Avarez, TotalPrice, because each step reads the one before it.
 */
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Kiccc.Ing.PcPos;
using PosInterface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Changes only the text shown in the cell; the bound value stays as it is. Columns not
        /// listed keep the grid's default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only cells tied to a data source row are formatted; any handle equal to
            // InvalidRowHandle falls through with its default text.
            if (e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                switch (e.Column.FieldName)
                {
                    // Quantity, price and percent columns share one branch, and a null value keeps
                    // the default text.
                    case "Few":
                    case "Price":
                    case "PurchasePrice":
                    case "AvePurchasePrice":
                    case "DiscountPercent":
                    case "FewInUOM":
                        {
                            if (e.Value == null)
                                break;
                            // The value goes to FixedMyNumber as a string, and whatever that
                            // returns is shown as is.
                            e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        }
                        break;
                    //-----------------------------------------------------
                    case "SubTotalPrice":
                    case "TotalBeforMaliatAvarez":
                    case "TotalPrice":
                    case "Maliat":
                    case "Avarez":
                    case "DiscountValue":
                        {
                            if (e.Value == null)
                                break;
                            // Money columns show whole numbers with group separators under the
                            // current culture; for example, 60480.4 shows as "60,480".
                            e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;
                    //---------------------------------
                }
            }
        }

        /// <summary>
        /// Allows digits, the dot and backspace (char 8); any other key is marked handled, so it
        /// never reaches the editor. Pasted text does not pass through this check.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Runs each time a cell editor opens. Lookup editors are shared by all rows, so their
        /// lists are rebuilt here from the focused row's own product.
        /// </summary>
        private void gridView1_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView myView = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            if (myView == null)
                return;

            // On the new-item row the editor is flagged as modified, so the grid posts its value
            // even when the user leaves it unchanged.
            if (myView.IsNewItemRow(myView.FocusedRowHandle))
                myView.ActiveEditor.IsModified = true;

            // Only lookup editors need a row-specific list; plain text editors stop here.
            if (!(myView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit))
            {
                return;
            }
            // These values are read from the focused row's cells, which may differ from what the
            // open editor is showing.
            var anbarId = gridView1.GetFocusedRowCellValue("AnbarId");
            var productId = gridView1.GetFocusedRowCellValue("ProductId");
            var uomId = gridView1.GetFocusedRowCellValue("UOMId");
            var fewInUOM = gridView1.GetFocusedRowCellValue("FewInUOM");

            //***************************************
            DevExpress.XtraEditors.LookUpEdit _TEdit = myView.ActiveEditor as DevExpress.XtraEditors.LookUpEdit;
            // A row with no product yet gets an empty list, so no warehouse, unit or price can be
            // picked before the product is chosen.
            if (Convert.ToString(productId) == "")
            {
                _TEdit.Properties.DataSource = null;
                return;
            }
            //***************************************
            if (myView.FocusedColumn.FieldName == "AnbarId")
            {
                string wherestr = " ";
                // The extra filter is a SQL fragment joined into the warehouse query. It applies
                // only when "InvoiceTahvil" appears in _Kit after its first character, since a
                // match at index 0 gives 0 and fails the test.
                if (SplashForm._Kit.IndexOf("InvoiceTahvil") > 0)
                {
                    wherestr = " AND (dbo.Product_Anbar.AnbarId<>" + AnbarAmaniId_InvoiceTahvil + ")";
                }

                // The list holds only the warehouses linked to this product, shown by name and
                // stored as the warehouse id.
                List<AnbarDTO> lstAnbar = m_Product_AnbarDA.FindAllAnbarOfProductByDapper(Convert.ToInt32(productId), wherestr);
                _TEdit.Properties.DataSource = lstAnbar;
                _TEdit.Properties.DisplayMember = "AnbarName";
                _TEdit.Properties.ValueMember = "AnbarId";
                // One row more than the item count is reserved, so the whole list fits without
                // scrolling.
                _TEdit.Properties.DropDownRows = lstAnbar.Count + 1;
            }
            else
            {
                if (myView.FocusedColumn.FieldName == "UOMId")
                {
                    List<UOMDTO> lstUOM = m_UOMDA.FindAllUOMOfProduct(Convert.ToInt32(productId));
                    _TEdit.Properties.DataSource = lstUOM;
                    _TEdit.Properties.DisplayMember = "UOMName";
                    _TEdit.Properties.ValueMember = "UOMId";
                    _TEdit.Properties.DropDownRows = lstUOM.Count + 1;
                }
                else
                {
                    if (myView.FocusedColumn.FieldName == "Price")
                    {

                        // The price list begins with the product's plain sale price, scaled to the
                        // row's unit.
                        ProductData m_ProductDATA = m_ProductDA.GetSimpleByIdByDapper(Convert.ToInt32(productId));

                        InvoicePriceColumnDTO invPC = new InvoicePriceColumnDTO();
                        invPC.Pro_SellTypeId = 0;
                        invPC.SellTypeName = "قیمت معمولی";
                        // For example, SalePrice 1250.5 with FewInUOM 12 gives 15006; formatting
                        // with N0 and converting back makes it a whole number. An empty FewInUOM
                        // converts to 0 and gives a price of 0.
                        decimal qqw = m_ProductDATA.SalePrice * Convert.ToDecimal(fewInUOM);
                        invPC.Price = Convert.ToDecimal(string.Format("{0:N0}", qqw));
                        List<InvoicePriceColumnDTO> lstIPC = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(Convert.ToInt32(productId));
                        // The plain price goes in at index 0, above the per-sell-type prices, so
                        // it is the first choice.
                        lstIPC.Insert(0, invPC);

                        _TEdit.Properties.DataSource = lstIPC;
                        // Display and value members are both Price, so picking an entry writes the
                        // number itself into the cell, not a sell type id.
                        _TEdit.Properties.DisplayMember = "Price";
                        _TEdit.Properties.ValueMember = "Price";
                        _TEdit.Properties.DropDownRows = lstIPC.Count + 1;
                    }
                }
            }

        }

        /// <summary>
        /// Same key filter as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Same key filter as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Sets a row's quantity and recalculates every amount that depends on it. The quantity
        /// editor calls it with the focused row's handle.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            //****************************
            decimal FewValue = myvalue;
            // The limit applies only when the MaxFewInvoiceCheck setting is on; a quantity equal
            // to MaxFewInvoice passes without a question.
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && ((FewValue) > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice")))
            {
                // The question is asked once. Answering No leaves the row without the over-limit
                // value.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }

            // If the handle has no item object behind it, the method stops before writing
            // anything.
            InvoiceAItemGrid_DapperDATA m_InvoiceAItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceAItemGrid_DapperDATA;
            if (m_InvoiceAItemGrid_DapperDATA == null)
                return;

            // Each field is set on the row object first and then mirrored into the grid cell, so
            // later steps read the new number from the object.
            m_InvoiceAItemGrid_DapperDATA.Few = FewValue;
            gridView1.SetRowCellValue(rowHandle, "Few", m_InvoiceAItemGrid_DapperDATA.Few);
            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.SubTotalPrice = m_InvoiceAItemGrid_DapperDATA.Few * m_InvoiceAItemGrid_DapperDATA.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", m_InvoiceAItemGrid_DapperDATA.SubTotalPrice);
            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.DiscountValue = (m_InvoiceAItemGrid_DapperDATA.SubTotalPrice * m_InvoiceAItemGrid_DapperDATA.DiscountPercent) / 100;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", m_InvoiceAItemGrid_DapperDATA.DiscountValue);

            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez = m_InvoiceAItemGrid_DapperDATA.SubTotalPrice - m_InvoiceAItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            //----------------------------------------------------
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(m_InvoiceAItemGrid_DapperDATA.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both taxes are zeroed first, so a product without Include_MaliatAvarez ends with no
            // tax at all.
            m_InvoiceAItemGrid_DapperDATA.Maliat = 0;
            m_InvoiceAItemGrid_DapperDATA.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                // Example: Few 3, Price 20000 and DiscountPercent 10 give SubTotalPrice 60000,
                // DiscountValue 6000 and TotalBeforMaliatAvarez 54000. With rates 9 and 3, Maliat
                // is 4860, Avarez is 1620 and TotalPrice is 60480.
                m_InvoiceAItemGrid_DapperDATA.Maliat = (productInRowInvoiceF.Maliat * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                m_InvoiceAItemGrid_DapperDATA.Avarez = (productInRowInvoiceF.Avarez * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", m_InvoiceAItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", m_InvoiceAItemGrid_DapperDATA.Avarez);

            // TotalPrice equals the discounted amount plus both taxes; the Maliat and Avarez
            // editors rebuild the same sum from SubTotalPrice minus DiscountValue.
            m_InvoiceAItemGrid_DapperDATA.TotalPrice = m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez + m_InvoiceAItemGrid_DapperDATA.Maliat + m_InvoiceAItemGrid_DapperDATA.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", m_InvoiceAItemGrid_DapperDATA.TotalPrice);

            // A zero price marks the row with _EshantionText. Once the price is nonzero, any
            // description containing that text is cleared completely, not just the marker.
            if (m_InvoiceAItemGrid_DapperDATA.Price == 0)
                m_InvoiceAItemGrid_DapperDATA.Description = _EshantionText;
            else if (m_InvoiceAItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
                m_InvoiceAItemGrid_DapperDATA.Description = "";

            gridView1.SetRowCellValue(rowHandle, "Description", m_InvoiceAItemGrid_DapperDATA.Description);
        }
        /// <summary>
        /// Fires on each keystroke in the quantity editor, so the row is recalculated while the
        /// user types.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_Few = sender as DevExpress.XtraEditors.TextEdit;
            if (repositoryItemTextEdit_Few == null)
                return;


            // An empty cell is skipped, leaving the row's last quantity in place.
            if (Convert.ToString(repositoryItemTextEdit_Few.EditValue) == "")
                return;

            // A value ending in a dot, such as "12.", waits for the next digit before the row is
            // recalculated.
            if (Convert.ToString(repositoryItemTextEdit_Few.EditValue).EndsWith("."))
                return;

            // The text is parsed with the current culture.
            decimal few = Convert.ToDecimal(Convert.ToString(repositoryItemTextEdit_Few.EditValue));

            CallFewChanged(gridView1.FocusedRowHandle, few);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceAItemGrid_DapperDATA _row && _row.Few != few)
                repositoryItemTextEdit_Few.EditValue = _row.Few;
        }

        /// <summary>
        /// Sets a row's discount percent and recalculates the discount amount, the taxes and the
        /// total. SubTotalPrice is read as it stands and is not recalculated.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceAItemGrid_DapperDATA m_InvoiceAItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceAItemGrid_DapperDATA;
            if (m_InvoiceAItemGrid_DapperDATA == null)
                return;

            // The product is looked up before anything changes, so an unknown product leaves the
            // row untouched.
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(m_InvoiceAItemGrid_DapperDATA.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_InvoiceAItemGrid_DapperDATA.DiscountPercent = myvalue;
            // Only the upper bound is enforced; for example, 150 becomes 100 and is written back
            // into the cell.
            if (m_InvoiceAItemGrid_DapperDATA.DiscountPercent > 100)
            {
                m_InvoiceAItemGrid_DapperDATA.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", m_InvoiceAItemGrid_DapperDATA.DiscountPercent);
            }
            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.DiscountValue = (m_InvoiceAItemGrid_DapperDATA.SubTotalPrice * m_InvoiceAItemGrid_DapperDATA.DiscountPercent) / 100;
            // Only this path rounds the discount amount to a whole number. For example,
            // SubTotalPrice 33333 at 7 percent gives 2333.31, which becomes 2333.
            m_InvoiceAItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", m_InvoiceAItemGrid_DapperDATA.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", m_InvoiceAItemGrid_DapperDATA.DiscountValue);

            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez = m_InvoiceAItemGrid_DapperDATA.SubTotalPrice - m_InvoiceAItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            //----------------------------------------------------

            m_InvoiceAItemGrid_DapperDATA.Maliat = 0;
            m_InvoiceAItemGrid_DapperDATA.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                m_InvoiceAItemGrid_DapperDATA.Maliat = (productInRowInvoiceF.Maliat * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                m_InvoiceAItemGrid_DapperDATA.Avarez = (productInRowInvoiceF.Avarez * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", m_InvoiceAItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", m_InvoiceAItemGrid_DapperDATA.Avarez);

            m_InvoiceAItemGrid_DapperDATA.TotalPrice = m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez + m_InvoiceAItemGrid_DapperDATA.Maliat + m_InvoiceAItemGrid_DapperDATA.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", m_InvoiceAItemGrid_DapperDATA.TotalPrice);

        }
        /// <summary>
        /// Parses the discount percent editor on each change and hands it to
        /// CallDiscountPercentChanged. Empty text or a trailing dot waits for more input.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_DiscountPercent = sender as DevExpress.XtraEditors.TextEdit;
            if (repositoryItemTextEdit_DiscountPercent == null)
                return;

            if (Convert.ToString(repositoryItemTextEdit_DiscountPercent.EditValue) == "")
                return;

            if (Convert.ToString(repositoryItemTextEdit_DiscountPercent.EditValue).EndsWith("."))
                return;

            // The editor value is converted directly, without the string step used for quantity.
            decimal discPercent = Convert.ToDecimal(repositoryItemTextEdit_DiscountPercent.EditValue);

            CallDiscountPercentChanged(gridView1.FocusedRowHandle, discPercent);
        }

        /// <summary>
        /// Parses the discount amount editor and hands it to CallDiscountValueChanged. There is no
        /// trailing-dot check, because this editor's key filter does not let a dot in.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_DiscountValue = sender as DevExpress.XtraEditors.TextEdit;
            if (repositoryItemTextEdit_DiscountValue == null)
                return;

            if (Convert.ToString(repositoryItemTextEdit_DiscountValue.EditValue) == "")
                return;

            decimal discValue = Convert.ToDecimal(repositoryItemTextEdit_DiscountValue.EditValue);

            CallDiscountValueChanged(gridView1.FocusedRowHandle, discValue);
        }

        /// <summary>
        /// Sets a fixed discount amount and recalculates from it. DiscountPercent is left as it is,
        /// so afterwards it may no longer match DiscountValue.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceAItemGrid_DapperDATA m_InvoiceAItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceAItemGrid_DapperDATA;
            if (m_InvoiceAItemGrid_DapperDATA == null)
                return;

            // The amount is taken as given; the only bound is the negative-total check at the end.
            m_InvoiceAItemGrid_DapperDATA.DiscountValue = myvalue;
            //----------------------------------------------------
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", m_InvoiceAItemGrid_DapperDATA.DiscountValue);

            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez = m_InvoiceAItemGrid_DapperDATA.SubTotalPrice - m_InvoiceAItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            //----------------------------------------------------
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(m_InvoiceAItemGrid_DapperDATA.ProductId);
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_InvoiceAItemGrid_DapperDATA.Maliat = 0;
            m_InvoiceAItemGrid_DapperDATA.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                m_InvoiceAItemGrid_DapperDATA.Maliat = (productInRowInvoiceF.Maliat * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                m_InvoiceAItemGrid_DapperDATA.Avarez = (productInRowInvoiceF.Avarez * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", m_InvoiceAItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", m_InvoiceAItemGrid_DapperDATA.Avarez);

            m_InvoiceAItemGrid_DapperDATA.TotalPrice = m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez + m_InvoiceAItemGrid_DapperDATA.Maliat + m_InvoiceAItemGrid_DapperDATA.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", m_InvoiceAItemGrid_DapperDATA.TotalPrice);


            // If the discount pushes the total below zero, it is reset to 0 and the method runs
            // again. The second run has DiscountValue 0, so the condition fails and there is no
            // further recursion. For example, SubTotalPrice 1000 with discount 1500 gives a
            // negative total and is reset.
            if (m_InvoiceAItemGrid_DapperDATA.TotalPrice < 0 && m_InvoiceAItemGrid_DapperDATA.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ تخفیف بیشتر از حد مجاز شده است");
            }
        }

        /// <summary>
        /// Treats the Maliat editor's value as a manual amount and recomputes only TotalPrice. The
        /// rate rule from the Call* methods is not applied here.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_Maliat = sender as DevExpress.XtraEditors.TextEdit;
            if (repositoryItemTextEdit_Maliat == null)
                return;

            // An empty editor counts as zero tax, not as a missing value.
            if (Convert.ToString(repositoryItemTextEdit_Maliat.EditValue) == "")
            {
                repositoryItemTextEdit_Maliat.EditValue = 0;
            }
            decimal maliat = 0;
            // A value that cannot be parsed shows the conversion message and leaves TotalPrice
            // unchanged.
            try
            {
                maliat = Convert.ToDecimal(repositoryItemTextEdit_Maliat.EditValue);
            }
            catch (Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                return;
            }
            // The other parts are read from the focused row's cells. The new Maliat is taken from
            // the editor because it is not in the row until the editor posts it.
            decimal avarez = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Avarez"));
            decimal subtotalprice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
            decimal discountvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

            // For example, SubTotalPrice 60000, Maliat 5000, Avarez 1620 and DiscountValue 6000
            // give TotalPrice 60620.
            decimal totalprice = subtotalprice + maliat + avarez - discountvalue;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", totalprice);

        }

        /// <summary>
        /// Does the same for a manual Avarez amount: it reads the new value from the editor and
        /// Maliat from the row, then recomputes TotalPrice only.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit repositoryItemTextEdit_Avarez = sender as DevExpress.XtraEditors.TextEdit;
            if (repositoryItemTextEdit_Avarez == null)
                return;

            if (Convert.ToString(repositoryItemTextEdit_Avarez.EditValue) == "")
            {
                repositoryItemTextEdit_Avarez.EditValue = 0;
            }
            decimal avarez = 0;
            try
            {
                avarez = Convert.ToDecimal(repositoryItemTextEdit_Avarez.EditValue);
            }
            catch (Exception ee)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                return;
            }
            //*************************************
            decimal maliat = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Maliat"));
            decimal subtotalprice = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("SubTotalPrice"));
            decimal discountvalue = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("DiscountValue"));

            decimal totalprice = subtotalprice + maliat + avarez - discountvalue;

            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "TotalPrice", totalprice);
        }

        /// <summary>
        /// Same key filter as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Accepts digits and backspace only, so discount amounts are typed as whole numbers.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Handles the buttons on the invoice group's header; the button's Tag decides the action.
        /// </summary>
        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // A null Tag converts to 0 and opens the print preview. Tags other than 0 and 1 do
            // nothing.
            switch (Convert.ToInt32(e.Button.Properties.Tag))
            {
                case 0:
                    gridView1.ShowRibbonPrintPreview();
                    break;
                case 1:
                    {
                        // Asks for confirmation before resetting the grid layout; the default
                        // button is Yes.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n" + "\n" + "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . " + "\n" + "\n" + "آیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Without a saved layout file there is nothing to reset, and the form
                            // stays open without any message.
                            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                                    // The flag is set only after the file is deleted, just before
                                    // the form closes. If the delete fails, the error message is
                                    // shown and the form stays open.
                                    _RestoreFormClick = true;
                                    Close();
                                }
                                catch (Exception ee)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ee.Message);
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same key filter as the quantity editor.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Sets a row's unit price and recalculates every amount that depends on it. Here FewValue
        /// carries the new price, not a quantity.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            //****************************
            decimal FewValue = myvalue;

            // The limit applies only when MaxPriceInvoiceCheck is on; a price equal to
            // MaxPriceInvoice passes.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && ((FewValue) > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice")))
            {
                // The question repeats until Yes for a price the program wrote (the whole column's
                // change, a unit's price); only a price typed into the open price cell is refused
                // by No, which leaves the row as it was.
                while (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    // The open price cell goes back to the row's price, so the grid does not post
                    // the refused value.
                    if (gridView1.GetRow(rowHandle) is InvoiceAItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                    {
                        gridView1.ActiveEditor.EditValue = _oldRow.Price;
                        return;
                    }
                }
            }

            // The row object is used without a null check on this path.
            InvoiceAItemGrid_DapperDATA m_InvoiceAItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceAItemGrid_DapperDATA;

            // Price is set only on the row object; no SetRowCellValue call for the Price column
            // follows.
            m_InvoiceAItemGrid_DapperDATA.Price = FewValue;


            m_InvoiceAItemGrid_DapperDATA.SubTotalPrice = m_InvoiceAItemGrid_DapperDATA.Few * m_InvoiceAItemGrid_DapperDATA.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", m_InvoiceAItemGrid_DapperDATA.SubTotalPrice);
            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.DiscountValue = (m_InvoiceAItemGrid_DapperDATA.SubTotalPrice * m_InvoiceAItemGrid_DapperDATA.DiscountPercent) / 100;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountValue", m_InvoiceAItemGrid_DapperDATA.DiscountValue);
            //----------------------------------------------------
            m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez = m_InvoiceAItemGrid_DapperDATA.SubTotalPrice - m_InvoiceAItemGrid_DapperDATA.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez);
            //----------------------------------------------------
            ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(m_InvoiceAItemGrid_DapperDATA.ProductId);
            // An unknown product stops here, after the price, subtotal and discount have already
            // been written.
            if (productInRowInvoiceF == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            m_InvoiceAItemGrid_DapperDATA.Maliat = 0;
            m_InvoiceAItemGrid_DapperDATA.Avarez = 0;
            if (productInRowInvoiceF.Include_MaliatAvarez)
            {
                m_InvoiceAItemGrid_DapperDATA.Maliat = (productInRowInvoiceF.Maliat * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
                m_InvoiceAItemGrid_DapperDATA.Avarez = (productInRowInvoiceF.Avarez * m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez) / 100;
            }

            gridView1.SetRowCellValue(rowHandle, "Maliat", m_InvoiceAItemGrid_DapperDATA.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", m_InvoiceAItemGrid_DapperDATA.Avarez);

            m_InvoiceAItemGrid_DapperDATA.TotalPrice = m_InvoiceAItemGrid_DapperDATA.TotalBeforMaliatAvarez + m_InvoiceAItemGrid_DapperDATA.Maliat + m_InvoiceAItemGrid_DapperDATA.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", m_InvoiceAItemGrid_DapperDATA.TotalPrice);

            // Uses the same description rule as a quantity change: a zero price adds the marker,
            // and a nonzero price clears any description containing it.
            if (m_InvoiceAItemGrid_DapperDATA.Price == 0)
                m_InvoiceAItemGrid_DapperDATA.Description = _EshantionText;
            else if (m_InvoiceAItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
                m_InvoiceAItemGrid_DapperDATA.Description = "";

            gridView1.SetRowCellValue(rowHandle, "Description", m_InvoiceAItemGrid_DapperDATA.Description);
        }
    }
}
