/*
 * Keeps the order grid's focused row in step with its unit of measure and fills the product menu
 * tabs with buttons, working through the grid, the product-code search popup and the two tab
 * controls. When a row's unit changes, the conversion factor, weight, product code and price are
 * rebuilt from a fresh read of the product-store record, its unit conversion and the
 * PhiTypeInKharid setting. A category tab change rebuilds the menu tabs and buttons from per-PC
 * and software settings. Each menu tab's Name holds its menu id and each button's Name its
 * ButtonNo, which B_Click reads back to find the item and insert it into the grid. Key filtering,
 * the popup's open and close keys, form closing, layout reset and grid view toggles make up the
 * rest.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using static Welvevik.WinUI.Forms.FastPeyment;
using static Welvevik.WinUI.Forms.MyMsg;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Reads AnbarId and ProductId from the focused row and derives FewInUOM: 1 when the chosen
        /// unit is the row's BaseUOMId, otherwise the ConvertionFactor of the product's matching
        /// unit record, or 1 if that record's UOMId differs. It then scales the base price by
        /// FewInUOM, writes ProductCode, Price and a zero DiscountPercent, and hands the price to
        /// CallPriceChanged. For example, a SalePrice of 5000 with a factor of 12 gives a row price
        /// of 60000.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_EditValueChanged(object sender, EventArgs e)
        {

            LookUpEdit editor = sender as LookUpEdit;

            if (editor != null)
            {
                int FocusedRowHandle = gridView1.FocusedRowHandle;
                object AnbarIdobj = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["AnbarId"]);
                object ProductIdobj = gridView1.GetRowCellValue(FocusedRowHandle, gridView1.Columns["ProductId"]);
                // Convert.ToString returns an empty string for null or DBNull, so a row with no
                // store or product yet is left untouched.
                if (System.Convert.ToString(AnbarIdobj) == "" || System.Convert.ToString(ProductIdobj) == "")
                {
                    return;
                }
                int AnbarId = System.Convert.ToInt32(AnbarIdobj);
                int ProductId = System.Convert.ToInt32(ProductIdobj);

                // The record is read again from the data layer instead of the row, so a product
                // removed after the row was added shows a message and the row keeps its old
                // values.
                Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(AnbarId, ProductId);
                if (m_Product_AnbarDATA == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                int BaseUOMId = System.Convert.ToInt32(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "BaseUOMId"));

                // FewInUOM is the number of base units held by one of the chosen unit.
                decimal FewInUOM = 1;
                if (BaseUOMId == System.Convert.ToInt32(editor.EditValue))
                {
                    FewInUOM = 1;
                }
                else
                {
                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(ProductId, System.Convert.ToInt32(editor.EditValue));
                    if (m_Pro_UOMDATA.UOMId == System.Convert.ToInt32(editor.EditValue))
                    {
                        FewInUOM = m_Pro_UOMDATA.ConvertionFactor;
                    }
                    else
                    {
                        FewInUOM = 1;
                    }
                }

                // Written before the weight step, which multiplies by the same factor.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "FewInUOM", FewInUOM);

                if (SplashForm._Kit.IndexOf("Vazn") > 0)
                {
                    // Row weight is Few × FewInUOM × the product's unit weight; for example 3 of a
                    // unit with factor 6 and a unit weight of 0.5 gives 9.
                    decimal VaznSetrFami = System.Convert.ToDecimal(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Few")) * FewInUOM * m_Product_AnbarDATA.TheProduct.Vazn;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Vazn", VaznSetrFami);
                }
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMId", System.Convert.ToInt32(editor.EditValue));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "UOMName", System.Convert.ToInt32(editor.EditValue));


                decimal PriceRow = 0;
                // PhiTypeInKharid picks the price source: 1 purchase price, 2 average purchase
                // price, 3 sale price. Any other value leaves PriceRow at 0, so the row price
                // becomes 0.
                int PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                switch (PhiTypeInKharid)
                {
                    case 1:
                        PriceRow = m_Product_AnbarDATA.TheProduct.PurchasePrice;
                        break;
                    case 2:
                        PriceRow = m_Product_AnbarDATA.TheProduct.AvePurchasePrice;
                        break;
                    case 3:
                        PriceRow = m_Product_AnbarDATA.TheProduct.SalePrice;
                        break;
                }


                // Brings the base-unit price to the chosen unit; a PurchasePrice of 200 with
                // factor 24 gives 4800.
                PriceRow = FewInUOM * PriceRow;


                // For the base unit the product's own code is shown. The discount is reset because
                // the old percent belonged to the old unit, and CallPriceChanged lets the row's
                // dependent amounts follow the new price.
                if (BaseUOMId == System.Convert.ToInt32(editor.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", m_Product_AnbarDATA.TheProduct.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", PriceRow);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, PriceRow);
                    return;
                }

                // For any other unit, the matching unit record supplies its own product code when
                // its UOMId equals the chosen unit.
                Pro_UOMDATA m_Pro_UOMDATA_1 = m_ProUOMDA.GetByProductId_UOMId(m_Product_AnbarDATA.TheProduct.ProductId, System.Convert.ToInt32(editor.EditValue));
                if (m_Pro_UOMDATA_1.UOMId == System.Convert.ToInt32(editor.EditValue))
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ProductCode", m_Pro_UOMDATA_1.ProductCode);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", PriceRow);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                    CallPriceChanged(gridView1.FocusedRowHandle, PriceRow);
                    return;
                }

                // With no matching unit record the row is left without a price, and zero still
                // goes through CallPriceChanged so dependent amounts follow.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Price", 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountPercent", 0);
                CallPriceChanged(gridView1.FocusedRowHandle, 0);

            }

        }

        /// <summary>
        /// Only digits, '.' and backspace (char 8) reach the Few editor; every other key is marked
        /// handled and dropped. char.IsNumber also accepts non-Latin numerals.
        /// </summary>
        private void repositoryItemTextEdit_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key filter as the Few cell, applied to the Maliat cell.
        /// </summary>
        private void repositoryItemTextEdit_Maliat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same key filter as the Few cell, applied to the Avarez cell.
        /// </summary>
        private void repositoryItemTextEdit_Avarez_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// F3 closes the search popup. Enter with a non-blank trimmed code reloads the popup grid
        /// through RefreshpopupGrid and moves focus to that grid, so the arrow keys and Enter then
        /// act on the results. A blank code leaves the popup as it is.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }


            if (e.KeyCode == Keys.Enter)
            {

                if (System.Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }

                string FindProductCode = System.Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();

                RefreshpopupGrid(FindProductCode);

                this.gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }

        /// <summary>
        /// In the results grid, Enter or F3 closes the popup, ending the search from the keyboard.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }

        /// <summary>
        /// The cursor position is converted to grid coordinates and hit-tested, so only a
        /// double-click on a data row closes the popup; clicks on headers or empty space do
        /// nothing.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            Point myp = this.gridControl_PopupContainerEdit_ProductCode.PointToClient(Cursor.Position);
            var hi = this.gridView_PopupContainerEdit_ProductCode.CalcHitInfo(myp);
            if (!hi.InDataRow)
            {
                return;
            }

            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }

        /// <summary>
        /// Calls that carry int.MinValue have no data source row and keep their default text. The
        /// three price and stock columns are formatted through FixedMyNumber, and all other columns
        /// keep the grid's own text.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue)
            {
                return;
            }


            switch (e.Column.FieldName)
            {
                case "PurchasePrice":
                    e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                    break;
                case "SalePrice":
                    e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                    break;

                case "Exist":
                    e.DisplayText = m_CommonDA.FixedMyNumber((e.Value).ToString());
                    break;
            }
        }

        /// <summary>
        /// The confirm button closes the popup, as Enter does in the results grid.
        /// </summary>
        private void simpleButton_PopupContainerEdit_ProductCode_Taeed_Click(object sender, EventArgs e)
        {
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }


        /// <summary>
        /// Rebuilds the menu tabs for the chosen category in five steps. It loads this PC's active
        /// menus, makes sure the picture size settings exist, and loads the pictures into
        /// imageList_Menu keyed by menu id. It then disposes the old tabs with their buttons and
        /// fonts, and creates one tab per menu with one button per active item, ordered by
        /// ButtonNo. A null page, for example when the tab control has no pages left, leaves the
        /// current tabs in place.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
            {
                return;
            }
            // The category tab's Name holds the category id used in the filter. The host name is
            // trimmed and lower-cased so it matches how PcName is stored and looked up elsewhere
            // in this method.
            List<Rest_ProductMenuDTO> m_Rest_ProductMenuByCategoryCode = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");


            // A stored 0 counts as unset: the 30-pixel default is written back for this PC, so the
            // next load finds a value. The height below follows the same rule.
            int SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", SarbargPictureWidth);
            }
            int SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", SarbargPictureHeight);
            }

            // The list is cleared so pictures of the previous category don't stay behind, and its
            // size is set before any image is added.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(SarbargPictureWidth, SarbargPictureHeight);
            for (int i = 0; i < m_Rest_ProductMenuByCategoryCode.Count; i++)
            {
                if (m_Rest_ProductMenuByCategoryCode[i].Picture != null)
                {
                    // Each picture's bytes are decoded, and the image is keyed by menu id so a tab
                    // can find its icon by key. Menus without a picture add nothing.
                    MemoryStream ms = new MemoryStream((byte[])m_Rest_ProductMenuByCategoryCode[i].Picture);
                    imageList_Menu.Images.Add(m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms));
                }
            }

            // The pages are copied before Clear so they can still be disposed. Each button's Font
            // is disposed along with it, because every button gets its own Font object below.
            List<XtraTabPage> oldTabPages = xtraTabControl_Sarbarg.TabPages.Cast<XtraTabPage>().ToList();
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage oldTabPage in oldTabPages)
            {
                foreach (SimpleButton oldButton in oldTabPage.Controls.OfType<SimpleButton>().ToList())
                {
                    Font oldFont = oldButton.Font;
                    oldButton.Dispose();
                    oldFont.Dispose();
                }
                oldTabPage.Dispose();
            }

            // SarbargWithoutCaption blanks the text only on tabs that have a picture; tabs without
            // one keep their name.
            bool SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < m_Rest_ProductMenuByCategoryCode.Count; i++)
            {
                XtraTabPage newTabPage = new XtraTabPage();
                newTabPage.Text = m_Rest_ProductMenuByCategoryCode[i].TabName;
                // B_Click reads the menu id back from this Name on the selected tab.
                newTabPage.Name = m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId.ToString();
                newTabPage.AutoScroll = true;
                newTabPage.BackColor = Color.FromArgb(m_Rest_ProductMenuByCategoryCode[i].BackColorR, m_Rest_ProductMenuByCategoryCode[i].BackColorG, m_Rest_ProductMenuByCategoryCode[i].BackColorB);
                if (imageList_Menu.Images[m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId.ToString()] != null)
                {
                    newTabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId.ToString());
                    if (SarbargWithoutCaption)
                    {
                        newTabPage.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(newTabPage);
                ///Create Button For Any Tab
                List<Rest_ProductMenuItemDTO> m_Rest_ProductMenuItemListInNewTabPage = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                // These settings are read once per tab. FontColor is an ARGB integer for
                // Color.FromArgb, and FewCol sets how many buttons go in a row.
                int SizeFont = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int ButtonHeigth = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");


                // Buttons are placed left to right from (0,0), each followed by a 3-pixel gap.
                int xNewColPoint = 0;
                int yNewRowPoint = 0;
                for (int j = 0; j < m_Rest_ProductMenuItemListInNewTabPage.Count; j++)
                {

                    // The button is kept in the field b. Its Name holds ButtonNo, which B_Click
                    // converts back to an integer.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = m_Rest_ProductMenuItemListInNewTabPage[j].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);
                    //Programming the Font Style
                    FontStyle fStyle = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        fStyle = System.Drawing.FontStyle.Bold;
                    }
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        fStyle = System.Drawing.FontStyle.Regular;
                    }
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        fStyle |= System.Drawing.FontStyle.Italic;
                    }
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fStyle |= System.Drawing.FontStyle.Strikeout;
                    }
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        fStyle |= System.Drawing.FontStyle.Underline;
                    }
                    System.Drawing.Font myFont = new System.Drawing.Font(FontName, SizeFont, fStyle);
                    b.Font = myFont;
                    b.ForeColor = Color.FromArgb(FontColor);
                    b.Size = new System.Drawing.Size(ButtonWitdh, ButtonHeigth);
                    b.Location = new Point(xNewColPoint, yNewRowPoint);
                    b.Text = m_Rest_ProductMenuItemListInNewTabPage[j].ProductMinName;
                    // The sale price for each button is read separately by menu id and ButtonNo,
                    // and shown as a tooltip formatted by FixedMyNumber.
                    decimal SalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(m_Rest_ProductMenuByCategoryCode[i].Rest_ProductMenuId, m_Rest_ProductMenuItemListInNewTabPage[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(SalePrice.ToString()));
                    newTabPage.Controls.Add(b);

                    xNewColPoint += b.Size.Width + 3;
                    int RowIndex = -1;
                    // The remainder of (j + 1) / FewCol is zero after every FewCol-th button, and
                    // that is where the layout wraps to a new row. For example, with FewCol 4 the
                    // wrap happens after buttons 4, 8, 12. A FewCol of 0 (unset) means no line
                    // breaks.
                    if (FewCol > 0)
                        Math.DivRem(j + 1, FewCol, out RowIndex);
                    if (RowIndex == 0)
                    {
                        // The next row starts at 0, like the first, and moves down
                        // by one button height plus the 3-pixel gap.
                        xNewColPoint = 0;
                        yNewRowPoint += b.Size.Height + 3;
                    }

                }
            }

        }

        /// <summary>
        /// Rebuilds the item key from the button's Name (ButtonNo) and the selected tab's Name
        /// (menu id, 0 when no tab is selected). It then loads the menu item and its product-store
        /// record and inserts one unit of the product in its base UOMId with its own product code.
        /// After the insert, SelectActiveRowAndColumn positions the grid.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            int Rest_ProductMenuItemButtonNo = System.Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Name);

            int Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                Rest_ProductMenuId = System.Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);

            }

            Rest_ProductMenuItemDATA m_Rest_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, Rest_ProductMenuItemButtonNo);

            Product_AnbarDATA m_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(m_Rest_ProductMenuItemDATA.Product_AnbarID);
            if (m_Product_AnbarDATA == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            insertProductIntoGridview(m_Product_AnbarDATA, m_Product_AnbarDATA.TheProduct.UOMId, 1, m_Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
        }

        /// <summary>
        /// A restore close or a forced close skips every check. While _Error is set the close is
        /// cancelled. In NewMode the user is asked Yes/No and answering No keeps the form open;
        /// otherwise the form closes without asking.
        /// </summary>
        private void BranchSefareshForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_RestoreFormClick || myLockForm.forceclose)
            {
                return;
            }


            if (_Error)
            {
                e.Cancel = _Error;
                return;
            }

            if (NewMode)
            {
                if (XtraMessageBox.Show(this, "آیا از بستن این فرم مطمئن هستید ؟", "تائیدیه خروج",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;

                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the popup grid, main grid and list layout files, then sets
        /// _RestoreFormClick before Close so FormClosing lets the form go without its prompt.
        /// File.Delete does nothing for a missing file; any other failure shows the exception
        /// message and the form stays open.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به جدول ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟", ""
                                         , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    System.IO.File.Delete(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
                    System.IO.File.Delete(SavedGridViewLayoutFileName);
                    System.IO.File.Delete(mListLayout);
                    _RestoreFormClick = true;
                    this.Close();
                }
                catch (Exception x)
                {
                    XtraMessageBox.Show(x.Message);
                }
            }
        }

        private void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the ribbon print preview of the main grid with its current layout.
            this.gridView1.ShowRibbonPrintPreview();
        }

        private void barCheckItem_AutoFilterRow_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The auto filter row follows the check item's state on each change.
            gridView1.OptionsView.ShowAutoFilterRow = barCheckItem_AutoFilterRow.Checked;
        }

        private void barCheckItem_FindPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The find panel is shown or hidden through the view's methods, following the check
            // item.
            if (barCheckItem_FindPanel.Checked)
            {
                gridView1.ShowFindPanel();
                return;
            }
            gridView1.HideFindPanel();
        }

        private void barCheckItem_GroupPanel_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The group panel follows the check item's state on each change.
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;

        }
    }
}
