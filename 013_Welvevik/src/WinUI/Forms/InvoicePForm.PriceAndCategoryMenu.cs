/*
 * Edits invoice lines in gridView1 and builds a product menu whose buttons add lines to the
 * invoice. Price edits lead to CallPriceChanged, which recomputes the row's dependent money
 * columns in order and copies each one into the grid with SetRowCellValue. CallAvarezChanged
 * recomputes only TotalPrice. Key-press handlers on the repository editors drop unwanted
 * characters before they reach these calculations. Choosing a category tab rebuilds the menu tabs
 * and their buttons from the database, and B_Click turns the clicked button back into a product
 * line.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Recomputes only the row's TotalPrice. myvalue takes the place that Avarez has in
        /// CallPriceChanged's total, but the row's Avarez field is not written here. Example:
        /// SubTotalPrice 1000, Maliat 90, myvalue 30 and DiscountValue 100 give 1020.
        /// </summary>
        private void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            InvoicePItemGrid_DapperDATA row = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;
            row.TotalPrice = row.SubTotalPrice + row.Maliat + myvalue - row.DiscountValue;
            // The row object is changed first and the grid cell is then set to the same value, so
            // the bound data and the displayed cell agree.
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", row.TotalPrice);
        }
        /// <summary>
        /// Lets digits, a decimal point and backspace through, so a percent such as 12.5 can be
        /// typed. Every other key is swallowed by setting Handled. Char.IsNumber also accepts
        /// numeric characters outside ASCII.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the percent editor, this one lets no decimal point through, so the discount
        /// amount can only be typed as a whole number.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        private void groupControl_Invoice_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
           
        }

        /// <summary>
        /// Columns are rebuilt from the current data source each time the list opens, and the Count
        /// guard keeps the lookups by column name from running when no columns were made. Price is
        /// shown with N0, which groups thousands and drops decimals, so 12500 shows as 12,500 in a
        /// culture that uses commas.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_QueryPopUp(object sender, CancelEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count > 0)
            {
                edit.Properties.Columns["Pro_SellTypeId"].Visible = false;
                edit.Properties.Columns["Price"].FormatString = "N0";
                edit.Properties.Columns["Price"].FormatType = DevExpress.Utils.FormatType.Numeric;
            }
        }

        /// <summary>
        /// Runs on every change of the lookup's value. Empty text is skipped, and so is a value
        /// ending in a point, such as "12." on the way to 12.5, so an unfinished number is not
        /// converted. Any other value is applied to the focused row through CallPriceChanged.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit == null)
                return;
            if (Convert.ToString(edit.EditValue) == "")
                return;
            if (Convert.ToString(edit.EditValue).EndsWith("."))
                return;
            decimal myvalue = Convert.ToDecimal(edit.EditValue);
            CallPriceChanged(gridView1.FocusedRowHandle, myvalue);
        }

        /// <summary>
        /// Uses the same key filter as the discount percent editor, and ignores any sender that is
        /// not a lookup editor.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!(sender is DevExpress.XtraEditors.LookUpEdit))
                return;
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Raised when the user types a price that is not in the lookup's list. It acts only on a
        /// real data row, not an invalid handle or the auto-filter row, and only when the text
        /// parses as a decimal. The typed price is then added to the list with Pro_SellTypeId 0 and
        /// a fixed caption, applied to the row, and Handled is set so the editor accepts the value.
        /// </summary>
        private void RepositoryItemLookUpEdit_Price_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = sender as LookUpEdit;
            if (lu == null)
                return;
            int rowHandle = this.gridView1.FocusedRowHandle;
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle && rowHandle != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle && this.gridView1.IsDataRow(rowHandle))
            {
                // Populate the combo box list
                if (Convert.ToString(e.DisplayValue) == string.Empty)
                    return;
                // The cast returns the list the editor itself shows, so adding to it makes the
                // typed price selectable in the drop-down.
                var source = lu.Properties.DataSource as List<InvoicePriceColumnDTO>;
                var productSellType = new InvoicePriceColumnDTO();
                productSellType.Pro_SellTypeId = 0;
                productSellType.SellTypeName = "قیمت جدید";
                decimal newPrice;
                if (!decimal.TryParse(Convert.ToString(e.DisplayValue), out newPrice))
                    return;
                productSellType.Price = newPrice;
                source.Add(productSellType);
                CallPriceChanged(gridView1.FocusedRowHandle, productSellType.Price);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Only digits and backspace get through in this plain price editor.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies a new unit price to a row and rebuilds its money columns in dependency order:
        /// SubTotalPrice, DiscountValue, TotalBeforMaliatAvarez, Maliat and Avarez, then
        /// TotalPrice. Example: Few 2, price 500 and DiscountPercent 10, for a product with Maliat
        /// 9, Avarez 3 and Include_MaliatAvarez set, give 1000, 100, 900, 81, 27 and a TotalPrice
        /// of 1008.
        /// </summary>
        private void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal NewPrice = myvalue;
            // The ceiling check runs only when the MaxPriceInvoiceCheck setting is on, and only a
            // price strictly above MaxPriceInvoice triggers it. A price equal to the ceiling
            // passes.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck"))
            {
                if (NewPrice > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
                {
                    // The dialog repeats until Yes for a price the program wrote (the whole
                    // column's change, a unit's price); only a price typed into the open price cell
                    // is refused by No, which leaves the row as it was.
                    while (XtraMessageBox.Show(this, "کاربر گرامی : " + "\n\n " + "قیمت کالا را بیشتر از حد مجاز وارد نموده اید. " + " \n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        // The open price cell goes back to the row's price, so the grid does not
                        // post the refused value.
                        if (gridView1.GetRow(rowHandle) is InvoicePItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                        {
                            gridView1.ActiveEditor.EditValue = _oldRow.Price;
                            return;
                        }
                    }
                }
            }
            InvoicePItemGrid_DapperDATA selRow = gridView1.GetRow(rowHandle) as InvoicePItemGrid_DapperDATA;
            selRow.Price = NewPrice;

            selRow.SubTotalPrice = selRow.Few * selRow.Price;
            gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", selRow.SubTotalPrice);

            // The stored percent is kept, so a price change rescales the discount amount rather
            // than the percent.
            selRow.DiscountValue = (selRow.SubTotalPrice * selRow.DiscountPercent) / 100;
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "DiscountValue", selRow.DiscountValue);

            selRow.TotalBeforMaliatAvarez = selRow.SubTotalPrice - selRow.DiscountValue;
            gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", selRow.TotalBeforMaliatAvarez);

            // The product is read only for its Maliat and Avarez rates and for whether they apply.
            // If it is missing, the method stops after the message. Price, SubTotalPrice,
            // DiscountValue and TotalBeforMaliatAvarez are then already updated, while Maliat,
            // Avarez, TotalPrice and Description keep their earlier values.
            var proWithIncludeFreeValue = m_ProductDA.GetProductInRowInvoiceF(selRow.ProductId);
            if (proWithIncludeFreeValue == null)
            {
                XtraMessageBox.Show(this, @"کالا یافت نشد", @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Both amounts are zeroed first, so a product without Include_MaliatAvarez ends with
            // none rather than amounts left from an earlier price. The rates are percentages of
            // the amount after discount.
            selRow.Maliat = decimal.Zero;
            selRow.Avarez = decimal.Zero;
            if (proWithIncludeFreeValue.Include_MaliatAvarez)
            {
                selRow.Maliat = (proWithIncludeFreeValue.Maliat * selRow.TotalBeforMaliatAvarez) / 100;
                selRow.Avarez = (proWithIncludeFreeValue.Avarez * selRow.TotalBeforMaliatAvarez) / 100;
            }
            gridView1.SetRowCellValue(rowHandle, "Maliat", selRow.Maliat);
            gridView1.SetRowCellValue(rowHandle, "Avarez", selRow.Avarez);
            
            
            selRow.TotalPrice = selRow.TotalBeforMaliatAvarez + selRow.Maliat + selRow.Avarez;
            gridView1.SetRowCellValue(rowHandle, "TotalPrice", selRow.TotalPrice);

            // A zero price sets the description to _EshantionText, replacing any text it had. A
            // nonzero price clears the whole description only if it contains that text, so other
            // descriptions survive a price change.
            if (selRow.Price == 0)
            {
                selRow.Description = _EshantionText;
            }
            else if (selRow.Description.IndexOf(_EshantionText) >= 0)
            {
                selRow.Description = "";
            }
            gridView1.SetRowCellValue(rowHandle, "Description", selRow.Description);
        }

        /// <summary>
        /// Rebuilds the menu tabs when a category tab is chosen, with the page's Name holding the
        /// category id. Menus are filtered to active ones for this computer, matched by its
        /// trimmed, lower-cased host name, and ordered by TabOrder. Quotes in the host name are
        /// doubled to fit the SQL literal.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null) return;
            List <Rest_ProductMenuDTO> thisItems= m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + Convert.ToInt32(e.Page.Name) + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // Picture width and height are per-computer defaults, and 0 counts as unset. In that
            // case 30 is used and written back, so later calls read 30 directly.
            int SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", SarbargPictureWidth);

            }
            int SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", SarbargPictureHeight);

            }
            #region اضافه کردن عکسها به ایمیج لیست برای شناسائی عکس هر نوع سر برگ
            // Each picture is keyed by its menu id as text, so a tab finds its own image by that
            // key below. A menu without a picture adds nothing.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(SarbargPictureWidth, SarbargPictureHeight);
            for (int i = 0; i < thisItems.Count; i++)
            {
                if (thisItems[i].Picture != null)
                {
                    MemoryStream pictureStream = new MemoryStream(thisItems[i].Picture);
                    imageList_Menu.Images.Add(thisItems[i].Rest_ProductMenuId.ToString(), Image.FromStream(pictureStream));
                }
            }
            #endregion

            #region پاک کردن همه منوها و سپس ایجاد دوباره
            // The pages are copied to a list before Clear so they can still be disposed
            // afterwards. Each page's button fonts are collected before the page is disposed and
            // disposed after it, because every button gets its own new Font below.
            List<XtraTabPage> oldPages = xtraTabControl_Sarbarg.TabPages.Cast<XtraTabPage>().ToList();
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage oldPage in oldPages)
            {
                List<Font> oldFonts = oldPage.Controls.OfType<SimpleButton>().Select(c => c.Font).ToList();
                oldPage.Dispose();
                oldFonts.ForEach(f => f.Dispose());
            }
            bool SarbargWithOutCaption = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int j = 0; j < thisItems.Count; j++)
            {
                XtraTabPage myTP = new XtraTabPage();
                myTP.Text = thisItems[j].TabName;
                // B_Click reads this menu id back from the selected tab.
                myTP.Name = thisItems[j].Rest_ProductMenuId.ToString();
                myTP.AutoScroll = true;
                myTP.BackColor = Color.FromArgb(thisItems[j].BackColorR, thisItems[j].BackColorG, thisItems[j].BackColorB);
                if (imageList_Menu.Images[(thisItems[j].Rest_ProductMenuId).ToString()] != null)
                {
                    myTP.ImageIndex = imageList_Menu.Images.IndexOfKey(thisItems[j].Rest_ProductMenuId.ToString());
                    // SarbargWithoutCaption blanks the text only of a tab that has a picture, so a
                    // tab without one still shows its name.
                    if (SarbargWithOutCaption)
                    {
                        myTP.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(myTP);
                // اضافه کردن دکمه های هر منو
                List<Rest_ProductMenuItemDTO> ProductMenuItemItems = m_Rest_ProductMenuItemDA.FindDTOByDapper(string.Concat(new object[] { " Where ( Rest_ProductMenuId=", thisItems[j].Rest_ProductMenuId, " AND IsActive=1 ) Order By ButtonNo " }));
                // These are global settings, read again for each menu tab.
                int tmpFontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string tmpFontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int tmpFontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string tmpFontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int tmpButtonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int tmpHeightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int tmpFewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                int Top = 000;
                int Left = 000;
                for (int m = 0; m < ProductMenuItemItems.Count; m++)
                {
                    b = new DevExpress.XtraEditors.SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // B_Click parses this button number back to find the menu item.
                    b.Name = ProductMenuItemItems[m].ButtonNo.ToString();
                    b.Click += new EventHandler(this.B_Click);
                    // Style words are matched as substrings in a fixed order. Bold is set first,
                    // "regular" then resets the style to plain, and italic, strikeout and
                    // underline are added on top. So "Bold Italic" gives bold italic, while "Bold
                    // Regular" gives plain.
                    FontStyle myStyle = FontStyle.Regular;
                    if (tmpFontStyleInRestMenu.ToLower().IndexOf("bold") >= 0)
                    {
                        myStyle = FontStyle.Bold;
                    }
                    if (tmpFontStyleInRestMenu.ToLower().IndexOf("regular") >= 0)
                    {
                        myStyle = FontStyle.Regular;
                    }
                    if (tmpFontStyleInRestMenu.ToLower().IndexOf("italic") >= 0)
                    {
                        myStyle |= FontStyle.Italic;
                    }
                    if (tmpFontStyleInRestMenu.ToLower().IndexOf("strikeout") >= 0)
                    {
                        myStyle |= FontStyle.Strikeout;
                    }
                    if (tmpFontStyleInRestMenu.ToLower().IndexOf("underline") >= 0)
                    {
                        myStyle |= FontStyle.Underline;
                    }
                    Font myfnt = new Font(tmpFontNameInRestMenu, tmpFontSizeInRestMenu, myStyle);
                    b.Font = myfnt;
                    // The colour setting is read as a packed 32-bit ARGB value, so its top byte is
                    // the alpha.
                    b.ForeColor = Color.FromArgb(tmpFontColorInRestMenu);
                    b.Size = new Size(tmpButtonWitdhInRestMenu, tmpHeightButtonInRestMenu);
                    b.Location = new Point(Left, Top);
                    b.Text = ProductMenuItemItems[m].ProductMinName;
                    // The tooltip shows the sale price looked up by menu id and button number.
                    decimal tmpPrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(thisItems[j].Rest_ProductMenuId, ProductMenuItemItems[m].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(tmpPrice.ToString()));
                    myTP.Controls.Add(b);
                    // After every FewColInRestMenu buttons, the next button starts a new row. For
                    // example, with 4 columns, buttons 1 to 4 share a row, and button 5 goes back
                    // to the left edge one button height plus 3 lower. A column count of 0 (unset)
                    // means no line breaks.
                    Left += b.Size.Width + 3;
                    // Remainder starts at -1, so without a column count it can never be 0 and no
                    // row break happens.
                    int Remainder = -1;
                    if (tmpFewColInRestMenu > 0)
                        Math.DivRem(m + 1, tmpFewColInRestMenu, out Remainder);
                    if (Remainder == 0)
                    {
                        Left = 0;
                        Top += b.Size.Height + 3;
                    }
                }
            }

            #endregion

        }

        /// <summary>
        /// Adds the product behind a clicked menu button to the invoice. The button's Name gives
        /// the ButtonNo and the selected menu tab's Name gives the menu id, which is 0 when no tab
        /// is selected. Together they pick the menu item, and its Product_AnbarID is then loaded.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            int ReverencenweProduct_AnbarId = Convert.ToInt32(((SimpleButton)sender).Name);
            int tmpTabId = 0;

            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                tmpTabId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            //دریافت اطلاعات کالا
            Rest_ProductMenuItemDATA myPDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(tmpTabId, ReverencenweProduct_AnbarId);

            Product_AnbarDATA cDATA = m_Product_AnbarDA.GetByIdByDapper(myPDATA.Product_AnbarID);
            // If no stock product is found, the click stops here with a message and no line is
            // inserted.
            if (cDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }


            // The product's own UOMId and ProductCode are passed along with fixed values, and
            // SelectActiveRowAndColumn is called afterwards.
            insertProductIntoGridview(cDATA, cDATA.TheProduct.UOMId, 1, cDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();
        }
    }
}
