using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.WinUI
{
    /// <summary>
    /// The product-search popup of the invoice forms' item grid: shows the found products with the
    /// user's saved layout and the columns the user may see.
    /// </summary>
    public static class ProductSearchPopupGrid
    {
        /// <summary>
        /// Binds the rows, rebuilds the columns, restores the saved layout (if the file exists) and
        /// then hides the key columns, the technical code without its kit, purchase price and stock
        /// by the user's rights, and warehouse and location for tag codes 10, 11, 20 and 21; the
        /// hiding comes last so a saved layout cannot show a restricted column.
        /// </summary>
        public static void Show(GridView view, List<ProductSearchInInvoiceFPopupContainerDapperDTO> rows, string layoutFileName)
        {
            view.GridControl.DataSource = rows;
            view.GridControl.ForceInitialize();
            view.PopulateColumns(view.GridControl.DataSource);
            view.HideLoadingPanel();
            if (File.Exists(layoutFileName))
                view.RestoreLayoutFromXml(layoutFileName);

            var hidden = new List<string> { "Product_AnbarId", "AnbarId", "ProductId" };
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                hidden.Add("ProductFanniCode");
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid)
                    hidden.Add("PurchasePrice");
                if (!HomePageForm.CurrentUser_Data.ViewExist)
                    hidden.Add("Exist");
            }
            switch (HomePageForm.TAG_CODE)
            {
                case "10":
                case "11":
                case "20":
                case "21":
                    hidden.Add("AnbarName");
                    hidden.Add("FindLocation");
                    break;
            }
            foreach (string fieldName in hidden)
            {
                view.Columns[fieldName].Visible = false;
                view.Columns[fieldName].OptionsColumn.AllowShowHide = false;
                view.Columns[fieldName].OptionsFilter.AllowFilter = false;
            }
        }
    }
}
