/*
 * Manages the DriverPreInvoiceItem rows that link a driver pre-invoice header to individual
 * pre-invoices. Insert and Delete take a SqlCommand already bound to the caller's open connection
 * and transaction, overwrite its text and parameters and execute it, so DriverPreInvoiceDA can
 * group header and item changes atomically. The other methods open their own connection.
 * DeletePreInvoiceIdInDriverPreInvoiceItem removes one link and deletes the header and the
 * pre-invoice in code, and two lookups map a pre-invoice back to its header or driver. Errors are
 * shown in a message box except in Insert and Delete, which let exceptions reach the caller's
 * rollback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
    public class DriverPreInvoiceItemDA
    {
       /// <summary>
       /// Connection string copied from SplashForm.ConStr at construction; used only by methods
       /// that open their own connection.
       /// </summary>
       private string _ConSTR;
        public DriverPreInvoiceItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
	    /// <summary>
	    /// Inserts one link row using the caller's command. It opens no connection and catches
	    /// nothing, so the command needs an open connection and, for atomicity, a transaction, and
	    /// any exception goes to the caller. The command's previous text and parameters are
	    /// discarded.
	    /// </summary>
	    public void Insert(DriverPreInvoiceItemDATA ItemData, SqlCommand theCommand)
		{
			    theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = @"Insert Into DriverPreInvoiceItem 
                            (DriverPreInvoiceId,PreInvoiceId) 
                 values
                            (@DriverPreInvoiceId,@PreInvoiceId) ";
			    theCommand.Parameters.Clear();
			    theCommand.Parameters.AddWithValue("@DriverPreInvoiceId", ItemData.DriverPreInvoiceId);
			    theCommand.Parameters.AddWithValue("@PreInvoiceId", ItemData.PreInvoiceId);
                theCommand.ExecuteNonQuery();
		}

        /// <summary>
        /// Lists items joined to their pre-invoice and that pre-invoice's customer, for display.
        /// Criteria is appended verbatim after the joins, for example a WHERE on
        /// DriverPreInvoiceId. Items whose PreInvoice or Customer row is missing are dropped by the
        /// inner joins. On error the message is shown and the rows read so far are returned.
        /// </summary>
        public IList<DriverPreInvoiceItemDTO> FindDTO(string Criteria)
		{
		    IList<DriverPreInvoiceItemDTO> ItemsDTO = new List<DriverPreInvoiceItemDTO>();
				using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
				{
					using (SqlCommand TheCommand = new SqlCommand())
					{
						TheCommand.Connection = TheConnection;
						TheCommand.CommandType = CommandType.Text;
                        TheCommand.CommandText = @"SELECT     dbo.DriverPreInvoiceItem.DriverPreInvoiceItemId, 
dbo.PreInvoice.PreInvoiceNumber, dbo.PreInvoice.PreInvoiceDate, dbo.Customer.FullName, dbo.PreInvoice.TotalPrice, dbo.Customer.OfficeTel, 
                      dbo.Customer.OfficeMobile, 
                      dbo.Customer.Address, dbo.PreInvoice.Description
FROM         dbo.DriverPreInvoiceItem INNER JOIN
 dbo.PreInvoice ON dbo.DriverPreInvoiceItem.PreInvoiceId = dbo.PreInvoice.PreInvoiceId INNER JOIN
 dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId ";

						TheCommand.CommandText += Criteria;
						TheCommand.Parameters.Clear();
						try
						{
							TheConnection.Open();
							using (SqlDataReader TheReader = TheCommand.ExecuteReader())
							{
									while (TheReader.Read())
									{
										DriverPreInvoiceItemDTO TheDTO = new DriverPreInvoiceItemDTO();
										TheDTO.DriverPreInvoiceItemId = Convert.ToInt32(TheReader["DriverPreInvoiceItemId"]);
										// The Int32, DateTime and Decimal conversions throw on a
										// NULL column, which ends the loop with a partial list.
										// The string fields turn NULL into an empty string.
										TheDTO.PreInvoiceNumber = Convert.ToInt32(TheReader["PreInvoiceNumber"]);
										TheDTO.PreInvoiceDate = Convert.ToDateTime(TheReader["PreInvoiceDate"]);
										TheDTO.FullName = Convert.ToString(TheReader["FullName"]);
										TheDTO.TotalPrice = Convert.ToDecimal(TheReader["TotalPrice"]);
										TheDTO.OfficeTel = Convert.ToString(TheReader["OfficeTel"]);
										TheDTO.OfficeMobile = Convert.ToString(TheReader["OfficeMobile"]);
										TheDTO.Address = Convert.ToString(TheReader["Address"]);
										TheDTO.Description = Convert.ToString(TheReader["Description"]);
										ItemsDTO.Add(TheDTO);	
									}
							}
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}
					}
				}
			return ItemsDTO;
		}

		/// <summary>
		/// Loads every item of one header as DATA objects; DriverPreInvoiceDA.GetById uses it to
		/// fill TheDriverPreInvoiceItem. NULL columns keep their default values, an unknown id
		/// gives an empty list, and a failure shows the message and returns what was read.
		/// </summary>
		public IList<DriverPreInvoiceItemDATA> FillDriverPreInvoiceList(int DriverPreInvoiceId)
		{
		    IList<DriverPreInvoiceItemDATA> ItemsData = new List<DriverPreInvoiceItemDATA>();
				using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
				{
					using (SqlCommand TheCommand = new SqlCommand())
					{
						TheCommand.Connection = TheConnection;
						TheCommand.CommandType = CommandType.Text;
						TheCommand.CommandText = 
@" SELECT    [DriverPreInvoiceItemId],
   [DriverPreInvoiceId], 
    [PreInvoiceId]      
  FROM         [DriverPreInvoiceItem]        
   WHERE        
  [DriverPreInvoiceId] = @DriverPreInvoiceId ";
						TheCommand.Parameters.Clear();
						TheCommand.Parameters.AddWithValue("@DriverPreInvoiceId",DriverPreInvoiceId);
						try
						{
							TheConnection.Open();
							using (SqlDataReader TheReader = TheCommand.ExecuteReader())
							{
								while (TheReader.Read())
								{
									DriverPreInvoiceItemDATA TheData = new DriverPreInvoiceItemDATA();
									int OrdDriverPreInvoiceItemId=TheReader.GetOrdinal("DriverPreInvoiceItemId");
									int OrdDriverPreInvoiceId=TheReader.GetOrdinal("DriverPreInvoiceId");
									int OrdPreInvoiceId =TheReader.GetOrdinal("PreInvoiceId");
									if (!TheReader.IsDBNull(OrdDriverPreInvoiceItemId))
									{
										 TheData.DriverPreInvoiceItemId=Convert.ToInt32(TheReader[OrdDriverPreInvoiceItemId]);
									}
									if (!TheReader.IsDBNull(OrdDriverPreInvoiceId))
									{
										 TheData.DriverPreInvoiceId=Convert.ToInt32(TheReader[OrdDriverPreInvoiceId]);
									}
									if (!TheReader.IsDBNull(OrdPreInvoiceId))
									{
										 TheData.PreInvoiceId=Convert.ToInt32(TheReader[OrdPreInvoiceId]);
									}
									ItemsData.Add(TheData);	
								}
							}
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
						}
					}
				}
			return ItemsData;
		}

	    /// <summary>
	    /// Removes every item of one header using the caller's command and transaction. Like
	    /// Insert, it does not open, commit or catch. A header with no items simply affects no
	    /// rows.
	    /// </summary>
	    public void Delete(int DriverPreInvoiceId, SqlCommand theCommand)
	    {
		    theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete from DriverPreInvoiceItem 
 where DriverPreInvoiceId=@DriverPreInvoiceId ";
		    theCommand.Parameters.Clear();
		    theCommand.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
		    theCommand.ExecuteNonQuery();
	    }

        /// <summary>
        /// Removes one pre-invoice from a header and deletes that pre-invoice, all in one
        /// transaction. It deletes the link row, then the header if no links remain, then the
        /// PreInvoice row and its PreInvoiceItem rows. Example: header 7 links pre-invoices 10 and
        /// 11. Calling (7, 10) removes link 7-10, finds 7-11 still present so keeps header 7, and
        /// deletes PreInvoice 10 with its items. A later call (7, 11) also deletes header 7. Any
        /// failure rolls everything back and shows the error.
        /// </summary>
        public void DeletePreInvoiceIdInDriverPreInvoiceItem(int DriverPreInvoiceId,int PreInvoiceId)
        {
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText = @"delete from DriverPreInvoiceItem 
 where DriverPreInvoiceId=@DriverPreInvoiceId AND PreInvoiceId=@PreInvoiceId ";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
                    TheCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                    try
                    {
                        TheConnection.Open();

                        using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
                        {
                            TheCommand.Transaction = TheTransaction;
                            try
                            {
                                TheCommand.ExecuteNonQuery();
                                // Each follow-up command sets Transaction explicitly, since
                                // SqlClient rejects a command on a connection with a pending local
                                // transaction unless it is enlisted in that transaction.
                                using (SqlCommand TheCommand2 = new SqlCommand())
                                {
                                    TheCommand2.Transaction = TheTransaction;
                                    TheCommand2.Connection = TheConnection;
                                    TheCommand2.CommandType = CommandType.Text;
                                    TheCommand2.CommandText = @"Select * From  DriverPreInvoiceItem 
 where DriverPreInvoiceId=@DriverPreInvoiceId  ";
                                    TheCommand2.Parameters.Clear();
                                    TheCommand2.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);



                                    using (SqlDataReader TheReader = TheCommand2.ExecuteReader())
                                    {
                                        try
                                        {
                                            // HasRows tells whether the query produced any row, so
                                            // it shows whether any link for this header survived
                                            // the delete above.
                                            TheReader.Read();
                                            if (!TheReader.HasRows)
                                            {
                                                // The reader is closed before the next command runs,
                                                // since SqlClient allows only one open reader per
                                                // connection unless MARS is enabled; the second
                                                // Close below has no further effect after this one.
                                                TheReader.Close();
                                                using (SqlCommand TheCommand4 = new SqlCommand())
                                                {
                                                    TheCommand4.Transaction = TheTransaction;
                                                    TheCommand4.Connection = TheConnection;
                                                    TheCommand4.CommandType = CommandType.Text;
                                                    TheCommand4.CommandText = @"delete from DriverPreInvoice 
 where DriverPreInvoiceId=@DriverPreInvoiceId ";
                                                    TheCommand4.Parameters.Clear();
                                                    TheCommand4.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
                                                    TheCommand4.ExecuteNonQuery();
                                                }
                                            }
                                            TheReader.Close();
                                            using (SqlCommand TheCommand3 = new SqlCommand())
                                            {
                                                TheCommand3.Transaction = TheTransaction;
                                                TheCommand3.Connection = TheConnection;
                                                TheCommand3.CommandType = CommandType.Text;
                                                // The pre-invoice is deleted whether or not the
                                                // header survived, and its items follow in the next
                                                // command within the same transaction.
                                                TheCommand3.CommandText = @"Delete From PreInvoice 
 where PreInvoiceId=@PreInvoiceId ";
                                                TheCommand3.Parameters.Clear();
                                                TheCommand3.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                                TheCommand3.ExecuteNonQuery();
                                            }
                                            using (SqlCommand TheCommand4 = new SqlCommand())
                                            {
                                                TheCommand4.Transaction = TheTransaction;
                                                TheCommand4.Connection = TheConnection;
                                                TheCommand4.CommandType = CommandType.Text;
                                                TheCommand4.CommandText = @"Delete From PreInvoiceItem 
 where PreInvoiceId=@PreInvoiceId ";
                                                TheCommand4.Parameters.Clear();
                                                TheCommand4.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                                                TheCommand4.ExecuteNonQuery();
                                            }

                                            TheTransaction.Commit();

                                        }
                                        catch (Exception ex)
                                        {
                                            // The reader is closed before Rollback so no open
                                            // reader remains on the connection.
                                            TheReader.Close();
                                            TheTransaction.Rollback();
                                            XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Reached when the link delete or opening the reader fails; errors
                                // after that point are handled by the inner catch.
                                TheTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Despite the variable's name, this returns the DriverPreInvoiceId from the first row the
        /// reader yields for this pre-invoice. A non-zero result names the header that holds it. It
        /// returns 0 when no header holds the pre-invoice or the query fails.
        /// </summary>
        public int FindPreInvoiceIdInDriverPreInvoice(int PreInvoiceId)
        {
            int PreInvoiceCount = 0;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText =
                    @" SELECT     DriverPreInvoiceId
  FROM         dbo.DriverPreInvoiceItem
  WHERE     (PreInvoiceId = @PreInvoiceId ) ";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@PreInvoiceId", PreInvoiceId);
                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            // Read runs before the HasRows check; with no rows Read returns false,
                            // and HasRows skips the column access that would otherwise throw.
                            TheReader.Read();

                            if (TheReader.HasRows)
                            {
                                int OrdDriverPreInvoiceId = TheReader.GetOrdinal("DriverPreInvoiceId");
                                if (!TheReader.IsDBNull(OrdDriverPreInvoiceId))
                                {
                                    PreInvoiceCount = Convert.ToInt32(TheReader[OrdDriverPreInvoiceId]);
                                }
                            }
                          
                        }
                    }
                    catch (Exception ex)
                    {
                        PreInvoiceCount = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PreInvoiceCount;
        }

        /// <summary>
        /// Finds the driver for a pre-invoice in two steps: the header id from
        /// DriverPreInvoiceItem, then DriverId from DriverPreInvoice. It returns 0 when either step
        /// finds nothing or fails. Only a failure to open the connection or start the first query
        /// shows a message.
        /// </summary>
        public int FindDriverIdByPreInvoiceId(int PreInvoiceId)
        {
            int DriverId = 0;
            int DriverPreInvoiceId = 0;
            using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCommand = new SqlCommand())
                {
                    TheCommand.Connection = TheConnection;
                    TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText =
                    @" SELECT     DriverPreInvoiceId
  FROM         dbo.DriverPreInvoiceItem
  WHERE     (PreInvoiceId  = @PreInvoiceId  ) ";
                    TheCommand.Parameters.Clear();
                    TheCommand.Parameters.AddWithValue("@PreInvoiceId ", PreInvoiceId);
                    try
                    {
                        TheConnection.Open();
                        using (SqlDataReader TheReader = TheCommand.ExecuteReader())
                        {
                            try
                            {
                                // If no item matches, Read returns false and the column access
                                // below throws; the catch turns that into DriverId 0.
                                TheReader.Read();

                                int OrdDriverPreInvoiceId = TheReader.GetOrdinal("DriverPreInvoiceId");
                                if (!TheReader.IsDBNull(OrdDriverPreInvoiceId))
                                {
                                    DriverPreInvoiceId = Convert.ToInt32(TheReader[OrdDriverPreInvoiceId]);
                                }

                                // The first reader is closed before the second command runs on the
                                // same connection, since only one reader may be open on it unless
                                // MARS is enabled.
                                TheReader.Close();
                                using (SqlCommand TheCommand2 = new SqlCommand())
                                {
                                    TheCommand2.Connection = TheConnection;
                                    TheCommand2.CommandType = CommandType.Text;
                                    TheCommand2.CommandText =
                                        @" SELECT     DriverId
  FROM         dbo.DriverPreInvoice
  WHERE     (DriverPreInvoiceId = @DriverPreInvoiceId   ) ";
                                    TheCommand2.Parameters.Clear();
                                    TheCommand2.Parameters.AddWithValue("@DriverPreInvoiceId  ", DriverPreInvoiceId);
                                    // No transaction is set here because none was started on this
                                    // connection.
                                    using (SqlDataReader TheReader2 = TheCommand2.ExecuteReader())
                                    {
                                        try
                                        {
                                            TheReader2.Read();
                                            int OrdDriverId = TheReader2.GetOrdinal("DriverId");
                                            if (!TheReader2.IsDBNull(OrdDriverId))
                                            {
                                                DriverId = Convert.ToInt32(TheReader2[OrdDriverId]);
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            DriverId = 0;
                                        }

                                    }
                                }
                            }
                            catch (Exception)
                            {
                                DriverId = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return DriverId;
        }
    }

}
