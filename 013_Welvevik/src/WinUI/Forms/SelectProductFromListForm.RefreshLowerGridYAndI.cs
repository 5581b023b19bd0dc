/*
 * Fills the form's lower grid with one of two row sets: RefreshGridYDown binds
 * invoiceYItemGridList and RefreshGridIDown binds invoiceItemHavalehInItemGridList. Both use the
 * same sequence on the shared gridControl_Down and gridView_Down. They bind an array copy of the
 * list, call DefinerepositoryItems, fill the unit and anbar lookup editors, then apply either a
 * saved XML layout or a default column order, hide a set of columns, and set the row indicator
 * width. Because both methods reconfigure the same grid, the one called last decides what the grid
 * shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the lower grid for the Y item list. Only the layout stage is inside the try, so
        /// exceptions from binding, DefinerepositoryItems or the two data access calls reach the
        /// caller instead of the message box.
        /// </summary>
        private void RefreshGridYDown()
        {
            // The loading panel is shown only around the DataSource assignment, so the lookup
            // queries and layout work below run without it.
            gridView_Down.ShowLoadingPanel();
            // ToArray binds a new array rather than the list itself, so changes made to
            // invoiceYItemGridList later only appear after this method runs again.
            gridControl_Down.DataSource = invoiceYItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // ForceInitialize makes the view create its columns from the new data source now, so
            // the Columns["..."] lookups further down can find them.
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            List<UOMDTO> uomDTO_List;
            // The lookup editors are filled after DefinerepositoryItems has been called, and the
            // query runs on every refresh, so the lists reflect the current data each time.
            uomDTO_List = m_UOMDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_UOMName.DataSource = uomDTO_List;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // DropDownRows is one more than the number of items. For example, 4 units give 5 rows,
            // so the whole unit list fits in the drop-down.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomDTO_List.Count + 1;

            List<AnbarDTO> anbarDTO_List;
            anbarDTO_List = m_AnbarDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_AnbarName.DataSource = anbarDTO_List;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // Uses the same Count + 1 sizing as the unit lookup. A null result from
            // FindDTOByDapper would throw here, outside the try.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarDTO_List.Count + 1;

            try
            {
                // A saved layout file replaces the default column order below. The hiding steps
                // after the if/else run in both branches, so a restored layout cannot make those
                // columns visible again.
                if (File.Exists(SavedGridViewDownXYLayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownXYLayoutFileName);
                }
                else
                {
                    // A VisibleIndex of -1 hides a column, but AllowShowHide is left unchanged, so
                    // the user can still show these columns through the column chooser.
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    gridView_Down.Columns["SubTotalPrice"].VisibleIndex = -1;
                    gridView_Down.Columns["DiscountPercent"].VisibleIndex = -1;
                    gridView_Down.Columns["DiscountValue"].VisibleIndex = -1;
                    gridView_Down.Columns["TotalBeforMaliatAvarez"].VisibleIndex = -1;
                    gridView_Down.Columns["Maliat"].VisibleIndex = -1;
                    gridView_Down.Columns["Avarez"].VisibleIndex = -1;
                    gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    // Sets the default left-to-right order for the visible columns. No column is
                    // given index 0 here.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                // Each hidden column gets three settings: Visible false removes it from view,
                // AllowShowHide false keeps it out of the column chooser, and AllowFilter false
                // stops filtering on it. If a field name is missing from the bound row type, the
                // Columns indexer returns null and the NullReferenceException skips every later
                // step in this block.
                gridView_Down.Columns["PhiTolidKonandeh"].Visible = false;
                gridView_Down.Columns["PhiTolidKonandeh"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PhiTolidKonandeh"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["TolidKonandehSoodPercent"].Visible = false;
                gridView_Down.Columns["TolidKonandehSoodPercent"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["TolidKonandehSoodPercent"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["KhordehForoshiSoodPercent"].Visible = false;
                gridView_Down.Columns["KhordehForoshiSoodPercent"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["KhordehForoshiSoodPercent"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["InvoiceItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].Visible = false;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["BaseUOMId"].Visible = false;
                gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["VasetehId"].Visible = false;
                gridView_Down.Columns["VasetehId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["VasetehId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["SahmVaseteh"].Visible = false;
                gridView_Down.Columns["SahmVaseteh"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SahmVaseteh"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Porsant"].Visible = false;
                gridView_Down.Columns["Porsant"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Porsant"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Arz"].Visible = false;
                gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Tool"].Visible = false;
                gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductArea"].Visible = false;
                gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MohlatTasviyeh"].Visible = false;
                gridView_Down.Columns["MohlatTasviyeh"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MohlatTasviyeh"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["PurchasePrice"].Visible = false;
                gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductSerial"].Visible = false;
                gridView_Down.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductOrderId"].Visible = false;
                gridView_Down.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductOrderItemId"].Visible = false;
                gridView_Down.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["OrderNumber"].Visible = false;
                gridView_Down.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Mazad"].Visible = false;
                gridView_Down.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Mazad"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Kasri"].Visible = false;
                gridView_Down.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Kasri"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MandehOfMazadKasri"].Visible = false;
                gridView_Down.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                // A column that depends on SplashForm._Kit is hidden only when IndexOf returns a
                // negative value, meaning the name is not found. If "ProductFanniCode" is present,
                // IndexOf returns 0 or more and the column keeps whatever state the layout or
                // defaults gave it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Same check for the Vazn column: if the name is not found, the column is hidden
                // and locked. Otherwise it is left as the layout set it.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // Same check for FewBox.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Set last, so an exception in any column step above leaves the indicator width
                // unchanged.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Only the message is shown. The grid keeps whatever columns were configured
                // before the failure, and the method returns normally.
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the lower grid for the havaleh-in item list, using the same steps as
        /// RefreshGridYDown. It differs in its source list, its layout file, its default column
        /// order and the smaller set of columns it always hides.
        /// </summary>
        private void RefreshGridIDown()
        {
            gridView_Down.ShowLoadingPanel();
            // Same array copy binding as the Y variant. Later changes to
            // invoiceItemHavalehInItemGridList need another call to appear.
            gridControl_Down.DataSource = invoiceItemHavalehInItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // Without this, the column lookups below would run before the view has built columns
            // for the new row type.
            gridControl_Down.ForceInitialize();


            DefinerepositoryItems();

            List<UOMDTO> uomDTO_List;
            // These lookups are reloaded on every call, as in the Y variant, so both modes show
            // the current unit and anbar lists.
            uomDTO_List = m_UOMDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_UOMName.DataSource = uomDTO_List;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // For example, 3 units give 4 drop-down rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomDTO_List.Count + 1;


            List<AnbarDTO> anbarDTO_List;
            anbarDTO_List = m_AnbarDA.FindDTOByDapper("");

            repositoryItemLookUpEdit_AnbarName.DataSource = anbarDTO_List;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // The anbar lookup is sized the same way: its item count plus one.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarDTO_List.Count + 1;

            try
            {
                // Uses a separate layout file from the Y variant, so each mode saves and restores
                // its own column arrangement even though both share gridView_Down.
                if (File.Exists(SavedGridViewDownILayoutFileName))
                {
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownILayoutFileName);
                }
                else
                {
                    // Only four columns are hidden by default here. The Y variant hides more,
                    // including UOMId and FewInUOM.
                    gridView_Down.Columns["AnbarId"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;

                    // Unlike the Y variant's defaults, UOMId, FewInUOM and BaseUOMId get visible
                    // positions 4 to 6 here. Index 0 is again not assigned.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["UOMId"].VisibleIndex = 4;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = 5;
                    gridView_Down.Columns["BaseUOMId"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                // The four columns below are hidden and locked in every case, including after a
                // saved layout is restored.
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["InvoiceItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AnbarAmaniId"].Visible = false;
                gridView_Down.Columns["AnbarAmaniId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AnbarAmaniId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].Visible = false;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // Same _Kit checks as the Y variant: each optional column is hidden and locked
                // only when its name is not found.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Hides Vazn when the name is not found in SplashForm._Kit.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // Hides FewBox when the name is not found in SplashForm._Kit.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Reached only if every column name above exists in the bound rows.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // The error is reported with this form as owner, and the grid is left partly
                // configured.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
