/*
 * Binds the lower grid to the current invoice items, gives its UOM and Anbar lookup editors their
 * value lists, and then shapes the columns. The order matters: the data source and ForceInitialize
 * come first so the columns exist, then either a saved XML layout or a default column order is
 * applied. After that, internal columns are locked out whatever layout was loaded, and columns
 * tied to names missing from SplashForm._Kit are hidden. A failure in the layout part is shown to
 * the user in a message box and is not thrown on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using DevExpress.Data;
using System.IO;
using DevExpress.XtraLayout;
using PosInterface;
using System.Net.Http;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebinds and reconfigures the lower grid; it can be called again after
        /// invoiceFItemGridList changes, because each call builds a new array from the list's
        /// current items.
        /// </summary>
        private void RefreshGridFDown()
        {
            // ToArray hands the grid a separate array, so adding or removing items in
            // invoiceFItemGridList later does not show until this method runs again.
            gridView_Down.ShowLoadingPanel();
            gridControl_Down.DataSource = invoiceFItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // Forces the view to build its columns from the new data source now, so the
            // Columns["..."] lookups further down find the columns.
            gridControl_Down.ForceInitialize();
            DefinerepositoryItems();

            // ValueMember holds the stored UOMId in the cell, and DisplayMember shows the matching
            // UOMName in its place.
            List<UOMDTO> uomDTOList = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = uomDTOList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // One row more than the item count, so the whole list fits without scrolling: with 5
            // units, the drop-down shows 6 rows.
            repositoryItemLookUpEdit_UOMName.DropDownRows = uomDTOList.Count + 1;


            // Same pattern as the UOM lookup: AnbarId is stored, AnbarName is shown, and the
            // drop-down height is count + 1.
            List<AnbarDTO> anbarDTOList = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = anbarDTOList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = anbarDTOList.Count + 1;

            //گرفتن تنظیم گریدهای ورود و خروج از فایل ذخیره

            try
            {
                // A saved layout file wins over the default column order; the else branch runs
                // only when no file exists. If restoring throws, the catch below shows the message
                // and every hiding step that follows is skipped.
                if (File.Exists(SavedGridViewDownLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);

                else
                {
                    // VisibleIndex -1 hides a column but, unlike the locked columns below, still
                    // lets the user bring it back from the column chooser.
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

                    // Only these seven columns get explicit positions 1 to 7; any other column not
                    // hidden above keeps the index the grid gave it.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                // This block runs after either branch, so a restored layout cannot bring these
                // columns back into view. AllowShowHide = false takes them out of the column
                // chooser, and AllowFilter = false stops filtering on them. A column name that
                // does not exist in the view makes the lookup fail, which ends in the catch.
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

                gridView_Down.Columns["Product_AnbarId"].Visible = false;
                gridView_Down.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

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

                gridView_Down.Columns["SearchByProductSerial"].Visible = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["SearchByProductSerial"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                // IndexOf checks for a substring of _Kit, so a column is kept whenever its name
                // appears anywhere in that string. When the name is absent, ProductFanniCode is
                // locked out even though the default branch only gave it VisibleIndex -1, and even
                // if a saved layout showed it.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Vazn is hidden and locked unless _Kit contains "Vazn"; like the other _Kit
                // checks, this overrides any restored layout.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // FewBox follows the same _Kit rule as the two columns above.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Set last, after any layout restore, so myGridIndicatorWidth is the width that
                // takes effect.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the grid stays bound with whatever column
                // state was reached before the failure.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
    }
}
