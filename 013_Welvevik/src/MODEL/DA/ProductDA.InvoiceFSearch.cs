/*
 * Runs read-only product lookups against SQL Server through Dapper. Each returns DTO rows with one
 * row per product per warehouse, built by joining Product to Product_Anbar and Anbar, plus sub
 * group, main group and UOM. Three methods append SQL fragments from the caller after a fixed
 * SELECT, and two of these can UNION in the products that InvoiceItem references for edit mode.
 * The other five bind the user's text, and in two of them a warehouse id, as Dapper parameters
 * inside LIKE filters. Every method opens its own connection from _ConSTR and shares no other
 * state. When the query block throws, the method shows a message box and returns the empty list it
 * started with, so callers see a failure as no rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DapperDTO;
using System.Data;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {

        // ---------------- Selects ------------

        #region ProductSelects
        public List<ProductSearchInInvoiceZDapperDTO> FindProductSearchInInvoiceZDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Created before the try, so the method returns this empty list, never null, when the
            // query throws.
            List<ProductSearchInInvoiceZDapperDTO> Lst = new List<ProductSearchInInvoiceZDapperDTO>();
            try
            {
                // Each call gets its own connection. The using block disposes it after the rows
                // are buffered, and Dapper opens the closed connection itself for the query.
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Base search with one row per Product_Anbar pair, that is, per product per
                    // warehouse. The inner joins drop products that lack a sub group, main group,
                    // UOM or warehouse link, even though no UOM column is selected. Missing
                    // purchase and sale prices become 0 and a missing technical code becomes an
                    // empty string.
                    string Query = " SELECT " +
                                     " dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                                     " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode ," +
                                     " dbo.Product.ProductName" +
                                     " , ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice " +
                                     "  , " +
                                     " ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                                     " dbo.Product_Anbar.Exist " +
                                     " FROM      " +
                                     " Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                                     " dbo.ProductSubGroup.ProductSubGroupId " +
                                      " INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                                     " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                                     " INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria is appended verbatim with no separator, so the caller must supply a
                    // complete tail such as a WHERE clause that begins with a space. An empty
                    // string returns every product-warehouse row.
                    Query = Query + Criteria;

                    // Only an empty string skips the second SELECT. A null value passes this test,
                    // and concatenation treats it as empty text, so it adds the InvoiceItem query
                    // with no filter at all.
                    if (CriteriaForEditMode != "")
                    {
                        // Edit-mode rows come from InvoiceItem joined to Product_Anbar on both
                        // AnbarId and ProductId, so only warehouse pairs that an invoice line uses
                        // are added, with AnbarId, ProductId and ProductCode taken from
                        // InvoiceItem. UNION removes rows identical to ones from the first SELECT,
                        // so an item already matched by Criteria appears once, while an item that
                        // Criteria excludes is still listed. Both SELECTs must keep the same
                        // column count and order.
                        Query = Query + " UNION " + 

                                " SELECT " +
                                "  dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, " +
                                " dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName," +
                                "dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, " +
                               " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, "+
                               " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                               "  FROM         dbo.InvoiceItem INNER JOIN " +
                               " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                               " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                               " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                               " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                               " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                               " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                               " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }

                    // The arguments are the SQL text, no parameters, no transaction, buffered set
                    // to true, the default timeout and a text command. Buffering reads all rows
                    // before the connection is disposed. Columns bind to DTO properties by name,
                    // so renaming an alias changes the mapping.
                    Lst = connection.Query<ProductSearchInInvoiceZDapperDTO>(Query, null, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Errors from the connection, the SQL text or the mapping are shown to the user
                // under a fixed caption and then swallowed, and execution falls through with Lst
                // still empty.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                
            }
         

            // Holds either the query result or the empty list created above.
            return Lst;
        }

        /// <summary>
        /// Works like the Z search but with two copies of the base SELECT, each filtered on its
        /// own. The result is the union of products matching Criteria1 and those matching
        /// Criteria2, plus the edit-mode invoice rows.
        /// </summary>
        public List<ProductSearchInInvoiceFDapperDTO> FindProductSearchInInvoiceFDTOByDapper(string Criteria1, string Criteria2, string CriteriaForEditMode)
        {
            List<ProductSearchInInvoiceFDapperDTO> Lst = new List<ProductSearchInInvoiceFDapperDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // First copy of the base product-warehouse SELECT, with the same joins and
                    // null handling as in FindProductSearchInInvoiceZDTOByDapper.
                    string Query = " SELECT " +
                                     " dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                                     " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode ," +
                                     " dbo.Product.ProductName" +
                                     " , ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice " +
                                     "  , " +
                                     " ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                                     " dbo.Product_Anbar.Exist " +
                                     " FROM      " +
                                     " Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                                     " dbo.ProductSubGroup.ProductSubGroupId " +
                                      " INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                                     " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                                     " INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria1 filters only this first SELECT. It is appended as is, and no WHERE
                    // is added for it.
                    Query = Query + Criteria1;

                    // This second SELECT is identical, and UNION merges it with the first while
                    // dropping duplicate rows. For example, if Criteria1 matches rows A and B and
                    // Criteria2 matches B and C, the result is A, B, C with B listed once.
                    Query = Query + " UNION " +

                                     " SELECT " +
                                     " dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                                     " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode ," +
                                     " dbo.Product.ProductName" +
                                     " , ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice " +
                                     "  , " +
                                     " ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                                     " dbo.Product_Anbar.Exist " +
                                     " FROM      " +
                                     " Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                                     " dbo.ProductSubGroup.ProductSubGroupId " +
                                      " INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                                     " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                                     " INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria2 sits between the second SELECT and any edit-mode UNION that
                    // follows. SQL Server accepts ORDER BY only after the last UNION member, so
                    // Criteria2 may carry one only when no edit-mode branch is added.
                    Query = Query + Criteria2;

                    // As in the Z search, an empty string skips the invoice rows, and any other
                    // value, null included, adds them.
                    if (CriteriaForEditMode != "")
                    {
                        // Same InvoiceItem query as in the Z search, matched on both AnbarId and
                        // ProductId, so lines from the invoice being edited stay in the list.
                        Query = Query + " UNION " +

                                " SELECT " +
                                "  dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, " +
                                " dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName," +
                                "dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, " +
                               " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                               " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                               "  FROM         dbo.InvoiceItem INNER JOIN " +
                               " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                               " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                               " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                               " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                               " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                               " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                               " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }

                    // Runs with no parameters. All filtering comes from the criteria strings
                    // spliced in above.
                    Lst = connection.Query<ProductSearchInInvoiceFDapperDTO>(Query, null, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Handled the same way as in the Z search: the message box is shown and the empty
                // list is returned.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds the union result, or an empty list after a failure.
            return Lst;
        }

        /// <summary>
        /// Lists Product_Anbar rows for active products whose Model equals a fixed marker literal,
        /// giving only names, codes and sale price. The caller's Criteria is appended after the
        /// built-in WHERE.
        /// </summary>
        public List<KhadamatSearchInSefareshChapDTO> FindKhadamatSearchInSefareshChap(string Criteria)
        {
            List<KhadamatSearchInSefareshChapDTO> Lst = new List<KhadamatSearchInSefareshChapDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // This SELECT has no AnbarId, ProductId, PurchasePrice or Exist column, so the
                    // DTO receives only the columns listed. The WHERE already holds two conditions
                    // joined by AND.
                    string Query = " SELECT " +
                                     " dbo.Product_Anbar.Product_AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                                     " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode ," +
                                     " dbo.Product.ProductName" +
                                     " , " +
                                     " ISNULL(dbo.Product.SalePrice, 0) AS SalePrice " +
                                     " FROM      " +
                                     " Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                                     " INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                     " INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                                     " INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                    " Where (dbo.Product.Model='#*Not_Article*#') AND (dbo.Product.IsActive=1) ";

                    // A WHERE is already present, so Criteria must continue it, for example by
                    // starting with " AND ", or add an ORDER BY. Text starting with WHERE would
                    // produce a second WHERE and a SQL error, which the catch below reports.
                    Query = Query + Criteria;
                    // Buffered query with no parameters; the whole filter is in the SQL text.
                    Lst = connection.Query<KhadamatSearchInSefareshChapDTO>(Query, null, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // On failure the message is shown and an empty list is returned.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Returns the service rows, or an empty list.
            return Lst;
        }

        /// <summary>
        /// Splits the typed text on spaces. It then requires every word (IsAND true) or any word
        /// (IsAND false) to appear somewhere in ProductName, binding each word as its own parameter
        /// instead of splicing it into the SQL.
        /// </summary>
        public List<ProductSearchInInvoiceFPopupContainerDapperDTO> FindProductSearchByPartialProductNameInInvoiceFDTOByDapper(string partialProductName, bool IsAND)
        {
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Lst = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();
            
         
            // RemoveEmptyEntries drops runs of spaces, so "  bolt   m8 " gives two words. The
            // split runs before the try, so a null partialProductName throws to the caller instead
            // of reaching the message box.
            var partialProductNameArray = partialProductName.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Starts with WHERE and gains one LIKE clause per word; it is reset to empty below
            // when there are no words.
            string FilterCondition = " WHERE ";
            // Collects one value per word under names ProdName0, ProdName1 and so on, in word
            // order.
            var parameters = new DynamicParameters();

            if (partialProductNameArray.Length > 0)
            {
                // Counter that gives each parameter a unique name.
                int index = 0;
                foreach (var prodName in partialProductNameArray)
                {
                    // For example, the second word is bound as @ProdName1.
                    string paramName = "ProdName" + index;
                    parameters.Add(paramName, prodName);
                    // The two connectors are padded to the same length, " AND " and " OR  " (the
                    // second with two trailing spaces), so one fixed trim after the loop removes
                    // whichever came last. LIKE N'%' + @p + N'%' is a contains match, and any % or
                    // _ the user types still acts as a wildcard.
                    if(IsAND)
                         FilterCondition = FilterCondition + " (dbo.Product.ProductName LIKE N'%' + @" + paramName + " + N'%') AND " ;
                    else
                         FilterCondition = FilterCondition + " (dbo.Product.ProductName LIKE N'%' + @" + paramName + " + N'%') OR  ";
                    // Advances to the next parameter name; it must stay in step with the word
                    // loop.
                    index++;
                }

                // Cuts the last four characters, "AND " or "OR  ", leaving ") " at the end. With
                // words a and b and IsAND true, the result is " WHERE " followed by the clause for
                // @ProdName0, then " AND ", then the clause for @ProdName1, then a single trailing
                // space.
                FilterCondition = FilterCondition.Substring(0, FilterCondition.Length - 4);
            }
            else
            {
                // For blank or all-space input the filter is empty, so the query returns every
                // product-warehouse row.
                FilterCondition = "";
            }
            
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Uses the same base joins as the other searches and adds a FindLocation
                    // column set to a fixed text tag. FilterCondition goes last and refers only to
                    // the parameters added above.
                    string Query = " SELECT " +
                                     "     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist,'مشخصات اصلی' AS FindLocation " +
                                     " FROM         dbo.Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " + FilterCondition;

                                                          
                    // The DynamicParameters object sends each word as a separate value. It is
                    // simply empty when FilterCondition is empty.
                    Lst = connection.Query<ProductSearchInInvoiceFPopupContainerDapperDTO>(Query, parameters, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Failures are reported to the user and the empty list is returned.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds the matching rows, or an empty list.
            return Lst;
        }

        /// <summary>
        /// Does a contains match on the main Product.ProductCode and on the alternate codes in
        /// ProductCodes, and returns both sets with a FindLocation tag that tells them apart.
        /// </summary>
        public List<ProductSearchInInvoiceFPopupContainerDapperDTO> FindProductSearchByProductCodeInInvoiceFDTOByDapper(string ProductCode)
        {
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Lst = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // A null code becomes an empty string, which makes the pattern '%%' and matches every
            // non-null code.
            var parameters = new { ProductCode = ProductCode ?? "" };

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The second SELECT returns the matching alternate code from dbo.ProductCodes
                    // under the same ProductCode column. UNION ALL keeps duplicates, so a product
                    // found by its main code and by alternate codes appears once per match per
                    // warehouse. The differing FindLocation text keeps those rows apart.
                    string Query = " SELECT " +
                                     "     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist,'مشخصات اصلی' AS FindLocation " +
                                     " FROM         dbo.Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE  (dbo.Product.ProductCode LIKE '%' + @ProductCode + '%') " +
                                     " union all " +
                                     " SELECT     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductCodes.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist ,'سایر کدها' AS FindLocation " +
                                     " FROM         dbo.ProductCodes INNER JOIN " +
                                     " dbo.Product ON dbo.ProductCodes.ProductId = dbo.Product.ProductId INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE  (dbo.ProductCodes.ProductCode LIKE '%' + @ProductCode + '%')";
                    // The anonymous object supplies @ProductCode to both branches of the query.
                    Lst = connection.Query<ProductSearchInInvoiceFPopupContainerDapperDTO>(Query, parameters, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Reports the error and leaves the list empty.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds rows from both branches, or an empty list.
            return Lst;
        }

        /// <summary>
        /// Same two-branch code search as the one above, but limited to a single warehouse through
        /// Product_Anbar.AnbarId.
        /// </summary>
        public List<ProductSearchInInvoiceFPopupContainerDapperDTO> FindProductSearchInHavalehBaynehAnbarhaByProductCodeInInvoiceFDTOByDapper(int AnbarId,string ProductCode)
        {
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Lst = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // AnbarId is an int and is always bound; only ProductCode gets the null-to-empty
            // replacement.
            var parameters = new { AnbarId = AnbarId, ProductCode = ProductCode ?? "" };

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Each UNION ALL branch carries its own AnbarId condition. Dropping it from
                    // either branch would let rows from other warehouses into the result.
                    string Query = " SELECT " +
                                     "     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist,'مشخصات اصلی' AS FindLocation " +
                                     " FROM         dbo.Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE (dbo.Product_Anbar.AnbarId=@AnbarId) AND (dbo.Product.ProductCode LIKE '%' + @ProductCode + '%') " +
                                     " union all " +
                                     " SELECT     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductCodes.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist ,'سایر کدها' AS FindLocation " +
                                     " FROM         dbo.ProductCodes INNER JOIN " +
                                     " dbo.Product ON dbo.ProductCodes.ProductId = dbo.Product.ProductId INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE (dbo.Product_Anbar.AnbarId=@AnbarId) AND (dbo.ProductCodes.ProductCode LIKE '%' + @ProductCode + '%')";
                    // One parameter object serves @AnbarId and @ProductCode in both branches.
                    Lst = connection.Query<ProductSearchInInvoiceFPopupContainerDapperDTO>(Query, parameters, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Reports the error and leaves the list empty.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds the warehouse-limited rows, or an empty list.
            return Lst;
        }

        /// <summary>
        /// Does a contains match on the technical code in Product only. ProductCodes is not used,
        /// so every row carries the same FindLocation tag as the main-code branch of the code
        /// search.
        /// </summary>
        public List<ProductSearchInInvoiceFPopupContainerDapperDTO> FindProductSearchByProductFanniCodeInInvoiceFDTOByDapper(string ProductFanniCode)
        {
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Lst = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // A null value becomes an empty string, and '%%' matches any non-null
            // ProductFanniCode. Rows whose column is NULL never match LIKE, even though the SELECT
            // would show them as empty strings.
            var parameters = new { ProductFanniCode = ProductFanniCode ?? "" };

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The WHERE tests the raw ProductFanniCode, not the ISNULL form used in the
                    // SELECT list.
                    string Query = " SELECT " +
                                     "     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist,'مشخصات اصلی' AS FindLocation " +
                                     " FROM         dbo.Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE  (dbo.Product.ProductFanniCode LIKE '%' + @ProductFanniCode + '%') ";
                    // Binds @ProductFanniCode from the anonymous object.
                    Lst = connection.Query<ProductSearchInInvoiceFPopupContainerDapperDTO>(Query, parameters, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Reports the error and leaves the list empty.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds the matching rows, or an empty list.
            return Lst;
        }

        /// <summary>
        /// Technical-code search limited to one warehouse.
        /// </summary>
        public List<ProductSearchInInvoiceFPopupContainerDapperDTO> FindProductSearchInHavalehBaynehAnbarhaByProductFanniCodeInInvoiceFDTOByDapper(int AnbarId,string ProductFanniCode)
        {
            List<ProductSearchInInvoiceFPopupContainerDapperDTO> Lst = new List<ProductSearchInInvoiceFPopupContainerDapperDTO>();

            // AnbarId is always bound, and only the code gets the null-to-empty replacement.
            var parameters = new { AnbarId = AnbarId, ProductFanniCode = ProductFanniCode ?? "" };

            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // The AnbarId filter is combined with the LIKE by AND, so a product stocked in
                    // several warehouses returns only its row for the given AnbarId.
                    string Query = " SELECT " +
                                     "     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, " +
                                     " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                     "  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, dbo.Product.ProductName, " +
                                     "  ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice, ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, dbo.Product_Anbar.Exist,'مشخصات اصلی' AS FindLocation " +
                                     " FROM         dbo.Product INNER JOIN " +
                                     " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                     " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                     " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                     " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                     " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                                     " WHERE (dbo.Product_Anbar.AnbarId=@AnbarId) AND (dbo.Product.ProductFanniCode LIKE '%' + @ProductFanniCode + '%') ";
                    // Buffered query with both values passed as parameters.
                    Lst = connection.Query<ProductSearchInInvoiceFPopupContainerDapperDTO>(Query, parameters, null, true, null, CommandType.Text).ToList();
                }

            }
            catch (Exception Ex)
            {
                // Reports the error and leaves the list empty.
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            // Holds the warehouse-limited rows, or an empty list.
            return Lst;
        }
        #endregion

    }
}
