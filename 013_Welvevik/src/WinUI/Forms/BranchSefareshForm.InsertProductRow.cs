/*
 * Sets up the product-menu dock panel and the category and sarbarg tab fonts from per-host and
 * software settings, reads per-host and software flags into form fields, and adds scanned or
 * chosen products to the order grid. Per-host settings are looked up by the trimmed, lower-cased
 * machine name. insertProductIntoGridview relies on fields that PrepareForm fills:
 * mySumTekrariInOwnRow, _EshantionText, UseDijiBarCode, VaznFlagCode and FewFlagCode. It copies
 * the grid's data source into my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper. It then
 * either updates a matching row or appends a new one, and rebinds the grid to an array of that
 * list. The two QueryPopUp handlers rebuild and relabel lookup columns each time a lookup opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress;using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.Utils;


using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using System.Net;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;
using System.Data.Common;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        #region Constructor
        #region loadProductMenu
        /// <summary>
        /// When the host's UseMenuInRestInvoice flag is false, the panel is hidden and the method
        /// returns at once. In that case the splitter, fonts and category tabs below are left as
        /// they are.
        /// </summary>
        void loadProductMenu()
        {            
            // Initializes the dock manager before any of its panel's visibility is assigned below.
            dockManager1.ForceInitialize();

            //Show/Hide menu , set size and init cateory , sarbar font
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice"))
            {
                this.dockPanel_ProductMenu.Visibility = DockVisibility.Hidden;
                return;
            }

            // Only "AutoHide" gives an auto-hiding panel. "Visible" and any other stored value,
            // including an empty one, show the panel.
            string _dockPanel_ProductMenu_Visibility = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
            switch (_dockPanel_ProductMenu_Visibility)
            {
                case "Visible":
                    this.dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
                case "AutoHide":
                    this.dockPanel_ProductMenu.Visibility = DockVisibility.AutoHide;
                    break;
                default:
                    this.dockPanel_ProductMenu.Visibility = DockVisibility.Visible;
                    break;
            }

            //SplitterPosition 
            int _SplitterPosition = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "BranchSefareshForm_productMenu_SplitterPosition");
            // A stored value of zero or less keeps the splitter position the control already has.
            if (_SplitterPosition > 0)
            {
                this.splitContainerControl_ProductMenu.SplitterPosition = _SplitterPosition;
            }

            //init Category
            try
            {
                // An empty or blank font name replaces the stored style and size as well, giving
                // Tahoma, Bold, 12. A size of zero or less on its own is replaced by 12 and keeps
                // the stored name and style.
                int _Size = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
                string _Name = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
                string _Style = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
                if (_Name.ToString().Trim() == "")
                {
                    _Name = "Tahoma";
                    _Style = "Bold";
                    _Size = 12;
                }
                if (_Size <= 0)
                    _Size = 12;
                //Style = "Bold" | "Italic" | "Regular" | "Strikeout" | "Underline".
                FontStyle _Style_fs = FontStyle.Regular;
                // The style string is matched by substring, in this order. "bold" sets Bold, then
                // "regular" resets the style to plain Regular, then italic, strikeout and
                // underline are OR-ed in. For example, "Bold Italic" gives Bold|Italic, "Bold
                // Regular" gives Regular, and text with no known word stays Regular.
                if (_Style.ToLower().IndexOf("bold") >= 0)
                {
                    _Style_fs = FontStyle.Bold;
                }
                if (_Style.ToLower().IndexOf("regular") >= 0)
                {
                    _Style_fs = FontStyle.Regular;
                }
                if (_Style.ToLower().IndexOf("italic") >= 0)
                {
                    _Style_fs = _Style_fs|FontStyle.Italic;
                }
                if (_Style.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style_fs = _Style_fs | FontStyle.Strikeout;
                }
                if (_Style.ToLower().IndexOf("underline") >= 0)
                {
                    _Style_fs = _Style_fs | FontStyle.Underline;
                }
                // The three-argument Font constructor measures the size in points. The font is
                // applied to the category tab headers.
                System.Drawing.Font _MainFont_SH = new System.Drawing.Font(_Name, _Size, _Style_fs);
                this.xtraTabControl_Category.AppearancePage.Header.Font = _MainFont_SH;
                // The sarbarg tab headers take their font from their own three settings, with the
                // same defaults as the category font.
                int _SarbargSize = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
                string _SarbargName = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
                string _SarbargStyle = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
                if (_SarbargName.ToString().Trim() == "")
                {
                    _SarbargName = "Tahoma";
                    _SarbargStyle = "Bold";
                    _SarbargSize = 12;
                }
                if (_SarbargSize <= 0)
                    _SarbargSize = 12;
                //Style = "Bold" | "Italic" | "Regular" | "Strikeout" | "Underline".
                _Style_fs = FontStyle.Regular;
                // Same precedence as for the category style: a later "regular" cancels Bold, and
                // the other three words are added on top.
                if (_SarbargStyle.ToLower().IndexOf("bold") >= 0)
                {
                    _Style_fs = FontStyle.Bold;
                }
                if (_SarbargStyle.ToLower().IndexOf("regular") >= 0)
                {
                    _Style_fs = FontStyle.Regular;
                }
                if (_SarbargStyle.ToLower().IndexOf("italic") >= 0)
                {
                    _Style_fs = _Style_fs | FontStyle.Italic;
                }
                if (_SarbargStyle.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style_fs = _Style_fs | FontStyle.Strikeout;
                }
                if (_SarbargStyle.ToLower().IndexOf("underline") >= 0)
                {
                    _Style_fs = _Style_fs | FontStyle.Underline;
                }
                _MainFont_SH = new System.Drawing.Font(_SarbargName, _SarbargSize, _Style_fs);
                this.xtraTabControl_Sarbarg.AppearancePage.Header.Font = _MainFont_SH;                
                PPC_ProductMenuCategoryDA PPC_ProductMenuCategoryDA_Item = new PPC_ProductMenuCategoryDA();
                // Only active categories for this host's PcName are loaded, sorted by
                // CategoryOrder. Single quotes in the host name are doubled so it stays inside the
                // SQL string literal.
                IList<PPC_ProductMenuCategoryDTO> _List = PPC_ProductMenuCategoryDA_Item.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) " +
                        " AND " +
                        " ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "')" +
                        " Order By dbo.PPC_ProductMenuCategory.CategoryOrder "
                        );
                // The tabs are rebuilt from scratch on each call. Each tab shows CategoryName and
                // keeps the category id as text in its Name.
                this.xtraTabControl_Category.TabPages.Clear();
                for (int i = 0; i < _List.Count; i++)
                {
                    DevExpress.XtraTab.XtraTabPage xtraTabPage_New = new DevExpress.XtraTab.XtraTabPage();
                    xtraTabPage_New.Text = _List[i].CategoryName;
                    xtraTabPage_New.Name = _List[i].PPC_ProductMenuCategoryId.ToString();
                    xtraTabPage_New.AutoScroll = true;
                    this.xtraTabControl_Category.TabPages.Add(xtraTabPage_New);
                }
                // If no category rows are found, the category tabs stay empty and nothing is
                // selected. Any other failure shows its message in the catch below.
                if (this.xtraTabControl_Category.TabPages.Count > 0)
                    this.xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];

                // With exactly one category, the whole category tab control is hidden.
                if (this.xtraTabControl_Category.TabPages.Count == 1)
                {
                    this.xtraTabControl_Category.Visible = false;
                } 

            }
            catch (Exception ex)
            {
                // A failure in the font or category steps is shown as a warning. The panel
                // visibility and splitter position set earlier stay applied.
                DevExpress.XtraEditors.XtraMessageBox.Show(this
                    , ex.Message
                    , "اخطار"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    , MessageBoxDefaultButton.Button1);
            }            

        }

        #endregion
        #region PrepareForm
        /// <summary>
        /// Hides toolbar buttons according to HomePageForm.TAG_CODE. Codes 10, 11, 12, 20, 21 and
        /// 22 hide both the Excel import and the barcode-list print. Codes 23 and 29 hide only the
        /// barcode-list print. Any other code leaves both buttons visible.
        /// </summary>
        private void PrepareForm()
        {
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "20":
                case "21":
                case "22":
                    this.barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
                    this.barButtonItem_GetProductListFromExcellFile.Enabled = false;
                    this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                case "23":
                case "29":
                    this.barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
                    this.barButtonItem_PrintBarcodeListi.Enabled = false;
                    break;
                default:
                    break;
            }
            // mySumTekrariInOwnRow decides whether insertProductIntoGridview first tries to add a
            // repeated product to an existing row.
            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            _EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
            // An empty setting falls back to a fixed default text. insertProductIntoGridview
            // writes this text into the Description of zero-price rows.
            if (_EshantionText == "")
            {
                _EshantionText = "اشانتیون";
            }

            // IndexOf > 0 means "MainServer" must occur after the first character of _Kit. A _Kit
            // that starts with it does not hide the button.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0)
            {
                this.barButtonItem_GetProductListFromMarkaz.Visibility = BarItemVisibility.Never;
                this.barButtonItem_GetProductListFromMarkaz.Enabled = false;
            }
            // These barcode settings drive quantity parsing in insertProductIntoGridview.
            // VaznFlagCode and FewFlagCode are compared with the first two characters of the
            // scanned code.
            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
            UseDijiBarCode = m_SoftwareSettingDA.GetBoolByName("UseDijiBarCode");
            FewFlagCode = m_SoftwareSettingDA.GetStringByName("FewFlagCode");
            VaznFlagCode = m_SoftwareSettingDA.GetStringByName("VaznFlagCode");
            UseTajmiOfDIGI = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIGI");
            UseTajmiOfDIBAL = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfDIBAL");
            UseTajmiOfLSG = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfLSG");
            UseTajmiOfRadin = m_SoftwareSettingDA.GetBoolByName("UseTajmiOfRadin");
            DIBALJamFlagCode = m_SoftwareSettingDA.GetStringByName("DIBALJamFlagCode");
            LSGJamFlagCode = m_SoftwareSettingDA.GetStringByName("LSGJamFlagCode");
            GhabzJamFlagCode = m_SoftwareSettingDA.GetStringByName("GhabzJamFlagCode");
        }        

        #endregion
        #endregion
        #region insertProductIntoGridview
        /// <summary>
        /// s1 is the code that was scanned or entered. GetCodeNoScale true skips scale-barcode
        /// parsing. The usethis flags make thisFew, thisFewBox and thisPrice override the computed
        /// values. thisUOMId and thisFewInUOM are used only when a new row is created.
        /// </summary>
        private void insertProductIntoGridview(Product_AnbarDATA productAnbarData,
            int thisUOMId, decimal thisFewInUOM,
            string s1, bool GetCodeNoScale,
            bool usethisFew, decimal thisFew,
            bool usethisFewBox = false, int thisFewBox = 0,
            bool usethisPrice = false, decimal thisPrice = 0
            )
        {
            #region FindRowHandle
            GridView focusedView = gridView1 as GridView;
            // Focus moves to the grid before any prompt, so it is the grid that holds focus once
            // the dialogs close.
            focusedView.GridControl.Focus();
            // Nothing is inserted while the view is sorted or grouped. Answering Yes clears the
            // sorting or grouping and then returns, so the caller must insert again. Answering No
            // falls through to the checks below, which also return. The merge loop relies on this:
            // row handle i must equal list index i at the write-back.
            if (
                    (gridView1.SortedColumns.Count > 0)
                    && DevExpress.XtraEditors.XtraMessageBox.Show(this
                        , "کاربر گرامی  : \n\n"
                        + "جهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید "
                        + "آیا مرتب سازی لغو گردد ؟"
                        , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                        == DialogResult.Yes
                    )
            {
                gridView1.ClearSorting();
                DevExpress.XtraEditors.XtraMessageBox.Show(this
                        , "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                        );
                return;
            } else
            if (
                (gridView1.GroupedColumns.Count > 0)
                && DevExpress.XtraEditors.XtraMessageBox.Show(this
                        , "کاربر گرامی  : \n\n"
                        + "جهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید "
                        + "آیا گروه بندی لغو گردد ؟"
                        , " ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1)
                        == DialogResult.Yes
                )
            {
                focusedView.ClearGrouping();
                DevExpress.XtraEditors.XtraMessageBox.Show(this
                        , "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید"
                        );
                return;
            }

            if (gridView1.SortedColumns.Count > 0)
            {
                return;
            }

            if (gridView1.GroupedColumns.Count > 0)
            {
                return;
            }

            // Clearing the column filters and the find-panel text keeps every data row visible.
            // That way DataRowCount and GetRow cover the whole list.
            focusedView.ClearColumnsFilter();
            focusedView.ApplyFindFilter(string.Empty);
            focusedView.FindFilterText = string.Empty;
            #endregion


            // An inactive product is rejected with a warning naming it, and the grid is left
            // unchanged.
            if (!productAnbarData.TheProduct.IsActive)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this
                    , "کالای وارد شده غیر فعال می باشد\n"
                    + productAnbarData.TheProduct.ProductName
                    , "اخطار"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    , MessageBoxDefaultButton.Button1);
                return;
            }

            // On a _Kit that matches "MainServer" by the same rule as PrepareForm, only AnbarId 1
            // is accepted.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0 && productAnbarData.AnbarId != 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this
                    , "کالای وارد شده از انبار مرکزی انتخاب نشده است\n"
                    + productAnbarData.TheProduct.ProductName
                    , "اخطار"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Warning
                    , MessageBoxDefaultButton.Button1);
                return;
            }

            gridView1.RefreshData();
            // The data source must be an IEnumerable of BranchSefareshItemGrid_DapperDATA. The
            // arrays bound below meet this. The list is rebuilt from the current rows so that
            // edits made in the grid are kept.
            my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper = (gridView1.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList();

            // Stays true unless a matching row is updated, in which case no new row is appended.
            bool FlagIsNewRow = true;
            if (mySumTekrariInOwnRow)
            {
                #region Sort + ClearSorting
                gridView1.ClearColumnsFilter();
                #endregion
                // Scanning runs from the last row to the first, so the most recent matching row
                // receives the quantity. The loop stops at the first match.
                for (int i = gridView1.DataRowCount - 1; i >= 0; i--)
                {
                    BranchSefareshItemGrid_DapperDATA am;
                    am = gridView1.GetRow(i) as BranchSefareshItemGrid_DapperDATA;

                    int thisProduct_UOMId = productAnbarData.TheProduct.UOMId;
                    Pro_UOMDATA p_UOMDATA;
                    // A Pro_UOM found by the code but belonging to another product is replaced
                    // with an empty one. A Pro_UOMId of 0 then leaves the product's base UOMId in
                    // use for the comparison.
                    p_UOMDATA = m_Pro_UOMDA.GetByCode(s1);
                    if (productAnbarData.ProductId != p_UOMDATA.ProductId)
                    {
                        p_UOMDATA = new Pro_UOMDATA();
                    }
                    if (p_UOMDATA.Pro_UOMId != 0)
                    {
                        thisProduct_UOMId = p_UOMDATA.UOMId;
                    }

                    // A row matches only when the warehouse, product and unit are the same and its
                    // Description is blank. Rows carrying any description text are never merged
                    // into.
                    if (productAnbarData.AnbarId == am.AnbarId
                        &&
                        productAnbarData.ProductId == am.ProductId
                        &&
                        thisProduct_UOMId == am.UOMId
                        &&
                        am.Description.Trim() == ""
                        )
                    {

                        // For a code of 12 or more characters with UseDijiBarCode on and
                        // GetCodeNoScale false, characters 7 to 11 hold the amount. After
                        // VaznFlagCode it is divided by 1000, so "01250" adds 1.25. After
                        // FewFlagCode it is added as is, so "00003" adds 3. In every other case 1
                        // is added, unless thisFew is forced.
                        if (!usethisFew)
                        {
                            if (s1.Length >= 12)
                            {
                                if (UseDijiBarCode && !GetCodeNoScale)
                                {
                                    if (s1.Substring(0, 2) == VaznFlagCode)
                                    {
                                        decimal _Few = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                        am.Few += _Few;
                                    }
                                    else if (s1.Substring(0, 2) == FewFlagCode)
                                    {
                                        decimal _Few = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                        am.Few += _Few;
                                    }
                                    else
                                    {
                                        am.Few += 1;
                                    }
                                }
                                else
                                {
                                    am.Few += 1;
                                }
                            }
                            else
                            {
                                am.Few += 1;
                            }
                        }
                        else
                        {
                            am.Few += thisFew;
                        }

                        // FewBox grows by 1 per insert, or by thisFewBox when usethisFewBox is
                        // set.
                        if (!usethisFewBox)
                        {
                            am.FewBox += 1;
                        }
                        else
                        {
                            am.FewBox += thisFewBox;
                        }
                        // Formatting with N0 and parsing the result back rounds to a whole number.
                        // For example, Few 0.75 × Price 1001 = 750.75, which becomes 751. The same
                        // step follows each amount below.
                        am.SubTotalPrice = am.Few * am.Price;
                        am.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", am.SubTotalPrice));

                        // With FewInUOM of 1 and ForceDiscountByValue set, the discount is a fixed
                        // amount per unit: Few 3 × DiscountValue 500 = 1500. Otherwise it is
                        // DiscountPercent of SubTotalPrice: 20000 × 10 / 100 = 2000.
                        if (am.FewInUOM == 1)
                        {
                            if (productAnbarData.TheProduct.ForceDiscountByValue)
                            {
                                am.DiscountValue = am.Few * productAnbarData.TheProduct.DiscountValue;
                            }
                            else
                            {
                                am.DiscountValue = am.SubTotalPrice * am.DiscountPercent / 100;
                            }
                        }
                        else
                        {
                            am.DiscountValue = am.SubTotalPrice * am.DiscountPercent / 100;
                        }
                        am.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", am.DiscountValue));
                        // Maliat and Avarez are percentages of the post-discount amount, and both
                        // are 0 unless Include_MaliatAvarez is set. For example, 18000 with Maliat
                        // 9 and Avarez 3 gives 1620 and 540, so TotalPrice is 20160.
                        am.TotalBeforMaliatAvarez = am.SubTotalPrice - am.DiscountValue;
                        am.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", am.TotalBeforMaliatAvarez));
                        decimal Maliat = 0;
                        decimal Avarez = 0;
                        if (productAnbarData.TheProduct.Include_MaliatAvarez)
                        {
                            Maliat = productAnbarData.TheProduct.Maliat * (am.TotalBeforMaliatAvarez) / 100;
                            Avarez = productAnbarData.TheProduct.Avarez * (am.TotalBeforMaliatAvarez) / 100;
                        }

                        am.Maliat = Maliat;
                        am.Maliat = Convert.ToDecimal(String.Format("{0:N0}", am.Maliat));
                        am.Avarez = Avarez;
                        am.Avarez = Convert.ToDecimal(String.Format("{0:N0}", am.Avarez));
                        am.TotalPrice = am.TotalBeforMaliatAvarez + am.Maliat + am.Avarez;
                        am.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", am.TotalPrice));

                        // A zero-price row is marked with _EshantionText. A priced row whose
                        // Description contains that text has the Description cleared.
                        if (am.Price == 0)
                        {
                            am.Description = _EshantionText;
                        }
                        else//وگرنه اگر اشانتیون است
                            if (am.Description.IndexOf(_EshantionText) >= 0)
                        {
                            am.Description = "";
                        }

                        FlagIsNewRow = false;
                        // The row is written back at index i, which is valid only because sorting,
                        // grouping and filters were cleared above. Binding a fresh array makes the
                        // grid reload the changed values.
                        my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper[i] = am;
                        gridControl1.DataSource = my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
                        gridControl1.ForceInitialize();
                        break;
                    }

                }
            }
            if (FlagIsNewRow)
            {
                BranchSefareshItemGrid_DapperDATA m = new BranchSefareshItemGrid_DapperDATA();

                // When KharidHasDefaultAnbar is on and KharidDefaultAnbarId names an existing
                // warehouse, the new row uses that warehouse. In every other case it keeps the
                // warehouse of productAnbarData.
                var Install_TypePriceInKharidKalaMojoodi = m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar");
                
                if (Install_TypePriceInKharidKalaMojoodi)
                {
                    KharidDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                    if (KharidDefaultAnbarId > 0)
                    {
                        AnbarDATA a = m_AnbarDA.GetByIdByDapper(KharidDefaultAnbarId);
                        if (a != null)
                        {
                                // If the product already has a Product_Anbar record in the default
                                // warehouse, productAnbarData is switched to it. Product_AnbarId
                                // and Exist then come from that warehouse.
                                int Product_AnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(KharidDefaultAnbarId, productAnbarData.ProductId);
                                if (Product_AnbarId > 0)
                                {
                                    if (productAnbarData.AnbarId != KharidDefaultAnbarId)
                                    {
                                        productAnbarData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                                    }
                                    m.AnbarId = KharidDefaultAnbarId;
                                }
                                else
                                {
                                    // A missing record is created with all stock, minimum, maximum
                                    // and reorder values at 0. It is then reloaded so that
                                    // productAnbarData carries its new Product_AnbarId.
                                    Product_AnbarDATA d = new Product_AnbarDATA();
                                    d.AnbarId = KharidDefaultAnbarId;
                                    d.ProductId = productAnbarData.ProductId;
                                    d.Exist = 0;
                                    d.FirstExist = 0;
                                    d.Exist2 = 0;
                                    d.FirstExist2 = 0;
                                    d.MinValue = 0;
                                    d.MaxValue = 0;
                                    d.ReorderPoint = 0;

                                    
                                    string FirstDate;
                                    // FirstDate is today's date after being converted by
                                    // MiladiToShamsi and then back by ShamsiToMiladi.
                                    FirstDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    d.FirstDate = m_CommonDA.ShamsiToMiladi(FirstDate);
                                                                        
                                    Product_AnbarId = m_Product_AnbarDA.Insert(d);
                                    productAnbarData = m_Product_AnbarDA.GetByIdByDapper(Product_AnbarId);
                                    // The product lookup is refreshed so that the newly created
                                    // Product_Anbar record can be chosen. In edit mode the refresh
                                    // is scoped to the current BranchSefareshId.
                                    if (NewMode)
                                    {
                                        RefreshNewModeProductListInRepositoryProductId();
                                    }
                                    else
                                    {
                                        RefreshEditModeProductListInRepositoryProductId(my_BranchSefareshDATA.BranchSefareshId);
                                    }
                                    m.AnbarId = KharidDefaultAnbarId;
                                }
                        }
                        else
                        {
                            m.AnbarId = productAnbarData.AnbarId;
                        }
                    }
                    else
                    {
                        m.AnbarId = productAnbarData.AnbarId;
                    }
                }
                else
                {
                    m.AnbarId = productAnbarData.AnbarId;
                }

                m.Product_AnbarId = productAnbarData.Product_AnbarId;
                m.ProductId = productAnbarData.ProductId;
                // ProductCode starts as the full code s1. For scale barcodes it is replaced below
                // by characters 2 to 6.
                m.ProductCode = s1;
                m.ProductFanniCode = productAnbarData.TheProduct.ProductFanniCode;
                m.ProductName = productAnbarData.TheProduct.ProductName;
                m.Exist = productAnbarData.Exist;
                // RealExist subtracts net SpeedInvoice sales from Exist for the row's warehouse
                // and product. For example, Exist 50, sales 12 and returns 2 give 40.
                decimal SumForoshSD = m_SpeedInvoiceDA.GetSumForoshSD(m.AnbarId, m.ProductId);
                decimal SumBargashtAzForoshSD = m_SpeedInvoiceDA.GetSumBargashtAzForoshSD(m.AnbarId, m.ProductId);                
                m.RealExist = m.Exist - (SumForoshSD- SumBargashtAzForoshSD);
                
                m.BaseUOMId = productAnbarData.TheProduct.UOMId;
                // The row's unit and FewInUOM come from the caller. The base unit id and name come
                // from the product.
                m.UOMId = thisUOMId;
                m.BaseUOMName = productAnbarData.TheProduct.theUOM.UOMName;
                m.FewInUOM = thisFewInUOM;
                m.ProductMainGroupName = productAnbarData.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                m.ProductSubGroupName = productAnbarData.TheProduct.theProductSubGroup.ProductSubGroupName;

                // A forced thisFew wins. Scale barcodes give the parsed amount and a 5-character
                // ProductCode; for example, chars 7 to 11 "01250" after VaznFlagCode give Few
                // 1.25. Otherwise Few is 1 when the host's FewOneAtInvoice is set or the product
                // Model equals "#*Not_Article*#". In all remaining cases Few is the whole Exist of
                // the warehouse record.
                if (!usethisFew)
                {
                    if (s1.Length >= 12)
                    {
                        if (UseDijiBarCode && !GetCodeNoScale)
                        {
                            if (s1.Substring(0, 2) == VaznFlagCode)
                            {
                                decimal _Few = Convert.ToDecimal(s1.Trim().Substring(7, 5)) / 1000;
                                m.Few = _Few;
                                m.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (s1.Substring(0, 2) == FewFlagCode)
                            {
                                decimal _Few = Convert.ToDecimal(s1.Trim().Substring(7, 5));
                                m.Few = _Few;
                                m.ProductCode = s1.Trim().Substring(2, 5);
                            }
                            else if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                                    || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                m.Few = 1;
                            }
                            else
                            {
                                m.Few = productAnbarData.Exist;
                            }
                        }
                        else
                        {
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                                || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                            {
                                m.Few = 1;
                            }
                            else
                            {
                                m.Few = productAnbarData.Exist;
                            }
                        }
                    }
                    else
                    {
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice")
                                || productAnbarData.TheProduct.Model == "#*Not_Article*#")
                        {
                            m.Few = 1;
                        }
                        else
                        {
                            m.Few = productAnbarData.Exist;
                        }
                    }
                }
                else
                {
                    m.Few = thisFew;
                }

                // A new row starts with FewBox 1 unless thisFewBox is forced.
                if (!usethisFewBox)
                {
                    m.FewBox = 1;
                }
                else
                {
                    m.FewBox = thisFewBox;
                }

                var NoDiscountAfterChangeCustomerWithSellTypePrice = m_SoftwareSettingDA.GetBoolByName("NoDiscountAfterChangeCustomerWithSellTypePrice");

                decimal SaleTabagheOmde = 0;

                // Unless thisPrice is forced, the PhiTypeInKharid setting selects the price: 1 for
                // PurchasePrice, 2 for AvePurchasePrice, 3 for SalePrice. Any other value leaves
                // the price at 0, and the row is then marked with _EshantionText below.
                if (!usethisPrice)
                {
                    int thisPhiTypeInSale = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                    switch (thisPhiTypeInSale)
                    {
                        case 1:
                            SaleTabagheOmde = productAnbarData.TheProduct.PurchasePrice;
                            break;
                        case 2:
                            SaleTabagheOmde = productAnbarData.TheProduct.AvePurchasePrice;
                            break;
                        case 3:
                            SaleTabagheOmde = productAnbarData.TheProduct.SalePrice;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    SaleTabagheOmde = thisPrice;
                }

                m.Price = SaleTabagheOmde;

                m.SubTotalPrice = m.Few * m.Price;
                m.SubTotalPrice = Convert.ToDecimal(String.Format("{0:N0}", m.SubTotalPrice));
                // DiscountValue is not assigned in this method, so the new row keeps the value its
                // object starts with.
                m.TotalBeforMaliatAvarez = m.SubTotalPrice - m.DiscountValue;
                m.TotalBeforMaliatAvarez = Convert.ToDecimal(String.Format("{0:N0}", m.TotalBeforMaliatAvarez));

                decimal Maliat2 = 0;
                decimal Avarez2 = 0;
                // Maliat and Avarez are worked out exactly as in the merge branch, from the
                // rounded pre-tax total.
                if (productAnbarData.TheProduct.Include_MaliatAvarez)
                {
                    Maliat2 = productAnbarData.TheProduct.Maliat * (m.TotalBeforMaliatAvarez) / 100;
                    Avarez2 = productAnbarData.TheProduct.Avarez * (m.TotalBeforMaliatAvarez) / 100;
                }

                m.Maliat = Maliat2;
                m.Maliat = Convert.ToDecimal(String.Format("{0:N0}", m.Maliat));
                m.Avarez = Avarez2;
                m.Avarez = Convert.ToDecimal(String.Format("{0:N0}", m.Avarez));
                m.TotalPrice = m.TotalBeforMaliatAvarez + m.Maliat + m.Avarez;
                m.TotalPrice = Convert.ToDecimal(String.Format("{0:N0}", m.TotalPrice));

                // A zero price marks the row with _EshantionText. Otherwise the host's
                // CommentProductAtInvoice flag copies the product's Description into the row. Any
                // non-blank Description keeps later scans of the same product from merging into
                // this row.
                if (SaleTabagheOmde == 0) //اگر قیمدف صفر است
                {
                    m.Description = _EshantionText;
                }
                else
                {
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        m.Description = productAnbarData.TheProduct.Description;
                    }
                    else
                    {
                        m.Description = "";
                    }
                }

                // The row is appended to the list and the grid is rebound to a new array of it,
                // which is the form the next call reads back at the cast.
                my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.Add(m);
                gridControl1.DataSource = my_BranchSefareshDATA.TheBranchSefareshItemGrid_Dapper.ToArray();
                gridControl1.ForceInitialize();
            }
        }


        #endregion
        #region repositoryItemLookUpEdit_UOMName_QueryPopUp
        /// <summary>
        /// Columns are repopulated from the lookup's data source each time it opens, so the hiding
        /// and captions are applied again each time. UOMId is always hidden. ShenasehInTAX stays
        /// visible only when _Kit contains "Moaddian" at any position, including the start, unlike
        /// the MainServer checks.
        /// </summary>
        private void repositoryItemLookUpEdit_UOMName_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            if (edit != null)
            {
                edit.Properties.PopulateColumns();
                if (edit.Properties.Columns.Count > 0)
                {
                    edit.Properties.Columns["UOMId"].Visible = false;
                    if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                    {
                        edit.Properties.Columns["ShenasehInTAX"].Visible = false;
                    }
                    edit.Properties.Columns["UOMName"].Caption = "نام واحد";
                }
            }
            return;
        }
        #endregion
        #region repositoryItemLookUpEdit_AnbarName_QueryPopUp
        /// <summary>
        /// Rebuilds the warehouse lookup columns on each opening. AnbarId, AnbarAddress and
        /// Description are hidden, and only AnbarName is given a caption.
        /// </summary>
        private void repositoryItemLookUpEdit_AnbarName_QueryPopUp(object sender, CancelEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = sender as DevExpress.XtraEditors.LookUpEdit;
            edit.Properties.PopulateColumns();
            if (edit.Properties.Columns.Count > 0)
            {
                edit.Properties.Columns["AnbarId"].Visible = false;
                edit.Properties.Columns["AnbarAddress"].Visible = false;
                edit.Properties.Columns["Description"].Visible = false;
                edit.Properties.Columns["AnbarName"].Caption = "نام انبار";
            }
        }
        #endregion
    }
}
