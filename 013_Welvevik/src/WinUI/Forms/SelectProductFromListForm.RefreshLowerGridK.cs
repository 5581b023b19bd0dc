/*
 * Binds the lower grid of the product selection form to a snapshot of invoiceKItemGridList and
 * prepares its columns. RefreshGridKDown first sets the data source and forces the grid to build
 * its columns. It then fills the UOM and Anbar lookup editors from their data-access objects, and
 * either restores a saved layout file or applies a default column order. After that it hides a
 * fixed set of columns whichever branch ran, and hides three more depending on SplashForm._Kit.
 * The column steps run in one try block, so a failure there is reported in a message box instead
 * of escaping.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// Rebuilds the lower grid each call. The source is copied into a new array, so later
        /// changes to invoiceKItemGridList only appear after another call. The grid is bound before
        /// the lookups and layout are touched because the column lookups below need the columns the
        /// binding creates.
        /// </summary>
        private void RefreshGridKDown()
        {
            gridView_Down.ShowLoadingPanel();
            // ToArray gives the grid its own array rather than the list itself, so the grid shows
            // the list as it was at this moment.
            gridControl_Down.DataSource = invoiceKItemGridList.ToArray();
            gridView_Down.HideLoadingPanel();
            // ForceInitialize makes the grid create its columns now rather than on first display,
            // so the Columns["..."] lookups further down can find them.
            gridControl_Down.ForceInitialize();

            // Called after the grid is bound and before the UOM and Anbar lookup editors below
            // receive their data sources and members.
            DefinerepositoryItems();

            // Each lookup stores the id in the grid cell through ValueMember and shows the name
            // through DisplayMember. The list is fetched again through FindDTOByDapper with
            // strSearchCommandAll on every refresh.
            var UOMList = m_UOMDA.FindDTOByDapper(m_UOMDA.strSearchCommandAll);
            repositoryItemLookUpEdit_UOMName.DataSource = UOMList;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Sizes the drop-down to one row more than there are entries, so 3 entries give 4 rows
            // and every entry fits without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = UOMList.Count + 1;

            // Follows the same pattern as the UOM editor, keyed by AnbarId and showing AnbarName;
            // 5 entries give a drop-down of 6 rows.
            var AnbarList = m_AnbarDA.FindDTOByDapper(m_AnbarDA.strSearchCommandAll);
            repositoryItemLookUpEdit_AnbarName.DataSource = AnbarList;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            repositoryItemLookUpEdit_AnbarName.DropDownRows = AnbarList.Count + 1;

            try
            {
                // A saved layout file takes priority over the defaults; without one, the default
                // order in the else branch applies. Anything a saved layout makes visible among
                // the columns hidden further down is undone, because those settings run after this
                // step in both branches.
                if (File.Exists(SavedGridViewDownLayoutFileName))
                    gridControl_Down.MainView.RestoreLayoutFromXml(SavedGridViewDownLayoutFileName);
                else
                {
                    // VisibleIndex -1 hides a column but leaves it available to the user, unlike
                    // the columns below that also lose AllowShowHide.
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
                    // The visible columns are placed in this order, starting at position 1, with
                    // ProductCode first and Description last.
                    gridView_Down.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Down.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Down.Columns["Few"].VisibleIndex = 3;
                    gridView_Down.Columns["BaseUOMName"].VisibleIndex = 4;
                    gridView_Down.Columns["Price"].VisibleIndex = 5;
                    gridView_Down.Columns["TotalPrice"].VisibleIndex = 6;
                    gridView_Down.Columns["Description"].VisibleIndex = 7;
                }

                // Applied whether or not a layout was restored. Each of these columns is hidden,
                // made unavailable for show and hide by AllowShowHide = false, and excluded from
                // filtering, so the user cannot bring it back.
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

                gridView_Down.Columns["PhiTamamShodehAfterMaliatAvarez"].Visible = false;
                gridView_Down.Columns["PhiTamamShodehAfterMaliatAvarez"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PhiTamamShodehAfterMaliatAvarez"].OptionsFilter.AllowFilter = false;

                gridView_Down.Columns["PhiForoshInKharidInvoice"].Visible = false;
                gridView_Down.Columns["PhiForoshInKharidInvoice"].OptionsColumn.AllowShowHide = false;
                gridView_Down.Columns["PhiForoshInKharidInvoice"].OptionsFilter.AllowFilter = false;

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

                // These three columns are hidden only when SplashForm._Kit has no occurrence of
                // the column's name. When the name is present, the column keeps whatever
                // visibility the layout or defaults gave it. ProductFanniCode is hidden by default
                // either way, but with the name present the user can still show it.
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

                // Set after the layout step, so myGridIndicatorWidth is the value in effect when
                // the method ends, whichever branch ran.
                gridView_Down.IndicatorWidth = myGridIndicatorWidth;
            }
            catch (Exception ex)
            {
                // Any exception in the block, such as one raised on a column name the grid lacks,
                // skips the rest of the column setup. The message is shown with the form as owner
                // and the method returns normally, leaving the grid bound but only partly
                // configured.
                XtraMessageBox.Show(this, ex.Message);
            }

        }

    }
}
