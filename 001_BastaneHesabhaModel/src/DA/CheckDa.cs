/*
 * Reads and rewrites rows of the Check table, and the Sanad and SanadIndex tables joined to it, in
 * a database whose name arrives as OldDbName and is spliced into every table reference. Every
 * method takes the caller's SqlCommand, overwrites its CommandType and CommandText and clears its
 * Parameters. The connection, any transaction and the command's lifetime therefore belong to the
 * caller, and one command must not serve two calls at the same time. The id-list readers and the
 * DataSet queries pick which checks to touch, GetById loads one check in full, and the update
 * methods change single columns of one check by CheckId. The four date-bound DataSet queries share
 * one shape: a check qualifies when its own event date is after the end date while some sanad
 * linked to it through SanadIndex is dated on or before that date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BastaneHesabha.Model.DATA;
using Welvevik.MODEL.DATA;

namespace BastaneHesabha.Model.DA
{
    /// <summary>
    /// Holds no fields; all state lives in the SqlCommand passed to each method, so one instance
    /// can work against any database name.
    /// </summary>
    public class CheckDA
    {
        public CheckDA()
        {

        }


        /// <summary>
        /// Returns the CheckId of every Check row matched by Criteria, in the order the reader
        /// yields them. Criteria is appended verbatim right after the table name, so it must be
        /// empty or begin with its own clause such as WHERE or ORDER BY; a null Criteria
        /// concatenates as an empty string and returns all rows.
        /// </summary>
        public List<int> FindDTOAll(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _CheckList = new List<int>();
  
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Select CheckId From "+OldDbName+".dbo.[Check] ";
            theCommand.CommandText += Criteria;

            // Drops parameters left by an earlier use of the shared command; Criteria carries any
            // values as literal text, so none are added here.
            theCommand.Parameters.Clear();

            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                while (theReader.Read())
                {

                    // Convert.ToInt32 throws on a DBNull value, so a matched row without a CheckId
                    // ends the read with an exception.
                    int _Id = System.Convert.ToInt32(theReader["CheckId"]);


                    _CheckList.Add(_Id);
                }
            }
            return _CheckList;

        }



        /// <summary>
        /// Returns each distinct CheckId referenced by a SanadIndex row joined to its Sanad,
        /// skipping zero and negative ids. The WHERE clause is already open, so Criteria must be
        /// empty or start with AND, and it may test columns of either table; a Criteria on a Sanad
        /// column, for example, narrows the ids to checks used by matching sanads.
        /// </summary>
        public List<int> GetCheckList(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            List<int> _CheckList = new List<int>();
            theCommand.CommandType = System.Data.CommandType.Text;
            // DISTINCT collapses a check referenced by several index rows into one id; TOP (100)
            // PERCENT still returns every row.
            theCommand.CommandText = "SELECT    DISTINCT TOP (100) PERCENT " + OldDbName + ".dbo.SanadIndex.CheckId " +
                            " FROM         " + OldDbName + ".dbo.Sanad INNER JOIN " +
                            OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.Sanad.SanadId = " + OldDbName + ".dbo.SanadIndex.SanadId " +
                            " WHERE     (" + OldDbName + ".dbo.SanadIndex.CheckId > 0) ";

            theCommand.CommandText += Criteria;


            theCommand.Parameters.Clear();

            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                while (theReader.Read())
                {
                    int _Check_Id = System.Convert.ToInt32(theReader["CheckId"]);

                    _CheckList.Add(_Check_Id);
                }
            }

            return _CheckList;
        }


        /// <summary>
        /// Loads one check by CheckId into a CheckDATA, or returns null when no row has that id.
        /// Columns that hold NULL are not assigned, so those properties keep whatever default
        /// CheckDATA gives them, and any database error reaches the caller.
        /// </summary>
        public CheckDATA GetById(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            CheckDATA _CheckDATA = new CheckDATA();

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     CheckId, LandevanSanadId, PardakhtSanadId, VosoolSanadId, BargashtSanadId , KharjSanadId ,CheckNumber , Price ,AccountIdSource, BeHesabKhabandanSanadId" +
                                     "   from " + OldDbName + ".dbo.[Check] where CheckId=@CheckId ";

            theCommand.Parameters.Clear();

            // The id travels as a parameter, so it needs no quoting in the command text.
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
            try
            {

                using (SqlDataReader theReader = theCommand.ExecuteReader())
                {


                    // Ordinals are looked up once, before Read, because the reader exposes its
                    // column schema as soon as it opens; the IsDBNull checks and reads below reuse
                    // them.
                    int indexLandevanSanadId = theReader.GetOrdinal("LandevanSanadId");
                    int indexPardakhtSanadId = theReader.GetOrdinal("PardakhtSanadId");
                    int indexVosoolSanadId = theReader.GetOrdinal("VosoolSanadId");
                    int indexBargashtSanadId = theReader.GetOrdinal("BargashtSanadId");
                    int indexKharjSanadId = theReader.GetOrdinal("KharjSanadId");
                    int indexCheckNumber = theReader.GetOrdinal("CheckNumber");
                    int indexPrice = theReader.GetOrdinal("Price");
                    int indexAccountIdSource = theReader.GetOrdinal("AccountIdSource");
                    int indexBeHesabKhabandanSanadId = theReader.GetOrdinal("BeHesabKhabandanSanadId");

                    // Only the first row is read; any further rows are ignored.
                    if (theReader.Read())
                    {
                        // CheckId is taken from the argument rather than the row, since the WHERE
                        // clause makes the two equal.
                        _CheckDATA.CheckId = Check_Id;
                        if (!theReader.IsDBNull(indexLandevanSanadId))
                        {
                            _CheckDATA.LandevanSanadId = System.Convert.ToInt32(theReader[indexLandevanSanadId]);
                        }
                        if (!theReader.IsDBNull(indexPardakhtSanadId))
                        {
                            _CheckDATA.PardakhtSanadId = System.Convert.ToInt32(theReader[indexPardakhtSanadId]);
                        }
                        if (!theReader.IsDBNull(indexVosoolSanadId))
                        {
                            _CheckDATA.VosoolSanadId = System.Convert.ToInt32(theReader[indexVosoolSanadId]);
                        }
                        if (!theReader.IsDBNull(indexBargashtSanadId))
                        {
                            _CheckDATA.BargashtSanadId = System.Convert.ToInt32(theReader[indexBargashtSanadId]);
                        }
                        if (!theReader.IsDBNull(indexKharjSanadId))
                        {
                            _CheckDATA.KharjSanadId = System.Convert.ToInt32(theReader[indexKharjSanadId]);
                        }
                        if (!theReader.IsDBNull(indexCheckNumber))
                        {
                            _CheckDATA.CheckNumber = System.Convert.ToString(theReader[indexCheckNumber]);
                        }
                        if (!theReader.IsDBNull(indexPrice))
                        {
                            // Price is read as decimal, while the other numeric columns go through
                            // ToInt32, which throws if a stored value lies outside the int range.
                            _CheckDATA.Price = System.Convert.ToDecimal(theReader[indexPrice]);
                        }
                        if (!theReader.IsDBNull(indexAccountIdSource))
                        {
                            _CheckDATA.AccountIdSource = System.Convert.ToInt32(theReader[indexAccountIdSource]);
                        }
                        if (!theReader.IsDBNull(indexBeHesabKhabandanSanadId))
                        {
                            _CheckDATA.BeHesabKhabandanSanadId = System.Convert.ToInt32(theReader[indexBeHesabKhabandanSanadId]);
                        }
                    }
                    else
                    {
                        // With no matching row the caller receives null rather than an empty
                        // object, so it must test the result before use.
                        _CheckDATA = null;
                    }
                }
            }
            catch (Exception)
            {
                _CheckDATA = null;
                // The rethrow keeps the original exception and its stack trace; the using block
                // has already closed the reader by the time this runs.
                throw;
            }


            return _CheckDATA;
        }



        /// <summary>
        /// Writes the fixed value 2 into PardakhtSanadId of one check. The affected-row count is
        /// discarded, so an id with no row changes nothing and raises no error.
        /// </summary>
        public void UpdateSetPardakhtSanadIdToSanadTwoCheckPardakhtiAfterEndDateBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET PardakhtSanadId=2 " +
                                       "  WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);
      

            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Same pattern as the Pardakht update, but writes the fixed value 1 into LandevanSanadId.
        /// </summary>
        public void UpdateSetLandevanSanadIdToSanadOneCheckLandevaniAfterEndDateBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET LandevanSanadId=1 " +
                                       "  WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);


            theCommand.ExecuteNonQuery();
        }

        //----------------------------------------------------------------------vosool
        public System.Data.DataSet GetAllCheckPardakhtiAfterEndDateVosoolShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
        {
            // Returns CheckId with its VosoolSanadId for checks whose PardakhtSanadId and
            // VosoolSanadId are both positive, whose VosoolDate is after _EndDate, and that are
            // linked through SanadIndex to a Sanad dated on or before _EndDate. The join on
            // Sanad_1 also requires VosoolSanadId to name an existing Sanad. There is no DISTINCT,
            // so a check linked to several qualifying sanads appears once per link.
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theCommand.CommandType = System.Data.CommandType.Text;
            // _EndDate is parsed by Convert.ToDateTime under the current culture, throwing
            // FormatException if it cannot be read. It is then written back with the invariant
            // culture as yyyy/MM/dd, so the quoted literal always has slash separators and
            // Gregorian year, month and day, whatever the thread culture is.
            theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS VosoolSanadId " +
                              " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                              OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                          OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].VosoolSanadId = Sanad_1.SanadId  " +
                            " WHERE     (" + OldDbName + ".dbo.[Check].PardakhtSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].VosoolSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].VosoolDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                              "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

            theCommand.Parameters.Clear();



            using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
            {
                theDA.SelectCommand = theCommand;
                // A timeout of 0 lets the query run without limit; the setting stays on the
                // caller's command and carries over to every later use of it.
                theDA.SelectCommand.CommandTimeout = 0;
                // Fill writes the rows into a table named "Check" inside the new DataSet, and
                // callers read them back under that name.
                theDA.Fill(theDataSet, "Check");

              
            }

            return theDataSet;
        }






        /// <summary>
        /// Clears VosoolSanadId and VosoolDate of one check together; a NULL id fails the
        /// VosoolSanadId &gt; 0 test, so the check drops out of both vosool queries.
        /// </summary>
        public void UpdateSetNullVosoolSanadIdCheckAfterEndDateVosoolShodehBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET VosoolSanadId=NULL , VosoolDate=NULL " +
                                       "   WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Clears BargashtSanadId with BargashtDate, which removes the check from the bargasht
        /// queries in the same way.
        /// </summary>
        public void UpdateSetNullBargashtSanadIdCheckAfterEndDateBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET BargashtSanadId=NULL , BargashtDate=NULL " +
                                       "   WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Clears KharjSanadId together with its date column, spelled KharjiDate here and in the
        /// kharj query.
        /// </summary>
        public void UpdateSetNullKharjSanadIdCheckAfterEndDateBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET KharjSanadId=NULL , KharjiDate=NULL " +
                                       "   WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

            theCommand.ExecuteNonQuery();
        }



        /// <summary>
        /// Clears BeHesabKhabandanSanadId and BeHesabKhabandanDate of one check, dropping it from
        /// the BeHesabKhabandan query.
        /// </summary>
        public void UpdateSetNullBeHesabKhabandanSanadIdCheckAfterEndDateBastaneHesab(string OldDbName, int Check_Id, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " UPDATE " + OldDbName + ".dbo.[Check] " +
                                       " SET BeHesabKhabandanSanadId=NULL , BeHesabKhabandanDate=NULL " +
                                       "   WHERE   (" + OldDbName + ".dbo.[Check].CheckId =@CheckId )";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@CheckId", Check_Id);

            theCommand.ExecuteNonQuery();
        }



        public System.Data.DataSet GetAllCheckPardakhtiAfterEndDateBargashtShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
        {
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theCommand.CommandType = System.Data.CommandType.Text;
            // Bargasht counterpart for checks with a positive PardakhtSanadId: the filters and
            // joins of the vosool query, with BargashtSanadId and BargashtDate in their place and
            // BargashtSanadId returned beside CheckId.
            theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS BargashtSanadId " +
                              " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                              OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                          OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].BargashtSanadId = Sanad_1.SanadId  " +
                            " WHERE     (" + OldDbName + ".dbo.[Check].PardakhtSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].BargashtSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].BargashtDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                              "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

            theCommand.Parameters.Clear();



            using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
            {
                theDA.SelectCommand = theCommand;
                theDA.SelectCommand.CommandTimeout = 0;
                theDA.Fill(theDataSet, "Check");
            }

            return theDataSet;
        }

         public System.Data.DataSet  GetAllCheckLandevaniAfterEndDateVosoolShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
        {
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theCommand.CommandType = System.Data.CommandType.Text;
            // Requires LandevanSanadId > 0 instead of PardakhtSanadId > 0; otherwise it matches
            // the first vosool query column for column.
            theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS VosoolSanadId " +
                              " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                              OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                          OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].VosoolSanadId = Sanad_1.SanadId  " +
                            " WHERE     (" + OldDbName + ".dbo.[Check].LandevanSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].VosoolSanadId > 0) AND " +
                             " (" + OldDbName + ".dbo.[Check].VosoolDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                              "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                            
            theCommand.Parameters.Clear();



            using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
            {
                theDA.SelectCommand = theCommand;
                theDA.SelectCommand.CommandTimeout = 0;
                theDA.Fill(theDataSet, "Check");
            }

            return theDataSet;
        }






         public System.Data.DataSet GetAllCheckLandevaniAfterEndDateBargashtShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
         {
             System.Data.DataSet theDataSet = new System.Data.DataSet();
             theCommand.CommandType = System.Data.CommandType.Text;
             // Landevan checks whose BargashtDate is after the end date, returning
             // BargashtSanadId, under the same sanad-date rule.
             theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS BargashtSanadId " +
                               " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                               OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                           OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].BargashtSanadId = Sanad_1.SanadId  " +
                             " WHERE     (" + OldDbName + ".dbo.[Check].LandevanSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].BargashtSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].BargashtDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                               "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

             theCommand.Parameters.Clear();



             using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
             {
                 theDA.SelectCommand = theCommand;
                 theDA.SelectCommand.CommandTimeout = 0;
                 theDA.Fill(theDataSet, "Check");
             }

             return theDataSet;
         }



         public System.Data.DataSet GetAllCheckLandevaniAfterEndDateKharjShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
         {
             System.Data.DataSet theDataSet = new System.Data.DataSet();
             theCommand.CommandType = System.Data.CommandType.Text;
             // Landevan checks whose KharjiDate is after the end date, returning KharjSanadId,
             // which must also name an existing Sanad.
             theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS KharjSanadId " +
                               " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                               OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                           OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].KharjSanadId = Sanad_1.SanadId  " +
                             " WHERE     (" + OldDbName + ".dbo.[Check].LandevanSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].KharjSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].KharjiDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                               "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

             theCommand.Parameters.Clear();



             using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
             {
                 theDA.SelectCommand = theCommand;
                 theDA.SelectCommand.CommandTimeout = 0;
                 theDA.Fill(theDataSet, "Check");
             }

             return theDataSet;
         }




         public System.Data.DataSet GetAllCheckLandevaniAfterEndDateBehesabKhabandehShodehBastaneHesab(string OldDbName, string _EndDate, SqlCommand theCommand)
         {
             System.Data.DataSet theDataSet = new System.Data.DataSet();
             theCommand.CommandType = System.Data.CommandType.Text;
             // Landevan checks whose BeHesabKhabandanDate is after the end date, returning
             // BeHesabKhabandanSanadId beside CheckId.
             theCommand.CommandText = " SELECT   " + OldDbName + ".dbo.[Check].CheckId, Sanad_1.SanadId AS BeHesabKhabandanSanadId " +
                               " FROM " + OldDbName + ".dbo.[Check] INNER JOIN " + OldDbName + ".dbo.SanadIndex ON " + OldDbName + ".dbo.[Check].CheckId = " + OldDbName + ".dbo.SanadIndex.CheckId INNER JOIN " +
                               OldDbName + ".dbo.Sanad ON " + OldDbName + ".dbo.SanadIndex.SanadId = " + OldDbName + ".dbo.Sanad.SanadId INNER JOIN " +
                           OldDbName + ".dbo.Sanad AS Sanad_1 ON " + OldDbName + ".dbo.[Check].BeHesabKhabandanSanadId = Sanad_1.SanadId  " +
                             " WHERE     (" + OldDbName + ".dbo.[Check].LandevanSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].BeHesabKhabandanSanadId > 0) AND " +
                              " (" + OldDbName + ".dbo.[Check].BeHesabKhabandanDate > '" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND " +
                               "  (" + OldDbName + ".dbo.Sanad.SanadDate <='" + System.Convert.ToDateTime(_EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

             theCommand.Parameters.Clear();



             using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
             {
                 theDA.SelectCommand = theCommand;
                 theDA.SelectCommand.CommandTimeout = 0;
                 theDA.Fill(theDataSet, "Check");
             }

             return theDataSet;
         }




















        /// <summary>
        /// Returns the same ten columns that GetById maps, for every Check row matched by Criteria,
        /// as table "Check" of a DataSet. Criteria follows the table name directly, so it must be
        /// empty or carry its own WHERE. NULL columns stay as DBNull in the table rather than being
        /// skipped.
        /// </summary>
        public System.Data.DataSet GetAllCheckPardakhtiBastaneHesab(string OldDbName, string Criteria, SqlCommand theCommand)
        {
            System.Data.DataSet theDataSet = new System.Data.DataSet();
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     CheckId, LandevanSanadId, PardakhtSanadId, VosoolSanadId, BargashtSanadId , KharjSanadId ,CheckNumber , Price ,AccountIdSource, BeHesabKhabandanSanadId" +
                                     "   from " + OldDbName + ".dbo.[Check] " + Criteria;

            theCommand.Parameters.Clear();




            using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
            {
                theDA.SelectCommand = theCommand;
                theDA.SelectCommand.CommandTimeout = 0;
                theDA.Fill(theDataSet, "Check");
            }

            return theDataSet;
        }





    }
}
