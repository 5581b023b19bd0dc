/*
 * Builds one combined product grid from several branches. The product lists for the branches in
 * mySelectedBranchList are gathered on a background task, which picks a connection string for each
 * branch according to the kit string. The lists are joined into one list, which is bound to
 * gridView1 on the UI thread. The grid's look is then set in layers: a saved XML layout or a
 * default set of hidden columns comes first, and then kit- and permission-based rules lock columns
 * down. Those rules run last, so they override whatever the layout restored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraBars.Alerter;

namespace Welvevik.WinUI.List.Branch
{
    /// <summary>
    /// لیست کلی محصلات به تفکیک انبار و شعبه
    /// </summary>
    public partial class BranchProductList : MySimpleBasedSizableNoButtonForm
    {
        #region Private Methods
        /// <summary>
        /// The method returns to its caller at the first await, so callers cannot wait for the grid
        /// to fill. After the await, the rest of the method runs on the UI thread through the
        /// WinForms synchronization context, which is why the grid can be touched there directly.
        /// </summary>
        private async void RefreshKolliGrid()
        {
            // The loading panel stays up for the whole background fetch and is hidden only after
            // the data is bound and the columns are built.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // The lambda below may replace this list, not just add to it. The value read after the
            // await is whatever the loop left here: the first branch's own list, or this empty
            // list with the rows appended.
            List<BranchesProductDTO> myList = new List<BranchesProductDTO>();
            // The per-branch database and API calls run on a thread-pool thread so the form keeps
            // responding. Any UI work inside the loop is therefore posted back with BeginInvoke.
            await Task.Run(() =>
            {

                for (int p = 0; p < mySelectedBranchList.Count; p++)
                {
                    // The serial is declared inside the loop body, so each posted alert captures
                    // its own branch's value and not a shared, later one.
                    string branchSerial = mySelectedBranchList[p].BranchSerial;
                    // A branch with no local record is reported and skipped, and the loop moves on
                    // to the next branch.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(branchSerial, false);
                    if (myBranches_Data == null)
                    {
                        // BeginInvoke queues the alert on the UI thread without blocking. The loop
                        // does not wait for the alert to appear.
                        this.BeginInvoke(new Action(() =>
                        {
                            AlertInfo alertInfo = new AlertInfo("شعبه در سسیستم معرفی نشده است ", " سریال شعبه = " + branchSerial);
                            alertControl_Message.Show(this, alertInfo);
                        }));
                        continue;
                    }
                    string strConnString = "";
                    // The remote path with a connection test is used only when "MainServer" is
                    // found at index 1 or later in the kit string. A kit string that starts with
                    // it, or lacks it, takes the API path below.
                    if (SplashForm._Kit.IndexOf("MainServer") > 0)
                    {
                        String errorMessage = "";
                        // An empty return value means the test failed, and errorMessage carries
                        // the reason that is shown in the alert.
                        strConnString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);
                        if (strConnString == "")
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                // The alert names the branch and shows the error text from the
                                // connection test with the serial on the next line. The captured
                                // variables are all scoped to this iteration.
                                AlertInfo alertInfo = new AlertInfo("شعبه " + myBranches_Data.BranchName, errorMessage + System.Environment.NewLine + " سریال شعبه = " + branchSerial);
                                alertControl_Message.Show(this, alertInfo);
                            }));
                            continue;
                        }
                    }
                    else
                    {
                        // On this path an empty result gets no alert. The check below simply skips
                        // the branch.
                        strConnString = m_BranchesDA.GetSerialConStringFromMarkazByAPI(branchSerial);
                    }
                    // This check covers both paths. It matters only for the API path, because the
                    // remote path has already skipped on an empty string.
                    if (strConnString == "") continue;
                    List<BranchesProductDTO> branchProducts = Getproduct(myBranches_Data, strConnString);
                    // The list is joined by position, not by success. If branch 0 loads, its
                    // returned list becomes the result and later branches are appended to it. If
                    // branch 0 is skipped, later branches are appended to the empty list. Example:
                    // branches A (3 rows) and B (2 rows) give 5 rows; with A skipped, the result
                    // holds only B's 2 rows.
                    if (p == 0)
                    {
                        myList = branchProducts;
                    }
                    else
                    {
                        for (int j = 0; j < branchProducts.Count; j++)
                        {
                            myList.Add(branchProducts[j]);
                        }
                    }
                }
            });

            // This line is back on the UI thread after the await. The combined list, which may be
            // empty, becomes the grid's data source.
            gridControl1.DataSource = myList;
            // ForceInitialize is followed by PopulateColumns, which creates one column per bound
            // field. Every Columns["..."] lookup below relies on those columns existing by field
            // name.
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();
            // All column settings sit in one try block. If a lookup below fails, the catch shows
            // the message and none of the later settings are applied.
            try
            {
                // A saved layout restores the user's column arrangement. Without one, a fixed
                // default set of columns is hidden but left unlocked, so the user can show them
                // again.
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    gridView1.Columns["AnbarName"].Visible = false;
                    gridView1.Columns["FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["RealExist"].Visible = false;
                    gridView1.Columns["DiffExist_RealExist"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceSD"].Visible = false;
                    gridView1.Columns["SumFewInSpeedInvoiceW"].Visible = false;
                    gridView1.Columns["FirstExist"].Visible = false;
                    gridView1.Columns["ProductFanniCode"].Visible = false;
                    gridView1.Columns["ProductSize"].Visible = false;
                    gridView1.Columns["ProductColor"].Visible = false;
                    gridView1.Columns["SalePriceAfterDiscount"].Visible = false;
                    gridView1.Columns["PercentDiscount"].Visible = false;
                    gridView1.Columns["Picture"].Visible = false;
                    gridView1.Columns["Exist_SalePrice"].Visible = false;
                    gridView1.Columns["Exist_PurchasePrice"].Visible = false;
                    gridView1.Columns["Exist_SalePriceAfterDiscount"].Visible = false;
                    gridView1.Columns["Exist_AvePurchasePrice"].Visible = false;
                    gridView1.Columns["FirstExist_FirstPurchasePrice"].Visible = false;
                    gridView1.Columns["PhiTolidKonandeh"].Visible = false;
                    gridView1.Columns["TolidKonandehSoodPercent"].Visible = false;
                    gridView1.Columns["KhordehForoshiSoodPercent"].Visible = false;
                    gridView1.Columns["MinValue"].Visible = false;
                    gridView1.Columns["MaxValue"].Visible = false;
                    gridView1.Columns["ReorderPoint"].Visible = false;
                }
                // The technical-code column is offered only when the kit string contains
                // "ProductFanniCode". Otherwise it is hidden and removed from the column chooser
                // and the filter. The else branch unlocks it but leaves its visibility as the
                // layout or defaults set it.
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
                // Purchase-price columns stay visible only for users with ViewPhiKharid or
                // SuperVisor. Everyone else has them hidden and locked, whatever the saved layout
                // says.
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
                }
                else
                {
                    // Only the customization and filter options are restored here, for the first
                    // seven columns of the hidden set, and Visible is not touched. A column hidden
                    // by default or by the layout stays hidden until the user shows it.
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
                }
                // Stock columns follow the same pattern with ViewExist. The Exist_* value columns
                // belong to both this set and the purchase-price set, so a user lacking either
                // right has them hidden and locked.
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
                    // As with the price columns, this branch only unlocks the chooser and filter
                    // and leaves visibility to the layout or defaults. A column locked by the
                    // price rule above is unlocked again here when the user has ViewExist or
                    // SuperVisor.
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

                // The internal identifier columns are always hidden and locked for every user and
                // every layout, because they come from PopulateColumns but are not meant for
                // display.
                gridView1.Columns["Product_AnbarId"].Visible = false;
                gridView1.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["AnbarId"].Visible = false;
                gridView1.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["ProductId"].Visible = false;
                gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                // When the kit string lacks "SizeColor", both the size and color codes and their
                // name columns are hidden and locked. Otherwise all four are only unlocked, and
                // their visibility is left alone.
                if (SplashForm._Kit.IndexOf("SizeColor") < 0)//اگر سایز و رنگ برای شعبه خاصی برداشته شده بود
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
                // The sell-type columns are hidden and locked in every case, after all other
                // rules, so no saved layout can bring them back.
                gridView1.Columns["SellTypePrice"].Visible = false;
                gridView1.Columns["SellTypePrice"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SellTypePrice"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["SellTypeName"].Visible = false;
                gridView1.Columns["SellTypeName"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SellTypeName"].OptionsFilter.AllowFilter = false;
            }
            catch (Exception ex)
            {
                // The message is shown over this form. The data has already been bound by this
                // point, so the grid shows its rows with only part of the column setup applied.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion Private Methods
    }
}
