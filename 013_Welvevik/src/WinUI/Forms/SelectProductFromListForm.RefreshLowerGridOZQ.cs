/*
 * Configures the lower product grid on this form for one of three item lists, and reloads the
 * lookup editors its columns use. Each Refresh*Down method binds its own list to gridControl_Down
 * and fills the unit and Anbar lookups from the data-access objects. The Z and Q variants also
 * fill a Sarfasl lookup. Each method then either restores a saved XML layout or applies a default
 * column order. After that it hides the key columns whatever the layout said, and hides optional
 * columns the _Kit string of SplashForm does not name.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DA;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDTO;
using System.IO;
using Welvevik;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDATA;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    partial class SelectProductFromListForm
    {
        #region Grid Final And DataSource

        /// <summary>
        /// Binds invoiceItemHavalehOutItemGridList to the lower grid and lays out its columns. It
        /// restores from SavedGridViewDownOLayoutFileName, a different layout file from the one the
        /// Z and Q grids share.
        /// </summary>
        private void RefreshGridODown()
        {
            // The loading panel is shown and hidden around the data source assignment only, so it
            // stays up just while this synchronous assignment runs.
            gridView_Down.ShowLoadingPanel();
            // ToArray binds a new array, not the list itself, so items later added to or removed
            // from the list appear only after this method runs again.
            gridControl_Down.DataSource = invoiceItemHavalehOutItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // Forces the grid to finish building its columns from the bound data now. The
            // Columns["..."] lookups further down rely on those columns already existing.
            gridControl_Down.ForceInitialize();

            // The lookup editors below get their data sources, value members and display members
            // only after this call has run.
            DefinerepositoryItems();

            #region Units
            // The units are read again from the database on every refresh, so the drop-down
            // reflects current data each time the grid is rebuilt. A failure here is outside the
            // try block and reaches the caller instead of the message box.
            List<UOMDTO> units = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = units;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One row more than the item count. For example, 5 units give 6 drop-down rows, enough
            // to show the whole list without scrolling, and an empty list still gives 1 row.
            repositoryItemLookUpEdit_UOMName.DropDownRows = units.Count + 1;
            #endregion
            #region Anbar
            // The Anbar lookup is refilled the same way as the units: rows with AnbarId as the
            // stored value and AnbarName as the displayed text.
            List<AnbarDTO> anbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = anbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbar.Count + 1;
            #endregion

            #region Grid_Down
            // Every exception from the layout and column setup ends up in the catch below. Any
            // column name not present on the bound item type makes its lookup fail, and the rest
            // of the block, including the indicator width, is skipped.
            try
            {
                // A saved layout file replaces the whole default order below. The hiding rules
                // after the if/else still run afterwards, so they override whatever the saved
                // layout recorded.
                if (File.Exists(SavedGridViewDownOLayoutFileName)) 
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownOLayoutFileName);
                else
                {//********* Default VisibleIndex
                    // A VisibleIndex of -1 removes a column from view. Columns set this way stay
                    // available to the user through column customization, unlike the ones locked
                    // further down.
                    gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;
                    // Visible positions 1 to 7 set the default left-to-right order: code, name,
                    // Few, UOMId, FewInUOM, BaseUOMId, Description.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["UOMId"].VisibleIndex = 4;
                    gridView_Down.Columns["FewInUOM"].VisibleIndex = 5;
                    gridView_Down.Columns["BaseUOMId"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                // Identifier columns are hidden unconditionally, after any restored layout, so a
                // saved layout cannot bring them back into view.
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].Visible = false;
                // Turning off AllowShowHide removes the column from the customization list, so the
                // user cannot unhide it from the grid either.
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsColumn.AllowShowHide = false;
                // Turning off filtering as well keeps the hidden column from being used in a
                // filter.
                gridView_Down.Columns["InvoiceItemHavalehOutItemId"].OptionsFilter.AllowFilter = false;
                
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemHavalehInItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].Visible = false;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // An IndexOf result below zero means _Kit does not contain the name. In that case
                // the column is hidden and locked the same way as the identifiers; otherwise the
                // layout's choice for it stands.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Set last inside the try, so an earlier exception leaves the indicator width
                // unchanged.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception e)
            {
                // Shows the message with this form as owner and goes no further. The grid keeps
                // its new data source with whatever column setup was done before the failure.
                XtraMessageBox.Show(this, e.Message);
            }
            #endregion

        }//RefreshGridODown

        /// <summary>
        /// Binds invoiceZItemGridList to the lower grid. Besides units and Anbar, it fills the
        /// Sarfasl lookup for the HazinehZayeat column. It shares SavedGridViewDownLayoutFileName
        /// with RefreshGridQDown, so a layout saved under one is restored by the other.
        /// </summary>
        private void RefreshGridZDown()
        {
            gridView_Down.ShowLoadingPanel();
            // As in the O grid, a snapshot array is bound, and changes to invoiceZItemGridList
            // show only after another refresh.
            gridControl_Down.DataSource = invoiceZItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            #region Units
            List<UOMDTO> units = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = units;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = units.Count + 1;
            #endregion
            #region Anbar
            List<AnbarDTO> anbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = anbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbar.Count + 1;
            #endregion
            #region SarfaslHazineh
            // Passes a raw SQL where fragment. It keeps Sarfasl rows with GroupsId 6, a non-empty
            // Col_Code, and empty Moien_Code and Tafzili_Code.
            List<SarfaslSimpleDTO> sarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            // The rows fill the HazinehZayeat lookup, storing SarfaslId and displaying
            // SarfaslName. The Q grid uses the same query for a different editor.
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DataSource = sarfasl;
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehZayeat.DropDownRows = sarfasl.Count + 1;
            #endregion

            #region Grid_Down
            try
            {
                // Without a saved file, the defaults below hide unit, Anbar and grouping columns.
                // They show BaseUOMName with Price and TotalPrice instead of the unit columns the
                // O grid shows.
                if (File.Exists(SavedGridViewDownLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {//********* Default VisibleIndex

                    // Group names and ProductFanniCode start hidden but are not locked, so the
                    // user can still show them. ProductFanniCode may be locked later by the _Kit
                    // check.
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;

                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    // Default order: code, name, Few, BaseUOMName, Price, TotalPrice, Description,
                    // in positions 1 to 7.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;


                }
                // From here on, columns are hidden and removed from customization and filtering
                // whether or not a layout was restored. The list covers the item and product IDs,
                // base unit ID, size columns, purchase prices, serials and search helper columns.
                gridView_Down.Columns["InvoiceItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].Visible = false;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //BaseUOM
                gridView_Down.Columns["BaseUOMId"].Visible = false;
                gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

                // Arz, Tool and ProductArea are hidden and locked along with the identifiers, so
                // they never appear in this grid.
                gridView_Down.Columns["Arz"].Visible = false;
                gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Tool"].Visible = false;
                gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductArea"].Visible = false;
                gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;

                // AvePurchasePrice and PurchasePrice are hidden and locked here, so purchase costs
                // do not appear in this grid.
                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["PurchasePrice"].Visible = false;
                gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                // ProductSerial and the two search columns are hidden and locked too, so they
                // never show in this grid.
                gridView_Down.Columns["ProductSerial"].Visible = false;
                gridView_Down.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                // The optional columns follow the same _Kit rule as the O grid. A name missing
                // from _Kit hides its column for good; a name present leaves it to the layout.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // As in the other grids, the indicator width is applied only when no earlier step
                // in the try block threw.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception e)
            {
                // Exceptions from layout restore or column setup are reported here. Exceptions
                // from the lookup loading above happen before the try and are not caught.
                XtraMessageBox.Show(this, e.Message);
            }
            #endregion

        }//RefreshGridZDown

        /// <summary>
        /// Binds invoiceQItemGridList to the lower grid. Its setup matches RefreshGridZDown except
        /// for the bound list and the Sarfasl editor it fills, which is the HazinehMasrafi one.
        /// </summary>
        private void RefreshGridQDown()
        {
            gridView_Down.ShowLoadingPanel();
            // Binds a fresh array copy of invoiceQItemGridList, so later list edits need another
            // call to appear.
            gridControl_Down.DataSource = invoiceQItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            gridControl_Down.ForceInitialize();

            DefinerepositoryItems();

            #region Units
            List<UOMDTO> units = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = units;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            repositoryItemLookUpEdit_UOMName.DropDownRows = units.Count + 1;
            #endregion
            #region Anbar
            List<AnbarDTO> anbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = anbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbar.Count + 1;
            #endregion
            #region SarfaslHazineh
            // Same where fragment and filter as the Z grid: group 6, with Col_Code set and the
            // Moien and Tafzili codes empty.
            List<SarfaslSimpleDTO> sarfasl = m_SarfaslDA.FindFinalSarfaslDTOByDapper(" where dbo.Sarfasl.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            // Unlike the Z grid, the Sarfasl rows go to the HazinehMasrafi editor. The
            // HazinehZayeat editor is left as it was.
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DataSource = sarfasl;
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.ValueMember = "SarfaslId";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DisplayMember = "SarfaslName";
            repositoryItemLookUpEdit_SarfaslNameForHazinehMasrafi.DropDownRows = sarfasl.Count + 1;
            #endregion

            #region Grid_Down
            try
            {
                // Reads the same layout file as the Z grid. A layout saved while one list was
                // shown also shapes the other, with the hiding rules below applied on top.
                if (File.Exists(SavedGridViewDownLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {//********* Default VisibleIndex

                    // The default layout matches the Z grid: grouping, technical code, unit and
                    // Anbar columns are hidden. Code, name, Few, base unit, prices and description
                    // take positions 1 to 7.
                    gridView_Down.Columns["ProductMainGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductSubGroupName"].VisibleIndex = -1;
                    gridView_Down.Columns["ProductFanniCode"].VisibleIndex = -1;

                    gridView_Down.Columns["FewInUOM"].VisibleIndex = -1;
                    gridView_Down.Columns["UOMId"].VisibleIndex = -1;
                    gridView_Down.Columns["AnbarId"].VisibleIndex = -1;

                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;


                }
                // The identifier, size, purchase price, serial and search columns are locked
                // hidden exactly as in the Z grid, after any restored layout.
                gridView_Down.Columns["InvoiceItemId"].Visible = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["InvoiceItemId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductId"].Visible = false;
                gridView_Down.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                //BaseUOM
                gridView_Down.Columns["BaseUOMId"].Visible = false;
                gridView_Down.Columns["BaseUOMId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["BaseUOMId"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Arz"].Visible = false;
                gridView_Down.Columns["Arz"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Arz"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["Tool"].Visible = false;
                gridView_Down.Columns["Tool"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Tool"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductArea"].Visible = false;
                gridView_Down.Columns["ProductArea"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductArea"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["PurchasePrice"].Visible = false;
                gridView_Down.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["AvePurchasePrice"].Visible = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["AvePurchasePrice"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["ProductSerial"].Visible = false;
                gridView_Down.Columns["ProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                // The _Kit checks for ProductFanniCode, Vazn and FewBox repeat those of the other
                // two grids.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Skipped when any earlier step in this try block throws.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception e)
            {
                // A failure here only shows its message. The new data source and lookup data set
                // above stay in place.
                XtraMessageBox.Show(this, e.Message);
            }
            #endregion

        }//RefreshGridQDown

        #endregion

    }// SelectProductFromListForm


}// namespace Welvevik.WinUI.Forms
