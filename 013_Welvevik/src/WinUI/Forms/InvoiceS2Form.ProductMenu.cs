/*
 * Builds the restaurant-style product menu of the sale invoice form and sets up its toolbars from
 * feature flags, per-machine settings and user rights. loadProductMenu creates one category tab
 * per active category, storing the category id in the tab's Name. Selecting a category rebuilds
 * the menu tabs, each named with its menu id and holding buttons named with their ButtonNo.
 * B_Click reads both names back to find the product and add it to the invoice grid, optionally
 * with a scale weight. PrepareForm hides or presets items, and GetproductOtherPrice builds the
 * list of price choices for a product.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using NewDLL;
using PcPosClassLibrary;
using SadrPosScale;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using TosanProtocol;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceS2Form : MySimpleBasedSizableForm
    {
        #region FormLoad
        /// <summary>
        /// Reads per-machine layout settings and shared font settings, then fills the category tab
        /// strip. Every per-machine setting is looked up under the host name trimmed and
        /// lower-cased, so each machine keeps its own values.
        /// </summary>
        private void loadProductMenu()
        {
            // Completes the dock manager's setup before the panel's visibility is changed below.
            dockManager1.ForceInitialize();

            // When this machine's menu flag is off, the panel is hidden and neither fonts nor
            // categories are loaded, so both tab strips stay as designed.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }
            // Only "AutoHide" gives an auto-hidden panel; "Visible", an empty string or any other
            // value shows the panel.
            string s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            switch (s)
            {
                case "Visible":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
                case "AutoHide":
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
                    break;
                default:
                    dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    break;
            }
            // A stored position of 0 or less keeps the splitter where the designer placed it.
            int i = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceS2Form_productMenu_SplitterPosition");
            if (i>0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = i;
            }
            // Any exception from font or category loading is absorbed by the empty catch below, so
            // the remaining steps are skipped without stopping the form.
            try
            {
                int FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // A blank font name replaces all three category settings with Tahoma, Bold, 12, so
                // a stored size or style counts only when a name is stored too; a non-positive
                // size alone becomes 12.
                if (FontNameCategory.ToString().Trim() == "")
                {
                    FontNameCategory = "Tahoma";
                    FontStyleCategory = "Bold";
                    FontSizeCategory = 12;
                }
                if (FontSizeCategory <= 0)
                    FontSizeCategory = 12;
                // Style words are matched as case-insensitive substrings: "bold" sets Bold, a
                // later "regular" resets to Regular, and italic, strikeout and underline are added
                // on top. "Bold Italic" gives Bold|Italic, while "Bold Regular" gives plain
                // Regular.
                FontStyle FontStyleCategoryinPcControlPanel = FontStyle.Regular;
                if (FontStyleCategory.ToLower().IndexOf("bold") >= 0)
                {
                    FontStyleCategoryinPcControlPanel = FontStyle.Bold;
                }
                if (FontStyleCategory.ToLower().IndexOf("regular") >= 0)
                {
                    FontStyleCategoryinPcControlPanel = FontStyle.Regular;
                }
                if (FontStyleCategory.ToLower().IndexOf("italic") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Italic;
                }
                if (FontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Strikeout;
                }
                if (FontStyleCategory.ToLower().IndexOf("underline") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Underline;
                }
                Font CategoryPageFont = new Font(FontNameCategory, FontSizeCategory, FontStyleCategoryinPcControlPanel);
                xtraTabControl_Category.AppearancePage.Header.Font = CategoryPageFont;
                #region Sarbarg
                // Menu tab headers follow the same defaults and style rules as the category
                // headers, reusing the style variable after resetting it.
                int FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (FontNameSarbarg.ToString().Trim() == "")
                {
                    FontNameSarbarg = "Tahoma";
                    FontStyleSarbarg = "Bold";
                    FontSizeSarbarg = 12;
                }
                if (FontSizeSarbarg <= 0)
                    FontSizeSarbarg = 12;
                FontStyleCategoryinPcControlPanel = FontStyle.Regular;
                if (FontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
                {
                    FontStyleCategoryinPcControlPanel = FontStyle.Bold;
                }
                if (FontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
                {
                    FontStyleCategoryinPcControlPanel = FontStyle.Regular;
                }
                if (FontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Italic;
                }
                if (FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Strikeout;
                }
                if (FontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
                {
                    FontStyleCategoryinPcControlPanel |= FontStyle.Underline;
                }
                CategoryPageFont = new Font(FontNameSarbarg, FontSizeSarbarg, FontStyleCategoryinPcControlPanel);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = CategoryPageFont;
                #endregion
                // Loads this machine's active categories in CategoryOrder; quotes in the host name
                // are doubled because it is placed inside a SQL string literal.
                List<PPC_ProductMenuCategoryDTO> l_PPC_ProductMenuCategoryDTOList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + @"') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
                xtraTabControl_Category.TabPages.Clear();
                ///////////////////////////////////////// loading Category
                for (int i1 = 0; i1 < l_PPC_ProductMenuCategoryDTOList.Count; i1++)
                {
                    XtraTabPage l_XtraTabPage = new XtraTabPage();
                    l_XtraTabPage.Text = l_PPC_ProductMenuCategoryDTOList[i1].CategoryName;
                    // The category id kept in Name is inserted into the menu query of
                    // xtraTabControl_Category_SelectedPageChanged.
                    l_XtraTabPage.Name = l_PPC_ProductMenuCategoryDTOList[i1].PPC_ProductMenuCategoryId.ToString();
                    l_XtraTabPage.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(l_XtraTabPage);
                }
                // Selects the first category so its menus can be shown; with no categories,
                // indexing page 0 fails and the catch ends the method. With a single category the
                // strip is hidden and that category's menus are the only ones shown.
                xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
            }
            catch (Exception)
            {

               
            }

        }
        /// <summary>
        /// Sets up toolbar items and fields from the kit string in SplashForm._Kit, the stored
        /// print copy count, HomePageForm.TAG_CODE and the current user's rights, then shows the
        /// user's last speed invoice and refreshes the Movaghat panel.
        /// </summary>
        private void PrepareForm()
        {
            // IndexOf gives -1 when absent and 0 at the start; with "<= 0" the branch inquiry item
            // is hidden unless "MainServer" or "SubServer" occurs after the first character, while
            // the other kit checks use "< 0" and accept a match at position 0.
            if (SplashForm._Kit.IndexOf("MainServer") <= 0 && SplashForm._Kit.IndexOf("SubServer") <= 0)
            {
                barButtonItem_EstalamFromBranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_EstalamFromBranch.Enabled = false;
            }
            // Without "SefareshCake" the cake order bar is hidden, both its buttons disabled and
            // the bar locked against customization, so users cannot bring it back from the bar
            // menu.
            if (SplashForm._Kit.IndexOf("SefareshCake") < 0)
            {
                bar_SefareshCake.Visible = false;
                barButtonItem_SefareshCake.Enabled = false;
                barButtonItem_TahvilCake.Enabled = false;
                bar_SefareshCake.OptionsBar.AllowQuickCustomization = false;
                bar_SefareshCake.OptionsBar.DisableCustomization = true;
                bar_SefareshCake.OptionsBar.Hidden = true;
            }
            if (SplashForm._Kit.IndexOf("RFID") < 0)
            {
                labelControl_RFID.Visible = false;
                textEdit_RFID.Visible = false;
                textEdit_RFIDMessage.Visible = false;
            }

            // A stored copy count from 0 to 6 checks the matching print item; any other value,
            // including a negative one, checks the zero item.
            int FewPrint = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
            switch (FewPrint)
            {
                case 0:
                    barCheckItem_Print0.Checked = true;
                    break;
                case 1:
                    barCheckItem_Print1.Checked = true;
                    break;
                case 2:
                    barCheckItem_Print2.Checked = true;
                    break;
                case 3:
                    barCheckItem_Print3.Checked = true;
                    break;
                case 4:
                    barCheckItem_Print4.Checked = true;
                    break;
                case 5:
                    barCheckItem_Print5.Checked = true;
                    break;
                case 6:
                    barCheckItem_Print6.Checked = true;
                    break;
                default:
                    barCheckItem_Print0.Checked = true;
                    break;
            }

            // Tag codes 10, 11, 12, 20, 21 and 22 hide both the Excel product import and the
            // barcode list print; 23 and 29 hide only the barcode list print; any other code
            // leaves both visible.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "20":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "11":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "21":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "12":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "22":
                    barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "23":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "29":
                    barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                default:
                    break;
            }

            // The customer balance box and its labels stay visible when the user has either the
            // balance right or supervisor rights.
            if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
            {
                textEdit_CustomerMandeh.Visible = false;
                labelControl_CustomerMandeh.Visible = false;
                labelControl_CustomerMandehTashkhis.Visible = false;
            }
            // An empty EshantionText setting falls back to a fixed default label.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // With no customer chosen, the grid, date and description are disabled, so lines
            // cannot be entered before a customer is set.
            if (lookUpEdit_Customer.EditValue == null)
            {
                gridControl1.Enabled = false;
                dateEdit_InvoiceDate.Enabled = false;
                buttonEdit_InvoiceDescription.Enabled = false;
            }
            int LastSpeedInvoiceNumber = 0;
            decimal LastSpeedInvoiceTotalPrice;
            // Fetches the number and total of this user's last speed invoice of type 'S' for the
            // toolbar.
            m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'S', out LastSpeedInvoiceNumber, out LastSpeedInvoiceTotalPrice);
            barEditItem_LastSpeedInvoiceNumber.EditValue = LastSpeedInvoiceNumber;
            barEditItem_LastSpeedInvoiceTotalPrice.EditValue = LastSpeedInvoiceTotalPrice;

            RefreshPanelMovaghat();

            // When no cash drawer is used, both drawer buttons are hidden and disabled.
            if(UseCashDrawer==false)
            {
                barButtonItem_OpenCashDrawerTop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_OpenCashDrawerTop.Enabled = false;
                barButtonItem_OpenCashDrawer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_OpenCashDrawer.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Rebuilds the menu tabs and their buttons whenever the category changes; old tabs,
        /// buttons and fonts are disposed first, so repeated switching does not pile up controls.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A null page leaves the previous menu tabs untouched.
            if (e.Page==null)
            {
                return;
            }
            // e.Page.Name is the numeric category id set by loadProductMenu and goes into the
            // filter without quotes.
            List<Rest_ProductMenuDTO> l_Rest_ProductMenuDTOList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + @"') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // A stored width or height of 0 is replaced by 30 and written back, so later reads on
            // this machine return 30.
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
            // The image list is cleared before resizing; pictures are decoded from byte arrays and
            // keyed by the menu id as text, and menus with a null picture get no image.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(SarbargPictureWidth, SarbargPictureHeight);
            for (int t = 0; t < l_Rest_ProductMenuDTOList.Count; t++)
            {
                if (l_Rest_ProductMenuDTOList[t].Picture != null)
                {
                    MemoryStream ms = new MemoryStream(l_Rest_ProductMenuDTOList[t].Picture);
                    imageList_Menu.Images.Add(l_Rest_ProductMenuDTOList[t].Rest_ProductMenuId.ToString(), System.Drawing.Image.FromStream(ms));
                }
            }
            // The pages are copied to a list before Clear empties the collection, so the old
            // buttons, the Font each button was given, and the pages can still be disposed.
            List<XtraTabPage> l_OldSarbargPages = xtraTabControl_Sarbarg.TabPages.Cast<XtraTabPage>().ToList();
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage l_OldPage in l_OldSarbargPages)
            {
                foreach (SimpleButton l_OldButton in l_OldPage.Controls.OfType<SimpleButton>().ToList())
                {
                    Font l_OldFont = l_OldButton.Font;
                    l_OldButton.Dispose();
                    l_OldFont.Dispose();
                }
                l_OldPage.Dispose();
            }
            bool SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int r = 0; r < l_Rest_ProductMenuDTOList.Count; r++)
            {
                XtraTabPage l_XtraTabPage = new XtraTabPage();
                l_XtraTabPage.Text = l_Rest_ProductMenuDTOList[r].TabName;
                l_XtraTabPage.Name = l_Rest_ProductMenuDTOList[r].Rest_ProductMenuId.ToString();
                l_XtraTabPage.AutoScroll = true;
                l_XtraTabPage.BackColor = Color.FromArgb(l_Rest_ProductMenuDTOList[r].BackColorR, l_Rest_ProductMenuDTOList[r].BackColorG, l_Rest_ProductMenuDTOList[r].BackColorB);
                // Only tabs that found their picture by key get an image index, and
                // SarbargWithoutCaption blanks only those captions; a tab without a picture keeps
                // its name.
                if (imageList_Menu.Images[l_Rest_ProductMenuDTOList[r].Rest_ProductMenuId.ToString()] != null)
                {
                    l_XtraTabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(l_Rest_ProductMenuDTOList[r].Rest_ProductMenuId.ToString());
                    if (SarbargWithoutCaption == true)
                    {
                        l_XtraTabPage.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(l_XtraTabPage);
                // Loads this menu's active items in ButtonNo order; the menu id is a number, so it
                // is inserted without quotes.
                List<Rest_ProductMenuItemDTO> l_Rest_ProductMenuItemData = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + l_Rest_ProductMenuDTOList[r].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                // Button font, colour, size and column settings are read again for every menu, and
                // unlike the tab fonts they get no defaults, so a blank name or a zero size is
                // used as stored.
                int FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string FontStyleText = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int HeightButton = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                int XLocation = 0;
                int YLocation = 0;
                for (int j = 0; j < l_Rest_ProductMenuItemData.Count; j++)
                {
                    // b is a field reused for every button, so after the loops it refers to the
                    // last button made. The button's Name is its ButtonNo, which B_Click parses
                    // back.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    b.Name = l_Rest_ProductMenuItemData[j].ButtonNo.ToString();
                    // The style words follow the tab font rules, and every button gets its own
                    // Font object, which the next rebuild disposes.
                    b.Click += new EventHandler(B_Click); FontStyle FontStyleinPcControlPanel = FontStyle.Regular;
                    if (FontStyleText.ToLower().IndexOf("bold") >= 0)
                    {
                        FontStyleinPcControlPanel = FontStyle.Bold;
                    }
                    if (FontStyleText.ToLower().IndexOf("regular") >= 0)
                    {
                        FontStyleinPcControlPanel = FontStyle.Regular;
                    }
                    if (FontStyleText.ToLower().IndexOf("italic") >= 0)
                    {
                        FontStyleinPcControlPanel |= FontStyle.Italic;
                    }
                    if (FontStyleText.ToLower().IndexOf("strikeout") >= 0)
                    {
                        FontStyleinPcControlPanel |= FontStyle.Strikeout;
                    }
                    if (FontStyleText.ToLower().IndexOf("underline") >= 0)
                    {
                        FontStyleinPcControlPanel |= FontStyle.Underline;
                    }
                    Font MyFont = new Font(FontName, FontSize, FontStyleinPcControlPanel);
                    b.Font = MyFont;
                    // FontColor is read as ARGB: the top byte is alpha, then red, green and blue,
                    // so 0xFF0000FF gives opaque blue while a value with a zero top byte gives a
                    // transparent colour.
                    b.ForeColor = Color.FromArgb(FontColor);
                    b.Size = new Size(ButtonWitdh, HeightButton);
                    b.Location = new Point(XLocation, YLocation);
                    b.Text = l_Rest_ProductMenuItemData[j].ProductMinName;
                    // Each button costs one price query; the tooltip shows the product name and
                    // this price as formatted by FixedMyNumber.
                    decimal ProductPrice=m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(l_Rest_ProductMenuDTOList[r].Rest_ProductMenuId, l_Rest_ProductMenuItemData[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "نام کالا : "+l_Rest_ProductMenuItemData[j].ProductMinName+Environment.NewLine +"قیمت فروش : "+ m_CommonDA.FixedMyNumber(ProductPrice.ToString()));
                    // Index r matches the page added in this pass, because the collection was
                    // cleared and pages are added in list order.
                    xtraTabControl_Sarbarg.TabPages[r].Controls.Add(b);
                    // Each button moves x on by its width plus a 3-pixel gap.
                    XLocation = XLocation + b.Size.Width + 3;
                    // FewCol is the number of buttons per row; 0 (unset) means no line breaks.
                    // With a width of 100 and FewCol 4, x runs 0, 103, 206, 309. After the
                    // fourth button x returns to 0 and y grows by the height plus 3.
                    int remain = -1;
                    if (FewCol > 0)
                        Math.DivRem(j + 1, FewCol, out remain);
                    if (remain == 0)
                    {
                        XLocation = 0;
                        YLocation = YLocation + b.Size.Height + 3;
                    }
                }
            }
        }
        /// <summary>
        /// Adds the clicked menu product to the invoice grid. The button's Name gives ButtonNo and
        /// the selected menu tab's Name gives the menu id; together they find the menu item, whose
        /// Product_AnbarID leads to the stock product.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            int ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);
            int Rest_ProductMenuId = 0;
            // With no selected menu tab the id stays 0 and the lookup is made with menu 0.
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                Rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            Rest_ProductMenuItemDATA l_Rest_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, ButtonNo);
            Product_AnbarDATA l_Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(l_Rest_ProductMenuItemDATA.Product_AnbarID);
            // A missing stock product shows a not-found message and adds nothing.
            if (l_Product_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            // Moves focus to the invoice grid before the row is added.
            gridControl1.Select();
            // The scale path needs "PosScaleTozinSadr" after the first character of the kit string
            // and UsePosScaleTozinSadr set; gauge text that fails to parse leaves the weight at 0.
            if (SplashForm._Kit.IndexOf("PosScaleTozinSadr") > 0 && UsePosScaleTozinSadr == true)
            {
                decimal WeightFromTozinSadr = 0;
                decimal.TryParse(digitalGauge_TozinSadrScaleValue.Text, out WeightFromTozinSadr);
                // Only a positive weight is passed, with two extra true flags; a gauge showing
                // 1.25 sends 1.25, while zero or unreadable text falls back to the quantity-1 call
                // used without a scale.
                if (WeightFromTozinSadr > 0)
                {
                    insertProductIntoGridview(l_Product_AnbarDATA, l_Product_AnbarDATA.TheProduct.UOMId, 1, l_Product_AnbarDATA.TheProduct.ProductCode, true, true, WeightFromTozinSadr);
                }
                else
                {
                    insertProductIntoGridview(l_Product_AnbarDATA, l_Product_AnbarDATA.TheProduct.UOMId, 1, l_Product_AnbarDATA.TheProduct.ProductCode, true);
                }
            }
            else
            {
                insertProductIntoGridview(l_Product_AnbarDATA, l_Product_AnbarDATA.TheProduct.UOMId, 1, l_Product_AnbarDATA.TheProduct.ProductCode, true);
            }
            // Runs after every successful insert, whichever path added the row.
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Returns the price choices for a product: first the ordinary price with sell type 0,
        /// computed as SalePrice times _FewInUOM, then the product's sell-type prices in the order
        /// m_Pro_SellTypeDA returns them.
        /// </summary>
        private List<InvoicePriceColumnDTO> GetproductOtherPrice(Product_AnbarDATA _productAnbarData,decimal _FewInUOM)
        {
            InvoicePriceColumnDTO firstOne = new InvoicePriceColumnDTO();
            firstOne.Pro_SellTypeId = 0;
            firstOne.SellTypeName = "قیمت معمولی";
            decimal Fprice= _productAnbarData.TheProduct.SalePrice * _FewInUOM;
            // Formatting with N0 and parsing back rounds to whole units: 2,500.75 times 3 is
            // 7,502.25, formatted as "7,502" and read back as 7502. Both steps use the current
            // culture, so the group separator parses back.
            firstOne.Price = Convert.ToDecimal(string.Format("{0:N0}", Fprice));
            List<InvoicePriceColumnDTO> listData =m_Pro_SellTypeDA.GetAllSellTypePriceOfProduct(_productAnbarData.ProductId);
            // Inserting at index 0 keeps the ordinary price ahead of all sell-type prices.
            listData.Insert(0 , firstOne);
            return listData;
        }
    }
}
