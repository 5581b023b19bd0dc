/*
 * Stores and reads DriverInvoiceY header records, each linking a driver, an optional visitor and a
 * user to a list of item rows that DriverInvoiceYItemDA writes. Each instance owns one SqlCommand
 * bound to one SqlConnection. Every method reconfigures that command, opens the connection and
 * closes it again before returning. Insert, Update and Delete run the header statement first and
 * then hand the same command to DriverInvoiceYItemDA, so the item statements share the open
 * connection and the header's transaction and commit or roll back together. Update calls GetById
 * first to compare row versions before it writes anything.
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
    public class DriverInvoiceYDA
    {
        /// <summary>
        /// Every method shares this command and overwrites its CommandText, Parameters and
        /// Transaction, so calls on one instance must not overlap.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public DriverInvoiceYDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // The connection string is copied from SplashForm.ConStr when the object is built, so
            // a later change there does not reach instances that already exist.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Writes the header and all its items in one transaction and returns the new header id. On
        /// any failure it rolls everything back, shows the error in a message box and returns 0.
        /// The new id is also written back into DriverInvoiceYData.DriverInvoiceYId and into each
        /// item.
        /// </summary>
        public Int32 Insert(DriverInvoiceYDATA DriverInvoiceYData)
        {
            DriverInvoiceYItemDA DA = new DriverInvoiceYItemDA();
            Int32 iResult = 0;
            object oResultOfScalar;
            m_sqlcommand.CommandType = CommandType.Text;
            // The batch ends with SELECT scope_identity(), so ExecuteScalar returns the identity
            // created by this insert in this scope; if the new row gets id 57, iResult becomes 57.
            m_sqlcommand.CommandText = "Insert Into DriverInvoiceY "
                                      + " (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch) "
                                      + " values "
                                      + "                             (@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch) "
                                      + " select scope_identity() as DriverInvoiceYId ";

            // Parameters are cleared because the command is reused across methods and may still
            // carry parameters from an earlier call.
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceYData.VisitorId);
            m_sqlcommand.Parameters.AddWithValue("@DriverId", DriverInvoiceYData.DriverId);
            m_sqlcommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceYData.SabtDate);
            m_sqlcommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceYData.SabtTime);
            m_sqlcommand.Parameters.AddWithValue("@UserId", DriverInvoiceYData.UserId);
            m_sqlcommand.Parameters.AddWithValue("@Pelak", DriverInvoiceYData.Pelak);
            m_sqlcommand.Parameters.AddWithValue("@Description", DriverInvoiceYData.Description);
            m_sqlcommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceYData.VasetehTypeSearch);
            
            m_sqlconn.Open();
            // The transaction must be set on the command before it runs on this connection, and
            // the item inserts inherit it because they receive this same command.
            SqlTransaction m_transaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = m_transaction;
            try
            {
                oResultOfScalar = m_sqlcommand.ExecuteScalar();
                iResult = 0;
                if (oResultOfScalar != null)
                {
                    iResult = Convert.ToInt32(oResultOfScalar);
                }

                DriverInvoiceYData.DriverInvoiceYId = iResult;
                // Each item gets the new header id before it is inserted. DA.Insert replaces the
                // command's text and parameters, which is why the header statement has to run
                // first.
                for (int i = 0; i < DriverInvoiceYData.TheDriverInvoiceYItem.Count; i++)
                {
                    DriverInvoiceYData.TheDriverInvoiceYItem[i].DriverInvoiceYId = iResult;
                    DA.Insert(DriverInvoiceYData.TheDriverInvoiceYItem[i], m_sqlcommand);
                }

                m_transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rollback discards the header and every item inserted before the failure; if the
                // third of five items fails, neither the header nor any of the five items remain.
                m_transaction.Rollback();
                
                iResult = 0;
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
            return iResult;
        }


        /// <summary>
        /// Criteria is appended verbatim after the last JOIN, so it must start with its own keyword
        /// such as WHERE or ORDER BY, or be empty to list every header. The result holds display
        /// values, with names in place of ids.
        /// </summary>
        public IList<DriverInvoiceYDTO> FindDTO(string Criteria) 
        {
            IList<DriverInvoiceYDTO> lstDriverInvoiceY = new List<DriverInvoiceYDTO>();

            m_sqlcommand.CommandType = CommandType.Text;
            // Driver and user are inner joins, so a header whose driver or user has no matching
            // row is left out. The visitor is a left join wrapped in ISNULL, so a header without a
            // visitor still appears, with an empty Visitor. The CASE turns VasetehTypeSearch into
            // text: -1 gives an empty string, 0 gives one label and any other value gives a second
            // label.
            m_sqlcommand.CommandText = "SELECT     dbo.DriverInvoiceY.DriverInvoiceYId,  ISNULL(Customer_1.FullName, '') AS Visitor, " +
		                                    " dbo.Customer.FullName AS Driver, dbo.DriverInvoiceY.SabtDate, dbo.DriverInvoiceY.SabtTime, " +
		                                    " dbo.DriverInvoiceY.Pelak, dbo.DriverInvoiceY.Description, dbo.Users.UserName ," +
                                            " CASE dbo.DriverInvoiceY.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch " +
                                            " FROM         dbo.DriverInvoiceY INNER JOIN " +
                                            "       dbo.Customer ON dbo.DriverInvoiceY.DriverId = dbo.Customer.CustomerId INNER JOIN " +
                                            "       dbo.Users ON dbo.DriverInvoiceY.UserId = dbo.Users.UserId " +
                                            " LEFT OUTER JOIN  " +
                                            "       dbo.Customer AS Customer_1 ON dbo.DriverInvoiceY.VisitorId = Customer_1.CustomerId "

            ;
            
            m_sqlcommand.CommandText = m_sqlcommand.CommandText + Criteria;
            m_sqlconn.Open();
            SqlDataReader m_dataReader;
            // A failure in ExecuteReader closes the connection and rethrows to the caller. A
            // failure while reading is only shown in a message box, and the rows read so far are
            // returned.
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
                    DriverInvoiceYDTO theDriverInvoiceY = new DriverInvoiceYDTO();

                    theDriverInvoiceY.DriverInvoiceYId = Convert.ToInt32(m_dataReader["DriverInvoiceYId"]);
                    theDriverInvoiceY.Visitor = Convert.ToString(m_dataReader["Visitor"]);
                    theDriverInvoiceY.Driver = Convert.ToString(m_dataReader["Driver"]);
                    theDriverInvoiceY.SabtDate = Convert.ToDateTime(m_dataReader["SabtDate"]);
                    theDriverInvoiceY.SabtTime = Convert.ToString(m_dataReader["SabtTime"]);
                    theDriverInvoiceY.Pelak = Convert.ToString(m_dataReader["Pelak"]);
                    theDriverInvoiceY.Description = Convert.ToString(m_dataReader["Description"]);
                    theDriverInvoiceY.UserName = Convert.ToString(m_dataReader["UserName"]);
                    theDriverInvoiceY.VasetehTypeSearch = Convert.ToString(m_dataReader["VasetehTypeSearch"]);
                    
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
        /// Loads one header with its row version, visitor, driver and item list. It returns null
        /// when no row has this id or when any read fails. When no row matches, Read returns false,
        /// the first column access throws, and the catch turns that into null.
        /// </summary>
        public DriverInvoiceYDATA GetById(int DriverInvoiceYId)
        {
            DriverInvoiceYDATA theDriverInvoiceY = new DriverInvoiceYDATA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT    VisitorId, DriverId, UserId, Pelak, SabtDate, " +
                                       " SabtTime, Description, VasetehTypeSearch, myTimeStamp " +
                                       "  FROM         dbo.DriverInvoiceY where DriverInvoiceYId=@DriverInvoiceYId";

            
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);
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
                
                m_dataReader.Read();
                int VisitorIdIndex = m_dataReader.GetOrdinal("VisitorId");
                int DriverIdIndex = m_dataReader.GetOrdinal("DriverId");
                int UserIdIndex = m_dataReader.GetOrdinal("UserId");
                int PelakIndex = m_dataReader.GetOrdinal("Pelak");
                int SabtDateIndex = m_dataReader.GetOrdinal("SabtDate");
                int SabtTimeIndex = m_dataReader.GetOrdinal("SabtTime");
                int DescriptionIndex = m_dataReader.GetOrdinal("Description");
                int VasetehTypeSearchIndex = m_dataReader.GetOrdinal("VasetehTypeSearch");
                int MyTimeStampIndex = m_dataReader.GetOrdinal("myTimeStamp");
                
                theDriverInvoiceY.DriverInvoiceYId = DriverInvoiceYId;
                
                // NULL columns are skipped, so the matching properties keep the defaults of a new
                // DriverInvoiceYDATA.
                if(!m_dataReader.IsDBNull(VisitorIdIndex))
                {
                    theDriverInvoiceY.VisitorId = Convert.ToInt32(m_dataReader[VisitorIdIndex]);
                }
                if(!m_dataReader.IsDBNull(DriverIdIndex))
                {
                    theDriverInvoiceY.DriverId = Convert.ToInt32(m_dataReader[DriverIdIndex]);
                }
                if(!m_dataReader.IsDBNull(UserIdIndex))
                {
                    theDriverInvoiceY.UserId = Convert.ToInt32(m_dataReader[UserIdIndex]);
                }
                if(!m_dataReader.IsDBNull(PelakIndex))
                {
                    theDriverInvoiceY.Pelak = m_dataReader[PelakIndex].ToString();
                }
                if(!m_dataReader.IsDBNull(SabtDateIndex))
                {
                    theDriverInvoiceY.SabtDate = Convert.ToDateTime(m_dataReader[SabtDateIndex]);
                }
                if(!m_dataReader.IsDBNull(SabtTimeIndex))
                {
                    theDriverInvoiceY.SabtTime = m_dataReader[SabtTimeIndex].ToString();
                }
                if(!m_dataReader.IsDBNull(DescriptionIndex))
                {
                    theDriverInvoiceY.Description = m_dataReader[DescriptionIndex].ToString();
                }
                if (!m_dataReader.IsDBNull(VasetehTypeSearchIndex))
                {
                    theDriverInvoiceY.VasetehTypeSearch = Convert.ToInt32(m_dataReader[VasetehTypeSearchIndex]);
                }
                if (!m_dataReader.IsDBNull(MyTimeStampIndex))
                {
                    // The row version is kept as raw bytes so that Update can compare it with the
                    // stored value and pass it back in its WHERE clause.
                    theDriverInvoiceY.MyTimeStamp = (byte[])(m_dataReader[MyTimeStampIndex]);
                }
            }
            catch (Exception)
            {
                theDriverInvoiceY = null;
            }
            finally
            {
                // Related data is loaded only after this connection is closed, because CustomerDA
                // and DriverInvoiceYItemDA use their own objects. If the first block set the
                // record to null, reading VisitorId here throws and the catch keeps the result
                // null. Ids of 0 or less skip the customer lookups.
                m_dataReader.Close();
                m_sqlconn.Close();
                try
                {
                    
                    if (theDriverInvoiceY.VisitorId > 0)
                    { 
                        CustomerDA theVisitorDA = new CustomerDA();
                        theDriverInvoiceY.TheVisitor = theVisitorDA.GetByIdByDapper(theDriverInvoiceY.VisitorId);
                    }

                    if (theDriverInvoiceY.DriverId > 0)
                    { 
                        CustomerDA theDriverDA = new CustomerDA();
                        theDriverInvoiceY.TheDriver = theDriverDA.GetByIdByDapper(theDriverInvoiceY.DriverId);
                    }
                    
                    DriverInvoiceYItemDA DriverInvoiceYItemListDA = new DriverInvoiceYItemDA();
                    theDriverInvoiceY.TheDriverInvoiceYItem = DriverInvoiceYItemListDA.FillDriverInvoiceYList(DriverInvoiceYId);
                }
                catch (Exception)
                {
                    theDriverInvoiceY = null;
                }
            }

            return theDriverInvoiceY;
           
        }

        /// <summary>
        /// Removes a header and all its items in one transaction. A failure is shown in a message
        /// box and rolled back, and the caller receives no signal of success or failure.
        /// </summary>
        public void Delete(int DriverInvoiceYId)
        {
            DriverInvoiceYItemDA DA = new DriverInvoiceYItemDA();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "delete from DriverInvoiceY "
                                      + " where DriverInvoiceYId=@DriverInvoiceYId ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);

            m_sqlconn.Open();
            SqlTransaction m_transaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = m_transaction;
            try
            {
                // The header delete runs first because DA.Delete overwrites the shared command's
                // text and parameters. Both statements commit or roll back together.
                m_sqlcommand.ExecuteNonQuery();
                
                DA.Delete(DriverInvoiceYId, this.m_sqlcommand);

                m_transaction.Commit();
               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                m_transaction.Rollback();
                
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

        /// <summary>
        /// NetWorkCode reports the outcome. 0 means saved, -1 means the stored header could not be
        /// read, 1 means the stored row version differs from the one in DriverInvoiceYData, and -2
        /// means the write failed and was rolled back.
        /// </summary>
        public void Update(DriverInvoiceYDATA DriverInvoiceYData, out int NetWorkCode)
        {
            DriverInvoiceYItemDA DA = new DriverInvoiceYItemDA();
            NetWorkCode = 0;
            // GetById opens and closes the connection itself, so it must finish before this method
            // opens the connection below.
            DriverInvoiceYDATA checkTimeStamp = GetById(DriverInvoiceYData.DriverInvoiceYId);
            if (checkTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                int NoOfElement;
                // Row versions are compared byte by byte through each byte's string form, using
                // the stored value's length as the bound. The first differing byte stops the
                // update with code 1 before any write happens.
                NoOfElement = checkTimeStamp.MyTimeStamp.GetLength(0);
                for (int i = 0; i < NoOfElement; i++)
                {
                    if (DriverInvoiceYData.MyTimeStamp.GetValue(i).ToString() != checkTimeStamp.MyTimeStamp.GetValue(i).ToString())
                    {
                        NetWorkCode = 1;
                        return;
                    }
                }
            }

            m_sqlcommand.CommandType = CommandType.Text;
            // The WHERE clause also matches myTimeStamp. If the row changed between the check
            // above and this statement, no row is updated, ExecuteNonQuery returns 0 and the
            // method reports 1.
            m_sqlcommand.CommandText = "Update DriverInvoiceY "
                                      + " set "
                                      + " VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate ,SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description,VasetehTypeSearch=@VasetehTypeSearch"
                                      + " where DriverInvoiceYId=@DriverInvoiceYId and myTimeStamp=@myTimeStamp ";

            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceYData.VisitorId);
            m_sqlcommand.Parameters.AddWithValue("@DriverId", DriverInvoiceYData.DriverId);
            m_sqlcommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceYData.SabtDate);
            m_sqlcommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceYData.SabtTime);
            m_sqlcommand.Parameters.AddWithValue("@UserId", DriverInvoiceYData.UserId);
            m_sqlcommand.Parameters.AddWithValue("@Pelak", DriverInvoiceYData.Pelak);
            m_sqlcommand.Parameters.AddWithValue("@Description", DriverInvoiceYData.Description);
            m_sqlcommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceYData.VasetehTypeSearch);
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYData.DriverInvoiceYId);
            m_sqlcommand.Parameters.AddWithValue("@myTimeStamp", DriverInvoiceYData.MyTimeStamp);

            m_sqlconn.Open();
            SqlTransaction m_transaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = m_transaction;
            try
            {
                if (m_sqlcommand.ExecuteNonQuery() == 0)
                {
                    NetWorkCode = 1;
                    m_transaction.Rollback();
                    return;
                }
                // Items are replaced rather than merged: all existing item rows of this header are
                // deleted, and each item in the list is inserted again with the header id, inside
                // the same transaction as the header update.
                DA.Delete(DriverInvoiceYData.DriverInvoiceYId, this.m_sqlcommand);
                for (int i = 0; i < DriverInvoiceYData.TheDriverInvoiceYItem.Count; i++)
                {
                    DriverInvoiceYData.TheDriverInvoiceYItem[i].DriverInvoiceYId = DriverInvoiceYData.DriverInvoiceYId;
                    DA.Insert(DriverInvoiceYData.TheDriverInvoiceYItem[i], this.m_sqlcommand);
                }

                m_transaction.Commit();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                m_transaction.Rollback();
                NetWorkCode = -2;
            }
            finally
            {
                m_sqlconn.Close();
            }

        }

    }
}
