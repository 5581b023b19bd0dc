/*
 * Loads invoice data on a background thread, then binds it to a master grid of invoices with a
 * nested detail grid of invoice items, and optionally links serial rows to items. After binding,
 * it configures both views: saved layouts or default hidden columns, ID columns that are always
 * hidden, Persian captions and alignment, and columns controlled by tokens in SplashForm._Kit and
 * by the current user's rights. The detail view is kept in the gridViewDetail field, which the
 * method disposes and rebuilds on every call, so the handlers attached here exist only on the
 * newest view. The method finally refocuses the row handle the caller passed in.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Http;
using RestSharp;

namespace Welvevik.WinUI.List
{
    public partial class TransferAsnadList : MySimpleBaseList
    {
        /// <summary>
        /// The caller passes focusedRowHandle as the row to refocus after the reload, usually the
        /// row that had focus before the refresh. Being async void, the method returns to its
        /// caller at the first await, so the caller cannot wait for the grid to be rebuilt.
        /// </summary>
        private async void RefreshInvoiceGrid(int focusedRowHandle)
        {
            // The panel is shown before the await, on the UI thread. The await resumes on the
            // WinForms synchronization context, so every grid call after it also runs on the UI
            // thread.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = this.Text;
            // GetInvoiceData runs on a thread-pool thread, so it must not touch any control. The
            // code below expects it to return tables named InvoiceDT and InvoiceItemDT, plus
            // ProductSerialDT when the serial feature is on.
            DataSet ds = await Task.Run(() => { return GetInvoiceData(); });

            // The panel is hidden before the try, so it is already gone if any of the setup below
            // throws.
            gridView1.HideLoadingPanel();

            try
            {
            // InvoiceId is the key that links each invoice to its item rows.
            DataColumn masterColumn = ds.Tables["InvoiceDT"].Columns["InvoiceId"];
            DataColumn detailColumn = ds.Tables["InvoiceItemDT"].Columns["InvoiceId"];
            // This overload of Relations.Add creates constraints. InvoiceId must therefore be
            // unique in InvoiceDT, and every item's InvoiceId must exist there; otherwise Add
            // throws and the catch shows the message. The name "MasterDetail" must match the
            // level-tree key added below.
            ds.Relations.Add("MasterDetail", masterColumn, detailColumn);

            // IndexOf is a plain substring search over the kit text, so the feature turns on
            // whenever "ProductSerial" appears anywhere in it.
            if (SplashForm._Kit.IndexOf("ProductSerial") >= 0)
            {
                DataColumn SerialmasterColumn = ds.Tables["InvoiceItemDT"].Columns["InvoiceItemId"];
                DataColumn SerialdetailColumn = ds.Tables["ProductSerialDT"].Columns["InvoiceItemId"];
                // The final false skips constraint creation. A serial row whose InvoiceItemId
                // matches no item does not throw, and InvoiceItemId is not forced to be unique.
                ds.Relations.Add("SerialMasterDetail", SerialmasterColumn, SerialdetailColumn,false);
            }
            // Only the master table is bound. Item rows are reached through the MasterDetail
            // relation when a row is expanded.
            gridControl1.DataSource = ds.Tables["InvoiceDT"];
            // ForceInitialize runs first so the view is attached to the new source before columns
            // are built from it.
            gridControl1.ForceInitialize();
            // This creates one column per field of InvoiceDT. Every Columns["..."] lookup on
            // gridView1 below depends on these columns existing.
            gridView1.PopulateColumns(gridControl1.DataSource);

            // On every call after the first, the old detail view is detached from the level tree
            // and disposed before a new one takes its place. Clearing the tree removes every level
            // node, not just MasterDetail.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            // The node key is the relation name. This ties the new view to the MasterDetail
            // relation, so each invoice expands into its items.
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;

            // These handlers are defined elsewhere in the class. They are attached to the fresh
            // view on each call, and the disposed view takes its old subscriptions with it.
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
            gridViewDetail.MasterRowExpanded += GridViewDetail_MasterRowExpanded;
            gridViewDetail.MasterRowCollapsing += GridViewDetail_MasterRowCollapsing;
            gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;


            // Columns are built straight from InvoiceItemDT because this pattern view has no data
            // source of its own until a master row is expanded. The gridViewDetail lookups below
            // depend on these columns.
            gridViewDetail.PopulateColumns(ds.Tables["InvoiceItemDT"]);

            // The footer must be shown for CustomDrawFooterCell to have cells to draw.
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            // Editable and ReadOnly are both set, so item rows can neither be edited in place nor
            // changed through the view.
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            // Detail rows get a fixed height of 30 pixels, independent of the font set above.
            gridViewDetail.RowHeight = 30;

            // Everything from here to the end of the method is inside the try. If any named
            // column is missing from the loaded tables, the lookup returns null, the next member
            // access throws, and every setting after that point is skipped; the user sees only the
            // message in the catch.
                // A saved layout replaces the default hidden-column set. The rules after this
                // if/else run after any restore, so ID columns, feature-gated columns and
                // rights-gated columns stay hidden even if the saved file has them visible.
                if (File.Exists(myTransferAsnadInvoiceGridViewLayoutFileName))
                {
                    gridView1.RestoreLayoutFromXml(myTransferAsnadInvoiceGridViewLayoutFileName);
                }
                else
                {

                    // A VisibleIndex of -1 only hides the column. AllowShowHide stays at its
                    // default, so the user can bring the column back from the column chooser, and
                    // that choice is saved in the layout file.
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                    gridView1.Columns["TotalCharge"].VisibleIndex = -1;
                    gridView1.Columns["SumTakhfifSatri"].VisibleIndex = -1;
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

                    // Visible = false hides the column the same way as VisibleIndex = -1, and it
                    // still leaves the column available in the chooser.
                    gridView1.Columns["LastUpdateByUserName"].Visible = false;
                    gridView1.Columns["LastUpdateDate"].Visible = false;
                    gridView1.Columns["LastUpdateTime"].Visible = false;
                    gridView1.Columns["Shenaseh_Taeed"].Visible = false;
                    gridView1.Columns["SumFewBox"].Visible = false;
                }
                // The detail view has its own layout file, so each view falls back to its defaults
                // separately; a missing detail file does not affect a restored master layout.
                if (File.Exists(myTransferAsnadInvoiceGridViewDetailLayoutFileName))
                {
                    gridViewDetail.RestoreLayoutFromXml(myTransferAsnadInvoiceGridViewDetailLayoutFileName);
                }
                else
                {

                    // These are default-hidden item columns that the user can re-show. The feature
                    // checks and rights checks further down lock some of them hidden again.
                    gridViewDetail.Columns["AnbarName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridViewDetail.Columns["Shenaseh"].VisibleIndex = -1;
                    gridViewDetail.Columns["BaseUOMName"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewInUOM"].VisibleIndex = -1;
                    gridViewDetail.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridViewDetail.Columns["DiscountValue"].VisibleIndex = -1;
                    gridViewDetail.Columns["Maliat"].VisibleIndex = -1;
                    gridViewDetail.Columns["Avarez"].VisibleIndex = -1;
                    gridViewDetail.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["SoodByPurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;
                    gridViewDetail.Columns["Vazn"].VisibleIndex = -1;
                    gridViewDetail.Columns["FewBox"].VisibleIndex = -1;
                }

                // Key and ID columns are hidden after any restore and removed from the chooser and
                // the filter. The user can never show them, whatever the saved layout holds.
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



                // Captions are assigned after the layout restore, so these texts are what the
                // headers show, whatever caption the saved file carries.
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
                // FewBoxTitle is a class member, and it also names the detail FewBox column
                // further down. The two captions change together.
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
                gridView1.Columns["GerdShodeh"].Caption = "مبلغ گرد شده";

                gridView1.Columns["Bon"].Caption = "بدهکاری بن";
                gridView1.Columns["BonBes"].Caption = "بستانکاری بن";

                gridView1.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridView1.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridView1.Columns["TotalVazn"].Caption = "جمع وزن";

                gridView1.Columns["DriverInvoiceId"].Caption = "شماره ثبت تحویل به راننده";
                gridView1.Columns["DriverName"].Caption = "نام راننده";

                gridView1.Columns["LastUpdateByUserName"].Caption = "نام کاربر آخرین اصلاح کننده";
                gridView1.Columns["LastUpdateDate"].Caption = "تاریخ آخرین اصلاح";
                gridView1.Columns["LastUpdateTime"].Caption = "زمان آخرین اصلاح";
                gridView1.Columns["Shenaseh_Taeed"].Caption = "شناسه تایید";


                // UseTextOptions must be true, or the HAlignment set on the line above is ignored.
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;

                // These two cash columns get explicit, opposite alignments rather than the view
                // default: Far for FNaghd and Near for Fcart.
                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;


                // These detail ID and second-unit columns are locked hidden, the same way as the
                // master ID columns above.
                gridViewDetail.Columns["InvoiceItemId"].VisibleIndex = -1;

                gridViewDetail.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["InvoiceId"].VisibleIndex = -1;

                gridViewDetail.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                gridViewDetail.Columns["AnbarId"].VisibleIndex = -1;

                gridViewDetail.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["AnbarId"].OptionsFilter.AllowFilter = false;


                gridViewDetail.Columns["ProductId"].VisibleIndex = -1;

                gridViewDetail.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["ProductId"].OptionsFilter.AllowFilter = false;


                gridViewDetail.Columns["UOM2Value"].VisibleIndex = -1;

                gridViewDetail.Columns["UOM2Value"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["UOM2Value"].OptionsFilter.AllowFilter = false;


                gridViewDetail.Columns["UOMName2"].VisibleIndex = -1;

                gridViewDetail.Columns["UOMName2"].OptionsColumn.AllowShowHide = false;
                gridViewDetail.Columns["UOMName2"].OptionsFilter.AllowFilter = false;

                // Without the ProductFanniCode token, the technical-code column is locked hidden.
                // With it, the column stays in the chooser, and whether it shows depends on the
                // layout file or on the default hiding earlier.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {

                    gridViewDetail.Columns["ProductFanniCode"].VisibleIndex = -1;

                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridViewDetail.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = true;

                }
                // IndexOf here is case-sensitive, so only a lowercase "bon" in the kit turns on
                // the Bon and BonBes columns. Any longer token that contains "bon" turns them on
                // as well.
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



                // The profit columns are open only to users with SuperVisor or UserMiani set. For
                // everyone else, they are hidden and locked in both the invoice view and the item
                // view, even if a saved layout shows them.
                if (!HomePageForm.CurrentUser_Data.SuperVisor && !HomePageForm.CurrentUser_Data.UserMiani)
                {
                    gridView1.Columns["SoodByPurchasePrice"].VisibleIndex = -1;

                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;


                    gridView1.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;

                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;


                    gridViewDetail.Columns["SoodByPurchasePrice"].VisibleIndex = -1;

                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = false;


                    gridViewDetail.Columns["SoodByAvePurchasePrice"].VisibleIndex = -1;

                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = false;


                }
                else
                {
                    // Re-enabling the chooser and the filter does not make the columns visible.
                    // Their visibility still comes from the restored layout or from the default
                    // hiding earlier.
                    gridView1.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridView1.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["SoodByPurchasePrice"].OptionsFilter.AllowFilter = true;

                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["SoodByAvePurchasePrice"].OptionsFilter.AllowFilter = true;

                }


                // Detail captions are set after the detail layout restore, for the same reason as
                // the master captions.
                gridViewDetail.Columns["AnbarName"].Caption = "نام انبار";
                gridViewDetail.Columns["ProductMainGroupName"].Caption = "گروه اصلی";
                gridViewDetail.Columns["ProductSubGroupName"].Caption = "گروه فرعی";
                gridViewDetail.Columns["ProductCode"].Caption = "کد کالا";
                gridViewDetail.Columns["ProductFanniCode"].Caption = "کد فنی کالا";
                gridViewDetail.Columns["Shenaseh"].Caption = "شناسه کالا";
                gridViewDetail.Columns["ProductName"].Caption = "نام کالا";
                gridViewDetail.Columns["Few"].Caption = "تعداد";
                gridViewDetail.Columns["BaseUOMName"].Caption = "واحد سنجش";
                gridViewDetail.Columns["UOMName"].Caption = "واحد";
                gridViewDetail.Columns["FewInUOM"].Caption = "تعداد در واحد";
                gridViewDetail.Columns["Price"].Caption = "قیمت";

                gridViewDetail.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridViewDetail.Columns["DiscountPercent"].Caption = "درصد تخفیف";
                gridViewDetail.Columns["DiscountValue"].Caption = "مبلغ تخفیف";
                gridViewDetail.Columns["Maliat"].Caption = "مالیات";
                gridViewDetail.Columns["Avarez"].Caption = "عوارض";
                gridViewDetail.Columns["TotalPrice"].Caption = "جمع کل";

                gridViewDetail.Columns["UOM2Value"].Caption = "مقدار در واحد دوم";
                gridViewDetail.Columns["UOMName2"].Caption = "واحد دوم";

                gridViewDetail.Columns["Description"].Caption = "توضیحات";

                gridViewDetail.Columns["SoodByPurchasePrice"].Caption = "سود آخرین قیمت خرید";
                gridViewDetail.Columns["SoodByAvePurchasePrice"].Caption = "سود میانگین قیمت خرید";
                gridViewDetail.Columns["Vazn"].Caption = "وزن";

                // The detail column takes FewBoxTitle as is, while the master total adds a prefix
                // to it.
                gridViewDetail.Columns["FewBox"].Caption = FewBoxTitle;
                gridViewDetail.Columns["MasrafkonandehPrice"].Caption = "قیمت مصرف کننده";
                gridViewDetail.Columns["Tool"].Caption = "طول";
                gridViewDetail.Columns["Arz"].Caption = "عرض";
                gridViewDetail.Columns["ProductArea"].Caption = "مساحت";
                // Without the FewBox token, the box-count columns are locked hidden in both views.
                // The master SumFewBox and the detail FewBox are handled together, so the total
                // and its per-item values disappear as a pair.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView1.Columns["SumFewBox"].Visible = false;
                    gridView1.Columns["SumFewBox"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["SumFewBox"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Without the Vazn token, weight is locked hidden at both levels: the invoice
                // total and the per-item value.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView1.Columns["TotalVazn"].Visible = false;
                    gridView1.Columns["TotalVazn"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["TotalVazn"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;

                }
                // Without the PakhsheSard token, the driver columns are locked hidden. They exist
                // only on the master view.
                if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
                {
                    gridView1.Columns["DriverInvoiceId"].Visible = false;
                    gridView1.Columns["DriverInvoiceId"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DriverInvoiceId"].OptionsFilter.AllowFilter = false;

                    gridView1.Columns["DriverName"].Visible = false;
                    gridView1.Columns["DriverName"].OptionsColumn.AllowShowHide = false;
                    gridView1.Columns["DriverName"].OptionsFilter.AllowFilter = false;


                }
                // Without the Moaddian token, the item Shenaseh column is locked hidden. When the
                // token is present, it stays user-choosable but is hidden by default.
                if (SplashForm._Kit.IndexOf("Moaddian") < 0)
                {
                    gridViewDetail.Columns["Shenaseh"].VisibleIndex = -1;

                    gridViewDetail.Columns["Shenaseh"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Shenaseh"].OptionsFilter.AllowFilter = false;

                }
                // Without the ProductArea token, the length, width and area columns are all locked
                // hidden together.
                if (SplashForm._Kit.IndexOf("ProductArea") < 0)
                {
                    gridViewDetail.Columns["Tool"].Visible = false;
                    gridViewDetail.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Tool"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["Arz"].Visible = false;
                    gridViewDetail.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Arz"].OptionsFilter.AllowFilter = false;

                    gridViewDetail.Columns["ProductArea"].Visible = false;
                    gridViewDetail.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["ProductArea"].OptionsFilter.AllowFilter = false;
                }

                // Both views take the same indicator width from the class member, so the
                // row-number gutters line up between invoice rows and expanded item rows.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;
                // Focus is set only when rows exist. On an empty result, the view keeps its own
                // default focus.
                if (gridView1.DataRowCount > 0)
                {

                    // A handle equal to the row count points one past the end, so focus moves to
                    // the last row. For example, with 10 rows and a handle of 10, focus goes to
                    // row 9. Any smaller handle is used as is.
                    if (focusedRowHandle == gridView1.DataRowCount)
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle - 1;
                    }
                    else
                    {
                        gridView1.FocusedRowHandle = focusedRowHandle;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message appears with the form as its owner. Any settings applied before the
                // failing line stay in effect, and the loading panel is already hidden.
                XtraMessageBox.Show(this, ex.Message);
            }

        }
    }
}
