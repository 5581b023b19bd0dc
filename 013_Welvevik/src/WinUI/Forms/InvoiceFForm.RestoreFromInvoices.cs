/*
 * Drives an invoice form's product-search popup, its nested serial-number detail grids and the
 * commands that refill the item grid gridView1 from a chosen earlier invoice or from a customer's
 * product orders. Key handlers in the popup move focus between the code box, the name box and the
 * result grid, and Return runs a search whose results are bound on the UI thread and then trimmed
 * of columns the user or licence may not see. Detail grid layouts are restored from a file when a
 * row expands and saved back when it collapses, so user column changes persist. Every refill path
 * first requires gridView1 to be free of sorting and grouping, then clears the current rows and
 * binds a new array as the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using SolriVel;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using SadrPosScale;
using SSP1126.PcPos;
using Kiccc.Ing.PcPos;
using PcPosClassLibrary;
using PosInterface;
using POS_PC;
using System.Collections.Concurrent;
using POS_PC_v3;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceFForm : MySimpleBasedSizableForm
    {        
        #region  ======= ProductSerialInvoiceF - Grid
        /// <summary>
        /// Declared async void so key handlers can start it without waiting; control returns to the
        /// caller at the first await, and the rest runs back on the UI thread once the query
        /// finishes.
        /// </summary>
        private async void RefreshpopupGridByProductCode(string myProductCode)
        {
            // Shown before the background query and hidden only after the new data is bound, so
            // the grid is visibly busy for the whole lookup.
            gridView_PopupContainerEdit_ProductCode.ShowLoadingPanel();
            // Starts as an empty list so that, when the focused column is neither of the two
            // handled names, the grid is bound to no rows instead of keeping stale results.
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> _Products = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            // Picks the lookup by which popup column was focused: a code match or a matching
            // against the other code field, each run on a thread-pool thread to keep the form
            // responsive.
            switch (focusedColumnInpopupContainerControl)
            {
                case "ProductCode":
                    _Products = await Task.Run(() => { return GetproductByCode(myProductCode); });
                    break;
                case "ProductFanniCode":
                    _Products = await Task.Run(() => { return GetproductByFanniCode(myProductCode); });
                    break;
            }
            this.gridControl_PopupContainerEdit_ProductCode.DataSource = _Products;
            gridControl_PopupContainerEdit_ProductCode.ForceInitialize();
            // Columns are rebuilt from the new data source, which discards earlier per-column
            // settings; that is why the hiding below is repeated on every refresh.
            gridView_PopupContainerEdit_ProductCode.PopulateColumns(gridControl_PopupContainerEdit_ProductCode.DataSource);
            gridView_PopupContainerEdit_ProductCode.HideLoadingPanel();
                        
            // The saved layout is applied before the visibility rules below, so a layout file that
            // shows a hidden column cannot override them.
            if (File.Exists(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName))
            {
                gridView_PopupContainerEdit_ProductCode.RestoreLayoutFromXml(SavedGridLookUpEdit_ProductCodeInPopupGridViewLayoutFileName);
            }

            // The id columns are hidden and also removed from the column chooser and filter menu,
            // so the user cannot bring them back by hand.
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].Visible = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView_PopupContainerEdit_ProductCode.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // When the kit string does not contain the text "ProductFanniCode", that column is
            // hidden the same way; a match anywhere in the string keeps it visible.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].Visible = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView_PopupContainerEdit_ProductCode.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // Supervisors skip both checks and always see purchase price and stock; other users
            // lose each column whose view permission is false.
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                }

                if (!HomePageForm.CurrentUser_Data.ViewExist)
                {
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["Exist"].OptionsFilter.AllowFilter = false;
                }
            }

            // For the four listed tag codes the warehouse name and location columns are hidden;
            // any other code leaves them as they are.
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["AnbarName"].OptionsFilter.AllowFilter = false;

                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].Visible = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsColumn.AllowShowHide = false;
                    gridView_PopupContainerEdit_ProductCode.Columns["FindLocation"].OptionsFilter.AllowFilter = false;
                    break;
                default:
                    break;
            }
        }  
        /// <summary>
        /// Each key test is independent, so one press can trigger only the branch whose key
        /// matches; Ctrl+N moves to the name box and F3 closes the popup without searching.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                textEdit_ProductCodeInpopupContainerControlProductName.Select();
            }

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Blank or whitespace-only input is ignored so no empty search is run;
                // Convert.ToString turns a null edit value into an empty string, which the trim
                // check also catches.
                if (Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim() == "")
                {
                    return;
                }
                String myProductCode = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductCode.EditValue).Trim();
                // The refresh returns at its first await, so the grid below gets focus at once and
                // fills in when the query completes.
                RefreshpopupGridByProductCode(myProductCode);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        private void gridView_PopupContainerEdit_ProductCode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Calls carrying int.MinValue as the list row index are left with their default text;
            // only real data rows are reformatted.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                switch (e.Column.FieldName)
                {
                    case "PurchasePrice":
                    case "SalePrice":
                    case "Exist":
                        // Only the three numeric fields are passed through the shared number
                        // formatter; every other column keeps its default display text.
                        e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;
                }
            }
        }
        /// <summary>
        /// Hit-testing converts the screen mouse position to grid client coordinates so that
        /// double-clicks on headers or empty space do not close the popup.
        /// </summary>
        private void gridView_PopupContainerEdit_ProductCode_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hi = gridView_PopupContainerEdit_ProductCode.CalcHitInfo(gridControl_PopupContainerEdit_ProductCode.PointToClient(Control.MousePosition));
            if (!hi.InDataRow) { return; }
            // Closing the popup with a data row focused lets the owning editor take the chosen
            // product.
            popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
        }
        private void gridView_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and F3 both close the popup from the grid, matching F3 in the two search
            // boxes.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }
        }
        #endregion
        
        #region  ======= ProductSerial  - DetailView
        /// <summary>
        /// Attached to each first-level detail view by gridView1_MasterRowExpanded, so it styles
        /// the second level, the per-serial invoice list.
        /// </summary>
        private void DetailView_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) { return; }
            DevExpress.XtraGrid.Views.Grid.GridView DetailView = (DevExpress.XtraGrid.Views.Grid.GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (DetailView == null) { return; }
            // Detail tabs are turned off on the parent so the caption set below is what labels the
            // nested grid.
            view.OptionsDetail.ShowDetailTabs = false;
            DetailView.OptionsView.ShowViewCaption = true;
            DetailView.ViewCaption = "لیست شماره فاکتورهای سریال";
            // An int.MaxValue detail height removes the height cap, so the nested grid can show
            // all its rows.
            DetailView.DetailHeight = int.MaxValue;
            DetailView.OptionsPrint.PrintDetails = true;
            // ReadOnly and Editable false together keep the detail rows view-only.
            DetailView.OptionsBehavior.ReadOnly = true;
            DetailView.OptionsBehavior.Editable = false;
        }
        #endregion

        #region  ======= ProductSerial  - DetailView    Level1
        /// <summary>
        /// Runs when a main-grid row is expanded to show its serial numbers; it restores the saved
        /// column layout, hooks the next detail level and hides id columns.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) { return; }
            DevExpress.XtraGrid.Views.Grid.GridView DetailView = (DevExpress.XtraGrid.Views.Grid.GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (DetailView == null) { return; }

            // The layout is restored first so the fixed options and hidden id columns set below
            // always win over the saved file.
            if (File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                DetailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }

            // Subscribing here is what makes the second-level detail get its caption and read-only
            // settings when expanded.
            DetailView.MasterRowExpanded += DetailView_MasterRowExpanded;
            view.OptionsDetail.ShowDetailTabs = false;
            DetailView.OptionsView.ShowViewCaption = true;
            DetailView.ViewCaption = "لیست شماره سریالها";
            DetailView.DetailHeight = int.MaxValue;
            DetailView.OptionsPrint.PrintDetails = true;
            DetailView.OptionsBehavior.ReadOnly = true;
            DetailView.OptionsBehavior.Editable = false;

            // A VisibleIndex of -1 hides the column; with show/hide and filtering disabled the
            // user cannot restore it from the menus.
            DetailView.Columns["Product_SerialId"].VisibleIndex = -1;
            DetailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            DetailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            DetailView.Columns["AnbarId"].VisibleIndex = -1;
            DetailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            DetailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            DetailView.Columns["ProductId"].VisibleIndex = -1;
            DetailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            DetailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;
        }
        /// <summary>
        /// Saves the detail view's layout while it still exists, just before collapse, so the next
        /// expand of any row restores the same arrangement.
        /// </summary>
        private void gridView1_MasterRowCollapsing(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) { return; }
            DevExpress.XtraGrid.Views.Grid.GridView DetailView = (DevExpress.XtraGrid.Views.Grid.GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (DetailView == null) { return; }
            // A save failure is shown to the user but does not cancel the collapse.
            try
            {
                DetailView.SaveLayoutToXml(myProductSerialLevel1GridLayoutFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region =======  barButtonItem_RestoreFromInvoiceF  - فراخوانی اقلام از آخر فاکتور های فروش مشتری
        /// <summary>
        /// The permission flag is negative, so true blocks access; otherwise the invoice type
        /// letter is passed unchanged to the shared loader.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceF)
            {
                SetInvoiceItemFromInvoiceList('F');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور فروش را ندارید"); return;
            }
        }
        #endregion
        #region =======  barButtonItem_RestoreFromInvoiceY  - فراخوانی اقلام از آخر فاکتور های مرجوعی ازفروش مشتری
        /// <summary>
        /// Same pattern as the previous handler, only with its own permission flag, message and
        /// type letter.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceY)
            {
                SetInvoiceItemFromInvoiceList('Y');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از فروش را ندارید"); return;
            }
        }
        #endregion
        #region =======  barButtonItem_RestoreFromInvoiceK  - فراخوانی اقلام از آخر فاکتور های خرید به تامین کننده 
        /// <summary>
        /// Same pattern again; each handler differs only in its flag, message and type letter.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceK)
            {
                SetInvoiceItemFromInvoiceList('K');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور خرید را ندارید"); return;
            }
        }
        #endregion
        #region =======  barButtonItem_RestoreFromInvoiceX  - فراخوانی اقلام از آخر فاکتور های مرجوعی از خرید به تامین کننده
        /// <summary>
        /// Same pattern; a blocked user sees the message and nothing is loaded.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceX)
            {
                SetInvoiceItemFromInvoiceList('X');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور برگشت از خرید را ندارید"); return;
            }
        }
        #endregion
        #region =======  barButtonItem_RestoreFromInvoiceZ  - فراخوانی اقلام از آخر فاکتور های ضایعات 
        /// <summary>
        /// Same pattern with its own permission flag and type letter.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceZ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceZ)
            {
                SetInvoiceItemFromInvoiceList('Z');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور ضایعات را ندارید"); return;
            }
        }
        #endregion
        #region =======  barButtonItem_RestoreFromInvoiceQ  - فراخوانی اقلام از آخر فاکتور های مصرفی 
        /// <summary>
        /// Same pattern, the last of the six loader buttons.
        /// </summary>
        private void barButtonItem_RestoreFromInvoiceQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.NoAccessToInvoiceQ)
            {
                SetInvoiceItemFromInvoiceList('Q');
            }
            else
            {
                XtraMessageBox.Show(this, "کاربر گرامی :\n\nشما اجازه دسترسی به فاکتور مصرفی را ندارید"); return;
            }
        }
        #endregion
        #region =======  SetInvoiceItemFromInvoiceList - فراخوانی اقلام از آخر فاکتور ها
        /// <summary>
        /// Replaces all current invoice rows with the items of one invoice the user picks from a
        /// list dialog filtered by InvoiceType.
        /// </summary>
        private void SetInvoiceItemFromInvoiceList(Char InvoiceType)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();

            // Rows are only inserted when the grid is unsorted and ungrouped; if the user agrees
            // to clear sorting, the method still returns so the command must be run again.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }

            // These repeated checks stop the load silently when the user declined to clear sorting
            // or grouping in the prompts above.
            if (view.SortedColumns.Count > 0) { return; }

            if (view.GroupedColumns.Count > 0) { return; }

            try
            {
                InvoiceList _InvoiceList = new InvoiceList(true, InvoiceType, 'F');

                if (_InvoiceList.ShowDialog() == DialogResult.OK)
                {
                    // A null item list after OK is taken to mean the invoice was deleted by
                    // another user between listing and loading.
                    if (_InvoiceList.invoiceFItem == null)
                    {
                        XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه "); return;
                    }

                    DialogResult _DialogResult = XtraMessageBox.Show(this, " آیا از فراخوانی اقلام فاکتور انتخاب شده، مطمئن هستید ؟", " ",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                    if (_DialogResult == DialogResult.Yes)
                    {
                        // Existing rows are removed first, then the grid is rebound to an array
                        // copy of the chosen invoice's items, so nothing from the old rows
                        // remains.
                        myJustDelAllRow();
                        gridControl1.DataSource = _InvoiceList.invoiceFItem.ToArray();
                        gridControl1.ForceInitialize();
                        // Focus is placed on an active row and column so the user can continue
                        // editing straight away.
                        SelectActiveRowAndColumn();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion

        #region =======  barButtonItem_RestoreFromProductOrder - فراخوانی اقلام سفارشات تکمیل نشده خرید مشتری در فاکتور فروش
        /// <summary>
        /// Fills the invoice from a customer's product orders, switching the invoice's customer to
        /// the order's customer and computing agent commission per row.
        /// </summary>
        private void barButtonItem_RestoreFromProductOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gridView1;
            view.GridControl.Focus();
            // The same sort and group guard as SetInvoiceItemFromInvoiceList: clearing ends the
            // command, declining stops it at the two checks below.
            if (view.SortedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید مرتب سازی بر حسب ستون را لغو کنید آیا مرتب سازی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearSorting();
                    XtraMessageBox.Show(this, "مرتب سازی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }

            }
            if (view.GroupedColumns.Count > 0)
            {
                if (XtraMessageBox.Show(this, "کاربر گرامی  : \n\nجهت درج کالا در فاکتور ، ابتدا باید گروه بندی بر حسب ستون را لغو کنید آیا گروه بندی لغو گردد ؟", " ",
                  System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.ClearGrouping();
                    XtraMessageBox.Show(this, "گروه بندی لغو شد ، اکنون می توانید درج کالا را انجام دهید");
                    return;
                }
            }
            if (view.SortedColumns.Count > 0) { return; }
            if (view.GroupedColumns.Count > 0) { return; }

            // Convert.ToInt32 turns a null customer edit value into 0, so the order list opens
            // even when no customer is chosen.
            ProductOrderList _ProductOrderList = new ProductOrderList('F', "F", Convert.ToInt32(lookUpEdit_Customer.EditValue));
            if (_ProductOrderList.ShowDialog() == DialogResult.OK)
            {
                // The customer is reloaded from the database by the order's customer id; if it is
                // gone, the load stops before any row is touched.
                CustomerData TheCustomer = m_CustomerDA.GetByIdByDapper(_ProductOrderList.ProductOrderCustomerId);
                if (TheCustomer == null)
                {
                    XtraMessageBox.Show(this, "طرف حساب سفارش یافت نشد  ", "خطای شبکه "); return;
                }
                // The customer object and the lookup are both updated so the invoice data and the
                // visible selection agree.
                my_InvoiceDATA.theCustomer = TheCustomer;
                myJustDelAllRow();
                lookUpEdit_Customer.EditValue = _ProductOrderList.ProductOrderCustomerId;
                #region =============== حساب و اضافه کردن سهم ویزیتوری در کالاهای سفارش به داده فاکتور ===============
                // Rows with a VasetehId of zero or less have no agent and keep their values; for
                // each other row the product's agent percent becomes the row's share and the
                // commission is that percent of the row total.
                for (int i = 0; i < _ProductOrderList.TheInvoiceFItemGridByDapper.Count; i++)
                {
                    InvoiceFItemGrid_DapperDATA InvoiceFItemGridByDapper_Row = _ProductOrderList.TheInvoiceFItemGridByDapper[i];
                    // Only rows with a positive VasetehId are priced for commission.
                    if (InvoiceFItemGridByDapper_Row.VasetehId <= 0) { continue; }
                    ProductInRowInvoiceFDATA theProductInRowInvoiceF = m_ProductDA.GetProductInRowInvoiceF(InvoiceFItemGridByDapper_Row.ProductId);
                    // A missing product stops the whole load at that row, leaving the grid without
                    // the new order rows bound.
                    if (theProductInRowInvoiceF == null) { XtraMessageBox.Show(this, "کالا یافت نشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    _ProductOrderList.TheInvoiceFItemGridByDapper[i].SahmVaseteh = theProductInRowInvoiceF.VasetehPercent;
                    // For example a VasetehPercent of 5 and a TotalPrice of 2,000,000 give a
                    // Porsant of 5 * 2,000,000 / 100 = 100,000.
                    decimal myPorsant = (theProductInRowInvoiceF.VasetehPercent * InvoiceFItemGridByDapper_Row.TotalPrice) / 100;
                    _ProductOrderList.TheInvoiceFItemGridByDapper[i].Porsant = myPorsant;
                }
                #endregion
                // The invoice data keeps the list itself, while the grid is bound to an array copy
                // made from it.
                my_InvoiceDATA.TheInvoiceFItemGridByDapper = _ProductOrderList.TheInvoiceFItemGridByDapper;
                gridControl1.DataSource = _ProductOrderList.TheInvoiceFItemGridByDapper.ToArray();
                gridControl1.ForceInitialize();
                // The order's description is copied into the invoice description editor.
                buttonEdit_InvoiceDescription.EditValue = _ProductOrderList.ProductOrderDescription;
                SelectActiveRowAndColumn();
            }
        }
        #endregion
        #region =======  gridView1_FocusedColumnChanged - اصلاح فرمت کولمن های ارزی هنگام انتخاب سطر در جدول شفاف کالاهای فاکتور فروش
        private void gridView1_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            #region =======  اصلاح فرمت کولمن Few تعداد+وزن ======
            // A null focused column, as when no column has focus, ends the handler at once.
            if (e.FocusedColumn == null) { return; }

            if (e.FocusedColumn.FieldName == "Few")
            {
                int RowHandle = gridView1.FocusedRowHandle;
                // The row cast returns null for rows that are not item objects, such as the
                // new-item row, and the handler stops there.
                InvoiceFItemGrid_DapperDATA InvoiceFItemGridByDapper_Row = gridView1.GetRow(RowHandle) as InvoiceFItemGrid_DapperDATA;
                if (InvoiceFItemGridByDapper_Row == null)
                { return; }
                // The quantity is made positive and rewritten as formatted text, so a stored -3 is
                // written back as the formatted form of 3 when the cell gets focus.
                decimal Few = Math.Abs(InvoiceFItemGridByDapper_Row.Few);
                String Few_TEXT = m_CommonDA.FixedMyNumber_Dot(Few.ToString());
                gridView1.SetRowCellValue(RowHandle, "Few", Few_TEXT);
            }
            #endregion
        }
        #endregion

        #region ======= textEdit_ProductCodeInpopupContainerControlProductName
        /// <summary>
        /// Mirrors the code box handler: Ctrl+C jumps to the code box, F3 closes the popup and
        /// Return searches by part of the product name.
        /// </summary>
        private void textEdit_ProductCodeInpopupContainerControlProductName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                textEdit_ProductCodeInpopupContainerControlProductCode.Select();
            }

            // Convert.ToString gives an empty string for a null value; unlike the code box the
            // name is not trimmed, so whitespace is searched as typed.
            String myProductName = Convert.ToString(textEdit_ProductCodeInpopupContainerControlProductName.EditValue);

            if (e.KeyCode == Keys.F3)
            {
                popupContainerControl_ProductCode.OwnerEdit.ClosePopup();
            }

            if (e.KeyCode == Keys.Return)
            {
                if (myProductName == "") { return; }
                // Runs the name search and moves focus to the result grid, as the code box does
                // after a code search.
                RefreshpopupGridByPartialProductName(myProductName);
                gridControl_PopupContainerEdit_ProductCode.Select();
            }
        }
        #endregion

        #region =======  popupContainerControl_ProductCode_PreviewKeyDown
        /// <summary>
        /// Ctrl+NumPad1 and Ctrl+NumPad2 pick the code or name search box from anywhere inside the
        /// popup.
        /// </summary>
        private void popupContainerControl_ProductCode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.NumPad1)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.NumPad2)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }
        }
        #endregion

        #region ======= gridControl_PopupContainerEdit_ProductCode_KeyDown
        /// <summary>
        /// From the result grid, Ctrl+C and Ctrl+N return focus to the code or name box so a new
        /// search can be typed without the mouse.
        /// </summary>
        private void gridControl_PopupContainerEdit_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    textEdit_ProductCodeInpopupContainerControlProductCode.Select();
                }
                if (e.KeyCode == Keys.N)
                {
                    textEdit_ProductCodeInpopupContainerControlProductName.Select();
                }
            }


        }
        #endregion
    }
}
