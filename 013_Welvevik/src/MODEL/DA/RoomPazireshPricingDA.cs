/*
 * Data access for RoomPazireshPricing rows, each of which holds a price for one room number and
 * RoomPazireshTypeId. The single-row reads fill a RoomPazireshPricingDATA from a SqlDataReader.
 * They then attach the related room through RoomDA.GetByRoomNumber and the type through
 * RoomPazireshTypeDA.GetById, and the result becomes null if any step throws. Update re-reads the
 * row through GetById and compares myTimeStamp before writing, using the same 0/1/-1 NetWorkCode
 * scheme as RoomDA.Update. Each method opens its own connection from the string captured at
 * construction.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class RoomPazireshPricingDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor.
        /// </summary>
        private string _ConSTR;

        public RoomPazireshPricingDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the pricing row with the given id, together with its room and type objects, or
        /// null. When no row matches, Read returns false, so the first IsDBNull call throws and the
        /// inner catch sets the result to null without a message. A connection or query error also
        /// gives null, after a message.
        /// </summary>
        public RoomPazireshPricingDATA GetById(int RoomPazireshPricingId)
        {
            RoomPazireshPricingDATA ThRoomPazireshPricingData = new  RoomPazireshPricingDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     RoomPazireshPricingId,  RoomNumber, RoomPazireshTypeId, Price, myTimeStamp  FROM         dbo.RoomPazireshPricing where RoomPazireshPricingId=@RoomPazireshPricingId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricingId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                reader.Read();
                                int RoomNumber_COLUMN = reader.GetOrdinal("RoomNumber");
                                int RoomPazireshTypeId_COLUMN = reader.GetOrdinal("RoomPazireshTypeId");
                                int Price_COLUMN = reader.GetOrdinal("Price");
                                int myTimeStamp_COLUMN = reader.GetOrdinal("myTimeStamp");
                                // The id is taken from the argument rather than the column, since
                                // the WHERE clause makes them equal.
                                ThRoomPazireshPricingData.RoomPazireshPricingId = RoomPazireshPricingId;
                                if (!reader.IsDBNull(RoomNumber_COLUMN))
                                {
                                    ThRoomPazireshPricingData.RoomNumber = Convert.ToString(reader[RoomNumber_COLUMN]);
                                }
                                if (!reader.IsDBNull(RoomPazireshTypeId_COLUMN))
                                {
                                    // The direct (int) cast needs the column to come back as a
                                    // 32-bit integer; any other type throws here and the result
                                    // becomes null.
                                    ThRoomPazireshPricingData.RoomPazireshTypeId = (int)reader[RoomPazireshTypeId_COLUMN];
                                }
                                if (!reader.IsDBNull(Price_COLUMN))
                                {
                                    ThRoomPazireshPricingData.Price = Convert.ToDecimal(reader[Price_COLUMN]);
                                }
                                if (!reader.IsDBNull(myTimeStamp_COLUMN))
                                {
                                    // myTimeStamp is kept as a byte array so Update can compare it
                                    // and send it back in its WHERE clause.
                                    ThRoomPazireshPricingData.MyTimeStamp = (byte[])(reader[myTimeStamp_COLUMN]);
                                }
                            }
                            catch(Exception)
                            {
                                ThRoomPazireshPricingData = null;

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ThRoomPazireshPricingData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }

            //اگر اتفاق مشکلی در زمان خواندن اطلاعات رخ بده ادامه اتفاقات انجام نشود
            try
            {
                // When a read above set the result to null, this property assignment throws
                // NullReferenceException and the catch keeps the result null. An exception thrown
                // from either lookup also discards the whole result.
                RoomDA TheRoomDA = new RoomDA();
                ThRoomPazireshPricingData.TheRoom = TheRoomDA.GetByRoomNumber(ThRoomPazireshPricingData.RoomNumber);

                RoomPazireshTypeDA TheRoomPazireshTypeDA = new RoomPazireshTypeDA();
                ThRoomPazireshPricingData.TheRoomPazireshType = TheRoomPazireshTypeDA.GetById(ThRoomPazireshPricingData.RoomPazireshTypeId);
            }
            catch(Exception)
            {            
                ThRoomPazireshPricingData = null ;
            }
            return ThRoomPazireshPricingData;
        }

        /// <summary>
        /// Finds the pricing row for one room number and RoomPazireshTypeId pair; if several rows
        /// match, only the first one read is used. A missing row and a database error both give
        /// null, here with no message, because a single catch covers connecting as well as reading.
        /// </summary>
        public RoomPazireshPricingDATA GetByRoomNumber_RoomPazireshTypeId(string RoomNumber,int RoomPazireshTypeId)
        {
            RoomPazireshPricingDATA ThRoomPazireshPricingData = new RoomPazireshPricingDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     RoomPazireshPricingId,   Price, myTimeStamp  FROM         dbo.RoomPazireshPricing where RoomPazireshTypeId=@RoomPazireshTypeId AND RoomNumber=@RoomNumber ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RoomNumber", RoomNumber);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshTypeId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            int RoomPazireshPricingId_COLUMN = reader.GetOrdinal("RoomPazireshPricingId");
                            int Price_COLUMN = reader.GetOrdinal("Price");
                            int myTimeStamp_COLUMN = reader.GetOrdinal("myTimeStamp");
                            if (!reader.IsDBNull(RoomPazireshPricingId_COLUMN))
                            {
                                ThRoomPazireshPricingData.RoomPazireshPricingId = (int)reader[RoomPazireshPricingId_COLUMN];
                            }
                            // RoomNumber and the type id come from the arguments, which the WHERE
                            // clause has already matched.
                            ThRoomPazireshPricingData.RoomNumber = RoomNumber;
                            ThRoomPazireshPricingData.RoomPazireshTypeId = RoomPazireshTypeId;
                            if (!reader.IsDBNull(Price_COLUMN))
                            {
                                ThRoomPazireshPricingData.Price = Convert.ToDecimal(reader[Price_COLUMN]);
                            }
                            if (!reader.IsDBNull(myTimeStamp_COLUMN))
                            {
                                ThRoomPazireshPricingData.MyTimeStamp = (byte[])(reader[myTimeStamp_COLUMN]);
                            }

                        }
                    }
                    catch (Exception)
                    {
                        ThRoomPazireshPricingData = null;

                    }
                }
            }
            //اگر مشکلی به وجود نیامده ادامه عمل انجام شود
            if (ThRoomPazireshPricingData != null)
            {
                try
                {
                    // Here the null check above guards these lookups explicitly; an exception from
                    // either lookup still turns the whole result into null.
                    RoomDA TheRoomDA = new RoomDA();
                    ThRoomPazireshPricingData.TheRoom = TheRoomDA.GetByRoomNumber(ThRoomPazireshPricingData.RoomNumber);

                    RoomPazireshTypeDA TheRoomPazireshTypeDA = new RoomPazireshTypeDA();
                    ThRoomPazireshPricingData.TheRoomPazireshType = TheRoomPazireshTypeDA.GetById(ThRoomPazireshPricingData.RoomPazireshTypeId);
                }
                catch (Exception)
                {
                    ThRoomPazireshPricingData = null;
                }
            }

            return ThRoomPazireshPricingData;
        }

        /// <summary>
        /// Adds a pricing row with room number, type id and price; the id and myTimeStamp are not
        /// supplied, so the table decides them. Nothing is returned, so a failure shows up only in
        /// the message box.
        /// </summary>
        public void Insert(RoomPazireshPricingDATA RoomPazireshPricing_Data)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into RoomPazireshPricing " +
                                            " (RoomNumber,RoomPazireshTypeId,Price) " +
                                            " values "+
                                            "      (@RoomNumber,@RoomPazireshTypeId,@Price)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RoomNumber", RoomPazireshPricing_Data.RoomNumber);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", RoomPazireshPricing_Data.RoomPazireshTypeId);
                    theCommand.Parameters.AddWithValue("@Price", RoomPazireshPricing_Data.Price);
                  
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

        /// <summary>
        /// Changes only the price of an existing pricing row. NetWorkCode becomes -1 when GetById
        /// returns null or the update throws. It becomes 1 when the supplied myTimeStamp differs
        /// from the stored one or the guarded UPDATE affects no row. It stays 0 on success.
        /// </summary>
        public void Update(RoomPazireshPricingDATA RoomPazireshPricing_Data,out int NetWorkCode)
        {
            NetWorkCode = 0;

            RoomPazireshPricingDATA TheRoomPazireshPricingData = GetById(RoomPazireshPricing_Data.RoomPazireshPricingId);
            if (TheRoomPazireshPricingData == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Byte-by-byte comparison over the stored array's length. For example, with stored
            // bytes {0,0,0,0,0,0,7,209} and supplied {0,0,0,0,0,0,7,208}, the last index differs
            // and the method returns 1 before any write.
            Int32 getLen = TheRoomPazireshPricingData.MyTimeStamp.GetLength(0); //GetLength is a method of the parent class "Array"
            for (int i = 0; i <= getLen - 1; i++)
            {
                string strDBTimeStamp1 = RoomPazireshPricing_Data.MyTimeStamp.GetValue(i).ToString();
                string strDBTimeStamp2 = TheRoomPazireshPricingData.MyTimeStamp.GetValue(i).ToString();
                if (strDBTimeStamp1 != strDBTimeStamp2) 
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Matching myTimeStamp as well as the id means a change made between the check
                    // above and this statement leaves zero rows affected.
                    theCommand.CommandText = "update RoomPazireshPricing  set price=@Price  where RoomPazireshPricingId=@RoomPazireshPricingId and myTimeStamp=@myTimeStamp";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Price", RoomPazireshPricing_Data.Price);
                    theCommand.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricing_Data.RoomPazireshPricingId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", RoomPazireshPricing_Data.MyTimeStamp);

                    try
                    {
                        theConnection.Open();
                        // Zero affected rows is reported as a conflict, the same code as a
                        // timestamp mismatch.
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

        /// <summary>
        /// Deletes one pricing row by id. An id with no row simply affects nothing, and errors are
        /// shown in a message box rather than returned.
        /// </summary>
        public void Delete(int RoomPazireshPricingId)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From RoomPazireshPricing  where RoomPazireshPricingId=@RoomPazireshPricingId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@RoomPazireshPricingId", RoomPazireshPricingId);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch(Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

        /// <summary>
        /// Lists pricing rows joined to RoomPazireshType, so each DTO carries the type name instead
        /// of the type id. The inner join drops pricing rows whose type id has no matching type
        /// row. Criteria is appended directly after the join, so it must be empty or a full WHERE
        /// or ORDER BY tail; it can refer to either table by its dbo-qualified name.
        /// </summary>
        public IList<RoomPazireshPricingDTO> FindDTO(string Criteria) 
        {
            IList<RoomPazireshPricingDTO> ThTheRoomPazireshPricingDTO_LIST = new List<RoomPazireshPricingDTO>();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.RoomPazireshPricing.RoomPazireshPricingId,  dbo.RoomPazireshType.RoomPazireshTypeName, dbo.RoomPazireshPricing.Price,   dbo.RoomPazireshPricing.RoomNumber  FROM         dbo.RoomPazireshPricing INNER JOIN  dbo.RoomPazireshType ON dbo.RoomPazireshPricing.RoomPazireshTypeId = dbo.RoomPazireshType.RoomPazireshTypeId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once before the loop and reused for
                            // every row; a NULL column leaves that DTO property at its default.
                            int RoomPazireshPricingId_COLUMN = reader.GetOrdinal("RoomPazireshPricingId");
                            int RoomPazireshTypeName_COLUMN = reader.GetOrdinal("RoomPazireshTypeName");
                            int Price_COLUMN = reader.GetOrdinal("Price");
                            int RoomNumber_COLUMN = reader.GetOrdinal("RoomNumber");
                            while (reader.Read())
                            {
                                RoomPazireshPricingDTO TheRoomPazireshPricingDTO = new RoomPazireshPricingDTO();
                                if (!reader.IsDBNull(RoomPazireshPricingId_COLUMN))
                                {
                                    TheRoomPazireshPricingDTO.RoomPazireshPricingId = Convert.ToInt32(reader[RoomPazireshPricingId_COLUMN]);
                                }
                                if (!reader.IsDBNull(RoomPazireshTypeName_COLUMN))
                                {
                                    TheRoomPazireshPricingDTO.RoomPazireshTypeName = Convert.ToString(reader[RoomPazireshTypeName_COLUMN]);
                                }
                                if (!reader.IsDBNull(Price_COLUMN))
                                {
                                    TheRoomPazireshPricingDTO.Price = Convert.ToDecimal(reader[Price_COLUMN]);
                                }
                                if (!reader.IsDBNull(RoomNumber_COLUMN))
                                {
                                    TheRoomPazireshPricingDTO.RoomNumber = Convert.ToString(reader[RoomNumber_COLUMN]);
                                }
                                ThTheRoomPazireshPricingDTO_LIST.Add(TheRoomPazireshPricingDTO);
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // On error the message is shown and any rows already read are returned in
                        // the list.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ThTheRoomPazireshPricingDTO_LIST;
        
        }
    }
}
