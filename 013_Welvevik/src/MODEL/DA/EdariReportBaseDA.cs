/*
 * Reads and writes EdariReportBase rows, each holding a name, a creator name, a MozoName and a
 * byte-array timestamp used for optimistic concurrency. Every method opens its own short-lived
 * connection from the string captured at construction. Failures are shown in a DevExpress message
 * box and turned into a return value (an empty set, null, 0, -1 or false) rather than an
 * exception. Update depends on GetById: it reloads the row, compares the stored timestamp with the
 * one the caller loaded earlier, and only then writes, keeping the timestamp in the WHERE clause
 * as well. Delete refuses to remove a base that any EdariReport row still refers to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public class EdariReportBaseDA
    {
        /// <summary>
        /// Connection string shared by all methods of this instance; each method opens and disposes
        /// its own connection with it.
        /// </summary>
        private string _ConSTR;

        /// <summary>
        /// Must be built after SplashForm.ConStr is set: the value is copied here, so later changes
        /// to it are not seen.
        /// </summary>
        public EdariReportBaseDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr ;
        }

        //FindAll

        public DataSet FindAllEdariReportBase()
        {
            // Stays empty when the query fails, because the catch below only shows the message and
            // does not rethrow.
            DataSet myDataset = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // TOP (100) PERCENT together with ORDER BY returns every row, sorted by name.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT EdariReportBaseId, EdariReportBaseName  " +
                                             " FROM         dbo.EdariReportBase  ORDER BY EdariReportBaseName";

                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the fill wait with no time limit instead of the
                            // default.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            // The rows land in a table named EdariReportBase, which is the name
                            // callers use to find them in the returned set.
                            theAdapter.Fill(myDataset, "EdariReportBase");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDataset;
        }

       

        //GetById

        public Welvevik.MODEL.DATA.EdariReportBaseDATA GetById(int EdariReportBaseId)
        {
            // Returns the row with the given id, including the timestamp that Update compares
            // against, or null on any failure.
            Welvevik.MODEL.DATA.EdariReportBaseDATA myEdariReportBase = new Welvevik.MODEL.DATA.EdariReportBaseDATA();

            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "select EdariReportBaseName,EdariReportBaseCreatorName,EdariReportBaseMozoName,myTimeStamp " +
                                             " from EdariReportBase where EdariReportBaseId=@EdariReportBaseId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // column read below throws, the catch sets the result to null, and the
                            // caller sees the same null as for a connection error.
                            theReader.Read();
                            //Ordinal 
                            int ordinal_EdariReportBaseName = theReader.GetOrdinal("EdariReportBaseName");
                            int ordinal_EdariReportBaseCreatorName = theReader.GetOrdinal("EdariReportBaseCreatorName");
                            int ordinal_EdariReportBaseMozoName = theReader.GetOrdinal("EdariReportBaseMozoName");
                            int ordinal_myTimeStamp = theReader.GetOrdinal("myTimeStamp");

                          
                            // The id comes from the argument because the query does not select it.
                            myEdariReportBase.EdariReportBaseId = EdariReportBaseId;

                            if (!theReader.IsDBNull(ordinal_EdariReportBaseName))
                            {
                                myEdariReportBase.EdariReportBaseName = Convert.ToString(theReader[ordinal_EdariReportBaseName]);
                            }
                            if (!theReader.IsDBNull(ordinal_EdariReportBaseCreatorName))
                            {
                                myEdariReportBase.EdariReportBaseCreatorName = Convert.ToString(theReader[ordinal_EdariReportBaseCreatorName]);
                            }
                            if (!theReader.IsDBNull(ordinal_EdariReportBaseMozoName))
                            {
                                myEdariReportBase.EdariReportBaseMozoName = Convert.ToString(theReader[ordinal_EdariReportBaseMozoName]);
                            }
                            if (!theReader.IsDBNull(ordinal_myTimeStamp))
                            {
                                // The timestamp bytes are kept exactly as read. A caller that
                                // later calls Update must pass this same array back in the object,
                                // or the comparison there reports a conflict.
                                myEdariReportBase.MyTimeStamp = (Byte[])(theReader[ordinal_myTimeStamp]);
                            }                          

                        }
                    }
                    catch (Exception ex)
                    {
                        myEdariReportBase = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myEdariReportBase;
        }

        //Insert

        public int Insert(Welvevik.MODEL.DATA.EdariReportBaseDATA My_EdariReportBase)
        {
            // Stays 0 when the insert fails, so 0 is the failure signal to callers.
            int EdariReportBaseId = 0;

            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch. The INSERT yields
                    // no rows, so the first column of the first row ExecuteScalar reads is the new
                    // identity. The timestamp column is not written here.
                    theCommand.CommandText = "Insert Into EdariReportBase   " +
                                             "(EdariReportBaseName,EdariReportBaseCreatorName,EdariReportBaseMozoName)      values                                " +
                                             "(@EdariReportBaseName,@EdariReportBaseCreatorName,@EdariReportBaseMozoName)          select scope_identity() as EdariReportBaseId ";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@EdariReportBaseName", My_EdariReportBase.EdariReportBaseName);
                    theCommand.Parameters.AddWithValue("@EdariReportBaseCreatorName", My_EdariReportBase.EdariReportBaseCreatorName );
                    theCommand.Parameters.AddWithValue("@EdariReportBaseMozoName", My_EdariReportBase.EdariReportBaseMozoName);

                    try
                    {
                        theConnection.Open();
                        // scope_identity() comes back as a decimal, hence Convert.ToInt32. For
                        // example, 42.0 becomes 42.
                        EdariReportBaseId = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        EdariReportBaseId = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return EdariReportBaseId;
        }

        //Update

        public void Update(Welvevik.MODEL.DATA.EdariReportBaseDATA My_EdariReportBase, out int NetWorkCode)
        {
            // Results: 0 means saved. -1 means the current row could not be read or the write
            // failed. 1 means another operator changed the row since the caller loaded it, or it
            // was removed after the check below.
            NetWorkCode = 0;

            //بررسی یکسان بودن نسخه دیتا در کامپیوتر با نسخه موجود در شبکه

            Welvevik.MODEL.DATA.EdariReportBaseDATA GetDATA = GetById(My_EdariReportBase.EdariReportBaseId);
            if (GetDATA == null)
            {
                NetWorkCode = -1; //خطمی در برقراری ارتباط
                return;
            }

            // The loop compares byte by byte over the length of the server's array, using the
            // string form of each byte. For example, client bytes ending 07 D1 against server
            // bytes ending 07 D2 compare "209" with "210" at the last position, so the method
            // stops with 1 before writing anything.
            int count;
            count = GetDATA.MyTimeStamp.GetLength(0);
            for (int i = 0; i < count; i++)
            {
                string CLTimeStamp = My_EdariReportBase.MyTimeStamp.GetValue(i).ToString();
                string ServerTimeStamp = GetDATA.MyTimeStamp.GetValue(i).ToString();
                if (CLTimeStamp != ServerTimeStamp)
                {
                    NetWorkCode = 1; //دیتا تغییر کرده و اپراتور دیگری آن را تغییر داده است 
                    return;
                }
            }
            //اگر دیتاها ثابت باشند بروزرسانی دیتا به طریق زیر صورت می گیرد

            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Keeping myTimeStamp in the WHERE clause covers the gap between the check
                    // above and this write. If another write lands in between, no row matches and
                    // ExecuteNonQuery returns 0.
                    theCommand.CommandText = "update EdariReportBase set EdariReportBaseName=@EdariReportBaseName, EdariReportBaseCreatorName=@EdariReportBaseCreatorName, EdariReportBaseMozoName=@EdariReportBaseMozoName  where EdariReportBaseId=@EdariReportBaseId and myTimeStamp=@myTimeStamp";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportBaseName", My_EdariReportBase.EdariReportBaseName);
                    theCommand.Parameters.AddWithValue("@EdariReportBaseCreatorName", My_EdariReportBase.EdariReportBaseCreatorName);
                    theCommand.Parameters.AddWithValue("@EdariReportBaseMozoName", My_EdariReportBase.EdariReportBaseMozoName);
                    theCommand.Parameters.AddWithValue("@EdariReportBaseId", My_EdariReportBase.EdariReportBaseId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", My_EdariReportBase.MyTimeStamp);


                    try
                    {
                        theConnection.Open();
                        // Zero affected rows means the id or timestamp no longer matches. It is
                        // reported as a conflict (1), not as a failure (-1).
                        if (theCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }


        }


        //FindDTO

        public IList<Welvevik.MODEL.DTO.EdariReportBaseDTO> FindDTO(string Criteria)
        {
            // Returns a light list without the timestamp. On an error the message is shown, and
            // the rows read before the error are still returned.
            IList<Welvevik.MODEL.DTO.EdariReportBaseDTO> retVal = new List<Welvevik.MODEL.DTO.EdariReportBaseDTO>();
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     EdariReportBaseId, EdariReportBaseName,  EdariReportBaseCreatorName,EdariReportBaseMozoName  " +
                                             "FROM         dbo.EdariReportBase ";
                    // Criteria is appended as raw SQL after the FROM clause, which already ends in
                    // a space. It must be empty or a valid continuation, such as WHERE
                    // EdariReportBaseId > 10 ORDER BY EdariReportBaseName. An empty string returns
                    // every row.
                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    // No parameters are added, so any values used for filtering must already be
                    // written into Criteria.
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            int ordinal_EdariReportBaseId = theReader.GetOrdinal("EdariReportBaseId");
                            int ordinal_EdariReportBaseName = theReader.GetOrdinal("EdariReportBaseName");
                            int ordinal_EdariReportBaseCreatorName = theReader.GetOrdinal("EdariReportBaseCreatorName");
                            int ordinal_EdariReportBaseMozoName = theReader.GetOrdinal("EdariReportBaseMozoName");
                            while (theReader.Read())
                            {
                                Welvevik.MODEL.DTO.EdariReportBaseDTO myEdariReportBase = new Welvevik.MODEL.DTO.EdariReportBaseDTO();

                                if (!theReader.IsDBNull(ordinal_EdariReportBaseId))
                                {
                                    myEdariReportBase.EdariReportBaseId = Convert.ToInt32(theReader[ordinal_EdariReportBaseId]);
                                }
                                if (!theReader.IsDBNull(ordinal_EdariReportBaseName))
                                {
                                    myEdariReportBase.EdariReportBaseName = Convert.ToString(theReader[ordinal_EdariReportBaseName]);
                                }
                                if (!theReader.IsDBNull(ordinal_EdariReportBaseCreatorName))
                                {
                                    myEdariReportBase.EdariReportBaseCreatorName = Convert.ToString(theReader[ordinal_EdariReportBaseCreatorName]);
                                }
                                if (!theReader.IsDBNull(ordinal_EdariReportBaseMozoName))
                                {
                                    myEdariReportBase.EdariReportBaseMozoName = Convert.ToString(theReader[ordinal_EdariReportBaseMozoName]);
                                }
                                
                                retVal.Add(myEdariReportBase);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return retVal;
        }

        //Delete

        public Boolean Delete(int EdariReportBaseId)
        {
            // True only when the delete statement ran. False comes back both when the base is
            // still in use and when an error occurs, so callers cannot tell those two cases apart
            // from the result.
            bool myret = false;
            using (SqlConnection theConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Looks for any EdariReport that refers to this base; a single match is enough
                    // to block the delete.
                    theCommand.CommandText = " SELECT     EdariReportId  FROM  dbo.EdariReport  WHERE     (EdariReportBaseId = @EdariReportBaseId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            // HasRows tells whether the query returned any row, regardless of the
                            // Read above. For example, two reports on the base give HasRows true,
                            // and nothing is deleted.
                            if (theReader.HasRows == false)
                            {
                                //بسته شدن دیتا ریدر
                                theReader.Close();

                                // The reader is closed first because a connection with an open
                                // data reader cannot run another command unless multiple active
                                // result sets are enabled. The delete then reuses the same open
                                // connection.
                                using (SqlCommand DelCommand = new SqlCommand())
                                {
                                    DelCommand.Connection = theConnection;
                                    DelCommand.CommandType = CommandType.Text;
                                    DelCommand.CommandText = "Delete From EdariReportBase  where EdariReportBaseId=@EdariReportBaseId";
                                    DelCommand.Parameters.Clear();
                                    DelCommand.Parameters.AddWithValue("@EdariReportBaseId", EdariReportBaseId);
                                    DelCommand.ExecuteNonQuery();
                                    // Set after ExecuteNonQuery without checking the affected
                                    // count, so an id with no matching row still returns true.
                                    myret = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        myret = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myret;
        }
    }


    
}
