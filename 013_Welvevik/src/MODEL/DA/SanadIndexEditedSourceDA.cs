/*
 * Does the same job as the destination-side class, but for the SanadIndexEditedSource table, whose
 * rows link a SanadEditedSourceId to an InvoiceEditedSourceId and a CheckEditedSourceId. Most
 * methods run on a SqlCommand supplied by the caller, replacing its text and parameters, so they
 * share the caller's open connection and transaction. One lookup works differently: it opens its
 * own connection through Dapper, using the connection string saved at construction. It reports
 * failures in a message box rather than throwing. The list lookups skip ids of 0 or below, and the
 * single-value lookups return 0 when nothing matches.
 */
using Dapper;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class SanadIndexEditedSourceDA
    {

        /// <summary>
        /// Used only by the lookup that opens its own connection; the methods that take a command
        /// ignore it.
        /// </summary>
        private string _ConSTR;
        public SanadIndexEditedSourceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Inserts one link row; the caller's command must be on an open connection.
        /// </summary>
        public void Insert(SanadIndexEditedSourceDATA my_SanadIndexEditedSource, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SanadIndexEditedSource  (SanadEditedSourceId,InvoiceEditedSourceId,CheckEditedSourceId)   values                             (@SanadEditedSourceId,@InvoiceEditedSourceId,@CheckEditedSourceId ) ";
            // Clearing stops parameters from an earlier call on this shared command from being
            // sent again with the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", my_SanadIndexEditedSource.SanadEditedSourceId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", my_SanadIndexEditedSource.InvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@CheckEditedSourceId", my_SanadIndexEditedSource.CheckEditedSourceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Deletes every row for the sanad id; zero matches is not an error.
        /// </summary>
        public void DeleteBySanadEditedSourceId(int SanadEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexEditedSource  where SanadEditedSourceId=@SanadEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Deletes every row for the invoice id, under the same rules as the sanad-based delete.
        /// </summary>
        public void DeleteByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexEditedSource  where InvoiceEditedSourceId=@InvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the positive check ids linked to a sanad id; for rows holding 3, 0, 9 the result
        /// is [3, 9], and no match gives an empty list.
        /// </summary>
        public List<int> FindCheckEditedSourceIdListBySanadEditedSourceId(int SanadEditedSourceId, SqlCommand theCommand)
        {
            List<int> mylist = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckEditedSourceId From SanadIndexEditedSource  where  SanadEditedSourceId=@SanadEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
            // The reader is disposed before returning, so the same command can run its next
            // statement straight away.
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    int checkEditedSourceId = 0;
                    // A NULL value makes Convert.ToInt32 throw instead of being filtered out.
                    checkEditedSourceId = Convert.ToInt32(myReader["CheckEditedSourceId"]);
                    if (checkEditedSourceId > 0)
                    {
                        mylist.Add(checkEditedSourceId);
                    }
                }

            }
            return mylist;
        }
        /// <summary>
        /// Same filtering as the sanad-based list, but rows are chosen by invoice id.
        /// </summary>
        public List<int> FindCheckEditedSourceIdListByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {
            List<int> mylist = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckEditedSourceId From SanadIndexEditedSource  where  InvoiceEditedSourceId=@InvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    int checkEditedSourceId = 0;
                    checkEditedSourceId = Convert.ToInt32(myReader["CheckEditedSourceId"]);
                    if (checkEditedSourceId > 0)
                    {
                        mylist.Add(checkEditedSourceId);
                    }
                }

            }
            return mylist;
        }
        /// <summary>
        /// Opens its own connection, so it runs outside any transaction the caller holds on a
        /// command. FirstOrDefault turns "no row" into 0, and any exception is shown to the user
        /// and also ends in 0, so a caller cannot tell a failure from a missing row.
        /// </summary>
        public int GetInvoiceEditedSourceIdBySanadEditedSourceId(int SanadEditedSourceId)
        {
            // Despite its name, this holds the InvoiceEditedSourceId read below.
            int SanadEditedDestId = 0;
            try
            {
                // Dapper opens the closed connection for the query, and the using block disposes
                // it on every path.
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "Select InvoiceEditedSourceId from SanadIndexEditedSource " +
                                          " where SanadEditedSourceId=@SanadEditedSourceId " +
                                          " ";

                    DynamicParameters p = new DynamicParameters(new
                    {
                        SanadEditedSourceId = SanadEditedSourceId
                    });

                    // With buffered set to true, every matching row is loaded before the first is
                    // taken; without an ORDER BY, which row comes first is not fixed.
                    SanadEditedDestId = connection.Query<int>(SqlStr, p, buffered: true, commandType: System.Data.CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // The error text is shown in a modal box, then control falls through to return 0.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return SanadEditedDestId;

        }
        /// <summary>
        /// Gives the sanad id of one row for this invoice id, or 0 if none exists.
        /// </summary>
        public int FindSanadEditedSourceIdByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {
            int sanadEditedSourceId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select SanadEditedSourceId From SanadIndexEditedSource  where  InvoiceEditedSourceId=@InvoiceEditedSourceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {

                try
                {
                    // Only one row is read, so further matches are ignored.
                    if (myReader.Read())
                    {
                        sanadEditedSourceId = Convert.ToInt32(myReader["SanadEditedSourceId"]);
                    }
                }
                catch (Exception e)
                {
                // A read error is passed on to the caller, so it is not mistaken for "not found".
                throw;
                }



            }
            return sanadEditedSourceId;
        }
    }
    }
