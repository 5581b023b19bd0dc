/*
 * Rebuilds the invoice header grid (gridView1) from GetInvoiceTopData, which runs off the UI
 * thread, and then configures its columns: a saved XML layout or built-in defaults, then fixed
 * captions and hidden key columns. Some columns are shown or locked depending on substrings of
 * SplashForm._Kit and on the current user's SuperVisor and UserMiani flags. When the header table
 * is empty, the item grid (gridView_Down) is bound and configured from GetInvoiceDownData(-1).
 * Otherwise, when GridviewListStyle is 1, the focused invoice is re-read and passed to
 * RefreshInvoiceDownGrid. RefreshedInvoiceTopGrid stays raised for the whole rebuild, and the
 * caller's focused row handle is restored at the end.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        #region==========Events

        /// <summary>
        /// Takes the row handle that had focus before the reload and tries to put focus back on it
        /// once the new data is bound. The method is async void, so callers cannot await it and
        /// control returns to them at the first await.
        /// </summary>
        private async void RefreshInvoiceTopGrid(int focusedRowHandle)
        {
            // Raised while the header grid is being rebuilt, so other handlers can tell a reload
            // from a user action. It is lowered when the rebuild ends or fails.
            RefreshedInvoiceTopGrid = true;

            // The loading panel covers the wait for the background query and is hidden again as
            // soon as the await resumes on the UI thread.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            // GetInvoiceTopData runs on a thread-pool thread so the form keeps painting while it
            // works. The continuation comes back to the WinForms synchronization context, so the
            // grid is only touched from the UI thread.
            var result = await Task.Run(() =>
            {
                return GetInvoiceTopData();
            });
            gridView1.HideLoadingPanel();
            // A missing InvoiceDT table ends the rebuild early and leaves the grid's previous data
            // source in place. The flag is lowered first so later handlers do not see a reload
            // that will never finish.
            if (result.Tables["InvoiceDT"] == null)
            {
                RefreshedInvoiceTopGrid = false;
                return;
            }

            // ForceInitialize and PopulateColumns recreate the column set from the new table.
            // Everything that follows addresses columns by field name, so it must run after this
            // step.
            gridControl1.DataSource = result.Tables["InvoiceDT"];
            gridControl1.ForceInitialize();
            gridView1.PopulateColumns(gridControl1.DataSource);
            try
            {
                // A saved layout file takes priority over the defaults. The else branch only hides
                // optional columns on a first run, when no layout has been saved yet, so a user's
                // own column choices survive reloads.
                if (File.Exists(myTransferAsnadInvoiceGridViewLayoutFileName))
                {
                    gridControl1.MainView.RestoreLayoutFromXml(myTransferAsnadInvoiceGridViewLayoutFileName);
                }
                else
                {
                    // Setting VisibleIndex to -1 removes a column from the visible order but
                    // leaves it in the column chooser, where the user can bring it back.
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                    gridView1.Columns["TotalCharge"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["ExtraComment"].VisibleIndex = -1;
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["TotalVazn"].VisibleIndex = -1;
                    gridView1.Columns["SumFewBox"].VisibleIndex = -1;
                    gridView1.Columns["GerdShodeh"].VisibleIndex = -1;
                    gridView1.Columns["DriverInvoiceId"].VisibleIndex = -1;
                    gridView1.Columns["DriverName"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateByUserName"].Visible = false;
                    gridView1.Columns["LastUpdateDate"].Visible = false;
                    gridView1.Columns["LastUpdateTime"].Visible = false;
                    gridView1.Columns["SumFewBox"].Visible = false;
                }
                // These key and internal columns are hidden on every load, after the layout
                // restore, so a saved layout cannot make them visible. AllowShowHide = false keeps
                // them out of the column chooser and AllowFilter = false removes their filter
                // button.
                gridView1.Columns["InvoiceId"].VisibleIndex = -1;
                gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["CustomerId"].VisibleIndex = -1;
                gridView1.Columns["CustomerId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["CustomerId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["StatusId"].VisibleIndex = -1;
                gridView1.Columns["StatusId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["StatusId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["SanadId"].VisibleIndex = -1;
                gridView1.Columns["SanadId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["SanadId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["UserId"].VisibleIndex = -1;
                gridView1.Columns["UserId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["UserId"].OptionsFilter.AllowFilter = false;
                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;
                // Captions are reapplied on each rebuild and so override any caption stored in the
                // layout file.
                gridView1.Columns["InvoiceTypeTitle"].Caption = "نوع فاکتور";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";
                gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView1.Columns["SumTakhfifSatri"].Caption = "جمع تخفیف سطری";
                gridView1.Columns["TotalDiscount"].Caption = "جمع کسورات";
                gridView1.Columns["TotalCharge"].Caption = "جمع اضافات";
                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
                gridView1.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی";
                // The caption is built from FewBoxTitle, so it follows whatever that member holds
                // when the rebuild runs.
                gridView1.Columns["SumFewBox"].Caption = "جمع " + FewBoxTitle;
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["SanadNumber"].Caption = "شماره سند";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";
                gridView1.Columns["ExtraComment"].Caption = "توضیحات اضافه";
                gridView1.Columns["FNaghd"].Caption = "نقد";
                gridView1.Columns["Fcart"].Caption = "کارت";
                gridView1.Columns["FCheck"].Caption = "چک";
                gridView1.Columns["FNesieh"].Caption = "نسیه";
                gridView1.Columns["Bon"].Caption = "بدهکاری بن";
                gridView1.Columns["BonBes"].Caption = "بستانکاری بن";
                gridView1.Columns["GerdShodeh"].Caption = "مبلغ گرد شده";
                gridView1.Columns["DriverInvoiceId"].Caption = "شماره ثبت تحویل به راننده";
                gridView1.Columns["DriverName"].Caption = "نام راننده";
                gridView1.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView1.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";
                gridView1.Columns["LastUpdateByUserName"].Caption = "نام کاربر آخرین اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                gridView1.Columns["Shenaseh_Taeed"].Caption = "شناسه تایید";
                // HAlignment only takes effect when UseTextOptions is set on the same appearance,
                // which is why each alignment is paired with that flag.
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;
                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;
                // The gate is a case-sensitive substring test on _Kit, so any _Kit that contains
                // "bon" anywhere enables these columns. When the substring is missing, Bon and
                // BonBes are hidden and locked. When it is present, they are only unlocked, and
                // whether they show depends on the restored layout.
                if (SplashForm._Kit.IndexOf("bon") < 0)
                {
                    gridView1.Columns["Bon"].VisibleIndex = -1;
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["BonBes"].VisibleIndex = -1;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["Bon"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["Bon"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["BonBes"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["BonBes"].OptionsFilter.AllowFilter = true;
                }

                // Only a user with SuperVisor or UserMiani set may see or filter the two Sood
                // columns. For any other user they are hidden and locked, whatever the saved
                // layout says.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                }

                // This branch uses Visible = false rather than VisibleIndex and has no else
                // branch. When "Vazn" is present in _Kit, the column's chooser and filter options
                // are left as PopulateColumns or the layout set them.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;
                }

                // Without "PakhsheSard" in _Kit, both driver columns are hidden and locked. With
                // it, they are left to the layout or to the first-run defaults above, which hide
                // but do not lock them.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    gridView1.Columns["DriverInvoiceId"].Visible = false;
                    gridView1.Columns["DriverInvoiceId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DriverInvoiceId"].OptionsFilter.AllowFilter = false;
                    gridView1.Columns["DriverName"].Visible = false;
                    gridView1.Columns["DriverName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DriverName"].OptionsFilter.AllowFilter = false;
                }

                // With "FewBox" in _Kit, SumFewBox is only unlocked, so it stays hidden until the
                // user turns it on or a saved layout shows it.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = true;
                }

                // The row indicator width comes from the shared myGridIndicatorWidth so this grid
                // matches the form's other lists.
                gridView1.IndicatorWidth = myGridIndicatorWidth;

                // With no header rows there is no invoice to show items for. The item grid is
                // still bound to the InvoiceItemDT table that GetInvoiceDownData returns for id
                // -1, so its columns exist and can be configured by name below.
                if (result.Tables["InvoiceDT"].Rows.Count == 0)
                {
                    gridView_Down.ViewCaption = "لیست اقلام فاکتور";
                    var result2 = await Task.Run(() =>
                    {
                        // This runs on a thread-pool thread like the header query, and the code
                        // after it resumes on the UI thread.
                        return GetInvoiceDownData(-1);
                    });
                    gridView_Down.HideLoadingPanel();

                    // Same order as the header grid: bind the table, force initialization and
                    // populate the columns before any column is looked up by name.
                    gridControl_Down.DataSource = result2.Tables["InvoiceItemDT"];
                    gridControl_Down.ForceInitialize();
                    gridView_Down.PopulateColumns(gridControl_Down.DataSource);
                    // Item-grid setup has its own try block, so a failure here shows a message but
                    // still lets the header grid reach the focus restore and the flag reset below.
                    try
                    {
                        // Same pattern as the header grid: a saved item layout wins, and the
                        // default list only hides optional columns when no layout file exists.
                        if (File.Exists(myTransferAsnadInvoiceDownGridViewLayoutFileName))
                        {
                            gridControl_Down.MainView.RestoreLayoutFromXml(myTransferAsnadInvoiceDownGridViewLayoutFileName);
                        }
                        else
                        { 
                            gridView_Down.Columns["AnbarName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["Shenaseh"].VisibleIndex = -1;
                            gridView_Down.Columns["BaseUOMName"].VisibleIndex = -1;
                            gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                            gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                            gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                            gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                            gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                            gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                        }

                        // Key and link columns of the item rows are hidden and locked on every
                        // load, after the layout restore, so no saved layout can expose them.
                        gridView_Down.Columns["InvoiceItemId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["InvoiceId"].VisibleIndex = -1;
                        gridView_Down.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                        gridView_Down.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["AnbarId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["ProductId"].VisibleIndex = -1;
                        gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["UOM2Value"].VisibleIndex = -1;
                        gridView_Down.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["UOMName2"].VisibleIndex = -1;
                        gridView_Down.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["UOMName2"].OptionsFilter.AllowFilter = false;
                        gridView_Down.Columns["SumTahvilNashodeh"].VisibleIndex = -1;
                        gridView_Down.Columns["SumTahvilNashodeh"].OptionsColumn.AllowShowHide = false;
                        gridView_Down.Columns["SumTahvilNashodeh"].OptionsFilter.AllowFilter = false;
                        // ProductFanniCode follows the same _Kit substring gate: it is hidden and
                        // locked when the substring is absent, and only unlocked when it is
                        // present.
                        if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                        {
                            gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;
                        }
                        // This is the same SuperVisor/UserMiani rule as on the header grid,
                        // applied to the item-level Sood columns so both grids agree.
                        if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;
                        }
                        // Captions for the item grid are reapplied on each rebuild, after the
                        // layout restore, so they override whatever the layout file holds.
                        gridView_Down.Columns["AnbarName"].Caption = "نام انبار";
                        gridView_Down.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                        gridView_Down.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                        gridView_Down.Columns["ProductCode"].Caption = "کد کالا";
                        gridView_Down.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                        gridView_Down.Columns["Shenaseh"].Caption = "شناسه کالا";
                        gridView_Down.Columns["ProductName"].Caption = "نام کالا";
                        gridView_Down.Columns["Few"].Caption = "تعداد";
                        gridView_Down.Columns["UOMName"].Caption = "واحد";
                        gridView_Down.Columns["Price"].Caption = "قیمت";
                        gridView_Down.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                        gridView_Down.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                        gridView_Down.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                        gridView_Down.Columns["Maliat"].Caption = "مالیات";
                        gridView_Down.Columns["Avarez"].Caption = "عوارض";
                        gridView_Down.Columns["TotalPrice"].Caption = "جمع کل";
                        gridView_Down.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                        gridView_Down.Columns["UOMName2"].Caption = "واحد دوم";
                        gridView_Down.Columns["Description"].Caption = "توضیحات";
                        gridView_Down.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                        gridView_Down.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                        gridView_Down.Columns["FewInUOM"].Caption = "تعداد در واحد";
                        gridView_Down.Columns["BaseUOMName"].Caption = "واحد سنجش";
                        gridView_Down.Columns["Vazn"].Caption = "وزن";
                        gridView_Down.Columns["FewBox"].Caption = FewBoxTitle;
                        gridView_Down.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده";
                        gridView_Down.Columns["Tool"].Caption = "طول";
                        gridView_Down.Columns["Arz"].Caption = "عرض";
                        gridView_Down.Columns["ProductArea"].Caption = "مساحت";
                        // Unlike the header's TotalVazn, the item Vazn column is hidden by
                        // VisibleIndex and explicitly unlocked in the else branch.
                        if (SplashForm._Kit.IndexOf("Vazn") < 0)
                        {
                            gridView_Down.Columns["Vazn"].VisibleIndex = -1;
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                        }
                        // This block also resets the header's SumFewBox chooser and filter options
                        // to the same values the header block already set, so both grids end in
                        // the same state for the "FewBox" substring.
                        if (SplashForm._Kit.IndexOf("FewBox") < 0)
                        {
                            gridView1.Columns["SumFewBox"].Visible = false;
                            gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                            gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["FewBox"].VisibleIndex = -1;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = true;
                            gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = true;
                            gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                        }
                        // Shenaseh is gated on "Moaddian", not on its own name: it is hidden and
                        // locked without that substring, and only unlocked with it.
                        if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                        {
                            gridView_Down.Columns["Shenaseh"].VisibleIndex = -1;
                            gridView_Down.Columns["Shenaseh"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Shenaseh"].OptionsFilter.AllowFilter = false;
                        }
                        else
                        {
                            gridView_Down.Columns["Shenaseh"].OptionsColumn.AllowShowHide = true;
                            gridView_Down.Columns["Shenaseh"].OptionsFilter.AllowFilter = true;
                        }

                        // The three size columns are hidden together when "ProductArea" is absent.
                        // There is no else branch, so with the substring present they are left to
                        // the layout or the defaults.
                        if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                        {
                            gridView_Down.Columns["Tool"].Visible = false;
                            gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["Arz"].Visible = false;
                            gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;
                            gridView_Down.Columns["ProductArea"].Visible = false;
                            gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                            gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                        }

                        gridView_Down.IndicatorWidth = myGridIndicatorWidth;
                    }
                    catch (Exception m)
                    {
                        // Any exception from item-grid setup is reported here and then execution
                        // continues with the header grid's focus restore.
                        XtraMessageBox.Show(this, m.Message);
                    }

                }
                else
                {
                    // Only list style 1 reloads the item grid from the focused header row here.
                    // Any other style leaves the item grid as it was.
                    if (GridviewListStyle == 1)
                    {
                        // The view's current FocusedRowHandle is read here, not the
                        // focusedRowHandle parameter, so this reflects where the grid put focus
                        // after rebinding.
                        int FocusedRowHandle = gridView1.FocusedRowHandle;
                        // The auto-filter row and group rows carry no invoice, so only a real data
                        // row is used to look up an InvoiceId.
                        if (FocusedRowHandle != GridControl.InvalidRowHandle && FocusedRowHandle != GridControl.AutoFilterRowHandle && gridView1.IsDataRow(FocusedRowHandle))
                        {
                            int id = Convert.ToInt32(gridView1.GetRowCellValue(FocusedRowHandle, "InvoiceId"));
                            // An InvoiceId of 0 ends the rebuild with the flag lowered. This
                            // return also skips the focus restore further down.
                            if (id == 0)
                            {
                                RefreshedInvoiceTopGrid = false;
                                return;
                            }
                            // The header is read again from the data layer because the row in the
                            // table may be stale. A null result means the invoice no longer
                            // exists.
                            InvoiceData Invoice_Data = m_InvoiceDA.GetInvoiceWithoutDetailById(id);
                            if (Invoice_Data == null)
                            {
                                XtraMessageBox.Show(this, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                                // The method starts another rebuild of itself with the current
                                // focus and returns at once. The new call is not awaited, and it
                                // raises and lowers the flag on its own.
                                RefreshInvoiceTopGrid(gridView1.FocusedRowHandle);
                                return;
                            }
                            // RefreshInvoiceDownGrid gets the freshly read header, not the grid
                            // row, so the items reflect the current database state.
                            RefreshInvoiceDownGrid(Invoice_Data);
                        }
                    }
                }

                // The caller's handle is restored only when the grid has data rows. The case it
                // handles is a removed last row: with 6 rows and focus on handle 5, a reload that
                // leaves 5 rows makes handle 5 equal to DataRowCount, so focus moves to 4.
                if (gridView1.DataRowCount > 0)
                {
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        // In every other case the handle is applied as given, and RefreshRow
                        // redraws that row so its cells show the values from the new table.
                        gridView1.FocusedRowHandle = focusedRowHandle;
                        
                        gridView1.RefreshRow(focusedRowHandle);
                    }
                }

                // The flag is lowered only after focus has been restored. Focus-change handlers
                // that fire during the restore therefore still see a reload in progress.
                RefreshedInvoiceTopGrid = false;
            }
            catch (Exception ex)
            {
                // An exception anywhere in the header column setup lands here. The flag is lowered
                // before the message box so the form is not left looking as if a reload were still
                // running.
                RefreshedInvoiceTopGrid = false;
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        #endregion
    }

    

}
