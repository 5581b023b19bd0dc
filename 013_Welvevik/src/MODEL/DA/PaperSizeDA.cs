/*
 * Reads and writes rows of the dbo.PaperSize table, where each size has a name and two decimal
 * columns, Tool and Arz. Each call opens its own connection, built from the connection string
 * taken from SplashForm.ConStr at construction. Insert sends a single SQL batch that adds the row
 * and reads back the new identity. Update follows the same optimistic pattern as the other
 * data-access classes: it loads the stored row with GetById, compares timestamps, then updates
 * with a WHERE clause that also matches myTimeStamp. Delete will not run while the size is still
 * linked in Product_PaperSize. The database work runs inside try blocks that show the message in a
 * DevExpress dialog and return a default value.
 */
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class PaperSizeDA
    {
        /// <summary>
        /// Set once from SplashForm.ConStr in the constructor and reused for every new connection
        /// this instance opens.
        /// </summary>
        private string _ConSTR;
        public PaperSizeDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Takes no filter and returns every size ordered by id, with only the id and name columns,
        /// in a table named "PaperSize". After an error the DataSet is still returned, possibly
        /// without that table.
        /// </summary>
        public DataSet FindAllPaperSize()
        {
            DataSet DS_Return = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     TOP (100) PERCENT PaperSizeId, PaperSizeName  FROM         dbo.PaperSize  ORDER BY PaperSizeId";
                    cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // A timeout of 0 lets the fill run with no time limit. Because the
                            // connection was opened explicitly above, Fill leaves it open for the
                            // using block to close.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DS_Return, "PaperSize");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DS_Return;
        }

        /// <summary>
        /// Returns null when no row matches or when the query throws. Otherwise the id comes from
        /// the argument, and each NULL column keeps the default value of PaperSizeDATA.
        /// </summary>
        public PaperSizeDATA GetById(int PaperSize_Id)
        {
            PaperSizeDATA value = new PaperSizeDATA();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select PaperSizeName,Tool,Arz,myTimeStamp from PaperSize where PaperSizeId=@PaperSizeId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            if (!Dr.Read()) return null;
                            int _PaperSizeName = Dr.GetOrdinal("PaperSizeName");
                            int _Tool  = Dr.GetOrdinal("Tool");
                            int _Arz  = Dr.GetOrdinal("Arz");
                            int _myTimeStamp = Dr.GetOrdinal("myTimeStamp");

                            value.PaperSizeId = PaperSize_Id;

                            if (!Dr.IsDBNull(_PaperSizeName))
                            {
                                value.PaperSizeName = Dr.GetString(_PaperSizeName);
                            }

                            if (!Dr.IsDBNull(_Tool))
                            {
                                // Convert.ToDecimal accepts whatever numeric type the column
                                // holds, so Tool and Arz end up as decimal either way.
                                value.Tool = (Convert.ToDecimal(Dr[_Tool]));
                            }
                            if (!Dr.IsDBNull(_Arz))
                            {
                                value.Arz = (Convert.ToDecimal(Dr[_Arz]));
                            }


                            if (!Dr.IsDBNull(_myTimeStamp))
                            {
                                // The raw timestamp bytes are kept for the byte-by-byte comparison
                                // in Update.
                                value.MyTimeStamp = (byte[])(Dr[_myTimeStamp]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        value = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Returns the id of the new row, or 0 when the batch throws. Tool and Arz are sent as the
        /// decimal values held by PaperSizeData.
        /// </summary>
        public int Insert(PaperSizeDATA PaperSizeData)
        {
            int value = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // The batch inserts the row and then selects scope_identity(). The insert
                    // produces no result set, so ExecuteScalar returns the identity value, which
                    // is then converted to int. For example, a new row given identity 15 makes
                    // Insert return 15. scope_identity() only counts inserts made in this batch's
                    // scope.
                    cmd.CommandText = "Insert Into PaperSize " +
                                      "                       (PaperSizeName,Tool,Arz) " +
                                      " values " +
                                      "                       (@PaperSizeName,@Tool,@Arz) "+
                                      " select scope_identity() as PaperSizeId ";

                    cmd.Parameters.Clear();
                                      cmd.Parameters.AddWithValue("@PaperSizeName",PaperSizeData.PaperSizeName );
                                      cmd.Parameters.AddWithValue("@Tool", PaperSizeData.Tool);
                                      cmd.Parameters.AddWithValue("@Arz", PaperSizeData.Arz);
                    try
                    {
                        Con.Open();
                        value = Convert.ToInt32(cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        value = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// NetWorkCode is 0 when the row was saved. It is 1 when the timestamps differ or the
        /// update matched no row. It is -1 when GetById returned null or the update threw.
        /// </summary>
        public void Update(PaperSizeDATA PaperSizeData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            PaperSizeDATA T = GetById(PaperSizeData.PaperSizeId);
            if (T == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Each byte index of the stored timestamp is compared with the caller's byte at the
            // same index, using their string forms. The first difference ends the method with code
            // 1 before any update is sent.
            int LengthArray = T.MyTimeStamp.GetLength(0);
            for (int i = 0; i < LengthArray; i++)
            {
                string NewtimeStamp = PaperSizeData.MyTimeStamp.GetValue(i).ToString();
                string oldtimeStamp = T.MyTimeStamp.GetValue(i).ToString();
                if (NewtimeStamp != oldtimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // Matching on myTimeStamp as well as the id means a change saved by someone
                    // else after the check above leaves zero rows affected. The check below then
                    // turns that into code 1.
                    cmd.CommandText = "update PaperSize set PaperSizeName=@PaperSizeName,Tool=@Tool,Arz=@Arz where PaperSizeId=@PaperSizeId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PaperSizeName", PaperSizeData.PaperSizeName);
                    cmd.Parameters.AddWithValue("@Tool", PaperSizeData.Tool);
                    cmd.Parameters.AddWithValue("@Arz", PaperSizeData.Arz);
                    cmd.Parameters.AddWithValue("@PaperSizeId", PaperSizeData.PaperSizeId);
                    cmd.Parameters.AddWithValue("@myTimeStamp", PaperSizeData.MyTimeStamp);
                                   
                    try
                    {

                        Con.Open();
                        if (cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Criteria is added directly after "dbo.PaperSize" with no space in between, so it must
        /// start with a space, for example " WHERE PaperSizeId = 2". With an empty string, all rows
        /// are returned in an order the server chooses.
        /// </summary>
        public IList<PaperSizeDTO> FindDTO(string Criteria)
        {
            IList<PaperSizeDTO> PaperSizeDTO_Coll = new List<PaperSizeDTO>();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  PaperSizeId,PaperSizeName,Tool,Arz FROM   dbo.PaperSize";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            // The ordinals are looked up once, before the loop, because they stay
                            // the same for every row of this reader.
                            int _PaperSizeId = Dr.GetOrdinal("PaperSizeId");
                            int _PaperSizeName = Dr.GetOrdinal("PaperSizeName");
                            int _Tool = Dr.GetOrdinal("Tool");
                            int _Arz = Dr.GetOrdinal("Arz");

                            while (Dr.Read())
                            {
                                PaperSizeDTO PaperSize = new PaperSizeDTO();
                                // Each column is checked for NULL on its own, so a NULL value
                                // leaves that DTO property at its default instead of throwing.
                                if (!Dr.IsDBNull(_PaperSizeId))
                                {
                                    PaperSize.PaperSizeId = (Convert.ToInt32(Dr[_PaperSizeId]));
                                }
                                if (!Dr.IsDBNull(_PaperSizeName))
                                {
                                    PaperSize.PaperSizeName = (Convert.ToString(Dr[_PaperSizeName]));
                                }
                                if (!Dr.IsDBNull(_Tool))
                                {
                                    PaperSize.Tool = (Convert.ToDecimal(Dr[_Tool]));
                                }

                                if (!Dr.IsDBNull(_Arz))
                                {
                                    PaperSize.Arz = (Convert.ToDecimal(Dr[_Arz]));
                                }

                                PaperSizeDTO_Coll.Add(PaperSize);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the list is still returned, holding any rows already read, and
                        // this message box has no caption or icon.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return PaperSizeDTO_Coll;
        }
        /// <summary>
        /// Returns true only when no Product_PaperSize row references the size and the delete runs
        /// without throwing. It returns true even if no PaperSize row had that id. It returns false
        /// when the size is referenced or when either command throws.
        /// </summary>
        public bool Delete(int PaperSize_Id)
        {
            bool Value = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     *  FROM  dbo.Product_PaperSize " +
                                      " WHERE     (PaperSizeId = @PaperSizeId)";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);

                    try
                    {
                        Con.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            // The result of Read is ignored, and HasRows alone decides whether any
                            // product link exists.
                            Dr.Read();
                            if (Dr.HasRows == false)
                            {
                                // The reader is closed first so that cmd2 can run on the same open
                                // connection, which normally allows only one open reader.
                                Dr.Close();
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Connection = Con;
                                    cmd2.CommandType = CommandType.Text;
                                    cmd2.CommandText = "Delete From PaperSize " +
                                                       " where PaperSizeId=@PaperSizeId";
                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@PaperSizeId", PaperSize_Id);
                                    cmd2.ExecuteNonQuery();
                                    Value = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Value = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return Value;
        }
    }
}
