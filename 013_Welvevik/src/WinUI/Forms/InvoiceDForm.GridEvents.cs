/*
 * Event handlers for the invoice form handle three jobs: dismissing a caller-ID notice, formatting
 * and checking the invoice item grid, and moving the focused item to the top or bottom. Caller-ID
 * state sits in eight parallel sets of line fields, and _ActiveCallerIdLodId marks which line's
 * customer is on show. Moving focus between grid rows also drives the auto-save copy of the
 * invoice: when no items are saved yet, a header record is inserted before the items are written.
 * The two move buttons rebuild the item list and rebind it to the grid, so they first clear
 * sorting, grouping and filtering.
 */
using System;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using EllaLin;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using Welvevik.MODEL.DapperDATA;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : MySimpleBasedSizableForm
    {
        #region کنترل تماس تلفنی مشتری
        /// <summary>
        /// Clears the caller-ID line of the call on show, then shows the next waiting call, if any,
        /// or hides the caller-ID panel.
        /// </summary>
        private void simpleButton_CallerIdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero id means no call is on show, so no line slot is cleared and the handler
                // goes straight to picking the next call.
                if (_ActiveCallerIdLodId > 0)
                {
                    var currentRowLog = m_CallerIdLogDA.GetById(_ActiveCallerIdLodId);
                    // The log record's line number, 1 to 8, chooses which slot of count, customer
                    // id and log id to zero. Each case also resets that line button's colour and
                    // blanks the caller text. Any other number clears nothing, so that line's slot
                    // stays filled and may be picked again below.
                    switch (currentRowLog.LineNumber)
                    {
                        case 1:
                            {
                                Line1NumbersOfCallerId = 0;
                                Line1CustomerId = 0;
                                Line1CallerIdLodId = 0;
                                simpleButton_Line1.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 2:
                            {
                                Line2NumbersOfCallerId = 0;
                                Line2CustomerId = 0;
                                Line2CallerIdLodId = 0;
                                simpleButton_Line2.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 3:
                            {
                                Line3NumbersOfCallerId = 0;
                                Line3CustomerId = 0;
                                Line3CallerIdLodId = 0;
                                simpleButton_Line3.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 4:
                            {
                                Line4NumbersOfCallerId = 0;
                                Line4CustomerId = 0;
                                Line4CallerIdLodId = 0;
                                simpleButton_Line4.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 5:
                            {
                                Line5NumbersOfCallerId = 0;
                                Line5CustomerId = 0;
                                Line5CallerIdLodId = 0;
                                simpleButton_Line5.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 6:
                            {
                                Line6NumbersOfCallerId = 0;
                                Line6CustomerId = 0;
                                Line6CallerIdLodId = 0;
                                simpleButton_Line6.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 7:
                            {
                                Line7NumbersOfCallerId = 0;
                                Line7CustomerId = 0;
                                Line7CallerIdLodId = 0;
                                simpleButton_Line7.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        case 8:
                            {
                                Line8NumbersOfCallerId = 0;
                                Line8CustomerId = 0;
                                Line8CallerIdLodId = 0;
                                simpleButton_Line8.Appearance.BackColor = Color.Empty;
                                textEdit_CustomerCallerId.EditValue = "";
                                break;
                            }
                        default: { break; }
                    }
                }

                // The active call is reset before the scan, so it stays zero unless some line
                // still holds a waiting call.
                _ActiveCallerIdLodId = 0;
                TelCustomer = null;

                if (!(Line1NumbersOfCallerId <= 0 || Line1CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line1CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line1CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;
                }
                else if (!(Line2NumbersOfCallerId <= 0 || Line2CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line2CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line2CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line3NumbersOfCallerId <= 0 || Line3CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line3CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line3CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line4NumbersOfCallerId <= 0 || Line4CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line4CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line4CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line5NumbersOfCallerId <= 0 || Line5CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line5CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line5CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line6NumbersOfCallerId <= 0 || Line6CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line6CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line6CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line7NumbersOfCallerId <= 0 || Line7CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line7CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line7CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }
                else if (!(Line8NumbersOfCallerId <= 0 || Line8CustomerId <= 0))
                {
                    _ActiveCallerIdLodId = Line8CallerIdLodId;
                    TelCustomer = m_CustomerDA.GetByIdByDapper(Line8CustomerId);
                    textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
                    textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
                    textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

                }

                // No line qualified, so the panel is hidden and no customer is kept.
                if (_ActiveCallerIdLodId == 0)
                {
                    this.panelControl_CallerId.Visible = false;
                    TelCustomer = null;
                }

            }
            catch (Exception ex)
            {
                // A failure during lookup or display shows its message. Any slot fields already
                // reset stay reset.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region GridEvent
        /// <summary>
        /// Replaces the grid's display text for the number columns, leaving stored values
        /// untouched. Columns not listed keep their default text.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Skips calls with no data source row, such as group rows.
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;
            switch (e.Column.FieldName)
            {
                // Quantity, unit price, discount percent and area are passed as strings through
                // FixedMyNumber_Dot, so their format depends on that method. Null values keep the
                // default text.
                case "FewInUOM":
                case "Few":
                case "PurchasePrice":
                case "AvePurchasePrice":
                case "DiscountPercent":
                case "ProductArea":
                    {
                        if (e.Value != null)
                            e.DisplayText = m_CommonDA.FixedMyNumber_Dot(e.Value.ToString());
                        break;
                    }
                // Money columns are shown as whole numbers with group separators, using the
                // current culture. For example, 1234567.6 is displayed as 1,234,568, because N0
                // rounds.
                case "TotalBeforMaliatAvarez":
                case "TotalPrice":
                case "SubTotalPrice":
                case "Price":
                case "Maliat":
                case "Avarez":
                case "DiscountValue":
                    {
                        if (e.Value != null)
                        {
                            e.DisplayText = string.Format("{0:N0}", Convert.ToDecimal(e.Value));
                        }
                        break;
                    }
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }
        #endregion

        #region PopupMenu
        /// <summary>
        /// The popup menu opens only for a click inside a data row. Clicks on headers or empty
        /// space show no menu.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                GridView view = sender as GridView;
                if (view != null)
                {
                    // The clicked row is focused first, so menu commands act on the row under the
                    // cursor rather than the row focused before.
                    view.FocusedRowHandle = e.HitInfo.RowHandle;
                    // e.Point is relative to the grid, so it is converted to screen coordinates
                    // for ShowPopup.
                    popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
                }
            }
        }

        /// <summary>
        /// Rejects a row when any of six amount fields is negative. Zero is allowed, and price,
        /// discount and area are not checked here.
        /// </summary>
        private void gridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (!(sender is GridView))
                return;
            int filtered = e.RowHandle;
            var row = gridView1.GetRow(filtered) as InvoiceDItemGrid_DapperDATA;
            if (row == null)
                return;
            if (row.TotalBeforMaliatAvarez < 0 || row.SubTotalPrice < 0 || row.Maliat < 0 ||
                row.Avarez < 0 || row.TotalPrice < 0 || row.Few < 0)
            {
                // Marking the row invalid keeps the user on it, with the error text shown, until
                // the value is corrected.
                e.Valid = false;
                e.ErrorText = "مقدار منفی را اصلاح نمایید \n ";
            }
        }

        /// <summary>
        /// Runs on every change of focused row. It shows the product picture and refreshes the
        /// auto-saved copy of the invoice.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!(sender is GridView))
                return;
            int rowHandle = e.FocusedRowHandle;

            var row = gridView1.GetRow(rowHandle) as InvoiceDItemGrid_DapperDATA;
            // No item row is focused, for example when the handle is invalid. Items are written to
            // the auto-save copy only if some already exist there, and no picture is loaded.
            if (row == null)
            {
                if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count > 0)
                {
                    Update_InvoiceItemAutoSave();
                }
                return;
            }

            // Picture loading is optional, so with the setting off, no per-row database read
            // happens.
            if (ShowImageOfProductInInvoice)
            {
                var bytearraey = m_ProductDA.GetProductPictureById(row.ProductId);
                var oldImage = pictureEdit_ProductPicture.Image;
                if (bytearraey != null)
                {
                    // The stream is not disposed, because an Image created with FromStream needs
                    // its stream kept open for the image's lifetime.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(bytearraey);
                    pictureEdit_ProductPicture.Image = System.Drawing.Image.FromStream(ms);
                    pictureEdit_ProductPicture.Properties.Caption.Text = "";
                }
                else
                {
                    // With no stored picture, the editor is emptied and shows a placeholder
                    // caption instead.
                    pictureEdit_ProductPicture.EditValue = null;
                    pictureEdit_ProductPicture.Properties.Caption.Text = "عکس کالا";
                }
                // The previous image is disposed only after it has been replaced, and only if it
                // is a different object. This avoids disposing the image now on screen.
                if (oldImage != null && !ReferenceEquals(oldImage, pictureEdit_ProductPicture.Image))
                    oldImage.Dispose();
            }

            // When the auto-save copy holds no items yet, a header record is filled from the
            // form's current fields and inserted. Its new id is stored in InvoiceAutoSaveId before
            // the items are written. Because the count is read before Update_InvoiceItemAutoSave
            // runs, a header is inserted each time the count is zero at this point.
            if (my_InvoiceAutoSaveDapperDATA.TheInvoiceFItemGridByDapper.Count == 0)
            {
                // Convert.ToInt32 turns a null customer selection into 0.
                my_InvoiceAutoSaveDapperDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceAutoSaveDapperDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                // The date editor holds Shamsi text, which is converted to a Gregorian date for
                // storage.
                my_InvoiceAutoSaveDapperDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(dateEdit_InvoiceDate.Text);
                my_InvoiceAutoSaveDapperDATA.TimeUser = m_CommonDA.CurrentTimeLong();
                my_InvoiceAutoSaveDapperDATA.Description = Convert.ToString(buttonEdit_InvoiceDescription.EditValue);
                my_InvoiceAutoSaveDapperDATA.InvoiceType = myInvoiceType;
                // MaxInvoiceNumber is called with the invoice type, so the number it returns
                // depends on that type.
                my_InvoiceAutoSaveDapperDATA.InvoiceNumber = m_InvoiceAutoSaveDA.MaxInvoiceNumber(my_InvoiceAutoSaveDapperDATA.InvoiceType);
                InvoiceAutoSaveId = m_InvoiceAutoSaveDA.InsertByDapper(my_InvoiceAutoSaveDapperDATA);
                Update_InvoiceItemAutoSave();
                return;
            }

            Update_InvoiceItemAutoSave();
        }

        /// <summary>
        /// Moves the focused item to the top of the item list. The list is rebuilt and rebound, and
        /// the moved row is focused.
        /// </summary>
        private void barButtonItem_GotoFirstRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView g = gridView1;
            g.GridControl.Focus();

            // Rows cannot be moved while a column sort is active. If the user agrees, sorting is
            // cleared and the handler returns, so the move needs a second click.
            if (g.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    g.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // Grouping is handled the same way as sorting: it is cleared on request and the
            // handler returns.
            if (g.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    g.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            // These checks catch the case where the user answered No to either prompt, so the move
            // is dropped.
            if (g.SortedColumns.Count > 0) return;
            if (g.GroupedColumns.Count > 0) return;

            // With filters and the find text cleared, and no sort or group, row handles match list
            // positions. This is why the data source index can be passed to GetRow.
            g.ClearColumnsFilter();
            g.ApplyFindFilter(String.Empty);
            g.FindFilterText = String.Empty;

            int currentRowIndex = g.GetDataSourceRowIndex(g.FocusedRowHandle);
            // An index of 0 is already the first row, and a negative index means no data row is
            // focused, so nothing moves.
            if (currentRowIndex <= 0) return;
            // The data source is copied into a new list. The row is moved there, and the list is
            // both stored on my_SpeedInvoiceDATA and rebound to the grid.
            var InvoiceDItemGrid_DapperDATAList = (g.GridControl.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();
            var DragingRow = g.GetRow(currentRowIndex) as InvoiceDItemGrid_DapperDATA;
            // For example, with five rows and the focus on index 3, the row is removed from index
            // 3 and inserted at index 0. The other rows shift down by one.
            InvoiceDItemGrid_DapperDATAList.RemoveAt(currentRowIndex);
            InvoiceDItemGrid_DapperDATAList.Insert(0, DragingRow);
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = InvoiceDItemGrid_DapperDATAList;
            g.GridControl.DataSource = InvoiceDItemGrid_DapperDATAList;
            // ForceInitialize rebuilds the grid's rows from the new source, so setting the focused
            // handle afterwards points at the moved row.
            g.GridControl.ForceInitialize();

            g.FocusedRowHandle = 0;
            g.SelectRow(g.FocusedRowHandle);
        }

        /// <summary>
        /// Moves the focused item to the bottom of the item list, with the same sort, group and
        /// filter checks as the move to the top.
        /// </summary>
        private void barButtonItem_GotoLastRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView g = gridView1;
            g.GridControl.Focus();

            if (g.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    g.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (g.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    g.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }

            if (g.SortedColumns.Count > 0) return;
            if (g.GroupedColumns.Count > 0) return;

            g.ClearColumnsFilter();
            g.ApplyFindFilter(String.Empty);
            g.FindFilterText = String.Empty;

            int currentRowIndex = g.GetDataSourceRowIndex(g.FocusedRowHandle);
            // Nothing moves when no data row is focused or the row is already last.
            if (currentRowIndex < 0 || currentRowIndex + 1 >= g.DataRowCount) return;
            var InvoiceDItemGrid_DapperDATAList = (g.GridControl.DataSource as IEnumerable<InvoiceDItemGrid_DapperDATA>).ToList();
            var DragingRow = g.GetRow(currentRowIndex) as InvoiceDItemGrid_DapperDATA;
            // The row is inserted at the end before its old copy is removed. Because the old index
            // is always smaller, removing it does not disturb the end. For example, with five rows
            // and index 2, the insert gives six rows, and removing index 2 leaves the row at index
            // 4.
            InvoiceDItemGrid_DapperDATAList.Insert(g.DataRowCount, DragingRow);
            InvoiceDItemGrid_DapperDATAList.RemoveAt(currentRowIndex);
            my_SpeedInvoiceDATA.TheInvoiceDItemGridByDapper = InvoiceDItemGrid_DapperDATAList;
            g.GridControl.DataSource = InvoiceDItemGrid_DapperDATAList;
            g.GridControl.ForceInitialize();

            // After rebinding, the last handle is DataRowCount minus 1, which is where the moved
            // row now sits.
            g.FocusedRowHandle = g.DataRowCount - 1;
            g.SelectRow(g.FocusedRowHandle);
        }
        #endregion
    }
}
