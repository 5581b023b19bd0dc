/*
 * Reads and writes the cost rows attached to a production invoice. Each row pairs an invoice id
 * with a Sarfasl account id and an amount. The read methods open their own connection from
 * SplashForm.ConStr on each call. One sums the amounts, one returns DTOs joined with the account
 * code and name under a caller-given SQL tail, and one returns data objects filled through a
 * stored procedure and then given a Sarfasl lookup per row. Insert and Delete instead run on a
 * command the caller passes in, whose connection must already be open, so they share that caller's
 * connection and any transaction on it.
 */
using Welvevik.MODEL.DTO;
using System.Collections.Generic;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System;
using System.Data;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{

    public class Invoice_TolidHazinehSarfaslDA
    {
        /// <summary>
        /// Connection string copied once at construction, so a later change to SplashForm.ConStr
        /// does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public Invoice_TolidHazinehSarfaslDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the total HazinehValue for one invoice. ISNULL(SUM(...), 0) makes the query
        /// yield 0 rather than NULL when the invoice has no rows, and an aggregate without GROUP BY
        /// always yields exactly one row. For example, amounts 1200.50 and 300 give 1500.50, and no
        /// rows give 0.
        /// </summary>
        public decimal GetSumHazinehValue(int Invoice_TolidId)
		{
            decimal myResult = new decimal();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
			{
				
				using (SqlCommand TheSqlCommand = new SqlCommand())
				{					
					TheSqlCommand.Connection = TheSqlConnection;
					TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = " SELECT     ISNULL(SUM(HazinehValue), 0) AS SumHazinehValue  FROM dbo.Invoice_TolidHazinehSarfasl " +
                                                 " WHERE (Invoice_TolidId = @Invoice_TolidId) ";                          
					TheSqlCommand.Parameters.Clear();
					TheSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                    
					try
					{
						TheSqlConnection.Open();
						using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
						{
							if (dr.Read())                                                                                                           
                            {                                
                                // نمی توان مقدار نال را به داده من نسبت داد بند زیر چک می شود که مقداردهی شود 
                                if (dr["SumHazinehValue"].ToString() != "")
                                {
                                    // Reached only when the value is not DBNull, since DBNull
                                    // converts to an empty string; otherwise myResult stays at its
                                    // initial 0.
                                    myResult = Convert.ToDecimal(dr["SumHazinehValue"]);
                                }


                            }
						}
					}
					catch (Exception ex)
					{
						// The message is shown to the user and the exception is then rethrown, so
						// callers still see the failure.
						XtraMessageBox.Show(ex.Message);	
						throw;
					}
				}
				
			}
            //تابع برگشت داده در حالت بدون خطا
            return myResult;            
		
		}

        /// <summary>
        /// Criteria is appended directly after the join, so it must be SQL that can follow it, such
        /// as a WHERE or ORDER BY clause. The base text ends with a space, and an empty or null
        /// Criteria returns every joined row. The INNER JOIN drops cost rows whose HazinehSarfaslId
        /// has no matching Sarfasl row.
        /// </summary>
        public IList<Invoice_TolidHazinehSarfaslDTO> FindDTO(string Criteria)
       {
            //ایجاد لیست خالی که در خروجی از تابع باز گردانده خواهد شد 
            IList<Invoice_TolidHazinehSarfaslDTO> TheList = new List<Invoice_TolidHazinehSarfaslDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.CommandText = "SELECT     dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidHazinehSarfaslId, dbo.Invoice_TolidHazinehSarfasl.Invoice_TolidId, dbo.Sarfasl.SarfaslCode,  " +
                           "  dbo.Sarfasl.SarfaslName, dbo.Invoice_TolidHazinehSarfasl.HazinehValue, " +
                           "  dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId " +
                           "  FROM         dbo.Invoice_TolidHazinehSarfasl  " +
                           "  INNER JOIN " +
                           "  dbo.Sarfasl ON dbo.Invoice_TolidHazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";
                  

                    TheSqlCommand.CommandText += Criteria;
                    // No parameters are bound, so any values must already be written inside
                    // Criteria.
                    TheSqlCommand.Parameters.Clear();
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {

                                Invoice_TolidHazinehSarfaslDTO item = new Invoice_TolidHazinehSarfaslDTO();
                                int Invoice_TolidHazinehSarfaslIdIndex = dr.GetOrdinal("Invoice_TolidHazinehSarfaslId");
                                int Invoice_TolidIdIndex = dr.GetOrdinal("Invoice_TolidId");
                                int HazinehSarfaslIdIndex = dr.GetOrdinal("HazinehSarfaslId");
                                int HazinehSarfaslCodeIndex = dr.GetOrdinal("SarfaslCode");
                                int HazinehSarfaslNameIndex = dr.GetOrdinal("SarfaslName");
                                int HazinehValueIndex = dr.GetOrdinal("HazinehValue");
                                // Each column is copied only when not NULL, so a NULL leaves the
                                // DTO property at its initial value. SarfaslCode and SarfaslName
                                // land in the HazinehSarfasl-prefixed properties.
                                if (!dr.IsDBNull(Invoice_TolidHazinehSarfaslIdIndex))
                                {
                                    item.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dr[Invoice_TolidHazinehSarfaslIdIndex]);
                                }
                                if (!dr.IsDBNull(Invoice_TolidIdIndex))
                                {
                                    item.Invoice_TolidId = Convert.ToInt32(dr[Invoice_TolidIdIndex]);
                                }
                                if (!dr.IsDBNull(HazinehSarfaslIdIndex))
                                {
                                    item.HazinehSarfaslId = Convert.ToInt32(dr[HazinehSarfaslIdIndex]);
                                }
                                if (!dr.IsDBNull(HazinehSarfaslCodeIndex))
                                {
                                    item.HazinehSarfaslCode = Convert.ToString(dr[HazinehSarfaslCodeIndex]);
                                }
                                if (!dr.IsDBNull(HazinehSarfaslNameIndex))
                                {
                                    item.HazinehSarfaslName = Convert.ToString(dr[HazinehSarfaslNameIndex]);
                                }
                                if (!dr.IsDBNull(HazinehValueIndex))
                                {
                                    item.HazinehValue = Convert.ToDecimal(dr[HazinehValueIndex]);
                                }
                                TheList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the other reads here, the error is shown but not rethrown, so the
                        // caller gets the rows read before the failure, or an empty list.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }
            //تابع برگشت داده در حالت بدون خطا
            return TheList;
        }

        /// <summary>
        /// Loads the cost rows of one invoice through a stored procedure, then attaches the
        /// matching Sarfasl record to each. Column ordinals are resolved once before reading, so
        /// the procedure's result must contain these four columns even when it returns no rows, or
        /// GetOrdinal throws.
        /// </summary>
        public IList<Invoice_TolidHazinehSarfaslDATA> FillInvoice_TolidHazinehSarfaslList(int Invoice_TolidId)
        {
            SarfaslDA TheSarfaslDA = new SarfaslDA();
            IList<Invoice_TolidHazinehSarfaslDATA> TheList = new List<Invoice_TolidHazinehSarfaslDATA>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.StoredProcedure;
                    TheSqlCommand.CommandText = "usp_Inv_Invoice_TolidHazinehSarfasl_GetByInvoice_TolidId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {
                            int Invoice_TolidHazinehSarfaslIdIndex = dr.GetOrdinal("Invoice_TolidHazinehSarfaslId");
                            int Invoice_TolidIdIndex = dr.GetOrdinal("Invoice_TolidId");
                            int HazinehSarfaslIdIndex = dr.GetOrdinal("HazinehSarfaslId");
                            int HazinehValueIndex = dr.GetOrdinal("HazinehValue");
                            while (dr.Read())
                            {
                                Invoice_TolidHazinehSarfaslDATA item = new Invoice_TolidHazinehSarfaslDATA();
                                if (!dr.IsDBNull(Invoice_TolidHazinehSarfaslIdIndex))
                                {
                                    item.Invoice_TolidHazinehSarfaslId = Convert.ToInt32(dr[Invoice_TolidHazinehSarfaslIdIndex]);
                                }
                                if (!dr.IsDBNull(Invoice_TolidIdIndex))
                                {
                                    item.Invoice_TolidId = Convert.ToInt32(dr[Invoice_TolidIdIndex]);
                                }
                                if (!dr.IsDBNull(HazinehSarfaslIdIndex))
                                {
                                    item.HazinehSarfaslId = Convert.ToInt32(dr[HazinehSarfaslIdIndex]);
                                }
                                if (!dr.IsDBNull(HazinehValueIndex))
                                {
                                    item.HazinehValue = Convert.ToDecimal(dr[HazinehValueIndex]);
                                }
                                TheList.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // After the message the exception is rethrown, so the lookup loop below
                        // does not run on a failed read.
                        throw;
                    }
                }
            }
            // Runs after the reader and connection are disposed and issues one lookup per row, so
            // three rows mean three extra queries. A row whose HazinehSarfaslId column was NULL is
            // looked up with the property's initial value.
            for (int i = 0; i < TheList.Count; i++)
            {
                TheList[i].TheSarfasl = TheSarfaslDA.GetByIdByDapper(TheList[i].HazinehSarfaslId);
            }
            //تابع برگشت داده در حالت بدون خطا
            return TheList;
        }

        /// <summary>
        /// Adds one cost row using the caller's command, which must have an open connection.
        /// CommandType, CommandText and the parameters are all overwritten, so the same command can
        /// be reused for further inserts or deletes in sequence. The new row's identity is not read
        /// back.
        /// </summary>
        public void Insert(Invoice_TolidHazinehSarfaslDATA ItemData,  SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into Invoice_TolidHazinehSarfasl  " +
            " (Invoice_TolidId,HazinehSarfaslId,HazinehValue) " +
            " values  " +
            " (@Invoice_TolidId,@HazinehSarfaslId,@HazinehValue) ";
            // Clearing first removes parameters left by an earlier use of the shared command,
            // which would otherwise clash on names like @Invoice_TolidId.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", ItemData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslId", ItemData.HazinehSarfaslId);
            theCommand.Parameters.AddWithValue("@HazinehValue", ItemData.HazinehValue);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every cost row of the invoice on the caller's command. An invoice with no rows
        /// is not an error; ExecuteNonQuery just affects zero rows.
        /// </summary>
        public void Delete(int Invoice_TolidId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from Invoice_TolidHazinehSarfasl  where Invoice_TolidId=@Invoice_TolidId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.ExecuteNonQuery();
        }

    }
}
