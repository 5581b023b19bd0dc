/*
 * Runs product searches over Product_Anbar rows and returns them as typed lists that Dapper fills
 * by column name. Each method builds one text query that joins Product to its sub and main groups,
 * UOM, Product_Anbar and Anbar, then appends caller-supplied SQL text unchanged as the filter.
 * When an edit-mode filter is given, the method adds a UNION with the rows already held by an item
 * table: InvoiceItem, GhabzItem, ProductOrderItem, BranchSefareshItem or SpeedInvoiceItem. Besides
 * locals, the methods read only the _ConSTR field and open a new connection on each call.
 * Exceptions from the query are shown in a message box and the method returns an empty list.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        #region "FindProductSearchInInvoiceRDTOByDapper"

        /// <summary>
        /// Returns one row for each Product_Anbar pair that Criteria matches, with group names,
        /// codes, prices and Exist. When CriteriaForEditMode is non-empty, it also returns the
        /// pairs that matching InvoiceItem rows refer to. Both strings go into the SQL unchanged.
        /// Criteria must therefore be empty or valid text to follow the last join, for example "
        /// WHERE dbo.Product.ProductName LIKE N'%a%'", and it should name columns with the dbo
        /// table prefixes this query uses.
        /// </summary>
        public List<ProductSearchInInvoiceRDapperDTO> FindProductSearchInInvoiceRDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Created before the try, so a failure inside still returns this empty list and not
            // null; a caller cannot tell a failed query from a search that found nothing.
            List<ProductSearchInInvoiceRDapperDTO> _ProductSearchInInvoiceRDapperDTO = new List<ProductSearchInInvoiceRDapperDTO>();
            try
            {
                // Each call gets its own connection, and the using block disposes it on exit, even
                // after an exception. Dapper opens the closed connection for the query and closes
                // it again afterwards.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // These twelve columns, in this order, set the shape of the result. Every
                    // UNION branch added below must list the same number of compatible columns,
                    // and Dapper matches DTO properties to the names given here, including the
                    // ProductFanniCode, PurchasePrice and SalePrice aliases. ISNULL turns a
                    // missing technical code into '' and missing prices into 0. The inner join to
                    // UOM selects no column, yet it still drops any product whose UOMId has no UOM
                    // row.
                    string Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "  ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // The fixed text ends with a space after the last join, so Criteria can begin
                    // with WHERE directly. If Criteria is empty or null, there is no filter and
                    // every row that survives the joins comes back. An ORDER BY inside Criteria
                    // works only while no UNION follows it; in edit mode SQL Server rejects it.
                    Q = Q + Criteria;
                    // A null CriteriaForEditMode is not equal to "", so null also enters this
                    // branch, and the added branch then has no filter.
                    if (CriteriaForEditMode != "")
                    {
                        // This branch starts from InvoiceItem and joins Product_Anbar on both
                        // AnbarId and ProductId, so an item row appears only if its pair exists in
                        // Product_Anbar. UOM is not joined here. UNION removes a duplicate only
                        // when all twelve columns match. Prices here are not wrapped in ISNULL,
                        // and ProductCode comes from InvoiceItem. So a pair that both branches
                        // return, but with a NULL SalePrice, shows up twice: once with 0 from the
                        // first branch and once with NULL from this one.
                        Q = Q + " UNION  " +

                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, " +
                                   " dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.InvoiceItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // The column names come from the first SELECT of the UNION. Dapper maps them
                    // by name onto ProductSearchInInvoiceRDapperDTO. ToList reads all rows while
                    // the connection is still inside the using block.
                    _ProductSearchInInvoiceRDapperDTO = db.Query<ProductSearchInInvoiceRDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // Every exception is reported in a modal DevExpress message box with a fixed
                // caption and then swallowed. This includes SQL errors caused by a malformed
                // criteria string and connection failures. The call does not return until the user
                // closes the box.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Holds the query rows on success. After a caught exception it is still the empty list
            // created at the start, because the assignment never ran.
            return _ProductSearchInInvoiceRDapperDTO;
        }
        #endregion "FindProductSearchInInvoiceRDTOByDapper"
        #region "FindProductSearchInGhabzDTOByDapper"

        /// <summary>
        /// Runs the same search as FindProductSearchInInvoiceRDTOByDapper, but the edit-mode branch
        /// reads GhabzItem and the rows map onto ProductSearchInGhabzDapperDTO. The base query text
        /// is the same, so a criteria string written for one of these searches fits the other.
        /// </summary>
        public List<ProductSearchInGhabzDapperDTO> FindProductSearchInGhabzDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // This list is the result whenever the try block fails, so callers receive an empty
            // list rather than null.
            List<ProductSearchInGhabzDapperDTO> _ProductSearchInGhabzDapperDTO = new List<ProductSearchInGhabzDapperDTO>();
            try
            {
                // This opens a separate connection per call, so nothing is shared between searches
                // except the connection string.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // If the column list changes here, the GhabzItem branch below must change the
                    // same way. Otherwise SQL Server rejects the UNION because the branches have
                    // different numbers of columns.
                    String Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // For example, with Criteria " WHERE dbo.Product_Anbar.AnbarId = 3", only
                    // pairs stored under AnbarId 3 come back from this branch.
                    Q = Q + Criteria;
                    // Only an exact empty string skips the GhabzItem branch. A string holding only
                    // spaces enters it and adds that branch without any filter.
                    if (CriteriaForEditMode != "")
                    {
                        // AnbarId, ProductId and ProductCode come from GhabzItem, while
                        // Product_AnbarId, names, prices and Exist come from the joined tables.
                        // The double join key means a GhabzItem row without a matching
                        // Product_Anbar pair is left out. Prices are not passed through ISNULL
                        // here, unlike in the first branch.
                        Q = Q + " UNION  " +

                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.GhabzItem.AnbarId, " +
                                   " dbo.GhabzItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.GhabzItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.GhabzItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.GhabzItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.GhabzItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.GhabzItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Each result row becomes one ProductSearchInGhabzDapperDTO, matched by the
                    // column names of the first SELECT.
                    _ProductSearchInGhabzDapperDTO = db.Query<ProductSearchInGhabzDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown. Execution continues to the
                // return with the empty list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the filled list, or the empty one if the query failed.
            return _ProductSearchInGhabzDapperDTO;
        }
        #endregion "FindProductSearchInGhabzDTOByDapper"

        #region "FindProductSearchInProductOrderDTOByDapper"

        /// <summary>
        /// Runs the same search pattern with ProductOrderItem as the edit-mode source, returning
        /// ProductSearchInProductOrderDapperDTO rows. Criteria filters the general Product_Anbar
        /// query. CriteriaForEditMode filters the ProductOrderItem rows that are added through
        /// UNION.
        /// </summary>
        public List<ProductSearchInProductOrderDapperDTO> FindProductSearchInProductOrderDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // The empty list is returned as is when any exception is caught below.
            List<ProductSearchInProductOrderDapperDTO> _ProductSearchInProductOrderDapperDTO = new List<ProductSearchInProductOrderDapperDTO>();
            try
            {
                // Disposed by the using block, so the connection is released even when the query
                // throws.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // This is the same twelve-column base query as the other searches. Its column
                    // names and order decide which ProductSearchInProductOrderDapperDTO properties
                    // get filled.
                    string Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria is inserted unchanged after the last join, so it can also add
                    // further JOIN clauses before a WHERE, as long as the result is still valid
                    // SQL.
                    Q = Q + Criteria;
                    // An empty edit-mode filter leaves only the base query. Any other value,
                    // including null, adds the ProductOrderItem branch.
                    if (CriteriaForEditMode != "")
                    {
                        // This branch lists ProductOrderItem rows whose AnbarId and ProductId both
                        // match a Product_Anbar row. UNION merges them with the first branch and
                        // removes rows that are identical in all twelve columns. It does not
                        // remove rows that differ only in price nullness or in the stored
                        // ProductCode.
                        Q = Q + " UNION  " +
                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.ProductOrderItem.AnbarId, " +
                                   " dbo.ProductOrderItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.ProductOrderItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.ProductOrderItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Maps the combined rows onto ProductSearchInProductOrderDapperDTO by column
                    // name; unmatched DTO properties keep their defaults.
                    _ProductSearchInProductOrderDapperDTO = db.Query<ProductSearchInProductOrderDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // Connection and SQL errors end up here. The user sees the message, and the caller
                // gets the empty list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the query rows, or the empty list after a caught error.
            return _ProductSearchInProductOrderDapperDTO;
        }
        #endregion "FindProductSearchInProductOrderDTOByDapper"
         
        #region "FindProductSearchInBranchSefareshDTOByDapper"

        /// <summary>
        /// Runs the same product search, with BranchSefareshItem as the source of edit-mode rows,
        /// and maps them onto ProductSearchInBranchSefareshDapperDTO.
        /// </summary>
        public List<ProductSearchInBranchSefareshDapperDTO> FindProductSearchInBranchSefareshDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Serves as the fallback result, since an exception skips the assignment inside the
            // try.
            List<ProductSearchInBranchSefareshDapperDTO> _ProductSearchInBranchSefareshDapperDTO = new List<ProductSearchInBranchSefareshDapperDTO>();
            try
            {
                // This method opens its own connection and does not reuse any connection from the
                // class.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // The same base query as in the other methods. ISNULL replaces a missing
                    // technical code with '' and missing prices with 0 in this branch only.
                    String Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // An empty Criteria gives every Product_Anbar row that has a matching product,
                    // groups, UOM and Anbar.
                    Q = Q + Criteria;
                    // The BranchSefareshItem branch is added for any value other than an exact
                    // empty string.
                    if (CriteriaForEditMode != "")
                    {
                        // AnbarId, ProductId and ProductCode come from BranchSefareshItem, and the
                        // remaining columns come from the joined Product_Anbar, Product, groups
                        // and Anbar. The join needs both keys to match a Product_Anbar row.
                        Q = Q + " UNION  " +
                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.BranchSefareshItem.AnbarId, " +
                                   " dbo.BranchSefareshItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.BranchSefareshItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Column names from the first SELECT decide which
                    // ProductSearchInBranchSefareshDapperDTO properties are set.
                    _ProductSearchInBranchSefareshDapperDTO = db.Query<ProductSearchInBranchSefareshDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // The exception message is shown in a modal box and the exception is swallowed.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the query rows, or the empty list after a caught error.
            return _ProductSearchInBranchSefareshDapperDTO;
        }
        #endregion "FindProductSearchInBranchSefareshDTOByDapper"


        #region "FindProductSearchInHavalehBayneAnbarhaDTOByDapper"

        /// <summary>
        /// Apart from whitespace, the SQL built here is the same as in
        /// FindProductSearchInInvoiceRDTOByDapper, and its edit-mode branch also reads InvoiceItem.
        /// Only the result type differs: the rows map onto
        /// ProductSearchInHavalehBayneAnbarhaDapperDTO.
        /// </summary>
        public List<ProductSearchInHavalehBayneAnbarhaDapperDTO> FindProductSearchInHavalehBayneAnbarhaDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            // Stays empty, and is returned that way, when the query throws.
            List<ProductSearchInHavalehBayneAnbarhaDapperDTO> _ProductSearchInHavalehBayneAnbarhaDapperDTO = new List<ProductSearchInHavalehBayneAnbarhaDapperDTO>();
            try
            {
                // The using block ends the connection's life when the search finishes or fails.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Twelve columns in a fixed order; the InvoiceItem branch below must keep the
                    // same count for the UNION to be accepted.
                    String Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria becomes the only filter on this branch. Because it is plain text, a
                    // quote inside a value must already be doubled by the caller for the SQL to
                    // parse.
                    Q = Q + Criteria;
                    // The InvoiceItem branch is added whenever the edit-mode string is not exactly
                    // "".
                    if (CriteriaForEditMode != "")
                    {
                        // This branch takes InvoiceItem rows whose AnbarId and ProductId pair
                        // exists in Product_Anbar. It reads ProductCode from InvoiceItem and
                        // prices without ISNULL, so UNION removes duplicates only where all values
                        // match.
                        Q = Q + " UNION  " +
                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, " +
                                   " dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.InvoiceItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Dapper fills ProductSearchInHavalehBayneAnbarhaDapperDTO from the first
                    // SELECT's column names.
                    _ProductSearchInHavalehBayneAnbarhaDapperDTO = db.Query<ProductSearchInHavalehBayneAnbarhaDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a modal box and not rethrown.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the rows, or the empty list after a caught error.
            return _ProductSearchInHavalehBayneAnbarhaDapperDTO;
        }
        #endregion "FindProductSearchInHavalehBayneAnbarhaDTOByDapper"
        #region "FindProductSearchInInvoiceSDTOByDapper"

        /// <summary>
        /// Accepts two independent filters, each applied to its own copy of the base query, and
        /// combines them with UNION. The result is the set of pairs matching Criteria1 or
        /// Criteria2, each shown once. For example, a pair matching both filters appears a single
        /// time. When CriteriaForEditMode is non-empty, a third branch adds SpeedInvoiceItem rows.
        /// </summary>
        public List<ProductSearchInInvoiceSDapperDTO> FindProductSearchInInvoiceSDTOByDapper(string Criteria1, string Criteria2, string CriteriaForEditMode)
        {
            // Returned empty if the query fails, because the assignment below is then skipped.
            List<ProductSearchInInvoiceSDapperDTO> _ProductSearchInInvoiceSDapperDTO = new List<ProductSearchInInvoiceSDapperDTO>();
            try
            {
                // A new connection is opened for the three-part query and released when the using
                // block ends.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {


                    // First copy of the base query. Both copies and the SpeedInvoiceItem branch
                    // must keep these twelve columns in the same order.
                    string Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Because a UNION always follows Criteria1, it cannot carry its own ORDER BY.
                    // An empty Criteria1 already returns every row, so Criteria2 then adds
                    // nothing.
                    Q = Q + Criteria1;
                    // Second copy, with the same joins and columns. UNION removes rows that both
                    // copies return, since their values are identical here.
                    Q = Q + " UNION  " +
                               " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria2 filters only the second copy; for example, a stock condition here
                    // and a name condition in Criteria1 together give pairs meeting either one.
                    Q = Q + Criteria2;
                    // Any value except an exact empty string, null included, adds the
                    // SpeedInvoiceItem branch.
                    if (CriteriaForEditMode != "")
                    {
                        // SpeedInvoiceItem rows are joined to Product_Anbar on both AnbarId and
                        // ProductId. ProductCode comes from SpeedInvoiceItem, and prices are not
                        // wrapped in ISNULL.
                        Q = Q + " UNION  " +
                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.SpeedInvoiceItem.AnbarId, " +
                                   " dbo.SpeedInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.SpeedInvoiceItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Dapper maps the combined result onto ProductSearchInInvoiceSDapperDTO, using
                    // the column names of the first SELECT.
                    _ProductSearchInInvoiceSDapperDTO = db.Query<ProductSearchInInvoiceSDapperDTO>(Q, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, then the method continues to return the empty
                // list.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the rows from all branches, or the empty list after a caught error.
            return _ProductSearchInInvoiceSDapperDTO;
        }
        #endregion "FindProductSearchInInvoiceSDTOByDapper"



        #region "FindProductSearchInInvoiceWDTOByDapper"

        /// <summary>
        /// Single-filter form of FindProductSearchInInvoiceSDTOByDapper. It uses the same
        /// SpeedInvoiceItem edit-mode branch and the same ProductSearchInInvoiceSDapperDTO result
        /// type, but has one base query and no second filter.
        /// </summary>
        public List<ProductSearchInInvoiceSDapperDTO> FindProductSearchInInvoiceWDTOByDapper(string Criteria1, string CriteriaForEditMode)
        {
            // Holds the fallback result, which stays empty when the try block throws.
            List<ProductSearchInInvoiceSDapperDTO> _ProductSearchInInvoiceSDapperDTO = new List<ProductSearchInInvoiceSDapperDTO>();
            try
            {
                // Opened per call and disposed by the using block.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {


                    // The only base branch. Its twelve columns must match the SpeedInvoiceItem
                    // branch that may be appended.
                    String Q = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, " +
                          " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                          " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , " +
                          "  dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice , " +
                          "   ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, " +
                          " dbo.Product_Anbar.Exist " +
                          " FROM      " +
                          "Product INNER JOIN " +
                          " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = " +
                          " dbo.ProductSubGroup.ProductSubGroupId " +
                          " INNER JOIN " +
                          " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                          " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                          " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                          " INNER JOIN " +
                          " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria1 is the only filter on the base branch; if it is empty, every
                    // Product_Anbar row surviving the joins is returned.
                    Q = Q + Criteria1;
                    // An exact empty string skips the SpeedInvoiceItem branch; any other value
                    // adds it.
                    if (CriteriaForEditMode != "")
                    {
                        // This branch matches the SpeedInvoiceItem branch of
                        // FindProductSearchInInvoiceSDTOByDapper, so both methods return the same
                        // set of edit-mode rows for the same filter.
                        Q = Q + " UNION  " +
                                   "SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.SpeedInvoiceItem.AnbarId, " +
                                   " dbo.SpeedInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, " +
                                   " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, " +
                                   " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist " +
                                   " FROM         dbo.SpeedInvoiceItem INNER JOIN " +
                                   " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                   " dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                   " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                   " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                   " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                   " dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Rows map onto ProductSearchInInvoiceSDapperDTO, so callers of both
                    // SpeedInvoiceItem searches handle one type.
                    _ProductSearchInInvoiceSDapperDTO = db.Query<ProductSearchInInvoiceSDapperDTO>(Q, commandType: CommandType.Text).ToList();
                }

            }
            catch (Exception ex)
            {
                // The message box blocks until the user closes it, and then the empty list is
                // returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Returns the rows, or the empty list after a caught error.
            return _ProductSearchInInvoiceSDapperDTO;
        }
        #endregion "FindProductSearchInInvoiceWDTOByDapper"


    }
}
