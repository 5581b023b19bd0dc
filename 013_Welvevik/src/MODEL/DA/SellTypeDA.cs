/*
 * Reads and writes rows of the dbo.SellType table, each an id and a name, in SQL Server. The two
 * methods that take a connection string argument use Dapper and report the outcome as a bool. The
 * other methods use the connection string captured when the object is constructed and run plain
 * ADO.NET commands. Those methods catch exceptions, show the message in a DevExpress message box
 * and return whatever value they started with. Both Find methods append the caller's Criteria text
 * straight after the table name, so it must be empty or a valid SQL clause such as a WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using System.Data.Common;
using Dapper;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class SellTypeDA
    {
        #region CDO
        /// <summary>
        /// Copied from SplashForm.ConStr once in the constructor, so a later reassignment of that
        /// static does not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public SellTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion CDO

        #region Function

        /// <summary>
        /// Returns true only when a matching row exists and its id is above zero.
        /// QuerySingleOrDefault&lt;int&gt; yields 0 when no row matches, so 0 means "not found". A
        /// requested id of 0 or below therefore also gives false. An exception leaves lngID at 0,
        /// so a failed query also reads as false, and the message box appears only when withMessage
        /// is true.
        /// </summary>
        public bool IsValidSellTypeId(string connectionString, int SellTypeId, bool withMessage = false)
        {

            bool result = false;
            int lngID = 0;

            try
            {
                using (IDbConnection conn = new SqlConnection(connectionString))
                {
                    string query = @" SELECT     ISNULL(SellTypeId,0) AS SellTypeId
FROM         dbo.SellType
WHERE     (SellTypeId = @SellTypeId)";
                    lngID = conn.QuerySingleOrDefault<int>(query, new { SellTypeId });
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (lngID > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Inserts a row with a caller-chosen SellTypeId. IDENTITY_INSERT is switched on and off in
        /// the same batch because an identity column otherwise rejects supplied values. Any
        /// exception, for example a duplicate key, returns false without a message. Dapper opens
        /// the closed connection itself.
        /// </summary>
        public bool InsertByDapper(string connectionString, SellTypeDATA mySellType)
        {
            bool result = false;

            try
            {
                using (IDbConnection conn = new SqlConnection(connectionString))
                {
                    string query = @"SET IDENTITY_INSERT dbo.SellType ON Insert Into dbo.SellType  (SellTypeId,SellTypeName)  Values  (@SellTypeId,@SellTypeName)   SET IDENTITY_INSERT dbo.SellType OFF ";
                    
                    conn.Execute(query, new { mySellType.SellTypeId, mySellType.SellTypeName });
                }

                result = true;
            }
            catch (Exception)
            {
                result = false;
            }

            return result;

        }

        /// <summary>
        /// Deletes by id and returns nothing, so an id that matches no row passes silently, and a
        /// failure is only shown to the user.
        /// </summary>
        public void Delete(Int32 SellType_Id)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"Delete From SellType  where SellTypeId=@SellTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SellTypeId", SellType_Id);


                    try
                    {
                        conn.Open();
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
        /// Criteria lands between the FROM clause and ORDER BY SellTypeId. It may be empty or a
        /// WHERE clause, but it cannot carry its own ORDER BY. Results fill a table named
        /// "SellType" inside the returned DataSet.
        /// </summary>
        public DataSet FindAllsellType(String Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     TOP (100) PERCENT SellTypeId, SellTypeName
FROM         dbo.SellType " + Criteria + @" ORDER BY SellTypeId";

                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the fill run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "SellType");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }

            return ds;
        }


        /// <summary>
        /// Returns null only when no row matches. When an exception is caught, the freshly created
        /// object is returned with default values instead, so null always means "not found".
        /// </summary>
        public SellTypeDATA GetById(int Sell_Id)
        {
            SellTypeDATA Sell_Data = new SellTypeDATA();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from SellType where SellTypeId=@SellTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SellTypeId", Sell_Id);

                    try
                    { conn.Open();

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            if (!rd.Read()) return null;

                            Int32 SellTypeName = rd.GetOrdinal("SellTypeName");

                            // The id comes from the argument rather than the reader, because the
                            // WHERE clause makes the two equal.
                            Sell_Data.SellTypeId = Sell_Id;

                            // A NULL name leaves SellTypeName at the value SellTypeDATA gives it
                            // by default.
                            if (!rd.IsDBNull(SellTypeName))
                            {
                                Sell_Data.SellTypeName = rd.GetString(SellTypeName);
                            }
                        }
                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
            return Sell_Data;
        }


        /// <summary>
        /// Changes only the name, and the id selects the row. An id with no row updates nothing and
        /// raises no message.
        /// </summary>
        public void Update(SellTypeDATA Sell_Data)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"update SellType set SellTypeName=@SellTypeName  where SellTypeId=@SellTypeId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SellTypeName", Sell_Data.SellTypeName);
                    cmd.Parameters.AddWithValue("@SellTypeId", Sell_Data.SellTypeId);


                    try
                    {
                        conn.Open();

                        cmd.ExecuteNonQuery();


                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        /// <summary>
        /// Calls the InsertToSellType procedure with only the name and reads the new id from the
        /// first column of the first row it returns.
        /// </summary>
        public Int32 Insert(SellTypeDATA Sell_Data)
        {
            Int32 NewId = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToSellType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@SellTypeName", Sell_Data.SellTypeName);

                    try
                    {
                        conn.Open();

                        // If the procedure returns no rows, ExecuteScalar gives null and
                        // Convert.ToInt32 turns it into 0. A caught exception also leaves NewId at
                        // 0, so 0 signals that no id was obtained.
                        NewId = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
            return NewId;
        }
        #endregion Function

        #region List
        /// <summary>
        /// Unlike FindAllsellType, the query has no ORDER BY, so row order is whatever the server
        /// returns. Criteria may still be a WHERE or ORDER BY clause.
        /// </summary>
        public IList<SellTypeDTO> FindDTO(String Criteria)
        {
            IList<SellTypeDTO> result = new List<SellTypeDTO>();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT  * FROM   dbo.SellType ";
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                SellTypeDTO currSellType = new SellTypeDTO();
                                // The cast requires SellTypeId to be a non-NULL int column. Any
                                // other type or NULL throws and ends the loop through the catch.
                                currSellType.SellTypeId = (int)rd["SellTypeId"];
                                // ToString on a NULL name gives an empty string rather than null.
                                currSellType.SellTypeName = rd["SellTypeName"].ToString();

                                result.Add(currSellType);
                            }
                        }
                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return result;
        }
        #endregion
    }
}
