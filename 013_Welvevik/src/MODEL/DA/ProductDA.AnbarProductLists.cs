/*
 * Reads product and warehouse-stock rows from SQL Server for product pickers and lists, with one
 * method for each result shape. Three methods build a UNION query as text, append caller-supplied
 * SQL fragments as given, and let Dapper map the rows into DTO lists. The rest fill a DataSet
 * table named "Product" through an SqlDataAdapter. Each call opens its own connection from the
 * shared _ConSTR field and disposes it before returning. Query failures are shown in a DevExpress
 * message box, and the empty or unfilled result is returned instead of an exception.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDTO;
using Dapper;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {

        /// <summary>
        /// Returns stock rows as the UNION of two Product_Anbar branches, filtered by Criteria1 and
        /// Criteria2, plus an optional third branch built from SpeedInvoiceItem rows. Each criteria
        /// string is pasted directly after the last JOIN of its branch, so it must be empty or a
        /// WHERE clause. It must not carry an ORDER BY, which SQL Server rejects inside a UNION
        /// branch. Because UNION removes duplicate rows, a row matched by more than one branch
        /// appears only once in the list.
        /// </summary>
        public List<ProductSearchInInvoiceDDapperDTO> FindProductSearchInInvoiceDDTOByDapper(string Criteria1 ,string Criteria2,string CriteriaForEditMode ) 
        {
            // Created before the try, so the caller gets an empty list rather than null when the
            // query fails.
            List<ProductSearchInInvoiceDDapperDTO> lstProductSearchInInvoiceDDTO = new List<ProductSearchInInvoiceDDapperDTO>();
            try
            {
                // Dapper opens this closed connection for the query and closes it afterwards, and
                // the using block disposes it once the list is built.
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                // The first select list fixes the column names for the whole UNION.
                // ProductFanniCode, PurchasePrice and SalePrice are aliased to match the DTO
                // properties Dapper fills, and ISNULL turns a missing technical code into '' and a
                // missing price into 0.
                string CmdTxt= " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  "
+ " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  "
+ " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , "
       + " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice "  
+ "  ,   ISNULL(dbo.Product.SalePrice, 0) ";
            CmdTxt += "  AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN "
+ " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN "
+ " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId "
+ " INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "
+ " INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

// Criteria1 filters only the first branch; an empty string leaves that branch returning every
// product-warehouse row.
CmdTxt += Criteria1;

// The second branch repeats the first select and its joins column for column, so the UNION's
// column counts and types line up. Only Criteria2 differs between the two branches.
CmdTxt += " UNION  SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  "
+ " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  "
+ " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , "
+ " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice "
+ "  ,   ISNULL(dbo.Product.SalePrice, 0) ";
CmdTxt += "  AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN "
+ " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN "
+ " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId "
+ " INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "
+ " INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

CmdTxt += Criteria2;

// Only the exact empty string skips this branch. A null value is not equal to "", so it appends
// the branch with no filter, because concatenating null adds nothing.
if (CriteriaForEditMode != "")
{
    // Starts from SpeedInvoiceItem and joins Product_Anbar on both AnbarId and ProductId, so only
    // item rows with a matching product-warehouse row survive the INNER JOIN. Rows come back even
    // when the other branches' filters would drop them. CriteriaForEditMode lands right after the
    // last JOIN, so it has to carry its own WHERE.
    CmdTxt += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.SpeedInvoiceItem.AnbarId, "
+ " dbo.SpeedInvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,"
+ "dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, "
+ " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, "
+ " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist "
+ " FROM         dbo.SpeedInvoiceItem INNER JOIN "
+ " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
+ " dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
+ " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
+ " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
+ " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
+ " dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
}
// Dapper maps each result column to the DTO property of the same name. The list replaces the empty
// one only when the whole query and mapping succeed.
lstProductSearchInInvoiceDDTO = Dapper.SqlMapper.Query<ProductSearchInInvoiceDDapperDTO>(conn, CmdTxt).ToList();
   }
            }
            catch (Exception excp)
            {
                // Errors are reported to the user here instead of propagating, so the caller
                // receives the empty list created above.
                DevExpress.XtraEditors.XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lstProductSearchInInvoiceDDTO;
        }

        /// <summary>
        /// Same shape as the SpeedInvoiceItem search, but with a single Product_Anbar branch
        /// filtered by Criteria. The optional edit-mode branch is built from TolidFormulaItem rows,
        /// so products already listed there are returned as well.
        /// </summary>
        public List<ProductSearchInTolidFormulaDapperDTO> FindProductSearchInTolidFormulaDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            List<ProductSearchInTolidFormulaDapperDTO> lstProductSearchInTolidFormulaDTO = new List<ProductSearchInTolidFormulaDapperDTO>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string CmdTxt = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  "
    + " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  "
    + " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , "
           + " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice "
    + "  ,   ISNULL(dbo.Product.SalePrice, 0) ";
                    CmdTxt += "  AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN "
    + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN "
    + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId "
    + " INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "
    + " INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
    + " INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria is appended after the last JOIN, so it must be empty or begin with
                    // WHERE, and it must not contain an ORDER BY while a UNION may follow.
                    CmdTxt += Criteria;

                    // As above, only "" skips the extra branch; any other value, including null,
                    // adds it.
                    if (CriteriaForEditMode != "")
                    {
                        // TolidFormulaItem is joined to Product_Anbar on both warehouse and
                        // product ids. Items with no matching Product_Anbar row are dropped by the
                        // INNER JOIN.
                        CmdTxt += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.TolidFormulaItem.AnbarId, "
    + " dbo.TolidFormulaItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,"
    + "dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, "
    + " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, "
    + " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist "
    + " FROM         dbo.TolidFormulaItem INNER JOIN "
    + " dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
    + " dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
    + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
    + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
    + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
    + " dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // On success, the Dapper result replaces the empty list; on failure, the empty
                    // list is returned after the message box.
                    lstProductSearchInTolidFormulaDTO = Dapper.SqlMapper.Query<ProductSearchInTolidFormulaDapperDTO>(conn, CmdTxt).ToList();
                }
            }
            catch (Exception excp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lstProductSearchInTolidFormulaDTO;
        }

        /// <summary>
        /// Uses the same SELECT as the TolidFormula search but maps the rows into
        /// ProductSearchInTajziyehFormulaDapperDTO. The two DTOs share property names, so the same
        /// columns fill either type.
        /// </summary>
        public List<ProductSearchInTajziyehFormulaDapperDTO> FindProductSearchInTajziyehFormulaDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            List<ProductSearchInTajziyehFormulaDapperDTO> lstProductSearchInTajziyehFormulaDTO = new List<ProductSearchInTajziyehFormulaDapperDTO>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string CmdTxt = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId,  "
    + " dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  "
    + " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , "
           + " dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice "
    + "  ,   ISNULL(dbo.Product.SalePrice, 0) ";
                    CmdTxt += "  AS SalePrice,  dbo.Product_Anbar.Exist  FROM       Product INNER JOIN "
    + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId  INNER JOIN "
    + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId "
    + " INNER JOIN  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId "
    + " INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
    + " INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria follows the last JOIN here too, so it must be empty or a WHERE
                    // clause.
                    CmdTxt += Criteria;

                    if (CriteriaForEditMode != "")
                    {
                        CmdTxt += " UNION   SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.TolidFormulaItem.AnbarId, "
    + " dbo.TolidFormulaItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,"
    + "dbo.ProductSubGroup.ProductSubGroupName, dbo.TolidFormulaItem.ProductCode, "
    + " ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, "
    + " dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist "
    + " FROM         dbo.TolidFormulaItem INNER JOIN "
    + " dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND "
    + " dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "
    + " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN "
    + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
    + " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "
    + " dbo.Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;
                    }
                    // Dapper fills the Tajziyeh DTO by column name. Any query error skips this
                    // assignment and falls through to the message box.
                    lstProductSearchInTajziyehFormulaDTO = Dapper.SqlMapper.Query<ProductSearchInTajziyehFormulaDapperDTO>(conn, CmdTxt).ToList();
                }
            }
            catch (Exception excp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lstProductSearchInTajziyehFormulaDTO;
        }


        /// <summary>
        /// Lists ProductId, ProductCode and ProductName from Product alone, sorted by name, with no
        /// warehouse join. Criteria sits between FROM and ORDER BY, so it must be empty or a WHERE
        /// clause without its own ORDER BY.
        /// </summary>
        public DataSet FindAllProductInMainAnbar(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            // The stacked usings dispose the command and then the connection at the end of the
            // block, after the adapter has copied the rows into ds.
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                // TOP (100) PERCENT keeps every row. The ORDER BY appended below is what sets the
                // order.
                strSQL = " SELECT     TOP (100) PERCENT dbo.Product.ProductId, "
+ " dbo.Product.ProductCode, dbo.Product.ProductName "
+ " FROM       dbo.Product  ";

                strSQL += Criteria + " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    // The connection is opened explicitly. Fill leaves an already open connection
                    // open, and the using block closes it.
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        // A CommandTimeout of 0 lets the query run with no time limit instead of
                        // the default 30 seconds.
                        da.SelectCommand.CommandTimeout = 0;
                        // Every DataSet method in this file names its result table "Product".
                        da.Fill(ds, "Product");
                    }
                   
                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Returned even after a failure, in which case ds may hold no "Product" table at all.
            return ds;
        }

        /// <summary>
        /// Returns the same columns as FindAllProductInMainAnbar, but inner-joined to
        /// ProductSubGroup and ProductMainGroup. Products without a matching subgroup and main
        /// group are left out, and Criteria can filter on group columns.
        /// </summary>
        public DataSet FindAllProductWithoutAnbar(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = " SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Product.ProductCode, "
+ " dbo.Product.ProductName "
+ " FROM       dbo.Product "
+ " INNER JOIN       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId "
+ " INNER JOIN       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                // Criteria goes before the fixed ORDER BY, so it must be empty or a WHERE clause.
                strSQL += Criteria + " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }


        public DataSet FindAllProductInAnbar(int anbarId)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = " SELECT     dbo.Product.ProductId, dbo.Product.ProductCode, "
+ " dbo.Product.ProductName "
+ "  FROM dbo.Product_Anbar "
+ " INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId "
+ "  WHERE(dbo.Product_Anbar.AnbarId = @AnbarId) ";

                strSQL += " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();
                // The parameter name must match @AnbarId in the WHERE clause above.
                SelectCommand.Parameters.AddWithValue("@AnbarId", anbarId);

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Like FindAllProductInAnbar, but adds the group joins, skips products whose Model equals
        /// '#*Not_Article*#', and appends Criteria.
        /// </summary>
        public DataSet FindJustProductInAnbarWithGroup(int anbarId,string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                // The WHERE already exists, so Criteria must be empty or start with AND or OR.
                // Rows with a NULL Model are also dropped, because NULL <> '...' is not true in
                // SQL.
                strSQL = " SELECT     dbo.Product.ProductId, dbo.Product.ProductCode, "
+ " dbo.Product.ProductName "
+ "  FROM dbo.Product_Anbar "
+ " INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId "
+ " INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId "
+ " INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
+ "  WHERE(dbo.Product.Model <> '#*Not_Article*#') AND(dbo.Product_Anbar.AnbarId = @AnbarId) ";
                strSQL += Criteria;

                strSQL += " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();
                // The parameter is added after Criteria is pasted in, so Criteria can also refer
                // to @AnbarId.
                SelectCommand.Parameters.AddWithValue("@AnbarId", anbarId);

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Pairs each ProductCodes row with two products: Product, whose main ProductCode equals
        /// the listed code, and Product_1, the product that owns the row through ProductId. For
        /// example, if product 5 lists code "A10" and product 9 has main code "A10", the row shows
        /// product 9's code, name and price. Product 5's values appear beside them as ProductCode2,
        /// ProductName2 and SalePrice2. Results are sorted by the first product's code.
        /// </summary>
        public DataSet FindAllProductCodeMoshtarak(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = " SELECT     dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product.SalePrice, Product_1.ProductName AS ProductName2, "
+ " Product_1.ProductCode AS ProductCode2 ,Product_1.SalePrice AS SalePrice2 "
+ " FROM         dbo.ProductCodes "
+ " INNER JOIN    dbo.Product ON dbo.ProductCodes.ProductCode = dbo.Product.ProductCode "
+ " INNER JOIN    dbo.Product AS Product_1 ON dbo.ProductCodes.ProductId = Product_1.ProductId ";

                // Criteria must be empty or a WHERE clause, and can refer to either alias,
                // dbo.Product or Product_1.
                strSQL += Criteria + " ORDER BY dbo.Product.ProductCode ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Returns only ProductId and ProductName from Product, sorted by name, with Criteria as
        /// the optional WHERE part.
        /// </summary>
        public DataSet FindAllProductForVasetehForosh(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = " SELECT  TOP (100) PERCENT  dbo.Product.ProductId,  dbo.Product.ProductName "
+ " FROM  dbo.Product  ";

                strSQL += Criteria + " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Lists Product_Anbar rows with product code, name and ProductSubGroupId, one row per
        /// product per warehouse. A product linked to two warehouses therefore appears twice, each
        /// row with its own Product_AnbarID.
        /// </summary>
        public DataSet FindAllProductKolli(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, "
+ " dbo.Product_Anbar.ProductId,dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product.ProductSubGroupId, "
+ " dbo.Product_Anbar.Product_AnbarID "
+ " FROM         dbo.Product_Anbar "
+ " INNER JOIN        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";

                // Criteria sits between the join and the ORDER BY, so it must be empty or a WHERE
                // clause.
                strSQL += Criteria + " ORDER BY dbo.Product.ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Lists product-warehouse rows with the warehouse name and sale price. Unlike the other
        /// DataSet methods, it appends no ORDER BY.
        /// </summary>
        public DataSet FindAllProductInLowStyle(string Criteria)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                strSQL = "SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, "
+ " dbo.Product.ProductId, dbo.Anbar.AnbarName, dbo.Product.ProductCode, "
+ " dbo.Product.ProductName, dbo.Product.SalePrice "
+ " FROM         dbo.Product "
+ " INNER JOIN       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN       dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                // Because nothing follows Criteria, it may carry both a WHERE and the caller's own
                // ORDER BY; without one, row order is not defined.
                strSQL += Criteria;

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

        /// <summary>
        /// Builds one list of every code a product can be found by, one row per product-warehouse
        /// pair and code. Rows come from the product's main code (SearchModelTypeId 1), each code
        /// in ProductCodes (2) and each unit in Pro_UOM (3). Each Criteria string filters only its
        /// own branch, and UNION ALL keeps every row. For example, a product in one warehouse with
        /// two extra codes and one extra unit yields 1 + 2 + 1 = 4 rows.
        /// </summary>
        public DataSet FindAllProductInAllProductCodeList(string Criteria1 , string Criteria2 , string Criteria3)
        {
            DataSet ds = new DataSet();

            string strSQL = "";
            using (SqlConnection DBCon = new SqlConnection(_ConSTR))
            using (SqlCommand SelectCommand = new SqlCommand())
            {
                SelectCommand.Connection = DBCon;
                SelectCommand.CommandType = CommandType.Text;
                // In the first branch, FewInUOM is the constant 1 and the unit comes from
                // Product.UOMId. SearchModelType is a fixed text label that differs per branch,
                // alongside the numeric SearchModelTypeId.
                strSQL = "SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId, dbo.UOM.UOMId,1 AS SearchModelTypeId, "
+ " dbo.Anbar.AnbarName, dbo.Product.ProductCode, dbo.Product.ProductName, "
+ " dbo.UOM.UOMName, 1 AS FewInUOM, dbo.Product.SalePrice, 'کد اصلی' AS SearchModelType "
+ " FROM         dbo.Product "
+ " INNER JOIN                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId "
+ " INNER JOIN                        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId  ";

                // Criteria1 follows the last JOIN of the first branch, so it must be empty or a
                // WHERE clause with no ORDER BY.
                strSQL += Criteria1;

                // The second branch puts the alternate code from ProductCodes in the ProductCode
                // column, while the unit, FewInUOM and SalePrice still come from Product.
                strSQL += " union all "
+ " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId,dbo.UOM.UOMId, 2 AS SearchModelTypeId, dbo.Anbar.AnbarName, dbo.ProductCodes.ProductCode, "
+ "                        dbo.Product.ProductName,dbo.UOM.UOMName,1 AS FewInUOM, dbo.Product.SalePrice, 'سایر کدها' AS SearchModelType "
+ " FROM         dbo.Product "
+ " INNER JOIN                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId "
+ " INNER JOIN                        dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId "
+ " INNER JOIN                        dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId ";

                strSQL += Criteria2;

                // The third branch takes the code, SalePrice and ConvertionFactor (as FewInUOM)
                // from the Pro_UOM row, and the unit name through Pro_UOM.UOMId. Each row
                // therefore describes that unit rather than the product's base unit.
                strSQL += " union all "
+ " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product.ProductId, dbo.UOM.UOMId, 3 AS SearchModelTypeId,"
+ "dbo.Anbar.AnbarName, dbo.Pro_UOM.ProductCode, dbo.Product.ProductName, "
+ "                        dbo.UOM.UOMName, dbo.Pro_UOM.ConvertionFactor AS FewInUOM, dbo.Pro_UOM.SalePrice, 'سایر واحدها' AS SearchModelType "
+ " FROM         dbo.Product "
+ " INNER JOIN                        dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId "
+ " INNER JOIN                        dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId "
+ " INNER JOIN                        dbo.Pro_UOM ON dbo.Product.ProductId = dbo.Pro_UOM.ProductId "
+ " INNER JOIN                        dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId ";

                strSQL += Criteria3;
                // This ORDER BY sorts the combined result by the ProductName column shared by all
                // three branches, so Criteria3 must not add its own ORDER BY.
                strSQL += " order by ProductName ";

                SelectCommand.CommandText = strSQL;
                SelectCommand.Parameters.Clear();

                try
                {
                    DBCon.Open();
                    using (SqlDataAdapter da = new SqlDataAdapter(SelectCommand))
                    {
                        da.SelectCommand = SelectCommand;
                        da.SelectCommand.CommandTimeout = 0;
                        // All three branches end up as one "Product" table, and callers tell them
                        // apart by SearchModelTypeId.
                        da.Fill(ds, "Product");
                    }

                }
                catch (Exception excp)
                {
                    XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return ds;
        }

    }
}
