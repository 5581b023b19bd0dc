/*
 * Reads and writes DriverInvoiceYItem rows, each linking a DriverInvoiceY header to one invoice by
 * InvoiceId. Insert and Delete have no connection of their own. They run on the caller's
 * SqlCommand, which DriverInvoiceYDA passes in with its connection open and its transaction
 * attached, so item changes commit or roll back with the header. The reading methods use this
 * instance's own command and connection, opening and closing it on each call.
 * DriverInvoiceYDA.GetById uses them to load a header's items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class DriverInvoiceYItemDA
    {
        /// <summary>
        /// Used only by the reading methods; Insert and Delete ignore it and use the command passed
        /// in.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public DriverInvoiceYItemDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        /// <summary>
        /// The caller's command must already have an open connection and, inside a transaction, its
        /// transaction set. Its text and parameters are overwritten, so the caller must set them
        /// again before reusing the command for its own statement. Errors propagate to the caller,
        /// which decides whether to roll back.
        /// </summary>
        public void Insert(DriverInvoiceYItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into DriverInvoiceYItem "
                                      + " (DriverInvoiceYId,InvoiceId) "
                                      + " values "
                                      + "                             (@DriverInvoiceYId,@InvoiceId) ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceYId", ItemData.DriverInvoiceYId);
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            
            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Criteria is appended verbatim after the last JOIN, so it must start with its own keyword
        /// such as WHERE. Both joins are inner, so an item whose invoice, or whose invoice's
        /// customer, has no matching row is left out. A failing ExecuteReader closes the connection
        /// and rethrows. A failure while reading shows a message box and returns the rows read so
        /// far.
        /// </summary>
        public IList<DriverInvoiceYItemDTO> FindDTO(string Criteria)
        {
            IList<DriverInvoiceYItemDTO> lstDriverInvoiceY = new List<DriverInvoiceYItemDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     dbo.DriverInvoiceYItem.DriverInvoiceYItemId, " +
                                                " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, " +
		                                        " dbo.Customer.FullName, dbo.Invoice.TotalPrice, dbo.Customer.OfficeTel, " +
		                                        " dbo.Customer.OfficeMobile,  dbo.Customer.Address, " +
		                                        " dbo.Invoice.Description  FROM         dbo.DriverInvoiceYItem INNER JOIN " +
                                                    " dbo.Invoice ON dbo.DriverInvoiceYItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                                                    " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId "

            ;

            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlconn.Open();
            SqlDataReader m_dataReader;
            try
            {
                m_dataReader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (m_dataReader.Read())
                {
                    DriverInvoiceYItemDTO theDriverInvoiceY = new DriverInvoiceYItemDTO();

                    theDriverInvoiceY.DriverInvoiceYItemId = Convert.ToInt32(m_dataReader["DriverInvoiceYItemId"]);
                    theDriverInvoiceY.InvoiceNumber = Convert.ToInt32(m_dataReader["InvoiceNumber"]);
                    theDriverInvoiceY.InvoiceDate = Convert.ToDateTime(m_dataReader["InvoiceDate"]);
                    theDriverInvoiceY.FullName = Convert.ToString(m_dataReader["FullName"]);
                    theDriverInvoiceY.TotalPrice = Convert.ToDecimal(m_dataReader["TotalPrice"]);
                    theDriverInvoiceY.OfficeTel = Convert.ToString(m_dataReader["OfficeTel"]);
                    theDriverInvoiceY.OfficeMobile = Convert.ToString(m_dataReader["OfficeMobile"]);
                    theDriverInvoiceY.Address = Convert.ToString(m_dataReader["Address"]);
                    theDriverInvoiceY.Description = Convert.ToString(m_dataReader["Description"]);

                    lstDriverInvoiceY.Add(theDriverInvoiceY);
                }
                m_dataReader.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                m_dataReader.Close();
            }
            finally
            {

                m_sqlconn.Close();
            }
            
            return lstDriverInvoiceY;
        }

        /// <summary>
        /// Returns every item row of one header, or an empty list when it has none. Unlike FindDTO,
        /// errors propagate to the caller, and the finally block still closes the connection.
        /// </summary>
        public IList<DriverInvoiceYItemDATA> FillDriverInvoiceYList(int DriverInvoiceYId)
        {
            IList<DriverInvoiceYItemDATA> lstDriverInvoiceY = new List<DriverInvoiceYItemDATA>();

            m_sqlcommand.CommandType = CommandType.Text;

            m_sqlcommand.CommandText = " SELECT " +
                                       "    [DriverInvoiceYItemId], " +
                                       "    [DriverInvoiceYId], " +
                                       "     [InvoiceId] " +
                                       "     FROM " +
                                       "     [DriverInvoiceYItem] " +
                                       "     WHERE " +
                                       "     [DriverInvoiceYId] = @DriverInvoiceYId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);
            m_sqlconn.Open();
            try
            {
            SqlDataReader m_dataReader = m_sqlcommand.ExecuteReader();

            while (m_dataReader.Read())
            {
                DriverInvoiceYItemDATA theDriverInvoiceY = new DriverInvoiceYItemDATA();
                
                int DriverInvoiceYItemIdIndex = m_dataReader.GetOrdinal("DriverInvoiceYItemId");
                int DriverInvoiceYIdIndex = m_dataReader.GetOrdinal("DriverInvoiceYId");
                int InvoiceIdIndex = m_dataReader.GetOrdinal("InvoiceId");
                

                // A NULL column leaves 0 in the matching property of the new item.
                if (!m_dataReader.IsDBNull(DriverInvoiceYItemIdIndex))
                {
                    theDriverInvoiceY.DriverInvoiceYItemId = Convert.ToInt32(m_dataReader[DriverInvoiceYItemIdIndex]);
                }
                if (!m_dataReader.IsDBNull(DriverInvoiceYIdIndex))
                {
                    theDriverInvoiceY.DriverInvoiceYId = Convert.ToInt32(m_dataReader[DriverInvoiceYIdIndex]);
                }
                if (!m_dataReader.IsDBNull(InvoiceIdIndex))
                {
                    theDriverInvoiceY.InvoiceId = Convert.ToInt32(m_dataReader[InvoiceIdIndex]);
                }
                
                lstDriverInvoiceY.Add(theDriverInvoiceY);

            }
            m_dataReader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return lstDriverInvoiceY;
        }

        /// <summary>
        /// Removes every item of the header in one statement on the caller's command, so it joins
        /// the caller's transaction. Deleting a header with no items affects zero rows and is not
        /// an error.
        /// </summary>
        public void Delete(int DriverInvoiceYId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from DriverInvoiceYItem "
                                      + " where DriverInvoiceYId=@DriverInvoiceYId ";
                                                                          

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the header id from the first row read for this invoice, or 0 when the invoice
        /// belongs to no header.
        /// </summary>
        public int FindInvoiceIdInDriverInvoiceY(int InvoiceId)
        { 
            int DriverInvoiceYId = 0;

            
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = " SELECT     DriverInvoiceYId  " +
                                       "  FROM         dbo.DriverInvoiceYItem" +
                                       "  WHERE     (InvoiceId = @InvoiceId ) ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
            m_sqlconn.Open();
            SqlDataReader m_dataReader;
            try
            {
                m_dataReader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // With no row, Read returns false and IsDBNull below throws, which the catch maps
                // to 0. With several rows only the first one read is used, and the query has no
                // ORDER BY to fix which row that is.
                m_dataReader.Read();
                int DriverInvoiceYIdIndex = m_dataReader.GetOrdinal("DriverInvoiceYId");
                

                if (!m_dataReader.IsDBNull(DriverInvoiceYIdIndex))
                {
                    DriverInvoiceYId = Convert.ToInt32(m_dataReader[DriverInvoiceYIdIndex]);
                }
                
            }
            catch (Exception)
            {
                DriverInvoiceYId = 0;
            }
            finally
            {
                m_dataReader.Close();
                m_sqlconn.Close();
            }
            return DriverInvoiceYId;
        }
    }
}
