/*
 * Manages the CakeSponchType table with the same pattern used for the other cake type tables,
 * mixing SqlCommand, SqlDataAdapter and Dapper, with a new connection opened for each call. The
 * finder methods return a DataSet, a DTO list or a Dapper list. Three of them take a raw SQL tail
 * that is placed right after the FROM clause. Update depends on GetById to read the stored
 * timestamp first and guards its UPDATE with that timestamp as well. Delete is blocked while any
 * SefareshCakeItem row uses the type. Errors appear in a message box and are not rethrown, so
 * callers receive null, 0, false, -1 or an empty or partial result.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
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
    public class CakeSponchTypeDA
    {
        public CakeSponchTypeDA()
        {
            // SplashForm.ConStr is read once per instance, and later methods reuse that captured
            // value.
            this._ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Fills a DataSet table called CakeSponchType with the id and name of each row, ordered by
        /// name. After an error the DataSet is returned anyway, possibly without that table.
        /// </summary>
        public DataSet FindAllCakeSponchType()
        {
            System.Data.DataSet MyReturn = new DataSet();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    // TOP (100) PERCENT does not limit the rows, and the sorting comes from the
                    // ORDER BY added right after it.
                    com.CommandText = " SELECT     TOP (100) PERCENT CakeSponchTypeId, CakeSponchTypeName "
                         + " FROM         dbo.CakeSponchType ";
                    com.CommandText += " ORDER BY CakeSponchTypeName";
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(com))
                        {
                            sda.SelectCommand = com;
                            // A timeout of 0 means the adapter waits as long as the query takes.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(MyReturn, "CakeSponchType");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Fetches one row, including the myTimeStamp bytes that Update uses for its concurrency
        /// check. It gives null when the id does not exist (FirstOrDefault) or when the query
        /// throws; only the throw shows a message.
        /// </summary>
        public CakeSponchTypeDATA GetById(int CakeSponchTypeId)
        {
            // The query result or the catch block always overwrites this object, so it never
            // reaches the caller.
            CakeSponchTypeDATA MyReturn = new CakeSponchTypeDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSql = "select CakeSponchTypeId,CakeSponchTypeName,PriceAddedValue,myTimeStamp " +
                                    " from CakeSponchType" +
                                    " where CakeSponchTypeId=@CakeSponchTypeId";
                    // Dapper maps the anonymous object's CakeSponchTypeId onto the
                    // @CakeSponchTypeId parameter and fills CakeSponchTypeDATA by matching column
                    // names.
                    MyReturn = cnn.Query<CakeSponchTypeDATA>(strSql, new { CakeSponchTypeId }).FirstOrDefault();
                }

            }
            catch (Exception e)
            {
                MyReturn = null;
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return MyReturn;
        }

        /// <summary>
        /// Calls the InsertToCakeSponchType stored procedure with the name and price and converts
        /// the scalar it yields to int. On failure, or when the procedure yields null, the method
        /// returns 0.
        /// </summary>
        public int Insert(CakeSponchTypeDATA MyCakeSponchType)
        {
            int MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToCakeSponchType";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeSponchTypeName", MyCakeSponchType.CakeSponchTypeName);
                    com.Parameters.AddWithValue("@PriceAddedValue", MyCakeSponchType.PriceAddedValue);
                    try
                    {
                        cnn.Open();
                        MyReturn = Convert.ToInt32(com.ExecuteScalar());
                    }
                    catch (Exception e)
                    {
                        MyReturn = 0;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Writes the name and price only when the caller's timestamp still matches the stored one.
        /// NetWorkCode is 0 on success, 1 on a concurrency conflict, and -1 when the row cannot be
        /// loaded or the command throws. Example: if the caller holds bytes ending 0A 10 and the
        /// server has 0A 11, the comparison loop stops at the last byte and sets 1.
        /// </summary>
        public void Update(CakeSponchTypeDATA MyCakeSponchType, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CakeSponchTypeDATA MyCakeSponchTypeServer = GetById(MyCakeSponchType.CakeSponchTypeId);
            // -1 is used both for a missing row and for a failed read, because GetById returns
            // null in both cases.
            if (MyCakeSponchTypeServer == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The number of bytes compared is taken from the server copy, so the caller's
            // MyTimeStamp needs at least that many elements. Each byte is compared through its
            // decimal string form.
            int myIndex = MyCakeSponchTypeServer.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myIndex; i++)
            {
                string strClient = MyCakeSponchType.MyTimeStamp.GetValue(i).ToString();
                string strServer = MyCakeSponchTypeServer.MyTimeStamp.GetValue(i).ToString();
                if (strClient != strServer)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    // Matching myTimeStamp in the WHERE clause also catches an edit saved after
                    // the byte comparison, because such an edit leaves this statement affecting no
                    // row.
                    com.CommandText = "update CakeSponchType set CakeSponchTypeName=@CakeSponchTypeName,  PriceAddedValue=@PriceAddedValue " +
                                      " where CakeSponchTypeId=@CakeSponchTypeId and myTimeStamp=@myTimeStamp";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeSponchTypeName", MyCakeSponchType.CakeSponchTypeName);
                    com.Parameters.AddWithValue("@PriceAddedValue", MyCakeSponchType.PriceAddedValue);
                    com.Parameters.AddWithValue("@CakeSponchTypeId", MyCakeSponchType.CakeSponchTypeId);
                    com.Parameters.AddWithValue("@myTimeStamp", MyCakeSponchType.MyTimeStamp);
                    try
                    {
                        cnn.Open();
                        // No affected row means the id or the timestamp did not match, and this is
                        // treated as the same conflict (1).
                        if (com.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception e)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is concatenated straight after the FROM clause, so it needs its own keyword.
        /// For example, " ORDER BY CakeSponchTypeName" returns all rows sorted, and an empty string
        /// returns all rows in server order.
        /// </summary>
        public IList<CakeSponchTypeDTO> FindDTO(string Criteria)
        {
            IList<CakeSponchTypeDTO> MyReturn = new List<CakeSponchTypeDTO>();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT  CakeSponchTypeId,CakeSponchTypeName " +
                                      " FROM   dbo.CakeSponchType ";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader rc = com.ExecuteReader())
                        {
                            while (rc.Read())
                            {
                                CakeSponchTypeDTO MyNew = new CakeSponchTypeDTO();
                                // Column ordinals are resolved on every row, and a NULL value
                                // leaves the DTO property at its default.
                                int ColIndex2 = rc.GetOrdinal("CakeSponchTypeId");
                                int ColIndex3 = rc.GetOrdinal("CakeSponchTypeName");
                                if (!rc.IsDBNull(ColIndex2))
                                {
                                    MyNew.CakeSponchTypeId = Convert.ToInt32(rc[ColIndex2]);
                                }
                                if (!rc.IsDBNull(ColIndex3))
                                {
                                    MyNew.CakeSponchTypeName = Convert.ToString(rc[ColIndex3]);
                                }
                                MyReturn.Add(MyNew);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // The list is returned even after an error and still holds the rows read
                        // before the failure.
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Uses the same Criteria convention as FindDTO and adds PriceAddedValue, filling a table
        /// named CakeSponchTypeDT.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            System.Data.DataSet MyReturn = new DataSet();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT  CakeSponchTypeId,CakeSponchTypeName,PriceAddedValue " +
                                      " FROM   dbo.CakeSponchType ";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(com))
                        {
                            sda.SelectCommand = com;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(MyReturn, "CakeSponchTypeDT");
                        }
                    }
                    catch (Exception e)
                    {
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Removes the type only if no SefareshCakeItem row references it through CakeSponchTypeId.
        /// It returns false when the type is referenced or when an exception occurs.
        /// </summary>
        public bool Delete(int CakeSponchTypeId)
        {
            bool MyReturn = false;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    com.CommandText = " SELECT     SefareshCakeItemId "
                                      + " FROM  dbo.SefareshCakeItem "
                                      + " WHERE     (CakeSponchTypeId = @CakeSponchTypeId)";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeSponchTypeId", CakeSponchTypeId);

                    try
                    {
                        cnn.Open();
                        using (SqlDataReader rc = com.ExecuteReader())
                        {
                            // HasRows alone decides whether a reference exists, so reading one row
                            // is enough.
                            rc.Read();
                            if (!rc.HasRows)
                            {
                                // The reader must be closed before com1 runs on the same
                                // connection, since a connection can hold only one open reader
                                // unless multiple active result sets are enabled.
                                rc.Close();
                                using (SqlCommand com1 = new SqlCommand())
                                {
                                    com1.Connection = cnn;
                                    com1.CommandType = CommandType.Text;
                                    com1.CommandText = "Delete From CakeSponchType " +
                                                       " where CakeSponchTypeId=@CakeSponchTypeId";
                                    com1.Parameters.Clear();
                                    com1.Parameters.AddWithValue("@CakeSponchTypeId", CakeSponchTypeId);
                                    com1.ExecuteNonQuery();
                                    // true only confirms that the DELETE ran; it is also returned
                                    // when no row with this id existed.
                                    MyReturn = true;
                                }
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        MyReturn = false;
                        XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Maps rows to CakeSponchTypeSimpleDTO with Dapper, using the same raw Criteria tail.
        /// ISNULL replaces a NULL PriceAddedValue with 0.0 so the DTO always gets a number. An
        /// error leaves the initial empty list as the result.
        /// </summary>
        public List<CakeSponchTypeSimpleDTO> FindAllCakeSponchTypeByDapper(string Criteria)
        {
            var MyReturn = new List<CakeSponchTypeSimpleDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSql = " SELECT   TOP (100) PERCENT CakeSponchTypeId,CakeSponchTypeName, " +
                                    " ISNULL(PriceAddedValue,0.0) AS PriceAddedValue " +
                                    " FROM  dbo.CakeSponchType " + Criteria;


                    MyReturn = cnn.Query<CakeSponchTypeSimpleDTO>(strSql).ToList();
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return MyReturn;
        }
        /// <summary>
        /// Holds the connection string assigned in the constructor and used by every query in this
        /// class.
        /// </summary>
        string _ConSTR;
    }
}
