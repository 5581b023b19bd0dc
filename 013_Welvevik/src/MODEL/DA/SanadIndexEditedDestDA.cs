/*
 * Reads and writes rows of the SanadIndexEditedDest table, each linking a SanadEditedDestId to an
 * InvoiceEditedDestId and a CheckEditedDestId. Every method runs on a SqlCommand the caller passes
 * in, overwriting its CommandType, CommandText and parameters, so the open connection and any
 * transaction on that command belong to the caller. Calls can follow one another on the same
 * command because each reader is disposed before its method returns. Lookups give back only
 * positive check ids, or 0 when no sanad id is found.
 */
using Dapper;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
namespace Welvevik.MODEL.DA
{
    public class SanadIndexEditedDestDA
    {
        private string _ConSTR;
        public SanadIndexEditedDestDA()
        {
            // The static value is copied when the object is built, so a later change to
            // SplashForm.ConStr does not reach an existing instance.
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Writes one link row with all three ids taken from the data object; the command's
        /// connection must already be open.
        /// </summary>
        public void Insert(SanadIndexEditedDestDATA my_SanadIndexEditedDest, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into SanadIndexEditedDest  (SanadEditedDestId,InvoiceEditedDestId,CheckEditedDestId)   values                             (@SanadEditedDestId,@InvoiceEditedDestId,@CheckEditedDestId ) ";
            // Clearing first drops parameters left by an earlier call on the same command, which
            // would otherwise be sent again next to the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", my_SanadIndexEditedDest.SanadEditedDestId);
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", my_SanadIndexEditedDest.InvoiceEditedDestId);
            theCommand.Parameters.AddWithValue("@CheckEditedDestId", my_SanadIndexEditedDest.CheckEditedDestId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every link row for the sanad id; if no row matches, nothing changes and no error
        /// is raised.
        /// </summary>
        public void DeleteBySanadEditedDestId(int SanadEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexEditedDest  where SanadEditedDestId=@SanadEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Same as the sanad-based delete, but matches on the invoice id.
        /// </summary>
        public void DeleteByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndexEditedDest  where InvoiceEditedDestId=@InvoiceEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Collects the check ids linked to one sanad id, in the order the server returns them; an
        /// empty list means no row or no positive id.
        /// </summary>
        public List<int> FindCheckEditedDestId(int SanadEditedDestId, SqlCommand theCommand)
        {
            List<int> mylist = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckEditedDestId From SanadIndexEditedDest  where  SanadEditedDestId=@SanadEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", SanadEditedDestId);
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    int checkEditedDestId = 0;
                    // A NULL in this column makes Convert.ToInt32 throw rather than being skipped.
                    checkEditedDestId = Convert.ToInt32(myReader["CheckEditedDestId"]);
                    // Ids of 0 or below are left out, so rows 5, 0, 7 give [5, 7].
                    if (checkEditedDestId > 0)
                    {
                        mylist.Add(checkEditedDestId);
                    }
                }

            }
            return mylist;
        }
        /// <summary>
        /// Works like the sanad-based lookup, but selects rows by invoice id.
        /// </summary>
        public List<int> FindCheckEditedDestIdListByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {
            List<int> mylist = new List<int>();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select CheckEditedDestId From SanadIndexEditedDest  where  InvoiceEditedDestId=@InvoiceEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                while (myReader.Read())
                {
                    int checkEditedDestId = 0;
                    checkEditedDestId = Convert.ToInt32(myReader["CheckEditedDestId"]);
                    if (checkEditedDestId > 0)
                    {
                        mylist.Add(checkEditedDestId);
                    }
                }

            }
            return mylist;
        }
        /// <summary>
        /// Returns the sanad id of one row with this invoice id, or 0 if there is none; the query
        /// has no ORDER BY, so when several rows match, which one is read is not fixed.
        /// </summary>
        public int FindSanadEditedDestIdByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {
            int sanadEditedDestId = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = " Select SanadEditedDestId From SanadIndexEditedDest  where  InvoiceEditedDestId=@InvoiceEditedDestId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);
            using (SqlDataReader myReader = theCommand.ExecuteReader())
            {
                
                    // Any error while reading is passed on to the caller.
                    try
                    {
                // Only the first row is read, and the rest are dropped when the reader is
                // disposed.
                if (myReader.Read())
                {
                    sanadEditedDestId = Convert.ToInt32(myReader["SanadEditedDestId"]);
                }
            }
            catch (Exception e)
            {
                throw;
               
            }
             


            }
            return sanadEditedDestId;
        }
    }
}
