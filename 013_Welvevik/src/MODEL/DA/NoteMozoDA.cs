/*
 * Reads, lists, inserts, renames and deletes rows of the NoteMozo table in SQL Server, and turns
 * failures into DevExpress message boxes instead of exceptions. Each method opens its own
 * connection from a connection string captured once in the constructor and disposes it before
 * returning, so no connection state is shared between calls. GetById feeds Update, which compares
 * the caller's row version with the stored one before writing. Delete refuses to remove a note
 * while a UserDailyNote row still refers to it. Callers learn the outcome only from return values:
 * a DataSet that may lack its table, an empty or short list, a null record, a zero id, false, or a
 * nonzero code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
   public class NoteMozoDA
    {
       /// <summary>
       /// The value is copied from SplashForm.ConStr when the object is built, so a later change to
       /// that value reaches only instances created afterwards.
       /// </summary>
       private string _ConSTR;

       public NoteMozoDA()
       {
           _ConSTR = WinUI.Forms.SplashForm.ConStr;
       }

       /// <summary>
       /// Fills a table named "NoteMozo" with each id and name, sorted by name, for use as a lookup
       /// source. On any error the message is shown and the DataSet may come back without that
       /// table, so callers should check Tables before indexing it.
       /// </summary>
       public DataSet FindAllNoteMozo()
       {
           DataSet MyDS = new DataSet();


           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = " SELECT     TOP (100) PERCENT NoteMozoId, NoteMozoName  FROM         dbo.NoteMozo  " +
                        " ORDER BY NoteMozoName";
                   Command.Parameters.Clear();
                   try
                   {
                       Connection.Open();

                       using (SqlDataAdapter MyDA = new SqlDataAdapter(Command))
                       {
                           MyDA.SelectCommand = Command;
                           // A timeout of 0 lets the query wait without limit instead of ADO.NET's
                           // default of 30 seconds.
                           MyDA.SelectCommand.CommandTimeout = 0;
                           MyDA.Fill(MyDS, "NoteMozo");
                       }
                   }
                   catch (Exception Ex)
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
           return MyDS;
       }

       /// <summary>
       /// Returns the row for the given id, or null when it cannot be read. The id is copied from
       /// the argument rather than read back, and a NULL column leaves its property at the default
       /// value.
       /// </summary>
       public NoteMozoDATA GetById(int NoteMozoId)
       {
    
           NoteMozoDATA MyNoteMozo = new NoteMozoDATA();
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = "SELECT     NoteMozoName, UserId, SabtDay, SabtTime, SabtDate, myTimeStamp  FROM         dbo.NoteMozo " +
 "WHERE NoteMozoId=@NoteMozoId ";
                   Command.Parameters.Clear();
                   Command.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);

                   try
                   {
                       Connection.Open();

                       using (SqlDataReader MyReader = Command.ExecuteReader())
                       {
                           try
                           {
                               // The result of Read is not checked. When no row matches,
                               // GetOrdinal still succeeds from the schema, but the first IsDBNull
                               // throws, and the inner catch turns that into a null return with no
                               // message box. So an id that was deleted yields null silently,
                               // while a failed connection yields null plus a message.
                               MyReader.Read();

                               int NoteMozoName = MyReader.GetOrdinal("NoteMozoName");
                               int UserId = MyReader.GetOrdinal("UserId");
                               int SabtDate = MyReader.GetOrdinal("SabtDate");
                               int SabtTime = MyReader.GetOrdinal("SabtTime");
                               int SabtDay = MyReader.GetOrdinal("SabtDay");
                               int myTimeStamp = MyReader.GetOrdinal("myTimeStamp");


                               MyNoteMozo.NoteMozoId = NoteMozoId;
                               if (!MyReader.IsDBNull(NoteMozoName))
                               {
                                   MyNoteMozo.NoteMozoName = Convert.ToString(MyReader[NoteMozoName]);
                               }
                               if (!MyReader.IsDBNull(UserId))
                               {
                                   MyNoteMozo.UserId = Convert.ToInt32(MyReader[UserId]);
                               }
                               if (!MyReader.IsDBNull(SabtDate))
                               {
                                   MyNoteMozo.SabtDate = Convert.ToDateTime(MyReader[SabtDate]);
                               }
                               if (!MyReader.IsDBNull(SabtTime))
                               {
                                   MyNoteMozo.SabtTime = Convert.ToString(MyReader[SabtTime]);
                               }
                               if (!MyReader.IsDBNull(SabtDay))
                               {
                                   MyNoteMozo.SabtDay = Convert.ToString(MyReader[SabtDay]);
                               }
                               if (!MyReader.IsDBNull(myTimeStamp))
                               {
                                   // The row version bytes are kept so that Update can compare
                                   // them with the stored value and send them in its WHERE clause.
                                   MyNoteMozo.MyTimeStamp = (byte[])MyReader[myTimeStamp];
                               }
                           }
                           catch (Exception)
                           {
                               MyNoteMozo = null;
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       MyNoteMozo = null;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                   }
               }
           }
           return MyNoteMozo;
       }

       /// <summary>
       /// Inserts a row and returns its new identity, or 0 when the insert fails. No row version is
       /// sent or returned here, so an object that was only inserted needs a GetById read before it
       /// can go through Update.
       /// </summary>
       public int Insert(NoteMozoDATA NoteMozo_Data)
       {
           int myResult = 0;

           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   // The batch runs the INSERT and then SELECT SCOPE_IDENTITY(). The INSERT
                   // produces no result set, so ExecuteScalar reads the new id from the SELECT,
                   // and the decimal it returns is converted to int below.
                   Command.CommandText = " Insert Into NoteMozo  "+
                       " (NoteMozoName,UserId,SabtDay,SabtTime,SabtDate)  "+
                       "  values " +
                       "                             (@NoteMozoName,@UserId,@SabtDay,@SabtTime,@SabtDate) " +
                       "      select scope_identity() as NoteMozoId ";
                   Command.Parameters.Clear();

                   Command.Parameters.AddWithValue("@NoteMozoName", NoteMozo_Data.NoteMozoName);
                   Command.Parameters.AddWithValue("@UserId", NoteMozo_Data.UserId);
                   Command.Parameters.AddWithValue("@SabtDay", NoteMozo_Data.SabtDay);
                   Command.Parameters.AddWithValue("@SabtTime", NoteMozo_Data.SabtTime);
                   Command.Parameters.AddWithValue("@SabtDate", NoteMozo_Data.SabtDate);
                   try
                   {
                       Connection.Open();
                       object MyValue = Command.ExecuteScalar();
                       myResult = Convert.ToInt32(MyValue);

                   }
                   catch (Exception Ex)
                   {
                       myResult = 0;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                   }
               }
           }
           return myResult;
       }

       /// <summary>
       /// Writes only NoteMozoName, and does so under optimistic concurrency; UserId and the Sabt
       /// fields keep their stored values. NetWorkCode ends as 0 when the row was updated, 1 when
       /// the stored row version no longer matches the caller's, and -1 when the row is gone or the
       /// update failed.
       /// </summary>
       public void Update(NoteMozoDATA NoteMozo_Data, out int NetWorkCode)
       {
           NetWorkCode = 0;

           NoteMozoDATA MyData = new NoteMozoDATA();
           // On a connection error GetById shows its own message box, so the caller may see a
           // message here and then receive -1.
           MyData = this.GetById(NoteMozo_Data.NoteMozoId);
           if (MyData == null)//اگر رکورد از بین رفته بود
           {
               NetWorkCode = -1;
               return;
           }

           // Compares the caller's row version with the stored one byte by byte, over the stored
           // length, using each byte's string form. For example, stored bytes ending in 210
           // against caller bytes ending in 211 differ at the last index ("210" vs "211"), so the
           // method returns 1 before any UPDATE is sent.
           int count = MyData.MyTimeStamp.GetLength(0);
           for (int i = 0; i < count; i++)
           {
               string newMyTimeStamp = NoteMozo_Data.MyTimeStamp.GetValue(i).ToString();
               string oldMyTimeStamp = MyData.MyTimeStamp.GetValue(i).ToString();

               if (newMyTimeStamp != oldMyTimeStamp)
               {
                   NetWorkCode = 1;
                   return;
               }
           }


            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Command = new SqlCommand())
                {
                    Command.Connection = Connection;
                    Command.CommandType = CommandType.Text;
                    // The row version is checked again in the WHERE clause. A change made between
                    // the comparison above and this statement therefore matches no row, and the
                    // caller gets code 1 instead of overwriting it.
                    Command.CommandText = "update NoteMozo  set NoteMozoName=@NoteMozoName" +
                        "  where NoteMozoId=@NoteMozoId and myTimeStamp=@myTimeStamp";
                    Command.Parameters.Clear();

                    Command.Parameters.AddWithValue("@NoteMozoName", NoteMozo_Data.NoteMozoName);
                    Command.Parameters.AddWithValue("@NoteMozoId", NoteMozo_Data.NoteMozoId);
                    Command.Parameters.AddWithValue("@myTimeStamp", NoteMozo_Data.MyTimeStamp);
                    try
                    {
                        Connection.Open();
                        if (Command.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception Ex)
                    {
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
           }
        }

       /// <summary>
       /// Returns notes together with the UserName of their user. Because the join is INNER, a note
       /// whose UserId has no Users row is left out. Criteria is appended verbatim after the join
       /// text, which already ends in a space, so it can carry a WHERE and/or ORDER BY clause. An
       /// empty or null Criteria returns every matching note.
       /// </summary>
       public IList<NoteMozoDTO> FindDTO(string Criteria)
       {

           IList<NoteMozoDTO> NoteMozoDTO_List = new List<NoteMozoDTO>();
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;



                   Command.CommandText = "SELECT     dbo.NoteMozo.NoteMozoId, dbo.NoteMozo.NoteMozoName,  dbo.NoteMozo.SabtDay, " +
                       " dbo.NoteMozo.SabtTime, dbo.NoteMozo.SabtDate, dbo.Users.UserName  " +
                       " FROM         dbo.NoteMozo INNER JOIN  dbo.Users ON dbo.NoteMozo.UserId = dbo.Users.UserId ";
                   Command.CommandText += Criteria;
                   Command.Parameters.Clear();

                   try
                   {
                       Connection.Open();

                       using (SqlDataReader MyReader = Command.ExecuteReader())
                       {


                           // Ordinals are resolved once, before the loop. GetOrdinal throws if a
                           // column is missing, and the catch then returns the empty list.
                           int NoteMozoId = MyReader.GetOrdinal("NoteMozoId");
                           int NoteMozoName = MyReader.GetOrdinal("NoteMozoName");
                           int SabtDate = MyReader.GetOrdinal("SabtDate");
                           int SabtTime = MyReader.GetOrdinal("SabtTime");
                           int SabtDay = MyReader.GetOrdinal("SabtDay");

                           int UserName = MyReader.GetOrdinal("UserName");

                           while (MyReader.Read())
                           {
                               NoteMozoDTO MyNoteMozoDTO = new NoteMozoDTO();

                               if (!MyReader.IsDBNull(NoteMozoId))
                               {
                                   MyNoteMozoDTO.NoteMozoId = Convert.ToInt32(MyReader[NoteMozoId]);
                               }
                               if (!MyReader.IsDBNull(NoteMozoName))
                               {
                                   MyNoteMozoDTO.NoteMozoName = Convert.ToString(MyReader[NoteMozoName]);
                               }
                               if (!MyReader.IsDBNull(SabtDate))
                               {
                                   MyNoteMozoDTO.SabtDate = Convert.ToDateTime(MyReader[SabtDate]);
                               }
                               if (!MyReader.IsDBNull(SabtTime))
                               {
                                   MyNoteMozoDTO.SabtTime = Convert.ToString(MyReader[SabtTime]);
                               }
                               if (!MyReader.IsDBNull(SabtDay))
                               {
                                   MyNoteMozoDTO.SabtDay = Convert.ToString(MyReader[SabtDay]);
                               }

                               if (!MyReader.IsDBNull(UserName))
                               {
                                   MyNoteMozoDTO.UserName = Convert.ToString(MyReader[UserName]);
                               }
                               // If an error occurs partway through reading, the rows already
                               // added stay in the list, so a failed call can return a partial
                               // list after the message box.
                               NoteMozoDTO_List.Add(MyNoteMozoDTO);
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                   }
               }
           }
           return NoteMozoDTO_List;
       }

       /// <summary>
       /// Deletes a note only when no UserDailyNote row refers to it. It returns false, without any
       /// message, when such rows exist, and also after an error. It returns true once the DELETE
       /// has run, even if no row had that id.
       /// </summary>
       public bool Delete(int NoteMozoId)
       {
           bool myResult = false;
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = " SELECT     *  FROM  dbo.UserDailyNote" +
                       "  WHERE     (NoteMozoId = @NoteMozoId)";
                   Command.Parameters.Clear();
                   Command.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);
                   try
                   {
                       Connection.Open();
                       using (SqlDataReader MyReader = Command.ExecuteReader())//در صور وجود داشتن پیام ، دیلیت را انجام نده
                       {
                           // HasRows reports whether the result has any row, independent of the
                           // Read call before it.
                           MyReader.Read();
                           if (!MyReader.HasRows)
                           {
                               // The reader must be closed before Command2 runs on the same
                               // connection, because a connection allows only one open reader at a
                               // time unless MARS is enabled in the connection string.
                               MyReader.Close();
                               using (SqlCommand Command2 = new SqlCommand())
                               {
                                   Command2.Connection = Connection;
                                   Command2.CommandType = CommandType.Text;
                                   Command2.CommandText = "Delete From NoteMozo" +
                                       "  where NoteMozoId=@NoteMozoId";
                                   Command2.Parameters.Clear();
                                   Command2.Parameters.AddWithValue("@NoteMozoId", NoteMozoId);
                                   Command2.ExecuteNonQuery();
                                   myResult = true;
                               }
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       myResult = false;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                   }
               }
           }
           return myResult;
       }

    }
}
