/*
 * Builds a category-driven menu of product buttons and turns their clicks into rows of the invoice
 * grid, and also handles customer selection and saving layouts when the form closes. Choosing a
 * category page reloads this machine's menu tabs into xtraTabControl_Sarbarg. Each tab page's Name
 * holds its menu id, and each button's Name holds its ButtonNo. B_Click reads those two Names back
 * to find the stock record, then hands it to insertProductIntoGridview. That method either adds
 * the quantity to a matching row or appends a newly priced row to
 * my_InvoiceDATA.TheInvoiceRItemGridByDapper, then rebinds gridControl1 to an array copy of that
 * list. Pricing reads my_InvoiceDATA.theCustomer, which lookUpEdit_Customer_EditValueChanged sets;
 * the same handler enables the grid only when a customer is loaded.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceRForm : MySimpleBasedSizableForm
    {
        #region Void Methodes

         /// <summary>
         /// Rebuilds the menu tab pages and their buttons for the newly selected category page. A
         /// null page, which can occur while pages are being cleared, ends the handler with nothing
         /// changed.
         /// </summary>
         private void xtraTabControl_Category_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == null)
            {
                return;
            }
            // The category id comes from the selected page's Name. Rows are limited to active
            // menus assigned to this machine's trimmed, lower-cased host name, and they are
            // ordered by TabOrder, which sets the order the tab pages are created in.
            List<MODEL.DTO.Rest_ProductMenuDTO> list = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + Dns.GetHostName().Trim().ToLower() + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + e.Page.Name + ")  Order By dbo.Rest_ProductMenu.TabOrder ");
            // A stored width of 0 is taken as unset: it is replaced by 30 and written back, so
            // later calls read 30 from storage. The height setting below follows the same rule.
            int r = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (r == 0)
            {
                r = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", r);
            }
            int r2 = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (r2 == 0)
            {
                r2 = 30;
                m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", r2);
            }
            // The image list is emptied and resized before loading. Images are keyed by the menu
            // id as a string, so each tab page can find its own picture by key.
            imageList_Menu.Images.Clear();
            imageList_Menu.ImageSize = new Size(r, r2);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].Picture != null)
                {
                    // Picture bytes are decoded into an Image. A menu whose Picture is null gets
                    // no entry, so its tab page shows text only.
                    MemoryStream stream = new MemoryStream(list[i].Picture);
                    imageList_Menu.Images.Add(list[i].Rest_ProductMenuId.ToString(), Image.FromStream(stream));
                }
            }
            // Old pages and buttons are disposed before the rebuild, together with each button's
            // Font, because every button is given its own new Font below. Both loops enumerate
            // ToList snapshots, because disposing a control removes it from its parent's
            // collection while that collection is being walked.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().ToList())
            {
                foreach (DevExpress.XtraEditors.SimpleButton oldButton in oldPage.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().ToList())
                {
                    Font oldFont = oldButton.Font;
                    oldButton.Dispose();
                    oldFont.Dispose();
                }
                oldPage.Dispose();
            }
            xtraTabControl_Sarbarg.TabPages.Clear();
            // When this per-machine flag is true, tab pages that have an image show the image
            // without a caption. Pages without an image keep their TabName text.
            bool flag2 = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");
            

            for (int s = 0; s < list.Count; s++)
            {
                DevExpress.XtraTab.XtraTabPage value = new DevExpress.XtraTab.XtraTabPage();
                value.Text = list[s].TabName;
                // B_Click converts this Name back to an int to identify the menu.
                value.Name = list[s].Rest_ProductMenuId.ToString();
                value.AutoScroll = true;
                value.BackColor = Color.FromArgb(list[s].BackColorR, list[s].BackColorG, list[s].BackColorB);
                // The key lookup returns null when the menu had no picture, so ImageIndex and
                // caption hiding apply only to pages that do have one.
                if (imageList_Menu.Images[list[s].Rest_ProductMenuId.ToString()] != null)
                {
                    value.ImageIndex = imageList_Menu.Images.IndexOfKey(list[s].Rest_ProductMenuId.ToString());
                    if (flag2)
                    {
                        value.Text = "";
                    }
                }
                xtraTabControl_Sarbarg.TabPages.Add(value);
                // Only active items of this menu are loaded, ordered by ButtonNo, so buttons are
                // placed in button-number order.
                List<MODEL.DTO.Rest_ProductMenuItemDTO> list2 = m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId=" + list[s].Rest_ProductMenuId + " AND IsActive=1 ) Order By ButtonNo ");
                // These global font and size settings are read again for every tab page, but every
                // page gets the same values.
                int restMenuButtonFontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string restMenuButtonFontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int restMenuButtonFontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string restMenuButtonFontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int restMenuButtonWitdh = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int restMenuButtonHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int restMenuButtonCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");
                // num3 and num4 are the x and y positions of the next button on the page, starting
                // at the top-left corner.
                int num3 = 0;
                int num4 = 0;
                for (int num5 = 0; num5 < list2.Count; num5++)
                {
                    DevExpress.XtraEditors.SimpleButton value2 = new DevExpress.XtraEditors.SimpleButton();
                    value2.Cursor = Cursors.Hand;
                    // B_Click uses the ButtonNo stored here, together with the selected page's
                    // menu id, to look up the item.
                    value2.Name = list2[num5].ButtonNo.ToString();
                    value2.Click += this.B_Click;
                    // The style text is matched case-insensitively. "bold" sets Bold, but a later
                    // "regular" match resets the style to Regular. Italic, strikeout and underline
                    // are then OR-ed in. For example, "Bold Italic" gives Bold|Italic, while "Bold
                    // Regular Underline" gives Regular|Underline.
                    FontStyle myFontStyle = FontStyle.Regular;
                    if (restMenuButtonFontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        myFontStyle = FontStyle.Bold;
                    }
                    if (restMenuButtonFontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        myFontStyle = FontStyle.Regular;
                    }
                    if (restMenuButtonFontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        myFontStyle |= FontStyle.Italic;
                    }
                    if (restMenuButtonFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        myFontStyle |= FontStyle.Strikeout;
                    }
                    if (restMenuButtonFontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        myFontStyle |= FontStyle.Underline;
                    }
                    // Each button gets its own Font instance, and that Font is disposed along with
                    // the button when the pages are next rebuilt.
                    Font font = new Font(restMenuButtonFontName, restMenuButtonFontSize, myFontStyle);
                    value2.Font = font;
                    // The integer colour setting is read as a packed ARGB value, so its alpha byte
                    // also affects the text colour.
                    value2.ForeColor = Color.FromArgb(restMenuButtonFontColor);
                    value2.Size = new Size(restMenuButtonWitdh, restMenuButtonHeight);
                    value2.Location = new Point(num3, num4);
                    value2.Text = list2[num5].ProductMinName;
                    // The sale price is looked up per button and shown in a tooltip, formatted
                    // through FixedMyNumber.
                    decimal salePriceFromProductMenuItemByDapper = m_Rest_ProductMenuItemDA.GetSalePriceFromProductMenuItemByDapper(list[s].Rest_ProductMenuId, list2[num5].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(value2, "قیمت فروش : " + m_CommonDA.FixedMyNumber(salePriceFromProductMenuItemByDapper.ToString()));
                    xtraTabControl_Sarbarg.TabPages[s].Controls.Add(value2);
                    // Buttons are spaced 3 pixels apart horizontally. For example, with width 100
                    // and 3 columns, buttons sit at x = 0, 103 and 206. After the third button
                    // (num5 + 1 = 3, remainder 0), x returns to 0 and y grows by height + 3.
                    num3 += value2.Size.Width + 3;
                    // The -1 start means no row break happens when the remainder is not computed.
                    int num6 = -1;
                    // After every restMenuButtonCol buttons the remainder is 0 and a new row
                    // begins. A column setting of 0 (unset) means no line breaks.
                    if (restMenuButtonCol > 0)
                        Math.DivRem(num5 + 1, restMenuButtonCol, out num6);
                    if (num6 == 0)
                    {
                        num3 = 0;
                        num4 += value2.Size.Height + 3;
                    }
                }
            }
        }
         /// <summary>
         /// Turns a menu button click into an invoice row. The clicked button's Name gives
         /// ButtonNo, and the selected tab page's Name gives the menu id, or 0 when no page is
         /// selected. These two values find the menu item, and its Product_AnbarID finds the stock
         /// record. When no stock record is found, a message is shown and nothing is inserted.
         /// </summary>
         private void B_Click(object sender, EventArgs e)
        {
            int restMenuButtonNo = Convert.ToInt32((sender as DevExpress.XtraEditors.SimpleButton).Name);
            int rest_ProductMenuId = 0;
            if (xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                rest_ProductMenuId = Convert.ToInt32(xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            MODEL.DATA.Rest_ProductMenuItemDATA restProductMenuByDapper = m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(rest_ProductMenuId, restMenuButtonNo);
            Product_AnbarDATA productAnbarData = m_Product_AnbarDA.GetByIdByDapper(restProductMenuByDapper.Product_AnbarID);
            if (productAnbarData == null)
            {
                XtraMessageBox.Show(this, "کالا یافت نشد");
                return;
            }
            // The row is inserted in the product's base unit with FewInUOM 1, using the product
            // code. GetCodeNoScale is true, so the code is never parsed as a scale barcode. No
            // quantity or price is forced, so both come from the normal rules. The cursor is then
            // placed on the active row.
            insertProductIntoGridview(productAnbarData, productAnbarData.TheProduct.UOMId, 1m, productAnbarData.TheProduct.ProductCode, true, false,0,false,0,false,0,0);
            SelectActiveRowAndColumn();
        }
        /// <summary>
        /// Adds one product to the invoice grid. s1 is the scanned or chosen code and may carry a
        /// weight or count. usethisFew/thisFew and usethisPrice/thisPrice override the computed
        /// quantity and price. In order, the method refuses to work while the grid is sorted or
        /// grouped, clears filters, rejects inactive products, copies the grid rows into
        /// my_InvoiceDATA, may switch to a default sale warehouse, checks stock, and then merges
        /// into a matching row or appends a new one.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData, int thisUOMId, decimal thisFewInUOM, string s1, bool GetCodeNoScale, bool usethisFew, decimal thisFew, bool usethisFewBox, int thisFewBox, bool usethisPrice, decimal thisPrice
                                               ,long ghabzId = 0)
        {
            GridView my_view = gridView1;
            my_view.GridControl.Focus();
            // On Yes, sorting is cleared and the method returns without inserting, so the user has
            // to repeat the insert. On No, execution continues to the re-check below, which also
            // returns. Grouping is handled the same way.
            if (my_view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (my_view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    my_view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // These checks are reached after a No answer; no row is inserted while sorting or
            // grouping remains.
            if (my_view.SortedColumns.Count > 0)
            {
                return;
            }
            if (my_view.GroupedColumns.Count > 0)
            {
                return;
            }
            // Column and find filters are cleared so that every row is visible. Grid row indexes
            // then match positions in the list copied below, which the merge loop depends on when
            // it writes back by index.
            my_view.ClearColumnsFilter();
            my_view.ApplyFindFilter(string.Empty);
            my_view.FindFilterText = string.Empty;

            if (!productAnbarData.TheProduct.IsActive)
            {
                XtraMessageBox.Show(this, "کالای وارد شده غیر فعال می باشد\n" + productAnbarData.TheProduct.ProductName, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            my_view.RefreshData();
            // The grid's data source is the array that this method assigns on every insert. It is
            // copied back into a List so it can be modified and then reassigned.
            my_InvoiceDATA.TheInvoiceRItemGridByDapper = ((my_view.GridControl.DataSource as IEnumerable<InvoiceRItemGrid_DapperDATA>).ToList());
            // num is the warehouse the row will use, and num2 is the product id. Both may change
            // when a default sale warehouse is set.
            int num = productAnbarData.AnbarId;
            int num2 = productAnbarData.ProductId;
            // With a default sale warehouse set, the row is moved to that warehouse. If that
            // warehouse does not exist, the insert is aborted. If the product has no stock record
            // there, one is created with every quantity and limit at zero. Its FirstDate is today,
            // converted to a Shamsi string and back. The product picker list is then refreshed for
            // new or edit mode, and an alert is shown.
            if (ForoshHasDefaultAnbar && ForoshDefaultAnbarId > 0)
            {
                AnbarDATA anbarByDapper = m_AnbarDA.GetByIdByDapper(ForoshDefaultAnbarId);
                if (anbarByDapper == null)
                {
                    XtraMessageBox.Show(this, "نام انباری که در تنظیمات نرم افزار برای فروش مشخص نموده اید ، در سیستم وجود ندارد");
                    return;
                }
                num = ForoshDefaultAnbarId;
                productAnbarData = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(num, productAnbarData.ProductId);
                if (productAnbarData == null)
                {
                    Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
                    product_AnbarDATA.AnbarId = num;
                    product_AnbarDATA.ProductId = num2;
                    product_AnbarDATA.Exist = 0m;
                    product_AnbarDATA.FirstExist = 0m;
                    product_AnbarDATA.Exist2 = 0m;
                    product_AnbarDATA.FirstExist2 = 0m;
                    product_AnbarDATA.MinValue = 0m;
                    product_AnbarDATA.MaxValue = 0m;
                    product_AnbarDATA.ReorderPoint = 0m;
                    string text = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(text);
                    int num3 = m_Product_AnbarDA.Insert(product_AnbarDATA);
                    // The new record is reloaded by the id that Insert returned. If it cannot be
                    // read back, the insert is aborted with a message.
                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(num3);
                    if (productAnbarData == null)
                    {
                        XtraMessageBox.Show(this, "این کالا در انبار " + anbarByDapper.AnbarName + " معرفی نشد");
                        return;
                    }
                    if (NewMode)
                    {
                        RefreshNewModeProductListInRepositoryProductId();
                    }
                    else
                    {
                        RefreshEditModeProductListInRepositoryProductId(my_InvoiceDATA.InvoiceId);
                    }
                    DevExpress.XtraBars.Alerter.AlertInfo info = new DevExpress.XtraBars.Alerter.AlertInfo("تعریف کالا", "این کالا در انبار " + anbarByDapper.AnbarName + " معرفی شد");
                    alertControl_Message.Show(this, info);
                }
            }
            // Unless negative sales are allowed, available stock is Exist minus SumFewInForiSD
            // plus SumFewInForiW, and it must be above zero. For example, Exist 10, SD 7 and W 2
            // give 5, so the insert proceeds. Exist 3, SD 3 and W 0 give 0, so it is refused. The
            // quantity being added is not part of this check.
            if (!myNegativeSale)
            {
                decimal num3 = m_Product_AnbarDA.SumFewInForiSD(num, productAnbarData.ProductId);
                decimal num4 = m_Product_AnbarDA.SumFewInForiW(num, productAnbarData.ProductId);
                decimal num5 = m_Product_AnbarDA.GetExistByAnbarIdProductId(num, productAnbarData.ProductId) - num3 + num4;
                if (num5 <= 0m)
                {
                    XtraMessageBox.Show(this, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            // Stays true while a new row still has to be appended. A successful merge sets it to
            // false.
            bool flag = true;
            // When repeated products are summed into their own row, rows are scanned from last to
            // first, and only the first match from the bottom is updated.
            if (mySumTekrariInOwnRow)
            {
                gridView1.ClearColumnsFilter();
                for (int num6 = gridView1.DataRowCount - 1; num6 >= 0; num6--)
                {
                    InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA2 = gridView1.GetRow(num6) as InvoiceRItemGrid_DapperDATA;
                    // The unit to match is the product's base unit, unless s1 is a unit-specific
                    // code belonging to this same product, in which case that code's UOMId is
                    // used. A code that belongs to a different product is replaced by an empty
                    // record, so the base unit applies.
                    int num7 = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA pro_UOMDATA = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != pro_UOMDATA.ProductId)
                    {
                        pro_UOMDATA = new Pro_UOMDATA();
                    }
                    if (pro_UOMDATA.Pro_UOMId != 0)
                    {
                        num7 = pro_UOMDATA.UOMId;
                    }
                    // A row matches only when warehouse, product and unit are equal and its
                    // Description is blank. Rows that carry any description are never merged into.
                    if (num != invoiceRItemGrid_DapperDATA2.AnbarId || productAnbarData.ProductId != invoiceRItemGrid_DapperDATA2.ProductId || num7 != invoiceRItemGrid_DapperDATA2.UOMId || !(invoiceRItemGrid_DapperDATA2.Description.Trim() == ""))
                    {
                        continue;
                    }
                    // The quantity is added to the row. thisFew is used when forced. Otherwise,
                    // for codes of 12 or more characters with digital barcodes on and
                    // GetCodeNoScale false, characters 7–11 are read: divided by 1000 under
                    // VaznFlagCode, as a count under FewFlagCode. Every other case adds 1. For
                    // example, a weight code whose characters 7–11 are "01250" adds 1.25.
                    if (!usethisFew)
                    {
                        if (s1.Length >= 12)
                        {
                            if (UseDijiBarCode && !GetCodeNoScale)
                            {
                                if (s1.Substring(0, 2) == VaznFlagCode)
                                {
                                    decimal num9 = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000m;
                                    num9 += invoiceRItemGrid_DapperDATA2.Few;
                                    invoiceRItemGrid_DapperDATA2.Few = num9;
                                }
                                else if (s1.Substring(0, 2) == FewFlagCode)
                                {
                                    decimal num10 = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                    num10 += invoiceRItemGrid_DapperDATA2.Few;
                                    invoiceRItemGrid_DapperDATA2.Few = num10;
                                }
                                else
                                {
                                    invoiceRItemGrid_DapperDATA2.Few += 1m;
                                }
                            }
                            else
                            {
                                invoiceRItemGrid_DapperDATA2.Few += 1m;
                            }
                        }
                        else
                        {
                            invoiceRItemGrid_DapperDATA2.Few += 1m;
                        }
                    }
                    else
                    {
                        invoiceRItemGrid_DapperDATA2.Few += thisFew;
                    }
                    // Subtotal is recomputed from the new quantity. The discount is recomputed
                    // only for rows with FewInUOM 1, as Few × DiscountValue when
                    // ForceDiscountByValue is set, or otherwise as a percent of the subtotal.
                    // Other rows keep their previous DiscountValue.
                    invoiceRItemGrid_DapperDATA2.SubTotalPrice = invoiceRItemGrid_DapperDATA2.Few * invoiceRItemGrid_DapperDATA2.Price;
                    if (invoiceRItemGrid_DapperDATA2.FewInUOM == 1m)
                    {
                        if (productAnbarData.TheProduct.ForceDiscountByValue)
                        {
                            invoiceRItemGrid_DapperDATA2.DiscountValue = invoiceRItemGrid_DapperDATA2.Few * productAnbarData.TheProduct.DiscountValue;
                        }
                        else
                        {
                            invoiceRItemGrid_DapperDATA2.DiscountValue = invoiceRItemGrid_DapperDATA2.SubTotalPrice * invoiceRItemGrid_DapperDATA2.DiscountPercent / 100m;
                        }
                    }
                    // Maliat and Avarez are product percentages of the pre-tax total, or zero when
                    // Include_MaliatAvarez is off. On this merge path the results are not rounded,
                    // unlike the new-row path below.
                    invoiceRItemGrid_DapperDATA2.TotalBeforMaliatAvarez = invoiceRItemGrid_DapperDATA2.SubTotalPrice - invoiceRItemGrid_DapperDATA2.DiscountValue;
                    decimal num11 = default(decimal);
                    decimal num12 = default(decimal);
                    if (productAnbarData.TheProduct.Include_MaliatAvarez)
                    {
                        num11 = productAnbarData.TheProduct.Maliat * invoiceRItemGrid_DapperDATA2.TotalBeforMaliatAvarez / 100m;
                        num12 = productAnbarData.TheProduct.Avarez * invoiceRItemGrid_DapperDATA2.TotalBeforMaliatAvarez / 100m;
                    }
                    invoiceRItemGrid_DapperDATA2.Maliat = num11;
                    invoiceRItemGrid_DapperDATA2.Avarez = num12;
                    invoiceRItemGrid_DapperDATA2.TotalPrice = invoiceRItemGrid_DapperDATA2.TotalBeforMaliatAvarez + invoiceRItemGrid_DapperDATA2.Maliat + invoiceRItemGrid_DapperDATA2.Avarez;
                    // A row priced at zero gets _EshantionText as its description.
                    if (invoiceRItemGrid_DapperDATA2.Price == 0m)
                    {
                        invoiceRItemGrid_DapperDATA2.Description = _EshantionText;
                    }
                    else if (invoiceRItemGrid_DapperDATA2.Description.IndexOf(_EshantionText) >= 0)
                    {
                        invoiceRItemGrid_DapperDATA2.Description = "";
                    }
                    flag = false;
                    // The row is written back at the same index, which is valid because sorting,
                    // grouping and filters were all cleared earlier.
                    my_InvoiceDATA.TheInvoiceRItemGridByDapper[num6] = invoiceRItemGrid_DapperDATA2;
                    // Moves the updated row to the end of the list. Inserting at Count leaves the
                    // original index unchanged, so RemoveAt then removes the old copy. For
                    // example, with 5 rows and row 2 matched, the row is added at 5, index 2 is
                    // removed, and the row ends up last at index 4.
                    if (GotoLastRowInSpeedInvoice)
                    {
                        my_InvoiceDATA.TheInvoiceRItemGridByDapper.Insert(my_InvoiceDATA.TheInvoiceRItemGridByDapper.Count, invoiceRItemGrid_DapperDATA2);
                        my_InvoiceDATA.TheInvoiceRItemGridByDapper.RemoveAt(num6);
                    }
                    // The grid is rebound to a fresh array copy, so later inserts must copy it
                    // back into the list again, as done above.
                    gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
                    gridControl1.ForceInitialize();
                    break;
                }
            }
            if (flag)
            {
                // No row was merged, so a new row is built from the stock record, product, unit
                // and group data.
                InvoiceRItemGrid_DapperDATA invoiceRItemGrid_DapperDATA = new InvoiceRItemGrid_DapperDATA();
                invoiceRItemGrid_DapperDATA.AnbarId = num;
                invoiceRItemGrid_DapperDATA.Product_AnbarId = productAnbarData.Product_AnbarId;
                invoiceRItemGrid_DapperDATA.ProductId = productAnbarData.ProductId;
                invoiceRItemGrid_DapperDATA.ProductCode = s1;
                invoiceRItemGrid_DapperDATA.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                invoiceRItemGrid_DapperDATA.ProductName = productAnbarData.TheProduct.ProductName;
                invoiceRItemGrid_DapperDATA.BaseUOMId = productAnbarData.TheProduct.UOMId;
                invoiceRItemGrid_DapperDATA.UOMId = thisUOMId;
                invoiceRItemGrid_DapperDATA.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                invoiceRItemGrid_DapperDATA.FewInUOM = thisFewInUOM;
                invoiceRItemGrid_DapperDATA.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                invoiceRItemGrid_DapperDATA.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // Quantity for a new row. thisFew is used when forced. Scale codes set Few from
                // characters 7–11 (divided by 1000 for VaznFlagCode) and replace ProductCode with
                // characters 2–6. Otherwise, the per-machine FewOneAtInvoice setting or a Model of
                // "#*Not_Article*#" gives 1. In every other case Few becomes the record's whole
                // Exist; for example, Exist 12 gives a quantity of 12.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal num8 = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000m;
                                invoiceRItemGrid_DapperDATA.Few = num8;
                                invoiceRItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal num9 = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                invoiceRItemGrid_DapperDATA.Few = num9;
                                invoiceRItemGrid_DapperDATA.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                invoiceRItemGrid_DapperDATA.Few = 1m;
                            }
                            else
                            {
                                invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                            }
                        }
                        else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            invoiceRItemGrid_DapperDATA.Few = 1m;
                        }
                        else
                        {
                            invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                        }
                    }
                    else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                    {
                        invoiceRItemGrid_DapperDATA.Few = 1m;
                    }
                    else
                    {
                        invoiceRItemGrid_DapperDATA.Few = productAnbarData.Exist;
                    }
                }
                else
                {
                    invoiceRItemGrid_DapperDATA.Few = thisFew;
                }
                // Price selection. thisPrice is used when forced. A customer sell type other than
                // 1 takes the product's price for that type and marks flag2; a price of 0 is kept
                // after a warning. Sell type 1 uses SalePriceWithDiscount when discounted sale is
                // on and that price is positive, else PurchasePrice when the customer prices by
                // last purchase, else SalePrice.
                bool noDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");
                bool flag2 = false;
                decimal num10 = 0m;
                if (!usethisPrice)
                {
                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                    {
                        num10 = m_Pro_SellTypeDA.GetByProductId_SellTypeId(productAnbarData.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId).Price;
                        flag2 = true;
                        if (num10 == 0m)
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی :\n\nبه دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است \nبا قیمت صفر ثبت می شود");
                        }
                    }
                    else
                    {
                        if (productAnbarData.TheProduct.IsSaleWithDiscount && productAnbarData.TheProduct.SalePriceWithDiscount > 0m)
                        {
                            num10 = productAnbarData.TheProduct.SalePriceWithDiscount;
                        }
                        else if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                        {
                            num10 = productAnbarData.TheProduct.PurchasePrice;
                        }
                        else
                        {
                            num10 = productAnbarData.TheProduct.SalePrice;
                        }
                    }
                }
                else
                {
                    num10 = thisPrice;
                }
                invoiceRItemGrid_DapperDATA.Price = num10;
                invoiceRItemGrid_DapperDATA.PurchasePrice = productAnbarData.TheProduct.PurchasePrice;
                invoiceRItemGrid_DapperDATA.AvePurchasePrice = productAnbarData.TheProduct.AvePurchasePrice;
                invoiceRItemGrid_DapperDATA.SubTotalPrice = invoiceRItemGrid_DapperDATA.Few * invoiceRItemGrid_DapperDATA.Price;
                decimal num13 = 0m;
                decimal num14 = 0m;
                // The discount percent stays 0 when sell-type pricing was used and the matching
                // setting forbids discounts, and also when the row-discount setting is
                // deactivated. Otherwise the base unit uses the product's PercentDiscount. Any
                // other unit uses the unit record's PercentDiscount, or 0 if the returned record
                // is for a different unit.
                if (!(noDiscountAfterChangeCustomerWithSellTypePrice && flag2))
                {
                    if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                    {
                        if (productAnbarData.TheProduct.UOMId == invoiceRItemGrid_DapperDATA.UOMId)
                        {
                            num13 = productAnbarData.TheProduct.PercentDiscount;
                        }
                        else
                        {
                            Pro_UOMDATA pro_UOMDATA2 = m_ProUOMDA.GetByProductId_UOMId(productAnbarData.TheProduct.ProductId, invoiceRItemGrid_DapperDATA.UOMId);
                            num13 = ((pro_UOMDATA2.UOMId != invoiceRItemGrid_DapperDATA.UOMId) ? 0 : pro_UOMDATA2.PercentDiscount);
                        }
                    }
                    else
                    {
                        num13 = 0m;
                    }
                }
                invoiceRItemGrid_DapperDATA.DiscountPercent = num13;
                // A discount value is computed only when the percent is positive. With
                // ForceDiscountByValue the percent only acts as a switch, and the value becomes
                // Few × the product's DiscountValue.
                if (num13 > 0m)
                {
                    if (productAnbarData.TheProduct.ForceDiscountByValue)
                    {
                        num14 = invoiceRItemGrid_DapperDATA.Few * productAnbarData.TheProduct.DiscountValue;
                    }
                    else
                    {
                        num14 = invoiceRItemGrid_DapperDATA.SubTotalPrice * num13 / 100m;
                    }
                }
                invoiceRItemGrid_DapperDATA.DiscountValue = num14;
                // Each amount is rounded to a whole number by formatting with "{0:N0}" and parsing
                // the result back under the current culture. For example, with Few 2, Price 1000
                // and 10% discount: subtotal 2000, discount 200, pre-tax 1800. Maliat 6 and Avarez
                // 3 then add 108 and 54, for a total of 1962.
                invoiceRItemGrid_DapperDATA.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.DiscountValue));
                invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = invoiceRItemGrid_DapperDATA.SubTotalPrice - invoiceRItemGrid_DapperDATA.DiscountValue;
                invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez));
                decimal num15 = default(decimal);
                decimal num16 = default(decimal);
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    num15 = productAnbarData.TheProduct.Maliat * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                    num16 = productAnbarData.TheProduct.Avarez * invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez / 100m;
                }
                invoiceRItemGrid_DapperDATA.Maliat = num15;
                invoiceRItemGrid_DapperDATA.Maliat = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Maliat));
                invoiceRItemGrid_DapperDATA.Avarez = num16;
                invoiceRItemGrid_DapperDATA.Avarez = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.Avarez));
                invoiceRItemGrid_DapperDATA.TotalPrice = invoiceRItemGrid_DapperDATA.TotalBeforMaliatAvarez + invoiceRItemGrid_DapperDATA.Maliat + invoiceRItemGrid_DapperDATA.Avarez;
                invoiceRItemGrid_DapperDATA.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", invoiceRItemGrid_DapperDATA.TotalPrice));
        
                // A zero price marks the row with _EshantionText. Otherwise the product's own
                // Description is copied when the per-machine CommentProductAtInvoice setting is
                // on, and left blank when it is off.
                if (num10 == 0m)
                {
                    invoiceRItemGrid_DapperDATA.Description = _EshantionText;
                }
                else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    invoiceRItemGrid_DapperDATA.Description = productAnbarData.TheProduct.Description;
                }
                else
                {
                    invoiceRItemGrid_DapperDATA.Description = "";
                }
                // The new row goes to the end of the list, and the grid is rebound to an array
                // copy of it.
                my_InvoiceDATA.TheInvoiceRItemGridByDapper.Add(invoiceRItemGrid_DapperDATA);
                gridControl1.DataSource = my_InvoiceDATA.TheInvoiceRItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }
        /// <summary>
        /// Columns are regenerated from the data source each time the popup opens. The id column is
        /// hidden and widths are set for the code and name columns, which are addressed by field
        /// name.
        /// </summary>
        private void lookUpEdit_Customer_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.LookUpEdit my_lookUpEdit)
            {
                my_lookUpEdit.Properties.PopulateColumns();
                if (my_lookUpEdit.Properties.Columns.Count > 0)
                {
                    my_lookUpEdit.Properties.Columns["CustomerId"].Visible = false;
                    my_lookUpEdit.Properties.Columns["CustomerCode"].Width = 50;
                    my_lookUpEdit.Properties.Columns["CustomerName"].Width = 150;
                }
            }
        }
        /// <summary>
        /// Loads the chosen customer into my_InvoiceDATA, which insertProductIntoGridview reads for
        /// sell-type pricing. A customer that no longer exists is cleared and a message is shown.
        /// That path returns without changing which controls are enabled. The balance sign picks
        /// the label text (zero clears it), and the amount is shown as an absolute value.
        /// </summary>
        private void lookUpEdit_Customer_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.EditValue != null)
            {
                CustomerData customerByIdByDapper = m_CustomerDA.GetByIdByDapper(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (customerByIdByDapper == null)
                {
                    my_InvoiceDATA.CustomerId = 0;
                    my_InvoiceDATA.theCustomer = null;
                    XtraMessageBox.Show(this, "طرف حساب مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                my_InvoiceDATA.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
                my_InvoiceDATA.theCustomer = customerByIdByDapper;
                decimal num = m_CustomerDA.RetMandehHesab(Convert.ToInt32(lookUpEdit_Customer.EditValue));
                if (num == 0m)
                {
                    labelControl_CustomerMandehTashkhis.Text = "";
                }
                if (num > 0m)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بدهکار";
                }
                if (num < 0m)
                {
                    labelControl_CustomerMandehTashkhis.Text = "بستانکار";
                }
                textEdit_CustomerMandeh.EditValue = Math.Abs(num);
                textEdit_CustomerCode.EditValue = customerByIdByDapper.CustomerCode;
                textEdit_Address.EditValue = customerByIdByDapper.Address;
                textEdit_OfficeTel.EditValue = customerByIdByDapper.OfficeTel;
                textEdit_OfficeMobile.EditValue = customerByIdByDapper.OfficeMobile;
                gridControl1.Enabled = true;
                dateEdit_InvoiceDate.Enabled = true;
                textEdit_InvoiceDescription.Enabled = true;
                return;
            }

            // With no customer selected, the customer is cleared and the grid, date and
            // description are disabled, so no items can be added.
            my_InvoiceDATA.theCustomer = null;
            my_InvoiceDATA.CustomerId = 0;
            gridControl1.Enabled = false;
            dateEdit_InvoiceDate.Enabled = false;
            textEdit_InvoiceDescription.Enabled = false;
        }
        private void InvoiceRForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The static page-painting handler added at print is taken off, so the closed form
            // is released and later reports do not draw its caption.
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting_Label;
            // When _RestoreFormClick is set, the handler stops here and no layouts are saved.
            ParsianTimer.Enabled = false;
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                // Grid, bar, dock, layout-control, form position and size, and product-popup
                // layouts are saved in this order. The first failure shows its message, and the
                // saves after it are skipped.
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                barManager1.SaveLayoutToXml(myBarLayout);
                dockManager1.SaveLayoutToXml(myDockLayout);
                layoutControl_Mali.SaveLayoutToXml(myMaliLayoutControl);
                CreateToXML(mListLayout, base.Location.X, base.Location.Y, base.Height, base.Width);
                gridView_PopupContainerEdit_ProductCode.SaveLayoutToXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        private void lookUpEdit_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Opens customer selection only while the customer lookup is enabled.
        /// </summary>
        private void simpleButton_Customer_Click(object sender, EventArgs e)
        {
            if (lookUpEdit_Customer.Enabled)
            {
                CustomerButtonClick("FullName", "");
            }
        }
        #endregion Void Methodes
    }
}
