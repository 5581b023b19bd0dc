/*
 * Prepares the product lookup's popup each time it is about to open. It copies the item grid's row
 * font, preselects the last chosen product when the cursor is on the new-item row, rebuilds the
 * popup columns and restores their saved layout. It then applies the column rules. Because the
 * rules run after the restore, a saved layout cannot show a column they hide.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Welvevik.MODEL.DapperDATA;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DapperDTO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Net.Http;
using System.IO;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.Skins;
using System.Windows.Forms.VisualStyles;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceQForm
    {
        private void RepositoryItemGridLookUpEdit_Product_AnbarId_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler acts only when the sender is a GridLookUpEdit; any other sender leaves
            // the popup unchanged.
            if (!(sender is GridLookUpEdit lookUpEditor))
                return;


            lookUpEditor.Properties.View.Appearance.Row.Font = gridView1.Appearance.Row.Font;
            lookUpEditor.Properties.PopupView.OptionsBehavior.ParmidaSearchArabicSupport = false;

            // Preselection happens only on the new-item row and only when a product was chosen
            // before (id above 0), so rows already in the grid keep their own value.
            if (gridView1.FocusedRowHandle == GridControl.NewItemRowHandle
            && Last_Product_AnbarId_Selected > 0)
            {
                lookUpEditor.EditValue = Last_Product_AnbarId_Selected;

                //Need to apply some 'non-printable' character to the text of editor to exit the popup without resetting the editor value.
                SendKeys.Send("{BACKSPACE}");
            }
            // Columns are rebuilt from the data source here, before the layout restore, so the
            // rebuild keeps the saved layout and the visibility rules below decide the final state.
            lookUpEditor.Properties.PopulateViewColumns();
            if (System.IO.File.Exists(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName))
            {
                lookUpEditor.Properties.PopupView.RestoreLayoutFromXml(SavedGridLookUpEdit_Product_AnbarIdGridViewLayoutFileName);
            }

            // The rules are skipped when the popup has no columns. Once columns exist, each name
            // used below must be among them.
            if (lookUpEditor.Properties.PopupView.Columns.Count > 0)
            {

                //Hide these Columns in all cases
                lookUpEditor.Properties.PopupView.Columns["Product_AnbarId"].Visible = false;
                // AllowShowHide false stops the user from showing the column again through column
                // customization, and AllowFilter false removes it from filtering.
                lookUpEditor.Properties.PopupView.Columns["Product_AnbarId"].OptionsColumn.AllowShowHide = false;
                lookUpEditor.Properties.PopupView.Columns["Product_AnbarId"].OptionsFilter.AllowFilter = false;

                lookUpEditor.Properties.PopupView.Columns["AnbarId"].Visible = false;
                lookUpEditor.Properties.PopupView.Columns["AnbarId"].OptionsColumn.AllowShowHide = false;
                lookUpEditor.Properties.PopupView.Columns["AnbarId"].OptionsFilter.AllowFilter = false;

                lookUpEditor.Properties.PopupView.Columns["ProductId"].Visible = false;
                lookUpEditor.Properties.PopupView.Columns["ProductId"].OptionsColumn.AllowShowHide = false;
                lookUpEditor.Properties.PopupView.Columns["ProductId"].OptionsFilter.AllowFilter = false;

                // Here the test is below 0, so this column is hidden only when "ProductFanniCode"
                // is absent from _Kit.
                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    lookUpEditor.Properties.PopupView.Columns["ProductFanniCode"].Visible = false;
                    lookUpEditor.Properties.PopupView.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    lookUpEditor.Properties.PopupView.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }
                // Supervisors always see purchase price and stock. Other users see each column
                // only if they hold the right for that column.
                if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.SuperVisor)
                {
                    if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    {
                        lookUpEditor.Properties.PopupView.Columns["PurchasePrice"].Visible = false;
                        lookUpEditor.Properties.PopupView.Columns["PurchasePrice"].OptionsColumn.AllowShowHide = false;
                        lookUpEditor.Properties.PopupView.Columns["PurchasePrice"].OptionsFilter.AllowFilter = false;
                    }
                    if (!Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.ViewExist)
                    {
                        lookUpEditor.Properties.PopupView.Columns["Exist"].Visible = false;
                        lookUpEditor.Properties.PopupView.Columns["Exist"].OptionsColumn.AllowShowHide = false;
                        lookUpEditor.Properties.PopupView.Columns["Exist"].OptionsFilter.AllowFilter = false;
                    }
                }

                // For TAG_CODE 10, 11, 20 and 21 the store name column is hidden. Any other code
                // leaves it as the restored layout set it.
                switch (Welvevik.WinUI.Forms.HomePageForm.TAG_CODE)
                {
                    case "10":
                    case "11":
                    case "20":
                    case "21":
                        lookUpEditor.Properties.PopupView.Columns["AnbarName"].Visible = false;
                        lookUpEditor.Properties.PopupView.Columns["AnbarName"].OptionsColumn.AllowShowHide = false;
                        lookUpEditor.Properties.PopupView.Columns["AnbarName"].OptionsFilter.AllowFilter = false;
                        break;
                }
            }
        }
        
    }
}
