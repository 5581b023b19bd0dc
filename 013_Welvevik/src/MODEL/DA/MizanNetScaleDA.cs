/*
 * Manages scale records in MizanNetScale and the rows tied to them in other tables. Every method
 * except the UpdateShopnameFlag overload that takes a command opens its own connection from the
 * string captured at construction. Insert and Delete write to several tables inside a local
 * SqlTransaction and pass the same command to other DA classes so their statements join it.
 * Methods that own their connection show errors in message boxes and do not rethrow, so the only
 * failure signal a caller gets is a null from GetByScaleId. FindDTO also turns the numeric ModelID
 * into a display name for lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public  class MizanNetScaleDA
    {
        /// <summary>
        /// Holds the connection string copied from SplashForm.ConStr at construction; a later
        /// reassignment of the static value does not reach this instance.
        /// </summary>
        string _ConSTR;
        public MizanNetScaleDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns null when no row has the ScaleID or when the query fails. Otherwise ScaleID
        /// comes from the argument, and Used, ScaleIP and ModelID come from the row, each left
        /// unset when its column is NULL.
        /// </summary>
        public  MizanNetScaleDATA  GetByScaleId(int _ScaleId)
        {
            MizanNetScaleDATA result = new MizanNetScaleDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "select * from MizanNetScale where ScaleID=@ScaleID ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ScaleID", _ScaleId);
                try
                {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        if (!reader.Read()) return null;



                        int indexUsed = reader.GetOrdinal("Used");
                        int indexScaleIP = reader.GetOrdinal("ScaleIP");
                        int indexModelID = reader.GetOrdinal("ModelID");


                        result.ScaleID = _ScaleId;
                        // Values go through ToString before Convert.ToInt32, so a column holding
                        // text such as "3" parses too. Text that is not a whole number throws,
                        // lands in the catch, and makes the method return null.
                        if (!reader.IsDBNull(indexUsed)) result.Used = System.Convert.ToInt32(reader[indexUsed].ToString());
                        if (!reader.IsDBNull(indexScaleIP)) result.ScaleIP = reader[indexScaleIP].ToString();
                        if (!reader.IsDBNull(indexModelID)) result.ModelID = System.Convert.ToInt32(reader[indexModelID].ToString());

                       

                    }
                }
                catch (Exception ex)
                {
                    result = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds the scale row and then a MizanNetCommand row for the same ScaleID in one
        /// transaction, so afterwards either both rows exist or neither does.
        /// </summary>
        public void Insert( MizanNetScaleDATA MizanNetTotal_DATA )
        {
            MizanNetCommandDA _MizanNetCommandDA = new MizanNetCommandDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into MizanNetScale  (ScaleID,ModelID,Used,ScaleIP,PluFlag,ExecuteCommandFlag,ReadBufferFlag)  values  (@ScaleID,@ModelID,@Used,@ScaleIP,@PluFlag,@ExecuteCommandFlag,@ReadBufferFlag) ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ScaleID", MizanNetTotal_DATA.ScaleID);
                theCommand.Parameters.AddWithValue("@ModelID", MizanNetTotal_DATA.ModelID);
                theCommand.Parameters.AddWithValue("@Used", MizanNetTotal_DATA.Used);
                theCommand.Parameters.AddWithValue("@ScaleIP", MizanNetTotal_DATA.ScaleIP);
                // PluFlag, ExecuteCommandFlag and ReadBufferFlag are always written as 0, 1 and 7,
                // here and in Update, whatever the data object holds.
                theCommand.Parameters.AddWithValue("@PluFlag", 0);
                theCommand.Parameters.AddWithValue("@ExecuteCommandFlag", 1);
                theCommand.Parameters.AddWithValue("@ReadBufferFlag", 7);
                try
                {
                    theConnection.Open();
                    using (SqlTransaction mytran = theConnection.BeginTransaction())
                    {
                        // The command must carry the transaction, because SqlClient refuses to
                        // execute a command on a connection with a pending local transaction
                        // unless the command is enlisted in it.
                        theCommand.Transaction = mytran;
                        try
                        {
                            theCommand.ExecuteNonQuery();

                            // Only ScaleID is set on the command record; its other fields keep
                            // whatever a new MizanNetCommandDATA holds.
                            MizanNetCommandDATA data = new MizanNetCommandDATA();
                            data.ScaleID = MizanNetTotal_DATA.ScaleID;

                            // Passing theCommand rather than a new command is what puts this
                            // second write into mytran. Any CommandText or parameters the call
                            // sets replace those of the scale insert, which has already run.
                            _MizanNetCommandDA.Insert(data, theCommand);
                            mytran.Commit();

                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes the scale insert if the second insert fails. The
                            // error is shown in a message box and not rethrown.
                            mytran.Rollback();
                             DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }

                }

                catch (Exception ex)
                {
                    // Catches failures outside the inner block, such as opening the connection or
                    // beginning the transaction.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// OldScaleID selects the row. ScaleID is not in the SET list, so the row keeps its ID and
        /// the ScaleID in the data object is not used. The statement runs alone without a
        /// transaction, and if no row matches, nothing changes and no error is raised.
        /// </summary>
        public void Update(int OldScaleID,MizanNetScaleDATA MizanNetTotal_DATA)
        {
           
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Each update also resets the three flag columns to the same fixed values that
                // Insert writes.
                theCommand.CommandText = "update MizanNetScale set ModelID=@ModelID,Used=@Used,ScaleIP=@ScaleIP,PluFlag=@PluFlag ,ExecuteCommandFlag=@ExecuteCommandFlag ,ReadBufferFlag=@ReadBufferFlag  where ScaleID=@ScaleID ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ModelID", MizanNetTotal_DATA.ModelID);
                theCommand.Parameters.AddWithValue("@Used", MizanNetTotal_DATA.Used);
                theCommand.Parameters.AddWithValue("@ScaleIP", MizanNetTotal_DATA.ScaleIP);
                theCommand.Parameters.AddWithValue("@PluFlag", 0);
                theCommand.Parameters.AddWithValue("@ExecuteCommandFlag", 1);
                theCommand.Parameters.AddWithValue("@ReadBufferFlag", 7);
                theCommand.Parameters.AddWithValue("@ScaleID", OldScaleID);


                try
                {
                    theConnection.Open();
                    theCommand.ExecuteNonQuery();


                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
        
        /// <summary>
        /// Removes a scale and everything tied to it in one transaction: the detail rows for each
        /// of its total barcodes, then its total rows, then its MizanNetCommand rows, and finally
        /// the MizanNetScale row. A failure at any step rolls back every earlier delete.
        /// </summary>
        public void Delete(int _ScaleId)
        {

            MizanNetTotalDA _MizanNetTotalDA = new MizanNetTotalDA();
            MizanNetDetailDA _MizanNetDetailDA = new MizanNetDetailDA();
            // The barcode list is fetched before this method opens its connection and outside
            // mytran, so it reflects the data at that moment. An empty list simply skips the
            // detail deletions.
            List<string> TotalBarcodeList = _MizanNetTotalDA.FindTotalBarcodeByScaleID(_ScaleId);
            
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                // Here theCommand only carries the connection and transaction for the calls below;
                // this method never sets its CommandText.
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlTransaction mytran = theConnection.BeginTransaction())
                    {
                        theCommand.Transaction = mytran;

                        try
                        {
                            for (int i = 0; i < TotalBarcodeList.Count; i++)
                            {
                                // Detail rows are removed per barcode before the scale's totals
                                // are deleted. All of them go through theCommand, so they join
                                // mytran.
                                _MizanNetDetailDA.Delete(TotalBarcodeList[i],theCommand);
                            }

                            _MizanNetTotalDA.Delete(_ScaleId, theCommand);


                            // Separate commands are used for the last two deletes, and each is
                            // explicitly given mytran, because a command on this connection
                            // without the transaction set would fail to execute.
                            using (SqlCommand theCommand2 = new SqlCommand())
                            {
                                theCommand2.Transaction = mytran;
                                theCommand2.Connection = theConnection;
                                theCommand2.CommandType = CommandType.Text;
                                theCommand2.CommandText = "Delete From MizanNetCommand  where ScaleID=@ScaleID";
                                theCommand2.Parameters.Clear();
                                theCommand2.Parameters.AddWithValue("@ScaleID", _ScaleId);

                                theCommand2.ExecuteNonQuery();
                            }

                            using (SqlCommand theCommand2 = new SqlCommand())
                            {
                                theCommand2.Transaction = mytran;
                                theCommand2.Connection = theConnection;
                                theCommand2.CommandType = CommandType.Text;
                                // The scale row itself is deleted last, after the other rows that
                                // were selected by its ScaleID.
                                theCommand2.CommandText = "Delete From MizanNetScale  where ScaleID=@ScaleID";
                                theCommand2.Parameters.Clear();
                                theCommand2.Parameters.AddWithValue("@ScaleID", _ScaleId);

                                theCommand2.ExecuteNonQuery();
                            }
                               mytran.Commit();
                            
                        }
                        catch (Exception ex)
                        {
                            // Rollback restores every table touched above if any step threw. The
                            // error is then shown and not rethrown.
                            mytran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }
                }

                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }

        }
        
        /// <summary>
        /// Criteria is appended verbatim to the SELECT. The base text ends with a space, so
        /// Criteria can begin directly with a clause such as WHERE or ORDER BY, and an empty string
        /// returns every scale. On an error the message is shown, and any rows read before the
        /// failure are still returned.
        /// </summary>
        public IList<ScaleDTO> FindDTO(string Criteria)
        {
            IList<ScaleDTO> SearchResult = new List<ScaleDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "SELECT  ScaleID,ScaleIP,ModelID  FROM   dbo.MizanNetScale ";
                theCommand.CommandText += Criteria;
                theCommand.Parameters.Clear();
                try
                {
                    theConnection.Open();
                    using (SqlDataReader reader = theCommand.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Ordinals are looked up again for every row, though they do not
                            // change between rows of one result.
                            int indexScaleID = reader.GetOrdinal("ScaleID");
                            int indexScaleIP = reader.GetOrdinal("ScaleIP");
                            int indexModelID = reader.GetOrdinal("ModelID");

                            ScaleDTO result = new ScaleDTO();

                            if (!reader.IsDBNull(indexScaleID)) result.ScaleID = System.Convert.ToInt32(reader[indexScaleID].ToString());
                            if (!reader.IsDBNull(indexScaleIP)) result.ScaleIP = System.Convert.ToString(reader[indexScaleIP]);
                            // ModelID is read as text so that the switch below can compare it with
                            // string codes.
                            if (!reader.IsDBNull(indexModelID)) result.ModelID = System.Convert.ToString(reader[indexModelID]);
                            // Replaces the code with a display name. For example, a row with
                            // ModelID 20 is listed under the second name below, and any value
                            // other than 10, 20 or 30 gets the fallback label.
                            switch (result.ModelID)
                            {
                                case "10":
                                    result.ModelID = "DIGI SM-100";
                                    break;

                                case "20":
                                    result.ModelID = "DIGI RM-60";
                                    break;

                                case "30":
                                    result.ModelID = "DIGI 5300";
                                    break;

                                default:
                                    result.ModelID = "ناشناخته";
                                    break;
                            }
                            SearchResult.Add(result);
                        }
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }

            return SearchResult;
        }

        /// <summary>
        /// Sets ShopnameFlag on every row of MizanNetScale, since the statement has no WHERE
        /// clause. This overload runs on the caller's command, so it joins the caller's connection
        /// and transaction and lets errors propagate.
        /// </summary>
        public void UpdateShopnameFlag(string _Value, SqlCommand theCommand)
        {

                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Update MizanNetScale  Set ShopnameFlag=@ShopnameFlag ";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ShopnameFlag", _Value);

                theCommand.ExecuteNonQuery();

               
        }

        /// <summary>
        /// Runs the same table-wide update on its own connection with no transaction. Errors are
        /// shown in a message box and swallowed.
        /// </summary>
        public void UpdateShopnameFlag(string _Value)
        {

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {

                theCommand.Connection = theConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Update MizanNetScale  Set ShopnameFlag=@ShopnameFlag ";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@ShopnameFlag", _Value);


                try
                {
                    theConnection.Open();
                    theCommand.ExecuteNonQuery();


                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
        
    }
}
