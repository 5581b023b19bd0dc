/*
 * Handles price arithmetic and key filtering for rows of the order grid, and builds a clickable
 * product menu from database records. CallPriceChanged takes a new unit price and recomputes the
 * row's subtotal, discount, pre-tax total, Maliat, Avarez and total, pushing each value into
 * gridView1 with SetRowCellValue. CallAvarezChanged recomputes only the total. Choosing a category
 * tab rebuilds xtraTabControl_Sarbarg with one page per menu and one SimpleButton per menu item.
 * B_Click reads the button's Name as ButtonNo and the selected page's Name as the menu id, then
 * adds the matching product to the grid.
 */
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ProductOrderForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// The total is SubTotalPrice + Maliat + the given value − DiscountValue; for example 1000
        /// + 90 + 10 − 100 gives 1000.
        /// </summary>
        void CallAvarezChanged(int rowHandle, decimal myvalue)
        {
            ProductOrderItemGrid_DapperDATA theitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;
            theitem.TotalPrice = theitem.SubTotalPrice + theitem.Maliat + myvalue - theitem.DiscountValue;
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", theitem.TotalPrice);
        }

        /// <summary>
        /// Only digits, the period and backspace (char 8) reach the editor; setting Handled drops
        /// every other key.
        /// </summary>
        private void repositoryItemTextEdit_DiscountPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == ((char)8))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike the percent and price editors, no period is let through here, so only whole
        /// amounts can be typed.
        /// </summary>
        private void repositoryItemTextEdit_DiscountValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == ((char)8))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the discount percent editor: digits, period and backspace.
        /// </summary>
        private void repositoryItemTextEdit_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || char.IsNumber(e.KeyChar) || e.KeyChar == ((char)8))
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        void CallPriceChanged(int rowHandle, decimal myvalue)
        {
            decimal mytempvalue = myvalue;

            
            // The limit is checked only when the MaxPriceInvoiceCheck setting is on, and only a
            // price strictly above MaxPriceInvoice triggers the prompt; a price equal to the
            // maximum passes.
            if (m_SoftwareSettingDA.GetBoolByName("MaxPriceInvoiceCheck") == true && mytempvalue > m_SoftwareSettingDA.GetDecimalByName("MaxPriceInvoice"))
            {
                // The prompt repeats until Yes for a price the program wrote (the whole column's
                // change, a unit's price); only a price typed into the open price cell is refused
                // by No, which leaves the row as it was.
                while (XtraMessageBox.Show(this, "کاربر گرامی : \n\n " + "قیمت کالا را بیشتر از حد مجاز وارد نموده اید." + "  " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.Yes)
                {
                    // The open price cell goes back to the row's price, so the grid does not post
                    // the refused value.
                    if (gridView1.GetRow(rowHandle) is ProductOrderItemGrid_DapperDATA _oldRow && gridView1.ActiveEditor != null && rowHandle == gridView1.FocusedRowHandle && gridView1.FocusedColumn != null && gridView1.FocusedColumn.FieldName == "Price")
                    {
                        gridView1.ActiveEditor.EditValue = _oldRow.Price;
                        return;
                    }
                }
            }


            // From here the row object and the grid cell are both updated for each derived value,
            // so later steps read the fresh numbers from theitem.
            ProductOrderItemGrid_DapperDATA theitem = this.gridView1.GetRow(rowHandle) as ProductOrderItemGrid_DapperDATA;
            theitem.Price = mytempvalue;
            // Subtotal is quantity times unit price, for example 2 × 500 = 1000.
            theitem.SubTotalPrice = theitem.Few * theitem.Price;
            this.gridView1.SetRowCellValue(rowHandle, "SubTotalPrice", theitem.SubTotalPrice);

            // T supplies the per-product rules used below: ForceDiscountByValue with its
            // DiscountValue, Include_MaliatAvarez, and the Maliat and Avarez percentages.
            ProductInRowInvoiceFDATA T = m_ProductDA.GetProductInRowInvoiceF(theitem.ProductId);

            if (T == null)
            {
                XtraMessageBox.Show((IWin32Window)this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                // Returning here leaves the new Price and SubTotalPrice on the row while discount,
                // taxes and total keep their earlier values.
                return;
            }

            // The discount is recalculated only when a percent is set. Otherwise the row's
            // existing DiscountValue is kept and written back unchanged.
            if (theitem.DiscountPercent > 0)
            {
                if (T.ForceDiscountByValue == true)
                {
                    // A forced discount is a fixed amount per unit times the quantity, for example
                    // 3 × 50 = 150, whatever the percent says.
                    theitem.DiscountValue = theitem.Few * T.DiscountValue;
                }
                else
                {
                    // Percent discount of the subtotal, for example 1000 × 10 / 100 = 100.
                    theitem.DiscountValue = (theitem.SubTotalPrice * theitem.DiscountPercent) / 100;
                }

            }
            this.gridView1.SetRowCellValue(rowHandle, "DiscountValue", theitem.DiscountValue);
            theitem.TotalBeforMaliatAvarez = theitem.SubTotalPrice - theitem.DiscountValue;
            this.gridView1.SetRowCellValue(rowHandle, "TotalBeforMaliatAvarez", theitem.TotalBeforMaliatAvarez);


            // Both are zeroed first so a product without Include_MaliatAvarez ends up with no tax,
            // even if the row held tax values before.
            theitem.Maliat =0;
            theitem.Avarez =0;
            if (T.Include_MaliatAvarez == true)
            {
                // Both are percentages of the amount after discount, not of the subtotal.
                theitem.Maliat = T.Maliat * theitem.TotalBeforMaliatAvarez / 100;
                theitem.Avarez = T.Avarez * theitem.TotalBeforMaliatAvarez / 100;
            }
            this.gridView1.SetRowCellValue(rowHandle, "Maliat", theitem.Maliat);
            this.gridView1.SetRowCellValue(rowHandle, "Avarez", theitem.Avarez);

            // Traced: subtotal 1000, discount 100, pre-tax 900, Maliat 9% gives 81, Avarez 1%
            // gives 9, total 990.
            theitem.TotalPrice = theitem.TotalBeforMaliatAvarez + theitem.Maliat + theitem.Avarez;
            this.gridView1.SetRowCellValue(rowHandle, "TotalPrice", theitem.TotalPrice);



            // A zero price marks the row with _EshantionText in Description. A non-zero price
            // clears the whole Description if it contains that text, including any other words in
            // it.
            if (theitem.Price == 0)
            {
                theitem.Description = _EshantionText;
            }
            else if (theitem.Description.IndexOf(_EshantionText) >= 0)
            {
                theitem.Description = "";
            }
            this.gridView1.SetRowCellValue(rowHandle, "Description", theitem.Description);



        }

        /// <summary>
        /// The selected page's Name holds a category id, which is placed directly into the menu
        /// filter below.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
            {
                return;
            }


            List<Rest_ProductMenuDTO> L;
            // The filter keeps active menus whose PcShenaseh PcName equals this machine's
            // lower-cased host name and whose category matches, ordered by TabOrder.
            L = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + System.Net.Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
       

            // Picture size is stored per machine. A value of 0 means unset, so 30 is used and
            // saved so later reads find it.
            int pw = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (pw == 0)
            {
                pw = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", pw);
            }

            int ph = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (ph == 0)
            {
                ph = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", ph);
            }

            // The list is cleared before ImageSize is set, and all images are added afterwards, so
            // every image is scaled to the per-machine size.
            this.imageList_Menu.Images.Clear();
            this.imageList_Menu.ImageSize = new System.Drawing.Size(pw, ph);

            for (int i = 0; i < L.Count; i++)
            {
                // Menus without a picture get no image. Images are keyed by the menu id string,
                // which is the key looked up when the pages are built.
                if (L[i].Picture != null)
                {
                    MemoryStream ms1 = new MemoryStream(L[i].Picture);
                    this.imageList_Menu.Images.Add(L[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms1));
                }
            }


            // The old pages, their buttons and each button's own font are released.
            var oldSarbargPages = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            // The pages are copied out before Clear so they can still be disposed after being
            // removed from the control.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in this.xtraTabControl_Sarbarg.TabPages) oldSarbargPages.Add(oldPage);
            this.xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldSarbargPages)
            {
                // The loop enumerates a copy because disposing a control removes it from its
                // parent's Controls collection.
                foreach (System.Windows.Forms.Control oldControl in new System.Collections.ArrayList(oldPage.Controls))
                {
                    // The font is taken before Dispose. Only button fonts are disposed, because
                    // each button gets its own Font object when the page is built, while other
                    // controls may use an inherited one.
                    System.Drawing.Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    if (oldControl is DevExpress.XtraEditors.SimpleButton) oldFont.Dispose();
                }
                oldPage.Dispose();
            }
            // When SarbargWithoutCaption is true, a page that has a picture shows only the image
            // and no text.
            bool w = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");

            for (int i = 0; i < L.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage p = new DevExpress.XtraTab.XtraTabPage();
                p.Text = L[i].TabName;
                // The page Name holds the menu id, and B_Click reads it back to find the clicked
                // item.
                p.Name = L[i].Rest_ProductMenuId.ToString();
                p.AutoScroll = true;
                p.BackColor = Color.FromArgb(L[i].BackColorR, L[i].BackColorG, L[i].BackColorB);

                if (this.imageList_Menu.Images[L[i].Rest_ProductMenuId.ToString()] != null)
                {
                    p.ImageIndex = this.imageList_Menu.Images.IndexOfKey(L[i].Rest_ProductMenuId.ToString());
                    if (w == true)
                    {
                        p.Text = "";
                    }
                }

                this.xtraTabControl_Sarbarg.TabPages.Add(p);

                // Only active items of this menu are loaded, ordered by ButtonNo, so buttons are
                // laid out in that order.
                List<Rest_ProductMenuItemDTO> L1 = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + L[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                // These layout settings are read again for every menu page.
                int fsize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string fname = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int fcolor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string fstyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int foodw = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int foodh = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int foodfewcol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");


                // temp1 and temp2 are the x and y position of the next button inside the page.
                int temp1 = 0;
                int temp2 = 0;

                for (int j = 0; j < L1.Count; j++)
                {
                    // b is assigned a new button for each menu item, and every button shares the
                    // same Click handler.
                    b = new SimpleButton();
                    b.Cursor = System.Windows.Forms.Cursors.Hand;
                    
                    // The button Name carries ButtonNo as text, and B_Click parses it back with
                    // Convert.ToInt32.
                    b.Name = L1[j].ButtonNo.ToString();
                    b.Click += B_Click;

                    FontStyle fontstyle = System.Drawing.FontStyle.Regular;

                    // Style words are matched anywhere in the setting, ignoring case. "regular" is
                    // checked after "bold" and overrides it, so "Bold Regular" gives Regular,
                    // while italic, strikeout and underline are added on top.
                    if (fstyle.ToLower().IndexOf("bold") >= 0)
                    {
                        fontstyle = FontStyle.Bold;
                    }
                    if (fstyle.ToLower().IndexOf("regular") >= 0)
                    {
                        fontstyle = FontStyle.Regular;
                    }
                    if (fstyle.ToLower().IndexOf("italic") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Italic;
                    }
                    if (fstyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Strikeout;
                    }
                    if (fstyle.ToLower().IndexOf("underline") >= 0)
                    {
                        fontstyle = fontstyle | FontStyle.Underline;
                    }

                    // Each button gets its own Font, which is disposed when the pages are rebuilt.
                    Font FL = new Font(fname, fsize, fontstyle);

                    b.Font = FL;

                    // The colour setting is read as a single packed ARGB integer.
                    b.ForeColor = Color.FromArgb(fcolor);

                    b.Size = new System.Drawing.Size(foodw, foodh);

                    b.Location = new System.Drawing.Point(temp1, temp2);
                    b.Text = L1[j].ProductMinName;

                    // The sale price for this menu and button is shown as the button's tooltip,
                    // formatted through FixedMyNumber.
                    decimal mymoney = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(L[i].Rest_ProductMenuId, L1[j].ButtonNo);
                    this.toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(mymoney.ToString()));

                    
                    p.Controls.Add(b);

                    // Buttons are placed left to right with a 3-pixel gap.
                    temp1 = temp1 + b.Size.Width + 3;

                    // div starts at -1 so that, without a column count, it never equals 0 and no
                    // row break happens.
                    int div = -1;
                    // The remainder of (j+1) divided by the column count decides when a row of
                    // buttons is full; with 4 columns, buttons 4, 8, 12 start a new row. A column
                    // count of zero (unset) means no line breaks.
                    if (foodfewcol > 0)
                        Math.DivRem((j+1), foodfewcol, out div);

                    if (div == 0)
                    {
                        // At the end of a row the x position goes back to 0
                        // and y moves down by one button height plus 3.
                        temp1 = 0;
                        temp2 = temp2 + b.Size.Height + 3;
                    }


                }

            }


        }




        private void B_Click(object sender, EventArgs e)
        {
            // The button's Name is expected to hold the ButtonNo number set when the menu was
            // built.
            int ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);


            int Rest_ProductMenuId = 0;
            if (this.xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                // With no selected page the menu id stays 0.
                Rest_ProductMenuId = Convert.ToInt32(this.xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            Rest_ProductMenuItemDATA R = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, ButtonNo);
            // The menu item links to a warehouse product record through Product_AnbarID, and that
            // record supplies UOMId and ProductCode.
            Product_AnbarDATA S = m_Product_AnbarDA.GetByIdByDapper(R.Product_AnbarID);

            if (S == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            // The product is added with quantity 1 in its own unit and code; focus then moves
            // through SelectActiveRowAndColumn.
            this.insertProductIntoGridview(S, S.TheProduct.UOMId, 1, S.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);
            SelectActiveRowAndColumn();


        }

        /// <summary>
        /// Keys are ignored for invalid and auto-filter rows, so only real or new rows raise the
        /// prompt below.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit))
            {
                return;
            }
            int row_handle = gridView1.FocusedRowHandle;
            if (row_handle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || row_handle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // The flag is set for every key on a valid row, before and regardless of the
            // DontShowSearchProduct check.
            _KeyPressInInvoice = true;
            if (DontShowSearchProduct)
            {
                object obj4 = this.gridView1.GetFocusedRowCellValue("ProductId");
                // An empty or null ProductId means the row has no product yet, and the key passes
                // through without a prompt.
                if (obj4 != null && Convert.ToString(obj4) != "")
                {

                    // When Yes is chosen, focus moves to the new-item row so the code is typed on
                    // an empty line.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید " + "\n\n" + "آیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        gridView1.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
                    }

                    return;
                }

            }
            
        }

        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete is swallowed inside the code editor.
                case Keys.Delete:
                    e.Handled = true;
                    break;

            }
            // F5 calls ChangeSpecification before the editor type is checked, so it runs even when
            // the sender is not a TextEdit.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            TextEdit editor = sender as TextEdit;
            if (editor == null)
            {
                return;
            }
          
            if (e.KeyCode == Keys.Return)
            {
                // Enter on an empty code does nothing.
                if (Convert.ToString(editor.EditValue) == "")
                {
                    return;
                }
                ProductOrderItemGrid_DapperDATA obj3 = this.gridView1.GetRow(this.gridView1.FocusedRowHandle) as ProductOrderItemGrid_DapperDATA;
                // A row that already holds a product is left alone, so Enter cannot replace its
                // product.
                if ((obj3 != null) && (obj3.ProductId > 0))
                {
                    return;
                }
                if (DontShowSearchProduct)
                {
                    e.Handled = true;

                    // The typed code passes through SafeFarsiStr before either lookup.
                    string fanicode = SafeFarsiStr(Convert.ToString(editor.EditValue));
                    Product_AnbarDATA findedItem = new Product_AnbarDATA();

                    // The product's own code is looked up first. Only when that finds nothing is
                    // the separate code table tried, where a ProductId of 0 counts as not found.
                    ProductData t = m_ProductDA.GetSimpleByFanniCode(fanicode);
                    if (t == null)
                    {
                        ProductCodeDATA q = m_ProductCodeDA.GetByCode(fanicode);
                        if (q == null || q.ProductId == 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Both paths resolve to the warehouse record by AnbarId and ProductId,
                        // which is the form insertProductIntoGridview takes.
                        findedItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(q.AnbarId, q.ProductId);
                    }
                    else
                    {
                        findedItem = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(t.AnbarId, t.ProductId);
                    }


                    // When the warehouse lookup returns null, nothing is added and no message is
                    // shown.
                    if (findedItem != null)
                    {
                        // Adds quantity 1 with the product's unit and code, like B_Click, except
                        // that the fifth argument is false here and true there.
                        this.insertProductIntoGridview(findedItem, findedItem.TheProduct.UOMId, 1, findedItem.TheProduct.ProductCode, false, false, 0, false, 0, false, 0);
                        SelectActiveRowAndColumn();
                    }

                }
                
            }
        }
    }
}
