/*
 * Handles several toolbar and grid events of the invoice form, sharing gridView1, my_InvoiceDATA
 * and the form's data-access fields. Excel import and pre-invoice conversion both refuse to run
 * while the grid is sorted or grouped, then replace the grid's data source with rows from another
 * source; Excel rows are built on a worker thread and bound back on the UI thread. Selecting a
 * category tab rebuilds a second tab control of menu pages with one button per active menu item,
 * and clicking such a button inserts that item's product into the grid. Scale sale lines are
 * matched by PLU number and inserted with a quantity and unit price chosen from product, customer
 * and software settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI;
using DevExpress.XtraTab;
using System.Net;
using System.IO;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using Welvevik.MODEL.DTO;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceR2Form : MySimpleBasedSizableForm
    {
        #region wF.0..ImportProductFromExcelForm barButtonItem_RestoreFromExcellFile_ItemClick
        /// <summary>
        /// Imports invoice lines from an Excel file. Each prompt below only clears sorting or
        /// grouping and then returns, so the user must click again. Only when neither is present
        /// does the import dialog open. On OK the product list is refreshed for new or edit mode,
        /// every existing row is removed, and the file's rows are loaded asynchronously.
        /// </summary>
        private void barButtonItem_RestoreFromExcellFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdv = gridView1;
            grdv.GridControl.Focus();
            if (grdv.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grdv.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (grdv.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grdv.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            // A No answer to either prompt leaves a sort or group in place, and these checks then
            // end the handler.
            if (grdv.SortedColumns.Count > 0) return;
            if (grdv.GroupedColumns.Count > 0) return;
            ImportProductFromExcelForm Frm = new ImportProductFromExcelForm("F");
            if (Frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var MyProductListWithFewAfterLoadExcellFile = Frm._ProductListWithFewAfterLoadExcellFile;

                if (this.NewMode)
                {
                    this.RefreshNewModeProductListInRepositoryProductId();
                }
                else
                {
                    this.RefreshEditModeProductListInRepositoryProductId(this.my_InvoiceDATA.InvoiceId);
                }

                // The grid is emptied first; RefreshGridByExcellFile then sets a new data source
                // built from the file's rows alone.
                this.myJustDelAllRow();
                RefreshGridByExcellFile(MyProductListWithFewAfterLoadExcellFile);
            }
        }


        /// <summary>
        /// Builds the rows on a pool thread through Task.Run while the loading panel is shown, so
        /// the per-row database lookups do not block the form. The code after await resumes on the
        /// UI thread. There the list is stored on my_InvoiceDATA, an array copy is bound to the
        /// grid, and the panel is hidden.
        /// </summary>
        private async void RefreshGridByExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            gridView1.ShowLoadingPanel();

            var list = await Task.Run(() =>
            {
                return GetDataFromExcellFile(MyProductListWithFewAfterLoadExcellFile);
            });
            this.my_InvoiceDATA.TheInvoiceRItemGridByDapper = list;
            this.gridControl1.DataSource = list.ToArray();
            this.gridControl1.ForceInitialize();
            gridView1.HideLoadingPanel();
            this.SelectActiveRowAndColumn();
        }

        /// <summary>
        /// Turns each imported line into a grid row, in file order, with two or three database
        /// lookups per line. Few, SalePrice, Maliat and Avarez come from the file; codes, names,
        /// group names, units and purchase figures come from the product record. Discount is always
        /// zero and FewInUOM is 1.
        /// </summary>
        private List<InvoiceRItemGrid_DapperDATA> GetDataFromExcellFile(List<ProductListWithFewAfterLoadExcellFileDTO> MyProductListWithFewAfterLoadExcellFile)
        {
            var MyList = new List<InvoiceRItemGrid_DapperDATA>();
            for (int i = 0; i < MyProductListWithFewAfterLoadExcellFile.Count; i++)
            {
                InvoiceRItemGrid_DapperDATA MyItem = new InvoiceRItemGrid_DapperDATA();
                MyItem.AnbarId = MyProductListWithFewAfterLoadExcellFile[i].AnbarId;
                MyItem.ProductId = MyProductListWithFewAfterLoadExcellFile[i].ProductId;
                MyItem.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyItem.AnbarId, MyItem.ProductId);
                ProductData PData = m_ProductDA.GetByIdByDapper(MyItem.ProductId);
                if (MyItem.Product_AnbarId == 0) //در صورتی که موجودی نداشته باشد
                {
                    // A Product_AnbarId of 0 means no row exists for the file's AnbarId and this
                    // product, so the lookup is repeated with the product's own AnbarId.
                    MyItem.AnbarId = PData.AnbarId;
                    MyItem.Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(MyItem.AnbarId, MyItem.ProductId);
                }
                MyItem.BaseUOMId = PData.UOMId;
                MyItem.UOMId = PData.UOMId;
                MyItem.ProductMainGroupName = PData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                MyItem.ProductSubGroupName = PData.theProductSubGroup.ProductSubGroupName;
                MyItem.ProductCode = PData.ProductCode;
                MyItem.ProductFanniCode = PData.ProductFanniCode;
                MyItem.ProductName = PData.ProductName;

                MyItem.Few = MyProductListWithFewAfterLoadExcellFile[i].Few;
                MyItem.FewInUOM = 1;

                MyItem.BaseUOMName = PData.theUOM.UOMName;

                MyItem.Price = MyProductListWithFewAfterLoadExcellFile[i].SalePrice;

                MyItem.SubTotalPrice = MyItem.Few * MyItem.Price;
                // N0 rounds to a whole number and adds group separators in the current culture,
                // and Convert.ToDecimal parses it back in the same culture. Example: Few 3 and
                // Price 1,250.6 give 3,751.8, formatted as "3,752" and stored as 3752.
                MyItem.SubTotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyItem.SubTotalPrice));

                MyItem.DiscountPercent = 0;
                MyItem.DiscountValue = 0;
                // With no discount, the amount before Maliat and Avarez equals SubTotalPrice.
                MyItem.TotalBeforMaliatAvarez = MyItem.SubTotalPrice;
                MyItem.Maliat = MyProductListWithFewAfterLoadExcellFile[i].Maliat;
                MyItem.Maliat = Convert.ToDecimal(string.Format("{0:N0}", MyItem.Maliat));
                MyItem.Avarez = MyProductListWithFewAfterLoadExcellFile[i].Avarez;
                MyItem.Avarez = Convert.ToDecimal(string.Format("{0:N0}", MyItem.Avarez));
                // Each part is rounded before summing, and the sum is rounded again. Example:
                // SubTotalPrice 3752, Maliat 337.68 rounded to 338 and Avarez 0 give TotalPrice
                // 4090.
                MyItem.TotalPrice = MyItem.SubTotalPrice + MyItem.Maliat + MyItem.Avarez;
                MyItem.TotalPrice = Convert.ToDecimal(string.Format("{0:N0}", MyItem.TotalPrice));
                MyItem.Description = "";

                MyItem.PurchasePrice = PData.PurchasePrice;
                MyItem.AvePurchasePrice = PData.AvePurchasePrice;
                MyItem.PhiTolidKonandeh = PData.PhiTolidKonandeh;
                MyItem.TolidKonandehSoodPercent = PData.TolidKonandehSoodPercent;
                MyItem.KhordehForoshiSoodPercent = PData.KhordehForoshiSoodPercent;


                MyList.Add(MyItem);
            }
            return MyList;
        }
        #endregion
        #region wF.3..barButtonItem_Font_ItemClick
        /// <summary>
        /// Opens the font dialog preset to Tahoma 8.25 regular every time, not to the grid's
        /// current font. On OK the chosen font is applied to normal rows, the focused cell and
        /// selected rows.
        /// </summary>
        private void barButtonItem_Font_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Drawing.Font MyFont = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular);
            this.fontDialog1.Font = MyFont;
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                gridView1.Appearance.Row.Font = fontDialog1.Font;
                gridView1.Appearance.FocusedCell.Font = fontDialog1.Font;
                gridView1.Appearance.SelectedRow.Font = fontDialog1.Font;
            }
        }
        #endregion
        #region wF.4..RefreshProducts
        /// <summary>
        /// Calls the new-mode or the edit-mode product refresh, the latter with the current
        /// InvoiceId; the Excel import makes the same choice inline.
        /// </summary>
        private void RefreshProducts()
        {
            if (this.NewMode)
            {
                this.RefreshNewModeProductListInRepositoryProductId();
            }
            else
            {
                this.RefreshEditModeProductListInRepositoryProductId(this.my_InvoiceDATA.InvoiceId);
            }
        }

        private void barButtonItem_RefreshProducts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshProducts();
        }

        #endregion
        #region wF.6..gridView1_CustomDrawFooterCell
        /// <summary>
        /// Prefixes each footer summary with a caption for its summary type; types not listed, such
        /// as Custom, get an empty caption before the value.
        /// </summary>
        private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridSummaryItem item = e.Info.SummaryItem;
            string MycaptionText = "";
            switch (item.SummaryType)
            {
                case SummaryItemType.Average:
                    MycaptionText = @"میانگین = ";
                    break;
                case SummaryItemType.Count:
                    MycaptionText = @"تعداد = ";
                    break;
                case SummaryItemType.Max:
                    MycaptionText = @"حداکثر = ";
                    break;
                case SummaryItemType.Min:
                    MycaptionText = @"حداقل = ";
                    break;
                case SummaryItemType.Sum:
                    MycaptionText = @"جمع = ";
                    break;
            }
            // A null summary value becomes an empty string so that ToString below cannot fail,
            // leaving only the caption shown.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }
            string MyValueText = e.Info.Value.ToString();
            string TempMyValueText = MyValueText;
            // Only Decimal columns are passed through FixedMyNumber. Counts and other column types
            // show their ToString text unchanged.
            if (e.Column.ColumnType == typeof(Decimal))
            {
                TempMyValueText = m_CommonDA.FixedMyNumber(MyValueText);
            }
            string MyDisplayText = string.Format("{0} {1}", MycaptionText, TempMyValueText);
            e.Info.DisplayText = MyDisplayText;
        }
        #endregion
        #region wF.7..barCheckItem_GroupPanel_CheckedChanged
        /// <summary>
        /// Shows or hides the grid's group panel to match the check item's state.
        /// </summary>
        private void barCheckItem_GroupPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowGroupPanel = barCheckItem_GroupPanel.Checked;
        }
        #endregion
        #region wF.9..barButtonItem_PreInvoiceToInvoice_ItemClick
        /// <summary>
        /// Fills the invoice from a chosen pre-invoice. The same sort and group prompts as the
        /// Excel import apply: Yes clears and returns, and No leaves the handler stopped by the
        /// checks below.
        /// </summary>
        private void barButtonItem_PreInvoiceToInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView grdv = gridView1;
            grdv.GridControl.Focus();
            if (grdv.SortedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grdv.ClearSorting();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"مرتب سازی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (grdv.GroupedColumns.Count > 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی  : 

جهت اجرای جابجایی سطر ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    grdv.ClearGrouping();
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"گروه بندی لغو شد ، اکنون می توانید جابجایی سطر را انجام دهید");
                    return;
                }
            }
            if (grdv.SortedColumns.Count > 0) return;
            if (grdv.GroupedColumns.Count > 0) return;

            PreInvoiceList SelectPreInvoiceList = new PreInvoiceList(true, 'P', 'F');
            if (SelectPreInvoiceList.ShowDialog() == DialogResult.OK)
            {
                // OK with no pre-invoice selected changes nothing.
                if (SelectPreInvoiceList.My_PreInvoice == null) return;
                // The flag and the stored pre-invoice id are set before the grid changes.
                // my_InvoiceDATA.PreInvoiceId is also the key for the item query below.
                this.ConvertPreInvoiceToInvoice_FLAG = true;
                this.my_InvoiceDATA.PreInvoiceId = SelectPreInvoiceList.My_PreInvoice.PreInvoiceId;
                PreInvoiceDATA MyPre = SelectPreInvoiceList.My_PreInvoice;
                this._PreInvoiceIdForDeleteFromConvertPreInvoiceToInvoice = MyPre.PreInvoiceId;
                // The customer is set both on the lookup editor and on my_InvoiceDATA, so the two
                // agree.
                this.lookUpEdit_Customer.EditValue = MyPre.theCustomer.CustomerId;
                this.my_InvoiceDATA.theCustomer = MyPre.theCustomer;


                // The pre-invoice's items replace the grid's data source; unlike the Excel import,
                // my_InvoiceDATA.TheInvoiceRItemGridByDapper is not assigned here.
                List<InvoiceRItemGrid_DapperDATA> InvoiceRItemGridList
                   = this.m_PreInvoiceDA.GetInvoiceRItem(this.my_InvoiceDATA.PreInvoiceId);
                this.gridControl1.DataSource = InvoiceRItemGridList.ToArray();
                this.gridControl1.ForceInitialize();
                this.textEdit_InvoiceDescription.EditValue = MyPre.Description;
            }
        }
        #endregion
        #region wF.10..myCalc
        /// <summary>
        /// Launches calc.exe from the Windows system directory; any exception from starting it is
        /// caught and ignored.
        /// </summary>
        private void myCalc()
        {
            string MyProcessString = "";
            try
            {
                MyProcessString = System.Environment.SystemDirectory + "\\calc.exe";
                System.Diagnostics.Process.Start(MyProcessString);
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region wF.11..xtraTabControl_Category_SelectedPageChanged and b_Click
        /// <summary>
        /// Rebuilds the menu tab control when a category tab is selected. The page name is the
        /// category id, and the host name selects this machine's menus. Both are placed in the
        /// query's where text with single quotes doubled, as in SQL string literals. Menus come
        /// ordered by TabOrder, and one page is created per menu in that order.
        /// </summary>
        private void xtraTabControl_Category_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == null) return;
            string CurrentMachineName = Dns.GetHostName().Trim().ToLower().Replace("'", "''");
            string CurrentCategoryId = e.Page.Name.Replace("'", "''");
            List<Rest_ProductMenuDTO> MyProductMenuCategoryList = m_Rest_ProductMenuDA.FindProductMenuByCategoryDTO(@" Where (dbo.Rest_ProductMenu.IsActive=1) AND  ( dbo.PcShenaseh.PcName ='" + CurrentMachineName + "') AND (dbo.Rest_ProductMenu.PPC_ProductMenuCategoryId=" + CurrentCategoryId + @")  Order By dbo.Rest_ProductMenu.TabOrder ");

            // Picture width and height are per-machine settings keyed by host name. A stored 0
            // means unset, so 30 is used and written back, and later selections then read 30.
            int MyProductMenuPictureWidth = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth");
            if (MyProductMenuPictureWidth == 0)
            {
                MyProductMenuPictureWidth = 30;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureWidth", MyProductMenuPictureWidth);
            }
            int MyProductMenuPictureHeight = this.m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight");
            if (MyProductMenuPictureHeight == 0)
            {
                MyProductMenuPictureHeight = 30;
                this.m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "SarbargPictureHeight", MyProductMenuPictureHeight);
            }


            // The image list is emptied and resized before reloading. Each picture is keyed by its
            // Rest_ProductMenuId text so that the pages below can find it, and menus without a
            // picture add no image.
            this.imageList_Menu.Images.Clear();
            this.imageList_Menu.ImageSize = new Size(MyProductMenuPictureWidth, MyProductMenuPictureHeight);
            for (int i = 0; i < MyProductMenuCategoryList.Count; i++)
            {
                if (MyProductMenuCategoryList[i].Picture != null)
                {
                    System.IO.MemoryStream ms = new System.IO.MemoryStream(MyProductMenuCategoryList[i].Picture);
                    this.imageList_Menu.Images.Add(MyProductMenuCategoryList[i].Rest_ProductMenuId.ToString(), System.Drawing.Image.FromStream(ms));
                }
            }



            // The old pages, their buttons and each button's own font are released.
            var oldSarbargPages = new System.Collections.Generic.List<DevExpress.XtraTab.XtraTabPage>();
            // The pages are copied to a list first, because after TabPages is cleared the control
            // no longer holds them for disposal.
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in xtraTabControl_Sarbarg.TabPages) oldSarbargPages.Add(oldPage);
            xtraTabControl_Sarbarg.TabPages.Clear();
            foreach (DevExpress.XtraTab.XtraTabPage oldPage in oldSarbargPages)
            {
                // Controls are copied into an ArrayList because disposing a control removes it
                // from its parent's Controls, which would change the collection during the loop.
                // The font is read before Dispose. Only SimpleButtons have theirs disposed, since
                // each menu button below gets a Font created just for it.
                foreach (System.Windows.Forms.Control oldControl in new System.Collections.ArrayList(oldPage.Controls))
                {
                    System.Drawing.Font oldFont = oldControl.Font;
                    oldControl.Dispose();
                    if (oldControl is DevExpress.XtraEditors.SimpleButton) oldFont.Dispose();
                }
                oldPage.Dispose();
            }

            // When this machine's SarbargWithoutCaption setting is true, pages that have a picture
            // show only the picture.
            bool MyWithoutCaption = this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SarbargWithoutCaption");

            for (int i = 0; i < MyProductMenuCategoryList.Count; i++)
            {
                DevExpress.XtraTab.XtraTabPage MyNewTab = new DevExpress.XtraTab.XtraTabPage();
                MyNewTab.Text = MyProductMenuCategoryList[i].TabName;
                // The page name holds the Rest_ProductMenuId, which B_Click parses back with
                // Convert.ToInt32.
                MyNewTab.Name = MyProductMenuCategoryList[i].Rest_ProductMenuId.ToString();
                MyNewTab.AutoScroll = true;
                MyNewTab.BackColor = Color.FromArgb(MyProductMenuCategoryList[i].BackColorR, MyProductMenuCategoryList[i].BackColorG, MyProductMenuCategoryList[i].BackColorB);
                if (imageList_Menu.Images[MyProductMenuCategoryList[i].Rest_ProductMenuId.ToString()] != null)
                {
                    MyNewTab.ImageIndex = imageList_Menu.Images.IndexOfKey(MyProductMenuCategoryList[i].Rest_ProductMenuId.ToString());
                    if (MyWithoutCaption)
                    {
                        MyNewTab.Text = "";
                    }
                }
                // Pages are added in list order right after the clear, so TabPages[i] below is
                // this same page.
                xtraTabControl_Sarbarg.TabPages.Add(MyNewTab);




                // Active items of this menu, ordered by ButtonNo, become buttons. The font, color,
                // size and column settings are read again for every page.
                List<Rest_ProductMenuItemDTO> MenuButton_List =
                m_Rest_ProductMenuItemDA.FindDTOByDapper(" Where ( Rest_ProductMenuId="
                        + MyProductMenuCategoryList[i].Rest_ProductMenuId
                        + " AND IsActive=1 ) Order By ButtonNo ");
                int MenuButton_fontSize = m_SoftwareSettingDA.GetIdByName("FontSizeInRestMenu");
                string MenuButton_fontName = m_SoftwareSettingDA.GetStringByName("FontNameInRestMenu");
                int MenuButton_fontColor = m_SoftwareSettingDA.GetIdByName("FontColorInRestMenu");
                string MenuButton_fontStyle = m_SoftwareSettingDA.GetStringByName("FontStyleInRestMenu");
                int MenuButton_btnWidth = m_SoftwareSettingDA.GetIdByName("ButtonWitdhInRestMenu");
                int MenuButton_btnHeight = m_SoftwareSettingDA.GetIdByName("HeightButtonInRestMenu");
                int MenuButton_btnCol = m_SoftwareSettingDA.GetIdByName("FewColInRestMenu");

                int btnLeft = 0;
                int btnTop = 0;

                for (int j = 0; j < MenuButton_List.Count; j++)
                {
                    b = new SimpleButton();
                    b.Cursor = Cursors.Hand;
                    // The button's name carries its ButtonNo, which B_Click reads back together
                    // with the selected page's menu id.
                    b.Name = MenuButton_List[j].ButtonNo.ToString();
                    b.Click += new EventHandler(B_Click);

                    FontStyle MenuButtonFontStyle = FontStyle.Regular;

                    // Style flags come from words in the setting, matched without regard to case.
                    // Bold sets the style, regular resets it to Regular even after bold, and
                    // italic, strikeout and underline are added on top. Example: "Bold, Italic"
                    // gives Bold | Italic, while "Bold Regular" gives Regular.
                    if (MenuButton_fontStyle.ToLower().IndexOf("bold") >= 0)
                    {
                        MenuButtonFontStyle = FontStyle.Bold;
                    }
                    if (MenuButton_fontStyle.ToLower().IndexOf("regular") >= 0)
                    {
                        MenuButtonFontStyle = FontStyle.Regular;
                    }
                    if (MenuButton_fontStyle.ToLower().IndexOf("italic") >= 0)
                    {
                        MenuButtonFontStyle |= FontStyle.Italic;
                    }
                    if (MenuButton_fontStyle.ToLower().IndexOf("strikeout") >= 0)
                    {
                        MenuButtonFontStyle |= FontStyle.Strikeout;
                    }
                    if (MenuButton_fontStyle.ToLower().IndexOf("underline") >= 0)
                    {
                        MenuButtonFontStyle |= FontStyle.Underline;
                    }

                    // Each button gets its own Font instance, which the cleanup above disposes
                    // along with the button on the next rebuild.
                    System.Drawing.Font MenuButtonFont = new Font(MenuButton_fontName, MenuButton_fontSize
                        , MenuButtonFontStyle);
                    b.Font = MenuButtonFont;

                    // The stored integer is read as a packed 32-bit ARGB value, so its top byte is
                    // the alpha.
                    b.ForeColor = Color.FromArgb(MenuButton_fontColor);
                    b.Size = new Size(MenuButton_btnWidth, MenuButton_btnHeight);
                    b.Location = new Point(btnLeft, btnTop);
                    b.Text = MenuButton_List[j].ProductMinName;
                    // The tooltip shows the sale price for this menu and button, formatted by
                    // FixedMyNumber; this adds one more database call per button.
                    decimal SalePrice = this.m_Rest_ProductMenuItemDA
                        .GetSalePriceFromProductMenuItemByDapper(
                        MyProductMenuCategoryList[i].Rest_ProductMenuId
                        , MenuButton_List[j].ButtonNo);
                    toolTipController_MenuButtons.SetToolTip(b, @"قیمت فروش : " +
                        m_CommonDA.FixedMyNumber(SalePrice.ToString()));
                    xtraTabControl_Sarbarg.TabPages[i].Controls.Add(b);

                    btnLeft += b.Size.Width + 3;
                    int mod1 = -1;
                    // Buttons wrap after every MenuButton_btnCol buttons, with a 3-pixel gap. For
                    // example, with 4 columns and buttons 100 wide, the lefts are 0, 103, 206,
                    // 309, then a new row. A column count of 0 (unset) means no line breaks.
                    if (MenuButton_btnCol > 0)
                        Math.DivRem(j + 1, MenuButton_btnCol, out mod1);
                    if (mod1 == 0)
                    {
                        // A new row restarts at 0, like the first row.
                        btnLeft = 0;
                        btnTop += b.Size.Height + 3;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a menu button click. The button name gives ButtonNo, and the selected page name
        /// gives Rest_ProductMenuId, or 0 if no page is selected. The matching menu item leads to
        /// its Product_AnbarID record; if that record is missing, a message is shown and nothing is
        /// inserted. Otherwise the product is inserted with its UOMId and ProductCode, and the
        /// grid's active row and column are selected.
        /// </summary>
        void B_Click(object sender, EventArgs e)
        {
            int ButtonNo = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Name);
            int Rest_ProductMenuId = 0;
            if (this.xtraTabControl_Sarbarg.SelectedTabPage != null)
            {
                Rest_ProductMenuId = Convert.ToInt32(this.xtraTabControl_Sarbarg.SelectedTabPage.Name);
            }
            Rest_ProductMenuItemDATA MyRest_ProductMenuItem = 
                m_Rest_ProductMenuItemDA.GetByRest_ProductMenuIdANDButtonNoByDapper(Rest_ProductMenuId, ButtonNo); 
            Product_AnbarDATA MyProduct_Anbar =
             m_Product_AnbarDA.GetByIdByDapper(MyRest_ProductMenuItem.Product_AnbarID);
            if (MyProduct_Anbar == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کالا یافت نشد");
                return;
            }
            this.insertProductIntoGridview(MyProduct_Anbar, MyProduct_Anbar.TheProduct.UOMId, 1,
                MyProduct_Anbar.TheProduct.ProductCode, true, false, 0, false, 0);
            this.SelectActiveRowAndColumn();
        }
        #endregion
        #region wF.10..InsertProductsInGridXFromSADR_LSGScaleRecieption

        /// <summary>
        /// Inserts one grid row per scale sale line. Each line's PluNo is matched to a product,
        /// then to that product's record in its own AnbarId. A line whose product or Product_Anbar
        /// record is not found shows a message and ends the loop. Lines before it stay inserted,
        /// and SelectActiveRowAndColumn is not called.
        /// </summary>
        private void InsertProductsInGridXFromSADR_LSGScaleRecieption(int gridView1FocusedRowHandle, IList<SADR_DetailDATA> salesList)
        {


            Product_AnbarDATA MyProductAnbar = new Product_AnbarDATA();
            ProductData MyProduct = new ProductData();
            for (int i = 0; i < salesList.Count; i++)
            {
                MyProduct = m_ProductDA.GetProductByPLUNO(salesList[i].PluNo);
                if (MyProduct == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"شماره حافظه " + salesList[i].PluNo.ToString() + " در کامپیوتر یافت نشد");
                    return;
                }
                MyProductAnbar = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(MyProduct.AnbarId, MyProduct.ProductId);
                if (MyProductAnbar == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }



                decimal MyQty = 0;
                // Products whose WeightUnit is 0 take the line's Weight as the quantity; any other
                // value takes QTY.
                if (MyProductAnbar.TheProduct.WeightUnit == 0)
                {
                    MyQty = salesList[i].Weight;
                }
                else
                {
                    MyQty = salesList[i].QTY;
                }


                // Customers with a SellTypeId other than 1 are priced from that product and
                // sell-type pair. A price of 0 shows a warning, but the line is still inserted at
                // zero.
                decimal SalePrice = 0;
                if (this.my_InvoiceDATA.theCustomer.SellTypeId != 1)
                {
                    SalePrice = m_Pro_SellTypeDA.GetByProductId_SellTypeId(MyProductAnbar.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId).Price;
                    if (SalePrice == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی :

به دلیل اینکه برای این کالا ، تیپ قیمت ، مشخص نشده است 
با قیمت صفر ثبت می شود");
                    }
                }
                else
                {
                    // For SellTypeId 1, a positive discounted price wins when the product is
                    // marked for discount sale. Otherwise customers priced by last purchase get
                    // the purchase price, and all others get the normal sale price.
                    if (MyProductAnbar.TheProduct.IsSaleWithDiscount &&
                        MyProductAnbar.TheProduct.SalePriceWithDiscount > 0)
                    {
                        SalePrice = MyProductAnbar.TheProduct.SalePriceWithDiscount;
                    }
                    else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
                    {
                        SalePrice = MyProductAnbar.TheProduct.PurchasePrice;
                    }
                    else
                    {
                        SalePrice = MyProductAnbar.TheProduct.SalePrice;
                    }
                }

                // DifPriceWithLSG decides only whether a mismatch between the computer and scale
                // prices is reported; in both branches SetPriceFromLSGScale then decides which
                // price is kept. Example: computer 50,000 and scale 52,000 give 52,000 with
                // SetPriceFromLSGScale on and 50,000 with it off. Equal prices keep SalePrice, and
                // both settings are read again for every line.
                bool MyDifPrice = this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                decimal ScaleUprice = 0;
                if (!MyDifPrice)
                {
                    if (salesList[i].Uprice != SalePrice)
                    {
                        if (this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                        {
                            ScaleUprice = salesList[i].Uprice;
                        }
                        else
                        {
                            ScaleUprice = SalePrice;
                        }
                    }
                    else
                    {
                        ScaleUprice = SalePrice;
                    }
                }
                else if (salesList[i].Uprice != SalePrice)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, @"کاربر گرامی : 

قیمت کالای 
" + MyProductAnbar.TheProduct.ProductName + @"
در کامپیوتر و ترازو برابر نمی باشد
قیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(SalePrice.ToString()) + "\n" + "قیمت در ترازو =  " + m_CommonDA.FixedMyNumber(salesList[i].Uprice.ToString()) + "\n" + @"لطفا این مورد را به مدیریت اطلاع دهید", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                    {
                        ScaleUprice = salesList[i].Uprice;
                    }
                    else
                    {
                        ScaleUprice = SalePrice;
                    }
                }
                else
                {
                    ScaleUprice = SalePrice;
                }

                // MyQty and ScaleUprice are passed here, in the positions where the menu button
                // path passes 0 for both.
                this.insertProductIntoGridview(MyProductAnbar, MyProductAnbar.TheProduct.UOMId, 1,
                MyProductAnbar.TheProduct.ProductCode, true, true, MyQty, true, ScaleUprice);
            }
            this.SelectActiveRowAndColumn();
        }



        #endregion
    }
}
