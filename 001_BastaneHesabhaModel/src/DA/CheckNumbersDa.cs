/*
 * Reads and inserts rows of the CheckNumbers table in the database named by OldDbName, through a
 * SqlCommand the caller supplies. FindAllCheckNumbers maps each row matched by Criteria to a
 * CheckNumbersDATA and leaves NULL columns unset. Insert adds one row, taking CheckNumber,
 * AccountId and SanadId from its argument and fixed values for the rest.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;
using BastaneHesabha.WinUI.Forms;

namespace BastaneHesabha.Model.DA
{
    public class CheckNumbersDA
    {
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public CheckNumbersDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = HomePageForm._ConSTR;
            m_sqlcommand.Connection = m_sqlconn;
        }

        /// <summary>
        /// Criteria is appended right after the table name with nothing between, so it must be
        /// empty or begin with its own clause such as WHERE or ORDER BY.
        /// </summary>
        public IList<CheckNumbersDATA> FindAllCheckNumbers(string OldDbName, string Criteria, SqlCommand theCommand)
        {

            IList<CheckNumbersDATA> PersonDTOCollection = new List<CheckNumbersDATA>();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT    CheckNumber, AccountId, SanadId, BargashtSanadId, VosoolSanadId " +
                " FROM   " + OldDbName + ".dbo.CheckNumbers " +
                "";
            theCommand.CommandText += Criteria;


            theCommand.Parameters.Clear();

             // The reader is opened outside the try, so a failure while executing the query
             // reaches the caller; only errors raised inside the row loop are caught.
             SqlDataReader theReader = theCommand.ExecuteReader();
            try
            {

                while (theReader.Read())
                {

                    // Ordinals are looked up again for every row, though they stay the same from
                    // row to row.
                    int indexCheckNumber = theReader.GetOrdinal("CheckNumber");
                    int indexAccountId = theReader.GetOrdinal("AccountId");
                    int indexSanadId = theReader.GetOrdinal("SanadId");
                    int indexBargashtSanadId = theReader.GetOrdinal("BargashtSanadId");
                    int indexVosoolSanadId = theReader.GetOrdinal("VosoolSanadId");




                    CheckNumbersDATA theCheckNumbersDATA = new CheckNumbersDATA();
                    if (!theReader.IsDBNull(indexCheckNumber))
                    {
                        theCheckNumbersDATA.CheckNumber = System.Convert.ToString(theReader[indexCheckNumber]);
                    }
                    if (!theReader.IsDBNull(indexAccountId))
                    {
                        theCheckNumbersDATA.AccountId = System.Convert.ToInt32(theReader[indexAccountId]);
                    }
                    if (!theReader.IsDBNull(indexSanadId))
                    {
                        theCheckNumbersDATA.SanadId = System.Convert.ToInt32(theReader[indexSanadId]);
                    }
                    if (!theReader.IsDBNull(indexBargashtSanadId))
                    {
                        theCheckNumbersDATA.BargashtSanadId = System.Convert.ToInt32(theReader[indexBargashtSanadId]);
                    }
                    if (!theReader.IsDBNull(indexVosoolSanadId))
                    {
                        theCheckNumbersDATA.VosoolSanadId = System.Convert.ToInt32(theReader[indexVosoolSanadId]);
                    }

                    // Each row becomes a new object; NULL columns are simply not assigned, so the
                    // object keeps the defaults CheckNumbersDATA gives it.
                    PersonDTOCollection.Add(theCheckNumbersDATA);
                }

                theReader.Close();
            }
            catch (Exception)
            {
                // A failure while reading closes the reader without rethrowing, so the method
                // returns the rows mapped up to that point.
                theReader.Close();
            }
     

            return PersonDTOCollection;

        }


        public void Insert(CheckNumbersDATA CheckNumbers_DATA, string OldDbName, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            // The new row always gets 0 in BargashtSanadId and VosoolSanadId, an empty Description
            // and UserId 1.
            theCommand.CommandText = "INSERT INTO  " + OldDbName + ".dbo.CheckNumbers ( CheckNumber, AccountId, SanadId, Description, UserId, BargashtSanadId, " +
                                     "VosoolSanadId )  VALUES  ( @CheckNumber, @AccountId, @SanadId, @Description, @UserId, 0, 0 )  ";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@CheckNumber", CheckNumbers_DATA.CheckNumber);
            theCommand.Parameters.AddWithValue("@AccountId", CheckNumbers_DATA.AccountId);
            theCommand.Parameters.AddWithValue("@SanadId", CheckNumbers_DATA.SanadId);
            theCommand.Parameters.AddWithValue("@Description", "");
            theCommand.Parameters.AddWithValue("@UserId", 1);
            // The affected-row count is not returned, and no generated key is read back.
            theCommand.ExecuteNonQuery();

        }



    }
}
