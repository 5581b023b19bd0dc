using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The product search popup of the invoice forms (the grid under the product code / name cell):
    /// one way to show a search's rows in it, as the complete invoice forms do it.
    /// </summary>
    public static class InvoiceProductPopup
    {
        /// <summary>
        /// Binds the rows, rebuilds the columns, restores the user's saved layout and then hides the
        /// ids and the columns this user or kit may not see (after the layout, so a saved layout cannot
        /// show them again): purchase price and stock without the view rights (supervisors see both),
        /// the technical code without the ProductFanniCode kit, the store and its place for the
        /// tag codes 10, 11, 20 and 21.
        /// </summary>
        public static void ShowRows(GridView view, object rows, string layoutFileName)
        {
            view.GridControl.DataSource = rows;
            view.GridControl.ForceInitialize();
            view.PopulateColumns(view.GridControl.DataSource);
            view.HideLoadingPanel();
            if (File.Exists(layoutFileName))
            {
                view.RestoreLayoutFromXml(layoutFileName);
            }

            List<string> hidden = new List<string> { "Product_AnbarId", "AnbarId", "ProductId" };
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                hidden.Add("ProductFanniCode");
            }
            if (!HomePageForm.CurrentUser_Data.SuperVisor)
            {
                if (!HomePageForm.CurrentUser_Data.ViewPhiKharid) hidden.Add("PurchasePrice");
                if (!HomePageForm.CurrentUser_Data.ViewExist) hidden.Add("Exist");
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
            foreach (string name in hidden)
            {
                var column = view.Columns[name];
                if (column == null) continue;
                column.Visible = false;
                column.OptionsColumn.AllowShowHide = false;
                column.OptionsFilter.AllowFilter = false;
            }
        }
    }
}
