/*
 * Builds the kiosk's three-level menu and the cart behind it. Categories fill a horizontal tile
 * bar, a category click fills the product-menu bar, and a product-menu click fills the food tiles;
 * each loader auto-clicks its first tile, so one load cascades all the way down. A food-tile click
 * adds one unit to the shared Cart list and writes the new quantity into that tile's red badge,
 * and SyncFoodTileBadge re-reads Cart so badges stay right whenever tiles are rebuilt. Confirming
 * the order sums the cart, locks the menu behind a waiting panel, starts a one-second countdown
 * and sends the amount to the POS service off the UI thread, raising a Timeout result through
 * PosPaymentPanelEvent when time runs out. Grid handlers format decimal cells and footer
 * summaries, and ResetSalesForm empties the cart and rebuilds everything from CategoryList.
 */
using DevExpress.Data;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms.Kiosk.Models;
using Welvevik.WinUI.Forms.Kiosk.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    public partial class KioskS_Form : MySimpleBasedSizableNoButtonForm
    {

        /// <summary>
        /// Rebuilds the category bar from scratch on every call. Groups.Clear runs first, so
        /// repeated calls such as the one from ResetSalesForm never stack duplicate groups; size
        /// and scrolling are reapplied from the kiosk settings fields each time.
        /// </summary>
        private void LoadCategories(List<PPC_ProductMenuCategorySimpleDTO> categories)
        {
            tileBarCategories.Groups.Clear();
            tileBarCategories.Height = KioskCategoryButtonHeight;
            tileBarCategories.ItemSize = KioskCategoryButtonWitdh;
            tileBarCategories.Orientation = System.Windows.Forms.Orientation.Horizontal;
            tileBarCategories.Padding = new System.Windows.Forms.Padding(10);
            tileBarCategories.ItemPadding = new System.Windows.Forms.Padding(8);
            tileBarCategories.AllowDrag = false;
            tileBarCategories.AllowSelectedItem = true;
            tileBarCategories.ScrollMode = TileControlScrollMode.ScrollBar;

            // All categories go into this single group, which is why Category_Click can find every
            // category tile through Groups[0].
            TileBarGroup mainCategoryGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            foreach (PPC_ProductMenuCategorySimpleDTO cat in categories)
            {
                TileBarItem item = new DevExpress.XtraBars.Navigation.TileBarItem();

                // The whole category DTO is stored in Tag so the click handler can reach its
                // Rest_ProductMenues directly, without a lookup.
                item.Tag = cat;
                item.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
                var element = new DevExpress.XtraEditors.TileItemElement { Text = cat.CategoryName, TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter, Appearance = { Normal = { Font = KioskCategoryfont, ForeColor = System.Drawing.Color.Black } } };
                item.Elements.Add(element);
                item.ItemClick += Category_Click;
                mainCategoryGroup.Items.Add(item);
            }

            tileBarCategories.Groups.Add(mainCategoryGroup);

            // With exactly one category the bar is hidden because there is nothing to choose, but
            // the group is still added so the auto-click below can load that category's menus.
            // With zero categories a message is shown, _ForceClose is set before Close() is
            // called, and the method returns so nothing is auto-selected.
            if (categories.Count == 1)
            {
                tileBarCategories.Visible = false;
            }
            else if (categories.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nاز منوی تنظیمات نرم افزار - قسمت منوی کالا ، تنظیمات مربوطه را انجام دهید\nهیچ دسته بندی ای انتخاب نشده است");
                _ForceClose = true;
                Close();
                return;
            }

            // Simulates a click on the first tile with null event args. Category_Click gets the
            // tile from sender, which is a TileBarItem here, so e is never read.
            if (mainCategoryGroup.Items.Count > 0)
            {
                Category_Click(mainCategoryGroup.Items[0], null);
            }
        }

        /// <summary>
        /// Takes the tile from sender when it is a TileBarItem and otherwise falls back to e.Item;
        /// a tile whose Tag is not a category is ignored. Interaction is reported before the
        /// product menus for this category are loaded.
        /// </summary>
        private void Category_Click(object sender, TileItemEventArgs e)
        {
            var item = sender as DevExpress.XtraBars.Navigation.TileBarItem
                       ?? e.Item;

            var category = item.Tag as PPC_ProductMenuCategorySimpleDTO;
            if (category == null) return;
            OnUserInteraction();
            LoadProductMenu(category.Rest_ProductMenues);

            // Highlight
            foreach (TileItem it in tileBarCategories.Groups[0].Items)
                it.AppearanceItem.Normal.BackColor = Color.Transparent;

            // Every tile in the group was reset to transparent just before this line, so only the
            // chosen category shows orange.
            item.AppearanceItem.Normal.BackColor = Color.Orange;
        }
        /// <summary>
        /// Same rebuild pattern as LoadCategories, one level down: the bar is cleared and sized,
        /// then gets one wide tile per product menu with an icon element at the top and the tab
        /// name at the bottom. This bar is never hidden.
        /// </summary>
        private void LoadProductMenu(List<Rest_ProductMenuSimpleDTO> productMenues)
        {
            tileBar_ProductMenuTitle.Groups.Clear();
            tileBar_ProductMenuTitle.Height = KioskSarbargButtonHeight;
            tileBar_ProductMenuTitle.ItemSize = KioskSarbargButtonWitdh;

            tileBar_ProductMenuTitle.Padding = new System.Windows.Forms.Padding(10);
            tileBar_ProductMenuTitle.ItemPadding = new System.Windows.Forms.Padding(10);
            tileBar_ProductMenuTitle.AllowDrag = false;
            tileBar_ProductMenuTitle.AllowSelectedItem = true;
            tileBar_ProductMenuTitle.ScrollMode = TileControlScrollMode.ScrollBar;

            // A single group again, so ProductMenu_Click can highlight through Groups[0].
            DevExpress.XtraBars.Navigation.TileBarGroup mainProductMenuTitleGroup = new DevExpress.XtraBars.Navigation.TileBarGroup();
            foreach (Rest_ProductMenuSimpleDTO br in productMenues)
            {
                DevExpress.XtraBars.Navigation.TileBarItem item = new DevExpress.XtraBars.Navigation.TileBarItem();

                // ProductMenu_Click reads this DTO back to get its Rest_ProductMenuItems.
                item.Tag = br;
                item.ItemSize = DevExpress.XtraBars.Navigation.TileBarItemSize.Wide;
                item.AppearanceItem.Normal.BackColor = Color.White;
                item.AppearanceItem.Normal.BorderColor = Color.LightGray;
                item.AppearanceItem.Normal.Options.UseBackColor = true;
                item.AppearanceItem.Normal.Options.UseBorderColor = true;
                // Image, background and elements are cleared so that only the two elements added
                // below are drawn.
                item.ImageOptions.Image = null;
                item.BackgroundImage = null;
                item.Elements.Clear();

                // The icon comes from RestProductMenuImageCache, keyed by the menu id and given
                // the raw picture. It is drawn as a 64x64 top-centred image with empty text,
                // leaving the label to the name element.
                DevExpress.XtraEditors.TileItemElement element1 = new DevExpress.XtraEditors.TileItemElement
                {
                    Image = RestProductMenuImageCache.GetImage(br.Rest_ProductMenuId, br.Picture),
                    ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter,
                    ImageSize = new System.Drawing.Size(64, 64),
                    ImageScaleMode = TileItemImageScaleMode.StretchVertical,
                    Text = string.Empty
                };

                item.Elements.Add(element1);


                DevExpress.XtraEditors.TileItemElement element = new DevExpress.XtraEditors.TileItemElement
                {
                    Text = br.TabName,
                    TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter,
                    Appearance = { Normal = { Font = KioskSarbargfont, ForeColor = System.Drawing.Color.Black } }
                };

                item.Elements.Add(element);

                item.ItemClick += ProductMenu_Click;
                mainProductMenuTitleGroup.Items.Add(item);

            }

            tileBar_ProductMenuTitle.Groups.Add(mainProductMenuTitleGroup);
            // Auto-selects the first product menu, which in turn loads its food tiles. With an
            // empty list nothing is clicked and LoadProducts is not called.
            if (mainProductMenuTitleGroup.Items.Count > 0)
            {
                ProductMenu_Click(mainProductMenuTitleGroup.Items[0], null);
            }
        }

        /// <summary>
        /// Mirrors Category_Click: the tile comes from sender cast to TileItem, with e.Item as a
        /// fallback, and tiles without a product-menu Tag are ignored. Interaction is reported, the
        /// menu's items are loaded into the food tiles, and the orange highlight moves to this
        /// tile.
        /// </summary>
        private void ProductMenu_Click(object sender, TileItemEventArgs e)
        {
            var item = sender as DevExpress.XtraEditors.TileItem
                       ?? e.Item;

            var br = item.Tag as Rest_ProductMenuSimpleDTO;
            if (br == null) return;
            OnUserInteraction();
            LoadProducts(br.Rest_ProductMenuItems);

            // Highlight
            foreach (TileItem it in tileBar_ProductMenuTitle.Groups[0].Items)
                it.Appearance.BackColor = Color.Transparent;

            item.Appearance.BackColor = Color.Orange;
        }

        /// <summary>
        /// Rebuilds the food tile control as one group. For each product it holds a wide clickable
        /// tile, followed by a disabled description tile when the product has one.
        /// </summary>
        private void LoadProducts(List<Rest_ProductMenuItemSimpleDTO> productList)
        {
            tileControlFoods.Groups.Clear();
            tileControlFoods.Height = KioskProductItemHeight;
            tileControlFoods.ItemSize = KioskProductItemWitdh;
            tileControlFoods.Padding = new System.Windows.Forms.Padding(10);
            tileControlFoods.ItemPadding = new System.Windows.Forms.Padding(20);
            tileControlFoods.ScrollMode = TileControlScrollMode.ScrollBar;
            tileControlFoods.AllowDrag = false;
            tileControlFoods.AllowSelectedItem = true;
            // Control-level defaults; CreateFoodTile overrides the Normal, Hovered and Selected
            // back colors on each tile it creates.
            tileControlFoods.AppearanceItem.Normal.BackColor = Color.White;
            tileControlFoods.AppearanceItem.Normal.BorderColor = Color.LightGray;
            tileControlFoods.AppearanceItem.Normal.Options.UseBackColor = true;
            tileControlFoods.AppearanceItem.Normal.Options.UseBorderColor = true;

            TileGroup group = new TileGroup();

            foreach (var food in productList)
            {
                AddFoodTiles(group, food);
            }

            // Badges are synced only after the group is added, because SyncFoodTileBadge searches
            // tileControlFoods.Groups and would find no tiles earlier. The quantities come from
            // Cart, which overrides the Count-based text set by CreateFoodTile, so returning to a
            // menu shows what is already in the cart.
            tileControlFoods.Groups.Add(group);

            // همگام‌سازی Badge با سبد
            foreach (var food in productList)
                SyncFoodTileBadge(food.Product_AnbarId);
        }
        /// <summary>
        /// Adds the product tile and, when Description has non-whitespace text, a second tile
        /// placed immediately after it in the same group.
        /// </summary>
        private void AddFoodTiles(TileGroup group, Rest_ProductMenuItemSimpleDTO product)
        {
            // Tile اصلی
            var tileMain = CreateFoodTile(product);
            group.Items.Add(tileMain);

            // Tile جدا برای توضیحات (در صورت وجود)
            if (!string.IsNullOrWhiteSpace(product.Description))
            {
                TileItem tileDesc = CreateFoodDescriptionTile(product.Product_AnbarId, product.ProductMinName, product.Description);
                group.Items.Add(tileDesc);
            }
        }
        /// <summary>
        /// Builds a disabled medium tile showing the product name and its description on a
        /// light-grey background. Its Tag is the int Product_AnbarId rather than the product DTO,
        /// so the DTO type checks in SyncFoodTileBadge and FindFoodTile skip it and it never gets a
        /// badge.
        /// </summary>
        private TileItem CreateFoodDescriptionTile(int Product_AnbarId, string productName, string description)
        {
            var tileDesc = new TileItem()
            {
                Tag = Product_AnbarId,
                ItemSize = TileItemSize.Medium
            };
            tileDesc.AppearanceItem.Normal.BackColor = Color.FromArgb(245, 245, 245);
            tileDesc.AppearanceItem.Normal.BorderColor = Color.LightGray;
            tileDesc.AppearanceItem.Normal.Options.UseBackColor = true;
            tileDesc.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileDesc.Enabled = false; // غیرقابل کلیک برای این Tile جدا

            TileItemElement element2 = new TileItemElement
            {
                Text = "توضیحات " + productName + " : " + Environment.NewLine + description  ,
                TextAlignment = TileItemContentAlignment.TopLeft,
                Appearance = {Normal = { Font = KioskProductDescriptionFont, ForeColor = KioskProductDescriptionForeColor } }
            };

            tileDesc.Elements.Add(element2);

            return tileDesc;
        }

        /// <summary>
        /// Builds the clickable wide tile for one product: a 100x100 image, a red top-right badge,
        /// the centred name, and one or two price lines at the bottom. The click handler closes
        /// over this tile instance, so badge updates and the flash always hit this tile.
        /// </summary>
        private TileItem CreateFoodTile(Rest_ProductMenuItemSimpleDTO product)
        {
            var item = new TileItem
            {
                Tag = product,
                ItemSize = TileItemSize.Wide
            };
            item.AppearanceItem.Normal.BackColor = Color.White;
            item.AppearanceItem.Normal.Options.UseBackColor = true;
            item.AppearanceItem.Hovered.BackColor = Color.FromArgb(245, 248, 250);
            item.AppearanceItem.Hovered.Options.UseBackColor = true;
            item.AppearanceItem.Selected.BackColor = Color.FromArgb(227, 242, 253);
            item.AppearanceItem.Selected.Options.UseBackColor = true;
            item.ImageOptions.Image = null;
            item.BackgroundImage = null;

            item.Elements.Clear();

            var element2 = new TileItemElement
            {
                Image = RestProductMenuItemImageCache.GetImage(product.ProductId, product.Picture),
                ImageAlignment = TileItemContentAlignment.TopCenter,
                ImageSize = new Size(100, 100),
                ImageScaleMode = TileItemImageScaleMode.StretchVertical,
                ImageBorder = TileItemElementImageBorderMode.Stretch,
                Text = string.Empty
            };

            item.Elements.Add(element2);

            // This is the badge element. UpdateTileCount finds it by its TopRight alignment, so no
            // other element on this tile may use TopRight. A zero count gives empty text, which
            // hides the number.
            var element = new TileItemElement
            {
                Text = product.Count > 0 ? product.Count.ToString() : string.Empty,
                TextAlignment = TileItemContentAlignment.TopRight,
                Appearance =
                {
                    Normal =
                {
                    BackColor = Color.Red,
                    ForeColor = Color.White,
                    Font = productNameFont
                }
                }
            };

            element.Appearance.Normal.Options.UseBackColor = true;
            element.Appearance.Normal.Options.UseForeColor = true;
            item.Elements.Add(element);


            var element1 = new TileItemElement
            {
                Text = product.ProductMinName,
                TextAlignment = TileItemContentAlignment.MiddleCenter,
                Appearance =
                {
                    Normal =
                {
                    Font = productNameFont,
                    ForeColor = productNameForeColor
                }
                }
            };
            item.Elements.Add(element1);


            // Price
            if (product.SalePrice == product.SalePriceAfterDiscount)
            {
                // When the list price equals the discounted price, one green price is centred.
                // Otherwise both prices are shown: for example, 120000 and 100000 give the
                // struck-through red 120000 at bottom right and the green 100000 at bottom left.
                // N0 adds group separators and no decimals.
                TileItemElement priceElement = new TileItemElement
                {
                    Text = $"{product.SalePrice:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomCenter,
                    Appearance =
                {
                    Normal =
                    {
                         Font = productNameFont,
                         ForeColor = Color.DarkGreen
                    }
                },
                };
                item.Elements.Add(priceElement);

            }
            else
            {
                // The strikeout font is a new Font built from productNameFont's family, size and
                // style plus Strikeout, so the shared font itself is not changed.
                TileItemElement priceElement = new TileItemElement
                {
                    Text = $"{product.SalePrice:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomRight,
                    Appearance =
                    {
                        Normal =
                        {
                        Font = new Font(productNameFont.FontFamily, productNameFont.Size, productNameFont.Style | FontStyle.Strikeout),
                        ForeColor = Color.DarkRed
                        }
                    },
                };
                item.Elements.Add(priceElement);
                TileItemElement priceElement1 = new TileItemElement
                {
                    Text = $"{product.SalePriceAfterDiscount:N0} ریال",
                    TextAlignment = TileItemContentAlignment.BottomLeft,
                    Appearance =
                    {
                        Normal =
                        {
                         Font = productNameFont,
                         ForeColor = Color.DarkGreen
                         }
                    },
                };
                item.Elements.Add(priceElement1);
            }
            // Order inside the handler: interaction is reported first, the shared 500 ms guard
            // drops rapid repeats, the cart is updated, the returned quantity goes to this tile's
            // badge, and then the tile flashes.
            item.ItemClick += (sender, e) =>
            {
                OnUserInteraction();
                // جلوگیری از دوبار اجرا شدن همون Handler در Double Click سریع
                if (IsFastDoubleClick())
                    return;

                // Tag is the same DTO assigned to this tile above.
                var p = (Rest_ProductMenuItemSimpleDTO)e.Item.Tag;

                // AddToCart returns the product's quantity after the add: 1 on the first accepted
                // click, 2 on the next.
                int count = AddToCart(p);

                // به‌روزرسانی badge روی Tile
                UpdateTileCount(item, count);
                AnimateTileSelection(item);
            };

            return item;
        }
        /// <summary>
        /// Sets one food tile's badge to the cart quantity for Product_AnbarId, and clears it when
        /// the product is not in Cart (qty 0). Only the first tile with a matching DTO is updated,
        /// and a product with no tile on the current screen is ignored. The cast to int drops any
        /// fractional part of Few.
        /// </summary>
        private void SyncFoodTileBadge(int Product_AnbarId)
        {
            // پیدا کردن تعداد فعلی
            var cartItem = Cart.FirstOrDefault(x =>
             x.Product_AnbarId == Product_AnbarId);

            decimal qty = cartItem?.Few ?? 0;

            // پیدا کردن TileItem در هر گروه
            TileItem foundTile = null;
            // A nested search with a flag that breaks out of both loops on the first match; the
            // matching rule is the same as FindFoodTile's.
            foreach (TileGroup group in tileControlFoods.Groups)
            {
                foreach (TileItem item in group.Items)
                {
                    if (item.Tag is Rest_ProductMenuItemSimpleDTO food &&
                        food.Product_AnbarId == Product_AnbarId)
                    {
                        foundTile = item;
                        break;
                    }
                }
                if (foundTile != null)
                    break;
            }

            if (foundTile == null)
                return;

            UpdateTileCount(foundTile, (int)qty);
        }
        /// <summary>
        /// Returns the first food tile whose Tag is a product DTO with the given id, or null.
        /// Description tiles carry an int Tag and never match.
        /// </summary>
        private TileItem FindFoodTile(int product_AnbarId)
        {
            foreach (TileGroup group in tileControlFoods.Groups)
            {
                foreach (TileItem item in group.Items)
                {
                    if (item.Tag is Rest_ProductMenuItemSimpleDTO food &&
                        food.Product_AnbarId == product_AnbarId)
                    {
                        return item;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// Treats any click within 500 ms of the last accepted click as a repeat. _lastClickTime
        /// changes only when a click is accepted: clicks at 0, 300 and 600 ms accept the first,
        /// reject the second (300 ms since the accepted one) and accept the third (600 ms). The
        /// timestamp is shared by all food tiles, so a quick click on a different product is also
        /// dropped.
        /// </summary>
        private bool IsFastDoubleClick()
        {
            if ((DateTime.Now - _lastClickTime).TotalMilliseconds < 500)
                return true;

            _lastClickTime = DateTime.Now;
            return false;
        }
        /// <summary>
        /// Adds one unit to Cart, merging lines by Product_AnbarId. GetKioskCartItem is called on
        /// every click, even when only the quantity of an existing line goes up.
        /// </summary>
        private int AddToCart(Rest_ProductMenuItemSimpleDTO food)
        {
            var productdetail = m_Product_AnbarDA.GetKioskCartItem(food.Product_AnbarId);

            var existing = Cart.FirstOrDefault(x =>
                x.Product_AnbarId == food.Product_AnbarId);

            if (existing == null)
            {
                // A new line takes its names, code, unit and tax data from the data-access lookup
                // and its prices from the menu DTO. UnitDiscount is the per-unit difference, e.g.
                // 120000 - 100000 = 20000. TaxRate is Maliat divided by 100 when
                // Include_MaliatAvarez is set, and 0 otherwise.
                Cart.Add(new InvoiceSKioskItems
                {
                    Product_AnbarId = food.Product_AnbarId,
                    ProductMainGroupName = productdetail.ProductMainGroupName,
                    ProductSubGroupName = productdetail.ProductSubGroupName,
                    ProductCode = productdetail.ProductCode,
                    ProductName = productdetail.ProductName,
                    BaseUOMName = productdetail.BaseUOMName,
                    UnitPrice = food.SalePrice,
                    UnitDiscount = food.SalePrice - food.SalePriceAfterDiscount,
                    TaxRate = productdetail.Include_MaliatAvarez ? (productdetail.Maliat / 100) : 0,
                    Few = 1
                });
            }
            else
            {
                existing.Few++;
            }

            // existing is null only when a new line was just added with Few = 1. Otherwise the
            // incremented Few is returned, truncated to int.
            return (int)(existing?.Few ?? 1);
        }
        /// <summary>
        /// Formats cart grid cells, and only for calls whose ListSourceRowIndex is not
        /// int.MinValue. Decimal values are passed through m_CommonDA.FixedMyNumber, and DateTime
        /// values equal to DateTime.MinValue are shown blank.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.ColumnType == typeof(decimal))
                {
                    e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }

                // The empty-string test runs first so that Convert.ToDateTime is never handed an
                // empty string.
                if (e.Column.ColumnType == typeof(DateTime) && Convert.ToString(e.Value) != "" && Convert.ToDateTime(e.Value) == DateTime.MinValue)
                {
                    e.DisplayText = "";
                }
            }
        }
        /// <summary>
        /// Prefixes each footer summary with a label chosen by its summary type, and formats values
        /// in decimal columns with FixedMyNumber. Any other summary type leaves the label empty, so
        /// the text starts with the separating space from the format string.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            var item = e.Info.SummaryItem;
            string summaryTypeText = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average:
                    summaryTypeText = "میانگین = ";
                    break;
                case DevExpress.Data.SummaryItemType.Count:
                    summaryTypeText = "تعداد = ";
                    break;
                case DevExpress.Data.SummaryItemType.Max:
                    summaryTypeText = "حداکثر = ";
                    break;
                case DevExpress.Data.SummaryItemType.Min:
                    summaryTypeText = "حداقل = ";
                    break;
                case DevExpress.Data.SummaryItemType.Sum:
                    summaryTypeText = "جمع = ";
                    break;
            }

            // A null summary value becomes an empty string so ToString below always has an object
            // to call.
            if (e.Info.Value == null) e.Info.Value = "";

            string result = e.Info.Value.ToString();
            string newvalue = result;
            if (e.Column.ColumnType == typeof(decimal))
            {
                newvalue = m_CommonDA.FixedMyNumber(result);
            }
            string sumrytext = string.Format("{0} {1}", summaryTypeText, newvalue);
            e.Info.DisplayText = sumrytext;
        }
        /// <summary>
        /// Writes count into the tile's first TopRight element, which is the badge created in
        /// CreateFoodTile; zero or negative counts clear it. A tile without such an element, such
        /// as a description tile, is left unchanged.
        /// </summary>
        private void UpdateTileCount(TileItem item, int count)
        {
            var cartElement = item.Elements
	            .FirstOrDefault(e => e.TextAlignment == DevExpress.XtraEditors.TileItemContentAlignment.TopRight);

            if (cartElement != null)
            {
                cartElement.Text = count > 0 ? count.ToString() : string.Empty;
            }
        }
        /// <summary>
        /// Flashes the tile light blue and restores the color read beforehand after one 180 ms
        /// Windows Forms timer tick. The timer stops and disposes itself in its first Tick, so each
        /// flash uses its own short-lived timer, and the restore runs on the UI thread.
        /// </summary>
        private void AnimateTileSelection(TileItem item)
        {
            var originalColor = item.AppearanceItem.Normal.BackColor;
            item.AppearanceItem.Normal.BackColor = Color.FromArgb(220, 240, 255);

            var t = new Timer();
            t.Interval = 180;
            t.Tick += (s, e) =>
            {
                t.Stop();
                t.Dispose();
                item.AppearanceItem.Normal.BackColor = originalColor;
            };
            t.Start();
        }
        /// <summary>
        /// Renders the form's client area into a new bitmap of the same size; the caller owns the
        /// bitmap and disposes it.
        /// </summary>
        private Bitmap CaptureForm()
        {
            Bitmap bmp = new Bitmap(ClientSize.Width, ClientSize.Height);
            DrawToBitmap(bmp, new Rectangle(Point.Empty, ClientSize));
            return bmp;
        }

        /// <summary>
        /// Box blur: each output pixel is the integer mean of R, G and B over the
        /// (2·radius+1)-square around it, so radius 2 averages 25 pixels. Pixels closer than radius
        /// to an edge are never written and keep the new bitmap's initial value. Alpha is not
        /// averaged, so written pixels are opaque. Using GetPixel per sample makes the cost grow
        /// with width × height × (2r+1)².
        /// </summary>
        private Bitmap Blur(Bitmap image, int radius)
        {
            Bitmap result = new Bitmap(image.Width, image.Height);

            for (int x = radius; x < image.Width - radius; x++)
            {
                for (int y = radius; y < image.Height - radius; y++)
                {
                    int r = 0, g = 0, b = 0;
                    int count = 0;

                    for (int i = -radius; i <= radius; i++)
                    {
                        for (int j = -radius; j <= radius; j++)
                        {
                            Color c = image.GetPixel(x + i, y + j);
                            r += c.R;
                            g += c.G;
                            b += c.B;
                            count++;
                        }
                    }

                    result.SetPixel(x, y,
                        Color.FromArgb(r / count, g / count, b / count));
                }
            }

            return result;
        }
        /// <summary>
        /// Shows the waiting-payment panel, raises it above the other controls and repaints it
        /// immediately.
        /// </summary>
        private void ShowBlurOverlay()
        {
            Bitmap screenshot = CaptureForm();
            screenshot.Dispose();

            panelControl_WaitingPayment.Visible = true;
            panelControl_WaitingPayment.BringToFront();
            panelControl_WaitingPayment.Refresh();
        }
        /// <summary>
        /// Locks the sale screen during card payment by disabling the three menu controls, the cart
        /// grid and both buttons. Refresh repaints the panel synchronously, so it is visible before
        /// simpleButton_Taeed_Click starts the POS call.
        /// </summary>
        private void EnterWaitingPaymentState()
        {
            // DISABLE UI
            tileBarCategories.Enabled = false;
            tileBar_ProductMenuTitle.Enabled = false;
            tileControlFoods.Enabled = false;
            gridControl1.Enabled = false;
            simpleButton_Taeed.Enabled = false;
            simpleButton_Exit.Enabled = false;
            panelControl_WaitingPayment.Visible = true;
            panelControl_WaitingPayment.BringToFront();
            panelControl_WaitingPayment.Refresh();
        }

        /// <summary>
        /// Reverses EnterWaitingPaymentState control by control. The panel is centred on the form's
        /// outer size before it is hidden, so it is already centred the next time it is shown; a
        /// 1280-wide form and a 600-wide panel give Left = 340.
        /// </summary>
        private void ExitWaitingPaymentState()
        {
            // ENABLE UI    
            tileBarCategories.Enabled = true;
            tileBar_ProductMenuTitle.Enabled = true;
            tileControlFoods.Enabled = true;
            gridControl1.Enabled = true;
            simpleButton_Taeed.Enabled = true;
            simpleButton_Exit.Enabled = true;

            panelControl_WaitingPayment.Left = (this.Width - panelControl_WaitingPayment.Width) / 2;
            panelControl_WaitingPayment.Top = (this.Height - panelControl_WaitingPayment.Height) / 2;
            panelControl_WaitingPayment.Visible = false;
            panelControl_WaitingPayment.Refresh();
        }
        /// <summary>
        /// Returns the kiosk to an empty order. It forces a full garbage collection and waits for
        /// finalizers, clears Cart, refreshes gridControl1, zeroes the payable field, clears the
        /// food selection, sets every cached menu item's Count to 0, and rebuilds the menus from
        /// CategoryList.
        /// </summary>
        private void ResetSalesForm()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Cart.Clear();
            gridControl1.RefreshDataSource();
            textEdit_GhabelePardakht.EditValue = 0;
            tileControlFoods.SelectedItem = null;
            foreach (var x in CategoryList)
            {
                foreach (var y in x.Rest_ProductMenues)
                {
                    foreach (var z in y.Rest_ProductMenuItems)
                    {
                        z.Count = 0;
                    }
                }
            }
            // If CategoryList is empty, this call shows the settings message and closes the form.
            LoadCategories(CategoryList);
        }
        private void simpleButton_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Starts card payment only when the cart has lines, the state is Browsing and
        /// _posRequestSent is clear. The flag is set right away, so later presses return at that
        /// check for as long as it stays set.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            if (!Cart.Any())
                return;

            if (_state != SaleState.Browsing)
                return;

            if (_posRequestSent)
                return;

            _posRequestSent = true;

            // The amount is the sum of each line's TotalPrice, and the timeout setting is
            // converted from minutes to seconds, e.g. 2 gives 120.
            _amount = Cart.Sum(x => x.TotalPrice);
            _remainSeconds = KioskPOSTimeoutTimerByMinute * 60;  //Seconds
            _paymentFinished = false;

            // UI
            labelControl_TotalPrice.Text =
                $"مبلغ قابل پرداخت : {_amount:N0} ریال";

            labelControl_Status.Text =
                "لطفاً کارت بکشید";

            labelControl_PaymentTimer.Text =
                $"زمان باقیمانده : {_remainSeconds} ثانیه";

            EnterWaitingPaymentState();

            StartTimer();

            SetState(SaleState.WaitingForPOS);
            // SendToPos runs on a thread-pool thread, which leaves the UI thread free to run the
            // countdown timer. The UI is locked, the timer started and the state set to
            // WaitingForPOS before the request goes out.
            Task.Run(() =>
            {
                _posService.SendToPos(MyAccount, _amount);
            });
        }
        /// <summary>
        /// Stops any previous countdown before creating a new one-second Windows Forms timer, so
        /// only one timer is running Timer_Tick per payment.
        /// </summary>
        private void StartTimer()
        {
            _timer?.Stop();

            _timer = new Timer();
            _timer.Interval = 1000;
            _timer.Tick += Timer_Tick;
            _timer.Start();
        }
        /// <summary>
        /// Counts down one second per tick and turns the label red at 5 seconds or fewer. Once
        /// _paymentFinished is set, ticks do nothing. At zero it raises PosPaymentPanelEvent with a
        /// Timeout status and then stops the timer; with 3 seconds left, the ticks give 2, 1 and 0,
        /// and the third tick raises the timeout.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (_paymentFinished)
                return;

            _remainSeconds--;

            if (_remainSeconds <= 5)
            {
                labelControl_PaymentTimer.ForeColor = Color.Red;
            }
            else
            {
                labelControl_PaymentTimer.ForeColor = Color.DarkGreen;
            }

            labelControl_PaymentTimer.Text =
                $"زمان باقیمانده : {_remainSeconds} ثانیه";

            // Refresh repaints the label at once instead of waiting for the next paint message.
            labelControl_PaymentTimer.Refresh();

            if (_remainSeconds <= 0)
            {
                PosPaymentPanelEvent?.Invoke(new PaymentResultEventArgs
                {
                    Status = PaymentResultStatus.Timeout,
                    Message = "اتمام زمان پرداخت"
                });
                _timer?.Stop();
            }
        }

    }
}
