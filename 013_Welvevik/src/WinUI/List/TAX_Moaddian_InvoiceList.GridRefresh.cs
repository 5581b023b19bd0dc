/*
 * Reloads the invoice list. The data set is fetched off the UI thread, the invoice table is bound
 * as the master level and invoice items as a detail level. When the kit string contains
 * ProductSerial, each item's serial numbers are added as a third level. Each refresh rebuilds both
 * views' columns from the data and restores saved XML layouts when their files exist. It then
 * forces captions, hidden key columns and kit-dependent columns on top of that. The item view is
 * recreated on every refresh, and its handlers format decimal cells and footer summaries and set
 * up each serial view when an item row is expanded.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI.List
{
    public partial class TAX_Moaddian_InvoiceList : MySimpleBaseList
    {
        /// <summary>
        /// The caller passes the row handle to focus after the reload. Being async void, the method
        /// returns to its caller at the first await and cannot be awaited.
        /// </summary>
        private async void RefreshGrid(int focusedRowHandle)
        {
            // Shown before the await so the panel stays visible while GetData runs. Both the
            // success path and the catch hide it again.
            gridView1.ShowLoadingPanel();
            gridView1.ViewCaption = Text;
            try
            {
            // GetData runs on a thread-pool thread, so it must not touch controls. The code after
            // the await resumes on the UI thread through the WinForms synchronization context,
            // where the grids are changed. Because the await sits inside the try, a failure in
            // GetData also lands in the catch.
            var dataSet = await Task.Run(() => GetData());
            var parent = dataSet.Tables["InvoiceDT"].Columns["InvoiceId"];
            var child = dataSet.Tables["InvoiceItemDT"].Columns["InvoiceId"];

            // The relation name must match the LevelTree node name added further down, or the grid
            // will not bind the detail view to the item rows. By default Add also creates
            // constraints, so every InvoiceItemDT.InvoiceId must exist in InvoiceDT. Otherwise Add
            // throws, and the catch below reports it.
            dataSet.Relations.Add("MasterDetail", parent, child);

            // Serial rows become a third level only when the kit string passes this check.
            // Otherwise ProductSerialDT is never looked up here.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                var parent2 = dataSet.Tables["InvoiceItemDT"].Columns["InvoiceItemId"];
                var child2 = dataSet.Tables["ProductSerialDT"].Columns["InvoiceItemId"];

                // The false argument skips constraints. Serial rows whose InvoiceItemId matches no
                // item row therefore do not make Add throw, unlike the master relation above.
                dataSet.Relations.Add("SerialMasterDetail", parent2, child2, false);
            }

            gridControl1.DataSource = dataSet.Tables["InvoiceDT"];
            gridControl1.ForceInitialize();
            // PopulateColumns discards the previous columns and creates one per data column.
            // Column settings from an earlier refresh are lost and are reapplied below.
            gridView1.PopulateColumns(gridControl1.DataSource);
            gridView1.HideLoadingPanel();

            // The previous item view is detached from the level tree before it is disposed, and a
            // new one is built. This way the handlers below are attached once to a fresh view on
            // each refresh instead of accumulating.
            if (gridViewDetail != null)
            {
                gridControl1.LevelTree.Nodes.Clear();
                gridViewDetail.Dispose();
            }
            gridViewDetail = new GridView(gridControl1);
            // Uses the same name as the relation added above, which is how the grid shows each
            // invoice's item rows in this view.
            gridControl1.LevelTree.Nodes.Add("MasterDetail", gridViewDetail);
            gridViewDetail.ViewCaption = "لیست اقلام فاکتور";
            gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDetail.OptionsPrint.PrintDetails = true;
            gridViewDetail.CustomColumnDisplayText += GridViewDetail_CustomColumnDisplayText;
            gridViewDetail.CustomDrawFooterCell += GridViewDetail_CustomDrawFooterCell;
            gridViewDetail.MasterRowExpanded += GridViewDetail_MasterRowExpanded;
            gridViewDetail.MasterRowCollapsing += GridViewDetail_MasterRowCollapsing;
            gridViewDetail.CustomDrawRowIndicator += GridViewDetail_CustomDrawRowIndicator;

            // Columns are created from the item table now so that the layout restore and the
            // column lookups below can find them.
            gridViewDetail.PopulateColumns(dataSet.Tables["InvoiceItemDT"]);
            gridViewDetail.OptionsView.ShowFooter = true;
            gridViewDetail.Appearance.Row.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.OptionsBehavior.Editable = false;
            gridViewDetail.OptionsBehavior.ReadOnly = true;
            gridViewDetail.OptionsBehavior.ParmidaSearchArabicSupport = false;
            gridViewDetail.Appearance.HeaderPanel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular);
            gridViewDetail.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
            gridViewDetail.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridViewDetail.RowHeight = 30;

            // Any lookup of a column name missing from the data set throws here. It is caught
            // below, shown to the user, and skips the remaining layout steps.
                // تنظیمات گرید برگه اول فاکتورها
                if (System.IO.File.Exists(SavedGridViewLayoutFileName))
                {
                    // A saved layout takes the place of the default hidden set in the else branch.
                    // The steps after this block still run, so the key columns stay hidden and the
                    // captions are reapplied whatever the file holds.
                    gridView1.RestoreLayoutFromXml(SavedGridViewLayoutFileName);
                }
                else
                {
                    // VisibleIndex -1 hides the column but leaves AllowShowHide unchanged, so the
                    // user can still bring it back from the column chooser. The key columns
                    // further down are also locked out of the chooser and the filter.
                    gridView1.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView1.Columns["TotalDiscount"].VisibleIndex = -1;
                    gridView1.Columns["TotalCharge"].VisibleIndex = -1;
                    gridView1.Columns["SumMaliat"].VisibleIndex = -1;
                    gridView1.Columns["SumAvarez"].VisibleIndex = -1;
                    gridView1.Columns["ExtraComment"].VisibleIndex = -1;
                    gridView1.Columns["Inno"].VisibleIndex = -1;
                    gridView1.Columns["ErrorCode"].VisibleIndex = -1;
                    gridView1.Columns["ErrorMessage"].VisibleIndex = -1;
                    gridView1.Columns["Status"].VisibleIndex = -1;
                    gridView1.Columns["SendToTaxDateTime"].VisibleIndex = -1;
                    gridView1.Columns["SendUserName"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateTaxId"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateSendDateTime"].VisibleIndex = -1;
                    gridView1.Columns["LastUpdateUserName"].VisibleIndex = -1;
                    gridView1.Columns["LastEbtaalTaxId"].VisibleIndex = -1;
                    gridView1.Columns["LastEbtaalDateTime"].VisibleIndex = -1;
                    gridView1.Columns["LastEbtaalUserName"].VisibleIndex = -1;
                    gridView1.Columns["Irtaxid"].VisibleIndex = -1;
                    gridView1.Columns["UpdatedManualtaxidType"].VisibleIndex = -1;
                    gridView1.Columns["UpdateManualtaxidUserName"].VisibleIndex = -1;
                    gridView1.Columns["UpdateManualtaxidDate"].VisibleIndex = -1;
                    gridView1.Columns["UpdateManualtaxidTime"].VisibleIndex = -1;
                }
                // تنظیمات گرید جزئیات
                if (System.IO.File.Exists(SavedGridViewDetailLayoutFileName))
                {
                    // The item view has no default branch. Without a file, all its populated
                    // columns stay visible except the ones hidden below.
                    gridViewDetail.RestoreLayoutFromXml(SavedGridViewDetailLayoutFileName);
                }

                // Applied after any restored layout, so an identifier column shown in a saved file
                // is hidden again on every refresh.
                gridView1.Columns["InvoiceId"].VisibleIndex = -1;
                gridView1.Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                gridView1.Columns["InvoiceType"].VisibleIndex = -1;
                gridView1.Columns["InvoiceType"].OptionsColumn.AllowShowHide = false;
                gridView1.Columns["InvoiceType"].OptionsFilter.AllowFilter = false;

                // Captions are set after the restore, so they always override any captions stored
                // in a layout file.
                gridView1.Columns["InvoiceTypeTitle"].Caption = "نوع فاکتور";
                gridView1.Columns["InvoiceNumber"].Caption = "شماره فاکتور";
                gridView1.Columns["InvoiceDate"].Caption = "تاریخ فاکتور";
                gridView1.Columns["TimeUser"].Caption = "ساعت فاکتور";
                gridView1.Columns["SubTotalPrice"].Caption = "جمع ناخالص";
                gridView1.Columns["TotalDiscount"].Caption = "جمع کسورات";
                gridView1.Columns["TotalCharge"].Caption = "جمع اضافات";
                gridView1.Columns["SumMaliat"].Caption = "جمع مالیات";
                gridView1.Columns["SumAvarez"].Caption = "جمع عوارض";
                gridView1.Columns["TotalPrice"].Caption = "جمع خالص";
                gridView1.Columns["TotalProduct"].Caption = "جمع تعدادی";
                gridView1.Columns["FullName"].Caption = "نام طرف حساب";
                gridView1.Columns["SanadNumber"].Caption = "شماره سند";
                gridView1.Columns["UserName"].Caption = "نام کاربر";
                gridView1.Columns["Description"].Caption = "توضیحات فاکتور";
                gridView1.Columns["ExtraComment"].Caption = "توضیحات اضافه";
                gridView1.Columns["FNaghd"].Caption = "نقد";
                gridView1.Columns["Fcart"].Caption = "کارت";
                gridView1.Columns["FCheck"].Caption = "چک";
                gridView1.Columns["FNesieh"].Caption = "نسیه";

                gridView1.Columns["TaxId"].Caption = "شماره منحصر به فرد مالیاتی";
                gridView1.Columns["Inno"].Caption = "سریال صورتحساب داخلی حافظه مالیاتی";
                gridView1.Columns["ErrorCode"].Caption = "کد بازگشتی";
                gridView1.Columns["ErrorMessage"].Caption = "پیام بازگشتی";
                gridView1.Columns["Status"].Caption = "وضعیت";
                gridView1.Columns["SendToTaxDateTime"].Caption = "تاریخ ارسال به سامانه";
                gridView1.Columns["SendUserName"].Caption = "کاربر ثبت کننده در سامانه";
                gridView1.Columns["LastUpdateTaxId"].Caption = "آخرین شماره مالیاتی اصلاحیه";
                gridView1.Columns["LastUpdateSendDateTime"].Caption = "آخرین تاریخ اصلاحیه";
                gridView1.Columns["LastUpdateUserName"].Caption = "کاربر اصلاحیه";
                gridView1.Columns["LastEbtaalTaxId"].Caption = "شماره مالیاتی ابطال صورتحساب";
                gridView1.Columns["LastEbtaalDateTime"].Caption = "تاریخ ابطال صورتحساب";
                gridView1.Columns["LastEbtaalUserName"].Caption = "کاربر ابطال کننده";
                gridView1.Columns["Irtaxid"].Caption = "شماره منحصر به فرد مالیاتی صورتحساب مرجع";
                gridView1.Columns["UpdatedManualtaxidType"].Caption = "نوع ثبت شماره منحصر بفرد مالیاتی";
                gridView1.Columns["UpdateManualtaxidUserName"].Caption = "آخرین نام کاربر ثبت دستی شماره منحصر بفرد مالیاتی";
                gridView1.Columns["UpdateManualtaxidDate"].Caption = "آخرین تاریخ ثبت دستی شماره منحصر بفرد مالیاتی";
                gridView1.Columns["UpdateManualtaxidTime"].Caption = "آخرین ساعت ثبت دستی شماره منحصر بفرد مالیاتی";

                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView1.Columns["InvoiceTypeTitle"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["InvoiceNumber"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                gridView1.Columns["InvoiceNumber"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["FNaghd"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                gridView1.Columns["FNaghd"].AppearanceCell.Options.UseTextOptions = true;

                gridView1.Columns["Fcart"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                gridView1.Columns["Fcart"].AppearanceCell.Options.UseTextOptions = true;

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
                gridViewDetail.Columns["Description"].Caption = "توضیحات";
                gridViewDetail.Columns["Vazn"].Caption = "وزن";
                gridViewDetail.Columns["FewBox"].Caption = "تعداد جعبه";

                // _Kit is searched as a substring. When the feature name is absent, the column is
                // hidden and removed from the chooser and the filter. The else branch does not set
                // visibility, so whether the column shows then depends on the saved layout or the
                // default after PopulateColumns.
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

                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    // Hidden through Visible = false rather than VisibleIndex = -1. Either way the
                    // column leaves the view.
                    gridViewDetail.Columns["FewBox"].Visible = false;
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridViewDetail.Columns["FewBox"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["FewBox"].OptionsFilter.AllowFilter = true;
                }

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridViewDetail.Columns["Vazn"].Visible = false;
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                else
                {
                    gridViewDetail.Columns["Vazn"].OptionsColumn.AllowShowHide = true;
                    gridViewDetail.Columns["Vazn"].OptionsFilter.AllowFilter = true;
                }

                // Both views get the same indicator width, so the row-number strips of the master
                // and the detail line up.
                gridView1.IndicatorWidth = myGridIndicatorWidth;
                gridViewDetail.IndicatorWidth = myGridIndicatorWidth;

                // Focus is restored only when rows exist. A handle equal to the row count, one
                // past the last row, moves up by one: with 10 rows, handle 10 becomes 9. Any other
                // handle is used unchanged.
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
            }
            catch (Exception ex)
            {
                // Hidden again here because an exception thrown before the success path's hide
                // would otherwise leave the panel up.
                gridView1.HideLoadingPanel();
                // The message box is owned by this form, and the rest of the layout steps after
                // the failing one are skipped.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Only decimal cells whose ListSourceRowIndex is not int.MinValue are reformatted, by
        /// passing the value's string form to m_CommonDA.FixedMyNumber. Every other cell keeps its
        /// default text.
        /// </summary>
        private void GridViewDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue && e.Column.ColumnType == typeof(decimal))
            {
                // A DBNull value becomes an empty string through ToString before it is passed on.
                e.DisplayText = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void GridViewDetail_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Builds the footer text as a prefix chosen by the summary type, followed by the
            // value. Summary types not listed in the switch get an empty prefix.
            DevExpress.XtraGrid.GridSummaryItem item = e.Info.SummaryItem;
            string summaryTypeStr = "";
            switch (item.SummaryType)
            {
                case DevExpress.Data.SummaryItemType.Average: summaryTypeStr = "میانگین = "; break;
                case DevExpress.Data.SummaryItemType.Count: summaryTypeStr = "تعداد = "; break;
                case DevExpress.Data.SummaryItemType.Max: summaryTypeStr = "حداکثر = "; break;
                case DevExpress.Data.SummaryItemType.Min: summaryTypeStr = "حداقل = "; break;
                case DevExpress.Data.SummaryItemType.Sum: summaryTypeStr = "جمع = "; break;
            }

            // A missing summary value is replaced with an empty string, so the ToString call below
            // cannot fail and the footer shows only the prefix.
            if (e.Info.Value == null)
            {
                e.Info.Value = "";
            }

            string str = e.Info.Value.ToString();
            string tmpNumber = str;
            // Only decimal columns go through FixedMyNumber. A Count on a text column, for
            // example, keeps the plain ToString of its value.
            if (e.Column.ColumnType == typeof(decimal))
            {
                tmpNumber = m_CommonDA.FixedMyNumber(str);
            }

            // Every prefix already ends in a space, so the format's own space adds a second one. A
            // Sum of 1500 on a decimal column reads as the sum prefix, two spaces, then the result
            // of FixedMyNumber("1500").
            var message = string.Format("{0} {1}", summaryTypeStr, tmpNumber);
            e.Info.DisplayText = message;
        }

        /// <summary>
        /// Runs each time a row of the item view is expanded, so the serial view is configured
        /// afresh on every opening. sender is the item view, since the handler is attached to it.
        /// </summary>
        private void GridViewDetail_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;
            // GetDetailView returns the view created for this row and relation index. When it
            // returns null there is nothing to configure and the handler stops.
            GridView detailView = (GridView)view.GetDetailView(e.RowHandle, e.RelationIndex);
            if (detailView == null) return;

            // تنظیمات گرید جزئیات
            if (System.IO.File.Exists(myProductSerialLevel1GridLayoutFileName))
            {
                // Restored first so that the settings below override whatever the file holds.
                detailView.RestoreLayoutFromXml(myProductSerialLevel1GridLayoutFileName);
            }

            // Set on the item view, not the serial view, and it removes the tab strip above the
            // opened serial list.
            view.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowViewCaption = true;
            detailView.ViewCaption = "لیست شماره سریالها";
            // int.MaxValue sets no practical cap on the detail's height, so the serial list is not
            // cut short by a fixed limit.
            detailView.DetailHeight = int.MaxValue;
            detailView.OptionsPrint.PrintDetails = true;
            detailView.OptionsBehavior.ReadOnly = true;
            detailView.OptionsBehavior.Editable = false;

            // These lookups assume ProductSerialDT has these columns. No try surrounds them here,
            // so a missing name throws out of the event handler instead of being shown in a
            // message box.
            detailView.Columns["InvoiceItemId"].VisibleIndex = -1;
            detailView.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["Product_SerialId"].VisibleIndex = -1;
            detailView.Columns["Product_SerialId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["Product_SerialId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["AnbarId"].VisibleIndex = -1;
            detailView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

            detailView.Columns["ProductId"].VisibleIndex = -1;
            detailView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
            detailView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

            // Captions are set on every expansion, after the restore, so they override any
            // captions saved in the serial layout file.
            detailView.Columns["ProductSerial"].Caption = "شماره سریال";
            detailView.Columns["ShenasehRahgiri"].Caption = "شناسه رهگیری";
            detailView.Columns["Description"].Caption = "توضیحات";
        }
    }
}
