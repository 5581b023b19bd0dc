/*
 * Reads and writes rows of dbo.Pro_SellType, which links a product to a sell type with a price, on
 * SQL Server through both Dapper and plain ADO.NET commands. IsValidPro_SellTypeId and
 * InsertByDapper take a connection string from the caller, and every other method uses the one
 * captured when the object is built. GetById and GetAllPro_SellType run their own query first and
 * then call ProductDA and SellTypeDA to fill the linked objects. Update calls GetById before
 * writing so it can compare row versions. Most failures are caught and shown in a DevExpress
 * message box instead of thrown, so callers get empty, null or default results back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Dapper;
using Welvevik.MODEL.DapperDTO;
namespace Welvevik.MODEL.DA
{
    public class Pro_SellTypeDA
    {
        /// <summary>
        /// Connection string used by every method that does not take one as a parameter.
        /// </summary>
        private string _ConSTR;
        public Pro_SellTypeDA()
        {
            // Copied once at construction, so a later change to SplashForm.ConStr does not reach
            // an instance that already exists.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// True only when a row with this id exists and the value read back is above zero. Any
        /// exception, such as a bad connection string, also gives false, and the error is shown
        /// only when withMessage is set.
        /// </summary>
        public bool IsValidPro_SellTypeId(string connectionString, int Pro_SellTypeId,bool withMessage = false)
        {
            bool Result = false;
            int resultBak = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string SqlCommand = @" SELECT     ISNULL(Pro_SellTypeId,0) AS Pro_SellTypeId
FROM         dbo.Pro_SellType
WHERE     (Pro_SellTypeId = @Pro_SellTypeId)";

                    // QuerySingleOrDefault<int> yields 0 when no row matches. A missing row and a
                    // stored id of 0 therefore look the same, and both end as false.
                    resultBak = db.QuerySingleOrDefault<int>(SqlCommand, new
                    {
                        Pro_SellTypeId = Pro_SellTypeId
                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                if (withMessage == true)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // For example, id 7 present reads back 7 and returns true, while id 7 absent reads
            // back 0 and returns false.
            if (resultBak > 0)
            {
                Result = true;
            }
            return Result;
        }
        /// <summary>
        /// Loads every pricing row of one product and then attaches its sell type. myTimeStamp is
        /// not selected, so these objects keep a default timestamp and cannot be passed to Update
        /// as they are. On a query error the message is shown and the empty starting list is
        /// returned.
        /// </summary>
        public List<Pro_SellTypeDATA> GetAllPro_SellType(int ProductId)
        {

            List<Pro_SellTypeDATA> result = new List<Pro_SellTypeDATA>();
            SellTypeDA theSellTypeDA = new SellTypeDA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlCommand = @"SELECT  Pro_SellTypeId,ProductId,SellTypeId,Price
  FROM   dbo.Pro_SellType
  WHERE (ProductId=@ProductId )";

                    result = db.Query<Pro_SellTypeDATA>(SqlCommand, new
                    {
                        ProductId=ProductId
                    }, buffered: true, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (result != null )
            {
                for (int i=0;i<result.Count;i++)
                {
                    // One extra SellTypeDA.GetById call per row, so a product with three prices
                    // makes three more lookups after the main query.
                    result[i].theSellType = theSellTypeDA.GetById(result[i].SellTypeId);
                }
            }
            return result;
        }
        /// <summary>
        /// Writes the caller's Pro_SellTypeId as given instead of letting the identity column
        /// generate one, by turning IDENTITY_INSERT on around the insert in the same batch. Returns
        /// true once Execute returns and false on any exception, with no message shown.
        /// </summary>
        public bool InsertByDapper(string connectionString, Pro_SellTypeDATA myPro_SellType)
        {
            bool Result = false;
            try
            {
                using (IDbConnection myDbConnection = new SqlConnection(connectionString))
                {
                    string SqlCommand = @"SET IDENTITY_INSERT dbo.Pro_SellType ON
Insert Into dbo.Pro_SellType 
 (Pro_SellTypeId,ProductId,SellTypeId,Price) 
Values 
 (@Pro_SellTypeId,@ProductId,@SellTypeId,@Price)
  
SET IDENTITY_INSERT dbo.Pro_SellType OFF 
";

                    myDbConnection.Execute(SqlCommand, new
                    {
                        Pro_SellTypeId = myPro_SellType.Pro_SellTypeId,
                        ProductId = myPro_SellType.ProductId,
                        SellTypeId=myPro_SellType.SellTypeId,
                        Price = myPro_SellType.Price
                    },commandType:CommandType.Text);                                                          
                }
                Result = true;
            }
            catch (Exception ex)
            {
                Result = false;
            }
            return Result;
        }
        /// <summary>
        /// Removes every row that matches both the product and the sell type. No affected-row count
        /// is returned, so deleting nothing looks the same as deleting something. Errors are shown
        /// rather than thrown.
        /// </summary>
        public void Delete(int Product_Id, int SellType_Id)
        {
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From Pro_SellType where ProductId=@ProductId AND SellTypeId=@SellTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    cmd.Parameters.AddWithValue("@SellTypeId", SellType_Id);
                    try
                    {
                        MyConnection.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }
        /// <summary>
        /// Deletes the single pricing row with this id. A missing id affects no rows and gives no
        /// signal to the caller.
        /// </summary>
        public void Delete(int Pro_SellType_Id)
        {
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From Pro_SellType  where Pro_SellTypeId=@Pro_SellType_Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Pro_SellType_Id", Pro_SellType_Id);
                    try
                    {
                        MyConnection.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }
        /// <summary>
        /// Optimistic update of Price only. NetWorkCode ends as 0 when the row was written, as -1
        /// when the row could not be loaded or the update threw, and as 1 when the versions differ.
        /// </summary>
        public void Update(Pro_SellTypeDATA Pro_SellType_Data, out int NetWorkCode)
        {
            //در صورتی که رکورد بروز نباشد کد یک را بر می گرداند
            NetWorkCode = 0;
            // GetById returns null both when no row has this id and when loading its linked
            // product or sell type fails, and both cases map to -1.
            Pro_SellTypeDATA resultD = GetById(Pro_SellType_Data.Pro_SellTypeId);
            if (resultD == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the timestamps byte by byte over the length of the stored array, using each
            // byte's string form, for example 26 against 26. The caller's array must have at least
            // that many elements, otherwise GetValue throws outside any catch.
            int MyLen = resultD.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyLen; i++)
            {
                string firsValue = Pro_SellType_Data.MyTimeStamp.GetValue(i).ToString();
                string SecondValue = resultD.MyTimeStamp.GetValue(i).ToString();
                if (firsValue != SecondValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;

                    // The WHERE clause checks myTimeStamp again, so a change made by someone else
                    // between the check above and this statement matches no row. ExecuteNonQuery
                    // then returns 0 and the code becomes 1.
                    cmd.CommandText = "update Pro_SellType  set price=@Price  where Pro_SellTypeId=@Pro_SellTypeId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Price", Pro_SellType_Data.Price);
                    cmd.Parameters.AddWithValue("@Pro_SellTypeId", Pro_SellType_Data.Pro_SellTypeId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", Pro_SellType_Data.MyTimeStamp);
                    try
                    {

                        MyConnection.Open();
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }
        /// <summary>
        /// Builds one object from the row and then loads its linked product and sell type.
        /// Pro_SellTypeId is set from the argument rather than read from the row. Returns null when
        /// there is no row, when the query fails (with a message) or when a linked lookup throws
        /// (without one).
        /// </summary>
        public Pro_SellTypeDATA GetById(int Pro_SellType_Id)
        {
            Pro_SellTypeDATA result = new Pro_SellTypeDATA();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     Pro_SellTypeId,  ProductId, SellTypeId, Price, myTimeStamp " +
                                         " FROM         dbo.Pro_SellType where Pro_SellTypeId=@Pro_SellType_Id";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Pro_SellType_Id", Pro_SellType_Id);
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row exists, the
                                // IsDBNull calls below throw because there is no current row, and
                                // the inner catch silently turns the result into null.
                                dr.Read();

                                int Ordinal_ProductId = dr.GetOrdinal("ProductId");
                                int Ordinal_SellTypeId = dr.GetOrdinal("SellTypeId");
                                int Ordinal_Price = dr.GetOrdinal("Price");
                                int Ordinal_myTimeStamp = dr.GetOrdinal("myTimeStamp");
                                result.Pro_SellTypeId = Pro_SellType_Id;
                                // A NULL column is skipped, so the property keeps its default
                                // value: 0 for the ids, 0m for Price and null for MyTimeStamp.
                                if (!dr.IsDBNull(Ordinal_ProductId)) { result.ProductId = (int)dr[Ordinal_ProductId]; }
                                if (!dr.IsDBNull(Ordinal_SellTypeId)) { result.SellTypeId = (int)dr[Ordinal_SellTypeId]; }
                                if (!dr.IsDBNull(Ordinal_Price)) { result.Price = Convert.ToDecimal(dr[Ordinal_Price]); }
                                if (!dr.IsDBNull(Ordinal_myTimeStamp)) { result.MyTimeStamp = (byte[])dr[Ordinal_myTimeStamp]; }

                            }
                            catch (Exception ex)
                            {
                                result = null;
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        result = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                }
            }
            // Runs only after a successful read. Any exception from ProductDA or SellTypeDA
            // discards the whole object, not just the failed link.
            if (result != null)
            {
                try
                {
                    ProductDA theProductDA = new ProductDA();
                    result.theProduct = theProductDA.GetByIdByDapper(result.ProductId);
                    SellTypeDA theSellTypeDA = new SellTypeDA();
                    result.theSellType = theSellTypeDA.GetById(result.SellTypeId);
                }
                catch (Exception ex)
                {
                    result = null;
                }
            }
            return result;

        }
        /// <summary>
        /// Returns the first row for this product and sell type pair, or null when none matches or
        /// the query fails. myTimeStamp is included so the result can be passed to Update, but
        /// theProduct and theSellType are left unfilled.
        /// </summary>
        public Pro_SellTypeDATA GetByProductId_SellTypeId(int ProductId,int SellTypeId)
        {
            Pro_SellTypeDATA result = new Pro_SellTypeDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlCommand = @"SELECT  Pro_SellTypeId, ProductId, SellTypeId, Price , myTimeStamp 
  FROM   dbo.Pro_SellType
  where (ProductId=@ProductId) and (SellTypeId=@SellTypeId)";

                    result = db.Query<Pro_SellTypeDATA>(SqlCommand, new
                    {
                        ProductId = ProductId,SellTypeId=SellTypeId
                    }, buffered: true, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                result = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }
        /// <summary>
        /// Inserts through the stored procedure InsertToPro_SellType, passing only the product,
        /// sell type and price, so the row id comes from the database side. Nothing is returned and
        /// errors are only shown.
        /// </summary>
        public void Insert(Pro_SellTypeDATA Pro_SellType_Data)
        {

            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPro_SellType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", Pro_SellType_Data.ProductId);
                    cmd.Parameters.AddWithValue("@SellTypeId", Pro_SellType_Data.SellTypeId);
                    cmd.Parameters.AddWithValue("@Price", Pro_SellType_Data.Price);
                    try
                    {
                        MyConnection.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        string errorBak = ex.Message;
                        // When the error text names IX_Pro_SellType, the code treats it as a
                        // repeated pricing for the same product and sell type and shows a fixed
                        // message in place of the raw SQL error.
                        if (errorBak.IndexOf("IX_Pro_SellType") >= 0)
                        {
                            errorBak = "این قیمتگذاری تکراری است ";
                        }
                        XtraMessageBox.Show(errorBak, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }

            }

        }
        /// <summary>
        /// Criteria is appended verbatim after the join, so the caller supplies a whole clause, for
        /// example "WHERE dbo.Pro_SellType.ProductId = 5". The base text ends with a space, so the
        /// clause can begin directly. The inner join drops pricing rows whose SellTypeId has no
        /// SellType row.
        /// </summary>
        public IList<Pro_SellTypeDTO> FindDTO(string Criteria)
        {
            IList<Pro_SellTypeDTO> Results = new List<Pro_SellTypeDTO>();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Pro_SellType.Pro_SellTypeId,  dbo.SellType.SellTypeName, dbo.Pro_SellType.Price , dbo.Pro_SellType.ProductId "+
                                      "FROM         dbo.Pro_SellType INNER JOIN  dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // If a read or cast throws partway through, the rows already added are
                            // kept and returned after the message is shown. A NULL Price, for
                            // instance, makes Convert.ToDecimal throw.
                            while (dr.Read())
                            {
                                Pro_SellTypeDTO theRecord = new Pro_SellTypeDTO();
                                theRecord.Pro_SellTypeId = (int)dr["Pro_SellTypeId"];
                                theRecord.SellTypeName = dr["SellTypeName"].ToString();
                                theRecord.Price = Convert.ToDecimal(dr["Price"]);
                                theRecord.ProductId = Convert.ToInt32(dr["ProductId"]);
                                Results.Add(theRecord);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }

            return Results;
        }
        /// <summary>
        /// Same join as FindDTO but filtered by a parameter instead of a caller-built clause.
        /// Dapper maps the columns by name onto InvoicePriceColumnDTO, and on error the message is
        /// shown and an empty list is returned.
        /// </summary>
        public List<InvoicePriceColumnDTO> GetAllSellTypePriceOfProduct(int ProductId)
        {
            
            List<InvoicePriceColumnDTO> result = new List<InvoicePriceColumnDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlCommand = @"SELECT     dbo.Pro_SellType.Pro_SellTypeId,  dbo.SellType.SellTypeName, dbo.Pro_SellType.Price " +
                                      "FROM         dbo.Pro_SellType INNER JOIN  dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId " +
                                      " Where (ProductId=@ProductId) ";

                    result = db.Query<InvoicePriceColumnDTO>(SqlCommand, new
                    {
                        ProductId = ProductId
                    }, buffered: true, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
            return result;
        }
        /// <summary>
        /// Same join as FindDTO without the ProductId column, with Criteria appended the same way.
        /// The rows go into a table named Pro_SellType inside a new DataSet.
        /// </summary>
        public DataSet FindDataSetDtos(string Criteria)
        {
            DataSet result = new DataSet();
            using (SqlConnection MyConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = MyConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Pro_SellType.Pro_SellTypeId,  dbo.SellType.SellTypeName, dbo.Pro_SellType.Price " +
                                      "FROM         dbo.Pro_SellType INNER JOIN  dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        MyConnection.Open();
                        // The SqlDataAdapter constructor already uses cmd as its SelectCommand, so
                        // the assignment below keeps the same command. Fill works on the
                        // connection opened above, which is closed when the using block disposes
                        // it.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0; // if 0 then indefinite time
                            da.Fill(result, "Pro_SellType");
                        }

                    }
                    catch (Exception ex)
                    {
                        // After a failure the returned DataSet may have no Pro_SellType table, so
                        // callers that index it by name need to check first.
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }

            return result;
        }

    }
}
