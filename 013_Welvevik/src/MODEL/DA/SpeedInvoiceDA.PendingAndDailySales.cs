/*
 * Reads, counts, deletes and sums SpeedInvoice rows for a user or a customer, and builds
 * per-product sales summaries by joining SpeedInvoiceItem with Product_Anbar, Product, Anbar, UOM
 * and the two product group tables. Every method opens its own SqlConnection from _ConSTR, so the
 * methods share no state and can be called in any order. Most filter by UserId or CustomerId, by
 * InvoiceType, and by StatusId or SaveFlag; an empty _MiladiFromDate drops the StartDate filter.
 * The two delete methods collect ids, close the reader, pass each id with the same command to
 * Delete, and then call DeleteTempFromPockectPc. Errors are shown in an XtraMessageBox and a
 * default result is returned, except in FewOfUnSavedInvoice and
 * FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli, which rethrow after showing the message.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using System.Collections.Generic;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Returns the SaveFlag of the first SpeedInvoice row matching the user and invoice type,
        /// optionally on one StartDate. It returns false when no row matches, when SaveFlag is
        /// NULL, or when the query fails and its message is shown. The query has no ORDER BY, so if
        /// several rows match, the row that decides the result is not fixed.
        /// </summary>
        public bool IsSavedSpeedInvoiceByUserId(int User_Id,char _InvoiceType,string _MiladiFromDate)
        {
            bool rblResult = false;

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @" select SaveFlag From SpeedInvoice " +
                    @" where UserId=@UserId AND InvoiceType=@InvoiceType ";

                    // An empty string means "any date", so the StartDate condition is appended
                    // only when a date is given.
                    if (_MiladiFromDate != "")
                    {
                        cmd.CommandText = cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    // @StartDate is bound even when the condition was not appended; SQL Server
                    // accepts a declared parameter that the text never uses.
                    cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Only the first row is read; any further matching rows are ignored.
                            if (reader.Read())
                            {
                                int ordSaveFlag = reader.GetOrdinal("SaveFlag");

                                if (!reader.IsDBNull(ordSaveFlag))
                                { rblResult = Convert.ToBoolean(reader[ordSaveFlag]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;
        }
        /// <summary>
        /// Deletes every StatusId 2 row of the user whose InvoiceType is the given type or 'C',
        /// optionally limited to one StartDate. It then calls DeleteTempFromPockectPc whether or
        /// not the loop succeeded. For example, _InvoiceType 'A' with an empty date removes that
        /// user's StatusId 2 rows of type 'A' and of type 'C' on every date.
        /// </summary>
        public void DeleteOfSpeedMovaghatByUserId(int User_Id, char _InvoiceType,string _MiladiFromDate)
        {
            // CommonDA and TableActionDa are created here but are not used in the rest of this
            // method.
            CommonDA CommonDA = new CommonDA();
            TableAction_SpeedInvoiceDA TableActionDa = new TableAction_SpeedInvoiceDA();

            IList<int> _list= new List<int>();
            
            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"select SpeedInvoiceId from SpeedInvoice " +
                    @" where( UserId=@UserId ) AND ( StatusId = 2 ) AND "+
                    @" (( InvoiceType=@InvoiceType ) OR ( InvoiceType='C' ))" ;

                    if (_MiladiFromDate != "")
                    {
                        cmd.CommandText = cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        sqlconnection1.Open();
                        // All ids are read into _list, and the reader is disposed before any
                        // Delete call. A connection cannot run another command while a reader is
                        // open on it, unless MARS is enabled.
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                                _list.Add(SpeedInvoiceId);
                            }
                        }
                        // Each id is passed to Delete together with this command, whose connection
                        // is still open. If one Delete throws, the catch shows the message and the
                        // remaining ids are skipped.
                        for(int i=0;i<_list.Count;i++)
                        {
                            Delete(_list[i],cmd);
                        }

                        

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // This call sits outside the using blocks, so it runs after the connection is disposed
            // and also after a caught error.
            DeleteTempFromPockectPc();
        }

        /// <summary>
        /// Deletes the user's StatusId 2 rows of InvoiceType 'C' only, with no date filter, using
        /// the same collect-then-Delete steps and the same closing call to DeleteTempFromPockectPc
        /// as the method above.
        /// </summary>
        public void DeleteOfSpeedMovaghatOfPocketPcByUserId(int User_Id)
        {

            IList<int> _list = new List<int>();

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // 'C' is a literal in the SQL, so @UserId is the only parameter.
                    cmd.CommandText = @"select SpeedInvoiceId from SpeedInvoice " +
                    @" where( UserId=@UserId ) AND ( StatusId = 2 ) AND " +
                    @" ( InvoiceType='C' )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);
                                _list.Add(SpeedInvoiceId);
                            }
                        }
                        // The reader has already been disposed at this point, so the open command
                        // can be reused by Delete for each collected id.
                        for(int i=0;i<_list.Count;i++)
                        {
                            Delete(_list[i],cmd);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            DeleteTempFromPockectPc();
        }

        /// <summary>
        /// Runs the daily-sales join with a caller-supplied tail and maps each row by column name
        /// onto ForooshRoozanehSpeedInvoiceDTO through Dapper. Criteria is appended as raw text,
        /// and no parameters are passed, so it must carry its own WHERE values. Because the SELECT
        /// mixes SUM with plain columns, Criteria must also contain a GROUP BY covering AnbarName,
        /// both group names, ProductCode, ProductName, UOMName, FewInUOM, UOM_1.UOMName, Price and
        /// DiscountValue, or SQL Server rejects the query.
        /// </summary>
        public List<DapperDTO.ForooshRoozanehSpeedInvoiceDTO> FindForooshRoozanehDTO(string Criteria)
        {
            List < DapperDTO.ForooshRoozanehSpeedInvoiceDTO > rblResult = new List<DapperDTO.ForooshRoozanehSpeedInvoiceDTO>();

            try
            {

                // Dapper opens the closed connection itself and closes it again after the query,
                // so no Open call is needed here.
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string strm =

            @"SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  
dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price, 
dbo.SpeedInvoiceItem.DiscountValue, SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price - dbo.SpeedInvoiceItem.DiscountValue) 
AS SumPrice  
FROM         dbo.SpeedInvoice INNER JOIN 
dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN 
dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN 
dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId " + Criteria;

                    // buffered is true, so every row is read into memory before the connection is
                    // disposed, and the ToList below only copies the buffered results.
                    IEnumerable<DapperDTO.ForooshRoozanehSpeedInvoiceDTO> items = cnn.Query<DapperDTO.ForooshRoozanehSpeedInvoiceDTO>(strm, null, null, true, null, System.Data.CommandType.Text);                    

                    rblResult = items.ToList();
                    
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the empty list created above is returned.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return rblResult;

        }


        /// <summary>
        /// Builds the per-product sales summary for one user's StatusId 1 rows that have SaveFlag
        /// 1, optionally limited to one StartDate. Rows are grouped and ordered by Anbar, product
        /// group names, product, unit, FewInUOM and Price. Unlike the Criteria overload, SumPrice
        /// here is SUM(Few * Price) with no discount subtracted, and AnbarId and ProductId are also
        /// returned.
        /// </summary>
        public List<DTO.ForooshRoozanehDTO> FindForooshRoozanehDTO(int _UserId, char _InvoiceType,string _MiladiFromDate)
        {
            List <DTO.ForooshRoozanehDTO> rblResult = new List<DTO.ForooshRoozanehDTO>();

            try
            {

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {

                    string strm =
                        @"SELECT     TOP (100) PERCENT  dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "+
                        @"dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, "+
                        @" UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price, "+
                        @"  SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price) AS SumPrice "+
                        @"  FROM         dbo.SpeedInvoice INNER JOIN "+
                        @" dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN "+
                        @" dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND "+
                        @"  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN "+
                        @"  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  "+
                        @" dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN "+
                        @" dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN "+
                        @" dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "+
                        @" dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN "+
                        @" dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId "+
                        @" WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId = 1 )" +
                        @" AND (InvoiceType=@InvoiceType) AND (dbo.SpeedInvoice.SaveFlag = 1 )";
                    // The date condition must be appended before the GROUP BY text below, because
                    // WHERE conditions cannot follow GROUP BY.
                    if (_MiladiFromDate != "")
                    {
                        strm = strm + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }
                
                    strm = strm +
                        @" GROUP BY dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "+
                        @" dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode, "+ 
                        @" dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,  "+
                        @" dbo.SpeedInvoiceItem.Price "+ 
                        @" ORDER BY  dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "+
                        @" dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode, "+ 
                        @" dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, BaseUOMName,  "+
                        @" dbo.SpeedInvoiceItem.Price  ";


                    // The anonymous object supplies @UserId, @InvoiceType and @StartDate by
                    // property name. The char is handed to Dapper as is, not converted with
                    // ToString as the ADO.NET methods do.
                    IEnumerable<DTO.ForooshRoozanehDTO> fa = cnn.Query<DTO.ForooshRoozanehDTO>(strm, new { UserId = _UserId, InvoiceType = _InvoiceType, StartDate = _MiladiFromDate ?? "" }, null, true, null, System.Data.CommandType.Text);

                    rblResult = fa.ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return rblResult;

        }

        /// <summary>
        /// Returns the same per-product summary as the user-based overload, but for one
        /// CustomerId's StatusId 1 rows of one invoice type. It has no SaveFlag or date filter, and
        /// it maps the columns by hand through SqlDataReader instead of Dapper.
        /// </summary>
        public IList<DTO.ForooshRoozanehDTO> FindForooshRoozanehDTO_INHOTEL(int CustomerId, char _InvoiceType)
        {
            IList<DTO.ForooshRoozanehDTO> rblResult = new List<DTO.ForooshRoozanehDTO>();

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT  dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
              @"dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductId, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, " +
              @" UOM_1.UOMName AS BaseUOMName, SUM(dbo.SpeedInvoiceItem.Few) AS SumFew, dbo.SpeedInvoiceItem.Price, " +
              @"  SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.Price) AS SumPrice " +
              @"  FROM         dbo.SpeedInvoice INNER JOIN " +
              @" dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN " +
              @" dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
              @"  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
              @"  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
              @" dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
              @" dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
              @" dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
              @" dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
              @" dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.BaseUOMId = UOM_1.UOMId " +
              @" WHERE     (dbo.SpeedInvoice.CustomerId = @CustomerId) AND (dbo.SpeedInvoice.StatusId = 1 ) "+
              @" AND (InvoiceType=@InvoiceType) "+ "GROUP BY dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
              @" dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode, " +
              @" dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,  " +
              @" dbo.SpeedInvoiceItem.Price " +
              @" ORDER BY  dbo.Anbar.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  " +
              @" dbo.Product.ProductId, dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode, " +
              @" dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, BaseUOMName,  " +
              @" dbo.SpeedInvoiceItem.Price  ";

                   
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Each row becomes one DTO. If a conversion fails, for example
                            // Convert.ToInt32 on a DBNull, the catch shows the message and the
                            // rows already added are still returned.
                            while (reader.Read())
                            {
                                DTO.ForooshRoozanehDTO fa = new DTO.ForooshRoozanehDTO();


                                fa.AnbarId = Convert.ToInt32(reader["AnbarId"]);
                                fa.AnbarName = reader["AnbarName"].ToString();
                                fa.ProductMainGroupName = reader["ProductMainGroupName"].ToString();
                                fa.ProductSubGroupName = reader["ProductSubGroupName"].ToString();
                                fa.ProductCode = reader["ProductCode"].ToString();
                                fa.ProductId = Convert.ToInt32(reader["ProductId"]);
                                fa.ProductName = reader["ProductName"].ToString();
                                fa.UOMName = reader["UOMName"].ToString();
                                fa.FewInUOM = Convert.ToDecimal(reader["FewInUOM"]);
                                fa.BaseUOMName = reader["BaseUOMName"].ToString();
                                fa.Price = Convert.ToDecimal(reader["Price"]);
                                fa.SumFew = Convert.ToDecimal(reader["SumFew"]);
                                fa.SumPrice = Convert.ToDecimal(reader["SumPrice"]);
 
                                rblResult.Add(fa);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;

        }

        /// <summary>
        /// Counts the user's rows of one invoice type that have SaveFlag 0, across all dates.
        /// COUNT(*) always yields one row, so 0 means that no rows matched.
        /// </summary>
        public int FewOfUnSavedInvoice(int User_Id,char _InvoiceType)
        {
            int rblResult = 0;

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The text spells the parameter @USerId while the code binds @UserId; the two
                    // resolve to one parameter when SQL Server compares parameter names without
                    // regard to case.
                    cmd.CommandText = @"SELECT     COUNT(*) AS Few " +
                        @" FROM         SpeedInvoice " +
                        @" WHERE     (UserId = @USerId) AND (SaveFlag = 0) AND (InvoiceType=@InvoiceType )";

                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int ordFew = reader.GetOrdinal("Few");
                                
                                if (!reader.IsDBNull(ordFew))
                                { rblResult = Convert.ToInt32(reader[ordFew]); }
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // After showing the message, the exception is rethrown, so the caller sees
                        // the error instead of a silent 0.
                        throw;
                    }
                }
            }
            return rblResult;

        }
        /// <summary>
        /// Counts the user's StatusId 2 rows of one invoice type, optionally on one StartDate. It
        /// returns 0 both when nothing matches and when the query fails, because the error is shown
        /// and not rethrown.
        /// </summary>
        public int FewOfMovaghatInvoice(int User_Id, char _InvoiceType,string _MiladiFromDate)
        {
            int rblResult = 0;

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Unlike DeleteOfSpeedMovaghatByUserId, this count matches only the given
                    // InvoiceType and does not add 'C' rows.
                    cmd.CommandText = @"SELECT     COUNT(*) AS Few " +
                        @" FROM         SpeedInvoice " +
                        @" WHERE     (UserId = @USerId) AND (StatusId = 2) AND (InvoiceType=@InvoiceType )";
                    if (_MiladiFromDate != "")
                    {
                        cmd.CommandText = cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int ordFew = reader.GetOrdinal("Few");

                                if (!reader.IsDBNull(ordFew))
                                { rblResult = Convert.ToInt32(reader[ordFew]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;

        }

        /// <summary>
        /// Counts one customer's StatusId 2 rows of one invoice type, across all users and dates; a
        /// failure is shown and returns 0.
        /// </summary>
        public int FewOfMovaghatInvoiceOfOneCustomer(int CustomerId,char _InvoiceType)
        {
            int rblResult = 0;

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT     COUNT(*) AS Few " +
                        @" FROM         SpeedInvoice " +
                        @" WHERE     (CustomerId = @CustomerId) AND (StatusId = 2) AND (InvoiceType=@InvoiceType )";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                int ordFew = reader.GetOrdinal("Few");
                                if (!reader.IsDBNull(ordFew))
                                { rblResult = Convert.ToInt32(reader[ordFew]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;

        }

        /// <summary>
        /// Returns each distinct CustomerId that appears on the user's StatusId 1, SaveFlag 1 rows,
        /// across every invoice type and date. An empty list means no such rows, or a failure whose
        /// message was shown.
        /// </summary>
        public IList<int> FindCustomerIdForUserId(int user_Id)
        {
            IList<int> rblResult = new List<int>();

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // DISTINCT keeps each customer only once, however many of the user's rows
                    // refer to it.
                    cmd.CommandText = @"select Distinct CustomerId From SpeedInvoice " +
                        @" where UserId=@UserId and StatusId=1 and SaveFlag=1 ";


                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", user_Id);
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int Cust_Id = 0;

                                Cust_Id = Convert.ToInt32(reader["CustomerId"]);
                                
                                rblResult.Add(Cust_Id);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;

        }

        /// <summary>
        /// Returns the ids of all rows with Outer_Order 1, StatusId 2 and SaveFlag 0, for every
        /// user and customer. The command has no parameters.
        /// </summary>
        public IList<int> FindMovaghat_Outi()
        {
            IList<int> rblResult = new List<int>();

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT     SpeedInvoiceId " +
                    @" FROM         dbo.SpeedInvoice " +
                    @" WHERE     (Outer_Order = 1) AND (StatusId = 2) AND SaveFlag=0 ";


                    cmd.Parameters.Clear();
                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int SpeedInvoiceId = 0;

                                SpeedInvoiceId = Convert.ToInt32(reader["SpeedInvoiceId"]);

                                rblResult.Add(SpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return rblResult;

        }

        /// <summary>
        /// Sums the payment columns of one user's StatusId 1, SaveFlag 1 rows for one customer, one
        /// card bank account and one invoice type, optionally on one StartDate. Only rows with
        /// Fcart above 0 and Personeli NULL or 0 are counted, and the totals are returned in one
        /// SpeedInvoiceDATA.
        /// </summary>
        public DATA.SpeedInvoiceDATA FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli(int User_Id,int Cust_Id,
            int BankAccountId,char _InvoiceType, string _MiladiFromDate)
        {
          
            DATA.SpeedInvoiceDATA reSpSpeedInvoiceData = new DATA.SpeedInvoiceDATA();

            using (SqlConnection sqlconnection1 =
            new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = sqlconnection1;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Bon, Fcart and GerdShodeh are wrapped in ISNULL(..., 0), so NULLs count as
                    // 0, while SUM skips NULLs in the other columns. For example, Fcart values of
                    // 500 and NULL sum to 500.
                    cmd.CommandText = @"SELECT     SUM(FNaghd) AS FNaghd, SUM(FNesieh) AS FNesieh, SUM(ISNULL(Bon, "+ @"0"+ @")) AS Bon,"+ 
                        @" SUM(ISNULL(Fcart, "+ @"0" + @")) AS Fcart, SUM(TotalDiscount) AS TotalDiscount ," +
                        @"SUM(TotalCharge) AS TotalCharge, SUM(ISNULL(GerdShodeh, 0)) AS GerdShodeh " +
                        @" FROM         dbo.SpeedInvoice " +
                        @" WHERE     (UserId = @UserId) AND (CustomerId = @CustomerId) AND " +
                        @" (BankAccountIdForCart=@BankAccountIdForCart ) " +
                        @" AND (InvoiceType =@InvoiceType) "+
                        @" AND (StatusId=1) AND (SaveFlag=1) " +
                        @" AND (ISNULL(Fcart, "+ @"0" +  @") > "+ @"0" + @") AND (ISNULL(Personeli, " + @"0" + @") = " + @"0" + @" )";

                    if (_MiladiFromDate != "")
                    {
                        cmd.CommandText = cmd.CommandText + " AND (dbo.SpeedInvoice.StartDate=@StartDate)";
                    }

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UserId", User_Id);
                    cmd.Parameters.AddWithValue("@CustomerId", Cust_Id);
                    cmd.Parameters.AddWithValue("@BankAccountIdForCart", BankAccountId);
                    cmd.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    cmd.Parameters.AddWithValue("@StartDate", _MiladiFromDate ?? "");

                    try
                    {
                        sqlconnection1.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // An aggregate with no GROUP BY always returns one row. When no rows
                            // match, every SUM in it is NULL.
                            if (reader.Read())
                            {
                                int ordFNaghd = reader.GetOrdinal("FNaghd");
                                int ordFNesieh = reader.GetOrdinal("FNesieh");
                                int ordBon = reader.GetOrdinal("Bon");
                                int ordFcart = reader.GetOrdinal("Fcart");
                                int ordTotalDiscount = reader.GetOrdinal("TotalDiscount");
                                int ordTotalCharge = reader.GetOrdinal("TotalCharge");
                                int ordGerdShodeh = reader.GetOrdinal("GerdShodeh");
                                // Each NULL total leaves its property as the new SpeedInvoiceDATA
                                // set it, so with no matching rows the object comes back
                                // unchanged.
                                if (!reader.IsDBNull(ordFNaghd))
                                { reSpSpeedInvoiceData.FNaghd = Convert.ToDecimal(reader[ordFNaghd]); }

                                if (!reader.IsDBNull(ordFNesieh))
                                { reSpSpeedInvoiceData.FNesieh = Convert.ToDecimal(reader[ordFNesieh]); }

                                if (!reader.IsDBNull(ordBon))
                                { reSpSpeedInvoiceData.Bon = Convert.ToDecimal(reader[ordBon]); }

                                if (!reader.IsDBNull(ordFcart))
                                { reSpSpeedInvoiceData.Fcart = Convert.ToDecimal(reader[ordFcart]); }

                                if (!reader.IsDBNull(ordTotalDiscount))
                                { reSpSpeedInvoiceData.TotalDiscount = Convert.ToDecimal(reader[ordTotalDiscount]); }

                                if (!reader.IsDBNull(ordTotalCharge))
                                { reSpSpeedInvoiceData.TotalCharge = Convert.ToDecimal(reader[ordTotalCharge]); }

                                if (!reader.IsDBNull(ordGerdShodeh))
                                { reSpSpeedInvoiceData.GerdShodeh = Convert.ToDecimal(reader[ordGerdShodeh]); }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // The exception is rethrown after it is shown, so a failed query does not
                        // come back as an empty set of totals.
                        throw;
                    }
                }
            }
            return reSpSpeedInvoiceData;

        }
        
    }
}
