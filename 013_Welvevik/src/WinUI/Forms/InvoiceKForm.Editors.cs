using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The purchase invoice's cell editors that DefinerepositoryItems and the designer wire: the
    /// product code / name popup, the product lookup, the box count, the row numbers, the serial
    /// details, and the product card opened from a row (F5).
    /// </summary>
    public partial class InvoiceKForm : MySimpleBasedSizableForm
    {
        #region Product code / name popup

        private void RepositoryItemPopupContainerEdit_ProductCode_Popup(object sender, EventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            // the column that opened the popup decides which search its text box runs
            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                case "MultiSearchProductName":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد کالا :";
                    break;
                case "ProductFanniCode":
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "قسمتی از کد فنی کالا :";
                    break;
                default:
                    labelControl_ProductCodeInpopupContainerControlProductCode.Text = "";
                    break;
            }
        }

        /// <summary> '+' on a row holding a product asks for its new quantity </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is PopupContainerEdit)) return;
            int rowHandle = gridView1.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle) return;
            if (e.KeyChar != '+') return;

            e.Handled = true;
            if (!(gridView1.GetRow(rowHandle) is InvoiceKItemGrid_DapperDATA)) return;
            ChangeRowFewInvoiceForm frm = new ChangeRowFewInvoiceForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CallFewChanged(rowHandle, frm.myNewFew);
                gridControl1.Focus();
                gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                gridView1.SelectRow(GridControl.NewItemRowHandle);
            }
        }

        /// <summary>
        /// Return in an empty row opens the popup on the typed text: a name search from the name
        /// column, else a code (or technical code) search. The popup takes this computer's saved size.
        /// </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is PopupContainerEdit edit) || e.KeyCode != Keys.Return) return;
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceKItemGrid_DapperDATA) return;
            string text = Convert.ToString(edit.EditValue);
            if (text == "") return;

            string host = System.Net.Dns.GetHostName().ToLower();
            int width = m_MyPcDefaultDA.GetIdByName(host, "InvoiceKpopupContainerControl_ProductCodeWidth");
            int height = m_MyPcDefaultDA.GetIdByName(host, "InvoiceKpopupContainerControl_ProductCodeHeight");
            if (width > 0 && height > 0)
            {
                popupContainerControl_ProductCode.Width = width;
                popupContainerControl_ProductCode.Height = height;
            }

            focusedColumnInpopupContainerControl = gridView1.FocusedColumn.FieldName;
            if (focusedColumnInpopupContainerControl == "MultiSearchProductName")
            {
                textEdit_ProductCodeInpopupContainerControlProductName.EditValue = text;
                edit.ShowPopup();
                RefreshpopupGridByPartialProductName(text);
            }
            else
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.EditValue = text;
                edit.ShowPopup();
                RefreshpopupGridByProductCode(text);
            }
        }

        /// <summary> an accepted popup row goes into the invoice as one of its own unit </summary>
        private void RepositoryItemPopupContainerEdit_ProductCode_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;
            int rowHandle = gridView_PopupContainerEdit_ProductCode.FocusedRowHandle;
            if (rowHandle == GridControl.InvalidRowHandle || rowHandle == GridControl.AutoFilterRowHandle
                || !gridView_PopupContainerEdit_ProductCode.IsDataRow(rowHandle)) return;

            int product_AnbarId = Convert.ToInt32(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "Product_AnbarId"));
            string productCode = Convert.ToString(gridView_PopupContainerEdit_ProductCode.GetRowCellValue(rowHandle, "ProductCode"));
            Last_Product_AnbarId_Selected = product_AnbarId;
            InsertChosenProduct(m_Product_AnbarDA.GetByIdByDapper(product_AnbarId), productCode);
            try
            {
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// A product picked from a search: a missing one is reported (with this computer's warning
        /// sound when SystemBeep is on), an inactive one refused, else a row of one of its own unit.
        /// </summary>
        private void InsertChosenProduct(Product_AnbarDATA product, string productCode)
        {
            if (product == null)
            {
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                {
                    try
                    {
                        Player.SoundLocation = Application.StartupPath + "\\urgent.wav";
                        Player.Play();
                    }
                    catch (Exception)
                    {
                    }
                }
                XtraMessageBox.Show(this, "کالای وارد شده یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!product.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + product.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            insertProductIntoGridview(product, product.TheProduct.UOMId, 1, productCode, true, false, 0, false, 0, false, 0, 0, null);
            SelectActiveRowAndColumn();
        }

        /// <summary> the code search of the popup; a column other than the two codes clears it </summary>
        private async void RefreshpopupGridByProductCode(string productCode)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            string column = focusedColumnInpopupContainerControl;
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await Task.Run(() =>
                column == "ProductCode" ? m_ProductDA.FindProductSearchByProductCodeInInvoiceFDTOByDapper(productCode)
                : column == "ProductFanniCode" ? m_ProductDA.FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(productCode)
                : new List<ProductSearchInInvoiceFPopupContainerDapperDTO>());
            InvoiceProductPopup.ShowRows(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        /// <summary> the name search of the popup (all words or any word, by the radio group) </summary>
        private async void RefreshpopupGridByPartialProductName(string partialProductName)
        {
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            bool allWords = radioGroup_InnerSearchTypeInPartialName.SelectedIndex == 0;
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows = await Task.Run(() =>
                m_ProductDA.FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(partialProductName, allWords));
            InvoiceProductPopup.ShowRows(gridView_PopupContainerEdit_ProductCode, rows, SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
        }

        #endregion

        #region Product lookup (Product_AnbarId)

        private void RepositoryItemGridLookUpEdit_Product_AnbarId_Enter(object sender, EventArgs e)
        {
            if (sender is GridLookUpEdit editor)
            {
                BeginInvoke(new Action(() => editor.ShowPopup()));
            }
        }

        /// <summary> typing into an empty product cell opens its list after the key is handled </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
            if (sender is GridLookUpEdit editor && editor.EditValue == null)
            {
                BeginInvoke(new Action(() => editor.ShowPopup()));
            }
        }

        private void PopupViewProduct_AnbarId_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;
            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                case "SalePrice":
                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber(Convert.ToString(e.Value));
                    break;
            }
        }

        /// <summary>
        /// The popup layout is saved on every close; a normally accepted product other than the row's
        /// own goes into the invoice.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (!(sender is GridLookUpEdit editor)) return;
            try
            {
                editor.Properties.PopupView.SaveLayoutToXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
            if (e.Value == null || e.CloseMode != PopupCloseMode.Normal || !e.AcceptValue) return;
            if (!(editor.Properties.GetRowByKeyValue(e.Value) is ProductSearchInInvoiceKDapperDTO chosen)) return;
            if (gridView1.GetRow(gridView1.FocusedRowHandle) is InvoiceKItemGrid_DapperDATA row && row.Product_AnbarId == chosen.Product_AnbarId) return;

            Last_Product_AnbarId_Selected = chosen.Product_AnbarId;
            Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(chosen.AnbarId, chosen.ProductId);
            InsertChosenProduct(product, product == null ? "" : product.TheProduct.ProductCode);
        }

        #endregion

        #region Box count, row numbers

        /// <summary> whole boxes only: digits and backspace </summary>
        private void RepositoryItemTextEdit_FewBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary> an emptied box count becomes 0 </summary>
        private void RepositoryItemTextEdit_FewBox_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit textEdit && Convert.ToString(textEdit.EditValue) == "")
            {
                textEdit.EditValue = 0;
            }
        }

        /// <summary> the product list's rows are numbered from 1 </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (sender is GridView && e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        #region Product card (F5) and the serial details

        /// <summary>
        /// Opens the focused row's product (or service) card for users who may edit products, unless
        /// this is a sub-server; a sale price changed there comes back into the row's sale price when
        /// the row is in the product's own unit.
        /// </summary>
        private void ChangeSpecification()
        {
            if (!HomePageForm.CurrentUser_Data.EditProduct && !HomePageForm.CurrentUser_Data.SuperVisor) return;
            if (SplashForm._Kit.IndexOf("SubServer") > 0) return;

            object anbarId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "AnbarId");
            object productId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "ProductId");
            if (Convert.ToString(anbarId) == "" || Convert.ToString(productId) == "") return;

            Product_AnbarDATA product = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Convert.ToInt32(anbarId), Convert.ToInt32(productId));
            if (product == null)
            {
                XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            Form card = product.TheProduct.Model == "#*Not_Article*#"
                ? (Form)new ProductKhadamatForm(product, true)
                : new ProductForm(product, true);
            card.ShowDialog();
            if (product.TheProduct.UOMId == Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "UOMId")))
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "PhiForoshInKharidInvoice", product.TheProduct.SalePrice);
            }
        }

        /// <summary>
        /// A row's serials open read-only, in the user's saved layout with the ids hidden; a serial's
        /// own detail (its invoices) opens below it.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            if (!(sender is GridView view) || !(view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)) return;
            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                detail.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }
            detail.MasterRowExpanded += DetailView_MasterRowExpanded;
            ShowDetailReadOnly(view, detail, "لیست شماره سریالها");
            foreach (string name in new[] { "Product_SerialId", "AnbarId", "ProductId" })
            {
                detail.Columns[name].VisibleIndex = -1;
                detail.Columns[name].OptionsColumn.AllowShowHide = false;
                detail.Columns[name].OptionsFilter.AllowFilter = false;
            }
        }

        private void DetailView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            if (sender is GridView view && view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)
            {
                ShowDetailReadOnly(view, detail, "لیست شماره فاکتورهای سریال");
            }
        }

        private static void ShowDetailReadOnly(GridView view, GridView detail, string caption)
        {
            view.OptionsDetail.ShowDetailTabs = false;
            detail.OptionsView.ShowViewCaption = true;
            detail.ViewCaption = caption;
            detail.DetailHeight = int.MaxValue;
            detail.OptionsPrint.PrintDetails = true;
            detail.OptionsBehavior.ReadOnly = true;
            detail.OptionsBehavior.Editable = false;
        }

        /// <summary> the serials' layout is kept when a row closes </summary>
        private void gridView1_MasterRowCollapsing(object sender, MasterRowCanExpandEventArgs e)
        {
            if (!(sender is GridView view) || !(view.GetDetailView(e.RowHandle, e.RelationIndex) is GridView detail)) return;
            try
            {
                detail.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion
    }
}
