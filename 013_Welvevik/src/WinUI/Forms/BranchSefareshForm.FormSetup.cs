/*
 * Sets up the branch order entry form on load and keeps its product grid and product lookup popup
 * in line with the kit flags in SplashForm._Kit and the current user's rights in
 * HomePageForm.CurrentUser_Data. The load handler restores the window bounds and dock layout,
 * reads settings, and then runs the grid setup steps in a fixed order. The saved or default column
 * layout comes first and the column hiding and locking second, so rights and kit flags are applied
 * over whatever a saved layout holds. Settings come from two stores: a global one queried by name
 * and a per-machine one keyed by the lowercased host name. The lookup popup handler repeats the
 * same restore-then-hide pattern each time the product-anbar popup opens.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchSefareshForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Runs each time the product-anbar lookup editor is about to open its popup. It rebuilds
        /// the popup columns, then hides the id columns and any columns that the kit or the user's
        /// rights withhold.
        /// </summary>
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler is attached through the repository item, so the actual editor instance
            // comes from sender. Anything other than a GridLookUpEdit leaves the popup untouched.
            GridLookUpEdit baseEdit = sender as GridLookUpEdit;
            if (baseEdit == null)
                return;

            baseEdit.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // Only on the grid's new-item row, and only when an earlier pick is remembered
            // (Last_Product_AnbarId_Selected above zero), is the editor preset to that earlier
            // value before the popup shows. Existing rows keep their own value.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle && Last_Product_AnbarId_Selected > 0)
            {
                baseEdit.EditValue = Last_Product_AnbarId_Selected;
                // SendKeys queues a Backspace keystroke to whichever control has focus, so it is
                // processed after this handler returns, not at this point.
                System.Windows.Forms.SendKeys.Send("{BACKSPACE}");
            }

            // Columns are generated here before the layout restore and the hiding below, because
            // both of those steps work on the named columns.
            baseEdit.Properties.PopulateViewColumns();
            // The saved popup layout is restored after the columns are generated and the hiding
            // below runs after it. A stored layout therefore cannot bring back a column that the
            // kit or the user's rights keep hidden.
            if (File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
                baseEdit.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            // With no generated columns the whole block is skipped. Once any columns exist, every
            // column named below is expected to be present, since each Columns[name] result is
            // used directly.
            if (baseEdit.Properties.PopupView.Columns.Count > 0)
            {
                // Each hidden column gets three settings together: it is not visible, not offered
                // in the column chooser and not filterable. Together these keep the user from
                // bringing it back through the grid's own menus.
                baseEdit.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                baseEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                baseEdit.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                baseEdit.Properties.PopupView.Columns["AnbarId"].Visible = false;
                baseEdit.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                baseEdit.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                baseEdit.Properties.PopupView.Columns["ProductId"].Visible = false;
                baseEdit.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                baseEdit.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    baseEdit.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    baseEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    baseEdit.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Supervisors skip both checks and see purchase price and stock. For other users,
                // ViewPhiKharid and ViewExist each control their own column independently.
                if (!HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        baseEdit.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        baseEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        baseEdit.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }

                    if (!HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        baseEdit.Properties.PopupView.Columns["Exist"].Visible = false;
                        baseEdit.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        baseEdit.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }
            }
        }

        private void BranchSefareshForm_Load(object sender, EventArgs e)
        {
            barStaticItem_TitleText.Caption = this.Text;
            int left = 0, top = 0, height = 0, width = 0;
            ReadFromXML(mListLayout, out left, out top, out height, out width);

            // A zero height or width means there is no usable saved size, so the designer size is
            // kept. Negative positions are clamped to zero: a saved left of -8 and top of 120
            // become 0 and 120, while height and width are applied as stored.
            if (height > 0 && width > 0)
            {
                this.Left = (left < 0 ? 0 : left);
                this.Top = (top < 0 ? 0 : top);
                this.Height = height; ;
                this.Width = width;
            }

            if (File.Exists(myDockLayout))
                dockManager1.RestoreLayoutFromXml(myDockLayout);

            // Grouping and sorting are switched off so that rows stay in data source order.
            // SetGridInvoiceForm also clears any sort that a saved layout brings back.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableGroupPanelMenu = false;

            // Must come before SelectActiveRowAndColumn, which reads FewOneAtInvoice set here. It
            // also picks the editors for the ProductCode and ProductFanniCode columns.
            GetMySetting();

            // The saved or default column order is applied first and SetGridInvoiceForm second, so
            // the column hiding and locking overrides whatever a saved grid layout contains.
            SetGridColumnIndex();
            SetGridInvoiceForm();
            loadProductMenu();
            PrepareForm();
            UserPermissionInMenuItem();
            // Runs after the grid setup steps, so focus lands on a grid whose column visibility is
            // already final.
            SelectActiveRowAndColumn();
            // Kit flags matched by ordinal search in SplashForm._Kit replace the description label
            // text and keep the form above other windows.
            if (SplashForm._Kit.IndexOf("MainServer", StringComparison.Ordinal) > 0)
            {
                labelControl_Description.Text = "توضیحات ( نام طرح سفارش ) :";
            }
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                this.TopMost = true;
            }
        }

        /// <summary>
        /// Hides menu commands the current user has no right to. Supervisors skip every check and
        /// keep all commands.
        /// </summary>
        private void UserPermissionInMenuItem()
        {
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.SoftwareSetting)
                {
                    barButtonItem_SoftwareSetting.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (!HomePageForm.CurrentUser_Data.EditProduct)
                {
                    barButtonItem_ChangeSpecificationOfProduct.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // The F and K price commands are disabled as well as hidden.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF)
                {
                    barButtonItem_EstelamPriceF.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceF.Enabled = false;
                }
                if (!HomePageForm.CurrentUser_Data.EstelamPriceK)
                {
                    barButtonItem_EstelamPriceK.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barButtonItem_EstelamPriceK.Enabled = false;
                }
                // The whole submenu is removed only when all four rights are missing. With only
                // EstelamPriceFCustomer granted, the F and K buttons above are hidden but the
                // submenu stays, because the customer variants have no button of their own handled
                // here.
                if (!HomePageForm.CurrentUser_Data.EstelamPriceF
                    && !HomePageForm.CurrentUser_Data.EstelamPriceK
                    && !HomePageForm.CurrentUser_Data.EstelamPriceFCustomer
                    && !HomePageForm.CurrentUser_Data.EstelamPriceKCustomer
                    )
                {
                    barSubItem_EstelamPrice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barSubItem_EstelamPrice.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Loads form behaviour flags from two stores. Global settings are read by name through
        /// m_SoftwareSettingDA. Per-machine defaults are read through m_MyPcDefaultDA keyed by the
        /// host name trimmed and lowercased, so the same key can hold a different value on each PC.
        /// </summary>
        private void GetMySetting()
        {

            NoCheckingTarazoeiOfFewBox = m_SoftwareSettingDA.GetBoolByName("NoCheckingTarazoeiOfFewBox");
            AnbarAmaniId_InvoiceTahvil = m_SoftwareSettingDA.GetIdByName("AnbarAmaniId_InvoiceTahvil");

            UseBarCodeReader = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader");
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

            myNegativeSale = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale");
            mySumTekrariInOwnRow = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow");
            FewOneAtInvoice = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice");
            DontShowSearchProduct = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct");
            // When the product search is shown, both code columns share the popup container
            // editor; otherwise each column gets its own plain text editor.
            if (!DontShowSearchProduct)
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemPopupContainerEdit_ProductCode;
            }
            else
            {
                gridView1.Columns["ProductCode"].ColumnEdit = repositoryItemTextEdit_ProductCode;
                gridView1.Columns["ProductFanniCode"].ColumnEdit = repositoryItemTextEdit_ProductFanniCode;
            }
        }

        /// <summary>
        /// Focuses the grid and opens an editor where entry should continue. That is normally the
        /// new-item row, or the Few cell one row back from it when rows exist and FewOneAtInvoice
        /// is off.
        /// </summary>
        private void SelectActiveRowAndColumn()
        {
            var view = gridView1;

            view.GridControl.Focus();
            view.FocusedRowHandle = GridControl.NewItemRowHandle;
            view.SelectRow(view.FocusedRowHandle);

            // With FewOneAtInvoice set, focus stays on the new-item row's first visible column,
            // whether or not rows exist.
            if (FewOneAtInvoice == false)
            {
                // The data source must be an IEnumerable of BranchSefareshItemGrid_DapperDATA.
                // Otherwise the as cast gives null and ToList would throw.
                if ((view.GridControl.DataSource as IEnumerable<BranchSefareshItemGrid_DapperDATA>).ToList().Count > 0)
                {
                    if (view.Columns["Few"].Visible)
                    {
                        // MovePrev steps one row back from the new-item row, and the Few cell on
                        // that row gets focus. If Few is hidden, the else branch falls back to the
                        // new-item row's first visible column instead.
                        view.MovePrev();
                        view.FocusedColumn = view.Columns["Few"];
                    }
                    else
                    {
                        view.FocusedRowHandle = GridControl.NewItemRowHandle; ;
                        // The count check keeps VisibleColumns[0] from being read when every
                        // column is hidden.
                        if (view.VisibleColumns.Count > 0)
                            view.FocusedColumn = view.VisibleColumns[0];
                    }
                }
                else
                {
                    view.FocusedRowHandle = GridControl.NewItemRowHandle; ;
                    if (view.VisibleColumns.Count > 0)
                        view.FocusedColumn = view.VisibleColumns[0];
                }
            }
            else
            {
                if (view.VisibleColumns.Count > 0)
                    view.FocusedColumn = view.VisibleColumns[0];
            }

            // Closing and then reopening the editor makes the in-place editor open on the cell
            // just focused.
            view.HideEditor();
            view.ShowEditor();
        }

        /// <summary>
        /// Applies the saved main grid layout if its file exists, and otherwise sets a default
        /// layout. In the default, a VisibleIndex of -1 hides a column, and the numbers 1 to 7
        /// order the visible ones from ProductCode to Description.
        /// </summary>
        private void SetGridColumnIndex()
        {
            if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                this.gridControl1.MainView.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
            else
            {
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
                gridView1.Columns["Exist"].VisibleIndex = -1;
                gridView1.Columns["Vazn"].VisibleIndex = -1;
                gridView1.Columns["FewBox"].VisibleIndex = -1;
                gridView1.Columns["ProductCode"].VisibleIndex = 1;
                gridView1.Columns["Product_AnbarId"].VisibleIndex = 2;
                gridView1.Columns["Few"].VisibleIndex = 3;
                gridView1.Columns["BaseUOMName"].VisibleIndex = 4;
                gridView1.Columns["Price"].VisibleIndex = 5;
                gridView1.Columns["TotalPrice"].VisibleIndex = 6;
                gridView1.Columns["Description"].VisibleIndex = 7;
            }
            // Set after both branches, so the indicator width from the settings overrides any
            // width stored in a saved layout.
            int myGridIndicatorWidth = m_SoftwareSettingDA.GetIdByName("myGridIndicatorWidth");
            gridView1.IndicatorWidth = myGridIndicatorWidth;
        }

        /// <summary>
        /// Hides key columns, applies captions and kit flags, and locks columns according to user
        /// rights. Because it runs after SetGridColumnIndex in the load handler, every change here
        /// overrides a saved layout.
        /// </summary>
        private void SetGridInvoiceForm()
        {
            // Clears any sort restored from a layout, in line with AllowSort being switched off in
            // the load handler.
            gridView1.ClearSorting();
            gridView1.Columns["BranchSefareshItemId"].Visible = false;
            gridView1.Columns["BranchSefareshItemId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BranchSefareshItemId"].OptionsFilter.AllowFilter = false;

            gridView1.Columns["ProductName"].Visible = false;
            gridView1.Columns["ProductName"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductName"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["ProductId"].Visible = false;
            gridView1.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["ProductId"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["BaseUOMId"].Visible = false;
            gridView1.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
            gridView1.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

            // The Few caption changes only when RenameFewInvoice is on. A setting text that trims
            // to empty, such as three spaces, falls back to the default caption.
            if (m_SoftwareSettingDA.GetBoolByName("RenameFewInvoice"))
            {
                string myTitle = m_SoftwareSettingDA.GetStringByName("FewInvoiceText");
                if (myTitle.Trim() == "")
                    myTitle = "تعداد";
                gridView1.Columns["Few"].Caption = myTitle;
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                gridView1.Columns["FewBox"].Visible = false;
                gridView1.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["FewBox"].OptionsFilter.AllowFilter = false;
            }
            else
            {
                // FewBox is shown only when the kit names it. Its caption comes from FewBoxTitle,
                // with the same fallback to a default text when the setting trims to empty.
                string myTitle = m_SoftwareSettingDA.GetStringByName("FewBoxTitle");
                if (myTitle.Trim() == "")
                    myTitle = "تعداد جعبه";
                gridView1.Columns["FewBox"].Caption = myTitle;
            }

            //با توجه به اینکه پیش فاکتور با روش نوع کالا برای توزین کالاها صورت گرفته و از همان تعداد مستقیم برای توزین کسر شده مشکلی در جمع موجودی نداریم و احساس نمی شود به کاربر اجازه وا گذاری آن به فروشنده داد و مجددا تایید مقدار هم خواسته شود
            gridView1.Columns["Vazn"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Vazn"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["Vazn"].OptionsColumn.ReadOnly = true;

            // Vazn stays read-only in every case; the kit flag only decides whether it is shown at
            // all.
            if (SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                gridView1.Columns["Vazn"].Visible = false;
                gridView1.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Vazn"].OptionsFilter.AllowFilter = false;
            }

            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                gridView1.Columns["ProductFanniCode"].Visible = false;
                gridView1.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
            }

            // The stock columns are hidden unless the user is a supervisor or has ViewExist.
            // Whether shown or not, Exist and RealExist are then made non-editable and
            // non-focusable for every user.
            if (!HomePageForm.CurrentUser_Data.ViewExist && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Exist"].Visible = false;
                gridView1.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["Exist"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["RealExist"].Visible = false;
                gridView1.Columns["RealExist"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["RealExist"].OptionsFilter.AllowFilter = false;
            }
            gridView1.Columns["Exist"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Exist"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["RealExist"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["RealExist"].OptionsColumn.AllowFocus = false;

            // Row discounts stay editable only for supervisors and users with ChangeRowDiscount.
            // For everyone else, the percent column and the value column are both locked.
            if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.ChangeRowDiscount)
            {
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountPercent"].OptionsColumn.AllowFocus = false;

                gridView1.Columns["DiscountValue"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["DiscountValue"].OptionsColumn.AllowFocus = false;
            }

            // Price follows the same pattern, using EditPriceInFK as the right that allows
            // editing.
            if (!HomePageForm.CurrentUser_Data.EditPriceInFK && !HomePageForm.CurrentUser_Data.SuperVisor)
            {
                gridView1.Columns["Price"].OptionsColumn.AllowEdit = false;
                gridView1.Columns["Price"].OptionsColumn.AllowFocus = false;
            }

            // The columns from here on are locked for every user regardless of rights. With
            // AllowFocus off, keyboard navigation also passes over their cells.
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["SubTotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["FewInUOM"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["FewInUOM"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["BaseUOMName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalBeforMaliatAvarez"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["TotalPrice"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["TotalPrice"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductMainGroupName"].OptionsColumn.ReadOnly = true;

            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.AllowFocus = false;
            gridView1.Columns["ProductSubGroupName"].OptionsColumn.ReadOnly = true;
        }
    }
}
