/*
 * Sets up the purchase-invoice form and handles the keys typed into its item grid. On load it
 * restores the window bounds and the saved dock, bar and grid layouts, then runs the setup
 * routines and finishes by focusing the new-item row. Product entry has two paths: a lookup popup
 * whose columns are trimmed by per-user permissions, and a technical-code cell that resolves a
 * typed code to a stock row on Enter. Many options are per-machine settings keyed by the trimmed,
 * lower-cased host name. The static SplashForm._Kit string switches features on by substring
 * match.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoicePForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs each time the product/warehouse lookup opens. It rebuilds the popup columns, lays
        /// any saved layout over them, then hides columns by permission.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!(sender is GridLookUpEdit glue))
            {
                return;
            }

            // Gives the popup rows the same font as the invoice grid rows so both lists look
            // alike.
            glue.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            glue.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;
            //مشخصاتش عوضععوض شده و کالاجدیدی اضافه نشده
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                // On the new-item row, the lookup is preloaded with the last product/warehouse id
                // chosen, but only when that id is positive. A Backspace key is then sent to the
                // focused control.
                glue.EditValue = Last_Product_AnbarId_Selected;
                SendKeys.Send("{BACKSPACE}");
            }
            // Columns must exist before a saved layout can be applied to them. They must also
            // exist before the indexers below can find them by field name.
            glue.Properties.PopulateViewColumns();
            // A saved popup layout is restored after the columns are set up, so the
            // permission-based hiding below always wins over the stored layout.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                glue.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }
            // With no columns there is nothing to hide, and the name lookups below would fail.
            if (glue.Properties.PopupView.Columns.Count > 0)
            {
                // The three id columns are always hidden. AllowShowHide = false keeps users from
                // showing them again through the column chooser, and AllowFilter = false removes
                // their filter buttons.
                glue.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                glue.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                glue.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                //---
                glue.Properties.PopupView.Columns["AnbarId"].Visible = false;
                glue.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                glue.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                //---
                glue.Properties.PopupView.Columns["ProductId"].Visible = false;
                glue.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                glue.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                //---
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    glue.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    glue.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    glue.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // Supervisors see every column. Other users lose purchase price and stock quantity
                // unless their own flags allow them.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        glue.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        glue.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        glue.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        glue.Properties.PopupView.Columns["Exist"].Visible = false;
                        glue.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        glue.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }
        /// <summary>
        /// Runs for keys typed into the technical-code cell. It warns when the user starts typing
        /// over a row that already holds a product.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextEdit textEdit))
            {
                return;
            }
            int CurrentRowIndex = gridView1.FocusedRowHandle;
            // int.MinValue is the invalid row handle. Typing in the auto-filter row is filter
            // input, not invoice entry, so it does not set the key-press flag.
            if (CurrentRowIndex == int.MinValue || CurrentRowIndex == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // Set for every other row, before any check below. Other handlers can read it to tell
            // that the user typed in the invoice grid.
            _KeyPressInInvoice = true;
            if (DontShowSearchProduct)
            {
                object ProductId = gridView1.GetFocusedRowCellValue("ProductId");
                // A null or empty ProductId means the row is still empty, so the key goes through
                // unchanged.
                if (ProductId != null && Convert.ToString(ProductId) != "")
                {
                    // Yes moves focus to the new-item row; No keeps the row and drops the key.
                    if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nدر سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد فنی کالا را وارد نمایید \n\nآیا ادامه می دهید؟", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        gridView1.FocusedRowHandle = GridControl.NewItemRowHandle;
                    else
                        e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Handles special keys in the technical-code cell. On Enter it looks up the typed code and
        /// adds the matching stock row to the invoice.
        /// </summary>
        private void repositoryItemTextEdit_ProductFanniCode_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            // Delete is marked handled so it does not reach the editor.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            // F5 opens the product-specification change before the sender type is checked, so it
            // works from any sender.
            if (e.KeyCode == Keys.F5)
            {
                ChangeSpecification();
            }
            if (!(sender is TextEdit textEdit))
            {
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                if (Convert.ToString(textEdit.EditValue) == "")
                {
                    return;
                }
                InvoicePItemGrid_DapperDATA CurrentRowData = gridView1.GetRow(gridView1.FocusedRowHandle) as InvoicePItemGrid_DapperDATA;
                // A row that already has a product (ProductId > 0) is left alone. Enter then does
                // nothing more here.
                if (CurrentRowData != null && CurrentRowData.ProductId > 0)
                {
                    return;
                }
                if (DontShowSearchProduct)
                {
                    e.Handled = true;
                    // The typed code is passed through SafeFarsiStr first. The same normalized
                    // string is used for both lookups below.
                    string myStr = SafeFarsiStr(Convert.ToString(textEdit.EditValue));

                    Product_AnbarDATA ProductRow = new Product_AnbarDATA();
                    // The product table's technical code is tried first. Only when that fails is
                    // the separate product-code table searched.
                    var prod = m_ProductDA.GetSimpleByFanniCode(myStr);
                    if (prod == null)
                    {
                        var pc = m_ProductCodeDA.GetByCode(myStr);
                        // A code row with ProductId 0 counts as not found, the same as a null
                        // result.
                        if (pc == null || pc.ProductId == 0)
                        {
                            XtraMessageBox.Show(this, "کد یافت نشد", "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        // Both paths end by loading the stock row for one warehouse and product
                        // pair. It comes from the code row here, or from the product in the else
                        // branch.
                        ProductRow = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(pc.AnbarId, pc.ProductId);
                    }
                    else
                    {
                        ProductRow = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(prod.AnbarId, prod.ProductId);

                    }
                    if (ProductRow != null)
                    {
                        // The row is added in the product's own unit with a quantity of 1 and its
                        // product code.
                        insertProductIntoGridview(ProductRow, ProductRow.TheProduct.UOMId, Decimal.One, ProductRow.TheProduct.ProductCode, false, false, Decimal.Zero, false, 0, false, Decimal.Zero);
                        // Refreshes the grid and puts focus back on the entry cell, so the next
                        // code can be typed straight away.
                        SelectActiveRowAndColumn();
                    }
                }
            }
        }

        /// <summary>
        /// Restores saved geometry and layouts first, then locks grid customization. Only after
        /// that does it run the setup routines, ending with the cell focus and the form colour.
        /// </summary>
        private void InvoicePForm_Load(object sender, EventArgs e)
        {
            #region show miladi and shamsi Date
            string FarsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // The caption shows the weekday and the Shamsi (Persian calendar) date converted from
            // the current time.
            barStaticItem_Today.Caption = "امروز : " + m_CommonDA.RetDayOfWeak(DateTime.Today) + " " + FarsiDate;
            #endregion
            int left = 0;
            int top = 0;
            int height = 0;
            int width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);
            // Stored bounds are used only when both height and width are positive. A negative left
            // or top is clamped to 0, so stored values of (-8, -8) place the window at (0, 0).
            if (height > 0 && width > 0)
            {
                this.Left = left < 0 ? 0 : left;
                this.Top = top < 0 ? 0 : top;
                this.Height = height;
                this.Width = width;
            }
            if (File.Exists(myDockLayout))
            {
                dockManager1.RestoreLayoutFromXml(myDockLayout);
            }
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }
            //---
            if (File.Exists(SavedGridViewLayoutFileName))
            {
                // A saved grid layout replaces the whole default column setup in the else branch.
                gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            }
            else
            {
                // Default layout: a VisibleIndex of -1 hides a column. The remaining columns are
                // ordered from index 1 to 7 as ProductCode, Product_AnbarId, Few, BaseUOMName,
                // Price, TotalPrice and Description.
                gridView1.Columns["ProductMainGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductSubGroupName"].VisibleIndex = -1;
                gridView1.Columns["ProductFanniCode"].VisibleIndex = -1;
                gridView1.Columns["FewInUOM"].VisibleIndex = -1;
                gridView1.Columns["UOMId"].VisibleIndex = -1;
                gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                gridView1.Columns["DiscountPercent"].VisibleIndex = -1;
                gridView1.Columns["DiscountValue"].VisibleIndex = -1;
                gridView1.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                gridView1.Columns["Maliat"].VisibleIndex = -1;
                gridView1.Columns["Avarez"].VisibleIndex = -1;
                gridView1.Columns["AnbarId"].VisibleIndex = -1;
                gridView1.Columns["PurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["AvePurchasePrice"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;
            }
            // These run after any layout restore, so grouping and sorting stay off even if a saved
            // layout had them on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            //---
            GetMySetting();
            //---
            SetGridInvoiceForm();
            //---
            loadProductMenu();
            //---
            PrepareForm();
            //---
            UserPermissionInMenuItem();
            //---
            SelectActiveRowAndColumn();
            //---
            ChangeFormColor();
            // TopMost is enabled only when _Kit contains "TopMost" as an ordinal, case-sensitive
            // substring.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) >= 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Recolours the top dock panel and the bottom panel when this machine's
        /// ChangeInvoicePColor setting is true.
        /// </summary>
        private void ChangeFormColor()
        {
            #region ChangeFormColor

            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ChangeInvoicePColor"))
            {
                // The stored integer is read as a packed ARGB value. For example, -16776961 gives
                // opaque blue.
                int Color_Value = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoicePColor");
                dockPanel_TopInvoice.BackColor = Color.FromArgb(Color_Value);
                // A Flat style and turning off the default look and feel let the panel paint its
                // BackColor instead of the skin.
                panelControl_Bottom.LookAndFeel.Style = LookAndFeelStyle.Flat;
                panelControl_Bottom.LookAndFeel.UseDefaultLookAndFeel = false;
                panelControl_Bottom.BackColor = Color.FromArgb(Color_Value);
            }

            #endregion
        }

        /// <summary>
        /// Hides menu items the current user has no right to. Supervisors skip every check and keep
        /// the full menu.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                //---MoienOfCustomer
                if (!HomePageForm.CurrentUser_Data.MoienCustomer)
                {
                    barButtonItem_MoienOfCustomer.Visibility = BarItemVisibility.Never;
                }
                //---SoftwareSetting
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = BarItemVisibility.Never;
                }

                //---ChangeSpecificationOfProduct
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = BarItemVisibility.Never;
                }

                //---EstelamPriceF EstelamPriceK EstelamPriceFCustomer EstelamPriceKCustomer
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    // The price-inquiry items are disabled as well as hidden, so their item
                    // shortcuts cannot trigger them either.
                    barButtonItem_EstelamPriceF.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceFCustomer)
                {
                    barButtonItem_EstelamPriceFCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceFCustomer.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barButtonItem_EstelamPriceKCustomer.Visibility = BarItemVisibility.Never;
                    barButtonItem_EstelamPriceKCustomer.Enabled = false;
                }

                // The price-inquiry submenu itself is removed only when all four of its items are
                // denied. If any one is allowed, it stays.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF && !HomePageForm.CurrentUser_Data.EstelamPriceK && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer)
                {
                    barSubItem_EstelamPrice.Visibility = BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid data and picks the cell where entry continues. It is called after load
        /// and after each product added by code.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            GridView gv = gridView1;
            gv.RefreshData();

            gv.GridControl.Focus();
            // Starts from the new-item row, so every branch below begins there.
            gv.FocusedRowHandle = GridControl.NewItemRowHandle;
            gv.SelectRow(gv.FocusedRowHandle);

            // When FewOneAtInvoice is off and the list has rows, focus moves back to the last real
            // row's Few cell. This lets the user correct the quantity just added.
            if (!FewOneAtInvoice)
            {
                if ((gv.GridControl.DataSource as IEnumerable<InvoicePItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (gv.Columns["Few"].Visible)
                    {
                        // From the new-item row, MovePrev lands on the last data row.
                        gv.MovePrev();
                        gv.FocusedColumn = gv.Columns["Few"];
                    }
                    else
                    {
                        // With Few hidden, focus stays on the new-item row in its first visible
                        // column, the same as for an empty list.
                        gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                        if (gv.VisibleColumns.Count > 0)
                        {
                            gv.FocusedColumn = gv.VisibleColumns[0];
                        }
                    }
                }
                else
                {
                    gv.FocusedRowHandle = GridControl.NewItemRowHandle;
                    if (gv.VisibleColumns.Count > 0)
                    {
                        gv.FocusedColumn = gv.VisibleColumns[0];
                    }
                }
            }
            else
            {
                if (gv.VisibleColumns.Count > 0)
                {
                    gv.FocusedColumn = gv.VisibleColumns[0];
                }
            }
            // Closing and reopening the editor opens it in the newly focused cell. Without this,
            // an editor could stay open in the old cell.
            gv.HideEditor();
            gv.ShowEditor();
        }

        /// <summary>
        /// Builds the docked product-menu panel from per-machine settings. It sets the fonts and
        /// makes one tab for each active menu category of this PC.
        /// </summary>
        private void loadProductMenu()
        {
            #region loadProductMenu

            // The dock manager is forced to initialize before the panel's visibility and splitter
            // are changed.
            dockManager1.ForceInitialize();

            #region PPC_ProductMenuCategory View?
            // When this machine has UseMenuInRestInvoice off, the panel is hidden. The method then
            // returns before any fonts or tabs are set up.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                return;
            }
            #endregion

            #region dockPanel_ProductMenu Default Options
            string dockPanel_ProductMenuVisibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            // Only "AutoHide" changes the default. "Visible", an empty string or any unknown value
            // shows the panel.
            switch (dockPanel_ProductMenuVisibility)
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


            int InvoicePForm_productMenu_SplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoicePForm_productMenu_SplitterPosition");
            // A stored splitter position of 0 or less is ignored, which keeps the designer
            // position.
            if (InvoicePForm_productMenu_SplitterPosition > 0)
            {
                splitContainerControl_ProductMenu.SplitterPosition = InvoicePForm_productMenu_SplitterPosition;
            }
            #endregion

            // Any failure while reading font settings, building a Font or loading categories is
            // reported here, and the form still opens without a category menu.
            try
            {
                #region PPC_CategoryCategory And Sarbarg FONT
                int SoftwareSetting_FontSize_Category = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string SoftwareSetting_FontName_Category = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string SoftwareSetting_FontStyle_Category = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                // An empty font name resets style and size too, to Tahoma, Bold and 12. In that
                // case any stored style or size is ignored.
                if (SoftwareSetting_FontName_Category.ToString().Trim() == "")
                {
                    SoftwareSetting_FontName_Category = "Tahoma";
                    SoftwareSetting_FontStyle_Category = "Bold";
                    SoftwareSetting_FontSize_Category = 12;
                }
                // A stored size of 0 or less falls back to 12 points.
                if (SoftwareSetting_FontSize_Category <= 0)
                    SoftwareSetting_FontSize_Category = 12;

                // Style words are matched as substrings, in any case, in a fixed order. "regular"
                // clears an earlier "bold", and italic, strikeout and underline are added on top.
                // For example, "Bold Italic" gives Bold|Italic, while "Bold Regular Underline"
                // gives Regular|Underline.
                FontStyle fntstyl = FontStyle.Regular;
                if (SoftwareSetting_FontStyle_Category.ToLower().IndexOf("bold") >= 0)
                {
                    fntstyl = FontStyle.Bold;
                }
                if (SoftwareSetting_FontStyle_Category.ToLower().IndexOf("regular") >= 0)
                {
                    fntstyl = FontStyle.Regular;
                }
                if (SoftwareSetting_FontStyle_Category.ToLower().IndexOf("italic") >= 0)
                {
                    fntstyl |= FontStyle.Italic;
                }
                if (SoftwareSetting_FontStyle_Category.ToLower().IndexOf("strikeout") >= 0)
                {
                    fntstyl |= FontStyle.Strikeout;
                }
                if (SoftwareSetting_FontStyle_Category.ToLower().IndexOf("underline") >= 0)
                {
                    fntstyl |= FontStyle.Underline;
                }
                Font LastFont = new Font(SoftwareSetting_FontName_Category, (float)SoftwareSetting_FontSize_Category, fntstyl);
                xtraTabControl_Category.AppearancePage.Header.Font = LastFont;

                // The header tabs use the same rules as the category tabs, read from their own
                // Sarbarg settings.
                int SoftwareSetting_FontSize_Sarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string SoftwareSetting_FontName_Sarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string SoftwareSetting_FontStyle_Sarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (SoftwareSetting_FontName_Sarbarg.ToString().Trim() == "")
                {
                    SoftwareSetting_FontName_Sarbarg = "Tahoma";
                    SoftwareSetting_FontStyle_Sarbarg = "Bold";
                    SoftwareSetting_FontSize_Sarbarg = 12;
                }
                if (SoftwareSetting_FontSize_Sarbarg <= 0)
                    SoftwareSetting_FontSize_Sarbarg = 12;

                fntstyl = FontStyle.Regular;
                if (SoftwareSetting_FontStyle_Sarbarg.ToLower().IndexOf("bold") >= 0)
                {
                    fntstyl = FontStyle.Bold;
                }
                if (SoftwareSetting_FontStyle_Sarbarg.ToLower().IndexOf("regular") >= 0)
                {
                    fntstyl = FontStyle.Regular;
                }
                if (SoftwareSetting_FontStyle_Sarbarg.ToLower().IndexOf("italic") >= 0)
                {
                    fntstyl |= FontStyle.Italic;
                }
                if (SoftwareSetting_FontStyle_Sarbarg.ToLower().IndexOf("strikeout") >= 0)
                {
                    fntstyl |= FontStyle.Strikeout;
                }
                if (SoftwareSetting_FontStyle_Sarbarg.ToLower().IndexOf("underline") >= 0)
                {
                    fntstyl |= FontStyle.Underline;
                }
                LastFont = new Font(SoftwareSetting_FontName_Sarbarg, (float)SoftwareSetting_FontSize_Sarbarg, fntstyl);
                xtraTabControl_Sarbarg.AppearancePage.Header.Font = LastFont;
                #endregion

                #region Load PPC_Category (Menu item's) and PPC_Category (Sarbarg)
                PPC_ProductMenuCategoryDA m_PPC_ProductMenuCategoryDA = new PPC_ProductMenuCategoryDA();
                // The query selects active categories for this host name only, in CategoryOrder.
                // Single quotes in the host name are doubled so they fit the quoted SQL literal.
                IList<PPC_ProductMenuCategoryDTO> PPC_ProductMenuCategory_List = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");

                // Existing tabs are cleared so the list holds only what this query returned.
                xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < PPC_ProductMenuCategory_List.Count; i++)
                {
                    DevExpress.XtraTab.XtraTabPage TabPage = new DevExpress.XtraTab.XtraTabPage();
                    TabPage.Text = PPC_ProductMenuCategory_List[i].CategoryName;
                    // The tab's Name holds the category id as text, and its Text holds the display
                    // name.
                    TabPage.Name = PPC_ProductMenuCategory_List[i].PPC_ProductMenuCategoryId.ToString();
                    TabPage.AutoScroll = true;

                    xtraTabControl_Category.TabPages.Add(TabPage);
                }
                // The first tab is selected only when the query returned rows.
                if (xtraTabControl_Category.TabPages.Count > 0)
                {
                    xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
                }

                // A single category needs no tab strip, so the tab control is hidden when exactly
                // one tab exists.
                if (xtraTabControl_Category.TabPages.Count == 1)
                {
                    xtraTabControl_Category.Visible = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, "اخطار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            #endregion
        }
    }
}
