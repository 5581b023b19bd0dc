/*
 * Builds a docked product-menu panel on the invoice form and fills the invoice from it, using
 * settings stored per machine (keyed by the trimmed, lower-cased host name) and software-wide
 * settings. loadProductMenu decides whether the panel shows, applies fonts and the splitter, and
 * creates one tab per active category for this machine. Each tab's Name holds a database id that
 * the next step reads back. The category page-change handler uses the category id to build the
 * menu tabs and their grid of buttons. B_Click combines the selected menu tab's id with the
 * clicked button's number to find the product and add it to the invoice. PrepareForm sets the
 * print-count check and hides toolbar items by tag code, kit string and mode.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class GhabzForm : MySimpleBasedSizableForm
    {

        #region Methods

        /// <summary>
        /// Sets up the product-menu dock panel and its category tabs; the per-category menu tabs
        /// and buttons are built later, in the category page-change handler.
        /// </summary>
        private void loadProductMenu()
        {
            // Lets the dock manager finish initialising its panels before their visibility is set
            // below.
            dockManager1.ForceInitialize();

            // When this machine's flag is false, the panel is hidden and nothing else is loaded,
            // so fonts, splitter and category tabs stay as designed.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }

            // Any stored value other than "Visible" or "AutoHide", including an empty one, falls
            // to the default and shows the panel.
            string _dockPanel_ProductMenuVisibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            switch (_dockPanel_ProductMenuVisibility)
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

            // A stored position of 0 or less means unset and keeps the designer's splitter
            // position.
            int _SplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "GhabzForm_productMenu_SplitterPosition");
            if (_SplitterPosition > 0)
            {
                this.splitContainerControl_ProductMenu.SplitterPosition = _SplitterPosition;
            }

            // Any exception in this block is swallowed, so fonts and tabs applied before the
            // failure stay, and the rest is skipped without a message.
            try
            {
                int _FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string _FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string _FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // A blank font name resets style and size as well, even if those were stored; a
                // blank name with a stored size of 16 still gives Tahoma Bold 12.
                if (_FontNameCategory.ToString().Trim() == "")
                {
                    _FontNameCategory = "Tahoma";
                    _FontStyleCategory = "Bold";
                    _FontSizeCategory = 12;
                }
                // A named font with size 0 or less gets size 12 but keeps its stored style.
                if (_FontSizeCategory <= 0)
                    _FontSizeCategory = 12;

                // Style is found by substring search: "bold" sets Bold, then "regular" overrides
                // it back to Regular, and italic, strikeout and underline are OR-ed on; "Bold
                // Italic" gives Bold|Italic, while "Bold Regular" gives Regular.
                System.Drawing.FontStyle _FontStyle = FontStyle.Regular;
                if (_FontStyleCategory.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyle = FontStyle.Bold;
                }
                if (_FontStyleCategory.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyle = FontStyle.Regular;
                }
                if (_FontStyleCategory.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Italic;
                }
                if (_FontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Strikeout;
                }
                if (_FontStyleCategory.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Underline;
                }
                // This Font constructor takes the size in points.
                System.Drawing.Font myFontCategory = new Font(_FontNameCategory, _FontSizeCategory, _FontStyle);

                this.xtraTabControl_Category.AppearancePage.Header.Font = myFontCategory;

                int _FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string _FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string _FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (_FontNameSarbarg.ToString().Trim() == "")
                {
                    _FontNameSarbarg = "Tahoma";
                    _FontStyleSarbarg = "Bold";
                    _FontSizeSarbarg = 12;
                }
                if (_FontSizeSarbarg <= 0)
                    _FontSizeSarbarg = 12;
                // The style variable is reused from the category font, so it is reset here;
                // without the reset, italic or underline bits could carry over when the menu style
                // names neither bold nor regular.
                _FontStyle = FontStyle.Regular;
                if (_FontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
                {
                    _FontStyle = FontStyle.Bold;
                }
                if (_FontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
                {
                    _FontStyle = FontStyle.Regular;
                }
                if (_FontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Italic;
                }
                if (_FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Strikeout;
                }
                if (_FontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
                {
                    _FontStyle = _FontStyle | FontStyle.Underline;
                }
                System.Drawing.Font myFontSarbarg = new Font(_FontNameSarbarg, _FontSizeSarbarg, _FontStyle);

                this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = myFontSarbarg;

                // Single quotes in the host name are doubled so it stays one SQL string literal;
                // CategoryOrder sets the tab order.
                IList<PPC_ProductMenuCategoryDTO> _PcCategoryDTOList = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                // Cleared first so a repeat call does not duplicate tabs.
                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < _PcCategoryDTOList.Count; i++)
                {
                    XtraTabPage _CategoryTabPage = new XtraTabPage();
                    _CategoryTabPage.Text = _PcCategoryDTOList[i].CategoryName;
                    // The tab's Name holds the category id, which the page-change handler splices
                    // into its menu query.
                    _CategoryTabPage.Name = _PcCategoryDTOList[i].PPC_ProductMenuCategoryId.ToString();
                    _CategoryTabPage.AutoScroll = true;
                    xtraTabControl_Category.TabPages.Add(_CategoryTabPage);
                }
                // Makes the first category in list order the current tab.
                xtraTabControl_Category.SelectedTabPage= xtraTabControl_Category.TabPages[0];


                // With a single category the strip is hidden; its tab stays selected, so its menus
                // still show.
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }

            }
            catch (Exception)
            {
            }
        }

        #region EventHandlers

        /// <summary>
        /// Applies form-level settings: the default print count, toolbar items hidden by tag code,
        /// kit string and mode, and per-machine flags cached in fields.
        /// </summary>
        private void PrepareForm()
        {
            // Stored values 0 to 6 check the matching item; any other value checks the 0 item.
            switch (m_InvoicePrintSettingDA.GetIdByName("GhabzFewPrint"))
            {
                case 0:
                    this.barCheckItem_Print0.Checked = true;
                    break;
                case 1:
                    this.barCheckItem_Print1.Checked = true;
                    break;
                case 2:
                    this.barCheckItem_Print2.Checked = true;
                    break;
                case 3:
                    this.barCheckItem_Print3.Checked = true;
                    break;
                case 4:
                    this.barCheckItem_Print4.Checked = true;
                    break;
                case 5:
                    this.barCheckItem_Print5.Checked = true;
                    break;
                case 6:
                    this.barCheckItem_Print6.Checked = true;
                    break;
                default:
                    this.barCheckItem_Print0.Checked = true;
                    break;
            }

            // The two switches are independent: codes 10, 11, 12, 20, 21 and 22 hide three import
            // and print items, while 23 and 29 hide only the barcode-list print item.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    this.barButtonItem_GetProductListFromExcellFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    this.barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    this.barButtonItem_GetProductCodeFromTextFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_GetProductCodeFromTextFile.Enabled = false;
                    break;
            }

            switch (HomePageForm.TAG_CODE)
            {
                case "23":
                case "29":
                    this.barButtonItem_PrintBarcodeListi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                default:
                    break;
            }

            // Both per-machine flags are read once here and kept in fields for the rest of the
            // form.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");

            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");

            // An empty setting falls back to a built-in Persian label.
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            // Kit membership is a substring search in the kit string; when absent, the item is
            // both hidden and disabled.
            if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
            {
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
            }

            // Converting a pre-invoice is offered only when the form is in new mode.
            if (NewMode == false)
            {
                this.barButtonItem_PreInvoiceToInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_PreInvoiceToInvoice.Enabled = false;
            }

            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                this.barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
        }

        #endregion

        #region ProductMenu

        /// <summary>
        /// Rebuilds the menu tabs and their product buttons for the newly selected category tab.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            // With no page there is no category id to query, and the existing menu tabs are left
            // as they are.
            if (e.Page == null) { return; }

            // e.Page.Name is the category id that loadProductMenu wrote, spliced into the filter
            // unquoted; TabOrder sets the menu tab order.
            IList<Rest_ProductMenuDTO> _Rest_ProductMenuDTOList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // A stored 0 means unset: it becomes 30 and is written back, so the next read finds
            // 30.
            int _Width = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (_Width == 0)
            {
                _Width = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", _Width);
            }

            int _Height = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (_Height == 0)
            {
                _Height = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", _Height);
            }

            // The list is emptied and resized before images are added, so each picture is scaled
            // to this size; images are keyed by menu id so pages can find theirs by key.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(_Width, _Height);
            for (int i = 0; i < _Rest_ProductMenuDTOList.Count; i++)
            {
                // A menu without a picture adds no image, and its page later shows text only.
                if (_Rest_ProductMenuDTOList[i].Picture != null)
                {
                    MemoryStream _stream = new MemoryStream(_Rest_ProductMenuDTOList[i].Picture);
                    imageList_Menu.Images.Add(_Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString(), Image.FromStream(_stream));
                }
            }

            // The pages are copied out first because the collection is cleared before each old
            // page is disposed.
            List<XtraTabPage> _OldSarbargPages = new List<XtraTabPage>();
            foreach (XtraTabPage _OldPage in xtraTabControl_Sarbarg.TabPages)
            {
                _OldSarbargPages.Add(_OldPage);
            }
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (XtraTabPage _OldPage in _OldSarbargPages)
            {
                // Fonts of the page's direct SimpleButton children are collected before the page
                // is disposed, since disposing a page also disposes its buttons; each button got
                // its own Font in an earlier rebuild, so this releases them.
                List<Font> _OldFonts = new List<Font>();
                foreach (Control _OldControl in _OldPage.Controls)
                {
                    if (_OldControl is SimpleButton)
                    {
                        _OldFonts.Add(_OldControl.Font);
                    }
                }
                _OldPage.Dispose();
                foreach (Font _OldFont in _OldFonts)
                {
                    _OldFont.Dispose();
                }
            }
            // Read once per rebuild; it only removes the caption from pages that found a picture.
            bool _SarbargWithoutCaption = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            for (int i = 0; i < _Rest_ProductMenuDTOList.Count; i++)
            {
                XtraTabPage _SarbargTabPage = new XtraTabPage();
                _SarbargTabPage.Text = _Rest_ProductMenuDTOList[i].TabName;
                _SarbargTabPage.Name = _Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString();
                _SarbargTabPage.AutoScroll = true;
                // Each stored component must be 0 to 255, or FromArgb throws, and this handler has
                // no try block.
                _SarbargTabPage.BackColor = Color.FromArgb(_Rest_ProductMenuDTOList[i].BackColorR, _Rest_ProductMenuDTOList[i].BackColorG, _Rest_ProductMenuDTOList[i].BackColorB);
                // The key indexer returns null when no picture was added for this menu.
                if (imageList_Menu.Images[_Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString()] != null)
                {
                    _SarbargTabPage.ImageIndex = imageList_Menu.Images.IndexOfKey(_Rest_ProductMenuDTOList[i].Rest_ProductMenuId.ToString());
                    if (_SarbargWithoutCaption == true)
                    {
                        _SarbargTabPage.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(_SarbargTabPage);

                // Items come sorted by ButtonNo, which sets the order in which buttons are laid
                // out.
                List<Rest_ProductMenuItemDTO> _Rest_ProductMenuItemDTOList = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + _Rest_ProductMenuDTOList[i].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");

                // These settings are read again for every menu page and are the same for all;
                // unlike the tab fonts, they have no fallback for a blank name or zero size.
                int _FontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string _FontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int _FontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string _FontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int _ButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int _ButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int _FewCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                int _RowX = 0;
                int _colY = 0;


                for (int j = 0; j < _Rest_ProductMenuItemDTOList.Count; j++)
                {
                    // b is a form-level field, so after the loops it refers to the last button
                    // created.
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // The button's Name carries its ButtonNo, which B_Click parses back to an int.
                    b.Name = _Rest_ProductMenuItemDTOList[j].ButtonNo.ToString();
                    b.Click += this.B_Click;
                    System.Drawing.FontStyle _fontStyle;
                    _fontStyle = FontStyle.Regular;
                    // Same substring rules as the tab fonts: "regular" overrides "bold", and
                    // italic, strikeout and underline are added on.
                    if (_FontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        _fontStyle = FontStyle.Bold;
                    }
                    if (_FontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        _fontStyle = FontStyle.Regular;
                    }
                    if (_FontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        _fontStyle = _fontStyle | FontStyle.Italic;
                    }
                    if (_FontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        _fontStyle = _fontStyle | FontStyle.Strikeout;
                    }
                    if (_FontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        _fontStyle = _fontStyle | FontStyle.Underline;
                    }
                    // A new Font for every button; the disposal loop above releases these on the
                    // next rebuild.
                    System.Drawing.Font myFont = new Font(_FontName, _FontSize, _fontStyle);

                    b.Font = myFont;
                    // The stored int is read as a packed 32-bit ARGB value, so its top byte is the
                    // alpha.
                    b.ForeColor = Color.FromArgb(_FontColor);
                    b.Size = new Size(_ButtonWitdh, _ButtonHeight);
                    b.Location = new Point(_RowX, _colY);
                    b.Text = _Rest_ProductMenuItemDTOList[j].ProductMinName;

                    // The sale price is fetched separately for each button and shown in its
                    // tooltip after passing through m_CommonDA.FixedMyNumber.
                    decimal _SalePrice = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(_Rest_ProductMenuDTOList[i].Rest_ProductMenuId, _Rest_ProductMenuItemDTOList[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, "قیمت فروش : " + m_CommonDA.FixedMyNumber(_SalePrice.ToString()));

                    _SarbargTabPage.Controls.Add(b);
                    // The x position advances by the button width plus a 3-pixel gap; with width
                    // 100 and three columns, buttons sit at x 0, 103 and 206, and the fourth
                    // returns to x 0 one row lower.
                    _RowX = _RowX + b.Size.Width + 3;

                    // Starts at -1 because DivRem is skipped when the column count is 0 or
                    // negative, leaving nn unchanged, so no row break occurs.
                    int nn = -1;
                    // The button just placed is number j+1, so a zero remainder means this row now
                    // holds _FewCol buttons and the next one starts a new row. With _FewCol at 4,
                    // buttons 0 to 3 share a row and button 4 starts the next, each row 3 pixels
                    // below the last. A setting of 0 (unset) means no line breaks.
                    int q = _FewCol > 0 ? Math.DivRem(j + 1, _FewCol, out nn) : 0;
                    if (nn == 0)
                    {
                        _RowX = 0;
                        _colY = _colY + b.Size.Height + 3;
                    }
                }
            }
        }
        /// <summary>
        /// Adds the product behind a clicked menu button to the invoice grid.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            // The button's Name holds its ButtonNo, set when the button was built.
            int _ButtonNo = Convert.ToInt32(((SimpleButton)sender).Name);

            // With no menu tab selected the id stays 0, and the item lookup uses 0.
            int _Rest_ProductMenuId = 0;
            if (this.xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                _Rest_ProductMenuId = Convert.ToInt32(this.xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }

            // An item is found by the pair of menu id and button number, not by the button number
            // alone.
            Rest_ProductMenuItemDATA _Rest_ProductMenuItemDATA = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(_Rest_ProductMenuId, _ButtonNo);

            // Only a missing warehouse product is reported to the user, with a Persian "not found"
            // message.
            Product_AnbarDATA _Product_AnbarDATA = m_Product_AnbarDA.GetByIdByDapper(_Rest_ProductMenuItemDATA.Product_AnbarID);
            if (_Product_AnbarDATA == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }

            // Passes the product's own unit id and product code, with the literal 1 and the fixed
            // flags and zeros for the remaining arguments.
            insertProductIntoGridview(_Product_AnbarDATA, _Product_AnbarDATA.TheProduct.UOMId, 1, _Product_AnbarDATA.TheProduct.ProductCode, true, false, 0, false, 0, false, 0);

            SelectActiveRowAndColumn();

        }
        #endregion

        #endregion

    }
}
