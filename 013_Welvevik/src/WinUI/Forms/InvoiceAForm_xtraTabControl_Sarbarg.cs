/*
 * When a category tab is selected, the code loads that category's active product menus for this
 * machine's host name and rebuilds the second tab control with one page per menu. Each page is
 * filled with a grid of buttons for the menu's active items. Picture size and caption settings are
 * read per machine from m_MyPcDefaultDA, while button font, colour, size and column count come
 * from m_SoftwareSettingDA. Each page's Name holds its menu id and each button's Name holds its
 * ButtonNo. B_Click reads both back to find the stock product and add it to the invoice grid, so
 * these names must stay numeric strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Drawing;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceAForm : MySimpleBasedSizableForm
    {

        private void xtraTabControl_Category_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == null)
                return;
            List<Rest_ProductMenuDTO> m_allGroups;



            // The selected page's Name is placed into the filter as the category id, so category
            // pages must be named with their numeric id; menus are also matched on the trimmed,
            // lower-cased host name and ordered by TabOrder.
            m_allGroups = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO
                        (
                        @" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='"
                        + System.Net.Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId="
                        + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder "
                        );

            int sarbargPictureWidth = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            // Zero is treated as unset: 30 is used and written back so that later loads read the
            // stored value.
            if (sarbargPictureWidth == 0)
            {
                sarbargPictureWidth = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", sarbargPictureWidth);
            }
            // Height follows the same unset-means-30 rule as width.
            int sarbargPictureHeight = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (sarbargPictureHeight == 0)
            {
                sarbargPictureHeight = 30;
                m_MyPcDefaultDA.UpdateId(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", sarbargPictureHeight);
            }

            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(sarbargPictureWidth, sarbargPictureHeight);
            // Only menus that have a picture get an image, keyed by the menu id as a string; that
            // key is looked up again when the pages are built.
            for (int i = 0; i < m_allGroups.Count; i++)
            {
                if (m_allGroups[i].Picture != null)
                {
                    // The stream is left open, since Image.FromStream needs it for as long as the
                    // image is used.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(m_allGroups[i].Picture);
                    imageList_Menu.Images.Add(m_allGroups[i].Rest_ProductMenuId.ToString(), Image.FromStream(ms));

                }
            }

            // Pages are copied out before Clear so they can still be disposed after they are
            // removed from the control.
            List<XtraTabPage> oldPages = new List<XtraTabPage>();
            foreach (XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages)
                oldPages.Add(oldPage);
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage oldPage in oldPages)
            {
                // Fonts are collected before the page is disposed because each button got its own
                // Font below, and these are disposed by hand after the page.
                List<Font> oldFonts = new List<Font>();
                foreach (Control oldButton in oldPage.Controls)
                    oldFonts.Add(oldButton.Font);
                oldPage.Dispose();
                foreach (Font oldFont in oldFonts)
                    oldFont.Dispose();
            }
            //بدون هیچ کپشن برای تب پیج هائی 
            //که عکس دارند
            bool sarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            // Old pages were all cleared, so page index i here matches TabPages[i] when buttons
            // are added further down.
            for (int i = 0; i < m_allGroups.Count; i++)
            {
                XtraTabPage xtraTabPage2 = new XtraTabPage();
                xtraTabPage2.Text = m_allGroups[i].TabName;
                xtraTabPage2.Name = m_allGroups[i].Rest_ProductMenuId.ToString();
                xtraTabPage2.AutoScroll = true;
                xtraTabPage2.BackColor = Color.FromArgb(m_allGroups[i].BackColorR, m_allGroups[i].BackColorG, m_allGroups[i].BackColorB);

                // A caption is blanked only when the menu also has an image, so no page is left
                // with neither text nor picture.
                if (imageList_Menu.Images[m_allGroups[i].Rest_ProductMenuId.ToString()] != null)
                {

                    xtraTabPage2.ImageIndex = imageList_Menu.Images.IndexOfKey(m_allGroups[i].Rest_ProductMenuId.ToString());
                    if (sarbargWithoutCaption)
                    {
                        xtraTabPage2.Text = "";
                    }
                }

                xtraTabControl_Sarbarg.TabPages.Add(xtraTabPage2);


                List<Rest_ProductMenuItemDTO> allItemsDTO;//منوها

                // Items come back ordered by ButtonNo, which sets the order in which buttons fill
                // the rows.
                allItemsDTO = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + m_allGroups[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                // These settings are read again for each menu page and apply to every button on
                // it.
                int fontMenuButtons = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string fontNameMenuButtons = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int fontColorMenuButtons = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string fontStyleMenuButtons = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int buttonWidthMenuButtons = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int heightMenuButtons = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int fewColMenuButtons = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                int left = 0;
                int top = 0;


                for (int j = 0; j < allItemsDTO.Count; j++)
                {
                    // b is a field reused for each button, so after the loops it refers to the
                    // last button created.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = allItemsDTO[j].ButtonNo.ToString();//این مهم است
                    b.Click += B_Click;



                    // "bold" and "regular" set the base style, and regular is checked second; the
                    // other styles are OR'ed on. "Bold, Italic" gives Bold|Italic, but "Bold
                    // Regular Underline" gives just Underline.
                    FontStyle fontStyleNew = new FontStyle();
                    if (fontStyleMenuButtons.ToLower().IndexOf("bold") >= 0)
                    {
                        fontStyleNew = FontStyle.Bold;
                    }
                    if (fontStyleMenuButtons.ToLower().IndexOf("regular") >= 0)
                    {
                        fontStyleNew = FontStyle.Regular;
                    }
                    if (fontStyleMenuButtons.ToLower().IndexOf("italic") >= 0)
                    {
                        fontStyleNew = fontStyleNew | FontStyle.Italic;
                    }
                    if (fontStyleMenuButtons.ToLower().IndexOf("strikeout") >= 0)
                    {
                        fontStyleNew = fontStyleNew | FontStyle.Strikeout;
                    }
                    if (fontStyleMenuButtons.ToLower().IndexOf("underline") >= 0)
                    {
                        fontStyleNew = fontStyleNew | FontStyle.Underline;
                    }



                    // A new Font is made per button and is disposed on the next rebuild.
                    System.Drawing.Font buttonFont = new System.Drawing.Font(fontNameMenuButtons, fontMenuButtons, fontStyleNew);
                    b.Font = buttonFont;
                    // Color.FromArgb(int) takes alpha from the top byte, so a stored 0x00FF0000
                    // gives fully transparent text, while 0xFFFF0000 gives opaque red.
                    b.ForeColor = Color.FromArgb(fontColorMenuButtons);

                    b.Size = new Size(buttonWidthMenuButtons, heightMenuButtons);
                    b.Location = new Point(left, top);

                    b.Text = allItemsDTO[j].ProductMinName;

                    // The tooltip price is looked up per button by menu id and ButtonNo.
                    decimal salePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(m_allGroups[i].Rest_ProductMenuId, allItemsDTO[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(
                            b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(salePrice.ToString())
                            );


                    xtraTabControl_Sarbarg.TabPages[i].Controls.Add(b);






                    // Each button advances left by its width plus a 3-pixel gap; with width 100
                    // the lefts are 0, 103, 206, 309.
                    left = left + b.Size.Width + 3;
                    // Starting at -1 means that when DivRem is skipped, the wrap test below can
                    // never match.
                    int remainInternal = -1;
                    // After every fewColMenuButtons buttons the row wraps. With fewColMenuButtons
                    // = 4, buttons 0 to 3 share the first row and button 4 starts the next one. A
                    // zero (unset) setting means no line breaks.
                    int qoutient = fewColMenuButtons > 0 ? Math.DivRem(
                        (j + 1),
                        fewColMenuButtons,
                        out remainInternal
                        ) : 0;
                    // On a wrap the row restarts at the left edge, one button height plus 3 pixels
                    // lower.
                    if (remainInternal == 0)
                    {
                        left = 0;
                        top = top + b.Size.Height + 3;
                    }
                }
            }
        }

        private void B_Click(object sender, EventArgs e)
        {
            // ButtonNo is read back from the Name set when the button was built, and the menu id
            // from the selected page's Name; tabPageId stays 0 if no page is selected.
            int buttonNo = Convert.ToInt32((sender as SimpleButton).Name);
            int tabPageId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
                tabPageId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            Rest_ProductMenuItemDATA item = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(tabPageId, buttonNo);
            // A missing menu item and a missing stock record both lead to the same message and
            // early return.
            Product_AnbarDATA prodAnbar = item == null ? null : m_Product_AnbarDA.GetByIdByDapper(item.Product_AnbarID);

            if (prodAnbar == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,"کالا یافت نشد");
                return;
            }

            // The product's own UOMId and ProductCode are passed, along with the value 1 and fixed
            // flags.
            insertProductIntoGridview(
                prodAnbar,
                prodAnbar.TheProduct.UOMId,
                1,
                prodAnbar.TheProduct.ProductCode,
                true,
                false,
                0,
                false,
                0,
                false,
                0
                );

            // This runs after the insert, so it acts on the grid that already holds the new row.
            SelectActiveRowAndColumn();
        }

    }
}
