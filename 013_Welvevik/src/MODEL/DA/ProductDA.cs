/*
 * Looks up product rows per Anbar by joining Product to its sub group, main group, UOM,
 * Product_Anbar and Anbar, then appending a caller-supplied SQL fragment as the filter. When a
 * second fragment is given, each method UNIONs in the rows reached from a line-item table through
 * Product_Anbar. All seven methods follow the same path: build one SQL string, run it through
 * Dapper on a new SqlConnection made from _ConSTR, and map each row by column name onto a DTO
 * type. They share no state beyond _ConSTR and need no call order. They differ only in the DTO
 * type and in which item table (Invoice_TolidItem, InvoiceItem or PreInvoiceItem) feeds the UNION
 * half, and each reports errors in a message box and then returns an empty list.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        /// <summary>
        /// Returns one ProductSearchInInvoiceTajziyehNoFormulDapperDTO per row of the base query
        /// filtered by Criteria, plus, when CriteriaForEditMode is not empty, the rows reached from
        /// Invoice_TolidItem filtered by that fragment. Both arguments are spliced verbatim into
        /// the SQL text, so each must be either empty or a complete fragment that carries its own
        /// keyword and leading space, for example " WHERE dbo.Product_Anbar.AnbarId = 3".
        /// </summary>
        public List<ProductSearchInInvoiceTajziyehNoFormulDapperDTO> FindProductSearchInInvoiceTajziyehNoFormulDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Starts empty and is replaced only after Query has fully materialised, so a failure
            // at any earlier step returns this empty list.
            List<ProductSearchInInvoiceTajziyehNoFormulDapperDTO> productSearchInInvoiceTajziyehNoFormulDapperDTOList
                = new List<ProductSearchInInvoiceTajziyehNoFormulDapperDTO>();
            try
            {
                
                // A new connection is made for each call. Dapper opens it when it is closed, and
                // the using block disposes it even when the query throws, before the catch below
                // runs.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // The base half yields one row per Product_Anbar record whose product has
                    // matching sub group, main group, UOM and Anbar rows. The UOM join selects no
                    // column but still drops products that lack a UOM record. ISNULL maps a
                    // missing ProductFanniCode to '' and missing prices to 0. The text ends with a
                    // space, so an appended " WHERE ..." or "WHERE ..." stays apart from the last
                    // join.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    

                    // An empty or null Criteria leaves the base half unfiltered, because C#
                    // concatenation treats null as empty. When a UNION follows, this fragment ends
                    // the first SELECT, so SQL Server rejects an ORDER BY placed here.
                    _sqlStatment += Criteria;

                    // Only an exact empty string skips the second half. A null CriteriaForEditMode
                    // compares unequal to "", so it adds the UNION with no filter, which lists
                    // every Invoice_TolidItem row that matches a Product_Anbar record.
                    if (CriteriaForEditMode != "")
                    {
                        // AnbarId, ProductId and ProductCode come from Invoice_TolidItem, which is
                        // matched to Product_Anbar on both AnbarId and ProductId. The twelve
                        // columns must stay in the same order as in the base half, because UNION
                        // pairs columns by position and Dapper takes the names from the first
                        // SELECT. Prices here have no ISNULL, so a product with a NULL
                        // PurchasePrice can appear twice: once with 0 from the base half and once
                        // with NULL from this half. UNION removes only rows that are identical in
                        // every column.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.Invoice_TolidItem.AnbarId,  dbo.Invoice_TolidItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.Invoice_TolidItem INNER JOIN  dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode ;

                    }

                    // Dapper buffers every row and maps each column by name onto the DTO, and
                    // ToList copies the result into the list that is returned.
                    productSearchInInvoiceTajziyehNoFormulDapperDTOList = dbconnection.Query<ProductSearchInInvoiceTajziyehNoFormulDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in the connection, in SQL syntax from a malformed fragment
                // or in mapping, shows the exception text in an error box. The method then returns
                // normally instead of rethrowing.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // An empty list means either that nothing matched or that a failure was already shown;
            // the caller gets no other signal.
            return productSearchInInvoiceTajziyehNoFormulDapperDTOList;
        }

        /// <summary>
        /// Takes the same path as the method above, except that the UNION half reads InvoiceItem
        /// and rows map to ProductSearchInInvoiceXDapperDTO. For the same arguments it sends
        /// exactly the same SQL as FindProductSearchInInvoiceYDTOByDapper and
        /// FindProductSearchInInvoiceQDTOByDapper.
        /// </summary>
        public List<ProductSearchInInvoiceXDapperDTO> FindProductSearchInInvoiceXDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Stays empty unless Query succeeds, and is returned as is after an error.
            List<ProductSearchInInvoiceXDapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoiceXDapperDTO>();
            try
            {
                
                // The connection is disposed on both success and failure; Dapper opens it on
                // demand.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // This base text is identical in every method here. A column added or moved in
                    // it must be mirrored in this method's UNION half, or SQL Server rejects the
                    // mismatched UNION.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                   

                    // The fragment filters only the base half. For example, Criteria = " WHERE
                    // dbo.Product.ProductCode LIKE '12%'" leaves the InvoiceItem half untouched.
                    _sqlStatment += Criteria;

                    // Rows brought in by the second fragment are listed even when they fail
                    // Criteria, because each half is filtered on its own.
                    if (CriteriaForEditMode != "")
                    {
                        // An InvoiceItem row whose (AnbarId, ProductId) pair has no Product_Anbar
                        // record drops out here because of the inner join. ProductCode is taken
                        // from the item row rather than from Product, so a differing code yields a
                        // separate row.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId,  dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;

                    }

                    // Columns are matched by name to the members of
                    // ProductSearchInInvoiceXDapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoiceXDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // The error is shown here, and execution falls through to return the empty list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The caller receives either the full result or an empty list.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }

        /// <summary>
        /// Builds the same SQL as the InvoiceItem variant above for the same arguments and differs
        /// only in mapping rows onto ProductSearchInInvoiceYDapperDTO.
        /// </summary>
        public List<ProductSearchInInvoiceYDapperDTO> FindProductSearchInInvoiceYDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Returned empty when anything below throws.
            List<ProductSearchInInvoiceYDapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoiceYDapperDTO>();
            try
            {

                // Each call opens and disposes its own connection.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // The base half must keep the same twelve columns, in the same order, as the
                    // UNION half added below.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                   

                    // Criteria is appended verbatim and filters only the base half; empty or null
                    // means no filter.
                    _sqlStatment += Criteria;

                    // A null value here also adds the UNION half, without any filter.
                    if (CriteriaForEditMode != "")
                    {
                        // The InvoiceItem half must stay column-aligned with the base half. Its
                        // prices can be NULL because it does not wrap them in ISNULL.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId,  dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;

                    }

                    // Maps each row by column name onto ProductSearchInInvoiceYDapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoiceYDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Reports the exception text and swallows it.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The list is empty after an error or when nothing matches.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }


        /// <summary>
        /// Same flow as the other methods, but the UNION half reads PreInvoiceItem and rows map to
        /// ProductSearchInInvoicePDapperDTO. For the same arguments,
        /// FindProductSearchInInvoiceADTOByDapper and FindProductSearchInInvoiceBDTOByDapper send
        /// exactly this SQL.
        /// </summary>
        public List<ProductSearchInInvoicePDapperDTO> FindProductSearchInInvoicePDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Remains empty unless the query completes.
            List<ProductSearchInInvoicePDapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoicePDapperDTO>();
            try
            {
                
                // Dapper opens this connection when needed, and the using block disposes it even
                // on failure.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // The base half is shared text. Its column list and order must match the
                    // PreInvoiceItem half below.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    

                    // Only the base half is filtered by this fragment. A null Criteria behaves
                    // like "".
                    _sqlStatment += Criteria;

                    // Skipped only for exactly "", so a null fragment still adds an unfiltered
                    // PreInvoiceItem half.
                    if (CriteriaForEditMode != "")
                    {
                        // AnbarId, ProductId and ProductCode come from PreInvoiceItem, matched to
                        // Product_Anbar on both ids. Prices are not wrapped in ISNULL, so NULLs
                        // from this half reach the DTO.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId,  dbo.PreInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }

                    // Maps each row by column name onto ProductSearchInInvoicePDapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoicePDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here and is shown, not rethrown.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The list is empty after a failure or when no row matches.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }

        /// <summary>
        /// Produces the same PreInvoiceItem-based SQL as the P variant and maps rows onto
        /// ProductSearchInInvoiceADapperDTO.
        /// </summary>
        public List<ProductSearchInInvoiceADapperDTO> FindProductSearchInInvoiceADTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Stays empty if anything below throws.
            List<ProductSearchInInvoiceADapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoiceADapperDTO>();
            try
            {
                
                // This method's own connection, disposed when the block exits.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // The twelve columns here must line up by position with the PreInvoiceItem
                    // half.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                   

                    // Appended without a separator, so the fragment supplies its own leading space
                    // or relies on the trailing space of the base text.
                    _sqlStatment += Criteria;

                    // A null fragment still adds the PreInvoiceItem half, with no filter.
                    if (CriteriaForEditMode != "")
                    {
                        // The UNION drops only rows identical in every column, so rows that differ
                        // in code or price stay separate.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId,  dbo.PreInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }

                    // Maps each row by column name onto ProductSearchInInvoiceADapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoiceADapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message, and the method then returns the empty list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The caller cannot tell an error from an empty result.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }


        /// <summary>
        /// Produces the same PreInvoiceItem-based SQL as the P and A variants and maps rows onto
        /// ProductSearchInInvoiceBDapperDTO.
        /// </summary>
        public List<ProductSearchInInvoiceBDapperDTO> FindProductSearchInInvoiceBDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Returned unchanged when the query fails.
            List<ProductSearchInInvoiceBDapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoiceBDapperDTO>();
            try
            {
                // Opened by Dapper on demand and disposed by using.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // Base half, identical to the other methods. A change to it must be mirrored
                    // in the UNION half.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                   

                    // Filters only the base half. Empty or null leaves it unfiltered.
                    _sqlStatment += Criteria;

                    // Only exactly "" skips the second half.
                    if (CriteriaForEditMode != "")
                    {
                        // PreInvoiceItem rows are joined on the (AnbarId, ProductId) pair, so
                        // items without a matching Product_Anbar record are left out.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.PreInvoiceItem.AnbarId,  dbo.PreInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.PreInvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.PreInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }

                    // Maps each row by column name onto ProductSearchInInvoiceBDapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoiceBDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Shows the exception message and continues to the return.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Empty after an error or when nothing matches.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }

        /// <summary>
        /// Produces the same InvoiceItem-based SQL as the X and Y variants and maps rows onto
        /// ProductSearchInInvoiceQDapperDTO.
        /// </summary>
        public List<ProductSearchInInvoiceQDapperDTO> FindProductSearchInInvoiceQDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Stays empty unless Query finishes.
            List<ProductSearchInInvoiceQDapperDTO> productSearchInInvoiceTajziyehNoFormulDTOList = new List<ProductSearchInInvoiceQDapperDTO>();
            try
            {
               
                // Disposed on exit from the block, including on error.
                using (IDbConnection dbconnection = new SqlConnection(_ConSTR))
                {
                    // The column list and order must match the InvoiceItem half below.
                    string _sqlStatment = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    

                    // Affects only the base half. A null value acts as "".
                    _sqlStatment += Criteria;

                    // A null fragment still adds the InvoiceItem half, with no filter.
                    if (CriteriaForEditMode != "")
                    {
                        // AnbarId, ProductId and ProductCode come from InvoiceItem. Prices may be
                        // NULL in this half, unlike the 0 that ISNULL gives in the base half.
                        _sqlStatment += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId,  dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode,  dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist  FROM         dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;

                    }

                    // Maps each row by column name onto ProductSearchInInvoiceQDapperDTO.
                    productSearchInInvoiceTajziyehNoFormulDTOList = dbconnection.Query<ProductSearchInInvoiceQDapperDTO>(_sqlStatment).ToList();
                }
            }
            catch (Exception ex)
            {
                // Displays the exception message and swallows the exception.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Returns either the mapped rows or the empty list left by a failure.
            return productSearchInInvoiceTajziyehNoFormulDTOList;

        }
    }
}
