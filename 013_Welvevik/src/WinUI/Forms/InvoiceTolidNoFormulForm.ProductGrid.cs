/*
 * Runs the item grid of an invoice form: it toggles grid view options from bar items, clears saved
 * layouts, drives a product search popup, and formats footers and row numbers. It also keeps each
 * row's quantity, price and total in step. Quantity and price edits go through CallFewChanged and
 * CallPriceChanged. These check limits from software settings, then write Few and TotalPrice into
 * both the row object and the grid. insertProductIntoGridview either merges a product into a
 * matching row or appends a new row to my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper, and
 * in both cases rebinds gridControl1 to a fresh array of that list. The list, not the grid,
 * therefore holds the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PopupContainerControl = DevExpress.XtraEditors.PopupContainerControl;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceTolidNoFormulForm : MySimpleBasedSizableForm
    {
        #region نمایش و عدم نمایش گزینه های گرید

        /// <summary>
        /// The grid's auto-filter row follows the check item's current Checked value, so turning
        /// the item off hides the row again.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = this.barCheckItem_AutoFilterRow.Checked;
        }

        /// <summary>
        /// The find panel is opened and closed through the view's methods rather than through an
        /// option flag, following the check item's state.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.barCheckItem_FindPanel.Checked)
                this.gridView1.ShowFindPanel();
            else
                this.gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = this.barCheckItem_GroupPanel.Checked;
        }

        #endregion

        /// <summary>
        /// After a Yes, the five saved layout files are deleted: the main grid, the two popup and
        /// lookup grids, the dock layout and the list layout. The form then closes.
        /// _RestoreFormClick is set before Close so that code run while closing can tell a restore
        /// from an ordinary close.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string QuestionText = "کاربر گرامی : \n\n";
            QuestionText += "با برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\n";
            QuestionText += "آیا از برگشت به پیش فرض مطمئن هستید ؟";

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, QuestionText, "",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // File.Delete raises no error for a file that is absent, so a layout that was
                // never saved is fine. If a delete does throw, the later files stay, the flag is
                // not set, and the form stays open with the message shown.
                try
                {
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    System.IO.File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    System.IO.File.Delete(myDockLayout);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }


            }
        }

        /// <summary>
        /// Opens the ribbon print preview of gridView1 as it is currently shown, with its filters,
        /// grouping and sorting.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridView1.ShowRibbonPrintPreview();
        }

        #region Grids

        /// <summary>
        /// Handles keys in the popup's code search box: Ctrl+N jumps to the name box, F3 closes the
        /// popup, and Enter runs a code search. The checks are separate ifs, so each acts on its
        /// own key.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if ((e.KeyCode == Keys.F3))
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if ((e.KeyCode == Keys.Enter))
            {

                // A blank or whitespace-only code is ignored, so Enter on an empty box neither
                // searches nor moves focus.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                    return;
                string mysearch = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                // The popup grid is refilled first and focus moves to it afterwards, so the user
                // can pick from the fresh results with the keyboard.
                this.RefreshpopupGridByProductCode(mysearch);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }


        /// <summary>
        /// Only the PurchasePrice, SalePrice and Exist columns are reformatted through
        /// m_CommonDA.FixedMyNumber; the int.MinValue index is skipped. Every other column keeps
        /// the grid's own text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                string name = e.Column.FieldName;
                if (name == "PurchasePrice" || name == "SalePrice" || name == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

            }
        }

        /// <summary>
        /// Cursor.Position is in screen coordinates, so it is turned into grid-client coordinates
        /// before the hit test. Only a double-click on a data row closes the popup; one on a
        /// header, the indicator or empty space does nothing.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            Point point = gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(point);
            if (!hitInfo.InDataRow) return;
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Enter or F3 in the popup grid closes the popup, just as the confirm button below does.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3))
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Builds footer text as a title for the summary type followed by the value. Types not
        /// listed, such as Custom or None, get an empty title, so only the value shows.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;
            string myTitle = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    myTitle = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    myTitle = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    myTitle = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    myTitle = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    myTitle = "جمع = ";
                    break;
                default:
                    break;
            }
            // A missing summary value becomes an empty string, so the ToString call below cannot
            // fail.
            if (e.Info.Value == null)
                e.Info.Value = "";
            string myText = e.Info.Value.ToString();
            string myText2 = myText;
            // Only columns whose type is decimal pass through FixedMyNumber, whatever the summary
            // type. Other columns keep the value's plain text.
            if (e.Column.ColumnType == typeof(decimal))
            {
                myText2 = m_CommonDA.FixedMyNumber(myText);
            }
            // Each title already ends with a space and the format adds another, so the value sits
            // two spaces after the equals sign. With no title, the text starts with a single
            // space.
            string myString = string.Format("{0} {1}", myTitle, myText2);
            e.Info.DisplayText = myString;
        }


        #region Slide Layout To Move Between Buttons And Columns

        /// <summary>
        /// Inside the popup grid, Ctrl+C returns focus to the code box and Ctrl+N to the name box,
        /// so the user can move between the search fields and the results without the mouse.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control)
            {
                if ((e.KeyCode == Keys.C))
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if ((e.KeyCode == Keys.N))
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }

        }


        /// <summary>
        /// Mirrors the code box handler for name search: Ctrl+C jumps to the code box, F3 closes
        /// the popup, and Enter searches by part of the name.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }


            string mysearch = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if ((e.KeyCode == Keys.F3))
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if ((e.KeyCode == Keys.Enter))
            {
                // Unlike the code box, the name is not trimmed, so a name made only of spaces
                // still runs a search. Only a truly empty box is skipped.
                if (mysearch == "") return;
                this.RefreshpopupGridByPartialProductName(mysearch);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        #endregion





        /// <summary>
        /// Builds one barcode label entry per grid data row, in the grid's current row order, and
        /// opens PrintBarcodeListiForm with them. Each row's product is read again through
        /// m_ProductDA, so the label fields come from the stored product rather than from the grid
        /// row.
        /// </summary>
        private void barButtonItem_PrintBarcodeListi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PrintBarcodeListiDapperDTO> MyList = new List<PrintBarcodeListiDapperDTO>();

            for (int rowhandle = 0; rowhandle < gridView1.DataRowCount; rowhandle++)
            {
                Invoice_TolidItemGrid_DapperDATA myRowData = gridView1.GetRow(rowhandle) as Invoice_TolidItemGrid_DapperDATA;

                // If any row's product no longer exists, the whole print is abandoned and the
                // 1-based row number is shown; for example, handle 0 is reported as row 1. No
                // partial list is printed.
                ProductData myProductData = m_ProductDA.GetByIdByDapper(myRowData.ProductId);
                if (myProductData == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است \nردیف : " + (rowhandle + 1).ToString());
                    return;
                }
                PrintBarcodeListiDapperDTO myTag = new PrintBarcodeListiDapperDTO();
                myTag.AnbarId = myProductData.AnbarId;
                myTag.ProductId = myProductData.ProductId;
                myTag.AnbarName = myProductData.TheAnbar.AnbarName;
                myTag.ProductMainGroupName = myProductData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myTag.ProductSubGroupName = myProductData.theProductSubGroup.ProductSubGroupName;
                myTag.ProductName = myProductData.ProductName;
                myTag.ProductCode = myProductData.ProductCode;
                myTag.ProductFanniCode = myProductData.ProductFanniCode;
                // The row's quantity becomes the number of labels. Convert.ToInt32 rounds a
                // fractional quantity to the nearest whole number, with halves going to the even
                // number, so 2.5 prints 2 labels and 3.5 prints 4.
                myTag.FewPrint = Convert.ToInt32(gridView1.GetRowCellValue(rowhandle, "Few"));
                // Products with an empty code get no label but do not stop the loop. If every row
                // is skipped this way, the empty-list warning below appears.
                if (myProductData.ProductCode != "")
                {
                    MyList.Add(myTag);
                }

            }
            if (MyList.Count > 0)
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm(MyList, false);
                frm.ShowDialog();
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, "لیست کالا خالی است", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Numbers data rows from 1 in the row indicator and widens the indicator to fit the
        /// number. The text is measured in the indicator's font, rounded up and padded by 20, so
        /// going from row 99 to row 100 widens the column. Only non-negative handles are numbered,
        /// so group rows and the new-item row keep their default text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null) return;
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

                // When the draw event arrives off the control's thread, the width change goes
                // through Invoke, so the property is set on the thread that owns gridControl1.
                if (gridControl1.InvokeRequired)
                {
                    gridControl1.Invoke((MethodInvoker)delegate
                    {
                        gridView.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                    });
                }
                else
                {
                    gridView.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }
            }
        }

        /// <summary>
        /// Checks a price against MaxPriceInvoice when MaxPriceInvoiceCheck is on, then sets the
        /// row's TotalPrice to Few times the new price, in both the row object and the grid. The
        /// row's Price itself is not written here. For example, Few 3 and a new price of 1500 give
        /// a TotalPrice of 4500.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal myNewPrice = myvalue;
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                // The comparison is strict, so a price exactly equal to the limit passes without a
                // question.
                if (myNewPrice > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The prompt repeats until Yes for a price the program wrote (a unit's price);
                    // only a price typed into the open price cell is refused by No, which leaves
                    // the row as it was.
                    while (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                           "کاربر گرامی : \n\n" +
                           " قیمت کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" +
                           "آیا ادامه می دهید؟", " ",
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is Invoice_TolidItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
            }
            // Reached after a Yes or when no limit applies. The grid cell is set as well as the
            // object, so the grid shows the new total at once.
            Invoice_TolidItemGrid_DapperDATA selectedRow = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            selectedRow.TotalPrice = selectedRow.Few * myNewPrice;

            gridView1.SetRowCellValue(rowHandle, "TotalPrice", selectedRow.TotalPrice);
        }

        /// <summary>
        /// Each time the AnbarName lookup opens, its columns are rebuilt from its data source. The
        /// AnbarId, AnbarAddress and Description columns are then hidden and AnbarName gets a
        /// caption. The Count check skips this when the source yields no columns.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit lookup = sender as LookUpEdit;
            if (lookup != null)
            {
                lookup.Properties.PopulateColumns();
                if (lookup.Properties.Columns.Count > 0)
                {
                    lookup.Properties.Columns["AnbarId"].Visible = false;
                    lookup.Properties.Columns["AnbarAddress"].Visible = false;
                    lookup.Properties.Columns["Description"].Visible = false;

                    lookup.Properties.Columns["AnbarName"].Caption = "نام انبار";
                }
            }
        }



        /// <summary>
        /// Lets only digits, the decimal point and Backspace (character 8) into the quantity cell.
        /// char.IsNumber also accepts digits from other scripts, such as Persian digits, while a
        /// minus sign and letters are swallowed.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Each complete number typed into the quantity cell is applied at once through
        /// CallFewChanged, so the total follows every keystroke rather than waiting for the cell to
        /// be left.
        /// </summary>
        private void repositoryItemTextEdit_Few_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit txtedit = sender as TextEdit;
            if (txtedit == null) return;
            // An emptied cell is ignored, so deleting all the digits leaves the row's quantity as
            // it was.
            if (Convert.ToString(txtedit.EditValue) == "") return;
            // A value ending in a decimal point, such as "2.", is still being typed and is skipped
            // so only complete numbers are read; text with several points is skipped too.
            if (Convert.ToString(txtedit.EditValue).EndsWith(".")) return;
            if (!decimal.TryParse(Convert.ToString(txtedit.EditValue), out decimal myFewNewValue)) return;
            CallFewChanged(gridView1.FocusedRowHandle, myFewNewValue);
            // A quantity refused at the limit's question is taken back out of the open cell, so the
            // grid does not post it beside the row's old totals.
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is Invoice_TolidItemGrid_DapperDATA _row && _row.Few != myFewNewValue)
                txtedit.EditValue = _row.Few;
        }


        /// <summary>
        /// Applies a new quantity to a row. With MaxFewInvoiceCheck on, a value over MaxFewInvoice
        /// must be confirmed; then Few and TotalPrice are written to both the row object and the
        /// grid. For example, Few 4 with Price 2500 gives a TotalPrice of 10000. Both the quantity
        /// cell and the '+' dialog call this.
        /// </summary>
        private void CallFewChanged(int rowHandle, decimal myvalue)
        {
            decimal myNewFew = myvalue;
            if (m_SoftwareSettingDA.GetBoolByName("MaxFewInvoiceCheck"))
            {
                if (myNewFew > m_SoftwareSettingDA.GetDecimalByName("MaxFewInvoice"))
                {
                    // Answering No refuses the quantity and leaves the row as it was.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "کاربر گرامی : \n\n" +
                        " تعداد کالا را بیشتر از حد مجاز وارد نموده اید.  \n\n" +
                        "آیا ادامه می دهید؟", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;
                }
            }
            Invoice_TolidItemGrid_DapperDATA selectedRow = gridView1.GetRow(rowHandle) as Invoice_TolidItemGrid_DapperDATA;
            // A handle whose row is not an item object leaves everything unchanged.
            if (selectedRow == null) return;
            selectedRow.Few = myNewFew;
            gridView1.SetRowCellValue(rowHandle, "Few", selectedRow.Few);
            // The total is recomputed from the stored Price after Few is set, so it uses the row's
            // current unit price.
            selectedRow.TotalPrice = selectedRow.Few * selectedRow.Price;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", selectedRow.TotalPrice);
        }

        #region Goup By Code

        /// <summary>
        /// Watches keys typed into the product code cell. A '+' opens a dialog to change the
        /// focused row's quantity; any other key is checked against a row that already holds a
        /// product.
        /// </summary>
        private void repositoryItemTextEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!(sender is TextEdit)) return;
            int selectedrowindex = gridView1.FocusedRowHandle;
            // In DevExpress grids, int.MinValue is the invalid row handle and -2147483646 is the
            // auto-filter row. Neither is an item row, so keys there are left alone.
            if (selectedrowindex == int.MinValue || selectedrowindex == -2147483646)
                return;

            if (e.KeyChar == '+')
            {
                // Handled is set first, so the '+' never reaches the code text, whether or not the
                // dialog is confirmed.
                e.Handled = true;
                Invoice_TolidItemGrid_DapperDATA selectedrow =
                    gridView1.GetRow(selectedrowindex) as Invoice_TolidItemGrid_DapperDATA;
                if (selectedrow is Invoice_TolidItemGrid_DapperDATA)
                {
                    ChangeRowFewInvoiceForm myForm = new ChangeRowFewInvoiceForm();
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's value goes through CallFewChanged, so the MaxFewInvoice
                        // question applies to it too. -2147483647 is the new-item row handle, so
                        // focus then moves to the empty row for the next product.
                        CallFewChanged(selectedrowindex, myForm.myNewFew);
                        //Select NewRow
                        GridView view = gridView1;
                        view.GridControl.Focus();
                        view.FocusedRowHandle = -2147483647;
                        view.SelectRow(view.FocusedRowHandle);
                    }
                    // The dialog is disposed whether it returned OK or not.
                    myForm.Dispose();
                }
                return;
            }

            // _KeyPressInInvoice is set for every key other than '+' on a valid row, before the
            // product check below.
            _KeyPressInInvoice = true;
            object mytempObj = gridView1.GetFocusedRowCellValue("ProductId");
            // A row with no ProductId, such as the new-item row, lets the key through so that a
            // code can be typed.
            if (mytempObj != null && Convert.ToString(mytempObj) != "")
            {

                // Typing a code into a row that already has a product is refused; Yes moves focus
                // to the new-item row, No keeps the row and drops the key.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                        "کاربر گرامی : \n\n" +
                        "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید " + "\n\n" +
                        "آیا ادامه می دهید؟", " ",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    gridView1.FocusedRowHandle = -2147483647;
                else
                    e.Handled = true;
                return;

            }
        }
        /// <summary>
        /// Adds a product to the item list, or merges it into an existing row when
        /// mySumTekrariInOwnRow is set. The quantity comes from thisFew when usethisFew is true,
        /// otherwise from a scale barcode in s1 or a default. The price comes from thisPrice when
        /// usethisPrice is true, otherwise from the source chosen in
        /// comboBoxEdit_PhiMavadAvvaliyeh.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale,
            bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice)
        {
            GridView view = gridView1;


            view.GridControl.Focus();

            // Insertion is refused while the grid is sorted or grouped. The user may clear the
            // sorting or grouping, but either way this call returns without inserting, so the
            // product must be entered again.
            if (view.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید" + " " +
                "آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید" + " " +
                "آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    view.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                }
                return;
            }


            if (view.SortedColumns.Count > 0)
            {
                return;
            }

            if (view.GroupedColumns.Count > 0)
            {
                return;
            }
            // Column filters and the find filter are cleared so every row is visible. With no
            // sort, grouping or filter, row handle i matches index i of
            // TheInvoice_TolidItemGrid_Dapper, which the merge below relies on when it writes back
            // by index.
            view.ClearColumnsFilter();
            view.ApplyFindFilter(string.Empty);
            view.FindFilterText = String.Empty;
            // Inactive products are refused, with their name shown, before any row is touched.
            if (!productAnbarData.TheProduct.IsActive)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;

            }
            bool insertModeAfter = true;

            // Merge mode walks the rows from last to first and updates only the first match it
            // finds. With several candidate rows, the lowest one in the grid takes the new
            // quantity.
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    Invoice_TolidItemGrid_DapperDATA myinvoiceTolidItemGridDapperDATA1 = gridView1.GetRow(i) as Invoice_TolidItemGrid_DapperDATA;

                    // Every row visited is checked through m_ProductDA; if one row's product is
                    // missing, the whole insertion stops with an error.
                    if (m_ProductDA.GetProductInRowInvoiceF(myinvoiceTolidItemGridDapperDATA1.ProductId) == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ",
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    // The unit used for matching is the product's base unit, unless s1 is the code
                    // of one of this product's own unit entries (Pro_UOMId not zero), in which
                    // case that entry's unit is used. A code belonging to another product falls
                    // back to the base unit.
                    int myUOMId = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA myPro_UOMDATA = m_ProUOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != myPro_UOMDATA.ProductId)
                        myPro_UOMDATA = new Pro_UOMDATA();
                    if (myPro_UOMDATA.Pro_UOMId != 0)
                    {
                        myUOMId = myPro_UOMDATA.UOMId;
                    }

                    // A row matches only on the same AnbarId, product and unit and an empty
                    // description, so rows that carry a description are never merged into.
                    if (productAnbarData.AnbarId == myinvoiceTolidItemGridDapperDATA1.AnbarId &&
                        productAnbarData.ProductId == myinvoiceTolidItemGridDapperDATA1.ProductId &&
                        myUOMId == myinvoiceTolidItemGridDapperDATA1.UOMId
                        && myinvoiceTolidItemGridDapperDATA1.Description.Trim() == "")
                    {
                        if (!usethisFew)
                        {


                            // Applies to codes of 12 or more characters when UseDijiBarCode is on
                            // and GetCodeNoScale is false. If the first two characters equal
                            // VaznFlagCode, the five characters from position 7 are divided by
                            // 1000, so "01250" adds 1.25. If they equal FewFlagCode, those
                            // characters are a whole count, so "00003" adds 3. Any other code adds
                            // one.
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && GetCodeNoScale == false)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal mynewweight = (Convert.ToDecimal(s1.Trim().Substring(7, 5))) / 1000;
                                        mynewweight = mynewweight + myinvoiceTolidItemGridDapperDATA1.Few;
                                        myinvoiceTolidItemGridDapperDATA1.Few = mynewweight;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal mynewfew = (Convert.ToDecimal(s1.Trim().Substring(7, 5)));
                                        mynewfew = mynewfew + myinvoiceTolidItemGridDapperDATA1.Few;
                                        myinvoiceTolidItemGridDapperDATA1.Few = mynewfew;
                                    }
                                    else
                                        myinvoiceTolidItemGridDapperDATA1.Few++;
                                }
                                else
                                    myinvoiceTolidItemGridDapperDATA1.Few++;
                            }
                            else
                                myinvoiceTolidItemGridDapperDATA1.Few++;
                        }
                        else
                        {
                            myinvoiceTolidItemGridDapperDATA1.Few = myinvoiceTolidItemGridDapperDATA1.Few + thisFew;
                        }
                        // The total is recomputed, the list element at index i is replaced, and
                        // the grid is rebound to a new array of the list so it shows the change.
                        // break stops after this one row.
                        myinvoiceTolidItemGridDapperDATA1.TotalPrice = myinvoiceTolidItemGridDapperDATA1.Few * myinvoiceTolidItemGridDapperDATA1.Price;
                        insertModeAfter = false;
                        my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper[i] = myinvoiceTolidItemGridDapperDATA1;
                        gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }
                }
            }

            // Runs when no row matched or merge mode is off: a new item row is built from the
            // product and its stock record and then appended.
            if (insertModeAfter)
            {
                Invoice_TolidItemGrid_DapperDATA myinvoiceTolidItemGridDapperDATA = new Invoice_TolidItemGrid_DapperDATA();
                myinvoiceTolidItemGridDapperDATA.Product_AnbarId = productAnbarData.Product_AnbarId;
                myinvoiceTolidItemGridDapperDATA.AnbarId = productAnbarData.AnbarId;
                myinvoiceTolidItemGridDapperDATA.ProductId = productAnbarData.ProductId;
                // The row starts with the code as scanned. For scale barcodes it is replaced below
                // by the five characters from position 2.
                myinvoiceTolidItemGridDapperDATA.ProductCode = s1;
                myinvoiceTolidItemGridDapperDATA.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                myinvoiceTolidItemGridDapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
                myinvoiceTolidItemGridDapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
                myinvoiceTolidItemGridDapperDATA.UOMId = thisUOMId;
                myinvoiceTolidItemGridDapperDATA.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                myinvoiceTolidItemGridDapperDATA.FewInUOM = thisFewInUOM;
                myinvoiceTolidItemGridDapperDATA.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                myinvoiceTolidItemGridDapperDATA.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // The default quantity is 1 when FewOneAtInvoice is on or the product's Model
                // equals "#*Not_Article*#"; otherwise it is the stock record's Exist value. Scale
                // barcodes are read as in the merge branch, but here they set the quantity instead
                // of adding to it.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && GetCodeNoScale == false)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal myweight = (Convert.ToDecimal(s1.Trim().Substring(7, 5))) / 1000;
                                myinvoiceTolidItemGridDapperDATA.Few = myweight;
                                myinvoiceTolidItemGridDapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal myfew = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                myinvoiceTolidItemGridDapperDATA.Few = myfew;
                                myinvoiceTolidItemGridDapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else
                            {
                                if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                    myinvoiceTolidItemGridDapperDATA.Few = 1;
                                else
                                    myinvoiceTolidItemGridDapperDATA.Few = productAnbarData.Exist;
                            }
                        }
                        else
                        {
                            if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                                myinvoiceTolidItemGridDapperDATA.Few = 1;
                            else
                                myinvoiceTolidItemGridDapperDATA.Few = productAnbarData.Exist;
                        }
                    }
                    else
                    {
                        if (FewOneAtInvoice || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            myinvoiceTolidItemGridDapperDATA.Few = 1;
                        else
                            myinvoiceTolidItemGridDapperDATA.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    myinvoiceTolidItemGridDapperDATA.Few = thisFew;
                }


                // For the price, index 0 of comboBoxEdit_PhiMavadAvvaliyeh uses AvePurchasePrice
                // and index 1 uses PurchasePrice. Any other index, including -1 for no selection,
                // leaves the price at 0. thisPrice overrides all of this when usethisPrice is
                // true.
                decimal USEDPRICE = 0;
                if (!usethisPrice)
                {
                    switch (comboBoxEdit_PhiMavadAvvaliyeh.SelectedIndex)
                    {
                        case 0:
                            USEDPRICE = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 1:
                            USEDPRICE = productAnbarData.TheProduct.PurchasePrice;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    USEDPRICE = thisPrice;
                }
                myinvoiceTolidItemGridDapperDATA.Price = USEDPRICE;
                // For example, a quantity of 2 at a price of 3000 gives a TotalPrice of 6000.
                myinvoiceTolidItemGridDapperDATA.TotalPrice = myinvoiceTolidItemGridDapperDATA.Few * myinvoiceTolidItemGridDapperDATA.Price;
                // The description setting is read per machine, keyed by this computer's host name
                // trimmed and lowercased. A copied description also keeps the row out of later
                // merges, which only join rows with an empty description.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    myinvoiceTolidItemGridDapperDATA.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    myinvoiceTolidItemGridDapperDATA.Description = "";

                }
                // The row is added to the invoice's list, not to the grid, and the grid is rebound
                // to a fresh array so the new row appears.
                my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.Add(myinvoiceTolidItemGridDapperDATA);
                gridControl1.DataSource = my_Invoice_TolidDATA.TheInvoice_TolidItemGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();

            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
