/*
 * Builds the product menu buttons for the selected category tab and turns button clicks into
 * invoice rows. When a category page is chosen, the menus for this computer's host name and that
 * category are read. Per-computer picture sizes are loaded, and the old menu pages are torn down.
 * One page is then built per menu, with a grid of buttons for its active items. Each page's Name
 * holds its menu id and each button's Name holds its ButtonNo. B_Click reads both back to find the
 * product, so the two must stay in step. GetproductOtherPrice lists a product's prices with the
 * normal price first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
    {
        void xtraTabControl_Category_SelectedPageChanged(object sender,
            DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A null page can arrive while tabs are being cleared or rebuilt, so nothing is loaded
            // for it.
            if (e.Page == null)
            {
                return;
            }

            // The host name is lowercased and its single quotes are doubled so it fits inside the
            // SQL string literal. The page Name is placed in the filter as the numeric category
            // id.
            List<Rest_ProductMenuDTO> rest_ProductMenuDTO_list = m_Rest_ProductMenuDA
            .FindProductMenuByCategoryDTO(
            " Where (dbo.Rest_ProductMenu.IsActive=1) AND " +
            " ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND " +
            "(dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ") " +
            " Order By dbo.Rest_ProductMenu.TabOrder ");

            // A stored size of 0 means the setting is missing, so 30 is used and written back for
            // this host.
            int sarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (sarbargPictureWidth == 0)
            {
                sarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", sarbargPictureWidth);
            }

            int sarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (sarbargPictureHeight == 0)
            {
                sarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", sarbargPictureHeight);
            }

            // The image list is emptied before it is resized and refilled; each image is keyed by
            // its menu id so pages can find it later.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(sarbargPictureWidth, sarbargPictureHeight);

            for (int i = 0; i < rest_ProductMenuDTO_list.Count; i++)
            {
                // Menus with no picture get no image and keep only their text caption.
                if (rest_ProductMenuDTO_list[i].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(rest_ProductMenuDTO_list[i].Picture);
                    imageList_Menu.Images.Add(rest_ProductMenuDTO_list[i].Rest_ProductMenuId.ToString(),
                        Image.FromStream(ms));
                }
            }

            // The old pages, their buttons and each button's own font are released.
            var oldSarbargPages = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            // The pages are copied out first because Clear removes them from the collection but
            // does not dispose them.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages) oldSarbargPages.Add(oldPage);
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldSarbargPages)
            {
                // The controls are iterated over a copy because disposing a control removes it
                // from its parent's Controls during the loop.
                foreach (System.Windows.Forms.Control oldControl in new System.Collections.ArrayList(oldPage.Controls))
                {
                    // The font is taken before Dispose, since it cannot be reached safely
                    // afterwards.
                    System.Drawing.Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    // Only SimpleButton fonts are freed, because each button gets its own Font
                    // instance when it is created.
                    if (oldControl is DevExpress.XtraEditors.SimpleButton) oldFont.Dispose();
                }
                oldPage.Dispose();
            }

            bool sarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName
                (Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");

            for (int j = 0; j < rest_ProductMenuDTO_list.Count; j++)
            {
                XtraTabPage xtraTabPage = new XtraTabPage();
                xtraTabPage.Text = rest_ProductMenuDTO_list[j].TabName;
                // The menu id is stored in the page Name; B_Click converts it back with
                // Convert.ToInt32.
                xtraTabPage.Name = rest_ProductMenuDTO_list[j].Rest_ProductMenuId.ToString();
                xtraTabPage.AutoScroll = true;
                xtraTabPage.BackColor = Color.FromArgb(rest_ProductMenuDTO_list[j].BackColorR,
                rest_ProductMenuDTO_list[j].BackColorG, rest_ProductMenuDTO_list[j].BackColorB);

                // The image list indexer returns null when no image has this menu id as its key.
                if (imageList_Menu.Images[rest_ProductMenuDTO_list[j].Rest_ProductMenuId.ToString()] != null)
                {
                    xtraTabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(
                        rest_ProductMenuDTO_list[j].Rest_ProductMenuId.ToString());

                    // The caption is cleared only when an image was found, so menus without a
                    // picture still show their name.
                    if (sarbargWithoutCaption == true)
                    {
                        xtraTabPage.Text = "";
                    }
                }

                xtraTabControl_Sarbarg.TabPages.Add(xtraTabPage);

                // Only active items are loaded, ordered by ButtonNo, which sets their order in the
                // grid.
                List<Rest_ProductMenuItemDTO> productMenuItemDTO_list =
                m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" +
                rest_ProductMenuDTO_list[j].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                // These menu settings are global rather than per host, and every button on every
                // page shares them.
                int fontSizeInRestMenu = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string fontNameInRestMenu = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int fontColorInRestMenu = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string fontStyleInRestMenu = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int buttonWitdhInRestMenu = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int heightButtonInRestMenu = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int fewColInRestMenu = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                int leftX = 0;
                int topY = 0;

                for (int k = 0; k < productMenuItemDTO_list.Count; k++)
                {
                    // Each button's Name stores its ButtonNo, which B_Click uses together with the
                    // selected page's menu id.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = productMenuItemDTO_list[k].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);

                    // The style text is matched by substring. Containing "regular" clears Bold,
                    // while italic, strikeout and underline are added on top; for example, "Bold
                    // Italic" gives Bold|Italic.
                    FontStyle myFontStyle = FontStyle.Regular;
                    if (fontStyleInRestMenu.ToLower().
                        IndexOf("bold") >= 0)
                    {
                        myFontStyle = FontStyle.Bold;
                    }
                    if (fontStyleInRestMenu.ToLower().
                        IndexOf("regular") >= 0)
                    {
                        myFontStyle = FontStyle.Regular;
                    }
                    if (fontStyleInRestMenu.ToLower().
                        IndexOf("italic") >= 0)
                    {
                        myFontStyle |= FontStyle.Italic;
                    }
                    if (fontStyleInRestMenu.ToLower().
                        IndexOf("strikeout") >= 0)
                    {
                        myFontStyle |= FontStyle.Strikeout;
                    }
                    if (fontStyleInRestMenu.ToLower().
                        IndexOf("underline") >= 0)
                    {
                        myFontStyle |= FontStyle.Underline;
                    }

                    // A new Font is made for every button; the teardown step above disposes it.
                    Font fnt = new Font(fontNameInRestMenu, fontSizeInRestMenu, myFontStyle);
                    b.Font = fnt;
                    // The stored integer is read as a packed 32-bit ARGB colour.
                    b.ForeColor = Color.FromArgb(fontColorInRestMenu);
                    b.Size = new Size(buttonWitdhInRestMenu, heightButtonInRestMenu);
                    b.Location = new Point(leftX, topY);
                    b.Text = productMenuItemDTO_list[k].ProductMinName;

                    b.Appearance.TextOptions.WordWrap = WordWrap.Wrap;


                    // The sale price is fetched per button so the tooltip can show the item name
                    // and price, formatted by FixedMyNumber.
                    decimal salesPriceFromProductMenuItemByDapper =
                    m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(rest_ProductMenuDTO_list[j].Rest_ProductMenuId,
                    productMenuItemDTO_list[k].ButtonNo);

                    toolTipController_MenuButtons.SetToolTip(b, "نام کالا : " + productMenuItemDTO_list[k].ProductMinName +
                    Environment.NewLine + "قیمت فروش : " +
                    m_CommonDA.FixedMyNumber(salesPriceFromProductMenuItemByDapper.ToString()));

                    ((Control)xtraTabControl_Sarbarg.TabPages[j]).Controls.Add(b);

                    // Each button advances x by its width plus a 3 px gap; with width 100, buttons
                    // sit at x = 0, 103, 206 and so on.
                    leftX = leftX + b.Size.Width + 3;

                    int d = -1;
                    // Buttons fill a row left to right; after every fewColInRestMenu buttons, x
                    // resets and y drops one button height plus a 3 px gap. With 4 columns,
                    // buttons k=0..3 sit on row 0 and k=4 starts row 1. A setting of 0 (unset)
                    // means no line breaks.
                    if (fewColInRestMenu > 0)
                        Math.DivRem((k + 1), fewColInRestMenu, out d);
                    if (d == 0)
                    {
                        leftX = 0;
                        topY = topY + b.Size.Height + 3;
                    }
                }
            }
        }

        void B_Click(object sender, EventArgs e)
        {
            // The button Name is the ButtonNo set when the button was built.
            int mybtnName = Convert.ToInt32(((SimpleButton)sender).Name);
            // With no selected page the menu id stays 0.
            int Rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
                Rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            var tmp = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, mybtnName);
            var tmpProductAnbarData = m_Product_AnbarDA.GetByIdByDapper(tmp.Product_AnbarID);
            // If no warehouse product matches, a "product not found" message is shown and nothing
            // is inserted.
            if (tmpProductAnbarData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            // The grid is focused before the row is added.
            gridControl1.Select();
            // On the POS scale path, a positive reading is passed as the weighed quantity. If the
            // reading is zero or fails to parse, the product is added unweighted.
            if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr == true)
            {
                decimal tedad;
                tedad = 0;
                decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out tedad);
                if (tedad > 0)
                    insertProductIntoGridview(tmpProductAnbarData, tmpProductAnbarData.TheProduct.UOMId, 1,
                        tmpProductAnbarData.TheProduct.ProductCode, true, true, tedad, false, 0, false, 0, 0L);
                else
                    insertProductIntoGridview(tmpProductAnbarData, tmpProductAnbarData.TheProduct.UOMId, 1,
                        tmpProductAnbarData.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0L);
            }
            else if (SplashForm._Kit.IndexOf("ComScale") > 0 && UseComScale == true)
            {
                decimal tedad;
                tedad = 0;
                decimal.TryParse(digitalGauge_ComScaleValue.Text, out tedad);
                // A scale product (Tarazoee) is added only with a positive COM-scale weight;
                // otherwise the user is told the weight must be above zero and no row is added.
                if (tmpProductAnbarData.TheProduct.Tarazoee == true)
                {
                    if (tedad > 0)
                        insertProductIntoGridview(tmpProductAnbarData, tmpProductAnbarData.TheProduct.UOMId, 1,
                            tmpProductAnbarData.TheProduct.ProductCode, true, true, tedad, false, 0, false, 0, 0L);
                    else
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                            "وزن کالای ترازویی باید بیشتر از صفر باشد");
                }
                else
                {
                    insertProductIntoGridview(tmpProductAnbarData, tmpProductAnbarData.TheProduct.UOMId, 1,
                        tmpProductAnbarData.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0L);
                }
            }
            else
            {
                // Without an active scale kit, the product is added with quantity 1 and no weight.
                insertProductIntoGridview(tmpProductAnbarData, tmpProductAnbarData.TheProduct.UOMId, 1,
                    tmpProductAnbarData.TheProduct.ProductCode, true, false, 0, false, 0, false, 0, 0L);
            }

            // This runs even when a scale product was refused, so the grid's active row and column
            // are always reset after a click.
            SelectActiveRowAndColumn();
        }

        private List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData, decimal _FewInUOM)
        {
            // The first entry uses id 0 and stands for the regular price, ahead of the product's
            // sell-type prices.
            InvoicePriceColumnDTO headerPriceColumn = new InvoicePriceColumnDTO();
            headerPriceColumn.Pro_SellTypeId = 0;
            headerPriceColumn.SellTypeName = "قیمت معمولی";
            // The unit sale price is scaled by the units per UOM; for example, 2,000 × 12 gives
            // 24,000.
            var productSalePriceAll = _productAnbarData.TheProduct.SalePrice * _FewInUOM;
            // Formatting with N0 and parsing back rounds to a whole number, so 12,500.6 becomes
            // 12,501.
            headerPriceColumn.Price = Convert.ToDecimal(String.Format("{0:N0}", productSalePriceAll));

            List<InvoicePriceColumnDTO> productPriceColumn = m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);
            // Inserting at index 0 keeps the regular price first in the returned list.
            productPriceColumn.Insert(0, headerPriceColumn);
            return productPriceColumn;
        }

    }


}
