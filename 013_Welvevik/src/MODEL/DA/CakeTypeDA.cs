/*
 * Reads and writes rows of the CakeType table in SQL Server for a WinForms UI. Most methods use
 * plain ADO.NET commands, while GetById and FindAllCakeTypeByDapper use Dapper. Each method opens
 * its own connection from the string captured in the constructor and disposes it before returning,
 * so an instance holds no connection between calls. Exceptions are caught inside each method,
 * shown in a DevExpress message box, and turned into a neutral return value such as an unfilled
 * DataSet, a list, null, 0, false or a code. Update calls GetById first and compares row
 * timestamps for an optimistic concurrency check, and Delete removes a type only when no
 * SefareshCakeItem row refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class CakeTypeDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor; a later change to
        /// SplashForm.ConStr does not reach instances that already exist, so build the object after
        /// that string is set.
        /// </summary>
        private readonly string _ConSTR;

        public CakeTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Fills a DataSet table named CakeType with the id and name of every cake type, sorted by
        /// name. On an exception the message is shown and the DataSet is returned without those
        /// rows.
        /// </summary>
        public DataSet FindAllCakeType()
        {
            DataSet MyDst = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // TOP (100) PERCENT keeps every row, and the ORDER BY decides the row order of
                    // the filled table.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT CakeTypeId, CakeTypeName " +
                                      " FROM         dbo.CakeType " +
                                      " ORDER BY CakeTypeName";
                    cmd.Parameters.Clear();
                    
                    try
                    {
                        con.Open();
                        // The connection is already open, so Fill leaves it open, and the outer
                        // using closes it.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(MyDst, "CakeType");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return MyDst;
        }

        /// <summary>
        /// Loads one CakeType row, including PriceAddedValue and the myTimeStamp that Update
        /// compares, and Dapper maps it by column name into a CakeTypeDATA. Returns null when no
        /// row has that id, because FirstOrDefault yields the default, and also when the query
        /// throws, after showing the message.
        /// </summary>
        public CakeTypeDATA GetById(int CakeTypeId)
        {
            var objCakeTypeDATA = new CakeTypeDATA();
            try
            {
                using (IDbConnection sqlCon = new SqlConnection(_ConSTR))
                {
                    const string query = @"select
                                                       CakeTypeId,CakeTypeName,PriceAddedValue,myTimeStamp 
                                                from CakeType
                                                        where CakeTypeId=@CakeTypeId";

                    // Dapper opens the closed connection itself, and the anonymous object supplies
                    // the @CakeTypeId parameter from the argument's name.
                    objCakeTypeDATA = sqlCon
                        .Query<CakeTypeDATA>(query, new {CakeTypeId}, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception Ex)
            {
                objCakeTypeDATA = null;
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return objCakeTypeDATA;
        }

      

        /// <summary>
        /// Adds a cake type through the InsertToCakeType stored procedure, passing only the name
        /// and PriceAddedValue. Returns the first column of the first row the procedure yields, as
        /// an int. Returns 0 on an exception, and also when nothing is yielded, since
        /// Convert.ToInt32 maps a null object to 0.
        /// </summary>
        public int Insert(CakeTypeDATA MyCakeType)
        {
            int Result = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToCakeType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CakeTypeName", MyCakeType.CakeTypeName);
                    cmd.Parameters.AddWithValue("@PriceAddedValue",MyCakeType.PriceAddedValue);  
                    try
                    {
                        con.Open();
                        Result = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception Ex)
                    {
                        Result = 0;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Saves the name and PriceAddedValue of an existing type and reports the outcome through
        /// NetWorkCode. The code is 0 when saved, and 1 when the row changed after MyCakeType was
        /// loaded, either because the timestamps differ or because the UPDATE matched no row. It is
        /// -1 when the row could not be read or the UPDATE threw. MyCakeType must carry the
        /// CakeTypeId and MyTimeStamp it was loaded with.
        /// </summary>
        public void Update(CakeTypeDATA MyCakeType, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A fresh read lets the timestamp be checked before any write; a deleted row or a
            // failed read gives null here.
            var objCakeTypeDATA = GetById(MyCakeType.CakeTypeId);

            if (objCakeTypeDATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            else
            {
                // Compares the stored and the caller's timestamp byte by byte, as decimal strings,
                // over the stored length. For example, bytes 0xA1 and 0xA2 at the same index give
                // "161" and "162", so the method returns 1 without writing.
                int len1 = objCakeTypeDATA.MyTimeStamp.GetLength(0);
                for (int i = 0; i < len1; i++)
                {
                    string savedStamp = MyCakeType.MyTimeStamp.GetValue(i).ToString();
                    string currentStamp = objCakeTypeDATA.MyTimeStamp.GetValue(i).ToString();
                    if (savedStamp != currentStamp)
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Filtering on myTimeStamp repeats the check inside the statement, so a change
                    // made between the read above and this UPDATE makes it match no row.
                    cmd.CommandText = "update CakeType set CakeTypeName=@CakeTypeName "+
                                       ",  PriceAddedValue=@PriceAddedValue "+
                                       "  where CakeTypeId=@CakeTypeId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CakeTypeName", MyCakeType.CakeTypeName);
                    cmd.Parameters.AddWithValue("@PriceAddedValue",MyCakeType.PriceAddedValue);
                    cmd.Parameters.AddWithValue("@CakeTypeId", MyCakeType.CakeTypeId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", MyCakeType.MyTimeStamp);
                    try
                    {
                        con.Open();
                        // Zero affected rows means the id or the timestamp no longer matched, and
                        // this is reported as 1, like a failed comparison above.
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Runs the fixed SELECT of id and name with Criteria appended exactly as given. Criteria
        /// is therefore SQL text, such as a WHERE or ORDER BY clause, or empty. Each row becomes a
        /// CakeTypeDTO, and a NULL column leaves that property at its default. On an exception the
        /// message is shown and the rows read so far are returned.
        /// </summary>
        public IList<CakeTypeDTO> FindDTO(string Criteria)
        {
            IList<CakeTypeDTO> list = new List<CakeTypeDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  "+
                                      "CakeTypeId,CakeTypeName"+
                                      "  FROM   dbo.CakeType ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                var ObjCakeTypeDTO = new CakeTypeDTO();
                                var CakeTypeId  = rdr.GetOrdinal("CakeTypeId");
                                var CakeTypeName = rdr.GetOrdinal("CakeTypeName");
                                if (!rdr.IsDBNull(CakeTypeId))
                                {
                                    ObjCakeTypeDTO.CakeTypeId = Convert.ToInt32(rdr[CakeTypeId]);
                                }
                                if (!rdr.IsDBNull(CakeTypeName))
                                {
                                    ObjCakeTypeDTO.CakeTypeName = Convert.ToString(rdr[CakeTypeName]);
                                }

                                list.Add(ObjCakeTypeDTO);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Runs the same Criteria-appended query as FindDTO plus PriceAddedValue, filling a table
        /// named CakeTypeDT with no time limit. NULL values stay as DBNull in the table.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet MyDst = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  "+
                                      "CakeTypeId,CakeTypeName,PriceAddedValue"+
                                      "  FROM   dbo.CakeType ";
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(MyDst, "CakeTypeDT");
                        }
                    }
                    catch (Exception Ex)
                    {
                        XtraMessageBox.Show(Ex.Message);
                    }
                }
            }

            return MyDst;
        }


        /// <summary>
        /// Deletes a cake type only when no SefareshCakeItem row refers to it. Returns true once
        /// the DELETE has run, whether or not a row had that id. Returns false with no message when
        /// a reference exists, and false after showing the message when an exception occurs.
        /// </summary>
        public bool Delete(int CakeTypeId)
        {
            bool Result = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     SefareshCakeItemId " +
                                      "  FROM  dbo.SefareshCakeItem " +
                                      "  WHERE     (CakeTypeId = @CakeTypeId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CakeTypeId", CakeTypeId);
                    try
                    {
                        con.Open();
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            // Reading a single row is enough, since HasRows alone tells whether
                            // any reference exists.
                            rdr.Read();
                            if (!rdr.HasRows)
                            {
                                // The reader is closed before the second command runs on the same
                                // connection, because a SqlConnection allows only one open reader
                                // at a time unless its connection string enables MARS.
                                rdr.Close();
                                using (var cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = con;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "Delete From CakeType  where CakeTypeId=@CakeTypeId";
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@CakeTypeId", CakeTypeId);
                                    cmd2.ExecuteNonQuery();
                                    Result = true;
                                }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        Result = false;
                        XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return Result;
        }
        /// <summary>
        /// Dapper maps the id, name and PriceAddedValue into CakeTypeSimpleDTO objects, with
        /// Criteria appended verbatim after the FROM clause. ISNULL turns a NULL PriceAddedValue
        /// into 0.0, so each returned DTO receives a number. On an exception the message is shown
        /// and an empty list is returned.
        /// </summary>
        public List<CakeTypeSimpleDTO> FindAllCakeTypeByDapper(string Criteria)
        {
            List<CakeTypeSimpleDTO> ListCakeTypeDTO =new List<CakeTypeSimpleDTO>();
            try
            {
                using (IDbConnection sqlCon = new SqlConnection(_ConSTR))
                {
                    string query = " SELECT   TOP (100) PERCENT CakeTypeId,CakeTypeName, ISNULL(PriceAddedValue,0.0) AS PriceAddedValue " +
                                   "  FROM  dbo.CakeType " + Criteria;

                    ListCakeTypeDTO =
                        sqlCon.Query<CakeTypeSimpleDTO>(query, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ListCakeTypeDTO;
        }
        
     }
}
