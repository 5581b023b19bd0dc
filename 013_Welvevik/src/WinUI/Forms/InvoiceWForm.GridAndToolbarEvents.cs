/*
 * Event handlers for the invoice form's item grid, its toolbar and the product-code popup. Grid
 * handlers read the focused row's item, load the matching product record through the data-access
 * objects, and open a dialog or show a message. Toolbar handlers toggle grid panels, reset saved
 * layouts, change fonts, and add or restore invoice rows. Insertion and restore both require the
 * main grid to be neither sorted nor grouped before they act. The popup handlers move focus
 * between the code box, the name box and the results grid, and close the popup on Enter, F3 or a
 * double-click.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Welvevik.WinUI.List.Branch;
using DevExpress.XtraRichEdit.Utils;
using Commander;
using POS_PC;
using Welvevik.MODEL.DapperDATA;
using SearchOption = System.IO.SearchOption;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceWForm : MySimpleBasedSizableForm
	{

        
        #region "Private Event Handlers"

        #region "barButtonItem_EstalamFromBranch"
        /// <summary>
        /// Opens the branch-stock dialog for the product on the focused grid row, after reloading
        /// that product by id.
        /// </summary>
        private void barButtonItem_EstalamFromBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Row handles for the auto-filter row, invalid rows and group rows fail this check, so
            // only a real item row goes on to be read as an InvoiceWItemGrid_DapperDATA.
            int intRow = gridView1.FocusedRowHandle;
            if (intRow != GridControl.InvalidRowHandle && intRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(intRow))
            {
                InvoiceWItemGrid_DapperDATA InvoiceWItemGrid_DapperData=gridView1.GetRow(intRow) as InvoiceWItemGrid_DapperDATA;
                // The product is fetched fresh from the database by id. A null result means the
                // row refers to a product that no longer exists, which leads to the message below.
                ProductData my_ProductData = m_ProductDA.GetByIdByDapper(InvoiceWItemGrid_DapperData.ProductId);
                if (my_ProductData != null)
                {
                    BranchEstelamProductExistList myBranchEstelamProductExistList = new BranchEstelamProductExistList(my_ProductData);
                    myBranchEstelamProductExistList.ShowDialog();
                    return;
                }

                // Reached only when the lookup returned null; the message says another user has
                // deleted the product.
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        #endregion

        #region "gridView1_CellValueChanged"
        /// <summary>
        /// Only edits to the TotalPrice column recompute the invoice total; changes in any other
        /// column are ignored here.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            if (fieldName == "TotalPrice")
            {
                Refresh_NumericTotalPrice();
            }
        }

        #endregion
    #region "barButtonItem_DefineInOtherAnbar"
        /// <summary>
        /// Opens the form that defines the focused row's product in another store, found by the
        /// row's AnbarId and ProductId pair.
        /// </summary>
        private void barButtonItem_DefineInOtherAnbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only users with the OtherAnbar right or supervisors may continue; anyone else gets
            // no feedback at all.
            if (!HomePageForm.CurrentUser_Data.OtherAnbar && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            int intRow = gridView1.FocusedRowHandle;
            if (intRow != GridControl.InvalidRowHandle && intRow != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(intRow))
            {
                InvoiceWItemGrid_DapperDATA InvoiceWItemGrid_DapperData=gridView1.GetRow(intRow) as InvoiceWItemGrid_DapperDATA;
                Product_AnbarDATA my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(InvoiceWItemGrid_DapperData.AnbarId, InvoiceWItemGrid_DapperData.ProductId);
                if (my_Product_AnbarData != null)
                {
                    // A model equal to the "#*Not_Article*#" marker sends the item to the else
                    // branch, whose message says service work needs no definition in other stores.
                    if (my_Product_AnbarData.TheProduct.Model != "#*Not_Article*#")
                    {
                        ProductInOtherAnbarForm myProductInOtherAnbarForm = new ProductInOtherAnbarForm(my_Product_AnbarData);
                        myProductInOtherAnbarForm.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show(this, "کار خدماتی در سایر انبارها نیاز به تعریف ندارد");

                    }
                    // Returning here skips the deleted-product message, which runs only when the
                    // store-product lookup found nothing.
                    return;
                }

                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        #endregion

        #region "simpleButton_MandehToNaghd"
        private void simpleButton_MandehToNaghd_Click(object sender, EventArgs e)
        {
            SendMandehToNaghd();
        }


        /// <summary>
        /// Sets the cash field to the payable amount minus the value currently in the Nesiyeh
        /// field. For example, payable 1000 and Nesiyeh 400 give 600. If Nesiyeh is larger than the
        /// payable amount, nothing changes.
        /// </summary>
        private void SendMandehToNaghd()
        {
            // Convert.ToDecimal returns 0 for a null EditValue, so an empty field counts as zero.
            decimal my_Nesiyeh = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            decimal my_Naghd = Convert.ToDecimal(textEdit_Nesiyeh.EditValue);
            if (my_Nesiyeh <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
                textEdit_Naghd.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - my_Naghd;
        }

        #endregion

        #region "simpleButton_MandehToNesiyeh"
        private void simpleButton_MandehToNesiyeh_Click(object sender, EventArgs e)
        {
            SendMandehToNesiyeh();
        }


        /// <summary>
        /// Mirror of SendMandehToNaghd. It sets the Nesiyeh field to the payable amount minus the
        /// cash value, so payable 1000 and cash 300 give 700. It does nothing when cash exceeds the
        /// payable amount.
        /// </summary>
        private void SendMandehToNesiyeh()
        {
            decimal my_Naghd = Convert.ToDecimal(textEdit_Naghd.EditValue);
            decimal my_Naghd1 = Convert.ToDecimal(textEdit_Naghd.EditValue);
            if (my_Naghd <= Convert.ToDecimal(textEdit_GhabelePardakht.EditValue))
                textEdit_Nesiyeh.EditValue = Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) - my_Naghd1;
        }

        #endregion
        #region "textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown"
        /// <summary>
        /// Keyboard handling for the code box inside the product popup. Ctrl+N jumps to the name
        /// box, F3 closes the popup, and Enter runs a search by code.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            
            if ((e.Control && e.KeyCode == Keys.N))
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }
            
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // A blank or whitespace-only code ends the handler without searching, so the popup
                // grid keeps whatever it last showed.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }
                string myProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                // Fills the popup grid with matches for the trimmed code, then moves focus into
                // the grid so arrow keys and Enter act on the results.
                RefreshpopupGridByProductCode(myProductCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion
        #region "simpleButton_PopupContainerEdit_ProductCode_Taeed_Click"
        /// <summary>
        /// The confirm button only closes the popup; picking the item is left to whatever handles
        /// the popup's closing.
        /// </summary>
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        #endregion
        #region "gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText"
        /// <summary>
        /// Formats the price and stock columns of the popup grid with the shared number formatter.
        /// Other columns keep their default text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(
            object sender,
            CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != Int32.MinValue)
            {
                string myColumnFieldName = e.Column.FieldName;
                // Only PurchasePrice, SalePrice and Exist are reformatted; the raw value is passed
                // through ToString before formatting.
                if (myColumnFieldName == "PurchasePrice" || myColumnFieldName == "SalePrice" || myColumnFieldName == "Exist")
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                }
            }
         }
    #endregion
        #region "gridView_PopupContainerEdit_ProductCode_KeyDown"

        /// <summary>
        /// Enter or F3 inside the popup results grid closes the popup, in the same way as F3 in the
        /// search boxes.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            
        }
        #endregion
        #region "gridView_PopupContainerEdit_ProductCode_DoubleClick"

        void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            // Hit-tests the current cursor position in grid coordinates, so a double-click on a
            // header, indicator or empty area leaves the popup open.
            if (gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(System.Windows.Forms.Cursor.Position)).InDataRow)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        #endregion

        #region "gridView1_CustomDrawRowIndicator"
        /// <summary>
        /// Writes one-based row numbers into the main grid's row indicator.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // Negative handles belong to group or special rows, so they get no number; row handle
            // 0 shows as "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

                #region Performance must have!
                if (gridControl1.InvokeRequired == false)
                {
                    return;
                }
                   

                gridControl1.Invoke(new MethodInvoker(() =>
                {
                    view.IndicatorWidth = (int)Math.Ceiling(e.Graphics.MeasureString(e.Info.DisplayText, e.Info.Appearance.Font).Width) + 20;
                }));
                #endregion
            }
        }
        #endregion

        #region "barCheckItem_AutoFilterRow_CheckedChanged"
        /// <summary>
        /// Shows or hides the auto-filter row to match the toolbar check item.
        /// </summary>
        private void barCheckItem_AutoFilterRow_CheckedChanged(object o, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }
        #endregion

        #region "barCheckItem_FindPanel_CheckedChanged"
        /// <summary>
        /// Shows or hides the find panel to match the toolbar check item, using the view's show and
        /// hide methods.
        /// </summary>
        private void barCheckItem_FindPanel_CheckedChanged(object o, ItemClickEventArgs e)
        {
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
            }
            else
            {
                gridView1.HideFindPanel();
            }
        }
        #endregion

        #region "barCheckItem_GroupPanel_CheckedChanged"
        /// <summary>
        /// Shows or hides the group-by panel to match the toolbar check item.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object o, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion
        #region "barButtonItem_RestoreToDefault_ItemClick"
        /// <summary>
        /// After a Yes answer, deletes every saved layout file for the grids, the layout control,
        /// the dock manager, the bars and the list, then closes the form.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                #region ResourceDelete
                File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                File.Delete(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
                File.Delete(myMaliLayoutControl);
                File.Delete(SavedGridViewLayoutFileName);
                File.Delete(myDockLayout);
                File.Delete(myBarLayout);
                File.Delete(mListLayout);
                #endregion
                // This flag is set before Close so that closing code elsewhere in the form can
                // tell that the close came from a layout reset.
                _RestoreFormClick = true;
                this.Close();
            }
        }
        #endregion
        #region "barButtonItem_PreviewGrid_ItemClick"
        /// <summary>
        /// Opens the DevExpress ribbon print preview for the main grid as it is currently shown.
        /// </summary>
        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ShowRibbonPrintPreview();
        }
        #endregion

        #region "barButtonItem_ChangeSpecificationOfProduct_ItemClick"
        private void barButtonItem_ChangeSpecificationOfProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeSpecification();
        }

        /// <summary>
        /// Opens the product edit form for the focused row, then reloads the product list so that
        /// the grid's product editor shows the edited values.
        /// </summary>
        private void ChangeSpecification()
        {
            // Requires the EditProduct right or supervisor status.
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            // Blocked when the kit string contains "SubServer" at any position after its first
            // character.
            if (SplashForm._Kit.IndexOf("SubServer") > 0)
                return;
            // Reads the ids straight from the focused row's cells. An empty string from
            // Convert.ToString means there is no usable row, such as a group row, and nothing
            // happens.
            object anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");

            if (Convert.ToString(anbarId) != "" && Convert.ToString(productId) != "")
            {
                int anbarIdValue = Convert.ToInt32(anbarId);
                int productIdValue = Convert.ToInt32(productId);
                Product_AnbarDATA my_Product_AnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarIdValue, productIdValue);

                if (my_Product_AnbarData != null)
                {
                    // Service items, marked by the "#*Not_Article*#" model, open the service form;
                    // all other items open the regular product form. Both receive true as their
                    // second argument.
                    if (my_Product_AnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        ProductKhadamatForm myF = new ProductKhadamatForm(my_Product_AnbarData, true);
                        myF.ShowDialog();
                    }
                    else
                    {
                        ProductForm myF = new ProductForm(my_Product_AnbarData, true);
                        myF.ShowDialog();
                    }

                    #region refresh products list
                    // The product list reloads the same way in both modes: new invoices use the
                    // new-mode list, and edited invoices use the list tied to the current
                    // SpeedInvoiceId.
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
                    }
                    #endregion

                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }
            }
        }
        #endregion

        #region "simpleButton_NahveyeLandevan_Click"
        /// <summary>
        /// Starts the payment-split process with the current payable amount as its only input.
        /// </summary>
        private void simpleButton_NahveyeLandevan_Click(object sender, EventArgs e)
        {
            NahveyeLandevani(Convert.ToDecimal(textEdit_GhabelePardakht.EditValue));
        }
        #endregion

        #region "pictureEdit_ProductPicture_DoubleClick"
        /// <summary>
        /// Shows the product picture in a separate viewer dialog.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (pictureEdit_ProductPicture.Image != null)
            {
                System.IO.MemoryStream tm = new System.IO.MemoryStream();
                try
                {
                    // The image is written to a memory stream in its own raw format, and the
                    // stream's bytes are passed to the viewer.
                    pictureEdit_ProductPicture.Image.Save(tm, pictureEdit_ProductPicture.Image.RawFormat);
                    byte[] mybytesource = tm.GetBuffer();
                    tm.Close();
                    ShowPictureForm myShowPictureForm = new ShowPictureForm(mybytesource);
                    myShowPictureForm.ShowDialog();
                    // Runs after the viewer closes, so the picture box's size mode is reapplied.
                    PictureSizeModeProc();
                }
                catch (Exception exc)
                {
                    // Any failure to save or show the image ends here; the message asks the user
                    // to choose a suitable image and adds the exception text.
                    XtraMessageBox.Show(this, "لطفا تصویر مناسب انتخاب کنید " + exc.Message);
                }
            }
        }

        #endregion

        #region "barButtonItem_Font_ItemClick"
        /// <summary>
        /// Lets the user pick one font for the row, focused and selected appearances of both the
        /// main grid and the popup grid.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog always opens preset to Tahoma 8.25 regular, not to the grid's current
            // font.
            Font myFont = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular);
            fontDialog1.Font = myFont;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                #region Performance must have!
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;

                gridView_PopupContainerEdit_ProductCode.Appearance.Row.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.FocusedRow.Font = fontDialog1.Font;
                gridView_PopupContainerEdit_ProductCode.Appearance.SelectedRow.Font = fontDialog1.Font;

                // Only the popup grid's layout is saved to disk after a font change. The main
                // grid's new font stays in memory until its layout is saved elsewhere.
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);

                #endregion
            }
        }

        #endregion
        #region "RefreshProducts"
        /// <summary>
        /// Reloads the product editor's list, choosing the new-mode or edit-mode source by NewMode,
        /// in the same way as after a product edit.
        /// </summary>
        private void RefreshProducts()
        {
            if (NewMode == true)
            {
                RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                RefreshEditModeProductListInRepositoryProductId(my_SpeedInvoiceDATA.SpeedInvoiceId);
            }
        }
        #endregion
        #region "textEdit_OfficeTel_EditValueChanged"
        private void textEdit_OfficeTel_EditValueChanged(object sender, EventArgs e)
        {


        }
        #endregion

        #region "labelControl_OfficeTel_Click"
        private void labelControl_OfficeTel_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region "gridView1_FocusedColumnChanged"
        /// <summary>
        /// When focus moves to the Few column, replaces that row's Few value with its formatted
        /// absolute value.
        /// </summary>
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            #region Fixed Decimal
            if (e.FocusedColumn == null)
            {
                return;
            }
            if (e.FocusedColumn.FieldName == "Few")
            {
                int FocusdRowHandle = gridView1.FocusedRowHandle;


                // GetRow returns null for non-data rows, such as group rows, so those are left
                // untouched.
                InvoiceWItemGrid_DapperDATA InvoiceWItemGrid_DapperData=gridView1.GetRow(FocusdRowHandle) as InvoiceWItemGrid_DapperDATA;
                if (InvoiceWItemGrid_DapperData == null)
                    return;

                // Math.Abs makes a negative entry positive before formatting, so -3 is written
                // back as the formatted form of 3.
                decimal DarsadTakhfif = Math.Abs(InvoiceWItemGrid_DapperData.Few);


                // The formatted text is written back as a string through SetRowCellValue, and the
                // grid converts it to the column's type.
                string myFDarsadTakhfif = m_CommonDA.FixedMyNumber_Dot(DarsadTakhfif.ToString());
                gridView1.SetRowCellValue(FocusdRowHandle, "Few", myFDarsadTakhfif);
            }
            #endregion
        }
        #endregion

        #region "gridControl_PopupContainerEdit_ProductCode_KeyDown"
        /// <summary>
        /// Inside the popup results grid, Ctrl+C returns focus to the code box and Ctrl+N to the
        /// name box.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }
        #endregion
        #region "textEdit_ProductCodeInpopupContainerControlProductName_KeyDown"
        /// <summary>
        /// Keyboard handling for the name box in the product popup. Ctrl+C jumps to the code box,
        /// F3 closes the popup, and Enter searches by partial name.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && e.KeyCode == Keys.C))
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }
            string myProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Unlike the code box, the name is not trimmed, so a value made only of spaces
                // still runs a search.
                if (myProductName == "")
                {
                    return;
                }

                RefreshpopupGridByPartialProductName(myProductName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion
        #region "gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator"
        /// <summary>
        /// Numbers the popup grid's indicator rows from 1, skipping group and special rows that
        /// have negative handles.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (!(sender is GridView)) return;

            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
        #endregion

        #region "xtraTabControl_Category_Click"
        private void xtraTabControl_Category_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region "barButtonItem_RefreshProducts_ItemClick"
        /// <summary>
        /// Toolbar shortcut for reloading the product editor's list.
        /// </summary>
        private void barButtonItem_RefreshProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshProducts();
        }
        #endregion
        #region "textEdit_InvoiceDescription_EditValueChanged"
        /// <summary>
        /// Keeps the auto-saved copy of the invoice in step with the description. Each change
        /// writes to the database, but only once an auto-save record exists, meaning its id is
        /// above zero.
        /// </summary>
        private void textEdit_InvoiceDescription_EditValueChanged(object sender, EventArgs e)
        {
            if (InvoiceAutoSaveId > 0)
            {
                m_InvoiceAutoSaveDA.UpdateDescription(InvoiceAutoSaveId, Convert.ToString(textEdit_InvoiceDescription.EditValue));
            }
        }
        #endregion
#region "barButtonItem_SelectFromProductList_ItemClick"
        /// <summary>
        /// Adds the products chosen in the product list dialog to the main grid, one row each.
        /// </summary>
        private void barButtonItem_SelectFromProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            // The three branches work in order. Sorting is offered for removal first, then
            // grouping. If the user declines either, the empty third branch stops without
            // inserting. After a removal the handler also ends, so the user must click again to
            // insert.
            if (gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0)
            {
            }
            else
            {
                // Opens the product list in selection mode. Insertion continues only on OK with a
                // non-empty selection.
                ProductsList myF = new ProductsList(true, 'F', "ProductName", "");
                if (myF.ShowDialog() == DialogResult.OK)
                {
                    if (myF.myProductAnbar_DataList == null || myF.myProductAnbar_DataList.Count == 0)
                    {
                        XtraMessageBox.Show(this, "لیست کالا خالی است");
                        return;
                    }
                    try
                    {
                        // The product list is reloaded before the loop so the grid's product
                        // editor contains every product about to be inserted.
                        RefreshProducts();
                        // The wait form stays open for the whole loop, and its caption reports
                        // progress, for example "3 of 10".
                        SplashScreenManager.ShowForm(this, typeof(myWaitForm), true, true);
                        #region Performance must have!
                        
                        for (int i = 0; i < myF.myProductAnbar_DataList.Count; i++)
                        {
                            #region Capturing Closure

                            // Product_AnbarData is declared inside the loop, so each BeginInvoke
                            // lambda below captures the item from its own pass.
                            int localI = i; // Capturing closure
                            Product_AnbarDATA Product_AnbarData = myF.myProductAnbar_DataList[localI];
                            SplashScreenManager.Default.SetWaitFormDescription("در حال درج " + (localI + 1) + " از " + myF.myProductAnbar_DataList.Count);

                            // Messages for missing or inactive products are queued with
                            // BeginInvoke. Because this loop runs on the UI thread, they appear
                            // only after the handler returns and do not block the remaining
                            // inserts.
                            if (Product_AnbarData == null)
                            {
                                // به صورت async باشد
                                BeginInvoke(new Action(() => {
                                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                }));
                            }
                            else if (Product_AnbarData.TheProduct.IsActive == false)
                            {
                                BeginInvoke(new Action(() =>
                                {
                                    XtraMessageBox.Show(this, "کالای " + Product_AnbarData.TheProduct.ProductName +
                                                               " غیر فعال شده است و امکان درج آن را ندارید ) ", " خطای نرم افزاری ");
                                }));
                            }
                            else
                            {
                                // Valid items are inserted with a quantity of one and the
                                // product's own unit and code. The focused row and column are then
                                // reset after each insert.
                                insertProductIntoGridview(Product_AnbarData, Product_AnbarData.TheProduct.UOMId, decimal.One, Product_AnbarData.TheProduct.ProductCode, true, false, decimal.Zero, false, 0, false, decimal.Zero);
                                SelectActiveRowAndColumn();
                            }

                            #endregion
                        }
                        #endregion
                        // The wait form is closed on both the normal and the exception path;
                        // otherwise a failure would leave it on screen.
                        SplashScreenManager.CloseForm(false);
                    }
                    catch (Exception exc)
                    {
                        SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show(this, exc.Message);
                    }

                }
            }
        }
#endregion
        #region "barButtonItem_RestoreFromMemory_ItemClick"
        /// <summary>
        /// Replaces the grid's rows with the items of an auto-saved invoice of the same type, after
        /// the same sort and group checks as product insertion.
        /// </summary>
        private void barButtonItem_RestoreFromMemory_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView gridView = gridView1;
            gridView.GridControl.Focus();
            if (gridView.SortedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearSorting();
                XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView.GroupedColumns.Count > 0 && XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                gridView.ClearGrouping();
                XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
            }
            else if (gridView.SortedColumns.Count > 0 || gridView.GroupedColumns.Count > 0)
            {
            }
            else
            {
                InvoiceAutoSaveList myInvoiceAutoSaveList =new InvoiceAutoSaveList(myInvoiceType);
                if (myInvoiceAutoSaveList.ShowDialog() == DialogResult.OK)
                {
                    // A null item list after OK means the saved invoice was removed by another
                    // user in the meantime.
                    if (myInvoiceAutoSaveList.invoiceWItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }
                    if (XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Existing rows are cleared first; then the data source is replaced by an
                        // array of the restored items, so the earlier items do not remain.
                        myJustDelAllRow();
                        gridControl1.DataSource = myInvoiceAutoSaveList.invoiceWItem.ToArray();
                        // ForceInitialize makes the grid build its rows now, so
                        // SelectActiveRowAndColumn finds them.
                        gridControl1.ForceInitialize();
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }
        #endregion

        #region "gridView1_EndSorting"
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
        }
        #endregion
        #region "gridView1_CustomColumnSort"
        private void gridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
        }
        #endregion
        #region "simpleButton_ZakhirehForiNoPrint1_Click"
        private void simpleButton_ZakhirehForiNoPrint1_Click(object sender, EventArgs e)
        {
            ZakhirehForNoPrintButtonClick();
        }
        #endregion
        #region "gridView1_CustomDrawFooterCell"
        /// <summary>
        /// Draws footer summaries as a label, such as "sum =", followed by the value. Decimal
        /// columns use the shared number formatter.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // cast the SummaryItem to a GridSummaryItem
            GridSummaryItem summaryItem = e.Info.SummaryItem as GridSummaryItem;
            // just to make it easier to manage the different items
            // we will reassign the summaryType to a string
            string summaryText = "";
            // Summary types not listed here, such as Custom or None, keep an empty label and show
            // only the value.
            switch (summaryItem.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryText = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryText = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryText = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryText = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryText = "جمع = ";
                    break;
            }

            // A null summary value is replaced by an empty string so that the ToString call below
            // has a value to work on.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            string valueFromDB = (e.Info.Value).ToString();

            string displayValue = valueFromDB;
            if (e.Column.ColumnType == typeof(decimal))
            {
                displayValue = m_CommonDA.FixedMyNumber(valueFromDB);
            }

            string displayText = string.Format("{0} {1}", summaryText, displayValue);
            // set the text
            e.Info.DisplayText = displayText;
        }
        #endregion

        #region GetTareFromWeightData 
        /// <summary>
        /// Asks the scale device for its weight data and returns one field of the reply as a number
        /// with three decimal places.
        /// </summary>
        private string GetTareFromWeightData()
        {
            // "00.000" is returned whenever the reply is too short, lacks a leading "1" or has a
            // non-numeric fourth field.
            string returnValue = "00.000";
            // Empty pieces are dropped, so doubled '#' separators do not shift the field
            // positions.
            string[] myLines = SendMessage(GetWeightData).Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
            if (myLines.Length > 3 && "1".Equals(myLines[0]))
            {
                int tentBadon = 0;
                if (int.TryParse(myLines[3], out tentBadon))
                {
                    // The integer is divided by 1000 and formatted with two integer digits and
                    // three decimals; for example, 2500 gives "02.500" and 12345 gives "12.345".
                    returnValue = (tentBadon / 1000D).ToString("00.000");
                }
            }
            return returnValue;
        }
        #endregion

        #region dockManager1_StartDocking
        /// <summary>
        /// Docking of panels is cancelled when the kit string contains "TopMost" after its first
        /// character, so the panel layout stays fixed in that setup.
        /// </summary>
        private void dockManager1_StartDocking(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // فک بسته شدن مشتری
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                e.Cancel = true;
            }
        }
        #endregion
        #endregion
    }
}
