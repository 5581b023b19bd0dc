/*
 * Handles two jobs for the invoice form: the caller-id panel, which tracks waiting calls on eight
 * phone lines, and the event handlers of the invoice item grid. Each phone line keeps three ints:
 * a count, a customer id and a CallerIdLodId. The cancel handler zeroes the line of the active
 * call, then shows the lowest-numbered line that still has both a count and a customer, or hides
 * the panel if none has. The grid handlers format numeric columns, reject rows with negative
 * amounts and show a context menu on the clicked row. Two row-move handlers rebuild the item list
 * with the focused row moved to the top or bottom, store it on my_InvoiceDATA and bind it to the
 * grid again.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {

        /// <summary>
        /// Set to true only in groupControl_Invoice_CustomButtonClick, right before the form closes
        /// after its saved layout files are deleted.
        /// </summary>
        private bool _RestoreFormClick;

        private int Line1CustomerId;

        private int Line1CallerIdLodId;

        private int Line2NumbersOfCallerId;

        private int Line2CustomerId;

        private int Line2CallerIdLodId;

        private int Line3NumbersOfCallerId;

        private int Line3CustomerId;

        private int Line3CallerIdLodId;

        private int Line4NumbersOfCallerId;

        private int Line4CustomerId;

        private int Line4CallerIdLodId;

        private int Line5NumbersOfCallerId;

        private int Line5CustomerId;

        private int Line5CallerIdLodId;

        private int Line6NumbersOfCallerId;

        private int Line6CustomerId;

        private int Line6CallerIdLodId;

        private int Line7NumbersOfCallerId;

        private int Line7CustomerId;

        private int Line7CallerIdLodId;

        private int Line8NumbersOfCallerId;

        private int Line8CustomerId;

        private int Line8CallerIdLodId;

        /// <summary>
        /// Its DataSource is treated as a sequence of InvoiceRItemGrid_DapperDATA by the row-move
        /// handlers, which replace it with a reordered List.
        /// </summary>
        private GridControl gridControl1;

        private GridView gridView1;

        /// <summary>
        /// Hidden by the cancel handler once no phone line has a waiting call.
        /// </summary>
        private PanelControl panelControl_CallerId;

        /// <summary>
        /// Each line button's BackColor is reset to Color.Empty when its line's call is cancelled.
        /// </summary>
        private SimpleButton simpleButton_Line8;

        private SimpleButton simpleButton_Line7;

        private SimpleButton simpleButton_Line6;

        private SimpleButton simpleButton_Line5;

        private SimpleButton simpleButton_Line4;

        private SimpleButton simpleButton_Line3;

        private SimpleButton simpleButton_Line2;

        /// <summary>
        /// Shows three newline-separated parts for the displayed caller: full name, address and
        /// customer code. It is emptied when a line is cleared.
        /// </summary>
        private TextEdit textEdit_CustomerCallerId;

        private SimpleButton simpleButton_Line1;

        /// <summary>
        /// Opened by gridView1_PopupMenuShowing at the point where a row was right-clicked.
        /// </summary>
        private PopupMenu popupMenu1;

        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try{
                // With no active log id, nothing is cleared and the method only shows the first
                // waiting line again.
                if(_ActiveCallerIdLodId > 0){
                    // The log record's LineNumber chooses the triple to zero. A value outside 1 to
                    // 8 matches no case, so no line is cleared.
                    switch(m_CallerIdLogDA.GetById(_ActiveCallerIdLodId).LineNumber){
                        case 1:
                            Line1NumbersOfCallerId = 0;
                            Line1CustomerId = 0;
                            Line1CallerIdLodId = 0;
                            simpleButton_Line1.Appearance.BackColor = Color.Empty;
                            // The text is emptied here and refilled below if another line is still
                            // waiting.
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 2:
                            Line2NumbersOfCallerId = 0;
                            Line2CustomerId = 0;
                            Line2CallerIdLodId = 0;
                            simpleButton_Line2.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 3:
                            Line3NumbersOfCallerId = 0;
                            Line3CustomerId = 0;
                            Line3CallerIdLodId = 0;
                            simpleButton_Line3.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 4:
                            Line4NumbersOfCallerId = 0;
                            Line4CustomerId = 0;
                            Line4CallerIdLodId = 0;
                            simpleButton_Line4.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 5:
                            Line5NumbersOfCallerId = 0;
                            Line5CustomerId = 0;
                            Line5CallerIdLodId = 0;
                            simpleButton_Line5.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 6:
                            Line6NumbersOfCallerId = 0;
                            Line6CustomerId = 0;
                            Line6CallerIdLodId = 0;
                            simpleButton_Line6.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 7:
                            Line7NumbersOfCallerId = 0;
                            Line7CustomerId = 0;
                            Line7CallerIdLodId = 0;
                            simpleButton_Line7.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                        case 8:
                            Line8NumbersOfCallerId = 0;
                            Line8CustomerId = 0;
                            Line8CallerIdLodId = 0;
                            simpleButton_Line8.Appearance.BackColor = Color.Empty;
                            textEdit_CustomerCallerId.EditValue = "";
                            break;
                    }
                }
                // Reset before the scan so that the value left afterwards shows whether any line
                // was found.
                _ActiveCallerIdLodId = 0;
                TelCustomer = null;
                // The else-if chain gives lower line numbers priority: only the first line with
                // both a positive count and a positive customer id is shown.
                if(Line1NumbersOfCallerId > 0 && Line1CustomerId > 0){
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    // The customer is loaded fresh by id, and the first part of the panel text is
                    // the name.
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    // The local is the same control as textEdit_CustomerCallerId. Each append
                    // reads the current EditValue, so name, address and customer code end up in
                    // that order.
                    TextEdit textEdit_CustomerCallerId2 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId2.EditValue = textEdit_CustomerCallerId2.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId3 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId3.EditValue = textEdit_CustomerCallerId3.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line2NumbersOfCallerId > 0 && Line2CustomerId > 0){
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId4 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId4.EditValue = textEdit_CustomerCallerId4.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId5 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId5.EditValue = textEdit_CustomerCallerId5.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line3NumbersOfCallerId > 0 && Line3CustomerId > 0){
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId6 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId6.EditValue = textEdit_CustomerCallerId6.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId7 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId7.EditValue = textEdit_CustomerCallerId7.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line4NumbersOfCallerId > 0 && Line4CustomerId > 0){
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId8 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId8.EditValue = textEdit_CustomerCallerId8.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId9 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId9.EditValue = textEdit_CustomerCallerId9.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line5NumbersOfCallerId > 0 && Line5CustomerId > 0){
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId10 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId10.EditValue = textEdit_CustomerCallerId10.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId11 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId11.EditValue = textEdit_CustomerCallerId11.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line6NumbersOfCallerId > 0 && Line6CustomerId > 0){
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId12 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId12.EditValue = textEdit_CustomerCallerId12.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId13 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId13.EditValue = textEdit_CustomerCallerId13.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line7NumbersOfCallerId > 0 && Line7CustomerId > 0){
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId14 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId14.EditValue = textEdit_CustomerCallerId14.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId15 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId15.EditValue = textEdit_CustomerCallerId15.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if(Line8NumbersOfCallerId > 0 && Line8CustomerId > 0){
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    TextEdit textEdit_CustomerCallerId16 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId16.EditValue = textEdit_CustomerCallerId16.EditValue + "\n" + "آدرس : " + TelCustomer.Address;
                    TextEdit textEdit_CustomerCallerId17 = textEdit_CustomerCallerId;
                    textEdit_CustomerCallerId17.EditValue = textEdit_CustomerCallerId17.EditValue + "\n" + "کد اشتراک : " + TelCustomer.CustomerCode;
                }
                // No line qualified, so the panel is hidden and no customer is kept.
                if(_ActiveCallerIdLodId == 0){
                    panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }
            } catch(Exception ex) {
                // Any failure, for example during a record lookup, is reported in a message box.
                // Fields already zeroed before the failure stay zeroed.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Acts on the Tag of the clicked header button. Convert.ToInt32 turns a null Tag into 0,
        /// and 0 opens the ribbon print preview of gridView1. Tag 1 asks for confirmation, then
        /// deletes six saved layout files and closes the form. Any other non-zero Tag does nothing.
        /// </summary>
        private void groupControl_Invoice_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            int num = Convert.ToInt32(e.Button.Properties.Tag);
            if(num != 0){
                if(num == 1 && XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                    // File.Delete raises no error when the file itself is absent, so a restore
                    // still runs for layouts that were never saved.
                    File.Delete(myBarLayout);
                    File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                    File.Delete(myMaliLayoutControl);
                    File.Delete(SavedGridViewLayoutFileName);
                    File.Delete(myDockLayout);
                    // The flag is set before Close so that it is already true while the form is
                    // closing.
                    _RestoreFormClick = true;
                    Close();
                }
            }
            else{
                gridView1.ShowRibbonPrintPreview();
            }
        }

        /// <summary>
        /// Replaces the display text of known numeric columns only. The underlying values and any
        /// other columns are left as they are.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls with ListSourceRowIndex equal to int.MinValue return early and keep the grid's
            // own text.
            if(e.ListSourceRowIndex == int.MinValue){
                return;
            }
            switch(e.Column.FieldName){
                // Quantity, area, purchase-price and percent columns pass their value's string
                // form through m_CommonDA.FixedMyNumber_Dot. A null value keeps the default text.
                case "Few":
                case "FewInUOM":
                case "ProductArea":
                case "PurchasePrice":
                case "AvePurchasePrice":
                case "DiscountPercent":
                    if(e.Value != null){
                        e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                    }
                    break;
                // Money columns use N0: group separators and no decimals, with rounding. For
                // example, 1234567.6 becomes 1,234,568, with separators that depend on the current
                // culture. Convert.ToDecimal throws if the value is not numeric.
                case "Price":
                case "SubTotalPrice":
                case "TotalBeforMaliatAvarez":
                case "TotalPrice":
                case "Maliat":
                case "Avarez":
                case "DiscountValue":
                    if(e.Value != null){
                        e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                    }
                    break;
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Blocks leaving a row while any of six amounts is negative. For example, Few = -1 sets
        /// Valid to false and shows the error text. Price, PurchasePrice and DiscountValue are not
        /// checked. Rows that are not InvoiceRItemGrid_DapperDATA pass.
        /// </summary>
        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if(!(sender is GridView)){
                return;
            }
            int rowHandle = e.RowHandle;
            InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView1.GetRow(rowHandle) as InvoiceRItemGrid_DapperDATA;
            if(invoiceRItemGrid_DapperDATA != null && (invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez < 0.0m || invoiceRItemGrid_DapperDATA.SubTotalPrice < 0.0m || invoiceRItemGrid_DapperDATA.Maliat < 0.0m || invoiceRItemGrid_DapperDATA.Avarez < 0.0m || invoiceRItemGrid_DapperDATA.TotalPrice < 0.0m || invoiceRItemGrid_DapperDATA.Few < 0.0m)){
                e.Valid = false;
                e.ErrorText = "مقدار منفی را اصلاح نمایید \n ";
            }
        }

        /// <summary>
        /// Opens popupMenu1 only when the right-click is over a row. The clicked row is focused
        /// first because the row-move handlers act on FocusedRowHandle.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if(e.HitInfo.InRow){
                GridView gridView = sender as GridView;
                if(gridView != null){
                    gridView.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is in grid control coordinates, so it is converted to screen
                    // coordinates for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Moves the focused item to the top of the invoice list. If sorting or grouping is active,
        /// a click only offers to clear it and returns, and the user must click again to move the
        /// row.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            if(gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if(gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else{
                // Reached with sorting or grouping still on only when the user answered No, so
                // nothing is moved.
                if(gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0){
                    return;
                }
                // All filters and find text are cleared so that the visible rows match the whole
                // data source, in order.
                gridView.ClearColumnsFilter();
                gridView.ApplyFindFilter(string.Empty);
                gridView.FindFilterText = string.Empty;
                // Index 0 is already first, and a negative index means no data row is focused, so
                // both cases return.
                int dataSourceRowIndex = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
                if(dataSourceRowIndex <= 0){
                    return;
                }
                // Works on a new List copy of the source. Example: [A,B,C,D] with C focused (index
                // 2) becomes [C,A,B,D].
                List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                // With no sorting, grouping or filter left, a row handle equals its data-source
                // index, so the index is passed to GetRow.
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
                list.RemoveAt(dataSourceRowIndex);
                list.Insert(0, invoiceRItemGrid_DapperDATA);
                // The same reordered list is stored on the invoice data and bound to the grid, so
                // both keep one order.
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
                gridView.GridControl.DataSource = list;
                // ForceInitialize makes the grid load the new list before the focus is moved onto
                // row 0.
                gridView.GridControl.ForceInitialize();
                gridView.FocusedRowHandle = 0;
                gridView.SelectRow(gridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Moves the focused item to the end of the invoice list, with the same sorting and
        /// grouping prompts as the move-to-top handler.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            if(gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else if(gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes){
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
            }
            else{
                if(gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0){
                    return;
                }
                gridView.ClearColumnsFilter();
                gridView.ApplyFindFilter(string.Empty);
                gridView.FindFilterText = string.Empty;
                int dataSourceRowIndex = gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle);
                // Returns when no data row is focused or the focused row is already last.
                if(dataSourceRowIndex < 0 || dataSourceRowIndex + 1 >= gridView.DataRowCount){
                    return;
                }
                List<InvoiceRItemGrid_DapperDATA> list = (gridView.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList();
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = gridView.GetRow(dataSourceRowIndex) as InvoiceRItemGrid_DapperDATA;
                // DataRowCount equals the list length once filters are cleared, so the item is
                // appended first and the original is then removed. Example: [A,B,C,D] with B at
                // index 1 becomes [A,B,C,D,B] after the insert and [A,C,D,B] after the removal.
                // Removing at index 1 does not affect the appended copy because it sits after that
                // index.
                list.Insert(gridView.DataRowCount, invoiceRItemGrid_DapperDATA);
                list.RemoveAt(dataSourceRowIndex);
                my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
                gridView.GridControl.DataSource = list;
                gridView.GridControl.ForceInitialize();
                // After rebinding, the last row handle is DataRowCount - 1, which is where the
                // moved item now sits.
                gridView.FocusedRowHandle = gridView.DataRowCount - 1;
                gridView.SelectRow(gridView.FocusedRowHandle);
            }
        }
    }
}
