/*
 * Reads, inserts, renames and deletes room reception type rows (an id and a name) in SQL Server.
 * Each method opens its own connection from the string captured by the constructor, so calls can
 * come in any order. GetById and FindDTO map rows with Dapper, and the other methods use plain
 * SqlCommand objects. Errors never reach the caller: each method catches them, shows the message
 * in a DevExpress dialog and returns its default result.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{

    public class RoomPazireshTypeDA
    {
        /// <summary>
        /// Connection string copied once from SplashForm.ConStr in the constructor, so a change to
        /// that value later is not seen by an existing instance.
        /// </summary>
        private string _ConSTR;
        public RoomPazireshTypeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// If no row has the id, FirstOrDefault gives null, which replaces the preallocated object.
        /// If the query throws, the empty instance created first is returned instead. Callers must
        /// handle both outcomes.
        /// </summary>
        public RoomPazireshTypeDATA GetById(int RoomPazireshTypeId)
        {
            DynamicParameters Param = new DynamicParameters();
            RoomPazireshTypeDATA RoomPazireshType_Data = new RoomPazireshTypeDATA();
            try
            {


                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string SQL = @"select RoomPazireshTypeId,RoomPazireshTypeName  from RoomPazireshType  where RoomPazireshTypeId=@RoomPazireshTypeId ";
                    Param.Add("@RoomPazireshTypeId", RoomPazireshTypeId);
                    RoomPazireshType_Data = cnn.Query<RoomPazireshTypeDATA>(SQL, Param).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return RoomPazireshType_Data;
        }
        /// <summary>
        /// Returns the new identity, or 0 when the insert fails, since the local keeps its starting
        /// value after the exception is shown.
        /// </summary>
        public int Insert(RoomPazireshTypeDATA RoomPazireshType_Data)
        {
            int RoomPazireshTypeId = 0;

            using (SqlConnection objSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSqlCommand = new SqlCommand())
                {
                    objSqlCommand.Connection = objSqlConnection;
                    objSqlCommand.CommandType = CommandType.Text;
                    // Both statements run in one batch, so SCOPE_IDENTITY returns the id created
                    // by this insert and not one created by a trigger or another session.
                    objSqlCommand.CommandText = @"Insert Into RoomPazireshType  (RoomPazireshTypeName) values  (@RoomPazireshTypeName)        select SCOPE_iDENTITY() AS RoomPazireshTypeId ";

                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.Parameters.AddWithValue("@RoomPazireshTypeName", RoomPazireshType_Data.RoomPazireshTypeName);

                    try
                    {
                        objSqlConnection.Open();

                        // ExecuteScalar reads the single selected value, which SQL Server returns
                        // as a decimal, and Convert.ToInt32 narrows it to the int key.
                        RoomPazireshTypeId = Convert.ToInt32(objSqlCommand.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return RoomPazireshTypeId;
        }
        /// <summary>
        /// Deletes only types that no pricing row and no customer room row refers to. It returns
        /// true only when the delete statement has run. A type still in use returns false without
        /// any message.
        /// </summary>
        public bool Delete(int RoomPazireshTypeId)
        {
            bool IsSucses = false;

            using (SqlConnection objSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSqlCommand = new SqlCommand())
                {
                    objSqlCommand.Connection = objSqlConnection;
                    objSqlCommand.CommandType = CommandType.Text;
                    //  اگر اسم اتاق در پذیرش خورده باشد             
                    objSqlCommand.CommandText = "SELECT     RoomPazireshTypeId  " +
                                                  " FROM dbo.RoomPazireshPricing " +
                                                     " WHERE(RoomPazireshTypeId = @RoomPazireshTypeId)  " +
                                                     " union all  " +
                                                     " SELECT RoomPazireshTypeId  " +
                                                      " FROM dbo.Room_Customer  " +
                                                   " WHERE(RoomPazireshTypeId = @RoomPazireshTypeId)";
                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);

                    try
                    {
                        objSqlConnection.Open();

                        // The union returns one row for each reference found in either table. One
                        // row is enough to block the delete.
                        using (SqlDataReader myReader = objSqlCommand.ExecuteReader())
                        {
                            myReader.Read();
                            //هم در پذیرش و هم در همتر استفاده نشده باشد
                            if (!myReader.HasRows)
                            {
                                // The reader must be closed before a second command runs on the
                                // same open connection, because a connection allows only one open
                                // reader at a time here.
                                myReader.Close();
                                using (SqlCommand objSqlCommand2 = new SqlCommand())
                                {
                                    objSqlCommand2.Connection = objSqlConnection;
                                    objSqlCommand2.CommandType = CommandType.Text;
                                    objSqlCommand2.CommandText = @"Delete From RoomPazireshType  where RoomPazireshTypeId=@RoomPazireshTypeId";

                                    objSqlCommand2.Parameters.Clear();
                                    objSqlCommand2.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);

                                    objSqlCommand2.ExecuteNonQuery();
                                    IsSucses = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        IsSucses = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
            }


            return IsSucses;
        }
        /// <summary>
        /// Renames the row whose id is in the object. If no row has that id, nothing changes and
        /// nothing is reported.
        /// </summary>
        public void Update(RoomPazireshTypeDATA RoomPazireshType_Data)
        {
            using (SqlConnection objSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSqlCommand = new SqlCommand())
                {
                    objSqlCommand.Connection = objSqlConnection;
                    objSqlCommand.CommandType = CommandType.Text;
                    objSqlCommand.CommandText = @"update RoomPazireshType set RoomPazireshTypeName=@RoomPazireshTypeName  where RoomPazireshTypeId=@RoomPazireshTypeId";

                    objSqlCommand.Parameters.Clear();
                    objSqlCommand.Parameters.AddWithValue("@RoomPazireshTypeName", RoomPazireshType_Data.RoomPazireshTypeName);
                    objSqlCommand.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshType_Data.RoomPazireshTypeId);

                    try
                    {
                        objSqlConnection.Open();


                        objSqlCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }
        /// <summary>
        /// Criteria is placed between the FROM and ORDER BY clauses, so it must be empty or a WHERE
        /// clause. For example, " WHERE RoomPazireshTypeId &gt; 5" lists ids above 5, sorted by id.
        /// </summary>
        public DataSet FindAllRoomPazireshType(string Criteria)
        {
            DataSet RoomPazireshType_DataSet = new DataSet();

            using (SqlConnection objSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand objSqlCommand = new SqlCommand())
                {
                    objSqlCommand.Connection = objSqlConnection;
                    objSqlCommand.CommandType = CommandType.Text;
                    objSqlCommand.CommandText = @" SELECT     TOP (100) PERCENT RoomPazireshTypeId, RoomPazireshTypeName " +
                                              " FROM     dbo.RoomPazireshType " + Criteria + " ORDER BY RoomPazireshTypeId";

                    objSqlCommand.Parameters.Clear();

                    try
                    {
                        objSqlConnection.Open();

                        using (SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(objSqlCommand))
                        {
                            objSqlDataAdapter.SelectCommand = objSqlCommand;
                            // A timeout of 0 lets the fill run for as long as the query needs.
                            objSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The result table is named RoomPazireshType, so callers can look it
                            // up by that name. After an error, the DataSet holds no table.
                            objSqlDataAdapter.Fill(RoomPazireshType_DataSet, "RoomPazireshType");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }
            return RoomPazireshType_DataSet;
        }

        /// <summary>
        /// Criteria follows the FROM clause with no ORDER BY after it, so it can carry a WHERE
        /// clause, an ORDER BY or both. Row order is otherwise unspecified. When an error occurs,
        /// the empty list created first is returned.
        /// </summary>
        public List<RoomPazireshTypeDTO> FindDTO(string Criteria)
        {
            List<RoomPazireshTypeDTO> RoomPazireshType_DTO = new List<RoomPazireshTypeDTO>();

            try
            {
              

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string SQL =@"Select RoomPazireshTypeId,RoomPazireshTypeName  FROM   dbo.RoomPazireshType " + Criteria;
                    RoomPazireshType_DTO = cnn.Query<RoomPazireshTypeDTO>(SQL).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return RoomPazireshType_DTO;
        }
    }
}
