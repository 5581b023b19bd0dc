/*
 * Rebinds the form's lower invoice-item grid to invoiceXItemGridList and prepares its columns each
 * time RefreshGridXDown runs. The method binds the rows first, then fills the unit and Anbar
 * lookup editors from the m_UOMDA and m_AnbarDA data-access objects. It then applies either the
 * layout saved in SavedGridViewDownXYLayoutFileName or a built-in default column arrangement.
 * After that it hides and locks a fixed set of internal columns, plus three more that depend on
 * the contents of SplashForm._Kit. Each call repeats every step, so the column rules hold no
 * matter which layout was loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        #region DataRefreshers
        /// <summary>
        /// Reads shared form state (invoiceXItemGridList, the layout file name,
        /// myGridIndicatorWidth, SplashForm._Kit), so it should run again after that state changes.
        /// Only the column and layout steps are guarded; a failure while binding data or loading
        /// the lookups propagates to the caller.
        /// </summary>
        private void RefreshGridXDown()
        {
            // The loading panel is shown only around the assignment of the data source, not around
            // the lookup queries below.
            gridView_Down.ShowLoadingPanel();
            // The grid gets a new array built from the list at this moment, so rows added to or
            // removed from invoiceXItemGridList later do not appear until this method runs again.
            gridControl_Down.DataSource = invoiceXItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // Initialization is forced before any column is looked up by field name, so that the
            // Columns["..."] lookups below run against a grid that is already set up.
            gridControl_Down.ForceInitialize();
            DefinerepositoryItems();
            
            // The unit list is fetched again on every refresh, so newly added units reach the
            // lookup editor without reopening the form.
            List<UOMDTO> lstUOM = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = lstUOM;
            // Cells keep the UOMId value and display the matching UOMName; an id with no match in
            // the list has no name to display.
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Sizes the drop-down from the list, for example 5 units give 6 rows, so the visible
            // height grows with the data.
            repositoryItemLookUpEdit_UOMName.DropDownRows = lstUOM.Count + 1;
            
            // Same pattern as the unit lookup: Anbar cells store AnbarId and show AnbarName,
            // reloaded on each refresh.
            List<AnbarDTO> lstAnbar = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = lstAnbar;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = lstAnbar.Count + 1;

            // Any exception in this block is shown as a message, and every column step after the
            // failing one is skipped for this call. The data binding and lookups set above stay in
            // place.
            try
            {
                // A saved layout brings back the user's own column order and sizes; the default
                // arrangement is used only when no file exists.
                if (File.Exists(SavedGridViewDownXYLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownXYLayoutFileName);
                else
                {
                    // A VisibleIndex of -1 only takes a column out of view; unlike the locked
                    // columns further down, the user can still bring these back.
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

                    // Fixes the default order from ProductCode through Description; columns not
                    // named here keep whatever position the grid gives them.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                //کالاهایی که ستونشان نباید نشان داده شود
                gridView_Down.Columns["PhiTolidKonandeh"].Visible = false;
                // Visible, AllowShowHide and AllowFilter are set together for each internal
                // column, so it is out of view, cannot be re-shown by the user, and is not offered
                // for filtering. These steps run after either layout branch, so a saved layout
                // cannot reveal them.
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

                //ستون های مربوطه به سفارش
                gridView_Down.Columns["ProductOrderId"].Visible = false;
                // Order-link columns get the same three-step lock as the columns above.
                gridView_Down.Columns["ProductOrderId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductOrderId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["ProductOrderItemId"].Visible = false;
                gridView_Down.Columns["ProductOrderItemId"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["ProductOrderItemId"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["OrderNumber"].Visible = false;
                gridView_Down.Columns["OrderNumber"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["OrderNumber"].OptionsFilter.AllowFilter = false;

                // Mazad, Kasri and MandehOfMazadKasri are always locked out of view here, whatever
                // layout was restored.
                gridView_Down.Columns["Mazad"].Visible = false;
                gridView_Down.Columns["Mazad"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Mazad"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["Kasri"].Visible = false;
                gridView_Down.Columns["Kasri"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["Kasri"].OptionsFilter.AllowFilter = false;
                gridView_Down.Columns["MandehOfMazadKasri"].Visible = false;
                gridView_Down.Columns["MandehOfMazadKasri"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MandehOfMazadKasri"].OptionsFilter.AllowFilter = false;

                // MultiSearchProductName is always hidden and cannot be re-shown or filtered on.
                gridView_Down.Columns["MultiSearchProductName"].Visible = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["MultiSearchProductName"].OptionsFilter.AllowFilter = false;

                // ProductFanniCode is locked only when its name is not found in SplashForm._Kit;
                // when it is found, the column stays as the layout left it. In the default layout
                // that means hidden but restorable.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Down.Columns["ProductFanniCode"].Visible = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Vazn follows the same rule: it is locked out unless SplashForm._Kit contains its
                // name.
                if (SplashForm._Kit.IndexOf("Vazn") < 0)
                {
                    gridView_Down.Columns["Vazn"].Visible = false;
                    gridView_Down.Columns["Vazn"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["Vazn"].OptionsFilter.AllowFilter = false;
                }

                // FewBox is hidden and locked unless its name is found in SplashForm._Kit.
                if (SplashForm._Kit.IndexOf("FewBox") < 0)
                {
                    gridView_Down.Columns["FewBox"].Visible = false;
                    gridView_Down.Columns["FewBox"].OptionsColumn.AllowShowHide = false;
                    gridView_Down.Columns["FewBox"].OptionsFilter.AllowFilter = false;
                }

                // Set after the layout restore, so this width is the one in effect whichever
                // branch ran.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // The message box is owned by this form and shows only the exception text; the
                // grid keeps its partly applied column setup.
                XtraMessageBox.Show(this, ex.Message);
            }
        }
        #endregion
    }
}
