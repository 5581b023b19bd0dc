/*
 * Reads and writes rows of dbo.ProductCodes, where each row ties a code string, an
 * OriginalProductCode and an AnbarId to a ProductId. Most methods open a fresh SqlConnection on
 * the connection string captured at construction, run one statement through Dapper or a plain
 * SqlCommand, and dispose the connection before returning. IsValidProductCodeId, InsertByDapper
 * and GetProductIdByProductCodeDapper take the connection string as an argument instead, and
 * UpdateOriginalProductCode runs on a command the caller already holds. Apart from
 * UpdateOriginalProductCode, errors are caught and usually shown in an XtraMessageBox, so callers
 * get a default result rather than an exception. The two methods taking a Criteria string put it
 * into their SQL text verbatim.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{

    public class ProductCodeDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so if SplashForm.ConStr is later
        /// reassigned, an existing instance keeps the old string.
        /// </summary>
        string _ConSTR;
        public ProductCodeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #region ProductCodeDA

        /// <summary>
        /// Checks the database named by connectionString, not the default one. QuerySingleOrDefault
        /// yields 0 when no row matches, and ISNULL turns a null id into 0, so both cases read as
        /// false. Any exception, including Dapper's error for more than one matching row, also
        /// leaves Result at 0; a message box appears only when withMessage is true.
        /// </summary>
        public bool IsValidProductCodeId(string connectionString,int ProductCodeId,bool withMessage = false)
        {
            bool flag = false;

            int Result = 0;
            try
            {
                using (IDbConnection CN = new SqlConnection(connectionString))
                {
                    string sqlQuery = @" SELECT     ISNULL(ProductCodeId,0) AS ProductCodeId  FROM  dbo.ProductCodes  WHERE     (ProductCodeId = @ProductCodeId)";

                    Result = CN.QuerySingleOrDefault<int>(sqlQuery, new { ProductCodeId = ProductCodeId }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            // Only a positive id counts as found, so an id of 0 or below returns false even if
            // such a row exists.
            if (Result > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Stores the ProductCodeId taken from myProductCode instead of letting the identity column
        /// generate one, which is why IDENTITY_INSERT is switched on and off around the INSERT in
        /// the same batch. Returns true when the statement ran and false on any exception, and no
        /// message is shown.
        /// </summary>
        public bool InsertByDapper(string connectionString, ProductCodeDATA myProductCode)
        {
            bool flag = false;
            try
            {
                using (IDbConnection CN = new SqlConnection(connectionString))
                {
                    string sqlQuery = @"SET IDENTITY_INSERT dbo.ProductCodes ON Insert Into dbo.ProductCodes  (ProductCodeId,AnbarId,ProductId,ProductCode,OriginalProductCode)  Values  (@ProductCodeId,@AnbarId,@ProductId,@ProductCode,@OriginalProductCode)   SET IDENTITY_INSERT dbo.ProductCodes OFF ";

                    // AnbarId is always written as 1 here; the AnbarId on myProductCode is not
                    // used.
                    CN.Execute(sqlQuery, new { ProductCodeId = myProductCode.ProductCodeId, AnbarId = 1, ProductId = myProductCode.ProductId, ProductCode = myProductCode.ProductCode, OriginalProductCode = myProductCode.OriginalProductCode }, commandType: CommandType.Text);
                }
                flag = true;

            }
            catch (Exception)
            {

                flag = false;
            }


            return flag;
        }

        /// <summary>
        /// Returns every code row of one product from the default database. An unknown ProductId
        /// gives an empty list, and after an error the list is also empty.
        /// </summary>
        public List<ProductCodeDATA> GetAllProductCode(int ProductId)
        {
            List<ProductCodeDATA> Myitems = new List<ProductCodeDATA>();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT  ProductCodeId,AnbarId,ProductId,ProductCode,OriginalProductCode" +
                                                    "  FROM   dbo.ProductCodes" +
                                                  " WHERE (ProductId=@ProductId )";

                    Myitems = CN.Query<ProductCodeDATA>(sqlQuery, new { ProductId = ProductId }, commandType: CommandType.Text).ToList<ProductCodeDATA>();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return Myitems;
        }


        /// <summary>
        /// Deletes the single row with this ProductCodeId. A missing id deletes nothing and raises
        /// no error. Failures are shown but not rethrown, so the caller cannot tell success from
        /// failure.
        /// </summary>
        public void Delete(int ProductCode_Id)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Delete ProductCodes  where ProductCodeId=@ProductCodeId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCodeId", ProductCode_Id);
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Deletes every code row of the product in one statement; for example, a product with
        /// three codes loses all three.
        /// </summary>
        public void DeleteProduct_Id(int Product_Id)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Delete ProductCodes  where ProductId=@ProductId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Rewrites ProductCode on all rows that match both ProductId and AnbarId, and leaves
        /// OriginalProductCode and ProductCodeId unchanged.
        /// </summary>
        private void Update(ProductCodeDATA ProCodeData)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update ProductCodes set ProductCode=@ProductCode  where ProductId=@ProductId AND AnbarId=@AnbarId";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@AnbarId", ProCodeData.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProCodeData.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", ProCodeData.ProductCode);
                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing here opens or closes a connection, so the caller's command must already have an
        /// open Connection and any transaction attached. Its CommandType, CommandText and
        /// parameters are overwritten, so they must be reset before the command is used for
        /// anything else. There is no catch, so a failure reaches the caller. Every code row of the
        /// product gets the same OriginalProductCode.
        /// </summary>
        public void UpdateOriginalProductCode(int ProductId, string OriginalProductCode, SqlCommand theCommand)
        {

                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "update ProductCodes set OriginalProductCode=@OriginalProductCode  where ProductId=@ProductId ";


                    theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@ProductId", ProductId);
            theCommand.Parameters.AddWithValue("@OriginalProductCode", OriginalProductCode);
                
                theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Hands the insert to the stored procedure InsertToProductCode and passes the four values
        /// by name. Unlike InsertByDapper, it sends the caller's AnbarId and passes no
        /// ProductCodeId.
        /// </summary>
        public void Insert(ProductCodeDATA ProCodeData)
        {
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    theCommand.CommandText = "InsertToProductCode";


                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductCode", ProCodeData.ProductCode);
                    theCommand.Parameters.AddWithValue("@AnbarId", ProCodeData.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", ProCodeData.ProductId);
                    theCommand.Parameters.AddWithValue("@OriginalProductCode", ProCodeData.OriginalProductCode);

                    try
                    {
                        MyCo.Open();
                        theCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is appended straight after "SELECT * FROM ProductCodes ", so it must be empty
        /// (all rows) or a complete clause such as " WHERE ProductId = 5". Only ProductCodeId,
        /// ProductCode and ProductId are copied into each DTO.
        /// </summary>
        public IList<ProductCodeDTO> FindDTO(string Criteria)
        {
            IList<ProductCodeDTO> items = new List<ProductCodeDTO>();

            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = @" SELECT  *  FROM  ProductCodes ";

                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        MyCo.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                ProductCodeDTO myProductCode = new ProductCodeDTO();

                                // The (int) casts throw on a NULL column; the catch then shows the
                                // message, and the method returns only the rows read before that
                                // point.
                                myProductCode.ProductCodeId = (int)dr["ProductCodeId"];
                                // ToString on a NULL ProductCode gives an empty string rather than
                                // null.
                                myProductCode.ProductCode = dr["ProductCode"].ToString();
                                myProductCode.ProductId = (int)dr["ProductId"];


                                items.Add(myProductCode);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return items;

        }

        public ProductCodeDATA GetById(int ProductCodeId)
        {
            // The initial instance is always replaced: FirstOrDefault returns null when no row has
            // this id, and the catch sets null too, so callers must check for null.
            ProductCodeDATA ProCodeData = new ProductCodeDATA();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "select ProductCodeId,AnbarId,ProductId,ProductCode,OriginalProductCode  from ProductCodes where (ProductCodeId=@ProductCodeId)";

                    ProCodeData = CN.Query<ProductCodeDATA>(sqlQuery, new { ProductCodeId = ProductCodeId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ProCodeData = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return ProCodeData;
        }

        public ProductCodeDATA GetByCode(string ProductCode)
        {
            // As in GetById, a missing code gives null. If the query throws, though, the empty
            // object created here is returned instead of null. When several rows share the code,
            // the first row the server returns is used.
            ProductCodeDATA ProCodeData = new ProductCodeDATA();

            try
            {
                using (IDbConnection CN = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "select ProductCodeId,AnbarId,ProductId,ProductCode,OriginalProductCode  from ProductCodes where (ProductCode=@ProductCode)";

                    ProCodeData = CN.Query<ProductCodeDATA>(sqlQuery, new { ProductCode = ProductCode }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return ProCodeData;
        }

        /// <summary>
        /// Searches the code only among products that have a Product_Anbar row for the given
        /// AnbarId, and fills just ProductCode, AnbarId, ProductCodeId and ProductId. A null
        /// ProCode is sent as an empty string.
        /// </summary>
        public ProductCodeDATA GetByCode(string ProCode, int AnbarId)
        {

            ProductCodeDATA ProCodeData = new ProductCodeDATA();


            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT  dbo.ProductCodes.ProductCodeId, dbo.ProductCodes.ProductId  From ProductCodes INNER JOIN       dbo.Product_Anbar ON dbo.ProductCodes.ProductId = dbo.Product_Anbar.ProductId  where (dbo.ProductCodes.ProductCode=@ProductCode) AND (dbo.Product_Anbar.AnbarId=@AnbarId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", (object)ProCode ?? string.Empty);
                    theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);

                    try
                    {
                        MyCo.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // If no row matches, Read returns false and the column reads fail
                            // inside this inner try, whose empty catch swallows the error. The
                            // caller then gets a non-null object whose ProductCodeId and ProductId
                            // keep their default values, so a default id, not null, marks a
                            // missing code.
                            try
                            {
                                dr.Read();
                                int OutputId = dr.GetOrdinal("ProductCodeId");
                                int ProductId = dr.GetOrdinal("ProductId");
                                ProCodeData.ProductCode = ProCode;
                                ProCodeData.AnbarId = AnbarId;
                               

                                if (!dr.IsDBNull(OutputId))
                                    ProCodeData.ProductCodeId = (int)dr[OutputId];
                                if (!dr.IsDBNull(ProductId))
                                    ProCodeData.ProductId = (int)dr[ProductId];
                               

                            }
                            catch (Exception)
                            {

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }

            return ProCodeData;
        }

        /// <summary>
        /// Returns the ProductId of another product that already uses Product_Code, or 0 if none
        /// does. For example, if code "A1" is stored for product 7, calling with ("A1", 9) returns
        /// 7, while ("A1", 7) returns 0 because the product's own rows are excluded. An empty code
        /// never matches because of ProductCode&lt;&gt;''.
        /// </summary>
        public int FindProductCodesInProductCodesTable(string Product_Code, int ProductId)
        {
            int Result = 0;
            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "SELECT     ProductId, ProductCode  FROM         dbo.ProductCodes  WHERE   ProductCode=@ProductCode AND ProductId <> @ProductId    AND ProductCode<>''";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductCode", Product_Code);
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        MyCo.Open();
                        using (var reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            if (reader.HasRows)
                            {
                                int IdOrdinal = reader.GetOrdinal("ProductId");
                                if (!reader.IsDBNull(IdOrdinal))
                                    Result = Convert.ToInt32(reader[IdOrdinal]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Result;

        }



        /// <summary>
        /// Lists every product with each of its codes. The LEFT OUTER JOIN keeps products that have
        /// no code, as one row with a NULL ProductCode. Criteria comes after "Where (1=1) " and
        /// before ORDER BY, so it must be empty or start with AND, as in " AND
        /// dbo.Product.ProductId = 5". The rows go into a table named "ProductCodesDT" in the
        /// returned DataSet.
        /// </summary>
        public DataSet FindAllProductCode(string Criteria)
        {
            DataSet Result = new DataSet();

            using (SqlConnection MyCo = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = MyCo;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    theCommand.CommandText = " SELECT    TOP (100) PERCENT  dbo.Product.ProductId, dbo.ProductCodes.ProductCode  FROM         dbo.Product  LEFT OUTER JOIN  dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId  Where (1=1) " + Criteria + " ORDER BY dbo.Product.ProductId, dbo.ProductCodes.ProductCode ";


                    theCommand.Parameters.Clear();


                    try
                    {
                        MyCo.Open();
                        using (SqlDataAdapter Adp = new SqlDataAdapter(theCommand))
                        {
                            Adp.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            Adp.SelectCommand.CommandTimeout = 0;
                            Adp.Fill(Result, "ProductCodesDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Result;
        }


        /// <summary> the same lookup without a message box on error (the branch reports run it off the UI thread) </summary>
        public int GetProductIdByProductCodeDapper(string mybranchConnectionString, string ProductCode)
        {
            return GetProductIdByProductCodeDapper(mybranchConnectionString, ProductCode, false);
        }

        /// <summary>
        /// Returns the ProductId of the first row with this code in the database named by
        /// mybranchConnectionString. It returns 0 when the code is absent, when its ProductId is
        /// NULL (through ISNULL), or when the query fails; a message is shown only when withMessage
        /// is true.
        /// </summary>
        public int GetProductIdByProductCodeDapper(string mybranchConnectionString, string ProductCode, bool withMessage)
        {

            int Result = 0;
            try
            {
                using (IDbConnection CN = new SqlConnection(mybranchConnectionString))
                {
                    string sqlQuery = @"SELECT      ISNULL(ProductId,0) AS  ProductId  FROM         dbo.ProductCodes  where ProductCode=@ProductCode";

                    Result = CN.Query<int>(sqlQuery, new { ProductCode = ProductCode }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }

            return Result;
        }

        #endregion
    }
}
