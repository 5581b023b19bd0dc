/*
 * Reads and writes BaskulInvoice rows, each tied to an Invoice by InvoiceId and holding a
 * MachinId, a driver name and mobile, and an empty and a full weight. GetBaskulInvoiceByInvoiceId
 * loads one such row and, when it has a MachinId, attaches the Machin object through MachinDA.
 * FindDTO and GetInvoiceForPrintingDataset instead join Invoice with Customer, Machin and Users,
 * and the report query also joins InvoiceItem and Product. The read methods open their own
 * connection from the string captured at construction. Insert and Delete only prepare and execute
 * a command the caller supplies, so they run inside whatever connection and transaction the caller
 * has set up.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.MODEL.DA
{
    public class BaskulInvoiceDA
    {
        #region Global Variable
        /// <summary>
        /// Taken from SplashForm.ConStr in the constructor and used by the three read methods;
        /// Insert and Delete never touch it.
        /// </summary>
        private string _ConSTR;
        #endregion

        #region Constructor
        public BaskulInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region Load
        /// <summary>
        /// Returns the BaskulInvoice row for one invoice, or null when the invoice has none, so
        /// callers must check for null before use.
        /// </summary>
        public BaskulInvoiceDATA GetBaskulInvoiceByInvoiceId(int InvoiceId)
        {
            MachinDA Machin_DA = new MachinDA();
            BaskulInvoiceDATA theInfo = new BaskulInvoiceDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "select BaskulInvoiceId,MachinId,DriverName,DriverMobile,EmptyWeight,FullWeight" +
                                             "  from BaskulInvoice " +
                                             "where InvoiceId=@InvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Only the first matching row is read, and any further rows with the
                            // same InvoiceId are ignored. Returning here still disposes the
                            // reader, command and connection through the using blocks.
                            if (!reader.Read())
                            {
                                return null;
                            }
                            int iBaskulInvoiceId = reader.GetOrdinal("BaskulInvoiceId");
                            int iMachinId = reader.GetOrdinal("MachinId");
                            int iDriverName = reader.GetOrdinal("DriverName");
                            int iDriverMobile = reader.GetOrdinal("DriverMobile");
                            int iEmptyWeight = reader.GetOrdinal("EmptyWeight");
                            int iFullWeight = reader.GetOrdinal("FullWeight");

                            // Taken from the argument because the query does not select InvoiceId.
                            theInfo.InvoiceId = InvoiceId;
                            // NULL columns are skipped, which leaves the BaskulInvoiceDATA
                            // defaults in place.
                            if (!reader.IsDBNull(iBaskulInvoiceId))
                            {
                                theInfo.BaskulInvoiceId = System.Convert.ToInt32(reader[iBaskulInvoiceId]);
                            }
                            if (!reader.IsDBNull(iMachinId))
                            {
                                theInfo.MachinId = System.Convert.ToInt32(reader[iMachinId]);
                            }
                            if (!reader.IsDBNull(iDriverName))
                            {
                                theInfo.DriverName = System.Convert.ToString(reader[iDriverName]);
                            }
                            if (!reader.IsDBNull(iDriverMobile))
                            {
                                theInfo.DriverMobile = System.Convert.ToString(reader[iDriverMobile]);
                            }
                            if (!reader.IsDBNull(iEmptyWeight))
                            {
                                theInfo.EmptyWeight = System.Convert.ToDecimal(reader[iEmptyWeight]);
                            }
                            if (!reader.IsDBNull(iFullWeight))
                            {
                                theInfo.FullWeight = System.Convert.ToDecimal(reader[iFullWeight]);
                            }

                            // The Machin lookup runs only for a positive id, so a NULL or zero
                            // MachinId leaves TheMachin unset. The lookup is called while this
                            // method's reader is still open, using the MachinDA created at the
                            // top.
                            if (theInfo.MachinId > 0)
                            {
                                theInfo.TheMachin = Machin_DA.GetById(theInfo.MachinId);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrows unchanged, so unlike FindDTO this method shows no message and
                        // leaves reporting to the caller.
                        throw;
                    }

                }
            }
            return theInfo;
        }


        /// <summary>
        /// Returns one DTO per row produced by the joins, with Criteria appended verbatim after the
        /// last join. For example, an empty string returns every row, and ' where
        /// dbo.Invoice.InvoiceId=7' limits the result to one invoice. Because every join is INNER,
        /// an invoice appears only if it has matching Customer, BaskulInvoice, Machin and Users
        /// rows.
        /// </summary>
        public IList<BaskulInvoiceDTO> FindDTO(String Criteria)
        {
            IList<BaskulInvoiceDTO> returnValue = new List<BaskulInvoiceDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Invoice.InvoiceId, dbo.Customer.FullName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Machin.MachinName, " +
                      " dbo.Machin.MachinPelak, dbo.BaskulInvoice.DriverName, dbo.BaskulInvoice.DriverMobile, dbo.BaskulInvoice.EmptyWeight,  " +
                      " dbo.BaskulInvoice.FullWeight, dbo.Invoice.TotalPrice, dbo.Invoice.TotalProduct, dbo.Users.UserName, dbo.Invoice.Description, " +
                      " dbo.Invoice.TimeUser  " +
                      " FROM         dbo.Invoice INNER JOIN " +
                      " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                      " dbo.BaskulInvoice ON dbo.Invoice.InvoiceId = dbo.BaskulInvoice.InvoiceId INNER JOIN " +
                      " dbo.Machin ON dbo.BaskulInvoice.MachinId = dbo.Machin.MachinId INNER JOIN " +
                      " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
            
                    // The base text ends in a space, so Criteria can begin directly with its
                    // keyword. No parameters are added, so any values must be written into the
                    // Criteria text itself. Column names that occur in more than one joined table,
                    // such as InvoiceId, must be qualified there.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop. The reader exposes its
                            // column layout even when no rows come back, so an empty result just
                            // leaves the list empty.
                            int iInvoiceId = reader.GetOrdinal("InvoiceId");
                            int iFullName = reader.GetOrdinal("FullName");
                            int iInvoiceNumber = reader.GetOrdinal("InvoiceNumber");
                            int iInvoiceDate = reader.GetOrdinal("InvoiceDate");
                            int iMachinName = reader.GetOrdinal("MachinName");
                            int iMachinPelak = reader.GetOrdinal("MachinPelak");
                            int iDriverName = reader.GetOrdinal("DriverName");
                            int iDriverMobile = reader.GetOrdinal("DriverMobile");
                            int iEmptyWeight = reader.GetOrdinal("EmptyWeight");
                            int iFullWeight = reader.GetOrdinal("FullWeight");
                            int iTotalPrice = reader.GetOrdinal("TotalPrice");
                            int iTotalProduct = reader.GetOrdinal("TotalProduct");
                            int iUserName = reader.GetOrdinal("UserName");
                            int iDescription = reader.GetOrdinal("Description");
                            int iTimeUser = reader.GetOrdinal("TimeUser");

                            while (reader.Read())
                            {
                                BaskulInvoiceDTO theData = new BaskulInvoiceDTO();
                                if (!reader.IsDBNull(iInvoiceId))
                                {
                                    theData.InvoiceId = System.Convert.ToInt32(reader[iInvoiceId]);
                                } 
                                if (!reader.IsDBNull(iFullName))
                                {
                                    theData.FullName = System.Convert.ToString(reader[iFullName]);
                                } 
                                if (!reader.IsDBNull(iInvoiceNumber))
                                {
                                    theData.InvoiceNumber = System.Convert.ToInt32(reader[iInvoiceNumber]);
                                } 
                                if (!reader.IsDBNull(iInvoiceDate))
                                {
                                    theData.InvoiceDate = System.Convert.ToDateTime(reader[iInvoiceDate]);
                                } 
                                if (!reader.IsDBNull(iMachinName))
                                {
                                    theData.MachinName = System.Convert.ToString(reader[iMachinName]);
                                } 
                                if (!reader.IsDBNull(iMachinPelak))
                                {
                                    theData.MachinPelak = System.Convert.ToString(reader[iMachinPelak]);
                                } 
                                if (!reader.IsDBNull(iDriverName))
                                {
                                    theData.DriverName = System.Convert.ToString(reader[iDriverName]);
                                } 
                                if (!reader.IsDBNull(iDriverMobile))
                                {
                                    theData.DriverMobile = System.Convert.ToString(reader[iDriverMobile]);
                                } 
                                if (!reader.IsDBNull(iEmptyWeight))
                                {
                                    theData.EmptyWeight = System.Convert.ToDecimal(reader[iEmptyWeight]);
                                } 
                                if (!reader.IsDBNull(iFullWeight))
                                {
                                    theData.FullWeight = System.Convert.ToDecimal(reader[iFullWeight]);
                                } 
                                if (!reader.IsDBNull(iTotalPrice))
                                {
                                    theData.TotalPrice = System.Convert.ToDecimal(reader[iTotalPrice]);
                                } 
                                if (!reader.IsDBNull(iTotalProduct))
                                {
                                    theData.TotalProduct = System.Convert.ToDecimal(reader[iTotalProduct]);
                                } 
                                if (!reader.IsDBNull(iUserName))
                                {
                                    theData.UserName = System.Convert.ToString(reader[iUserName]);
                                } 
                                if (!reader.IsDBNull(iDescription))
                                {
                                    theData.Description = System.Convert.ToString(reader[iDescription]);
                                } 
                                if (!reader.IsDBNull(iTimeUser))
                                {
                                    // TimeUser is read through Convert.ToString, so it arrives as
                                    // text whatever its column type.
                                    theData.TimeUser = System.Convert.ToString(reader[iTimeUser]);
                                } 
                                returnValue.Add(theData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and not rethrown. The method returns the rows read so
                        // far, possibly none, and no exception reaches the caller.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return returnValue;
        }
        #endregion

        #region CUD
        /// <summary>
        /// Adds the BaskulInvoice row through the caller's command, which must already be
        /// connected. InvoiceId has to be set on the DATA object before this call, and
        /// BaskulInvoiceId is not written.
        /// </summary>
        public void Insert(BaskulInvoiceDATA BaskulInvoice_Data, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Insert Into BaskulInvoice " +
                                     " (InvoiceId,MachinId,DriverName,DriverMobile,EmptyWeight,FullWeight) values " +
                                     "                          (@InvoiceId,@MachinId,@DriverName,@DriverMobile,@EmptyWeight,@FullWeight) ";

            // Removes parameters left on a reused command by an earlier statement, which would
            // otherwise be sent with this one.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", BaskulInvoice_Data.InvoiceId);
            theCommand.Parameters.AddWithValue("@MachinId", BaskulInvoice_Data.MachinId);
            theCommand.Parameters.AddWithValue("@DriverName", BaskulInvoice_Data.DriverName);
            theCommand.Parameters.AddWithValue("@DriverMobile", BaskulInvoice_Data.DriverMobile);
            theCommand.Parameters.AddWithValue("@EmptyWeight", BaskulInvoice_Data.EmptyWeight);
            theCommand.Parameters.AddWithValue("@FullWeight", BaskulInvoice_Data.FullWeight);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every BaskulInvoice row for the invoice; an InvoiceId with no rows affects zero
        /// rows and raises no error.
        /// </summary>
        public void Delete(int InvoiceId, System.Data.SqlClient.SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "delete  From BaskulInvoice where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            theCommand.ExecuteNonQuery();
        }
        #endregion

        #region Report
        /// <summary>
        /// Fills the BaskulInvoiceDT table of a typed dataset for printing, with one row per
        /// InvoiceItem of the invoice. Invoice, customer, driver and user fields are repeated on
        /// each row.
        /// </summary>
        public BaskulInvoice_DataSet GetInvoiceForPrintingDataset(int InvoiceId)
        {
            BaskulInvoice_DataSet theDataSet = new BaskulInvoice_DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (System.Data.SqlClient.SqlCommand theCommand = new System.Data.SqlClient.SqlCommand())
                {
                    theCommand.Connection = theConnection;
                     theCommand.CommandType = System.Data.CommandType.Text;
                    // Fill matches result columns to table columns by name, so the aliases
                    // SalePrice, Customertel, CustomerMobile and CustomerAddress, and the constant
                    // MandehAzGhabl of 0, decide which BaskulInvoiceDT columns get the values. An
                    // invoice with no items, or one lacking any joined row, yields no rows.
                    theCommand.CommandText = " SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, " +
                                             "dbo.Machin.MachinPelak,  " +
                                             " dbo.BaskulInvoice.DriverName, dbo.BaskulInvoice.EmptyWeight, dbo.BaskulInvoice.FullWeight, " +
                                             "dbo.Product.ProductName, dbo.InvoiceItem.Price as SalePrice,   " +
                                             " dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.Users.UserName, dbo.Invoice.Description,   " +
                                             " dbo.BaskulInvoice.DriverMobile, dbo.Invoice.TimeUser, dbo.InvoiceItem.DiscountValue, dbo.Customer.OfficeTel AS Customertel, " +
                                             "   dbo.Customer.OfficeMobile AS CustomerMobile, dbo.Customer.Address AS CustomerAddress, 0 AS MandehAzGhabl   " +
                                             "FROM         dbo.Invoice INNER JOIN  " +
                                             " dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   " +
                                             "dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN   " +
                                             "dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN   " +
                                             "dbo.BaskulInvoice ON dbo.Invoice.InvoiceId = dbo.BaskulInvoice.InvoiceId INNER JOIN   " +
                                             "dbo.Machin ON dbo.BaskulInvoice.MachinId = dbo.Machin.MachinId INNER JOIN   " +
                                             "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId   WHERE     (dbo.Invoice.InvoiceId = @InvoiceId)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId",InvoiceId);
                    
                    try
                    {
                        // Because the connection is opened before Fill, the adapter leaves it open
                        // afterwards, and the using block closes it.
                        theConnection.Open();
                        using (System.Data.SqlClient.SqlDataAdapter theAdapter = new System.Data.SqlClient.SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            theAdapter.Fill(theDataSet, "BaskulInvoiceDT");
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // On failure the error is shown with a hand icon and the dataset is still
                        // returned, empty or partly filled, with no exception reaching the caller.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theDataSet;
        }

        #endregion

    }
}
