/*
 * Reads, lists and deletes remote orders in SQL Server, and each call opens its own connection
 * from the connection string captured at construction. GetById loads one order header with a
 * parameterised query, then asks RemoteOrderItemDA for the order's items, so a returned order
 * carries its item list. Delete removes the header and then its items inside one transaction by
 * handing its own command to RemoteOrderItemDA.Delete, so either both deletes commit or both roll
 * back. FindDTO builds list rows joined with customer data and appends a SQL tail supplied by the
 * caller. Errors are shown in a DevExpress message box rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;
namespace Welvevik.MODEL.DA
{
   public class RemoteOrderDA
   {

        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr does not reach an
        /// existing instance.
        /// </summary>
        private string _ConSTR;

        public RemoteOrderDA()
        {
            _ConSTR = SplashForm.ConStr;
        }




        #region Method

        /// <summary>
        /// Returns null when no row has the id, when reading the header fails, or when loading the
        /// items fails; otherwise it returns the header fields together with the item list.
        /// </summary>
        public RemoteOrderDATA GetById(int RemoteOrder_Id)
        {
            RemoteOrderItemDA TheRemoteOrderItemDA = new RemoteOrderItemDA();            
            RemoteOrderDATA TheRemoteOrderDATA = new RemoteOrderDATA();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    TheSqlCommand.CommandText = "select * from RemoteOrder where RemoteOrderId=@RemoteOrderId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrder_Id);

                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {
                            // Returning here leaves the method at once, so the item lookup further
                            // down never runs for a missing order.
                            if (!dr.Read())
                                return null;

                            int ordCustomerId = dr.GetOrdinal("CustomerId");
                            int ordOrderDate = dr.GetOrdinal("OrderDate");
                            int ordOrderTime = dr.GetOrdinal("OrderTime");
                            int ordDescription = dr.GetOrdinal("Description");
                            int ordTotalPrice = dr.GetOrdinal("TotalPrice");
                            int ordTotalProduct = dr.GetOrdinal("TotalProduct");

                     

                            // The id is taken from the argument, not from the row, and any column
                            // that is NULL keeps the default value of a new RemoteOrderDATA.
                            TheRemoteOrderDATA.RemoteOrderId = RemoteOrder_Id;
                            if (!dr.IsDBNull(ordCustomerId))
                                TheRemoteOrderDATA.CustomerId = Convert.ToInt32(dr[ordCustomerId]);
                            if (!dr.IsDBNull(ordOrderDate))
                                TheRemoteOrderDATA.OrderDate = Convert.ToDateTime(dr[ordOrderDate]);
                            if (!dr.IsDBNull(ordOrderTime))
                                TheRemoteOrderDATA.OrderTime = Convert.ToString(dr[ordOrderTime]);
                            if (!dr.IsDBNull(ordDescription))
                                TheRemoteOrderDATA.Description = Convert.ToString(dr[ordDescription]);
                            if (!dr.IsDBNull(ordTotalPrice))
                                TheRemoteOrderDATA.TotalPrice = Convert.ToDecimal(dr[ordTotalPrice]);
                            if (!dr.IsDBNull(ordTotalProduct))
                                TheRemoteOrderDATA.TotalProduct = Convert.ToDecimal(dr[ordTotalProduct]);
                        
                        }
                    }
                    catch (Exception TheException)
                    {
                        // After this, the item step below dereferences the null record, and its
                        // catch turns that into a null result as well.
                        TheRemoteOrderDATA = null;
                        XtraMessageBox.Show(TheException.Message, "خطا  ", MessageBoxButtons.OK,
                               MessageBoxIcon.Error,
                               MessageBoxDefaultButton.Button1); 
                    }
                }
            }

            // Items are fetched after the header connection is disposed, on a new connection
            // inside FillRemoteOrderList. That method shows its own error box and then rethrows,
            // so any failure while loading items ends here with a null order.
            try
            {
                TheRemoteOrderDATA.TheRemoteOrderItem=TheRemoteOrderItemDA.FillRemoteOrderList(TheRemoteOrderDATA.RemoteOrderId);
            }
            catch (Exception)
            {
                TheRemoteOrderDATA = null;
            }      

            return TheRemoteOrderDATA;

        }

        /// <summary>
        /// There is no return value, and failures surface only as message boxes, so a caller cannot
        /// read success or failure from the call itself.
        /// </summary>
        public void Delete(int RemoteOrderId)
        {
            RemoteOrderItemDA RemoteOrderItemDA = new RemoteOrderItemDA();            
            using (SqlConnection TheSqlConnection = new SqlConnection (_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    // The header row is deleted first; the item delete then reuses this same
                    // command, connection and transaction.
                    TheSqlCommand.CommandText = "Delete From RemoteOrder  where RemoteOrderId=@RemoteOrderId ";

                    TheSqlCommand.CommandType = CommandType.Text;
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrderId);



                    try
                    {
                        TheSqlConnection.Open();
                        using (SqlTransaction theSqlTransaction = TheSqlConnection.BeginTransaction())
                        {
                            // The command must be enlisted before it executes, because SqlCommand
                            // refuses to run on a connection with a pending local transaction
                            // unless that transaction is assigned. RemoteOrderItemDA.Delete relies
                            // on the assignment staying set.
                            TheSqlCommand.Transaction = theSqlTransaction;
                            try
                            {
                                TheSqlCommand.ExecuteNonQuery();
                                // This call overwrites the command text and parameters to target
                                // the item table. An exception here rolls back the header delete
                                // too.
                                RemoteOrderItemDA.Delete(RemoteOrderId, TheSqlCommand);                               
                                theSqlTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    catch (Exception TheException)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything has been deleted.
                        XtraMessageBox.Show(TheException.Message);
                        return;
                    }
                }
            }

        }


        /// <summary>
        /// Criteria is appended verbatim after the join, so it must be valid SQL that continues the
        /// FROM clause, e.g. "WHERE dbo.RemoteOrder.CustomerId = 5". An empty string lists every
        /// order that has a matching customer.
        /// </summary>
        public IList<RemoteOrderDTO> FindDTO(string Criteria)
        {
            IList<RemoteOrderDTO> ListOfRemoteOrderDTO = new List<RemoteOrderDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    // The INNER JOIN drops orders whose CustomerId matches no customer, and TOP
                    // (100) PERCENT keeps all rows. The text ends with a newline, so the appended
                    // criteria starts on its own line.
                    TheSqlCommand.CommandText = @"SELECT     TOP (100) PERCENT dbo.RemoteOrder.RemoteOrderId, dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + 
                              dbo.Customer.LastName AS CustomerName, dbo.RemoteOrder.OrderDate, 
                              dbo.RemoteOrder.OrderTime, dbo.RemoteOrder.TotalPrice, dbo.RemoteOrder.TotalProduct
FROM         dbo.RemoteOrder INNER JOIN
                      dbo.Customer ON dbo.RemoteOrder.CustomerId = dbo.Customer.CustomerId
";
                    TheSqlCommand.CommandText = TheSqlCommand.CommandText + Criteria;
                    TheSqlCommand.Parameters.Clear();
                 
                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                RemoteOrderDTO TheRemoteOrderDTO = new RemoteOrderDTO();
                                // The direct int cast needs an int column. OrderDate has no NULL
                                // check, so a NULL there throws and stops the listing.
                                TheRemoteOrderDTO.RemoteOrderId = (int)dr["RemoteOrderId"];
                                TheRemoteOrderDTO.CustomerCode = dr["CustomerCode"].ToString();
                                TheRemoteOrderDTO.CustomerName = dr["CustomerName"].ToString();                                                               
                                TheRemoteOrderDTO.OrderDate = Convert.ToDateTime(dr["OrderDate"]);
                                TheRemoteOrderDTO.OrderTime = dr["OrderTime"].ToString();
                                // The two totals are the only fields checked for NULL here; a NULL
                                // total leaves the DTO's default value.
                                if (dr["TotalPrice"] != DBNull.Value)
                                    TheRemoteOrderDTO.TotalPrice = Convert.ToDecimal(dr["TotalPrice"]);
                                if (dr["TotalProduct"] != DBNull.Value)
                                    TheRemoteOrderDTO.TotalProduct = Convert.ToDecimal(dr["TotalProduct"]);
                                
                               
                                ListOfRemoteOrderDTO.Add(TheRemoteOrderDTO);
                            }
                        }
                    }
                    catch (Exception TheException)
                    {
                        // Rows read before the error stay in the list, so a failure can return a
                        // partial result.
                        XtraMessageBox.Show(TheException.Message);
                    }
                }
            }

            return ListOfRemoteOrderDTO;

        }



        #endregion Method
    }
}
