/*
 * Builds menu tabs of product buttons for the invoice form and turns button clicks and typed
 * serials into invoice grid rows. Choosing a category tab reloads that category's menus for this
 * PC, keyed by the trimmed, lowercased host name. Each menu gets a tab with an optional picture
 * and a grid of item buttons. Tab and button Name properties hold the menu id and button number,
 * which B_Click reads back, so the builder and the handler must set and parse them the same way.
 * The grid's serial editor accepts a serial only on a row without a product.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    partial class InvoiceXForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the whole xtraTabControl_Sarbarg for the newly selected category. It runs in
        /// this order: images, then disposal of old pages, then new pages with their buttons.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A null page means no category is selected, so the menu tabs are left as they are.
            if (e.Page == null)
                return;

            // The category page's Name holds its category id and is placed into the filter as is.
            // Only active menus bound to this PC's host name are returned, ordered by TabOrder.
            var Rest_ProductMenuDTOs = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // A stored value of 0 counts as unset. The size falls back to 30 and is written back,
            // so later calls for this PC read 30 directly.
            var SarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (SarbargPictureWidth == 0)
            {
                SarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", SarbargPictureWidth);
            }

            var SarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (SarbargPictureHeight == 0)
            {
                SarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", SarbargPictureHeight);
            }

            // The list is cleared before ImageSize is set, and every picture is stored at the
            // per-PC size.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new System.Drawing.Size(SarbargPictureWidth, SarbargPictureHeight);

            for (int i = 0; i < Rest_ProductMenuDTOs.Count; i++)
            {
                // Menus with no Picture get no image entry, so their tabs keep their caption and
                // show no icon.
                if (Rest_ProductMenuDTOs[i].Picture != null)
                {
                    System.IO.MemoryStream mstream = new System.IO.MemoryStream(Rest_ProductMenuDTOs[i].Picture);
                    // Each image is keyed by the menu id string, which is the same key used for
                    // the tab lookup below.
                    imageList_Menu.Images.Add(Rest_ProductMenuDTOs[i].Rest_ProductMenuId.ToString(), System.Drawing.Image.FromStream(mstream));
                }
            }

            // The old pages, their buttons and each button's own font are released.
            var oldSarbargPages = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            // The pages are copied out first so the collection can be cleared before they are
            // disposed.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in this.xtraTabControl_Sarbarg.TabPages) oldSarbargPages.Add(oldPage);
            this.xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldSarbargPages)
            {
                // Controls are copied into an ArrayList because disposing a control removes it
                // from oldPage.Controls while the loop runs.
                foreach (System.Windows.Forms.Control oldControl in new System.Collections.ArrayList(oldPage.Controls))
                {
                    System.Drawing.Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    // Only SimpleButtons get their font disposed, because each of them received
                    // its own new Font below.
                    if (oldControl is DevExpress.XtraEditors.SimpleButton) oldFont.Dispose();
                }
                oldPage.Dispose();
            }

            // Hiding the caption applies only to tabs that have a picture, so a tab never ends up
            // with neither text nor icon.
            var SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < Rest_ProductMenuDTOs.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage tabPage = new DevExpress.XtraTab.XtraTabPage();
                tabPage.Text = Rest_ProductMenuDTOs[i].TabName;
                tabPage.Name = Rest_ProductMenuDTOs[i].Rest_ProductMenuId.ToString();
                tabPage.AutoScroll = true;
                tabPage.BackColor = System.Drawing.Color.FromArgb((int)Rest_ProductMenuDTOs[i].BackColorR, (int)Rest_ProductMenuDTOs[i].BackColorG, (int)Rest_ProductMenuDTOs[i].BackColorB);
                // The indexer returns null when no image carries this menu id.
                if (imageList_Menu.Images[Rest_ProductMenuDTOs[i].Rest_ProductMenuId.ToString()] != null)
                {
                    tabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(Rest_ProductMenuDTOs[i].Rest_ProductMenuId.ToString());
                    if (SarbargWithoutCaption == true)
                        tabPage.Text = "";
                }


                this.xtraTabControl_Sarbarg.TabPages.Add(tabPage);

                // Only active items are loaded, ordered by ButtonNo, and that order sets the
                // buttons' left-to-right, top-to-bottom order.
                var Rest_ProductMenuItemDTOs = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + Rest_ProductMenuDTOs[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo " );

                // These style and layout values come from the software-wide settings, not the
                // per-PC store, so every PC sees the same button look.
                var FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                var FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                var FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                var FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                var ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                var HeightButton = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                var FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                var X = 0;
                var Y = 0;

                for (int j = 0; j < Rest_ProductMenuItemDTOs.Count; j++)
                {
                    b = new SimpleButton();
                    b.Cursor = System.Windows.Forms.Cursors.Hand;
                    // The button number is kept in Name so that B_Click can parse it back with
                    // Convert.ToInt32.
                    b.Name = Rest_ProductMenuItemDTOs[j].ButtonNo.ToString();
                    b.Click += B_Click;
                    System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
                    // The checks run in order. "regular" resets an earlier "bold", while italic,
                    // strikeout and underline are OR'ed on, so "Bold Italic" gives Bold|Italic but
                    // "Bold Regular" gives Regular.
                    if (FontStyle.ToLower().IndexOf("bold") >= 0)
                        fontStyle = System.Drawing.FontStyle.Bold;
                    if (FontStyle.ToLower().IndexOf("regular") >= 0)
                        fontStyle = System.Drawing.FontStyle.Regular;
                    if (FontStyle.ToLower().IndexOf("italic") >= 0)
                        fontStyle |= System.Drawing.FontStyle.Italic;
                    if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
                        fontStyle |= System.Drawing.FontStyle.Strikeout;
                    if (FontStyle.ToLower().IndexOf("underline") >= 0)
                        fontStyle |= System.Drawing.FontStyle.Underline;
                    System.Drawing.Font currentFont = new System.Drawing.Font(FontName, FontSize, fontStyle);
                    b.Font = currentFont;
                    // FontColor is read as a packed ARGB integer.
                    b.ForeColor = System.Drawing.Color.FromArgb(FontColor);
                    b.Size = new System.Drawing.Size(ButtonWitdh, HeightButton);
                    b.Location = new System.Drawing.Point(X, Y);
                    b.Text = Rest_ProductMenuItemDTOs[j].ProductMinName;
                    // The sale price is fetched per button by menu id and button number and is
                    // shown only in the tooltip.
                    var SalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(Rest_ProductMenuDTOs[i].Rest_ProductMenuId, Rest_ProductMenuItemDTOs[j].ButtonNo);
                    this.toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(SalePrice.ToString()));
                    tabPage.Controls.Add(b);
                    // Buttons advance with a 3 pixel gap. With ButtonWitdh 100, X runs 0, 103,
                    // 206.
                    X = X + b.Size.Width + 3;
                    int remainder = -1;
                    // Wraps the column count: after every FewCol buttons, e.g. FewCol = 4 after
                    // the 4th, 8th and so on, X resets and Y moves down one button height plus a 3
                    // pixel gap. A FewCol of 0 (unset) means no line breaks.
                    if (FewCol > 0)
                        Math.DivRem(j + 1, FewCol, out remainder);
                    if (remainder == 0)
                    {
                        // X returns to zero, so each row after the first lines up with the first.
                        X = 0;
                        Y = Y + b.Size.Height + 3;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the clicked item through the selected tab's menu id and the button's number, then
        /// inserts its stock product into the grid.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
           var ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);

            var TheTabName = 0;

            // With no selected tab the menu id stays 0.
            if (this.xtraTabControl_Sarbarg.SelectedTabPage != null)
                TheTabName = Convert.ToInt32(this.xtraTabControl_Sarbarg.SelectedTabPage.Name);

            var Rest_ProductMenuItemDTO = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(TheTabName, ButtonNo);

            var Product_AnbarDTO = m_Product_AnbarDA.GetByIdByDapper(Rest_ProductMenuItemDTO.Product_AnbarID);
            // A missing stock product stops the click with a message, and the grid stays
            // unchanged.
            if (Product_AnbarDTO == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            // The product's own UOM and ProductCode are passed, and no serial object is given.
            insertProductIntoGridview(Product_AnbarDTO, Product_AnbarDTO.TheProduct.UOMId, 1, Product_AnbarDTO.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, null);
            SelectActiveRowAndColumn();

        }

        /// <summary>
        /// Keeps serial input off rows that already hold an invoice item.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (!(sender is TextEdit))
                return;

            int CellLocation = gridView1.FocusedRowHandle;

            // These are DevExpress's invalid-row and auto-filter-row handles, which have no data
            // row to check.
            if (CellLocation == int.MinValue || CellLocation == -2147483646)
                return;

            InvoiceXItemGrid_DapperDATA InvoiceGridDTO = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).GetRow(CellLocation) as InvoiceXItemGrid_DapperDATA;
            // The flag is set for every key that reaches this point, whether or not the row holds
            // an item.
            _KeyPressInInvoice = true;
            if (InvoiceGridDTO != null)
            {
                // Yes moves focus to the new-item row; No, the default button, keeps the row and
                // drops the key. Either way the serial is never entered on a row that already holds
                // a product.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و سریال کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // This value is the DevExpress new-item-row handle.
                    gridView1.FocusedRowHandle = -2147483647;
                }
                else
                    e.Handled = true;
                return;
            }

        }
        /// <summary>
        /// Delete is swallowed. Enter looks up the typed serial and, if it passes, adds its product
        /// to the grid.
        /// </summary>
        private void RepositoryItemTextEdit_SearchByProductSerial_KeyDown(object sender, KeyEventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            if (textEdit == null)
                return;

            switch (e.KeyCode)
            {
                case Keys.Delete:
                    e.Handled = true;
                    break;
                case Keys.Enter:
                    // An empty editor leaves Enter unhandled, so it behaves as usual in the grid.
                    if (Convert.ToString(textEdit.EditValue) == "")
                        return;

                    InvoiceXItemGrid_DapperDATA InvoiceGridDTO = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).GetRow(((DevExpress.XtraGrid.Views.Base.ColumnView)gridView1).FocusedRowHandle) as InvoiceXItemGrid_DapperDATA;
                    if (InvoiceGridDTO != null)
                    {
                        // On a row that already has a product, Enter is passed through and no
                        // lookup runs.
                        if (InvoiceGridDTO.ProductId > 0)
                            return;
                    }
                    //اینتر کلید
                    e.Handled = true;
                    string ProductSerial = SafeFarsiStr(Convert.ToString(textEdit.EditValue));
                    Product_AnbarDATA Product_AnbarDTO = new Product_AnbarDATA();
                    Product_SerialDATA Product_SerialDTO = m_Product_SerialDA.GetByProductSerialByDapper(ProductSerial);

                    if(Product_SerialDTO==null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nسریال وارد شده یافت نشد");
                        return;
                    }

                    // The serial's quotes are doubled for the SQL literal. The serial must be
                    // unblocked and must appear on a type-K invoice of the customer chosen in
                    // lookUpEdit_Customer, and the anbar and product must match the serial record.
                    var strSearch = " Where (dbo.Product_Serial.ProductSerial='" + (ProductSerial ?? "").Replace("'", "''") + "') AND (dbo.Product_Serial.AnbarId=" + Product_SerialDTO.AnbarId + ")  AND (dbo.Product_Serial.ProductId=" + Product_SerialDTO.ProductId + ")  AND ( ISNULL(dbo.Product_Serial.IsBlock, 0) = 0 )  AND ( ISNULL(dbo.Invoice.CustomerId, 0) = " + Convert.ToInt32(lookUpEdit_Customer.EditValue) + " )  AND (ISNULL(dbo.Invoice.InvoiceType, '') = 'K') ";
                    var Serials = m_Product_SerialDA.FindSerialDTOByDapper(strSearch);
                    // No matching row means the serial is rejected for this customer, and nothing
                    // is inserted.
                    if (Serials.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی :\n\nثبت این سریال جهت فاکتور برگشت از خرید معتبر نمی باشد");
                        return;
                    }


                    Product_AnbarDTO = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(Product_SerialDTO.AnbarId, Product_SerialDTO.ProductId);
                    // The serial text is passed where B_Click passes the product code, and the
                    // serial record goes in as the last argument.
                    insertProductIntoGridview(Product_AnbarDTO, Product_AnbarDTO.TheProduct.UOMId, 1, ProductSerial, false, false, 0, false, 0, false, 0, Product_SerialDTO);
                    SelectActiveRowAndColumn();
                    break;
            }
        }
    }
}
