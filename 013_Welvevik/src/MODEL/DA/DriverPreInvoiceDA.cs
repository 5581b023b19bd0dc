/*
 * Reads and writes driver pre-invoice headers in the DriverPreInvoice table, together with the
 * item rows that link each header to pre-invoices. Each public method opens its own SqlConnection.
 * Insert, Update and Delete run the header statement first. They then pass the same SqlCommand,
 * bound to their connection and transaction, to DriverPreInvoiceItemDA, so header and items commit
 * or roll back together. GetById builds a full header with its visitor, driver and item list, and
 * Update calls it first to compare row-version bytes. Errors are shown in a DevExpress message box
 * instead of being thrown, so callers see failure only through 0, null or a code.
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
    public class DriverPreInvoiceDA
    {
       /// <summary>
       /// Connection string copied from SplashForm.ConStr when the object is built; every method
       /// here that opens a connection uses it.
       /// </summary>
       private string _ConSTR;
        public DriverPreInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

	    /// <summary>
	    /// Inserts the header and all its items in one transaction and returns the new
	    /// DriverPreInvoiceId, which is also written back into the argument and into every item. It
	    /// returns 0 when opening the connection or any statement fails, after rolling back and
	    /// showing the error. A null item list throws inside the transaction, so the header is
	    /// rolled back too. An empty list inserts only the header.
	    /// </summary>
	    public int Insert(DriverPreInvoiceDATA DriverPreInvoiceData)
		{

            int DriverPreInvoiceId = 0;
            DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();


            using (SqlConnection ErmConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand ErmCommand = new SqlCommand())
                {
                    ErmCommand.Connection = ErmConnection;
                    ErmCommand.CommandType = CommandType.Text;
                    // The trailing select returns SCOPE_IDENTITY(), the identity generated by this
                    // insert in this scope, so ExecuteScalar yields the new key from the same
                    // command.
                    ErmCommand.CommandText = @"Insert Into DriverPreInvoice 
                            (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch) 
                 values
                            (@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch)
                 select scope_identity() as DriverPreInvoiceId ";
                    ErmCommand.Parameters.Clear();
                    ErmCommand.Parameters.AddWithValue("@VisitorId", DriverPreInvoiceData.VisitorId);
                    ErmCommand.Parameters.AddWithValue("@DriverId", DriverPreInvoiceData.DriverId);
                    ErmCommand.Parameters.AddWithValue("@SabtDate", DriverPreInvoiceData.SabtDate);
                    ErmCommand.Parameters.AddWithValue("@SabtTime", DriverPreInvoiceData.SabtTime);
                    ErmCommand.Parameters.AddWithValue("@UserId", DriverPreInvoiceData.UserId);
                    ErmCommand.Parameters.AddWithValue("@Pelak", DriverPreInvoiceData.Pelak);
                    ErmCommand.Parameters.AddWithValue("@Description", DriverPreInvoiceData.Description);
                    ErmCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverPreInvoiceData.VasetehTypeSearch);

                    try
                    {
                        ErmConnection.Open();
                        // The transaction can only begin after Open, and commands on this
                        // connection must carry it, which is why Transaction is set on the command
                        // that the item inserts will reuse.
                        using (SqlTransaction ErmTransaction = ErmConnection.BeginTransaction())
                        {
                            ErmCommand.Transaction = ErmTransaction;
                            try
                            {


                                // SCOPE_IDENTITY() is a numeric value, so it arrives as a decimal
                                // and Convert.ToInt32 turns, say, 42 into the int 42; a null
                                // result leaves the id at 0.
                                object result = ErmCommand.ExecuteScalar();
                                DriverPreInvoiceId = 0;
                                if (result != null)
                                {
                                    DriverPreInvoiceId = Convert.ToInt32(result);
                                }
                                DriverPreInvoiceData.DriverPreInvoiceId = DriverPreInvoiceId;
                                // Each item is stamped with the new header id before insertion;
                                // TheDriverPreInvoiceItemDA.Insert overwrites the command's text
                                // and parameters, so the header insert has to run before this
                                // loop.
                                for (int i = 0; i < DriverPreInvoiceData.TheDriverPreInvoiceItem.Count; i++)
                                {
                                    DriverPreInvoiceData.TheDriverPreInvoiceItem[i].DriverPreInvoiceId = DriverPreInvoiceId;
                                    TheDriverPreInvoiceItemDA.Insert(DriverPreInvoiceData.TheDriverPreInvoiceItem[i], ErmCommand);
                                }

                                // Commit happens only after every item insert succeeded; an
                                // exception from any item lands in the catch below and rolls back
                                // the header as well.
                                ErmTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                ErmTransaction.Rollback();
                                DriverPreInvoiceId = 0;
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when Open or BeginTransaction fails, so nothing was written and
                        // 0 is returned.
                        DriverPreInvoiceId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return DriverPreInvoiceId;
		}

		/// <summary>
		/// Returns display rows for headers: visitor and driver names, user name and a label for
		/// VasetehTypeSearch. Criteria is appended verbatim after the joins (the base text ends in
		/// spaces), so it can start directly with a WHERE or ORDER BY clause; an empty string
		/// returns every header. On error the message is shown and the rows read so far are
		/// returned.
		/// </summary>
		public IList<DriverPreInvoiceDTO> FindDTO(string Criteria)
		{
			IList<DriverPreInvoiceDTO> ItemsDTO = new List<DriverPreInvoiceDTO>();
				using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
				{
					using (SqlCommand TheCommand = new SqlCommand())
					{
						TheCommand.Connection = TheConnection;
						TheCommand.CommandType = CommandType.Text;
                        // Driver and user are inner joins, so a header whose DriverId or UserId
                        // matches no row is left out; the visitor is a left join wrapped in
                        // ISNULL, giving '' when VisitorId matches no customer. The CASE maps
                        // VasetehTypeSearch -1 to '', and 0 and every other value to two different
                        // fixed labels.
                        TheCommand.CommandText = @"SELECT     dbo.DriverPreInvoice.DriverPreInvoiceId, 
 ISNULL(Customer_1.FullName, '') AS Visitor, dbo.Customer.FullName AS Driver, dbo.DriverPreInvoice.SabtDate, dbo.DriverPreInvoice.SabtTime, dbo.DriverPreInvoice.Pelak, 
                      dbo.DriverPreInvoice.Description, dbo.Users.UserName ,CASE dbo.DriverPreInvoice.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch 
FROM         dbo.DriverPreInvoice INNER JOIN
 dbo.Customer ON dbo.DriverPreInvoice.DriverId = dbo.Customer.CustomerId INNER JOIN
                      dbo.Users ON dbo.DriverPreInvoice.UserId = dbo.Users.UserId 
 LEFT OUTER JOIN
                      dbo.Customer AS Customer_1 ON dbo.DriverPreInvoice.VisitorId = Customer_1.CustomerId  ";

						TheCommand.CommandText += Criteria;
						TheCommand.Parameters.Clear();
						try
						{
							TheConnection.Open();
							using (SqlDataReader TheReader = TheCommand.ExecuteReader())
							{
									while (TheReader.Read())
									{
										DriverPreInvoiceDTO TheDTO = new DriverPreInvoiceDTO();
										TheDTO.DriverPreInvoiceId = Convert.ToInt32(TheReader["DriverPreInvoiceId"]);
										TheDTO.Visitor = Convert.ToString(TheReader["Visitor"]);
										TheDTO.Driver = Convert.ToString(TheReader["Driver"]);
									    TheDTO.SabtDate = Convert.ToDateTime(TheReader["SabtDate"]);
									    TheDTO.SabtTime = Convert.ToString(TheReader["SabtTime"]);
									    TheDTO.Pelak = Convert.ToString(TheReader["Pelak"]);
									    TheDTO.Description = Convert.ToString(TheReader["Description"]);
									    TheDTO.UserName = Convert.ToString(TheReader["UserName"]);
									    TheDTO.VasetehTypeSearch = Convert.ToString(TheReader["VasetehTypeSearch"]);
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
		/// Builds a full header from one row, then loads the visitor and driver customers (only for
		/// ids above 0) and the item list. Null columns keep the DATA object's defaults. When no
		/// row matches, reading a column of the empty reader throws, so the message is shown and
		/// null returned; any query failure also returns null.
		/// </summary>
		public DriverPreInvoiceDATA GetById(int DriverPreInvoiceId)
		{
            DriverPreInvoiceDATA TheData = new DriverPreInvoiceDATA();
			using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand TheCommand = new SqlCommand())
				{
					TheCommand.Connection = TheConnection;
					TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText = @"SELECT    VisitorId, DriverId, UserId, Pelak, SabtDate, 
 SabtTime, Description, VasetehTypeSearch, myTimeStamp
  FROM         dbo.DriverPreInvoice where DriverPreInvoiceId=@DriverPreInvoiceId";
					TheCommand.Parameters.Clear();
					TheCommand.Parameters.AddWithValue("@DriverPreInvoiceId",DriverPreInvoiceId);
					try
					{
						TheConnection.Open();
						using (SqlDataReader TheReader = TheCommand.ExecuteReader())
						{
							// Only the first row is read, so any further row with the same id
							// would be ignored.
							TheReader.Read();
                            int OrdVisitorId=TheReader.GetOrdinal("VisitorId");
                            int OrdDriverId=TheReader.GetOrdinal("DriverId");
                            int OrdUserId=TheReader.GetOrdinal("UserId");
                            int OrdPelak=TheReader.GetOrdinal("Pelak");
                            int OrdSabtDate=TheReader.GetOrdinal("SabtDate");
						    int OrdSabtTime=TheReader.GetOrdinal("SabtTime");
						    int OrdDescription=TheReader.GetOrdinal("Description");
						    int OrdVasetehTypeSearch=TheReader.GetOrdinal("VasetehTypeSearch");
						    int OrdmyTimeStamp=TheReader.GetOrdinal("myTimeStamp");
							// The key is taken from the argument, not the row, because the SELECT
							// does not return it.
							TheData.DriverPreInvoiceId=DriverPreInvoiceId;
							if (!TheReader.IsDBNull(OrdVisitorId))
							{
								 TheData.VisitorId=Convert.ToInt32(TheReader[OrdVisitorId]);
							}
							if (!TheReader.IsDBNull(OrdDriverId))
							{
								 TheData.DriverId=Convert.ToInt32(TheReader[OrdDriverId]);
							}
							if (!TheReader.IsDBNull(OrdUserId))
							{
								 TheData.UserId=Convert.ToInt32(TheReader[OrdUserId]);
							}
							if (!TheReader.IsDBNull(OrdPelak))
							{
								 TheData.Pelak=TheReader[OrdPelak].ToString();
							}
							if (!TheReader.IsDBNull(OrdSabtDate))
							{
								 TheData.SabtDate=Convert.ToDateTime(TheReader[OrdSabtDate]);
							}
							if (!TheReader.IsDBNull(OrdSabtTime))
							{
								 TheData.SabtTime=TheReader[OrdSabtTime].ToString();
							}
							if (!TheReader.IsDBNull(OrdDescription))
							{
								 TheData.Description=TheReader[OrdDescription].ToString();
							}
							if (!TheReader.IsDBNull(OrdVasetehTypeSearch))
							{
								 TheData.VasetehTypeSearch=Convert.ToInt32(TheReader[OrdVasetehTypeSearch]);
							}
							// Update compares these bytes with the caller's copy and refuses to
							// write when they differ.
							if (!TheReader.IsDBNull(OrdmyTimeStamp))
							{
								 TheData.MyTimeStamp=(byte[])(TheReader[OrdmyTimeStamp]);
							}
						}
					}
					catch (Exception ex)
					{
						TheData = null;
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					}
				}
			}
			// Runs after the connection is closed; if the block above left TheData null, the first
			// dereference throws and this catch keeps null as the result. Items come from
			// FillDriverPreInvoiceList, which opens a separate connection.
			try
			{
				if (TheData.VisitorId > 0)
				{
					CustomerDA TheCustomerDA = new CustomerDA();
					TheData.TheVisitor = TheCustomerDA.GetByIdByDapper(TheData.VisitorId);
				}
				if (TheData.DriverId > 0)
				{
					CustomerDA TheCustomerDA = new CustomerDA();
					TheData.TheDriver = TheCustomerDA.GetByIdByDapper(TheData.DriverId);
				}

				DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
				TheData.TheDriverPreInvoiceItem = TheDriverPreInvoiceItemDA.FillDriverPreInvoiceList(DriverPreInvoiceId);
			}
			catch (Exception)
			{
				TheData = null;
			}
			return TheData;
		}

	    /// <summary>
	    /// Deletes the header row and then all its item rows in one transaction; any failure rolls
	    /// both back and shows the error, and the caller gets nothing to check. An id that does not
	    /// exist affects no rows and still commits.
	    /// </summary>
	    public void Delete(int DriverPreInvoiceId)
	    {
		    DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();
			using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand TheCommand = new SqlCommand())
				{
					TheCommand.Connection = TheConnection;
					TheCommand.CommandType = CommandType.Text;
                    TheCommand.CommandText = @"delete from DriverPreInvoice 
 where DriverPreInvoiceId=@DriverPreInvoiceId ";
					TheCommand.Parameters.Clear();
					TheCommand.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceId);
					try
					{
						TheConnection.Open();
						using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
						{
							TheCommand.Transaction = TheTransaction;
							try
							{
								TheCommand.ExecuteNonQuery();
								// The item DA reuses this command, replacing its text and
								// parameters, so it runs after the header delete has executed.
								TheDriverPreInvoiceItemDA.Delete(DriverPreInvoiceId, TheCommand);
								TheTransaction.Commit();
							}
							catch (Exception ex)
							{
								TheTransaction.Rollback();
								XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
							}
						}
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					}
				}
			}

	    }

        /// <summary>
        /// Writes the header and replaces all of its items, with optimistic concurrency on
        /// myTimeStamp. NetWorkCode reports the outcome: 0 success; -1 the row could not be loaded
        /// or the connection failed; 1 the stored row version differs from the caller's, found
        /// either in the pre-check or because the UPDATE matched no row; -2 a statement failed and
        /// everything was rolled back.
        /// </summary>
        public void Update(DriverPreInvoiceDATA DriverPreInvoiceData, out int NetWorkCode)
		{
		    DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA = new DriverPreInvoiceItemDA();

			NetWorkCode = 0;
			DriverPreInvoiceDATA FindData2 = GetById(DriverPreInvoiceData.DriverPreInvoiceId);
			if (FindData2 == null)
			{
				NetWorkCode = -1;
				return;
			}
			// Pre-check against a fresh read, comparing the two byte arrays position by position
			// through their string forms. For example, if the stored value has 8 bytes and any one
			// differs from the caller's, NetWorkCode becomes 1 and no connection is opened for
			// writing.
			int myCount = FindData2.MyTimeStamp.GetLength(0);
			for (int i = 0; i < myCount; i++)
			{
				string s1 = DriverPreInvoiceData.MyTimeStamp.GetValue(i).ToString();
				string s2 = FindData2.MyTimeStamp.GetValue(i).ToString();
				if (s1 != s2)
				{
					NetWorkCode = 1;
					return;
				}
			}

			using (SqlConnection TheConnection = new SqlConnection(_ConSTR))
			{
				using (SqlCommand TheCommand = new SqlCommand())
				{
					TheCommand.Connection = TheConnection;
					TheCommand.CommandType = CommandType.Text;
					// The myTimeStamp condition repeats the check inside the statement, so a
					// change made between the pre-check and this UPDATE makes it match zero rows.
					TheCommand.CommandText = @"Update DriverPreInvoice 
					    set VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate 
					    ,SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description,VasetehTypeSearch=@VasetehTypeSearch
 where DriverPreInvoiceId=@DriverPreInvoiceId and myTimeStamp=@myTimeStamp ";


					TheCommand.Parameters.Clear();
					TheCommand.Parameters.AddWithValue("@VisitorId", DriverPreInvoiceData.VisitorId);
					TheCommand.Parameters.AddWithValue("@DriverId", DriverPreInvoiceData.DriverId);
					TheCommand.Parameters.AddWithValue("@SabtDate", DriverPreInvoiceData.SabtDate);
					TheCommand.Parameters.AddWithValue("@SabtTime", DriverPreInvoiceData.SabtTime);
					TheCommand.Parameters.AddWithValue("@UserId", DriverPreInvoiceData.UserId);
					TheCommand.Parameters.AddWithValue("@Pelak", DriverPreInvoiceData.Pelak);
					TheCommand.Parameters.AddWithValue("@Description", DriverPreInvoiceData.Description);
					TheCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverPreInvoiceData.VasetehTypeSearch);
					TheCommand.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceData.DriverPreInvoiceId);
					TheCommand.Parameters.AddWithValue("@myTimeStamp", DriverPreInvoiceData.MyTimeStamp);

					try
					{
						TheConnection.Open();
						using (SqlTransaction TheTransaction = TheConnection.BeginTransaction())
						{
							TheCommand.Transaction = TheTransaction;
							try
							{
								// Zero affected rows means the row changed or vanished since it
								// was read; the transaction is rolled back and 1 reported.
								if (TheCommand.ExecuteNonQuery() == 0)
								{
									NetWorkCode = 1;
									TheTransaction.Rollback();
									return;
								}
                                // Items are replaced wholesale: all existing links are deleted and
                                // the current list reinserted on the same command and transaction.
                                // An empty list leaves the header with no items, and a null list
                                // throws, giving -2.
                                TheDriverPreInvoiceItemDA.Delete(DriverPreInvoiceData.DriverPreInvoiceId, TheCommand);
								for (int i = 0; i < DriverPreInvoiceData.TheDriverPreInvoiceItem.Count; i++)
								{
									DriverPreInvoiceData.TheDriverPreInvoiceItem[i].DriverPreInvoiceId = DriverPreInvoiceData.DriverPreInvoiceId;
									TheDriverPreInvoiceItemDA.Insert(DriverPreInvoiceData.TheDriverPreInvoiceItem[i], TheCommand);
								}
								TheTransaction.Commit();
							}
							catch (Exception ex)
							{
								TheTransaction.Rollback();
								NetWorkCode = -2;
								XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
							}
						}
					}
					catch (Exception ex)
					{
						NetWorkCode = -1;
						XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
					}
				}
			}
		}
 }
}
