/*
 * Maintains the SanadIndex table, whose rows link a SanadId with an InvoiceId and a CheckId.
 * Methods taking a SqlCommand run on the caller's open connection and overwrite its type, text and
 * parameters. The others use the class's own connection, so their work is outside any transaction
 * the caller holds. Only the first Insert overload qualifies names with a database; the rest use
 * the connection's current database. Update-style methods delete matching rows and then insert
 * through InsertToSanadIndex, and the Find methods turn matching rows into check, invoice or sanad
 * ids.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;
using BastaneHesabha.WinUI.Forms;
using DevExpress.XtraEditors;

#endregion
namespace BastaneHesabha.Model.DA
{
    public class SanadIndexDA
    {

        /// <summary>
        /// Shared by every method that takes no SqlCommand; each opens the connection and closes it
        /// in a finally block, so calls on one instance cannot overlap.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public SanadIndexDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        //*************************************************
        public void Insert(string OldDbName, SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            
            // The OldDbName prefix sends the row to that database; the next overload calls the
            // same procedure by bare name in the connection's current database.
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = OldDbName + ".dbo.InsertToSanadIndex";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();
        }
        //************************
        public void Insert(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();
        }
        //****************************************************
        public void Update(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            // Deletes every row for the invoice, whatever its SanadId or CheckId, and then inserts
            // the given row, so earlier links of that invoice are dropped. If the insert fails
            // after the delete, only a transaction on the caller's connection can bring the
            // removed rows back.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete SanadIndex  where InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();

        }
        //****************************************************
        public void UpdateBySanadIdInvoiceIdCheckId(SanadIndexDATA SanadIdxData, SqlCommand theCommand)
        {
            // Deletes only rows matching all three ids and re-inserts that same triple, so
            // matching copies are replaced by what the procedure inserts, while other links of the
            // same invoice or sanad stay untouched.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete SanadIndex  where SanadId=@SanadId AND InvoiceId=@InvoiceId AND CheckId=@CheckId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSanadIndex";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", SanadIdxData.SanadId);
            theCommand.Parameters.AddWithValue("@InvoiceId", SanadIdxData.InvoiceId);
            theCommand.Parameters.AddWithValue("@CheckId", SanadIdxData.CheckId);
            theCommand.ExecuteNonQuery();

        }
        //************************
        public SanadIndexDATA GetByCheckAndSanadId(int Check_Id, int Sanad_Id)
        {
            // Reads at most the first matching row. With no match, the freshly built
            // SanadIndexDATA comes back with its default values; that early return still runs the
            // finally block, which closes the reader and the connection.
            SanadIndexDATA SanadIdxData = new SanadIndexDATA();
            m_sqlcommand.CommandType = CommandType.Text;

            m_sqlcommand.CommandText = "select * From SanadIndex  where CheckId=@CheckId AND SanadId=@SanadId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@CheckId", Check_Id);
            m_sqlcommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            m_sqlconn.Open();
            SqlDataReader m_sqlDataReader = null;

            try
            {
                m_sqlDataReader = m_sqlcommand.ExecuteReader();

                if (!m_sqlDataReader.Read())
                {
                    return SanadIdxData;
                }

                int SanadIndex_Id_, Sanad_Id_, Invoice_Id_;

                SanadIndex_Id_ = m_sqlDataReader.GetOrdinal("SanadIndexId");
                Sanad_Id_ = m_sqlDataReader.GetOrdinal("SanadId");
                Invoice_Id_ = m_sqlDataReader.GetOrdinal("InvoiceId");

                // CheckId is copied from the argument rather than read, and any column holding
                // NULL leaves the object's default value in place.
                SanadIdxData.CheckId = Check_Id;
                if (!m_sqlDataReader.IsDBNull(SanadIndex_Id_))
                {
                    SanadIdxData.SanadIndexId = Convert.ToInt32(m_sqlDataReader[SanadIndex_Id_]);
                }
                if (!m_sqlDataReader.IsDBNull(Sanad_Id_))
                {
                    SanadIdxData.SanadId = Convert.ToInt32(m_sqlDataReader[Sanad_Id_]);
                }
                if (!m_sqlDataReader.IsDBNull(Invoice_Id_))
                {
                    SanadIdxData.InvoiceId = Convert.ToInt32(m_sqlDataReader[Invoice_Id_]);
                }
            }
            finally
            {
                if (m_sqlDataReader != null)
                {
                    m_sqlDataReader.Close();
                }
                m_sqlconn.Close();
            }
            return SanadIdxData;
        }

        //*****************************
        public void Delete(int SanadIndex_Id)
        {
            // Runs on the private connection, so the delete commits on its own, apart from any
            // transaction on a caller's connection.
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "Delete From SanadIndex  Where SanadIndexId=@SanadIndexId ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@SanadIndexId", SanadIndex_Id);
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
        //*****************************
        public void Delete(int Sanad_Id, int Check_Id, SqlCommand theCommand)
        {

            // Removes only rows linking this sanad to this check; the sanad's rows with other
            // checks remain.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex  Where SanadId=@SanadId AND CheckId=@CheckId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            theCommand.ExecuteNonQuery();

        }
        //*****************************
        public void Delete1(int Sanad_Id, SqlCommand theCommand)
        {
            // Removes every row for the sanad. It cannot be another Delete overload, because
            // Delete(int, SqlCommand) already exists for invoice ids and C# tells overloads apart
            // only by parameter types.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex  Where SanadId=@SanadId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            theCommand.ExecuteNonQuery();

        }
        /// <summary>
        /// Any call passing one int and a command lands here, so the value is always matched
        /// against InvoiceId.
        /// </summary>
        public void Delete(int Invoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From SanadIndex  Where InvoiceId=@InvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.ExecuteNonQuery();

        }
        //***************************************
        public IList<int> FindCheckId(int Sanad_Id, int Invoice_Id)
        {
            // Collects the CheckId of every row for this sanad and invoice pair, dropping zero and
            // negative values; an empty list means no positive CheckId was found.
            IList<int> checkNumbersList = new List<int>();
            m_sqlcommand.CommandType = CommandType.Text;

            m_sqlcommand.CommandText = " Select CheckId From SanadIndex  where SanadId=@SanadId AND InvoiceId=@InvoiceId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            m_sqlcommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            m_sqlconn.Open();

            SqlDataReader reader = null;
            try
            {
                reader = m_sqlcommand.ExecuteReader();

                while (reader.Read())
                {
                    int checkNumber = 0;
                    checkNumber = Convert.ToInt32(reader["CheckId"]);
                    if (checkNumber > 0)
                    {
                        checkNumbersList.Add(checkNumber);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }

                m_sqlconn.Close();
            }
            return checkNumbersList;
        }

        //*************************************************
        public IList<int> FindCheckId(int Invoice_Id, SqlCommand theCommand)
        {
            // Invoice-only version on the caller's command. The reader is closed after the loop
            // because, unless MARS is enabled, the caller's connection cannot run its next command
            // while a reader is open on it.
            IList<int> checkNumbersList = new List<int>();
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = " Select CheckId From SanadIndex  where  InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);


            SqlDataReader reader = theCommand.ExecuteReader();

            while (reader.Read())
            {
                int checkNumber = 0;
                checkNumber = Convert.ToInt32(reader["CheckId"]);
                if (checkNumber > 0)
                {
                    checkNumbersList.Add(checkNumber);
                }
            }
            reader.Close();
            return checkNumbersList;
        }


        //***************************************
        public IList<int> FindCheckIdForSanad(int Sanad_Id)
        {
            // Lists the positive CheckIds linked to the sanad over the private connection; values
            // of 0 or below are skipped.
            IList<int> checkIdsList = new List<int>();
            m_sqlcommand.CommandType = CommandType.Text;

            m_sqlcommand.CommandText = " Select CheckId From SanadIndex  where  SanadId=@SanadId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            m_sqlconn.Open();

            SqlDataReader reader = null;
            try
            {
                reader = m_sqlcommand.ExecuteReader();

                while (reader.Read())
                {
                    int checkId = 0;
                    checkId = Convert.ToInt32(reader["CheckId"]);
                    if (checkId > 0)
                    {
                        checkIdsList.Add(checkId);
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }

                m_sqlconn.Close();
            }
            return checkIdsList;
        }

        //*************************************************
        public IList<int> FindCheckIdForSanad(int Sanad_Id, SqlCommand theCommand)
        {
            // Version of the method above for the caller's command; the explicit Close frees the
            // caller's connection for its next command.
            IList<int> checkIdsList = new List<int>();
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = " Select CheckId From SanadIndex  where  SanadId=@SanadId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);


            SqlDataReader reader = theCommand.ExecuteReader();

            while (reader.Read())
            {
                int checkId = 0;
                checkId = Convert.ToInt32(reader["CheckId"]);
                if (checkId > 0)
                {
                    checkIdsList.Add(checkId);
                }
            }

            reader.Close();


            return checkIdsList;
        }
        //--------
        public int FindInvoiceIdFromSanadId(int Sanad_Id)
        {
            // Returns the InvoiceId of the first row for the sanad. The result of Read is not
            // checked, so with no row or a NULL InvoiceId, reading the column throws; the catch
            // turns that into 0, and finally closes the connection.
            int Invoice_Id = 0;
            m_sqlcommand.CommandType = CommandType.Text;

            m_sqlcommand.CommandText = " Select InvoiceId From SanadIndex  where  SanadId=@SanadId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
            m_sqlconn.Open();

            SqlDataReader reader = m_sqlcommand.ExecuteReader();
            try
            {
                reader.Read();
                Invoice_Id = Convert.ToInt32(reader["InvoiceId"]);
                reader.Close();
            }
            catch (Exception)
            {
                Invoice_Id = 0;
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();

            }

            return Invoice_Id;
        }


        //-----------------------
        public int FindSanadId(int Invoice_Id, SqlCommand theCommand)
        {
            // Uses the same pattern on the caller's command: 0 when no row exists or SanadId is
            // NULL, otherwise the first row's SanadId. The reader is closed on both paths so the
            // connection can be reused.
            int sanadId = 0;
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = " Select SanadId From SanadIndex  where  InvoiceId=@InvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            SqlDataReader reader = theCommand.ExecuteReader();
            try
            {
                reader.Read();
                sanadId = Convert.ToInt32(reader["SanadId"]);
                reader.Close();
            }
            catch (Exception)
            {

                reader.Close();
            }


            return sanadId;
        }

        //--------
        public bool HasCheckInList(int Invoice_Id, int Check_Id, SqlCommand theCommand)
        {
            // HasRows reports whether the query returned any row, independent of the Read before
            // it, so the result is true when at least one row links this invoice to this check.
            bool hasCheck = false;

            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText =
                "Select * From SanadIndex  where InvoiceId=@InvoiceId AND CheckId=@CheckId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", Invoice_Id);
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

            SqlDataReader reader = theCommand.ExecuteReader();
            reader.Read();
            hasCheck = reader.HasRows;
            reader.Close();


            return hasCheck;
        }
    }
}
