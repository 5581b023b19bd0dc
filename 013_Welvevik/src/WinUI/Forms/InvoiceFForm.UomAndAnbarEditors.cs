/*
 * Handles the editors inside the invoice item grid (gridView1): entering a product by its
 * technical code or from a product-and-warehouse lookup popup, switching a row's unit of measure,
 * and typing quantities, markup percentages and consumer prices. A successful product entry by
 * either path ends in insertProductIntoGridview followed by SelectActiveRowAndColumn. A unit
 * change works out the conversion factor and price again and then hands off to CallPriceChanged
 * and CallDiscountPercentChanged. CallPercentFromKharidChanged rebuilds a row's amounts from its
 * purchase price down to tax, commission and weight. The popup handlers reshape their columns on
 * each open, and the product lookup saves its popup layout on close, restores it on open, and
 * remembers the last chosen Product_AnbarId for the new-item row.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.WinUI.Forms;

public partial class InvoiceFForm : MySimpleBasedSizableForm
{
    /// <summary>
    /// Runs on each key typed into the technical-code cell. It only sets the _KeyPressInInvoice
    /// flag, and when DontShowSearchProduct is on, it asks before the user types a code over a row
    /// that already holds a product.
    /// </summary>
    private void RepositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!(sender is TextEdit))
        {
            return;
        }
        int focusedRowHandle = gridView1.FocusedRowHandle;
        // int.MinValue is the DevExpress invalid row handle and -2147483646 is its auto-filter row
        // handle, so keys typed with no real row focused are ignored here.
        if (focusedRowHandle == int.MinValue || focusedRowHandle == -2147483646)
        {
            return;
        }
        // The flag is raised before the DontShowSearchProduct check, so every key typed in a real
        // row sets it, whether or not code search is active.
        _KeyPressInInvoice = true;
        if (!DontShowSearchProduct)
        {
            return;
        }
        object focusedRowCellValue = gridView1.GetFocusedRowCellValue("ProductId");
        // The question is asked only when the focused row already has a ProductId. An empty row
        // lets the key through unchanged.
        if (focusedRowCellValue == null || Convert.ToString(focusedRowCellValue) == "")
        {
            return;
        }
        // Yes moves focus to the new-item row; No keeps the row and drops the key.
        if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
            gridView1.FocusedRowHandle = -2147483647;
        }
        else
            e.Handled = true;
    }

    /// <summary>
    /// Enter on the technical-code cell looks a product up and adds it to the grid. It does this
    /// only when the cell text is non-empty, the focused row has no product (no row, or ProductId
    /// of zero or less) and DontShowSearchProduct is on.
    /// </summary>
    private void RepositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
    {
        _ = e.KeyCode;
        Keys keyCode = e.KeyCode;
        // Delete is marked handled for every editor before the sender check, so the key never
        // reaches the cell.
        if (keyCode == Keys.Delete)
        {
            e.Handled = true;
        }
        if (!(sender is TextEdit textEdit))
        {
            return;
        }
        keyCode = e.KeyCode;
        if (keyCode != Keys.Return)
        {
            return;
        }
        string text = Convert.ToString(textEdit.EditValue);
        if (!(text == ""))
        {
            InvoiceFItemGrid_DapperDATA invoiceFItemGrid_DapperDATA = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoiceFItemGrid_DapperDATA;
            if (invoiceFItemGrid_DapperDATA == null || invoiceFItemGrid_DapperDATA.ProductId <= 0)
            {
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The typed text is normalised by SafeFarsiStr before any lookup. The same
                    // normalised string is then tried first as a technical code and then as a
                    // product code.
                    string text2 = SafeFarsiStr(Convert.ToString(textEdit.EditValue));
                    Product_AnbarDATA aVtemp = new Product_AnbarDATA();
                    ProductData simpleByFanniCode = m_ProductDA.GetSimpleByFanniCode(text2);
                    if (simpleByFanniCode == null)
                    {
                        ProductCodeDATA byCode = m_ProductCodeDA.GetByCode(text2);
                        // A product-code record with ProductId 0 counts as not found, the same as
                        // a null result.
                        if (byCode == null || byCode.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Both branches resolve to a Product_Anbar row using the AnbarId and
                        // ProductId that the matching record carries.
                        aVtemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(byCode.AnbarId, byCode.ProductId);
                    }
                    else
                    {
                        aVtemp = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(simpleByFanniCode.AnbarId, simpleByFanniCode.ProductId);
                    }
                    if (aVtemp != null)
                    {
                        // The product is inserted in its own default UOMId with a quantity of 1,
                        // and the product's main code is written to the row.
                        insertProductIntoGridview(aVtemp, aVtemp.TheProduct.UOMId, 1m, aVtemp.TheProduct.ProductCode);
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
    }

    /// <summary>
    /// A cleared quantity cell is written back as 0, so later arithmetic on the cell sees a number
    /// instead of an empty string.
    /// </summary>
    private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
    {
        if (!(sender is TextEdit textEdit))
        {
            return;
        }
        if (Convert.ToString(textEdit.EditValue) == "")
        {
            textEdit.EditValue = 0;
        }
    }

    /// <summary>
    /// After the user picks a unit for the focused row, this recomputes the row's conversion
    /// factor, unit text, optional weight, price and discount. It stops early if the
    /// product/warehouse pair no longer exists (id 0), which is reported as removed by another
    /// user.
    /// </summary>
    private void RepositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
    {
        if (!(sender is LookUpEdit { EditValue: var editValue }))
        {
            return;
        }
        // UOMId is written to the grid before anything else, so it has already changed even when
        // the method returns early below.
        int num = Convert.ToInt32(editValue);
        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", num);
        if (gridView1.GetRow(gridView1.FocusedRowHandle) is not InvoiceFItemGrid_DapperDATA invoiceFItemGrid_DapperDATA)
        {
            return;
        }
        if (m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(invoiceFItemGrid_DapperDATA.AnbarId, invoiceFItemGrid_DapperDATA.ProductId) == 0)
        {
            XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            return;
        }

        // The factor is 1 for the base unit. For another unit it is the ConvertionFactor of the
        // matching Pro_UOM record, and it falls back to 1 when the record returned carries a
        // different UOMId.
        decimal num2 = 1m;
        if (invoiceFItemGrid_DapperDATA.BaseUOMId == num)
        {
            num2 = 1m;
        }
        else
        {
            Pro_UOMDATA byProductId_UOMId = m_ProUOMDA.GetByProductId_UOMId(invoiceFItemGrid_DapperDATA.ProductId, num);
            num2 = ((byProductId_UOMId.UOMId != num) ? 1m : byProductId_UOMId.ConvertionFactor);
        }
        invoiceFItemGrid_DapperDATA.FewInUOM = num2;
        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", num2);
        // UnitMoadel joins ProductArea × factor, passed through FixedMyNumber, with the base
        // unit's name. For example, area 1.5 with factor 4 gives the number 6 followed by the base
        // unit name.
        invoiceFItemGrid_DapperDATA.UnitMoadel = m_CommonDA.FixedMyNumber(Convert.ToString(invoiceFItemGrid_DapperDATA.ProductArea * invoiceFItemGrid_DapperDATA.FewInUOM)) + " " + invoiceFItemGrid_DapperDATA.BaseUOMName;
        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UnitMoadel", invoiceFItemGrid_DapperDATA.UnitMoadel);
        decimal num3 = 0m;
        CustomerData byIdByDapper = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
        Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(invoiceFItemGrid_DapperDATA.AnbarId, invoiceFItemGrid_DapperDATA.ProductId);
        // Weight is refreshed only when SplashForm._Kit contains "Vazn" at an index above zero. It
        // equals Few × factor × the product's unit weight.
        if (SplashForm._Kit.IndexOf("Vazn") > 0)
        {
            decimal value = invoiceFItemGrid_DapperDATA.Few * num2 * byAnbarIdProductIdByDapper.TheProduct.Vazn;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Vazn", value);
        }
        // Customers whose SellTypeId is not 1 are priced from the product's per-sell-type price,
        // and a missing or zero price is accepted as zero after a warning. Sell type 1 uses the
        // discounted sale price when the product is on discount with a positive discounted price.
        // Otherwise it uses the purchase price when the customer has PriceByLastKharid, and the
        // plain sale price when not.
        if (byIdByDapper.SellTypeId != 1)
        {
            Pro_SellTypeDATA byProductId_SellTypeId = m_Pro_SellTypeDA.GetByProductId_SellTypeId(invoiceFItemGrid_DapperDATA.ProductId, byIdByDapper.SellTypeId);
            if (byProductId_SellTypeId != null)
            {
                num3 = byProductId_SellTypeId.Price;
                if (num3 == 0m)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
            }
            else
            {
                num3 = 0m;
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
            }
        }
        else
        {
            num3 = ((!byAnbarIdProductIdByDapper.TheProduct.IsSaleWithDiscount || !(byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount > 0m)) ? (byIdByDapper.PriceByLastKharid ? byAnbarIdProductIdByDapper.TheProduct.PurchasePrice : byAnbarIdProductIdByDapper.TheProduct.SalePrice) : byAnbarIdProductIdByDapper.TheProduct.SalePriceWithDiscount);
        }
        // The base price is per base unit, so it is scaled by the factor. For example, a sale
        // price of 5,000 with factor 12 gives 60,000.
        num3 = num2 * num3;
        // The base unit takes code, discount percent and consumer price from the product itself.
        // Price is set in the cell before CallPriceChanged, and discount percent before
        // CallDiscountPercentChanged, so each recalculation reads the new cell value.
        if (invoiceFItemGrid_DapperDATA.BaseUOMId == num)
        {
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", byAnbarIdProductIdByDapper.TheProduct.ProductCode);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", num3);
            CallPriceChanged(gridView1.FocusedRowHandle, num3);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", byAnbarIdProductIdByDapper.TheProduct.PercentDiscount);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", byAnbarIdProductIdByDapper.TheProduct.MasrafkonandehPrice);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, byAnbarIdProductIdByDapper.TheProduct.PercentDiscount);
            return;
        }
        Pro_UOMDATA byProductId_UOMId2 = m_ProUOMDA.GetByProductId_UOMId(byAnbarIdProductIdByDapper.TheProduct.ProductId, num);
        // For a non-base unit with a matching Pro_UOM record, code, consumer price and discount
        // come from that record. Under sell type 1, its own SalePrice is used as is, not the
        // factor-scaled price.
        if (byProductId_UOMId2.UOMId == num)
        {
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", byProductId_UOMId2.ProductCode);
            if (byIdByDapper.SellTypeId != 1)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", num3);
                CallPriceChanged(gridView1.FocusedRowHandle, num3);
                if (num3 == 0m)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                }
            }
            else
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", byProductId_UOMId2.SalePrice);
                CallPriceChanged(gridView1.FocusedRowHandle, byProductId_UOMId2.SalePrice);
            }
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "MasrafkonandehPrice", byProductId_UOMId2.MasrafkonandehPrice);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", byProductId_UOMId2.PercentDiscount);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, byProductId_UOMId2.PercentDiscount);
        }
        else
        {
            // With no matching unit record, price and discount percent are both reset to zero and
            // their recalculations run with 0.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
            CallPriceChanged(gridView1.FocusedRowHandle, 0m);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
            CallDiscountPercentChanged(gridView1.FocusedRowHandle, 0m);
        }
    }

    /// <summary>
    /// Runs when the product-and-warehouse lookup popup closes. The popup layout is saved to a file
    /// on every close, and save errors are shown but do not stop the handler.
    /// </summary>
    private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
    {
        if (!(sender is DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit))
        {
            return;
        }
        try
        {
            gridLookUpEdit.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(this, ex.Message);
        }
        _ = gridView1;
        // Only a normal close that accepts a value mapping to a ProductSearchInInvoiceFDapperDTO
        // goes on to add a product.
        if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue || !(gridLookUpEdit.Properties.GetRowByKeyValue(e.Value) is ProductSearchInInvoiceFDapperDTO productSearchInInvoiceFDapperDTO))
        {
            return;
        }
        // Choosing the same Product_AnbarId the focused row already holds does nothing, so no
        // duplicate insert or repeat price reset happens.
        if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceFItemGrid_DapperDATA invoiceFItemGrid_DapperDATA && invoiceFItemGrid_DapperDATA.Product_AnbarId == productSearchInInvoiceFDapperDTO.Product_AnbarId)
        {
            return;
        }
        // The chosen key is kept so that the next popup opened on the new-item row can be
        // preloaded with it.
        Last_Product_AnbarId_Selected = Convert.ToInt32(e.Value);
        Product_AnbarDATA byAnbarIdProductIdByDapper = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(productSearchInInvoiceFDapperDTO.AnbarId, productSearchInInvoiceFDapperDTO.ProductId);
        if (byAnbarIdProductIdByDapper == null && Last_Product_AnbarId_Selected != -1)
        {
            // The alert sound is per machine: the setting "SystemBeep" is read for the trimmed,
            // lower-cased host name. The sound file is urgent.wav in the startup folder, and any
            // playback exception is swallowed so the warning box still appears.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
            {
                try
                {
                    Player.SoundLocation = System.Windows.Forms.Application.StartupPath + "\\urgent.wav";
                    Player.Play();
                }
                catch (Exception)
                {
                }
            }
            XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            return;
        }
        // Inactive products are reported by name and not inserted. Active ones are added with
        // their default unit, a quantity of 1 and the product code.
        if (!byAnbarIdProductIdByDapper.TheProduct.IsActive)
        {
            XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + byAnbarIdProductIdByDapper.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        else
        {
            insertProductIntoGridview(byAnbarIdProductIdByDapper, byAnbarIdProductIdByDapper.TheProduct.UOMId, 1m, byAnbarIdProductIdByDapper.TheProduct.ProductCode);
            SelectActiveRowAndColumn();
        }
    }

    /// <summary>
    /// Prepares the product lookup each time it opens. It matches the main grid's row font,
    /// rebuilds the columns, restores the saved layout, and then hides columns that are keys,
    /// switched off in the kit, or barred by the current user's rights.
    /// </summary>
    private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!(sender is DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit))
        {
            return;
        }
        gridLookUpEdit.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
        gridLookUpEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
        // On the new-item row (DevExpress handle -2147483647), the editor is preloaded with the
        // last selected Product_AnbarId, and a Backspace keystroke is queued to the focused
        // control.
        if (gridView1.FocusedRowHandle == -2147483647 && Last_Product_AnbarId_Selected > 0)
        {
            gridLookUpEdit.EditValue = Last_Product_AnbarId_Selected;
            SendKeys.Send("{BACKSPACE}");
        }
        gridLookUpEdit.Properties.PopulateViewColumns();
        // The layout saved on close is restored after the columns are rebuilt and before they are
        // hidden below, so the rights-based hiding always has the final say.
        if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
        {
            gridLookUpEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
        }
        // Returns early when no columns were built, because the steps below look columns up by
        // name.
        if (gridLookUpEdit.Properties.PopupView.Columns.Count <= 0)
        {
            return;
        }
        // Every hidden column also has AllowShowHide and AllowFilter turned off, so the user
        // cannot bring it back from the column menu or filter on it.
        gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
        gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
        gridLookUpEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
        gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
        gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
        gridLookUpEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
        gridLookUpEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
        gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
        gridLookUpEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
        {
            gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
            gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
            gridLookUpEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
        }
        // Supervisors see every column. Other users lose PurchasePrice without the ViewPhiKharid
        // right and Exist without the ViewExist right.
        if (!HomePageForm.CurrentUser_Data.SuperVisor)
        {
            if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
            {
                gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
            }
            if (!HomePageForm.CurrentUser_Data.ViewExist)
            {
                gridLookUpEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
            }
        }
        // For TAG_CODE values 10, 11, 20 and 21 the warehouse name column is hidden as well.
        switch (HomePageForm.TAG_CODE)
        {
            case "10":
            case "11":
            case "20":
            case "21":
                gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].Visible = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                gridLookUpEdit.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                break;
        }
    }

    /// <summary>
    /// Rebuilds the unit lookup's columns from its data source on each open. It then hides the id,
    /// hides ShenasehInTAX unless the kit contains "Moaddian", and sets the unit-name caption.
    /// </summary>
    private void RepositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!(sender is LookUpEdit lookUpEdit))
        {
            return;
        }
        lookUpEdit.Properties.PopulateColumns();
        if (lookUpEdit.Properties.Columns.Count <= 0)
        {
            return;
        }
        lookUpEdit.Properties.Columns["UOMId"].Visible = false;
        if (SplashForm._Kit.IndexOf("Moaddian") < 0)
        {
            lookUpEdit.Properties.Columns["ShenasehInTAX"].Visible = false;
        }
        lookUpEdit.Properties.Columns["UOMName"].Caption = "نام واحد";
    }

    /// <summary>
    /// Allows only '.', Backspace and characters char.IsNumber accepts, which also include Persian
    /// and Arabic-Indic digits. Every other key is swallowed.
    /// </summary>
    private void RepositoryItemTextEdit_PercentFromKharid_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }

    private void RepositoryItemTextEdit_PercentFromKharid_EditValueChanged(object sender, EventArgs e)
    {
        // Text that is empty or ends with '.' is skipped, so typing "12." waits for the next digit
        // instead of converting a half-typed number.
        if (!(sender is TextEdit { EditValue: var editValue } textEdit) || Convert.ToString(editValue) == "" || Convert.ToString(editValue).EndsWith("."))
        {
            return;
        }
        // '/' is changed to '.' before parsing, so either separator gives the same percentage.
        decimal percent = Convert.ToDecimal(textEdit.EditValue.ToString().Replace('/', '.'));
        CallPercentFromKharidChanged(gridView1.FocusedRowHandle, percent);
    }

    /// <summary>
    /// Sets the row price to the purchase price plus the given percent, then recomputes subtotal,
    /// discount, tax, total, free-item note, commission and weight in that order. Each step rounds
    /// to whole units before it is written back. For example, purchase 200,000 at 15 percent gives
    /// price 230,000.
    /// </summary>
    private void CallPercentFromKharidChanged(int rowHandle, decimal myvalue)
    {
        if (!(gridView1.GetRow(rowHandle) is InvoiceFItemGrid_DapperDATA invoiceFItemGrid_DapperDATA))
        {
            return;
        }
        decimal value = invoiceFItemGrid_DapperDATA.PurchasePrice + myvalue * invoiceFItemGrid_DapperDATA.PurchasePrice / 100m;
        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", value);
        // The subtotal multiplies by ProductArea, not Few. Area 2 at price 230,000 gives 460,000.
        invoiceFItemGrid_DapperDATA.SubTotalPrice = invoiceFItemGrid_DapperDATA.ProductArea * value;
        // Formatting with N0 and parsing back rounds to a whole number, for example 12345.6 to
        // 12346. Both steps use the current culture, so the group separator round-trips.
        invoiceFItemGrid_DapperDATA.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.SubTotalPrice));
        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "SubTotalPrice", invoiceFItemGrid_DapperDATA.SubTotalPrice);
        ProductInRowInvoiceFDATA productInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(invoiceFItemGrid_DapperDATA.ProductId);
        if (productInRowInvoiceF == null)
        {
            XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            return;
        }
        // With no positive DiscountPercent, DiscountValue keeps whatever the row already held. In
        // the base unit with ForceDiscountByValue, the discount is Few × the product's fixed
        // discount instead of a percentage.
        if (invoiceFItemGrid_DapperDATA.DiscountPercent > 0m)
        {
            if (invoiceFItemGrid_DapperDATA.UOMId == invoiceFItemGrid_DapperDATA.BaseUOMId)
            {
                invoiceFItemGrid_DapperDATA.DiscountValue = (productInRowInvoiceF.ForceDiscountByValue ? (invoiceFItemGrid_DapperDATA.Few * productInRowInvoiceF.DiscountValue) : (invoiceFItemGrid_DapperDATA.SubTotalPrice * invoiceFItemGrid_DapperDATA.DiscountPercent / 100m));
            }
            else
            {
                invoiceFItemGrid_DapperDATA.DiscountValue = invoiceFItemGrid_DapperDATA.SubTotalPrice * invoiceFItemGrid_DapperDATA.DiscountPercent / 100m;
            }
        }
        invoiceFItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.DiscountValue));
        gridView1.SetRowCellValue(rowHandle, "DiscountValue", invoiceFItemGrid_DapperDATA.DiscountValue);
        // The taxable base is the subtotal less the discount. For example, 460,000 less a 10
        // percent discount of 46,000 gives 414,000.
        invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceFItemGrid_DapperDATA.SubTotalPrice - invoiceFItemGrid_DapperDATA.DiscountValue;
        invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez));
        gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez);
        invoiceFItemGrid_DapperDATA.Maliat = 0m;
        invoiceFItemGrid_DapperDATA.Avarez = 0m;
        // Maliat and Avarez are percentages of that base, applied only for products with
        // Include_MaliatAvarez. At 9 and 3 percent, 414,000 gives 37,260 and 12,420, for a total
        // of 463,680.
        if (productInRowInvoiceF.Include_MaliatAvarez)
        {
            invoiceFItemGrid_DapperDATA.Maliat = productInRowInvoiceF.Maliat * invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
            invoiceFItemGrid_DapperDATA.Avarez = productInRowInvoiceF.Avarez * invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
        }
        invoiceFItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.Maliat));
        gridView1.SetRowCellValue(rowHandle, "Maliat", invoiceFItemGrid_DapperDATA.Maliat);
        invoiceFItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.Avarez));
        gridView1.SetRowCellValue(rowHandle, "Avarez", invoiceFItemGrid_DapperDATA.Avarez);
        invoiceFItemGrid_DapperDATA.TotalPrice = invoiceFItemGrid_DapperDATA.TotalBeforMaliatAvarez + invoiceFItemGrid_DapperDATA.Maliat + invoiceFItemGrid_DapperDATA.Avarez;
        invoiceFItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.TotalPrice));
        gridView1.SetRowCellValue(rowHandle, "TotalPrice", invoiceFItemGrid_DapperDATA.TotalPrice);
        // A zero price marks the row as free by writing _EshantionText into Description. A
        // non-zero price clears a Description that contains that text.
        if (invoiceFItemGrid_DapperDATA.Price == 0m)
        {
            invoiceFItemGrid_DapperDATA.Description = _EshantionText;
        }
        else if (invoiceFItemGrid_DapperDATA.Description.IndexOf(_EshantionText) >= 0)
        {
            invoiceFItemGrid_DapperDATA.Description = "";
        }
        gridView1.SetRowCellValue(rowHandle, "Description", invoiceFItemGrid_DapperDATA.Description);
        // With an intermediary (VasetehId > 0) the commission is SahmVaseteh percent of the total.
        // Without one, both share and commission are reset to zero.
        if (invoiceFItemGrid_DapperDATA.VasetehId > 0)
        {
            invoiceFItemGrid_DapperDATA.Porsant = invoiceFItemGrid_DapperDATA.TotalPrice * invoiceFItemGrid_DapperDATA.SahmVaseteh / 100m;
            invoiceFItemGrid_DapperDATA.Porsant = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.Porsant));
            gridView1.SetRowCellValue(rowHandle, "Porsant", invoiceFItemGrid_DapperDATA.Porsant);
        }
        else
        {
            invoiceFItemGrid_DapperDATA.SahmVaseteh = 0m;
            invoiceFItemGrid_DapperDATA.Porsant = 0m;
            gridView1.SetRowCellValue(rowHandle, "SahmVaseteh", invoiceFItemGrid_DapperDATA.SahmVaseteh);
            gridView1.SetRowCellValue(rowHandle, "Porsant", invoiceFItemGrid_DapperDATA.Porsant);
        }
        // Weight equals Few × FewInUOM × the product's unit weight, rounded to whole units. It is
        // kept only when "Vazn" appears in the kit at an index above zero.
        if (SplashForm._Kit.IndexOf("Vazn") > 0)
        {
            invoiceFItemGrid_DapperDATA.Vazn = invoiceFItemGrid_DapperDATA.Few * invoiceFItemGrid_DapperDATA.FewInUOM * productInRowInvoiceF.Vazn;
            invoiceFItemGrid_DapperDATA.Vazn = Convert.ToDecimal(string.Format("{0:N0}",invoiceFItemGrid_DapperDATA.Vazn));
            gridView1.SetRowCellValue(rowHandle, "Vazn", invoiceFItemGrid_DapperDATA.Vazn);
        }
    }

    /// <summary>
    /// Rebuilds the warehouse lookup's columns on each open, then hides id, address and description
    /// and leaves the warehouse name with its caption set.
    /// </summary>
    private void RepositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (!(sender is LookUpEdit lookUpEdit))
        {
            return;
        }
        lookUpEdit.Properties.PopulateColumns();
        if (lookUpEdit.Properties.Columns.Count > 0)
        {
            lookUpEdit.Properties.Columns["AnbarId"].Visible = false;
            lookUpEdit.Properties.Columns["AnbarAddress"].Visible = false;
            lookUpEdit.Properties.Columns["Description"].Visible = false;
            lookUpEdit.Properties.Columns["AnbarName"].Caption = "نام انبار";
        }
    }

    /// <summary>
    /// The consumer-price cell accepts only digits and Backspace. Unlike the percent cell, it takes
    /// no decimal point.
    /// </summary>
    private void RepositoryItemTextEdit_MasrafkonandehPrice_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
        {
            e.Handled = true;
        }
    }
}
