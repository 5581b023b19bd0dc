/*
 * Lists the product rows returned by ProductDA in a multi-select grid. The user can either delete
 * the selected rows in bulk or confirm a selection, whose Product_AnbarId values are then kept in
 * TheProduct_AnbarIdList for the caller. The constructor starts RefreshGrid, which loads rows off
 * the UI thread, binds them, restores or defaults the column layout, and then locks columns
 * according to SplashForm._Kit entries and the current user's permissions. DeleteAll checks each
 * selected row and either deletes the product, deletes only its Product_Anbar link, or refuses,
 * then reloads the grid. Grid, window and toolbar layouts are stored in per-user XML files, saved
 * on close and read back on the next open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.PreviewReport;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Welvevik.WinUI.List
{
    /// <summary>
    /// List form built on MySimpleBaseList, which supplies gridControl1, gridView1, barManager1,
    /// the bottom buttons and the ReadFromXML/CreateToXML helpers this class calls. Its only public
    /// result is TheProduct_AnbarIdList.
    /// </summary>
    public class ProductForEntekhabiList : MySimpleBaseList
    {
        /// <summary>
        /// Holds the window position and size for this form. Like the two paths below, it is made
        /// per user by putting HomePageForm.CurrentUser_Data.UserId into the file name, so each
        /// user keeps a separate layout in SplashForm.mySaveLayoutPath.
        /// </summary>
        private string mListLayout = SplashForm.mySaveLayoutPath + "\\ProductForEntekhabiListLayout" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Grid view layout file (columns, order, appearance, format rules). RefreshGrid reads it,
        /// and it is written on close, by the save-layout button and at the start of DeleteAll.
        /// </summary>
        private readonly string SavedGridViewLayoutFileName = SplashForm.mySaveLayoutPath + "\\ProductForEntekhabiListGridView" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Toolbar layout file for barManager1. It is restored in Load and saved in FormClosed.
        /// Restore-to-default does not delete it.
        /// </summary>
        private readonly string myBarLayout = SplashForm.mySaveLayoutPath + "\\barManagerInProductForEntekhabiList" + HomePageForm.CurrentUser_Data.UserId + ".xml";
        /// <summary>
        /// Filled only by simpleButton_Taeed_Click with the Product_AnbarId of each selected data
        /// row. It stays null until that button is first clicked with at least one row selected.
        /// </summary>
        public List<Int32> TheProduct_AnbarIdList;
        /// <summary>
        /// Set just before the restore-to-default handler closes the form. FormClosed checks it and
        /// skips saving, because saving would recreate the layout files that were just deleted.
        /// </summary>
        private bool _RestoreFormClick = false;
        /// <summary>
        /// ProductDA serves both the grid query and the product-level lookup and delete used in
        /// DeleteAll.
        /// </summary>
        private ProductDA m_ProductDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Product_AnbarDA resolves and deletes Product_Anbar links, reads first-period stock and
        /// loads the record for the Kardex report.
        /// </summary>
        private Product_AnbarDA m_Product_AnbarDA;
        private SanadDA m_SanadDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SetupNetDA m_SetupNetDA;
        private IContainer components;
        private BarButtonItem barButtonItem_DeleteAll;
        private BarButtonItem barButtonItem_ProductKardex;
        private PopupMenu popupMenu1;

        /// <summary>
        /// The DA objects must exist before RefreshGrid runs, because RefreshGrid calls m_ProductDA
        /// through Getproduct and m_SoftwareSettingDA for the indicator width. Text is set first so
        /// RefreshGrid can copy it into the view caption.
        /// </summary>
        public ProductForEntekhabiList()
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_CommonDA = new CommonDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_SanadDA = new SanadDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SetupNetDA = new SetupNetDA();
            Text = "حذف گروهی کالا و کارهای خدماتی";
            RefreshGrid(0);
        }

        /// <summary>
        /// Async void, so callers do not wait for it: the constructor, DeleteAll and the Kardex
        /// handler all return while loading is still in progress. focusedRowHandle is the row to
        /// focus once the data is bound.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            gridView1.ShowLoadingPanel();
            // Getproduct runs on a thread-pool thread so the query does not block the form. The
            // loading panel stays up until the await completes.
            List<ProductDTO> x = await Task.Run(() =>
            {
                return Getproduct();

            });

            gridView1.HideLoadingPanel();
            gridControl1.DataSource = x;
            gridControl1.ForceInitialize();
            // PopulateColumns rebuilds the column set from ProductDTO properties. That discards
            // any previous column settings, which is why the saved layout is restored or the
            // defaults are applied right after it.
            gridView1.PopulateColumns(gridControl1.DataSource);
            // Any exception in the steps below ends the rest of the setup and is shown as a
            // message; the data stays bound.
            try
            {
                // When a saved layout exists it decides column visibility. Without one, the
                // columns below are hidden as the starting layout, and the user can still show
                // them again unless a later block locks them.
                if (File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["AnbarName"].Visible = false;
                    gridView1.Columns["FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["FirstExist"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductSize"].Visible = false;
                    gridView1.Columns["ProductColor"].Visible = false;
                    gridView1.Columns["SalePriceAfterDiscount"].Visible = false;
                    gridView1.Columns["PercentDiscount"].Visible = false;
                    gridView1.Columns["Exist_SalePrice"].Visible = false;
                    gridView1.Columns["Exist_PurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_SalePriceAfterDiscount"].Visible = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].Visible = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["PhiTolidKonandeh"].Visible = false;
                    gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
                    gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
                    gridView1.Columns["SellTypePrice"].Visible = false;
                    gridView1.Columns["SellTypeName"].Visible = false;
                    gridView1.Columns["AccessInSite"].Visible = false;
                    gridView1.Columns["Vazn"].Visible = false;
                    gridView1.Columns["MinValue"].Visible = false;
                    gridView1.Columns["MaxValue"].Visible = false;
                    gridView1.Columns["ReorderPoint"].Visible = false;
                    gridView1.Columns["MasrafkonandehPrice"].Visible = false;
                    gridView1.Columns["CreateByUserName"].Visible = false;
                    gridView1.Columns["LastUpdateByUserName"].Visible = false;
                    gridView1.Columns["LastUpdateDate"].Visible = false;
                    gridView1.Columns["LastUpdateTime"].Visible = false;
                    gridView1.Columns["ProductAgeGroupName"].Visible = false;
                    gridView1.Columns["RealExist"].Visible = false;
                    gridView1.Columns["DiffExist_RealExist"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].Visible = false;
                }
                gridView1.ViewCaption = Text;
                // The blocks below run after the layout restore, so a saved layout cannot re-show
                // a column that a _Kit check or a permission check locks. A name missing from _Kit
                // (IndexOf < 0) hides the column and removes it from the customization list and
                // the filter. When the name is present, only show/hide and filtering are
                // re-enabled; visibility stays as the layout left it.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["Vazn"].Visible = false;
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }
                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                {
                    gridView1.Columns["Shenaseh"].Visible = false;
                    gridView1.Columns["Shenaseh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Shenaseh"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["Shenaseh"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Shenaseh"].OptionsFilter.AllowFilter = true;
                }
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                }
                if (SplashForm._Kit.IndexOf("AccessInSite") < 0)
                {
                    gridView1.Columns["AccessInSite"].Visible = false;
                    gridView1.Columns["AccessInSite"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AccessInSite"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["AccessInSite"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["AccessInSite"].OptionsFilter.AllowFilter = true;
                }
                // Purchase-price and related value columns need ViewPhiKharid or SuperVisor.
                // Otherwise they are hidden and locked. This covers some columns that the
                // ViewExist block below also locks, so either missing permission is enough to hide
                // them.
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid && !HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    gridView1.Columns["PurchasePrice"].Visible = false;
                    gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["AvePurchasePrice"].Visible = false;
                    gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["FirstPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FirstPurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist_SalePrice"].Visible = false;
                    gridView1.Columns["Exist_SalePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_SalePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist_PurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["PhiTolidKonandeh"].Visible = false;
                    gridView1.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
                    gridView1.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
                    gridView1.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SellTypePrice"].Visible = false;
                    gridView1.Columns["SellTypePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SellTypePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SellTypeName"].Visible = false;
                    gridView1.Columns["SellTypeName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SellTypeName"].OptionsFilter.AllowFilter = false;
                    
                }
                else
                {
                    gridView1.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["PurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["FirstPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["FirstPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_SalePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_SalePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SellTypePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SellTypePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SellTypeName"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SellTypeName"].OptionsFilter.AllowFilter = true;
                }

                // Stock-quantity columns and the stock-valued totals need ViewExist or SuperVisor.
                if (!HomePageForm.CurrentUser_Data.ViewExist && !HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DiffExist_RealExist"].Visible = false;
                    gridView1.Columns["DiffExist_RealExist"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DiffExist_RealExist"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["RealExist"].Visible = false;
                    gridView1.Columns["RealExist"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["RealExist"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist"].Visible = false;
                    gridView1.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["FirstExist"].Visible = false;
                    gridView1.Columns["FirstExist"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FirstExist"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist_SalePrice"].Visible = false;
                    gridView1.Columns["Exist_SalePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_SalePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["Exist_PurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["Exist_AvePurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["DiffExist_RealExist"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["DiffExist_RealExist"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["RealExist"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["RealExist"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["FirstExist"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["FirstExist"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_SalePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_SalePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_PurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Exist_AvePurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // The three key columns are always hidden and locked. They still hold values,
                // which DeleteAll, simpleButton_Taeed_Click and the Kardex handler read by field
                // name.
                gridView1.Columns["Product_AnbarId"].Visible = false;
                gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("SizeColor") < 0)
                {
                    gridView1.Columns["ProductSize"].Visible = false;
                    gridView1.Columns["ProductSize"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductSize"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["ProductColor"].Visible = false;
                    gridView1.Columns["ProductColor"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductColor"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["ProductSizeName"].Visible = false;
                    gridView1.Columns["ProductSizeName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductSizeName"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["ProductColorName"].Visible = false;
                    gridView1.Columns["ProductColorName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["ProductColorName"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["ProductSize"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductSize"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["ProductColor"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductColor"].OptionsFilter.AllowFilter = true;

                    gridView1.Columns["ProductSizeName"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductSizeName"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["ProductColorName"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["ProductColorName"].OptionsFilter.AllowFilter = true;
                }
                // There is no else branch here, and it runs after the price-permission block. If
                // MainServer is absent, SellTypePrice and SellTypeName are hidden and locked even
                // for users allowed to see prices. If it is present, they keep whatever state the
                // price block gave them.
                if (SplashForm._Kit.IndexOf("MainServer") < 0)
                {
                    gridView1.Columns["SellTypePrice"].Visible = false;
                    gridView1.Columns["SellTypePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SellTypePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SellTypeName"].Visible = false;
                    gridView1.Columns["SellTypeName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SellTypeName"].OptionsFilter.AllowFilter = false;
                }

                
                // A handle equal to DataRowCount is one past the last row, for example after the
                // last row was removed: with 5 rows, handle 5 becomes 4. Any other handle is used
                // as given. The same rule is applied again below, but only when the grid has rows.
                if (focusedRowHandle == gridView1.DataRowCount)
                {
                    gridView1.FocusedRowHandle = focusedRowHandle - 1;
                }
                else
                {
                    gridView1.FocusedRowHandle = focusedRowHandle;
                }
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }
                // The indicator column width comes from the software setting named
                // myGridIndicatorWidth, read through GetIdByName, and is applied on every refresh.
                var indecator = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
                gridView1.IndicatorWidth = indecator;
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Runs on a worker thread from RefreshGrid, so it must not touch any control. It passes a
        /// one-space string to FindAllProductByDapper.
        /// </summary>
        private List<ProductDTO> Getproduct()
        {
            return m_ProductDA.FindAllProductByDapper(" ");
        }

        /// <summary>
        /// The saved window bounds are applied only when both height and width are positive, so a
        /// missing or empty layout file leaves the designer size. Negative left or top values are
        /// clamped to 0, for example a saved -8,-8 becomes 0,0, which keeps the form's corner on
        /// screen.
        /// </summary>
        private void ProductForEntekhabiList_Load(object sender, EventArgs e)
        {
            barStaticItem_FormCaption.Caption = Text;
            if (File.Exists(myBarLayout))
            {
                barManager1.RestoreLayoutFromXml(myBarLayout);
            }

            Int32 ax, ay, aheight, awidth;
            ReadFromXML(mListLayout, out ax, out ay, out aheight, out awidth);
            if (aheight > 0 && awidth > 0)
            {
                Left = ax < 0 ? 0 : ax;
                Top = ay < 0 ? 0 : ay;
                Height = aheight;
                Width = awidth;
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0){ TopMost = true;}
        }

        /// <summary>
        /// Saves the grid, window and toolbar layouts in that order. The skip after
        /// restore-to-default means the toolbar layout is not saved in that session either. A
        /// failure is shown as a message, and any layout not yet written is not saved.
        /// </summary>
        private void ProductForEntekhabiList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_RestoreFormClick)
            {
                return;
            }
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                CreateToXML(mListLayout, Location.X, Location.Y, Height, Width);
                barManager1.SaveLayoutToXml(myBarLayout);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Deletes the grid layout file and the window layout file, then closes the form. The next
        /// open falls back to the default hidden columns and designer size. FileInfo.Delete raises
        /// no error when a file does not exist.
        /// </summary>
        private void barButtonItem_RestoreToDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(this, "کاربر گرامی : \n\nبا برگشت به پیش فرض ، تنظیمات مربوط به فرم ، به حالت اول باز میگردد . \n\nآیا از برگشت به پیش فرض مطمئن هستید ؟",
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                try
                {
                    FileInfo f = new FileInfo(SavedGridViewLayoutFileName);
                    f.Delete();
                    f = new FileInfo(mListLayout);
                    f.Delete();

                    _RestoreFormClick = true;
                    Close();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// Users without PrintProduct or SuperVisor get no preview and no message. Every print
        /// option is copied from the stored GridViewOptionPrintDATA right before the preview, so
        /// these settings replace the designer defaults for each preview.
        /// </summary>
        protected override void barButtonItem_PreviewGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.PrintProduct && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            GridViewOptionPrintDATA printOptions = m_SetupNetDA.GetGridViewOptionPrintDATA();
            gridView1.OptionsPrint.ExpandAllDetails = printOptions.GridViewExpandAllDetails;
            gridView1.OptionsPrint.ExpandAllGroups = printOptions.GridViewExpandAllGroups;
            gridView1.OptionsPrint.AllowMultilineHeaders = printOptions.GridViewAllowMultilineHeaders;
            gridView1.OptionsPrint.AutoWidth = printOptions.GridViewAutoWidth;
            gridView1.OptionsPrint.EnableAppearanceEvenRow = printOptions.GridViewEnableAppearanceEvenRow;
            gridView1.OptionsPrint.EnableAppearanceOddRow = printOptions.GridViewEnableAppearanceOddRow;
            gridView1.OptionsPrint.PrintDetails = printOptions.GridViewPrintDetails;
            gridView1.OptionsPrint.PrintFilterInfo = printOptions.GridViewPrintFilterInfo;
            gridView1.OptionsPrint.PrintFooter = printOptions.GridViewPrintFooter;
            gridView1.OptionsPrint.PrintGroupFooter = printOptions.GridViewPrintGroupFooter;
            gridView1.OptionsPrint.PrintHeader = printOptions.GridViewPrintHeader;
            gridView1.OptionsPrint.PrintSelectedRowsOnly = printOptions.GridViewPrintSelectedRowsOnly;
            gridView1.OptionsPrint.PrintHorzLines = printOptions.GridViewPrintHorzLines;
            gridView1.OptionsPrint.PrintVertLines = printOptions.GridViewPrintVertLines;
            gridView1.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// The base Delete toolbar button is hidden in InitializeComponent; this override sends it
        /// to the same bulk delete used by the popup menu.
        /// </summary>
        protected override void barButtonItem_Delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteAll();
        }

        /// <summary>
        /// Each selected row ends in one of four ways. A row is skipped when its Product_Anbar link
        /// is not found. If the Product record sits at this AnbarId and the product has no links to
        /// other AnbarIds, the whole product is deleted, provided its first-period stock is 0 or
        /// IsFirstDoreh is true; otherwise the user is warned. If other links exist, the row is
        /// refused with a warning. If the Product record is elsewhere, only this Product_Anbar link
        /// is deleted. Cancel on any warning stops the remaining rows.
        /// </summary>
        private void DeleteAll()
        {
            if (XtraMessageBox.Show(this, "آیا از حذف سطرهای انتخاب شده ، مطمئن هستید ؟", " ",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // Read once before the loop, so the same answer applies to every selected row.
                var b = m_SanadDA.IsFirstDoreh(); // سال معامله بودن
                try
                {
                    // Saving the current grid layout first lets the RefreshGrid call at the end
                    // restore the user's column arrangement after PopulateColumns rebuilds the
                    // columns.
                    gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(this, exception.Message);
                }
                Int32[] selectedRows = gridView1.GetSelectedRows();
                if (selectedRows.Length == 0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                    return;
                }
                int deletedCount = 0;
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    // Negative handles are group rows in a grouped grid and have no product behind
                    // them, so they are skipped.
                    int arowHandle = selectedRows[i];
                    if (arowHandle < 0)
                    {
                        continue;
                    }
                    Int32 anbarId = Convert.ToInt32(gridView1.GetRowCellValue(arowHandle, "AnbarId"));
                    Int32 productId = Convert.ToInt32(gridView1.GetRowCellValue(arowHandle, "ProductId"));
                    Int32 productAnbarId;
                    // A result of 0 is treated as "not found". This happens, for example, when
                    // another user already removed the link since the grid was loaded.
                    productAnbarId = m_Product_AnbarDA.GetProduct_AnbarIDByAnbarIdProductId(anbarId, productId);
                    if (productAnbarId == 0)
                    {
                        // The number shown is the row's position in the selection (i + 1), not its
                        // place in the grid. For example, the third selected row reports 3.
                        XtraMessageBox.Show(this, "کالای انتخابی ردیف  " + (i + 1) + " یافت نشد");
                        continue;
                    }
                    // True when the Product record itself is stored under this AnbarId. In that
                    // case removing the row means removing the product, so the stricter checks
                    // below apply.
                    if (m_ProductDA.FindDTO(" Where  Product.AnbarId=" + anbarId + " AND Product.ProductId=" + productId).Count>0)
                    {
                        // Zero means this AnbarId holds the product's only link, so the product
                        // can be considered for full deletion.
                        if (m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + productId + " AND  Product_Anbar.AnbarId<>" + anbarId).Count == 0)
                        {
                            if (m_Product_AnbarDA.GetFirstExist(anbarId, productId) == 0) //موجودی اول دوره صفر باشه
                            {
                                // Delete returning false counts as a failure. The row is passed
                                // over without a message and is not counted.
                                if (!m_ProductDA.Delete(anbarId, productId, 0))
                                {
                                    continue;
                                }
                                deletedCount++;
                                continue;
                            }
                            //موجودی اول دوره صفر نباشه
                            if (b == false) //  سال معامله نباشه
                            {
                                var dr =
                                 XtraMessageBox.Show(
                                     "کاربر گرامی :\n بدلیل داشتن موجودی اول دوره \n این کالا را نمیتوانید حذف نمایید \n ردیف " + (i + 1),
                                     " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                if (dr == DialogResult.Cancel)
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // When IsFirstDoreh is true, the product is deleted even though
                                // its first-period stock is non-zero.
                                if (!m_ProductDA.Delete(anbarId, productId, 0))
                                {
                                    continue;
                                }
                                deletedCount++;
                            }
                            continue;
                        }
                        // Reached when the product also has links to other AnbarIds. The row is
                        // refused, and Cancel stops the remaining rows in the same way as above.
                        var d =
                                     XtraMessageBox.Show(
                                    "کاربر گرامی :\n بدلیل اینکه این کالا در انبارهای دیگر نیز تعریف شده است \n لذا این کالا را نمیتوانید حذف نمایید \n ردیف " + (i + 1),
                                     " ", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        if (d == DialogResult.Cancel)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // The Product record lives under a different AnbarId, so only the link
                        // between this AnbarId and the product is removed. A false result is not
                        // counted and shows no message.
                        if (m_Product_AnbarDA.Delete(anbarId, productId))
                        {
                            deletedCount++;
                        }
                    }
                }
                // deletedCount counts only successful deletes. Refused, missing and failed rows do not add
                // to it, so the total shown can be less than the number of rows selected.
                if (deletedCount >0)
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nبه تعداد " + deletedCount + " ردیف حذف شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nسطری حذف نشد");
                }
                // The reload passes 0, so focus returns to the first row rather than the row that
                // was focused before the delete.
                RefreshGrid(0);
            }
        }

        private void barButtonItem_DeleteAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteAll();
        }

        /// <summary>
        /// Users without ShowProductKardex or SuperVisor get no report and no message. Focus must
        /// be on a real data row, not the auto-filter row, an invalid handle or a group row.
        /// </summary>
        private void barButtonItem_ProductKardex_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.ShowProductKardex && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                return;
            }

            int focueHandle  = gridView1.FocusedRowHandle;
            if (focueHandle != GridControl.InvalidRowHandle && focueHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(focueHandle))
            {
                // The keys are taken from the cells' display text and converted with
                // Convert.ToInt32, so the conversion depends on how those columns are formatted.
                int FocusedAnbarId =
                    Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                            gridView1.Columns["AnbarId"]));
                int FocusedProductId =
                    Convert.ToInt32(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle,
                        gridView1.Columns["ProductId"]));
                Product_AnbarDATA Product_AnbarDATA =
                    m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(FocusedAnbarId, FocusedProductId);
                // A null result means the Product_Anbar record no longer exists. The user is told
                // that another user deleted it, and the grid is reloaded with focus kept at the
                // same handle; the reload's past-the-end rule moves focus back one row when
                // needed.
                if (Product_AnbarDATA != null)
                {
                    // The Kardex report opens as a modal dialog, so this form waits until it
                    // closes.
                    ProductKardex_PreviewReport m_product = new ProductKardex_PreviewReport(Product_AnbarDATA, false);
                    m_product.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show(this, "کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid(focueHandle);
                }
            }
        }
        /// <summary>
        /// The row menu opens only for a right-click on a data row. Clicks on headers, empty space
        /// or group rows get no menu from here. e.Point is relative to the grid control, so it is
        /// converted to screen coordinates.
        /// </summary>
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InDataRow && e.HitInfo.HitTest != GridHitTest.EmptyRow && sender is GridView)
            {
                popupMenu1.ShowPopup(gridControl1.PointToScreen(e.Point));
            }
        }

        /// <summary>
        /// Builds a fresh list of the selected rows' Product_AnbarId values. Group rows are
        /// skipped. With no selection, the user is warned and TheProduct_AnbarIdList keeps its
        /// previous value, which is null if no earlier selection was confirmed.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            Int32[] selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nهیچ سطری انتخاب نشده است");
                return;
            }
            TheProduct_AnbarIdList = new List<int>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                int arowHandle = selectedRows[i];
                if (arowHandle >= 0)
                {
                    int product_anbarId = Convert.ToInt32(gridView1.GetRowCellValue(arowHandle, "Product_AnbarId"));
                    TheProduct_AnbarIdList.Add(product_anbarId);
                }
            }
        }

        /// <summary>
        /// Saves only the grid layout. Window position and toolbar layout are saved only when the
        /// form closes.
        /// </summary>
        private void barButtonItem_SaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridControl1.MainView.SaveLayoutToXml(SavedGridViewLayoutFileName);
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(this, exception.Message);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns popupMenu1, before the base class disposes
        /// its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It adds the DeleteAll and ProductKardex buttons to barManager1 and
        /// places them in popupMenu1, and hides the base New, Edit, Delete and Sayer toolbar items.
        /// It makes gridView1 read-only with multi-select, and wires the Taeed, restore,
        /// save-layout, popup, Load and FormClosed handlers. Other base controls only have their
        /// size and appearance adjusted.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductForEntekhabiList));
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_DeleteAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProductKardex = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).BeginInit();
            this.panelControl_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_DeleteAll,
            this.barButtonItem_ProductKardex});
            // 
            // ToolBar
            // 
            this.ToolBar.BarAppearance.Disabled.Options.UseFont = true;
            this.ToolBar.BarAppearance.Hovered.Options.UseFont = true;
            this.ToolBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ToolBar.BarAppearance.Normal.Options.UseFont = true;
            this.ToolBar.BarAppearance.Pressed.Options.UseFont = true;
            this.ToolBar.OptionsBar.AllowRename = true;
            this.ToolBar.OptionsBar.DisableClose = true;
            this.ToolBar.OptionsBar.DisableCustomization = true;
            // 
            // barSubItem_New
            // 
            this.barSubItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_New.ImageOptions.Image")));
            this.barSubItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_New
            // 
            this.barButtonItem_New.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_New.ImageOptions.Image")));
            this.barButtonItem_New.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_New.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_Edit
            // 
            this.barButtonItem_Edit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Edit.ImageOptions.Image")));
            this.barButtonItem_Edit.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_Delete
            // 
            this.barButtonItem_Delete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Delete.ImageOptions.Image")));
            this.barButtonItem_Delete.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem_Delete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem_PreviewGrid
            // 
            this.barButtonItem_PreviewGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PreviewGrid.ImageOptions.Image")));
            this.barButtonItem_PreviewGrid.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barSubItem_Sayer
            // 
            this.barSubItem_Sayer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem_Sayer.ImageOptions.Image")));
            this.barSubItem_Sayer.ItemAppearance.Normal.Options.UseFont = true;
            this.barSubItem_Sayer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // panelControl_Bottom
            // 
            this.panelControl_Bottom.Location = new System.Drawing.Point(0, 518);
            this.panelControl_Bottom.Size = new System.Drawing.Size(961, 53);
            // 
            // simpleButton_Enseraf
            // 
            this.simpleButton_Enseraf.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Enseraf.Appearance.Options.UseFont = true;
            this.simpleButton_Enseraf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Enseraf.ImageOptions.Image")));
            // 
            // simpleButton_Taeed
            // 
            this.simpleButton_Taeed.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButton_Taeed.Appearance.Options.UseFont = true;
            this.simpleButton_Taeed.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_Taeed.ImageOptions.Image")));
            this.simpleButton_Taeed.Click += new System.EventHandler(this.simpleButton_Taeed_Click);
            // 
            // StatusBar
            // 
            this.StatusBar.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StatusBar.BarAppearance.Normal.Options.UseFont = true;
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.AllowRename = true;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.DrawSizeGrip = true;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem_UserName
            // 
            this.barStaticItem_UserName.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_UserName.ImageOptions.Image")));
            this.barStaticItem_UserName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_UserName.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_Today
            // 
            this.barStaticItem_Today.Caption = "امروز : یکشنبه  1401/02/25";
            this.barStaticItem_Today.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_Today.ImageOptions.Image")));
            this.barStaticItem_Today.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_Today.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barStaticItem_FormCaption
            // 
            this.barStaticItem_FormCaption.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem_FormCaption.ImageOptions.Image")));
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStaticItem_FormCaption.ItemAppearance.Normal.Options.UseFont = true;
            // 
            // barButtonItem_Filter
            // 
            this.barButtonItem_Filter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.Image")));
            this.barButtonItem_Filter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Filter.ImageOptions.LargeImage")));
            // 
            // barCheckItem_AutoFilterRow
            // 
            this.barCheckItem_AutoFilterRow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.Image")));
            this.barCheckItem_AutoFilterRow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_AutoFilterRow.ImageOptions.LargeImage")));
            // 
            // barCheckItem_GroupPanel
            // 
            this.barCheckItem_GroupPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.Image")));
            this.barCheckItem_GroupPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GroupPanel.ImageOptions.LargeImage")));
            // 
            // barCheckItem_FindPanel
            // 
            this.barCheckItem_FindPanel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.Image")));
            this.barCheckItem_FindPanel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barCheckItem_FindPanel.ImageOptions.LargeImage")));
            // 
            // barButtonItem_RestoreToDefault
            // 
            this.barButtonItem_RestoreToDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.Image")));
            this.barButtonItem_RestoreToDefault.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_RestoreToDefault.ImageOptions.LargeImage")));
            this.barButtonItem_RestoreToDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RestoreToDefault_ItemClick);
            // 
            // MainMenu
            // 
            this.MainMenu.BarAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MainMenu.BarAppearance.Normal.Options.UseFont = true;
            this.MainMenu.OptionsBar.DisableClose = true;
            this.MainMenu.OptionsBar.DisableCustomization = true;
            // 
            // barButtonItem_ExportToPDF
            // 
            this.barButtonItem_ExportToPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.Image")));
            this.barButtonItem_ExportToPDF.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportToPDF.ImageOptions.LargeImage")));
            // 
            // gridControl1
            // 
            this.gridControl1.Size = new System.Drawing.Size(953, 463);
            // 
            // gridView1
            // 
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreFormatRules = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // barCheckItem_GridStyle
            // 
            this.barCheckItem_GridStyle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barCheckItem_GridStyle.ImageOptions.Image")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 47);
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(961, 471);
            // 
            // gridControl_Down
            // 
            this.gridControl_Down.Size = new System.Drawing.Size(0, 0);
            // 
            // gridView_Down
            // 
            this.gridView_Down.OptionsBehavior.Editable = false;
            this.gridView_Down.OptionsBehavior.ReadOnly = true;
            this.gridView_Down.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.gridView_Down.OptionsLayout.StoreAppearance = true;
            this.gridView_Down.OptionsLayout.StoreFormatRules = true;
            this.gridView_Down.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView_Down.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView_Down.OptionsPrint.PrintDetails = true;
            this.gridView_Down.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView_Down.OptionsView.ShowChildrenInGroupPanel = true;
            this.gridView_Down.OptionsView.ShowFooter = true;
            this.gridView_Down.OptionsView.ShowGroupPanel = false;
            this.gridView_Down.OptionsView.ShowViewCaption = true;
            // 
            // barButtonItem_Font
            // 
            this.barButtonItem_Font.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Font.ImageOptions.Image")));
            // 
            // barButtonItem_SaveLayout
            // 
            this.barButtonItem_SaveLayout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_SaveLayout.ImageOptions.Image")));
            this.barButtonItem_SaveLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveLayout_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_DeleteAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_ProductKardex)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_DeleteAll
            // 
            this.barButtonItem_DeleteAll.Caption = "حذف";
            this.barButtonItem_DeleteAll.Id = 20;
            this.barButtonItem_DeleteAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DeleteAll.ImageOptions.Image")));
            this.barButtonItem_DeleteAll.Name = "barButtonItem_DeleteAll";
            this.barButtonItem_DeleteAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DeleteAll_ItemClick);
            // 
            // barButtonItem_ProductKardex
            // 
            this.barButtonItem_ProductKardex.Caption = "نمایش کاردکس کالا";
            this.barButtonItem_ProductKardex.Id = 21;
            this.barButtonItem_ProductKardex.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ProductKardex.ImageOptions.Image")));
            this.barButtonItem_ProductKardex.Name = "barButtonItem_ProductKardex";
            this.barButtonItem_ProductKardex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ProductKardex_ItemClick);
            // 
            // ProductForEntekhabiList
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 614);
            this.Name = "ProductForEntekhabiList";
            this.Text = "ProductForEntekhabiList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ProductForEntekhabiList_FormClosed);
            this.Load += new System.EventHandler(this.ProductForEntekhabiList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Bottom)).EndInit();
            this.panelControl_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Down)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
