/*
 * Refreshes the upper grid of the product-selection form from one of three row sources, each read
 * on a worker thread through a criteria string and bound as an array. Each refresh follows the
 * same order: show the loading panel, fetch, bind and regenerate columns, optionally fill the unit
 * and warehouse lookups, then either restore the saved layout for that list type or apply a
 * default column order. Whichever branch ran, identifier columns are then locked hidden, optional
 * columns tied to entries in SplashForm._Kit are hidden, and the indicator width is reapplied. The
 * fourth method hands the invoice-id case to another refresh routine.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using PcPosClassLibrary;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Fills gridView_Top with the rows from GetByInvoiceFforIListGridDtos for the given
        /// criteria. Being async void, it returns to the caller at the first await, and callers
        /// cannot await it or catch its exceptions. The saved layout comes from
        /// SavedGridViewTopILayoutFileName.
        /// </summary>
        private async void RefreshTopInvoiceFforIList(string Criteria)
        {
            // The panel stays up while the query runs and is hidden right after the await. The
            // await resumes on the UI thread, so the grid calls below run on the thread that owns
            // the control.
            gridView_Top.ShowLoadingPanel();

            // Task.Run moves the data fetch off the UI thread so the form keeps painting while the
            // loading panel shows.
            var result = await Task.Run(() => GetByInvoiceFforIListGridDtos(Criteria));

            gridView_Top.HideLoadingPanel();

            // The result is copied into an array before binding, so the grid gets a fixed,
            // indexable list.
            gridControl_Top.DataSource = result.ToArray();
            // ForceInitialize makes the control set up its view now, before PopulateColumns runs
            // on it.
            gridControl_Top.ForceInitialize();

            // PopulateColumns rebuilds the columns from the bound row type. Every Columns["..."]
            // lookup below relies on this step, and so does RestoreLayoutFromXml, which needs the
            // columns to exist before it can apply widths and order.
            this.gridView_Top.PopulateColumns();
            // The view caption takes the form's current title text.
            this.gridView_Top.ViewCaption = this.Text;


            // DefinerepositoryTopItems runs before the lookups are filled, so
            // repositoryItemLookUpEdit_UOMName and repositoryItemLookUpEdit_AnbarName are set up
            // by the time their data sources are set here.
            this.DefinerepositoryTopItems();
            // An empty filter string is passed to load the unit list. The editor stores UOMId in
            // the cell and shows UOMName, so the UOMId column in the default order displays as a
            // unit name.
            var myUOMs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myUOMs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The drop-down gets one row more than the list count. For example, 5 units give 6
            // rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMs.Count + 1;

            // The warehouse lookup is built the same way as the unit lookup: it stores AnbarId and
            // shows AnbarName, with one more drop-down row than the list count.
            var myAnbars = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbars.Count + 1;




            // Only the layout and column steps run inside this try. An exception here, such as one
            // from a named column lookup or from reading the layout file, is shown to the user and
            // the method ends.
            try
            {
                // A saved layout file for this list type takes priority over the hard-coded
                // default order in the else branch.
                if (File.Exists(SavedGridViewTopILayoutFileName))
                {
                    // Restoring replaces any visibility and order set earlier, so the locking and
                    // module steps that follow always run after it and override the saved file for
                    // those columns.
                    this.gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopILayoutFileName);
                }
                else
                {
                    //ستون های ردیف نوع کالا و زیر نوع کالا و شماره فنی کالا و مقدار در واحد پایه و واحد پایه همیشه  در این برگه پنهان هستند و قابل نمایش نیستند
                    ((ColumnView)this.gridView_Top).Columns["ProductMainGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductSubGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewInUOM"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["BaseUOMName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["AnbarId"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["RowDescription"].VisibleIndex = -1;

                    //ترتیب نمایش ستون ها در صورت عدم وجود فایل تنظیم گرید پیشین تعیین می شود
                    ((ColumnView)this.gridView_Top).Columns["InvoiceNumber"].VisibleIndex = 1;
                    ((ColumnView)this.gridView_Top).Columns["InvoiceDate"].VisibleIndex = 2;
                    ((ColumnView)this.gridView_Top).Columns["FullName"].VisibleIndex = 3;
                    ((ColumnView)this.gridView_Top).Columns["ProductCode"].VisibleIndex = 4;
                    ((ColumnView)this.gridView_Top).Columns["ProductName"].VisibleIndex = 5;
                    ((ColumnView)this.gridView_Top).Columns["Few"].VisibleIndex = 6;
                    ((ColumnView)this.gridView_Top).Columns["UOMId"].VisibleIndex = 7;
                    ((ColumnView)this.gridView_Top).Columns["Description"].VisibleIndex = 10;

                }

                //ستون های زیر همیشه پنهان هستند و قابل نمایش نیستد
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["ProductId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //در صورت نداشتن مذالیته وزن ستون اضافه تر وزن پنهان می شود و قابل نمایش و فیلترینگ نباشد
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                // Setting VisibleIndex to -1 hides the column just as Visible = false does. With
                // AllowShowHide off, the user also cannot bring it back from the column chooser.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                // In the default branch ProductFanniCode is already hidden. When
                // "ProductFanniCode" is found in _Kit, this block is skipped, so the user can
                // still show the column from the chooser.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The row-indicator width is reapplied after the layout work so that a restored
                // layout does not leave its own value in place.
                this.gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the grid keeps whatever state it
                // reached before the failure.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Fills the upper grid from GetByHavalehInInvoiceItemforOListGridDtos, with the layout
        /// stored in SavedGridViewTopOLayoutFileName. Unlike the two invoice refreshes, it does not
        /// set up the unit and warehouse lookup editors. Its default order therefore shows the
        /// UOMName column directly instead of UOMId.
        /// </summary>
        private async void RefreshTopHavalehInInvoiceItemforOList(string Criteria)
        {
            gridView_Top.ShowLoadingPanel();

            // As in the other refreshes, the fetch runs on a worker thread and the await returns
            // to the UI thread before the grid is touched.
            var result = await Task.Run(() => GetByHavalehInInvoiceItemforOListGridDtos(Criteria));

            gridView_Top.HideLoadingPanel();

            gridControl_Top.DataSource = result.ToArray();
            gridControl_Top.ForceInitialize();

            this.gridView_Top.PopulateColumns();
            this.gridView_Top.ViewCaption = this.Text;

            // In the default branch below, Vazn, FewBox and ProductFanniCode are hidden without a
            // check on _Kit. The module checks further down then also lock them when their entry
            // is absent.
            try
            {
                // This list type keeps its own layout file, so the user's column arrangement here
                // is separate from the other list types.
                if (File.Exists(SavedGridViewTopOLayoutFileName))
                {
                    this.gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopOLayoutFileName);
                }
                else
                {
                    //ستون های ردیف نوع کالا و زیر نوع کالا و شماره فنی کالا و مقدار در واحد پایه و واحد پایه همیشه  در این برگه پنهان هستند و قابل نمایش نیستند
                    ((ColumnView)this.gridView_Top).Columns["HavalehTime"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["InvoiceDate"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["TimeUser"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["OfficeTel"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["OfficeMobile"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["Address"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["AnbarAmani"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["AnbarName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductMainGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductSubGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewInUOM"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["BaseUOMName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["RowDescription"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewDarInvoiceItem"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["UOMNameDarInvoiceItem"].VisibleIndex = -1;

                    //ترتیب نمایش ستون ها در صورت عدم وجود فایل تنظیم گرید پیشین تعیین می شود
                    ((ColumnView)this.gridView_Top).Columns["HavalehNumber"].VisibleIndex = 1;
                    ((ColumnView)this.gridView_Top).Columns["HavalehDate"].VisibleIndex = 2;
                    ((ColumnView)this.gridView_Top).Columns["InvoiceNumber"].VisibleIndex = 3;
                    ((ColumnView)this.gridView_Top).Columns["FullName"].VisibleIndex = 4;
                    ((ColumnView)this.gridView_Top).Columns["ProductCode"].VisibleIndex = 5;
                    ((ColumnView)this.gridView_Top).Columns["ProductName"].VisibleIndex = 6;
                    ((ColumnView)this.gridView_Top).Columns["Few"].VisibleIndex = 7;
                    ((ColumnView)this.gridView_Top).Columns["UOMName"].VisibleIndex = 8;
                    ((ColumnView)this.gridView_Top).Columns["Description"].VisibleIndex = 9;

                }

                //ستون های زیر همیشه پنهان هستند و قابل نمایش نیستد
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInItemId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["AnbarId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["ProductId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //در صورت نداشتن مذالیته وزن ستون اضافه تر وزن پنهان می شود و قابل نمایش و فیلترینگ نباشد
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                // As above, a missing "FewBox" entry hides the column through VisibleIndex -1 and
                // removes it from the chooser and from filtering.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                // When the "ProductFanniCode" entry is present, this block is skipped and the
                // column stays available in the chooser even though the default layout hides it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width is set last so that it holds whichever layout branch ran.
                this.gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }


        /// <summary>
        /// Fills the upper grid from GetByInvoiceKforXListGridDtos, following the same steps as
        /// RefreshTopInvoiceFforIList. The default layout also hides the discount, tax and subtotal
        /// columns, and shows Price and TotalPrice at indexes 8 and 9. The saved layout file is
        /// SavedGridViewTopXYLayoutFileName.
        /// </summary>
        private async void RefreshTopInvoiceKforXList(string Criteria)
        {
            gridView_Top.ShowLoadingPanel();

            var result = await Task.Run(() => GetByInvoiceKforXListGridDtos(Criteria));

            gridView_Top.HideLoadingPanel();

            gridControl_Top.DataSource = result.ToArray();
            gridControl_Top.ForceInitialize();

            this.gridView_Top.PopulateColumns();
            this.gridView_Top.ViewCaption = this.Text;


            // The lookup editors are prepared and filled again on every refresh, so the unit and
            // warehouse lists are reloaded each time this runs.
            this.DefinerepositoryTopItems();
            var myUOMs = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myUOMs;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = myUOMs.Count + 1;

            var myAnbars = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = myAnbars;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myAnbars.Count + 1;



            try
            {
                // The layout file named with XY is used by this refresh.
                if (File.Exists(SavedGridViewTopXYLayoutFileName))
                {
                    this.gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopXYLayoutFileName);
                }
                else
                {
                    //ستون های ردیف نوع کالا و زیر نوع کالا و شماره فنی کالا و مقدار در واحد پایه و واحد پایه همیشه  در این برگه پنهان هستند و قابل نمایش نیستند
                    ((ColumnView)this.gridView_Top).Columns["ProductMainGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductSubGroupName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewInUOM"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["BaseUOMName"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["SubTotalPrice"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["DiscountPercent"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["DiscountValue"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["Maliat"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["Avarez"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["AnbarId"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["RowDescription"].VisibleIndex = -1;

                    //ترتیب نمایش ستون ها در صورت عدم وجود فایل تنظیم گرید پیشین تعیین می شود
                    ((ColumnView)this.gridView_Top).Columns["InvoiceNumber"].VisibleIndex = 1;
                    ((ColumnView)this.gridView_Top).Columns["InvoiceDate"].VisibleIndex = 2;
                    ((ColumnView)this.gridView_Top).Columns["FullName"].VisibleIndex = 3;
                    ((ColumnView)this.gridView_Top).Columns["ProductCode"].VisibleIndex = 4;
                    ((ColumnView)this.gridView_Top).Columns["ProductName"].VisibleIndex = 5;
                    ((ColumnView)this.gridView_Top).Columns["Few"].VisibleIndex = 6;
                    ((ColumnView)this.gridView_Top).Columns["UOMId"].VisibleIndex = 7;
                    ((ColumnView)this.gridView_Top).Columns["Price"].VisibleIndex = 8;
                    ((ColumnView)this.gridView_Top).Columns["TotalPrice"].VisibleIndex = 9; ((ColumnView)this.gridView_Top).Columns["Description"].VisibleIndex = 10;
                }
                //ستون های زیر همیشه پنهان هستند و قابل نمایش نیستد
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                ((ColumnView)this.gridView_Top).Columns["ProductId"].Visible = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                ((ColumnView)this.gridView_Top).Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //در صورت نداشتن مذالیته وزن ستون اضافه تر وزن پنهان می شود و قابل نمایش و فیلترینگ نباشد
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                // The FewBox column is locked away only when _Kit lacks a "FewBox" entry.
                // Otherwise it keeps the state set by the saved or default layout.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].VisibleIndex = -1;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }
                // ProductFanniCode is hidden by the default branch whatever _Kit holds. This check
                // decides only whether the user may show it again and filter on it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].Visible = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    ((ColumnView)this.gridView_Top).Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // The indicator width is reapplied after layout, matching the other refreshes.
                this.gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Takes an invoice id instead of a criteria string and runs synchronously, unlike the
        /// three methods above.
        /// </summary>
        private void RefreshTopInvoiceYList(int myInvoiceId)
        {
            // All of the work is delegated to RefreshTopGridByInvoiceYList with the same id.
            RefreshTopGridByInvoiceYList(myInvoiceId);
        }





    }
}
