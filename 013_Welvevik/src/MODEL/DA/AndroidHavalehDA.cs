/*
 * Reads, lists and deletes mobile transfer headers (AndroidHavaleh rows) in SQL Server, showing
 * errors to the user in DevExpress message boxes. GetById builds one header and then asks
 * AndroidHavalehItemDA.FillHavalehList for its item rows. FindDTO and FindDataSetDTO run a fixed
 * header query with the caller's Criteria text appended; the DataSet version also fills a second,
 * item-level table using the same Criteria. Delete opens a transaction and hands its command to
 * AndroidHavalehItemDA.Delete so that the item rows and the header are removed together. Every
 * method opens its own connection from the string captured at construction.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using System.Linq;

namespace Welvevik.MODEL.DA
{
    public class AndroidHavalehDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr once, in the constructor, so a later change to that static
        /// value does not reach an instance that already exists.
        /// </summary>
        string _ConSTR;
        public AndroidHavalehDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the header with its item list attached, or null if either the header read or the
        /// item load throws. No exception leaves this method, though FillHavalehList shows its own
        /// message box before its error turns into null here.
        /// </summary>
        public AndroidHavalehDATA GetById(int HavalehId)
        {
            AndroidHavalehDATA aAndroidHavalehDATA = new AndroidHavalehDATA();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only header columns are selected. HavalehId is bound as a parameter, so this
                    // query takes no caller SQL text.
                    theCommand.CommandText = "SELECT   VisitorId, AndroidHavalehId, StatusId, HavalehDate, HavalehTime, Description, InvoiceIdAfterTaeed,  TotalRow  " +
                                             "FROM  dbo.AndroidHavaleh  where HavalehId=@HavalehId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. If no row matches, the IsDBNull
                            // calls below throw, and the catch turns that into a null result.
                            reader.Read();
                            int orVisitorId = reader.GetOrdinal("VisitorId");
                            int orAndroidHavalehId = reader.GetOrdinal("AndroidHavalehId");
                            int orStatusId = reader.GetOrdinal("StatusId");
                            int orHavalehDate = reader.GetOrdinal("HavalehDate");
                            int orHavalehTime = reader.GetOrdinal("HavalehTime");
                            int orDescription = reader.GetOrdinal("Description");
                            int orInvoiceIdAfterTaeed = reader.GetOrdinal("InvoiceIdAfterTaeed");
                            int orTotalRow = reader.GetOrdinal("TotalRow");

                            // The id comes from the argument, not from the reader, because the
                            // query does not select it.
                            aAndroidHavalehDATA.HavalehId = HavalehId;
                            // A NULL column is skipped, so that property keeps whatever default
                            // AndroidHavalehDATA gives it.
                            if (!reader.IsDBNull(orVisitorId)) { aAndroidHavalehDATA.VisitorId = Convert.ToInt32(reader[orVisitorId]); }
                            if (!reader.IsDBNull(orAndroidHavalehId)) { aAndroidHavalehDATA.AndroidHavalehId = Convert.ToInt32(reader[orAndroidHavalehId]); }
                            if (!reader.IsDBNull(orStatusId)) { aAndroidHavalehDATA.StatusId = Convert.ToInt32(reader[orStatusId]); }
                            if (!reader.IsDBNull(orHavalehDate)) { aAndroidHavalehDATA.HavalehDate = Convert.ToDateTime(reader[orHavalehDate]); }
                            if (!reader.IsDBNull(orHavalehTime)) { aAndroidHavalehDATA.HavalehTime = Convert.ToString(reader[orHavalehTime]); }
                            if (!reader.IsDBNull(orDescription)) { aAndroidHavalehDATA.Description = Convert.ToString(reader[orDescription]); }
                            if (!reader.IsDBNull(orInvoiceIdAfterTaeed)) { aAndroidHavalehDATA.InvoiceIdAfterTaeed = Convert.ToInt32(reader[orInvoiceIdAfterTaeed]); }                            
                            if (!reader.IsDBNull(orTotalRow)) { aAndroidHavalehDATA.TotalRow = Convert.ToInt32(reader[orTotalRow]); }
                        }
                    }
                    catch (Exception)
                    {
                        // Setting the result to null here still lets the item step below run.
                        aAndroidHavalehDATA = null;
                    }
                }
            }
            // When the header step has already returned null, FillHavalehList is still called. The
            // property assignment then throws on the null object, and the catch leaves the result
            // null.
            try
            {
                AndroidHavalehItemDA aAndroidHavalehItemDA = new AndroidHavalehItemDA();
                aAndroidHavalehDATA.TheAndroidHavalehItem = aAndroidHavalehItemDA.FillHavalehList(HavalehId);
            }
            catch (Exception)
            {
                aAndroidHavalehDATA = null;
            }
            return aAndroidHavalehDATA;
        }

        /// <summary>
        /// Returns one DTO per header row, with the visitor's name taken from Customer. On failure
        /// the message is shown and the rows read so far are returned, which can be an empty list.
        /// </summary>
        public IList<AndroidHavalehDTO> FindDTO(string Criteria)
        {
            IList<AndroidHavalehDTO> al = new List<AndroidHavalehDTO>();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The inner join drops any header whose VisitorId has no matching Customer
                    // row. Criteria is appended verbatim, so it has to be a complete clause such
                    // as a WHERE or ORDER BY, or an empty string.
                    theCommand.CommandText = "SELECT     dbo.AndroidHavaleh.HavalehId,  dbo.Customer.FullName AS VisitorName, dbo.AndroidHavaleh.HavalehDate,  dbo.AndroidHavaleh.HavalehTime,  dbo.AndroidHavaleh.Description,  dbo.AndroidHavaleh.TotalRow  " +
                                             "FROM         dbo.AndroidHavaleh INNER JOIN  dbo.Customer ON dbo.AndroidHavaleh.VisitorId = dbo.Customer.CustomerId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, and reused for every
                            // row.
                            int orHavalehId = reader.GetOrdinal("HavalehId");
                            int orVisitorName = reader.GetOrdinal("VisitorName");
                            int orHavalehDate = reader.GetOrdinal("HavalehDate");
                            int orHavalehTime = reader.GetOrdinal("HavalehTime");
                            int orDescription = reader.GetOrdinal("Description");
                            int orTotalRow = reader.GetOrdinal("TotalRow");

                            while (reader.Read())
                            {
                                AndroidHavalehDTO aAndroidHavalehDTO = new AndroidHavalehDTO();
                                if (!reader.IsDBNull(orHavalehId)) { aAndroidHavalehDTO.HavalehId = Convert.ToInt32(reader[orHavalehId]); }
                                if (!reader.IsDBNull(orVisitorName)) { aAndroidHavalehDTO.VisitorName = Convert.ToString(reader[orVisitorName]); }
                                if (!reader.IsDBNull(orHavalehDate)) { aAndroidHavalehDTO.HavalehDate = Convert.ToDateTime(reader[orHavalehDate]); }
                                if (!reader.IsDBNull(orHavalehTime)) { aAndroidHavalehDTO.HavalehTime = Convert.ToString(reader[orHavalehTime]); }
                                if (!reader.IsDBNull(orDescription)) { aAndroidHavalehDTO.Description = Convert.ToString(reader[orDescription]); }
                                if (!reader.IsDBNull(orTotalRow)) { aAndroidHavalehDTO.TotalRow = Convert.ToInt32(reader[orTotalRow]); }

                                al.Add(aAndroidHavalehDTO);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        XtraMessageBox.Show(er.Message);
                    }
                }
            }
            return al;
        }


        /// <summary>
        /// Returns a DataSet with two tables: "AndroidHavalehDT" holds headers and
        /// "AndroidHavalehItemDT" holds item lines. Each fill has its own try, so a failure in one
        /// leaves that table missing while the other can still be filled.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet aDataSet = new DataSet();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.AndroidHavaleh.HavalehId,  dbo.Customer.FullName AS VisitorName, dbo.AndroidHavaleh.HavalehDate,  dbo.AndroidHavaleh.HavalehTime,  dbo.AndroidHavaleh.Description,  dbo.AndroidHavaleh.TotalRow  " +
                                             "FROM         dbo.AndroidHavaleh INNER JOIN  dbo.Customer ON dbo.AndroidHavaleh.VisitorId = dbo.Customer.CustomerId ";
                    // The same Criteria is also appended to the item query below. A filter
                    // therefore has to be valid in both queries, for example by qualifying columns
                    // as dbo.AndroidHavaleh.HavalehId, which both queries join.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        sqlConnection.Open();
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(theCommand))
                        {
                            sqlAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 means the command waits with no time limit.
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(aDataSet, "AndroidHavalehDT");
                        }
                    }
                    catch (Exception er)
                    {
                        XtraMessageBox.Show(er.Message);
                    }
                }

                // The second command runs on the same connection. That connection is still open if
                // the first Open succeeded.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = sqlConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The item query selects HavalehId so each item row can be matched to its
                    // header in the first table. All of its joins are inner joins, so an item
                    // drops out when any of the product, store, unit or group rows it points to is
                    // missing.
                    theCommand.CommandText = "SELECT       TOP (100) PERCENT dbo.AndroidHavaleh.HavalehId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.AndroidHavalehItem.ProductCode,  dbo.Product.ProductName, dbo.AndroidHavalehItem.Few, dbo.UOM.UOMName  " +
                                            "FROM         dbo.AndroidHavaleh INNER JOIN  dbo.AndroidHavalehItem ON dbo.AndroidHavaleh.HavalehId = dbo.AndroidHavalehItem.HavalehId INNER JOIN  dbo.Product_Anbar ON dbo.AndroidHavalehItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.AndroidHavalehItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.AndroidHavalehItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // There is no Open call here. SqlDataAdapter.Fill opens a closed
                        // connection on its own and closes it again when done.
                        using (SqlDataAdapter sqlAdapter = new SqlDataAdapter(theCommand))
                        {
                            sqlAdapter.SelectCommand = theCommand;
                            sqlAdapter.SelectCommand.CommandTimeout = 0;
                            sqlAdapter.Fill(aDataSet, "AndroidHavalehItemDT");
                        }
                    }
                    catch (Exception er)
                    {
                        XtraMessageBox.Show(er.Message);
                    }
                }
            }
            return aDataSet;
        }

        /// <summary>
        /// Deletes one transfer and all of its item rows in a single transaction. Returns true only
        /// after the commit succeeds; any error is shown to the user and false is returned.
        /// </summary>
        public bool Delete(int HavalehId)
        {
            bool flag = false;
            AndroidHavalehItemDA aAndroidHavalehItemDA = new AndroidHavalehItemDA();
            using (SqlConnection sqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    try
                    {
                        sqlConnection.Open();
                        using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
                        {
                            theCommand.Connection = sqlConnection;
                            theCommand.CommandType = CommandType.Text;
                            // The command is bound to the transaction before it is passed on, so
                            // the item delete also runs inside it.
                            theCommand.Transaction = sqlTransaction;
                            try
                            {
                                // Item rows are deleted first, so the header row is removed only
                                // after its lines are gone.
                                aAndroidHavalehItemDA.Delete(HavalehId, theCommand);

                                // The item delete has overwritten the shared command's text and
                                // parameters, so they are set again for the header delete.
                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = "delete from AndroidHavaleh  where HavalehId=@HavalehId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@HavalehId", HavalehId);
                                theCommand.ExecuteNonQuery();

                                // The commit comes after both deletes, so either both take effect
                                // or neither does.
                                sqlTransaction.Commit();
                                flag = true;
                            }
                            catch (Exception ex)
                            {
                                // The rollback undoes the item delete when the header delete
                                // fails.
                                sqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch handles failures in Open or BeginTransaction, before any
                        // transaction exists to roll back.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return flag;
        }
    }
}
