/*
 * Loads the rows of invoices, or of receipts into a warehouse, from SQL Server through Dapper and
 * shows one invoice's rows in the form's top DevExpress grid. RefreshTopGridByInvoiceXList fetches
 * the rows off the UI thread through GetByInvoiceXListGridDtos, binds them and fills the unit and
 * warehouse lookup editors. It then restores a saved XML layout or applies a default column order,
 * and finally locks away internal columns. Every query method follows one pattern: open a
 * connection from SplashForm.ConStr, run a fixed SELECT over the rows and their product, group,
 * unit and customer joins, and map the result into a grid row type. The per-invoice queries bind
 * the invoice id as a parameter, while the filter queries append caller-supplied criteria text; on
 * any error each shows a message box and returns an empty list.
 */
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class SelectProductFromListForm : MySimpleBasedSizableForm
    {
        #region *************************TopGrid******************************


        /// <summary>
        /// Rebuilds the top grid for one invoice. The column setup below depends on the columns
        /// PopulateColumns creates from the row type, so the steps must keep this order: bind,
        /// populate, restore or default the layout, then hide. Being async void, the caller cannot
        /// await it, and any exception thrown before the try block ends up on the UI thread's
        /// context.
        /// </summary>
        private async void RefreshTopGridByInvoiceXList(int myInvoiceId)
        {
            // The loading panel covers only the database fetch. The lookup queries further down
            // run synchronously after it is hidden.
            gridView_Top.ShowLoadingPanel();


            // The query runs on a thread-pool thread so the form stays responsive. After the
            // await, execution resumes on the UI thread, which is why the grid can be touched
            // directly below. If the query fails, the result is an empty list, not an exception.
            var InvoiceList = await Task.Run(() => GetByInvoiceXListGridDtos(myInvoiceId));

            gridView_Top.HideLoadingPanel();

            // Binds a fixed-size array copy of the rows rather than the list itself.
            gridControl_Top.DataSource = InvoiceList.ToArray();
            gridControl_Top.ForceInitialize();
            // PopulateColumns recreates the columns from the public properties of the bound row
            // type and drops earlier column settings. The string column names used below are
            // therefore property names of InvoiceXItemGrid_DapperDATA, and the layout work has to
            // come after this call.
            gridView_Top.PopulateColumns();
            // The view caption follows the form's title text.
            gridView_Top.ViewCaption = Text;


            DefinerepositoryTopItems();

            var m_UOMDTO = m_UOMDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_UOMName.DataSource = m_UOMDTO;
            repositoryItemLookUpEdit_UOMName.ValueMember = "UOMId";
            repositoryItemLookUpEdit_UOMName.DisplayMember = "UOMName";
            // Shows one row more than there are units (for example 5 units give 6 rows), so the
            // whole list fits without scrolling.
            repositoryItemLookUpEdit_UOMName.DropDownRows = m_UOMDTO.Count + 1;


            var m_AnbarDTO = m_AnbarDA.FindDTOByDapper("");
            repositoryItemLookUpEdit_AnbarName.DataSource = m_AnbarDTO;
            repositoryItemLookUpEdit_AnbarName.ValueMember = "AnbarId";
            repositoryItemLookUpEdit_AnbarName.DisplayMember = "AnbarName";
            // Same sizing rule as the unit lookup: one row per warehouse plus one.
            repositoryItemLookUpEdit_AnbarName.DropDownRows = m_AnbarDTO.Count + 1;


            // Any exception in this block is shown to the user and skips the remaining steps,
            // including the indicator width. A column name that the bound type lacks is one way to
            // cause this.
            try
            {
                // A layout the user saved earlier wins over the default column arrangement below.
                if (File.Exists(SavedGridViewTopXYLayoutFileName))
                {
                    // Applies the column order, widths and visibility stored in the XML file to
                    // the main view.
                    gridControl_Top.MainView.RestoreLayoutFromXml(SavedGridViewTopXYLayoutFileName);
                }
                else
                {
                    // With no saved layout, VisibleIndex -1 hides these columns but still lets the
                    // user show them again through column customization, unlike the locked columns
                    // further down.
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

                    // Default left-to-right order of the visible columns. Columns not named here
                    // keep whatever position PopulateColumns gave them.
                    gridView_Top.Columns["ProductCode"].VisibleIndex = 1;
                    gridView_Top.Columns["ProductName"].VisibleIndex = 2;
                    gridView_Top.Columns["Few"].VisibleIndex = 3;
                    gridView_Top.Columns["BaseUOMName"].VisibleIndex = 4;
                    
                    gridView_Top.Columns["Price"].VisibleIndex = 5;
                    gridView_Top.Columns["TotalPrice"].VisibleIndex = 6;
                    

                    gridView_Top.Columns["Description"].VisibleIndex = 7;
                }

                //ستونهای که نباید نمایش داده شوند 

                gridView_Top.Columns["InvoiceItemId"].Visible = false;
                // These settings run after the layout branch, so even a saved layout that shows
                // one of these columns is overridden on every refresh. AllowShowHide false keeps
                // the column out of the user's show/hide customization, and AllowFilter false
                // removes its filter button.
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


                // Hides and locks the ProductFanniCode column whenever SplashForm._Kit does not
                // contain "ProductFanniCode". When it does, the column follows the saved or
                // default layout.
                if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
                {
                    gridView_Top.Columns["ProductFanniCode"].Visible = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsColumn.AllowShowHide = false;
                    gridView_Top.Columns["ProductFanniCode"].OptionsFilter.AllowFilter = false;
                }

                // Row indicator width is set last, after all column changes.
                gridView_Top.IndicatorWidth = myGridIndicatorWidth;

            }
            catch (Exception ex)
            {
                // Shows only the exception message, with this form as the owner.
                XtraMessageBox.Show(this, ex.Message);

            }


        }


        #endregion************************

        /// <summary>
        /// Returns every item row of one invoice as InvoiceXItemGrid_DapperDATA, or an empty list
        /// if the query fails. It is called from RefreshTopGridByInvoiceXList on a thread-pool
        /// thread.
        /// </summary>
        private List<InvoiceXItemGrid_DapperDATA> GetByInvoiceXListGridDtos(int Invoice_Id)
        {
          var InvoiceXItem_List = new List<InvoiceXItemGrid_DapperDATA>();
            try
            {
                // The connection is disposed when the using block ends. Dapper opens a closed
                // connection for the query and closes it again afterwards.
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                   

            // Because the joins are INNER, an item appears only if its warehouse and product pair
            // exists in Product_Anbar and its product, subgroup, main group and base unit all
            // resolve. The only LEFT join is to ProductOrder, so items with no order still appear,
            // with OrderNumber 0. BaseUOMName is the name of the base unit (BaseUOMId), not of the
            // row's selected unit. TotalBeforMaliatAvarez is computed as SubTotalPrice minus
            // DiscountValue, for example 1000 - 150 = 850. ProductSerial always comes back as an
            // empty string and MandehOfMazadKasri always as 0.
            string strCriteria = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri   FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) ";
         


                        // @InvoiceId is bound from the anonymous object's InvoiceId property, so
                        // the id is sent as a parameter rather than spliced into the SQL. The list
                        // is replaced only if the query and ToList both succeed.
                        InvoiceXItem_List = db.Query<InvoiceXItemGrid_DapperDATA>(strCriteria, new { InvoiceId = Invoice_Id }).ToList();
                    
                     

                     
                        }





            }
            catch (Exception ex)
            {

                // On failure the error is reported here and the empty list created at the start is
                // returned, so callers never see the exception.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



            // Returns an empty list both when the invoice has no matching items and when the query
            // failed.
            return InvoiceXItem_List;
        }

        /// <summary>
        /// Returns one invoice's item rows mapped into InvoiceYItemGrid_DapperDATA. Error handling
        /// matches GetByInvoiceXListGridDtos: a message box and an empty list.
        /// </summary>
        private List<InvoiceYItemGrid_DapperDATA> GetByInvoiceYListGridDtos(int Invoice_Id)
        {
            var InvoiceYItem_List = new List<InvoiceYItemGrid_DapperDATA>();
            try
            {
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                   

             
        // Same joins, computed total and fixed ProductSerial and MandehOfMazadKasri values as the
        // query in GetByInvoiceXListGridDtos. The one difference is the extra Vazn column at the
        // end.
        string strCriteria = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri ,dbo.InvoiceItem.Vazn  FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) ";




                        // The invoice id is passed as the @InvoiceId parameter.
                        InvoiceYItem_List = db.Query<InvoiceYItemGrid_DapperDATA>(strCriteria, new { InvoiceId = Invoice_Id }).ToList();

                        


                    }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



            return InvoiceYItem_List;
        }

        #region Filter for InvoiceFforY

        /// <summary>
        /// Returns invoice item rows across invoices, filtered by Criteria, with each row's invoice
        /// number, date and customer name.
        /// </summary>
        private List<InvoiceFforYItemGrid_DapperDATA> GetByInvoiceFforYListGridDtos(string Criteria)
        {
            var InvoiceFforYItem_List = new List<InvoiceFforYItemGrid_DapperDATA>();
            try
            {
                // Each call opens its own connection, which is disposed when the using block ends.
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                    // Criteria is appended verbatim right after the last join. It must therefore
                    // be a complete SQL tail, such as a WHERE clause with any ORDER BY, and should
                    // start with a space or keyword; with no filter text, every row the joins
                    // produce is returned. The INNER join to Product_Anbar drops items whose
                    // warehouse and product pair is not registered there. The item's Description
                    // is renamed RowDescription so it does not collide with the invoice's
                    // Description.
                    string strQuery = " SELECT  dbo.Invoice.InvoiceId, dbo.InvoiceItem.InvoiceItemId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description AS RowDescription,  dbo.InvoiceItem.Vazn, dbo.Invoice.Description  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId "+ Criteria;

                    // No parameters are passed, so any values in Criteria must already be written
                    // into its SQL text.
                    InvoiceFforYItem_List = db.Query<InvoiceFforYItemGrid_DapperDATA>(strQuery).ToList();





                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }



            // Returns an empty list both for no matches and after a reported error.
            return InvoiceFforYItem_List;



        }



        #endregion

        #region Filter for InvoiceFforI, InvoiceKforX, HavalehInInvoiceItemforO

        /// <summary> the sales invoice rows (kind 'I': a receipt into the consignment warehouse) matching Criteria </summary>
        private List<InvoiceFforIItemGrid_DapperDATA> GetByInvoiceFforIListGridDtos(string Criteria)
        {
            // Starts empty and is replaced only when the query succeeds.
            var InvoiceFforIItem_List = new List<InvoiceFforIItemGrid_DapperDATA>();
            try
            {
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                    // Unlike the Y filter, there is no Product_Anbar join and no price, discount
                    // or tax columns. It adds FewBox, where a NULL becomes 0. Criteria is appended
                    // verbatim after the joins, as in the other filter queries.
                    string strQuery = " SELECT  dbo.Invoice.InvoiceId, dbo.InvoiceItem.InvoiceItemId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Description AS RowDescription,  dbo.InvoiceItem.Vazn, ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox, dbo.Invoice.Description  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId " + Criteria;

                    // The query runs without parameters, using the filter text as given.
                    InvoiceFforIItem_List = db.Query<InvoiceFforIItemGrid_DapperDATA>(strQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and the empty list is returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return InvoiceFforIItem_List;
        }

        /// <summary> the purchase invoice rows (kind 'X': a purchase return) matching Criteria </summary>
        private List<InvoiceKforXItemGrid_DapperDATA> GetByInvoiceKforXListGridDtos(string Criteria)
        {
            // Starts empty and is replaced only when the query succeeds.
            var InvoiceKforXItem_List = new List<InvoiceKforXItemGrid_DapperDATA>();
            try
            {
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                    string strQuery = " SELECT  dbo.Invoice.InvoiceId, dbo.InvoiceItem.InvoiceItemId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description AS RowDescription,  dbo.InvoiceItem.Vazn, ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox, dbo.Invoice.Description  FROM dbo.Invoice INNER JOIN  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId " + Criteria;

                    // Executed as plain text with no parameters.
                    InvoiceKforXItem_List = db.Query<InvoiceKforXItemGrid_DapperDATA>(strQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and the empty list is returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return InvoiceKforXItem_List;
        }

        /// <summary>
        /// the rows of the receipts into the consignment warehouse matching Criteria (kind 'O': what
        /// leaves it again), with the invoice row each came from
        /// </summary>
        private List<InvoiceItemHavalehInItemSelectProductFormDATA> GetByHavalehInInvoiceItemforOListGridDtos(string Criteria)
        {
            // Starts empty and is replaced only when the query succeeds.
            var HavalehInItem_List = new List<InvoiceItemHavalehInItemSelectProductFormDATA>();
            try
            {
                using (IDbConnection db = new SqlConnection(SplashForm.ConStr))
                {
                    // The UOM table is joined twice: through UOMId for the row's unit name and, as
                    // BaseUOM, through BaseUOMId for the base unit name. Anbar is also joined
                    // twice: as an INNER join for the row's warehouse, and as a LEFT join aliased
                    // AnbarAmani, which is NULL when AnbarAmaniId is empty. The LEFT joins to
                    // Users, InvoiceItem, Invoice and InvoiceUOM keep rows that have no linked
                    // invoice item. In those rows InvoiceItemId, InvoiceNumber and
                    // FewDarInvoiceItem come back as 0, UOMNameDarInvoiceItem as an empty string,
                    // and InvoiceDate and TimeUser as NULL.
                    string strQuery = " SELECT  dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId, dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInItemId, ISNULL(dbo.InvoiceItemHavalehInItem.InvoiceItemId, 0) AS InvoiceItemId, dbo.InvoiceItemHavalehInItem.AnbarId, dbo.InvoiceItemHavalehInItem.ProductId, dbo.InvoiceItemHavalehIn.HavalehNumber, dbo.InvoiceItemHavalehIn.HavalehDate, dbo.InvoiceItemHavalehIn.HavalehTime, ISNULL(dbo.Invoice.InvoiceNumber, 0) AS InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Users.UserName AS TimeUser, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, AnbarAmani.AnbarName AS AnbarAmani, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItemHavalehInItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItemHavalehInItem.Few, dbo.UOM.UOMName, dbo.InvoiceItemHavalehInItem.FewInUOM, BaseUOM.UOMName AS BaseUOMName, dbo.InvoiceItemHavalehInItem.Description AS RowDescription, dbo.InvoiceItemHavalehInItem.Vazn, ISNULL(dbo.InvoiceItemHavalehInItem.FewBox, 0) AS FewBox, dbo.InvoiceItemHavalehIn.Description, ISNULL(dbo.InvoiceItem.Few, 0) AS FewDarInvoiceItem, ISNULL(InvoiceUOM.UOMName, '') AS UOMNameDarInvoiceItem  FROM dbo.InvoiceItemHavalehIn INNER JOIN  dbo.InvoiceItemHavalehInItem ON dbo.InvoiceItemHavalehIn.InvoiceItemHavalehInId = dbo.InvoiceItemHavalehInItem.InvoiceItemHavalehInId INNER JOIN  dbo.Customer ON dbo.InvoiceItemHavalehIn.CustomerId = dbo.Customer.CustomerId INNER JOIN  dbo.Product ON dbo.InvoiceItemHavalehInItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItemHavalehInItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS BaseUOM ON dbo.InvoiceItemHavalehInItem.BaseUOMId = BaseUOM.UOMId INNER JOIN  dbo.Anbar ON dbo.InvoiceItemHavalehInItem.AnbarId = dbo.Anbar.AnbarId LEFT OUTER JOIN  dbo.Anbar AS AnbarAmani ON dbo.InvoiceItemHavalehInItem.AnbarAmaniId = AnbarAmani.AnbarId LEFT OUTER JOIN  dbo.Users ON dbo.InvoiceItemHavalehIn.UserId = dbo.Users.UserId LEFT OUTER JOIN  dbo.InvoiceItem ON dbo.InvoiceItemHavalehInItem.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId LEFT OUTER JOIN  dbo.Invoice ON dbo.InvoiceItem.InvoiceId = dbo.Invoice.InvoiceId LEFT OUTER JOIN  dbo.UOM AS InvoiceUOM ON dbo.InvoiceItem.UOMId = InvoiceUOM.UOMId " + Criteria;

                    // Criteria is part of the SQL text itself, so the query runs without
                    // parameters.
                    HavalehInItem_List = db.Query<InvoiceItemHavalehInItemSelectProductFormDATA>(strQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and the empty list is returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return HavalehInItem_List;
        }

        #endregion

    }




}
