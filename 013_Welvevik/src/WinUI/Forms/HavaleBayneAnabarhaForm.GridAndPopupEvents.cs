/*
 * Event handlers for a two-warehouse item form: the toolbar buttons, closing the form, the
 * product-code popup grid, the serial-number detail rows and the per-row serial picker. The
 * _RestoreFormClick flag is set only by the restore-to-default button and then read by FormClosing
 * and FormClosed, so that a restore closes the form without a prompt and without saving layouts
 * again. The layout file names are shared between the code that saves layouts (form close, font
 * change, detail collapse) and the code that restores them (detail expand). _SourceAnbarId and
 * _DestAnbarId follow the two lookups and are passed to the serial dialog.
 */
using System;
using System.Collections.Generic; using System.Linq; using System.Windows.Forms; using DevExpress.XtraBars; using DevExpress.XtraEditors; using DevExpress.XtraGrid; using DevExpress.XtraGrid.Views.Base; using DevExpress.XtraGrid.Views.Grid; using Welvevik.MODEL.DapperDATA; using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms{
public partial class HavaleBayneAnabarhaForm:MySimpleBasedSizableForm{
#region Button Handler 

private void barButtonItem_RestoreToDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The user must confirm with Yes before any layout file is deleted; No leaves
            // everything as it is.
            DialogResult _DialogResult = XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (_DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Only the main grid layout file is checked. If it does not exist, nothing is
                // deleted and the form stays open.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    try
                    {
                        System.IO.File.Delete(SavedGridViewLayoutFileName);
                        System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                        System.IO.File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                        System.IO.File.Delete(this.mListLayout);

                        // The flag is set before Close so the closing handlers skip the exit
                        // prompt and do not write back the layouts that were just deleted. If any
                        // delete throws, the message is shown and the form stays open.
                        this._RestoreFormClick = true;
                        this.Close();
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
        }
private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the ribbon print preview for the main grid only.
            this.gridView1.ShowRibbonPrintPreview();
        }
#endregion
#region FormHandler 

private void HavaleBayneAnabarhaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a restore-to-default, saving here would recreate the layout files that were
            // just removed.
            if (this._RestoreFormClick) return;
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                // The form's position and size are stored with the list layout file so they can be
                // restored next session.
                // A minimised window saves its restore bounds, not its minimised place and size.
                var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
                CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
                // The popup product grid layout is saved together with the main grid layout, so
                // both come back the same next session.
                this.gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

            }
            catch (Exception ex) { XtraMessageBox.Show(this, ex.Message); }
        }
private void HavaleBayneAnabarhaForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A restore or a forced close (myLockForm.forceclose) skips the confirmation entirely.
            if (this._RestoreFormClick || myLockForm.forceclose) return;

            // Only a form in NewMode asks before closing; in any other mode, closing goes ahead
            // without a prompt.
            if (this.NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
           
            // F3 and Enter are checked separately, so F3 only closes the popup and does not run
            // the search.
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();

            }
            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only text is ignored, so the popup grid keeps its current
                // rows.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "") return;

                string myproductname = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                // Reloads the popup grid with products for the source warehouse chosen in
                // lookUpEdit_FromAnbar, filtered by the typed text. A null lookup value converts
                // to 0. Focus then moves to the grid, where Enter or F3 closes the popup.
                RefreshpopupGrid(Convert.ToInt32(lookUpEdit_FromAnbar.EditValue), myproductname);
                this.gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
#endregion
#region  PopupGridViewHandler

private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            // A ListSourceRowIndex of int.MinValue has no data row behind it, so the default
            // display text is kept.
            if (e.ListSourceRowIndex == int.MinValue) return;

            string whichFieldName = null;
            whichFieldName = e.Column.FieldName;
            // Only these three numeric columns are reformatted through FixedMyNumber; other
            // columns show their default text.
            if (whichFieldName == "PurchasePrice" || whichFieldName == "SalePrice" ||
                whichFieldName == "Exist")
            {
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the cursor position in grid coordinates, so double-clicking a
            // header, an empty area or a non-data row leaves the popup open.
            if(this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position)).InDataRow == false)
            {
                return;
            }

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F3 close the popup the same way as the confirm button and a double-click
            // on a row.
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
#endregion 
#region Other 

private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
/// <summary>
/// Runs when a master row opens its serial-number detail. A saved detail layout is applied first,
/// and the fixed settings after it, so the caption, read-only state and hidden id columns override
/// whatever the saved layout held.
/// </summary>
private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {

            GridView viewMaster = sender as GridView;
            if (viewMaster == null) return;
            GridView viewDetail = (GridView)viewMaster.GetDetailView(e.RowHandle, e.RelationIndex);
            if (viewDetail == null) return;

            if (System.IO.File.Exists(myProductSerialLevel1GridLayoutFileName))
                viewDetail.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);

            viewMaster.OptionsDetail.ShowDetailTabs = false;

            viewDetail.OptionsView.ShowViewCaption = true;
            viewDetail.ViewCaption = "لیست شماره سریالها";

            // Int32.MaxValue removes the detail height cap, so the detail view can grow to show
            // all of its serial rows.
            viewDetail.DetailHeight = Int32.MaxValue;
            viewDetail.OptionsPrint.PrintDetails = true;

            viewDetail.OptionsBehavior.ReadOnly = true;
            viewDetail.OptionsBehavior.Editable = false;

            // VisibleIndex -1 hides the column, and turning off AllowShowHide and filtering keeps
            // the user from bringing it back through the column chooser or the filter.
            viewDetail.Columns["Product_SerialId"].VisibleIndex = -1;
            viewDetail.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            viewDetail.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            viewDetail.Columns["AnbarId"].VisibleIndex = -1;
            viewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            viewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            viewDetail.Columns["ProductId"].VisibleIndex = -1;
            viewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            viewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;
        }

/// <summary>
/// Replaces the grid rows with items chosen from a product order. Rows must not be sorted or
/// grouped. If the user agrees to clear sorting or grouping, the handler returns after the notice,
/// so the button must be pressed again.
/// </summary>
private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
                GridView myGrid = gridView1;
                gridControl1.Focus();

                if (myGrid.SortedColumns.Count > 0)
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        myGrid.ClearSorting();
                        XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                        return;
                    }
                }

                if (myGrid.GroupedColumns.Count > 0)
                {
                    if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        myGrid.ClearGrouping();
                        XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                        return;
                    }
                }

                // These checks stop the import when the user declined to clear sorting or
                // grouping.
                if (myGrid.SortedColumns.Count > 0) return;
                if (myGrid.GroupedColumns.Count > 0) return;

                List.ProductOrderList _Form;
                _Form = new List.ProductOrderList('K', "H",-1);
                if (_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Existing rows are removed first. The grid then binds to an array of the
                    // returned items, and the order's description fills the description field.
                    this.myJustDelAllRow();
                    this.gridControl1.DataSource = _Form.TheHavaleBayneAnabarItemGridByDapper.ToArray();
                    this.gridControl1.ForceInitialize();

                    buttonEdit_Description.EditValue = _Form.ProductOrderDescription;

                    SelectActiveRowAndColumn();

                }
        }
private void lookUpEdit_FromAnbar_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup sets the id to 0. These ids are passed to the serial dialog, so
            // they must track the lookup values.
            if (this.lookUpEdit_FromAnbar.EditValue != null)
            {
                _SourceAnbarId = Convert.ToInt32(this.lookUpEdit_FromAnbar.EditValue);
            }
            else
            {
                _SourceAnbarId = 0;
            }
        }
private void lookUpEdit_ToAnbar_EditValueChanged(object sender, EventArgs e)
        {
            if (this.lookUpEdit_ToAnbar.EditValue != null)
            {
                _DestAnbarId = Convert.ToInt32(this.lookUpEdit_ToAnbar.EditValue);
            }
            else
            {
                _DestAnbarId = 0;
            }
        }
private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn == null) return;
            // When the Few column gets focus, the row's value is replaced by its absolute value
            // run through FixedMyNumber_Dot. For example, a Few of -5 is written back as the
            // formatted form of 5.
            if (e.FocusedColumn.FieldName == "Few")
            {
                int _RowHandle = gridView1.FocusedRowHandle;
                HavaleBayneAnabarItemGrid_DapperDATA _row = gridView1.GetRow(_RowHandle) as HavaleBayneAnabarItemGrid_DapperDATA;
                if (_row == null) return;

                var myval = System.Math.Abs(_row.Few);
                var ret = m_CommonDA.FixedMyNumber_Dot(myval.ToString());
                gridView1.SetRowCellValue(_RowHandle, "Few", ret);
            }
        }
private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The dialog always starts at Tahoma 8.25, not at the grid's current font.
            System.Drawing.Font InitialFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular);
            fontDialog1.Font = InitialFont;
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The main grid font is kept only through the main layout saved when the form
                // closes. The popup grid layout is saved right away, just below.
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
        }

/// <summary>
/// Saving the detail layout on collapse is what the expand handler later restores from
/// myProductSerialLevel1GridLayoutFileName.
/// </summary>
private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            GridView viewMaster = sender as GridView;
            if (viewMaster == null) return;
            GridView viewDetail = (GridView)viewMaster.GetDetailView(e.RowHandle, e.RelationIndex);
            if (viewDetail == null) return;

            try
            {
                viewDetail.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

private void CommentList_Click(object sender, EventArgs e)
        {
            my_CommentList();
        }

private void repositoryItemButtonEdit_ProductSerial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit _ButtonEdit = sender as ButtonEdit;
            if (_ButtonEdit == null) return;
            int rowhandle = gridView1.FocusedRowHandle;
            // Skips the invalid row handle and the auto-filter row. IsDataRow below also rules out
            // group rows.
            if (rowhandle == int.MinValue || rowhandle == GridControl.AutoFilterRowHandle)
                return;

            if(!gridView1.IsDataRow(rowhandle)) return;

            HavaleBayneAnabarItemGrid_DapperDATA _row = gridView1.GetRow(rowhandle) as HavaleBayneAnabarItemGrid_DapperDATA;
            if (_row == null) return;

            // The warranty code passed to the serial dialog is always 0 here.
            int myProduct_WarrantyCode = 0;

            // In NewMode the dialog works on the source invoice with 'H' and the source warehouse
            // id; otherwise it works on the destination invoice with 'G' and the destination id.
            // In both cases the row's current serial list is passed in so the dialog starts from
            // it.
            if (NewMode == true)
            {
                Product_SerialList List = new Product_SerialList(my_InvoiceDATASource.InvoiceId, myProduct_WarrantyCode,
                    'H',this._SourceAnbarId,
                    _row.ProductId, NewMode,
                    _row.TheProduct_SerialList);

                if (List.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The row's serial list is replaced only when the dialog returns OK; on cancel
                    // the row and the cell stay unchanged.
                    _row.TheProduct_SerialList = List.Product_Serial_Data;

                    string mystr = "";
                    for (int i = 0; i < _row.TheProduct_SerialList.Count; i++)
                    {
                        // Each serial is followed by " , ", so a list of "A" and "B" builds "A , B
                        // , " (8 chars); dropping the last three characters leaves "A , B".
                        mystr = mystr + _row.TheProduct_SerialList[i].ProductSerial + " , ";
                    }
                    if (mystr.Length > 0)
                    {
                        mystr = mystr.Substring(0, mystr.Length - 3);
                    }

                    // Only the text shown in the cell is cut to 500 characters; the full list
                    // stays in TheProduct_SerialList.
                    if (mystr.Length > 500)
                    {
                        mystr = mystr.Substring(0, 500);
                    }

                    _ButtonEdit.EditValue = mystr;
                }
            }
            else
            {
                // This branch repeats the serial handling for a form that is not in NewMode, using
                // the destination invoice and warehouse.
                Product_SerialList List2 = new Product_SerialList(my_InvoiceDATADest.InvoiceId, myProduct_WarrantyCode,
                    'G',this._DestAnbarId,
                    _row.ProductId, NewMode,
                    (_row).TheProduct_SerialList);

                if (List2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _row.TheProduct_SerialList = List2.Product_Serial_Data;

                    string mystr = "";
                    for (int i = 0; i < _row.TheProduct_SerialList.Count; i++)
                    {
                        mystr = mystr + _row.TheProduct_SerialList[i].ProductSerial + " , ";
                    }
                    if (mystr.Length > 0)
                    {
                        mystr = mystr.Substring(0, mystr.Length - 3);
                    }

                    if (mystr.Length > 500)
                    {
                        mystr = mystr.Substring(0, 500);
                    }

                    _ButtonEdit.EditValue = mystr;
                }
            }
        }

/// <summary>
/// The designer-created components container is disposed only on an explicit dispose; the base form
/// then releases its own resources.
/// </summary>
protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
#endregion
}
}
