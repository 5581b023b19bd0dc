using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Get and format InvoiceY item rows for refreshing top grid
        /// </summary>
        private async void RefreshTopGridByInvoiceYList(int myInvoiceId)
        {
            // The panel stays up only for the background fetch; binding and column setup below run
            // after it is hidden.
            gridView_Top.ShowLoadingPanel();

            // Only the data query runs off the UI thread. Because the method is async void,
            // callers can't await it, and they return before the grid is filled. An exception from
            // the query surfaces outside the try block below.
            List<InvoiceYItemGrid_DapperDATA> myWaitingToLoadListOfDtos = await Task.Run(() =>
            {
                return GetByInvoiceYListGridDtos(myInvoiceId);
            });
            gridView_Top.HideLoadingPanel();

            // The list is copied to an array before binding, and PopulateColumns then rebuilds the
            // columns from the row type. Every later lookup by column name depends on those
            // generated columns existing.
            gridControl_Top.DataSource = myWaitingToLoadListOfDtos.ToArray();
            gridControl_Top.ForceInitialize();
            gridView_Top.PopulateColumns();
            gridView_Top.ViewCaption = this.Text;
            // Repository items are defined after the columns exist, so they can be attached to the
            // freshly populated columns.
            DefinerepositoryTopItems();

            // Both lookup lists are loaded synchronously on the UI thread with an empty filter
            // argument. This happens after the grid is already bound, so cells with unit or
            // storage ids show their names only once these data sources are set.
            List<UOMDTO> myList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = myList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // The dropdown is sized one row larger than the list. For example, 5 units give 6
            // dropdown rows, so every item shows without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = myList.Count + 1;

            List<AnbarDTO> myListA = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = myListA;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = myListA.Count + 1;

            // Any column name that is missing from the row type makes the indexer return null, and
            // the next property access then throws. The catch below reports that as a message box
            // instead of letting the remaining setup continue.
            try
            {
                // A saved layout takes priority, and the default column order is used only when no
                // layout file exists yet.
                if (File.Exists(SavedGridViewTopXYLayoutFileName))
                {
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopXYLayoutFileName);
                }
                else
                {
                    // A VisibleIndex of -1 removes these columns from view while leaving them in
                    // the column chooser, so the user can still bring them back.
                    gridView_Top.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Top.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Top.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Top.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Top.Columns["UOMId"].VisibleIndex = -1;
                    gridView_Top.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Top.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridView_Top.Columns["DiscountValue"].VisibleIndex = -1;
                    gridView_Top.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    gridView_Top.Columns["Maliat"].VisibleIndex = -1;
                    gridView_Top.Columns["Avarez"].VisibleIndex = -1;
                    gridView_Top.Columns["AnbarId"].VisibleIndex = -1;


                    // The default order starts at index 1, and the columns listed here fill
                    // positions 1 to 7 from left to right.
                    gridView_Top.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Top.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Top.Columns["Few"].VisibleIndex = 3;
                    gridView_Top.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Top.Columns["Price"].VisibleIndex = 5;
                    gridView_Top.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Top.Columns["Description"].VisibleIndex = 7;                    
                }

                //Hide Some Columns------------
                gridView_Top.Columns["InvoiceItemId"].Visible = false;
                // These hidden columns are set after the layout branch, so they stay hidden even
                // if a saved XML layout had made them visible. Turning off show/hide and filtering
                // also keeps them out of the column chooser and filter UI.
                gridView_Top.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Product_AnbarId"].Visible = false;
                gridView_Top.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["ProductId"].Visible = false;
                gridView_Top.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["BaseUOMId"].Visible = false;
                gridView_Top.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["VasetehId"].Visible = false;
                gridView_Top.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["SahmVaseteh"].Visible = false;
                gridView_Top.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Porsant"].Visible = false;
                gridView_Top.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["AvePurchasePrice"].Visible = false;
                gridView_Top.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Arz"].Visible = false;
                gridView_Top.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Tool"].Visible = false;
                gridView_Top.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["ProductArea"].Visible = false;
                gridView_Top.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductArea"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Vazn"].Visible = false;
                gridView_Top.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Vazn"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["MohlatTasviyeh"].Visible = false;
                gridView_Top.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;


                gridView_Top.Columns["PurchasePrice"].Visible = false;
                gridView_Top.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["AvePurchasePrice"].Visible = false;
                gridView_Top.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["ProductSerial"].Visible = false;
                gridView_Top.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;


                gridView_Top.Columns["ProductOrderId"].Visible = false;
                gridView_Top.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["ProductOrderItemId"].Visible = false;
                gridView_Top.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["OrderNumber"].Visible = false;
                gridView_Top.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Mazad"].Visible = false;
                gridView_Top.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Mazad"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Kasri"].Visible = false;
                gridView_Top.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Kasri"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["MandehOfMazadKasri"].Visible = false;
                gridView_Top.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["Vazn"].Visible = false;
                gridView_Top.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["Vazn"].OptionsFilter.AllowFilter = false;

                gridView_Top.Columns["SearchByProductSerial"].Visible = false;
                gridView_Top.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Top.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                // A negative IndexOf means the text is absent from the kit string. In that case
                // the technical code column is hidden like the columns above, so the user can't
                // restore it. Otherwise it keeps whatever visibility the layout or default order
                // gave it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Top.Columns["ProductFanniCode"].Visible = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // The indicator width is set last, inside the try, so it is skipped whenever an
                // earlier column lookup throws.
                gridView_Top.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Only the exception text is shown, with the form as owner. The grid keeps its
                // data and whatever column setup was completed before the failure.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Passes the invoice id straight to the invoice-list refresh routine and adds no logic of
        /// its own.
        /// </summary>
        private void RefreshTopInvoiceXList(int myInvoiceId)
        {
            RefreshTopGridByInvoiceXList(myInvoiceId);
        }
    }
}
