/*
 * Handles edits in InvoiceRForm's invoice item grid (gridView1), recalculating each row's money
 * columns, and runs the toolbar actions that act on rows or on a product's average purchase price.
 * Each Call...Changed method takes a row handle and a new value. It updates the bound
 * InvoiceRItemGrid_DapperDATA row object and mirrors each changed column into the grid with
 * SetRowCellValue, following the chain SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez,
 * Maliat and Avarez, then TotalPrice. The cell EditValueChanged handlers parse the editor's text
 * and pass it on with the focused row handle, while the two bulk buttons clear filters and call
 * the same methods row by row. Per-product rates come from m_ProductDA.GetProductInRowInvoiceF,
 * and upper limits for quantity and price come from m_SoftwareSettingDA. The average purchase
 * price action rebuilds a running value and quantity from the product's starting stock and its
 * full invoice history, then saves value divided by quantity.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Sets the same DiscountValue on every data row after a value dialog and a Yes/No
        /// confirmation; cancelling either leaves the grid unchanged. Each row's totals are then
        /// rebuilt by CallDiscountValueChanged, so a row whose discount would push TotalPrice below
        /// zero is reset to 0 with its own message.
        /// </summary>
        private void barButtonItem_TakhfifValueChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDecimalValueForm GetDecimalValueForm1 = new GetDecimalValueForm("مبلغ تخفیف : ", "DiscountValue");

            if (GetDecimalValueForm1.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از تغییر مقدار ستون مبلغ تخفیف فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal _Takhfif = GetDecimalValueForm1.myValue;

                    // Focus goes to the grid before the loop, and filters are cleared so
                    // DataRowCount covers every data row and handles 0 to DataRowCount − 1 reach
                    // all of them, not only those a filter showed.
                    GridView gridView = gridView1;
                    gridView.GridControl.Focus();
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // The cell is written first; CallDiscountValueChanged then writes the same
                        // value onto the row object and derives the remaining columns from it.
                        gridView1.SetRowCellValue(i, "DiscountValue", _Takhfif);
                        CallDiscountValueChanged(i, _Takhfif);
                    }
                    gridView.GridControl.Focus();
                    // Focus ends on the new-item row, so no data row stays focused after the bulk
                    // change.
                    gridView.FocusedRowHandle = GridControl.NewItemRowHandle;
                    gridView.SelectRow(GridControl.NewItemRowHandle);

                }
            }


        }

        /// <summary>
        /// Cuts the quantity of every row by the same percentage and routes each new quantity
        /// through CallFewChanged, so prices, discounts and totals follow. Example: Few 12 and 25
        /// percent gives 12 − 12 × 25 / 100 = 9.
        /// </summary>
        private void barButtonItem_ChangeDarsadasiFewCol_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetFloatValueForm GetFloatValueForm1 = new GetFloatValueForm("درصد کاهش اقلام فاکتور : ", "");

            if (GetFloatValueForm1.ShowDialog() == DialogResult.OK)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "آیا از کاهش درصدی تعداد اقلام فاکتور مطمئن هستید ؟", "اخطار", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    decimal _DarsadKaheshFew = GetFloatValueForm1.myValue;


                    GridView gridView = gridView1;
                    gridView.GridControl.Focus();
                    // Filters are cleared for the same reason as in the discount action: each
                    // handle from 0 to DataRowCount − 1 must reach a data row.
                    gridView1.ClearColumnsFilter();
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        // Each row is focused in turn because ProductId and Few are read with
                        // GetFocusedRowCellValue, which reads only the focused row; without this
                        // step every pass would read the same row.
                        gridView.FocusedRowHandle = i;
                        gridView.SelectRow(i);

                        int _ProductId = Convert.ToInt32(gridView1.GetFocusedRowCellValue("ProductId"));
                        decimal _OldFew = Convert.ToDecimal(gridView1.GetFocusedRowCellValue("Few"));
                        bool _TarazoeeWeight = false;
                        int _WeightUnitId = 0;

                        // Reads through out parameters whether the product is weighed and its
                        // weight unit id; these two values decide the rounding below.
                        m_ProductDA.GetTarazoeeWeightUnitById(_ProductId, out _TarazoeeWeight, out _WeightUnitId);

                        // Example: Few 7 and 10 percent gives 7 − 0.7 = 6.3.
                        decimal _NewFew = _OldFew - (_OldFew * _DarsadKaheshFew / 100);

                        //گرد کردن عدد تعداد در صورت توزین نشدن کالا و یا توزین شده ولی تعداد ردیف با فاکتور منطبق باشد 
                        if (_TarazoeeWeight == false || (_TarazoeeWeight == true && _WeightUnitId == 1))
                            _NewFew = (long)_NewFew;

                        // Casting to long truncates toward zero, so 6.3 becomes 6 and 0.9 becomes
                        // 0, while a weighed product with any other unit id keeps 6.3.
                        // CallFewChanged may then ask about the quantity limit for this row.
                        CallFewChanged(i, _NewFew);
                    }
                }
            }

        }

        /// <summary>
        /// Applies a new quantity to one row and rebuilds its derived columns in order. Example
        /// with Price 1000, Few 3, DiscountPercent 10 and product rates Maliat 9 and Avarez 3:
        /// SubTotalPrice 3000, DiscountValue 300, TotalBeforMaliatAvarez 2700, Maliat 243, Avarez
        /// 81, TotalPrice 3024. Called from the quantity cell editor and from the bulk percentage
        /// cut.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            // Both settings are read on every call. The check runs only when MaxFewInvoiceCheck is
            // on and the value is strictly greater than MaxFewInvoice, so a quantity equal to the
            // limit passes without a question.
            decimal _value = myvalue;

            //بررسی حداکثر تعداد کالا در فاکتور 
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck") && _value > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
            {
                // The question repeats until Yes for a quantity the program wrote (a row's + or -
                // button); only a quantity typed into the open quantity cell is refused by No,
                // which leaves the row as it was.
                while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" + "آیا ادامه می دهید؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            != DialogResult.Yes)
                {
                    // The open quantity cell goes back to the row's quantity, so the grid does not
                    // post the refused value.
                    if (gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Few")
                    {
                        gridView1.ActiveEditor.EditValue = _oldRow.Few;
                        return;
                    }
                }
            }


            // Reached once the limit check passes or is answered Yes; a handle whose row is not an
            // InvoiceRItemGrid_DapperDATA ends the call with nothing changed.
            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;
            // Few is written to both the row object and the grid cell; each later column is
            // handled the same way, so the two stay in step.
            _MyTableRow.Few = _value;
            gridView1.SetRowCellValue(rowHandle, "Few", _MyTableRow.Few);

            _MyTableRow.SubTotalPrice = _MyTableRow.Few * _MyTableRow.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _MyTableRow.SubTotalPrice);

            // The product's discount and Maliat/Avarez settings are looked up on every change. If
            // the product is missing, the call stops after Few and SubTotalPrice are already
            // written, leaving DiscountValue and the totals as they were.
            ProductInRowInvoiceFDATA _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_MyTableRow.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // DiscountValue is recomputed only when DiscountPercent is above zero; otherwise the
            // existing amount, such as one typed into the discount value cell, is kept and written
            // back unchanged. With ForceDiscountByValue the product's DiscountValue is a per-unit
            // amount multiplied by the new quantity (Few 4 with unit discount 25 gives 100);
            // otherwise it is DiscountPercent of SubTotalPrice.
            if (_MyTableRow.DiscountPercent > 0)
            {
                if (_ProductInRowInvoiceFDATA.ForceDiscountByValue == true)
                {
                    _MyTableRow.DiscountValue = _value * _ProductInRowInvoiceFDATA.DiscountValue;

                }
                else
                {
                    _MyTableRow.DiscountValue = (_MyTableRow.SubTotalPrice * _MyTableRow.DiscountPercent) / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _MyTableRow.DiscountValue);

            _MyTableRow.TotalBeforMaliatAvarez = _MyTableRow.SubTotalPrice - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _MyTableRow.TotalBeforMaliatAvarez);

            // Maliat and Avarez are reset first, so a product without Include_MaliatAvarez ends
            // with both at zero. When they are included, each is the product's rate as a
            // percentage of TotalBeforMaliatAvarez, that is, after the discount.
            _MyTableRow.Maliat = 0;
            _MyTableRow.Avarez = 0;
            if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                _MyTableRow.Maliat = (_ProductInRowInvoiceFDATA.Maliat * _MyTableRow.TotalBeforMaliatAvarez) / 100;
                _MyTableRow.Avarez = (_ProductInRowInvoiceFDATA.Avarez * _MyTableRow.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _MyTableRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _MyTableRow.Avarez);


            _MyTableRow.TotalPrice = _MyTableRow.TotalBeforMaliatAvarez + _MyTableRow.Maliat + _MyTableRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);

            //تغییر خودکار نوع ردیف کالا بین فروش و اشانتیون ----------------------
            if (_MyTableRow.Price == 0)
            {
                // A zero Price replaces whatever Description the row had with _EshantionText.
                _MyTableRow.Description = _EshantionText;
            }
            else
            {
                //اگر نوع فروش اشانتیون باشد بعد از تغییر قیمت به حال عادی 
                if (_MyTableRow.Description.IndexOf(_EshantionText) >= 0)
                {
                    // For a nonzero price the whole Description is cleared, so any other text
                    // stored alongside _EshantionText is dropped too; a Description without that
                    // text is left alone.
                    _MyTableRow.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", _MyTableRow.Description);


        }
        /// <summary>
        /// Runs on each change of the quantity editor's text. Empty text and text ending in a dot,
        /// such as "12." while a decimal is still being typed, are ignored so the row is not
        /// recalculated with a partial number.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;
            if (Convert.ToString(editor.EditValue).EndsWith(".") == true) return;

            // Convert.ToDecimal(string) follows the current culture's number format. The focused
            // row is the one being edited, so its handle is passed on.
            decimal _value = Convert.ToDecimal(Convert.ToString(editor.EditValue));

            int _rowHandle = gridView1.FocusedRowHandle;
            CallFewChanged(_rowHandle, _value);

        }


        /// <summary>
        /// Sets a row's discount percentage and rebuilds DiscountValue and the totals from the
        /// row's existing SubTotalPrice; unlike the quantity and price paths, ForceDiscountByValue
        /// is not consulted here. The product lookup happens before anything is changed, so a
        /// missing product leaves the row untouched.
        /// </summary>
        private void CallDiscountPercentChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;

            ProductInRowInvoiceFDATA _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_MyTableRow.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }


            _MyTableRow.DiscountPercent = myvalue;
            //اگر تخفیف بیشتر از صد بیشد ، تخفیف صدرصد در نظر گرفته شود 
            if (_MyTableRow.DiscountPercent > 100)
            {
                // A value above 100 is stored as 100 and written back so the cell shows the capped
                // percentage; only this capped case writes the DiscountPercent cell here.
                _MyTableRow.DiscountPercent = 100;
                gridView1.SetRowCellValue(rowHandle, "DiscountPercent", _MyTableRow.DiscountPercent);
            }

            _MyTableRow.DiscountValue = (_MyTableRow.SubTotalPrice * _MyTableRow.DiscountPercent) / 100;
            // Formatting with N0 and parsing back rounds DiscountValue to a whole amount. Example:
            // SubTotalPrice 2549 at 15 percent gives 382.35, stored as 382. The parse uses the
            // current culture, which accepts the group separators that N0 inserts.
            _MyTableRow.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", _MyTableRow.DiscountValue));
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _MyTableRow.DiscountValue);

            _MyTableRow.TotalBeforMaliatAvarez = _MyTableRow.SubTotalPrice - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _MyTableRow.TotalBeforMaliatAvarez);

            _MyTableRow.Maliat = 0;
            _MyTableRow.Avarez = 0;
            if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                _MyTableRow.Maliat = (_ProductInRowInvoiceFDATA.Maliat * _MyTableRow.TotalBeforMaliatAvarez) / 100;
                _MyTableRow.Avarez = (_ProductInRowInvoiceFDATA.Avarez * _MyTableRow.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _MyTableRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _MyTableRow.Avarez);


            _MyTableRow.TotalPrice = _MyTableRow.TotalBeforMaliatAvarez + _MyTableRow.Maliat + _MyTableRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);



        }
        /// <summary>
        /// Percent edits pass the editor value straight to Convert.ToDecimal(object); as with
        /// quantity, empty text and a trailing dot are skipped until the number is complete.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;
            if (Convert.ToString(editor.EditValue).EndsWith(".") == true) return;

            decimal _value = Convert.ToDecimal(editor.EditValue);

            int _rowHandle = gridView1.FocusedRowHandle;
            CallDiscountPercentChanged(_rowHandle, _value);

        }

        /// <summary>
        /// Sets a fixed discount amount on a row and rebuilds TotalBeforMaliatAvarez, Maliat,
        /// Avarez and TotalPrice, leaving DiscountPercent as it is. Used by the discount value cell
        /// and by the bulk discount action. A missing product stops the call after DiscountValue
        /// and TotalBeforMaliatAvarez are written.
        /// </summary>
        private void CallDiscountValueChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;

            _MyTableRow.DiscountValue = myvalue;
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _MyTableRow.DiscountValue);

            _MyTableRow.TotalBeforMaliatAvarez = _MyTableRow.SubTotalPrice - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _MyTableRow.TotalBeforMaliatAvarez);


            ProductInRowInvoiceFDATA _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_MyTableRow.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            _MyTableRow.Maliat = 0;
            _MyTableRow.Avarez = 0;
            if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                _MyTableRow.Maliat = (_ProductInRowInvoiceFDATA.Maliat * _MyTableRow.TotalBeforMaliatAvarez) / 100;
                _MyTableRow.Avarez = (_ProductInRowInvoiceFDATA.Avarez * _MyTableRow.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _MyTableRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _MyTableRow.Avarez);

            _MyTableRow.TotalPrice = _MyTableRow.TotalBeforMaliatAvarez + _MyTableRow.Maliat + _MyTableRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);

            // A discount that drives TotalPrice below zero is undone by calling this method again
            // with 0, which restores the undiscounted totals; the second call cannot enter this
            // branch because its DiscountValue is 0. Example: SubTotalPrice 1000 with discount
            // 1200 gives TotalBeforMaliatAvarez −200 and a negative TotalPrice, so the discount is
            // reset.
            if (_MyTableRow.TotalPrice < 0 && _MyTableRow.DiscountValue > 0)
            {
                gridView1.SetRowCellValue(rowHandle, "DiscountValue", 0);
                CallDiscountValueChanged(rowHandle, 0);
                XtraMessageBox.Show(this, "کاربر گرامی : \n\n" + "مبلغ تخفیف بیشتر از حد مجاز شده است");
            }

        }
        /// <summary>
        /// No trailing-dot check appears here because the matching KeyPress handler rejects typed
        /// dots.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;

            decimal _value = Convert.ToDecimal(editor.EditValue);

            int _rowHandle = gridView1.FocusedRowHandle;
            CallDiscountValueChanged(_rowHandle, _value);

        }

        /// <summary>
        /// A new value in the Maliat cell feeds only TotalPrice, through CallMaliatChanged.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;

            decimal _value = Convert.ToDecimal(editor.EditValue);

            int _rowHandle = gridView1.FocusedRowHandle;
            CallMaliatChanged(_rowHandle, _value);

        }

        /// <summary>
        /// Recomputes only TotalPrice, from SubTotalPrice, the new Maliat, and the row's Avarez and
        /// DiscountValue; the row object's Maliat is not assigned here and TotalBeforMaliatAvarez
        /// is not touched. Example: SubTotalPrice 3000, Maliat 250, Avarez 80 and DiscountValue 300
        /// give 3030.
        /// </summary>
        private void CallMaliatChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;

            _MyTableRow.TotalPrice = _MyTableRow.SubTotalPrice + myvalue + _MyTableRow.Avarez - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);

        }

        private void repositoryItemTextEdit_Avarez_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;

            decimal _value = Convert.ToDecimal(editor.EditValue);

            int _rowHandle = gridView1.FocusedRowHandle;
            CallAvarezChanged(_rowHandle, _value);

        }

        /// <summary>
        /// Mirrors CallMaliatChanged: TotalPrice is SubTotalPrice plus the row's Maliat plus the
        /// new Avarez minus DiscountValue, and only TotalPrice is written.
        /// </summary>
        private void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;

            _MyTableRow.TotalPrice = _MyTableRow.SubTotalPrice + _MyTableRow.Maliat + myvalue - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);



        }
        /// <summary>
        /// Typed characters other than numbers, Backspace and the dot are swallowed by setting
        /// Handled. Char.IsNumber also accepts non-ASCII digits and other Unicode numeric
        /// characters, so those still reach the editor.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)'.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Discount amounts accept only numbers and Backspace, so no decimal point can be typed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Uses the same filter as the discount amount, so prices are typed as whole numbers.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies a new unit price to one row in the same order as CallFewChanged: limit check,
        /// SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat and Avarez, TotalPrice,
        /// then the Description marker. Unlike Few there, Price is set on the row object but not
        /// written through SetRowCellValue.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            // The limit applies only when MaxPriceInvoiceCheck is on and the price is strictly
            // above MaxPriceInvoice; both settings are read on every call.
            decimal _value = myvalue;
            //بررسی حداکثر تعداد قیمت در فاکتور
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") && _value > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
                // As in CallFewChanged, the question repeats until Yes for a price the program
                // wrote (the whole column's change, a unit's price); only a price typed into the
                // open price cell is refused by No, which leaves the row as it was.
                while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" + "آیا ادامه می دهید؟", " ",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            != DialogResult.Yes)
                {
                    // The open price cell goes back to the row's price, so the grid does not post
                    // the refused value.
                    if (gridView1.GetRow(rowHandle) is InvoiceRItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                    {
                        gridView1.ActiveEditor.EditValue = _oldRow.Price;
                        return;
                    }
                }
            }

            InvoiceRItemGrid_DapperDATA _MyTableRow = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if (_MyTableRow == null) return;
            _MyTableRow.Price = _value;

            _MyTableRow.SubTotalPrice = _MyTableRow.Few * _MyTableRow.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", _MyTableRow.SubTotalPrice);

            // If the product is missing, the call stops after Price and SubTotalPrice are already
            // updated.
            ProductInRowInvoiceFDATA _ProductInRowInvoiceFDATA = m_ProductDA.GetProductInRowInvoiceF(_MyTableRow.ProductId);
            if (_ProductInRowInvoiceFDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // With ForceDiscountByValue the discount is the row's current Few times the product's
            // per-unit DiscountValue, so a price change leaves it unchanged; otherwise it scales
            // with the new SubTotalPrice. Example: Few 4, Price raised from 100 to 150 and
            // DiscountPercent 10 give DiscountValue 60 instead of 40.
            if (_MyTableRow.DiscountPercent > 0)
            {
                if (_ProductInRowInvoiceFDATA.ForceDiscountByValue == true)
                {
                    _MyTableRow.DiscountValue = _MyTableRow.Few * _ProductInRowInvoiceFDATA.DiscountValue;
                }
                else
                {
                    _MyTableRow.DiscountValue = (_MyTableRow.SubTotalPrice * _MyTableRow.DiscountPercent) / 100;
                }
            }
            gridView1.SetRowCellValue(rowHandle, "DiscountValue", _MyTableRow.DiscountValue);

            _MyTableRow.TotalBeforMaliatAvarez = _MyTableRow.SubTotalPrice - _MyTableRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", _MyTableRow.TotalBeforMaliatAvarez);

            _MyTableRow.Maliat = 0;
            _MyTableRow.Avarez = 0;
            if (_ProductInRowInvoiceFDATA.Include_MaliatAvarez)
            {
                _MyTableRow.Maliat = (_ProductInRowInvoiceFDATA.Maliat * _MyTableRow.TotalBeforMaliatAvarez) / 100;
                _MyTableRow.Avarez = (_ProductInRowInvoiceFDATA.Avarez * _MyTableRow.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", _MyTableRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", _MyTableRow.Avarez);

            _MyTableRow.TotalPrice = _MyTableRow.TotalBeforMaliatAvarez + _MyTableRow.Maliat + _MyTableRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", _MyTableRow.TotalPrice);


            //تغییر خودکار نوع ردیف کالا بین فروش و اشانتیون ----------------------
            if (_MyTableRow.Price == 0)
            {
                // Setting Price to 0 turns the row into an _EshantionText row; a later nonzero
                // price clears the Description, as in CallFewChanged.
                _MyTableRow.Description = _EshantionText;
            }
            else
            {
                //اگر نوع فروش اشانتیون باشد بعد از تغییر قیمت به حال عادی 
                if (_MyTableRow.Description.IndexOf(_EshantionText) >= 0)
                {
                    _MyTableRow.Description = "";
                }
            }
            gridView1.SetRowCellValue(rowHandle, "Description", _MyTableRow.Description);

        }
        /// <summary>
        /// The price editor uses the same guards as the quantity editor before handing the focused
        /// row to CallPriceChanged.
        /// </summary>
        private void repositoryItemTextEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit editor = sender as DevExpress.XtraEditors.TextEdit;
            if (editor == null) return;
            if (Convert.ToString(editor.EditValue) == "") return;
            if (Convert.ToString(editor.EditValue).EndsWith(".") == true) return;

            decimal _value = Convert.ToDecimal(editor.EditValue);
            int _rowHandle = gridView1.FocusedRowHandle;
            CallPriceChanged(_rowHandle, _value);
        }

        /// <summary>
        /// Checks keystrokes in the ProductFanniCode cell; the invalid and auto-filter row handles
        /// are excluded, so typing in the filter row is never blocked.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            DevExpress.XtraEditors.TextEdit At = sender as DevExpress.XtraEditors.TextEdit;
            if (At == null) return;

            int _rowHandle = gridView1.FocusedRowHandle;
            if (_rowHandle == GridControl.InvalidRowHandle || _rowHandle == GridControl.AutoFilterRowHandle)
                return;

            // The check runs only when DontShowSearchProduct is true; otherwise every key passes
            // through untouched. A row counts as filled when its ProductId is non-null and not an
            // empty string.
            if (DontShowSearchProduct)
            {
                object _ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                if (_ProductId != null && Convert.ToString(_ProductId) != "")
                {
                    // Yes moves focus to the new-item row so the code is entered there; No keeps
                    // the row and drops the key. Neither overwrites an existing product.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\n" + "آیا ادامه می دهید؟", " ",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }

        }

        /// <summary>
        /// Recalculates the stored average purchase price of the focused row's product after the
        /// user confirms the product name and current average. IsDataRow rules out the new-item row
        /// and group rows, and a row with no AnbarId or ProductId value is skipped.
        /// </summary>
        private void barButtonItem_EditAvePrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            int _rowHandle = gridView1.FocusedRowHandle;
            if (_rowHandle == GridControl.InvalidRowHandle || _rowHandle == GridControl.AutoFilterRowHandle)
                return;

            //اگر سطری بود که خالی نبود (با جستجوی دکمه) قابل ویرایش باشد
            if (gridView1.IsDataRow(_rowHandle) == false)
                return;

            object _AnbarIdAvePriceDefaultInEditAveForm = gridView1.GetRowCellValue(_rowHandle, gridView1.Columns["AnbarId"]);
            object _ProductId = gridView1.GetRowCellValue(_rowHandle, gridView1.Columns["ProductId"]);
            if (_AnbarIdAvePriceDefaultInEditAveForm == null || _ProductId == null)
                return;


            int _AnbarIdProduct = Convert.ToInt32(_AnbarIdAvePriceDefaultInEditAveForm);
            int _MyProductId = Convert.ToInt32(_ProductId);
            // The product is re-read from the database, so the confirmation shows its saved
            // AvePurchasePrice; a null result means the record no longer exists, and only a
            // message is shown.
            ProductData _Mypro = m_ProductDA.GetByIdByDapper(_MyProductId);
            if (_Mypro != null)
            {
                if (XtraMessageBox.Show("کاربر گرامی : \n\n" +
                    " آیا از اصلاح قیمت میانگین خرید کالای انتخابی مطمئن هستید ؟\n" +
                    "کالای انتخابی شما = " + _Mypro.ProductName + " \n  قیمت میانگین فعلی = " + m_CommonDA.FixedMyNumber(_Mypro.AvePurchasePrice.ToString()), " ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    return;
                }

                // The success message follows any run of ChangeAveForOneProduct that does not
                // throw, including one that saves nothing because production documents exist.
                ChangeAveForOneProduct(_Mypro);
                XtraMessageBox.Show(this, "عملیات اصلاح انجام شد");

            }
            else
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Rebuilds a product's average purchase price as total value divided by total quantity. It
        /// starts from FirstExist units at FirstPurchasePrice for the AnbarId stored on the product
        /// record, then walks every invoice row from TotalInvoiceKX_UnlimitDateTime. Example: 10
        /// units at 100 give 1000; a K row of Few 5 at 120 adds 600 and 5 units; another row of Few
        /// 3 at 150 subtracts 450 and 3 units; 1150 / 12 ≈ 95.83 is saved.
        /// </summary>
        private void ChangeAveForOneProduct(ProductData _Mypro)
        {
            //اصلاح قیمت میانگین خرید 

            //دریافت موجودی فعلی کالا 
            decimal _MyFirst = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(_Mypro.AnbarId, _Mypro.ProductId).FirstExist;

            //محاسبه موجودی اول * قیمت اول برای حساب مانده اولیه 
            decimal Tprice = _Mypro.FirstPurchasePrice * _MyFirst;

            DataSet DsInvoiceJK = m_InvoiceDA.TotalInvoiceKX_UnlimitDateTime(_Mypro.AnbarId, _Mypro.ProductId);
            // With no invoice rows, the average is the starting value over the starting quantity,
            // which is FirstPurchasePrice itself (20 units at 500 give 500). A zero starting
            // quantity is replaced by 1 with value 0, giving an average of 0 instead of a division
            // by zero.
            if (DsInvoiceJK.Tables["Invoice"].Rows.Count == 0)
            {
                if (_MyFirst == 0)
                {
                    _MyFirst = 1;
                    Tprice = 0;
                }

                //بررسی عدم وجود سند تولید برای این کالا
                Invoice_TolidDA m_Invoice_TolidDA = new Invoice_TolidDA();
                DataSet dsinvT_unlimt = m_Invoice_TolidDA.TotalInvoiceT_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);
                DataSet dsinvJ_unlimt = m_Invoice_TolidDA.TotalInvoiceJ_UnLimited(_Mypro.AnbarId, _Mypro.ProductId);


                // In this branch the average is saved only when both production queries return no
                // rows; if either returns rows, nothing is updated.
                if (dsinvT_unlimt.Tables["Invoice_Tolid"].Rows.Count == 0 &&
                    dsinvJ_unlimt.Tables["Invoice_Tolid"].Rows.Count == 0)
                {
                    m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Tprice / _MyFirst);
                }

            }
            else
            {
                Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                for (int i = 0; i < DsInvoiceJK.Tables["Invoice"].Rows.Count; i++)
                {
                    decimal _InvoiceRowPrice = 0;
                    decimal _InvoiceRowFew = 0;
                    decimal mytabdil = 1;


                    Pro_UOMDATA myPro_UOMDATA = m_Pro_UOMDA.GetByProductId_UOMId(Convert.ToInt32(DsInvoiceJK.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(DsInvoiceJK.Tables["Invoice"].Rows[i]["UOMId"]));

                    // A Pro_UOMId of 0 means no unit record exists for the row's ProductId and
                    // UOMId, so the factor stays 1; otherwise the row value is divided by that
                    // unit's ConvertionFactor. Only the value is divided; the quantity added below
                    // is the raw Few.
                    if (myPro_UOMDATA.Pro_UOMId == 0)
                    {
                        mytabdil = 1;
                    }
                    else
                    {
                        mytabdil = myPro_UOMDATA.ConvertionFactor;
                    }

                    // Per-row cost is Few × (price − DiscountValue / Few), i.e. Few × price −
                    // DiscountValue, then divided by the unit conversion factor. Example: Few 10,
                    // price 50, DiscountValue 20, factor 2 gives (10 × (50 − 2)) / 2 = 240. A row
                    // with Few 0 adds no value.
                    _InvoiceRowPrice = Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : (Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["price"]) - (Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["Few"])))) / mytabdil;
                    _InvoiceRowFew = Convert.ToDecimal(DsInvoiceJK.Tables["Invoice"].Rows[i]["Few"]);

                    // K rows add their value and quantity; rows of any other InvoiceType subtract
                    // theirs, at their own row price rather than the running average.
                    if (DsInvoiceJK.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                    {
                        Tprice += _InvoiceRowPrice;
                        _MyFirst += _InvoiceRowFew;
                    }
                    else
                    {
                        Tprice -= _InvoiceRowPrice;
                        _MyFirst -= _InvoiceRowFew;
                    }
                }

                // A net quantity of zero again yields an average of 0, through a value of 0 over
                // 1.
                if (_MyFirst == 0)
                {
                    _MyFirst = 1;
                    Tprice = 0;
                }

                // Both totals are taken as magnitudes before dividing, so a value of −300 over −2
                // units saves 150, and mixed signs still produce a non-negative average.
                Tprice = Math.Abs(Tprice);
                _MyFirst = Math.Abs(_MyFirst);

                m_ProductDA.UpdateAvePurchasePrice(_Mypro.ProductId, Tprice / _MyFirst);
            }
            DsInvoiceJK = null;

        }

    }
}
