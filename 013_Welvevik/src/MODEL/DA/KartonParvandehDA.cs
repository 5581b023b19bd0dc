/*
 * Reads and writes rows of the KartonParvandeh table in SQL Server and reports database errors in
 * DevExpress message boxes. Each method opens its own connection from the connection string stored
 * at construction and runs one command. GetById builds a full data object and then loads its
 * linked Mozo and User through MozoDA and UserDA. Update calls GetById first and compares the
 * stored row timestamp with the caller's copy before running an update guarded by that same
 * timestamp. FindDTO and FindDataSetDTO share one joined query and add caller text after its FROM
 * clause, while Insert and the two MAX methods supply new ids and next numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DA;

namespace Welvevik.MODEL.DA
{
     public class  KartonParvandehDA
    {
         /// <summary>
         /// Connection string copied once from SplashForm.ConStr when the object is built; every
         /// method of this instance uses this copy.
         /// </summary>
         private String _ConSTR;

         public KartonParvandehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
         /// <summary>
         /// Loads one row by id. It returns null when opening the connection or running the query
         /// fails, with a message shown. It also returns null with no message when the row cannot
         /// be read, for example when no row has this id: Read returns false and the first IsDBNull
         /// call then throws inside the inner try.
         /// </summary>
         public KartonParvandehDATA GetById(Int32 KartonParvandehId)
                  {
               KartonParvandehDATA aKartonParvandehDATA = new KartonParvandehDATA();

                    using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                    using (SqlCommand sqlCommand1 = new SqlCommand())
                    
                    {

                        sqlCommand1.Connection = sqlConnection1;
                        sqlCommand1.CommandType = CommandType.Text;
                        // The id column itself is not selected; it is copied from the argument
                        // instead. PooshehItems is wrapped in ISNULL, so a stored NULL arrives as
                        // an empty string and its IsDBNull check below never skips it.
                        sqlCommand1.CommandText = " SELECT   Radif, MozoId, KartonNumber1, KartonNumber2, PooshehNo, Sharh, ISNULL(PooshehItems,'') AS PooshehItems,SabtDate,  SabtTime,SabtDay, UserId, myTimeStamp  "
                                                      + " FROM         dbo.KartonParvandeh WHERE KartonParvandehId=@KartonParvandehId ";
                         sqlCommand1.Parameters.Clear();
                       sqlCommand1.Parameters.AddWithValue("@KartonParvandehId",KartonParvandehId);
                        try
                        {
                            sqlConnection1.Open();
                            using (SqlDataReader oReader = sqlCommand1.ExecuteReader())
                            {
                                try
                                {
                                    // Only the first row is read; if the query matched more than
                                    // one row, the rest are ignored.
                                    oReader.Read();
                                   
					// Ordinals are looked up by column name, so the order of columns in the SELECT
					// can change without breaking the reads below.
					Int32 colRadif = oReader.GetOrdinal("Radif");
					Int32 colMozoId = oReader.GetOrdinal("MozoId");
					Int32 colKartonNumber1 = oReader.GetOrdinal("KartonNumber1");
					Int32 colKartonNumber2 = oReader.GetOrdinal("KartonNumber2");
					Int32 colPooshehNo = oReader.GetOrdinal("PooshehNo");
					Int32 colSharh = oReader.GetOrdinal("Sharh");
					Int32 colPooshehItems = oReader.GetOrdinal("PooshehItems");
					Int32 colSabtDate = oReader.GetOrdinal("SabtDate");
					Int32 colSabtTime = oReader.GetOrdinal("SabtTime");
					Int32 colSabtDay = oReader.GetOrdinal("SabtDay");
					Int32 colUserId = oReader.GetOrdinal("UserId");
					Int32 colmyTimeStamp = oReader.GetOrdinal("myTimeStamp");

                                  aKartonParvandehDATA.KartonParvandehId=KartonParvandehId;
                                  // Each property is set only when its column is not NULL;
                                  // otherwise it keeps whatever value the new object started with.
                                  if (!oReader.IsDBNull(colRadif))
                                  {
                                  aKartonParvandehDATA.Radif = Convert.ToInt32(oReader[colRadif]);
                                  }
                                  if (!oReader.IsDBNull(colMozoId))
                                  {
                                  aKartonParvandehDATA.MozoId = Convert.ToInt32(oReader[colMozoId]);
                                  }
                                  if (!oReader.IsDBNull(colKartonNumber1))
                                  {
                                  aKartonParvandehDATA.KartonNumber1 = Convert.ToInt32(oReader[colKartonNumber1]);
                                  }
                                  if (!oReader.IsDBNull(colKartonNumber2))
                                  {
                                  aKartonParvandehDATA.KartonNumber2 = Convert.ToInt32(oReader[colKartonNumber2]);
                                  }
                                  if (!oReader.IsDBNull(colPooshehNo))
                                  {
                                  aKartonParvandehDATA.PooshehNo = Convert.ToInt32(oReader[colPooshehNo]);
                                  }
                                  if (!oReader.IsDBNull(colSharh))
                                  {
                                  aKartonParvandehDATA.Sharh = Convert.ToString(oReader[colSharh]);
                                  }
                                  if (!oReader.IsDBNull(colPooshehItems))
                                  {
                                  aKartonParvandehDATA.PooshehItems = Convert.ToString(oReader[colPooshehItems]);
                                  }
                                  if (!oReader.IsDBNull(colSabtDate))
                                  {
                                  aKartonParvandehDATA.SabtDate = Convert.ToDateTime(oReader[colSabtDate]);
                                  }
                                  if (!oReader.IsDBNull(colSabtTime))
                                  {
                                  aKartonParvandehDATA.SabtTime = Convert.ToString(oReader[colSabtTime]);
                                  }
                                  if (!oReader.IsDBNull(colSabtDay))
                                  {
                                  aKartonParvandehDATA.SabtDay = Convert.ToString(oReader[colSabtDay]);
                                  }
                                  if (!oReader.IsDBNull(colUserId))
                                  {
                                  aKartonParvandehDATA.UserId = Convert.ToInt32(oReader[colUserId]);
                                  }
                                  if (!oReader.IsDBNull(colmyTimeStamp))
                                  {
                                  // The row-version bytes are kept as they are, because Update
                                  // compares them byte by byte and also sends them back in its
                                  // WHERE clause.
                                  aKartonParvandehDATA.MyTimeStamp = (Byte[])oReader[colmyTimeStamp];
                                  }

                                    oReader.Close();

                                }
                                catch (Exception)
                                {
                                    // A read failure is handled without a message box, unlike the
                                    // outer catch; callers can only tell from the null result.
                                    aKartonParvandehDATA = null;
                                }
                            }

                        }
                        catch (Exception err)
                        {
                             aKartonParvandehDATA = null;
                            XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                        }

                    }

                // Linked objects are loaded after the connection above has been disposed, each
                // through its own data-access class and its own connection. An id of zero or less
                // skips the lookup, so the unset default of 0 means no linked object.
                if (aKartonParvandehDATA != null && aKartonParvandehDATA.MozoId > 0)
                {
                MozoDA aMozoDA = new MozoDA();
                aKartonParvandehDATA.TheMozo =aMozoDA.GetById(aKartonParvandehDATA.MozoId);
                }

                if (aKartonParvandehDATA != null && aKartonParvandehDATA.UserId > 0)
                {
                UserDA aUserDA = new UserDA();
                aKartonParvandehDATA.TheUser =aUserDA.GetById(aKartonParvandehDATA.UserId);
                }



            return aKartonParvandehDATA;

         }


 		/// <summary>
 		/// Returns one DTO per row of the joined query. Criteria is appended verbatim after the
 		/// FROM clause, so it must begin with a space and may hold WHERE and ORDER BY text, for
 		/// example " WHERE dbo.KartonParvandeh.MozoId = 3". Columns such as MozoId and UserId exist
 		/// in more than one joined table and need the table prefix. On error a message is shown,
 		/// and the list keeps any rows already added.
 		/// </summary>
 		public IList<KartonParvandehDTO> FindDTO(String Criteria)
        {
               IList<KartonParvandehDTO> theResult = new List<KartonParvandehDTO>();

                    using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                    using (SqlCommand sqlCommand1 = new SqlCommand())
                    {

                        sqlCommand1.Connection = sqlConnection1;
                        sqlCommand1.CommandType = CommandType.Text;
                        // KartonNumber is built as text: KartonNumber1 = 12 with KartonNumber2 = 0
                        // gives "12", and with KartonNumber2 = 3 gives "12/3". The INNER JOINs
                        // leave out any row whose MozoId or UserId has no match in Mozo or Users.
                        sqlCommand1.CommandText = " SELECT     dbo.KartonParvandeh.KartonParvandehId, dbo.KartonParvandeh.Radif, dbo.Mozo.MozoName, cast((CASE WHEN dbo.KartonParvandeh.KartonNumber2 = 0 THEN cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10)) ELSE cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10))   + '/' + cast(dbo.KartonParvandeh.KartonNumber2 AS varchar(5)) END) AS varchar(15)) AS KartonNumber,   dbo.KartonParvandeh.PooshehNo, dbo.KartonParvandeh.Sharh, ISNULL(dbo.KartonParvandeh.PooshehItems,'') AS PooshehItems,dbo.KartonParvandeh.SabtDate, dbo.KartonParvandeh.SabtTime, dbo.KartonParvandeh.SabtDay,dbo.Users.UserName  "
                                                    + " FROM         dbo.KartonParvandeh INNER JOIN  dbo.Mozo ON dbo.KartonParvandeh.MozoId = dbo.Mozo.MozoId INNER JOIN  dbo.Users ON dbo.KartonParvandeh.UserId = dbo.Users.UserId ";
                        sqlCommand1.CommandText += Criteria;
                        sqlCommand1.Parameters.Clear();
                        try
                        {
                            sqlConnection1.Open();
                            using (SqlDataReader oReader = sqlCommand1.ExecuteReader())
                            {
                            // Ordinals are taken once, before the loop, and reused for every row.
                            Int32 colKartonParvandehId = oReader.GetOrdinal("KartonParvandehId");
					Int32 colRadif = oReader.GetOrdinal("Radif");
					Int32 colMozoName = oReader.GetOrdinal("MozoName");
					Int32 colKartonNumber = oReader.GetOrdinal("KartonNumber");
					Int32 colPooshehNo = oReader.GetOrdinal("PooshehNo");
					Int32 colSharh = oReader.GetOrdinal("Sharh");
					Int32 colPooshehItems = oReader.GetOrdinal("PooshehItems");
					Int32 colSabtDate = oReader.GetOrdinal("SabtDate");
					Int32 colSabtTime = oReader.GetOrdinal("SabtTime");
					Int32 colSabtDay = oReader.GetOrdinal("SabtDay");
					Int32 colUserName = oReader.GetOrdinal("UserName");


                                while (oReader.Read())
                                {
                                        KartonParvandehDTO aKartonParvandehDTO = new KartonParvandehDTO();
                                  if (!oReader.IsDBNull(colKartonParvandehId))
                                  {
                                  aKartonParvandehDTO.KartonParvandehId = Convert.ToInt32(oReader[colKartonParvandehId]);
                                  }
                                  if (!oReader.IsDBNull(colRadif))
                                  {
                                  aKartonParvandehDTO.Radif = Convert.ToInt32(oReader[colRadif]);
                                  }
                                  if (!oReader.IsDBNull(colMozoName))
                                  {
                                  aKartonParvandehDTO.MozoName = Convert.ToString(oReader[colMozoName]);
                                  }
                                  if (!oReader.IsDBNull(colKartonNumber))
                                  {
                                  aKartonParvandehDTO.KartonNumber = Convert.ToString(oReader[colKartonNumber]);
                                  }
                                  if (!oReader.IsDBNull(colPooshehNo))
                                  {
                                  aKartonParvandehDTO.PooshehNo = Convert.ToInt32(oReader[colPooshehNo]);
                                  }
                                  if (!oReader.IsDBNull(colSharh))
                                  {
                                  aKartonParvandehDTO.Sharh = Convert.ToString(oReader[colSharh]);
                                  }
                                  if (!oReader.IsDBNull(colPooshehItems))
                                  {
                                  aKartonParvandehDTO.PooshehItems = Convert.ToString(oReader[colPooshehItems]);
                                  }
                                  if (!oReader.IsDBNull(colSabtDate))
                                  {
                                  aKartonParvandehDTO.SabtDate = Convert.ToDateTime(oReader[colSabtDate]);
                                  }
                                  if (!oReader.IsDBNull(colSabtTime))
                                  {
                                  aKartonParvandehDTO.SabtTime = Convert.ToString(oReader[colSabtTime]);
                                  }
                                  if (!oReader.IsDBNull(colSabtDay))
                                  {
                                  aKartonParvandehDTO.SabtDay = Convert.ToString(oReader[colSabtDay]);
                                  }
                                  if (!oReader.IsDBNull(colUserName))
                                  {
                                  aKartonParvandehDTO.UserName = Convert.ToString(oReader[colUserName]);
                                  }

                                        theResult.Add(aKartonParvandehDTO);
                                }
                            }

                        }
                        catch (Exception err)
                        {
                            XtraMessageBox.Show(err.Message);
                        }

                    }

            return theResult;

        }

      /// <summary>
      /// Runs the same joined query as FindDTO, with the same Criteria rules, and fills a table
      /// named KartonParvandehDT in a new DataSet. On error the message is shown and the DataSet is
      /// returned empty or only partly filled.
      /// </summary>
      public DataSet FindDataSetDTO(String Criteria)
        {
               DataSet theResult = new DataSet ();

                    using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                    using (SqlCommand sqlCommand1 = new SqlCommand())
                    {

                        sqlCommand1.Connection = sqlConnection1;
                        sqlCommand1.CommandType = CommandType.Text;
                        sqlCommand1.CommandText = " SELECT     dbo.KartonParvandeh.KartonParvandehId, dbo.KartonParvandeh.Radif, dbo.Mozo.MozoName, cast((CASE WHEN dbo.KartonParvandeh.KartonNumber2 = 0 THEN cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10)) ELSE cast(dbo.KartonParvandeh.KartonNumber1 AS varchar(10))   + '/' + cast(dbo.KartonParvandeh.KartonNumber2 AS varchar(5)) END) AS varchar(15)) AS KartonNumber,   dbo.KartonParvandeh.PooshehNo, dbo.KartonParvandeh.Sharh, ISNULL(dbo.KartonParvandeh.PooshehItems,'') AS PooshehItems,dbo.KartonParvandeh.SabtDate, dbo.KartonParvandeh.SabtTime, dbo.KartonParvandeh.SabtDay,dbo.Users.UserName  "
                                                    + " FROM         dbo.KartonParvandeh INNER JOIN  dbo.Mozo ON dbo.KartonParvandeh.MozoId = dbo.Mozo.MozoId INNER JOIN  dbo.Users ON dbo.KartonParvandeh.UserId = dbo.Users.UserId ";
                        sqlCommand1.CommandText += Criteria;
                        sqlCommand1.Parameters.Clear();
                        try
                        {
                            sqlConnection1.Open();
                            using (SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(sqlCommand1))//create dataAdapter
                            {
                            sqlDataAdapter1.SelectCommand = sqlCommand1;                     //assign command to dataadapter
                            // A timeout of 0 lets the query run without a time limit.
                            sqlDataAdapter1.SelectCommand.CommandTimeout = 0;
                            // The connection was opened before Fill, so Fill leaves it open; the
                            // using block closes it afterwards.
                            sqlDataAdapter1.Fill(theResult, "KartonParvandehDT");

                            }

                        }
                        catch (Exception err)
                        {
                            XtraMessageBox.Show(err.Message);
                        }

                    }

            return theResult;

        }



      /// <summary>
      /// Deletes by id and returns nothing. An id that matches no row simply affects zero rows, and
      /// errors are only shown in a message box.
      /// </summary>
      public void Delete(Int32 KartonParvandehId)
      {
                using ( SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    sqlCommand1.CommandText = "Delete From KartonParvandeh  where KartonParvandehId=@KartonParvandehId";
                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@KartonParvandehId", KartonParvandehId);
                    try
                    {
                        sqlConnection1.Open();
                        sqlCommand1.ExecuteNonQuery();
                    }
                    catch (Exception Err)
                    {
                        XtraMessageBox.Show(Err.Message);
                    }
                }

      }
        /// <summary>
        /// NetWorkCode reports the outcome: 0 when the row was updated; -1 when GetById returned
        /// null or the update threw; 1 when the stored timestamp differs from the caller's or the
        /// update matched no row.
        /// </summary>
        public void Update(KartonParvandehDATA My_KartonParvandehData, out Int32 NetWorkCode)
         {

            NetWorkCode = 0;

            // Reloads the current stored row. Because GetById is used, this also loads the linked
            // Mozo and User.
            KartonParvandehDATA TempData = GetById(My_KartonParvandehData.KartonParvandehId);

            if (TempData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop length comes from the stored timestamp. Each byte is compared through its
            // decimal text, so any single differing byte ends the method with code 1 before any
            // update is attempted.
            Int32 LenTimeStamp = TempData.MyTimeStamp.GetLength(0);
            for (Int32 i = 0; i < LenTimeStamp; i++)
            {
                String MyTimeStampValue = My_KartonParvandehData.MyTimeStamp.GetValue(i).ToString();
                String DBTimeStampValue = TempData.MyTimeStamp.GetValue(i).ToString();
                if (MyTimeStampValue != DBTimeStampValue)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            

            using (SqlConnection sqlConnection1 = new SqlConnection( _ConSTR))
            using (SqlCommand sqlCommand1 = new SqlCommand())

            {
                sqlCommand1.Connection = sqlConnection1;
                sqlCommand1.CommandType = CommandType.Text;

                // The WHERE clause also matches on myTimeStamp. If the row changes between the
                // check above and this statement, zero rows match and ExecuteNonQuery returns 0,
                // which gives code 1.
                sqlCommand1.CommandText  = " update KartonParvandeh  set "
				 + " Radif=@Radif ,MozoId=@MozoId ,KartonNumber1=@KartonNumber1, KartonNumber2=@KartonNumber2,PooshehNo=@PooshehNo  ,Sharh=@Sharh,PooshehItems=@PooshehItems,SabtDate=@SabtDate,SabtTime=@SabtTime,SabtDay=@SabtDay,UserId=@UserId  where KartonParvandehId=@KartonParvandehId and myTimeStamp=@myTimeStamp";

                sqlCommand1.Parameters.Clear();
                sqlCommand1.Parameters.AddWithValue("@Radif", My_KartonParvandehData.Radif);
                sqlCommand1.Parameters.AddWithValue("@MozoId", My_KartonParvandehData.MozoId);
                sqlCommand1.Parameters.AddWithValue("@KartonNumber1", My_KartonParvandehData.KartonNumber1);
                sqlCommand1.Parameters.AddWithValue("@KartonNumber2", My_KartonParvandehData.KartonNumber2);
                sqlCommand1.Parameters.AddWithValue("@PooshehNo", My_KartonParvandehData.PooshehNo);
                sqlCommand1.Parameters.AddWithValue("@Sharh", My_KartonParvandehData.Sharh);
                sqlCommand1.Parameters.AddWithValue("@PooshehItems", My_KartonParvandehData.PooshehItems);
                sqlCommand1.Parameters.AddWithValue("@SabtDate", My_KartonParvandehData.SabtDate);
                sqlCommand1.Parameters.AddWithValue("@SabtTime", My_KartonParvandehData.SabtTime);
                sqlCommand1.Parameters.AddWithValue("@SabtDay", My_KartonParvandehData.SabtDay);
                sqlCommand1.Parameters.AddWithValue("@UserId", My_KartonParvandehData.UserId);
                sqlCommand1.Parameters.AddWithValue("@KartonParvandehId", My_KartonParvandehData.KartonParvandehId);
                sqlCommand1.Parameters.AddWithValue("@myTimeStamp", My_KartonParvandehData.MyTimeStamp);

                try
                {
                    sqlConnection1.Open();
                    // A count of 0 is the only result that changes the code here; any other count
                    // leaves it at 0.
                    if (sqlCommand1.ExecuteNonQuery() == 0)
                    {
                        NetWorkCode = 1;
                    }

                }
                catch (Exception err)
                {
                    NetWorkCode = -1;
                    XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                }

            }

        }

        /// <summary>
        /// Inserts a row and returns its new id, or 0 when an error was shown. KartonParvandehId
        /// and myTimeStamp are not supplied, so both get their values from the database.
        /// </summary>
        public Int32 Insert(KartonParvandehDATA My_KartonParvandehData)
        {
            Int32 TheResult = 0;

            using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
            using (SqlCommand sqlCommand1 = new SqlCommand())
            {

                sqlCommand1.Connection = sqlConnection1;
                sqlCommand1.CommandType = CommandType.Text;
                // The INSERT and a SELECT of scope_identity() run as one batch. The SELECT returns
                // the identity value created in this scope, which ExecuteScalar reads as the first
                // column of the first result set.
                sqlCommand1.CommandText = " Insert Into KartonParvandeh  "
                                           + " (Radif,MozoId,KartonNumber1,KartonNumber2,PooshehNo,Sharh,PooshehItems,SabtDate,SabtTime,SabtDay,UserId) "
                                             + "  values                             "
                                          + " (@Radif,@MozoId,@KartonNumber1,@KartonNumber2,@PooshehNo,@Sharh,@PooshehItems,@SabtDate,@SabtTime,@SabtDay,@UserId )   "
                                           + "    select scope_identity() as KartonParvandehId ";
                  sqlCommand1.Parameters.Clear();
                sqlCommand1.Parameters.AddWithValue("@Radif",My_KartonParvandehData.Radif);
                sqlCommand1.Parameters.AddWithValue("@MozoId",My_KartonParvandehData.MozoId);
                sqlCommand1.Parameters.AddWithValue("@KartonNumber1",My_KartonParvandehData.KartonNumber1);
                sqlCommand1.Parameters.AddWithValue("@KartonNumber2",My_KartonParvandehData.KartonNumber2);
                sqlCommand1.Parameters.AddWithValue("@PooshehNo",My_KartonParvandehData.PooshehNo);
                sqlCommand1.Parameters.AddWithValue("@Sharh",My_KartonParvandehData.Sharh);
                sqlCommand1.Parameters.AddWithValue("@PooshehItems",My_KartonParvandehData.PooshehItems);
                sqlCommand1.Parameters.AddWithValue("@SabtDate",My_KartonParvandehData.SabtDate);
                sqlCommand1.Parameters.AddWithValue("@SabtTime",My_KartonParvandehData.SabtTime);
                sqlCommand1.Parameters.AddWithValue("@SabtDay",My_KartonParvandehData.SabtDay);
                sqlCommand1.Parameters.AddWithValue("@UserId",My_KartonParvandehData.UserId);
                try
                {
                    sqlConnection1.Open();
                    // scope_identity() returns a decimal value, which Convert.ToInt32 turns into
                    // the integer id.
                    TheResult = Convert.ToInt32(sqlCommand1.ExecuteScalar());

                }
                catch (Exception err)
                {
                    XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                }

            }

            return TheResult;
        }
 
 
 		/// <summary>
 		/// Calls the stored procedure RETURN_MAX_KartonParvandehRadif and returns its scalar result
 		/// as an integer. When the result's text is empty, as with DBNull, the method returns 1. It
 		/// returns 0 when an error was shown.
 		/// </summary>
 		public Int32 MAX_KartonParvandehRadif()
         {
            Int32 TheResult = 0;

                using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.StoredProcedure;
                    sqlCommand1.CommandText = "RETURN_MAX_KartonParvandehRadif";
                    sqlCommand1.Parameters.Clear();
                    try
                    {
                        sqlConnection1.Open();
                        Object MyObj = sqlCommand1.ExecuteScalar();
                        if (MyObj.ToString() == "")
                        {
                            TheResult = 1;
                        }
                        else
                        {
                            TheResult = Convert.ToInt32(MyObj);
                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    }
                }
            return TheResult;
        }
 
          
 		/// <summary>
 		/// Returns the next free PooshehNo within one MozoId and KartonNumber1 pair, computed in
 		/// SQL as the maximum plus one. For example, existing values 1, 2 and 5 give 6, and a pair
 		/// with no rows gives ISNULL(NULL, 0) + 1 = 1. A read failure gives 0 without a message,
 		/// and a connection or query failure gives 0 with a message.
 		/// </summary>
 		public Int32 MAX_PooshehNoByMozoIdKartonNumber1(Int32 MozoId, Int32 KartonNumber1)
        {
            Int32 TheResult = 0;

                using (SqlConnection sqlConnection1 = new SqlConnection(_ConSTR))
                using (SqlCommand sqlCommand1 = new SqlCommand())
                {
                    sqlCommand1.Connection = sqlConnection1;
                    sqlCommand1.CommandType = CommandType.Text;
                    sqlCommand1.CommandText = "SELECT     ISNULL(MAX(PooshehNo), 0)+1 AS MaxPooshehNo      FROM         dbo.KartonParvandeh      WHERE     (MozoId = @MozoId) AND (KartonNumber1 = @KartonNumber1)";
                    sqlCommand1.Parameters.Clear();
                    sqlCommand1.Parameters.AddWithValue("@MozoId", MozoId);
                    sqlCommand1.Parameters.AddWithValue("@KartonNumber1", KartonNumber1);
                    try
                    {
                        sqlConnection1.Open();
                        using (SqlDataReader oReader = sqlCommand1.ExecuteReader())
                        {
                            try
                            {
                                // The aggregate query always returns exactly one row, so a single
                                // Read is enough.
                                oReader.Read();

                                Int32 colMaxPooshehNo = oReader.GetOrdinal("MaxPooshehNo");

                                if (!oReader.IsDBNull(colMaxPooshehNo))
                                {
                                    TheResult = Convert.ToInt32(oReader[colMaxPooshehNo]);
                                }
                            }
                            catch (Exception)
                            {
                                TheResult = 0;
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        XtraMessageBox.Show(Err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1);
                    }

                }
          
            return TheResult;
        }




     }
}
