/*
 * Reads and writes rows of the CakeMaghzType table, using plain ADO.NET and Dapper side by side,
 * and each method opens its own SqlConnection from the connection string captured at construction.
 * Reads come back in three shapes: a DataSet for binding, a hand-mapped DTO list and a
 * Dapper-mapped list. Three of the read methods append a caller-supplied SQL tail after the FROM
 * clause. Update first calls GetById to fetch the stored row version and compares it with the
 * caller's copy before it runs an UPDATE guarded by the timestamp. Delete only removes a type that
 * no SefareshCakeItem row refers to. Database errors are shown in a message box and swallowed, so
 * callers only see a default return value.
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
    public class CakeMaghzTypeDA
    {
        public CakeMaghzTypeDA()
        {
            // The connection string is read once here, so every method of this instance uses the
            // value SplashForm.ConStr held when the instance was created.
            this._ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns a DataSet with a table named CakeMaghzType that holds the id and name of every
        /// row, sorted by name. On error the message is shown and the DataSet is still returned,
        /// possibly without that table, so callers should not assume Tables["CakeMaghzType"]
        /// exists.
        /// </summary>
        public DataSet FindAllCakeMaghzType()
        {
            System.Data.DataSet MyReturn = new DataSet();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and the ORDER BY appended on the next
                    // line is what sorts the result.
                    com.CommandText = " SELECT     TOP (100) PERCENT CakeMaghzTypeId, CakeMaghzTypeName "
                         + " FROM         dbo.CakeMaghzType ";
                    com.CommandText += " ORDER BY CakeMaghzTypeName";
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(com))
                        {
                            sda.SelectCommand = com;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            // Fill runs on the connection that was already opened, and the
                            // enclosing using blocks dispose it afterwards.
                            sda.Fill(MyReturn, "CakeMaghzType");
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
        /// Loads the full row, including myTimeStamp, the row-version bytes that Update compares.
        /// It returns null both when no row has this id (FirstOrDefault) and when the query fails;
        /// only the failure shows a message.
        /// </summary>
        public CakeMaghzTypeDATA GetById(int CakeMaghzTypeId)
        {
            // This empty object is always replaced, by the query result or by null in the catch,
            // so a caller never receives it.
            CakeMaghzTypeDATA MyReturn = new CakeMaghzTypeDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSql = "select CakeMaghzTypeId,CakeMaghzTypeName,PriceAddedValue,myTimeStamp " +
                                    " from CakeMaghzType " +
                                    " where CakeMaghzTypeId=@CakeMaghzTypeId";
                    // Dapper binds the anonymous object's CakeMaghzTypeId property to
                    // @CakeMaghzTypeId and maps the columns onto CakeMaghzTypeDATA properties by
                    // name.
                    MyReturn = cnn.Query<CakeMaghzTypeDATA>(strSql, new { CakeMaghzTypeId }).FirstOrDefault();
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
        /// Adds a row through the InsertToCakeMaghzType stored procedure and returns as an int the
        /// scalar the procedure yields. The result is 0 when the call fails or yields no value,
        /// because Convert.ToInt32 turns null into 0.
        /// </summary>
        public int Insert(CakeMaghzTypeDATA MyCakeMaghzType)
        {
            int MyReturn = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "InsertToCakeMaghzType";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeMaghzTypeName", MyCakeMaghzType.CakeMaghzTypeName);
                    com.Parameters.AddWithValue("@PriceAddedValue", MyCakeMaghzType.PriceAddedValue);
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
        /// Saves the name and price with optimistic concurrency and reports the outcome in
        /// NetWorkCode. 0 means saved, 1 means the stored row changed since the caller loaded it,
        /// and -1 means the row could not be read or the write failed. Example: the caller loaded
        /// bytes ending 07 D1, another user has since saved and the server now holds 07 D2, so the
        /// byte loop finds the difference and returns 1 without writing.
        /// </summary>
        public void Update(CakeMaghzTypeDATA MyCakeMaghzType, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CakeMaghzTypeDATA MyCakeMaghzTypeServer = GetById(MyCakeMaghzType.CakeMaghzTypeId);
            // A null result covers both a row that no longer exists and a failed read, and both
            // are reported as -1.
            if (MyCakeMaghzTypeServer == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the server's array, so the client's timestamp must be at
            // least as long. Each byte is compared as its decimal string, which matches only when
            // the byte values are equal.
            int myIndex = MyCakeMaghzTypeServer.MyTimeStamp.GetLength(0);
            for (int i = 0; i < myIndex; i++)
            {
                string strClient = MyCakeMaghzType.MyTimeStamp.GetValue(i).ToString();
                string strServer = MyCakeMaghzTypeServer.MyTimeStamp.GetValue(i).ToString();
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
                    // The WHERE clause also matches myTimeStamp, so a change saved between the
                    // byte check above and this statement updates no row.
                    com.CommandText = "update CakeMaghzType set CakeMaghzTypeName=@CakeMaghzTypeName , PriceAddedValue=@PriceAddedValue " +
                                      " where CakeMaghzTypeId=@CakeMaghzTypeId and myTimeStamp=@myTimeStamp";

                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeMaghzTypeName", MyCakeMaghzType.CakeMaghzTypeName);
                    com.Parameters.AddWithValue("@PriceAddedValue", MyCakeMaghzType.PriceAddedValue);
                    com.Parameters.AddWithValue("@CakeMaghzTypeId", MyCakeMaghzType.CakeMaghzTypeId);
                    com.Parameters.AddWithValue("@myTimeStamp", MyCakeMaghzType.MyTimeStamp);
                    try
                    {
                        cnn.Open();
                        // Zero affected rows means the id or the timestamp no longer matched, and
                        // this is reported as a conflict (1), the same as a failed byte check.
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
        /// Criteria is appended verbatim after the FROM clause, so it must carry its own WHERE or
        /// ORDER BY keyword. For example, " WHERE CakeMaghzTypeId = 3" yields at most one DTO, and
        /// an empty string returns every row.
        /// </summary>
        public IList<CakeMaghzTypeDTO> FindDTO(string Criteria)
        {
            IList<CakeMaghzTypeDTO> MyReturn = new List<CakeMaghzTypeDTO>();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = cnn;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "SELECT  CakeMaghzTypeId,CakeMaghzTypeName " +
                                      " FROM   dbo.CakeMaghzType ";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader rc = com.ExecuteReader())
                        {
                            while (rc.Read())
                            {
                                CakeMaghzTypeDTO MyNew = new CakeMaghzTypeDTO();
                                // The ordinals are looked up again for each row, and a NULL column
                                // leaves the matching DTO property at its default.
                                int ColIndex2 = rc.GetOrdinal("CakeMaghzTypeId");
                                int ColIndex3 = rc.GetOrdinal("CakeMaghzTypeName");
                                if (!rc.IsDBNull(ColIndex2))
                                {
                                    MyNew.CakeMaghzTypeId = Convert.ToInt32(rc[ColIndex2]);
                                }
                                if (!rc.IsDBNull(ColIndex3))
                                {
                                    MyNew.CakeMaghzTypeName = Convert.ToString(rc[ColIndex3]);
                                }
                                MyReturn.Add(MyNew);
                            }
                        }

                    }
                    catch (Exception e)
                    {
                        // After an error the list keeps any rows read before it, so a partial
                        // result can be returned.
                        XtraMessageBox.Show(e.Message);
                    }
                }
            }
            return MyReturn;
        }

        /// <summary>
        /// Follows the same Criteria rules as FindDTO but also returns PriceAddedValue, in a table
        /// named CakeMaghzTypeDT, and that name is what callers must look up.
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
                    com.CommandText = "SELECT  CakeMaghzTypeId,CakeMaghzTypeName,PriceAddedValue " +
                                      " FROM   dbo.CakeMaghzType ";
                    com.CommandText += Criteria;
                    com.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(com))
                        {
                            sda.SelectCommand = com;
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(MyReturn, "CakeMaghzTypeDT");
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
        /// Deletes the type only when no SefareshCakeItem row refers to it. It returns false for a
        /// type that is still referenced and for any error.
        /// </summary>
        public bool Delete(int CakeMaghzTypeId)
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
                                      + " WHERE     (CakeMaghzTypeId = @CakeMaghzTypeId)";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@CakeMaghzTypeId", CakeMaghzTypeId);

                    try
                    {
                        cnn.Open();
                        using (SqlDataReader rc = com.ExecuteReader())
                        {
                            // A single Read is enough, because HasRows only has to tell whether
                            // any referencing row exists.
                            rc.Read();
                            if (!rc.HasRows)
                            {
                                // The reader is closed before the DELETE because the same
                                // connection cannot run a second command while a reader is open on
                                // it, unless multiple active result sets are enabled.
                                rc.Close();
                                using (SqlCommand com1 = new SqlCommand())
                                {
                                    com1.Connection = cnn;
                                    com1.CommandType = CommandType.Text;
                                    com1.CommandText = "Delete From CakeMaghzType " +
                                                       " where CakeMaghzTypeId=@CakeMaghzTypeId";
                                    com1.Parameters.Clear();
                                    com1.Parameters.AddWithValue("@CakeMaghzTypeId", CakeMaghzTypeId);
                                    com1.ExecuteNonQuery();
                                    // true is set even when no row had this id, so it means the
                                    // type was not referenced and the delete was issued, not that
                                    // a row was removed.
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
        /// Returns lightweight DTOs through Dapper, using the same raw Criteria tail. ISNULL turns
        /// a NULL PriceAddedValue into 0.0, so the mapped price is never null. On error the empty
        /// list created above is returned.
        /// </summary>
        public List<CakeMaghzTypeSimpleDTO> FindAllCakeMaghzTypeByDapper(string Criteria)
        {
            var MyReturn = new List<CakeMaghzTypeSimpleDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSql = " SELECT   TOP (100) PERCENT CakeMaghzTypeId,CakeMaghzTypeName, " +
                                    " ISNULL(PriceAddedValue,0.0) AS PriceAddedValue " +
                                    " FROM  dbo.CakeMaghzType " + Criteria;


                    MyReturn = cnn.Query<CakeMaghzTypeSimpleDTO>(strSql).ToList();
                }

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return MyReturn;
        }
        /// <summary>
        /// Holds the connection string set by the constructor; every method opens its connection
        /// with it.
        /// </summary>
        string _ConSTR;
    }
}
