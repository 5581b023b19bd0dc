/*
 * Reads records from the twsuratjalaseh table of a database the caller names, returning the
 * shomareh, tar and sharh columns as SooratJalasehOldDTO objects. Its connection string does not
 * come from SplashForm; it is built from the given server instance and database name with Windows
 * integrated authentication. Errors are shown and then rethrown, so the caller always sees a
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class HesabdariBegiDA
    {
        private string _ConSTR;
        /// <summary>
        /// The string is fixed at construction, so one instance always reads the same database.
        /// </summary>
        public HesabdariBegiDA(string InstanceName, string _DBName)
        {
            _ConSTR = "Data Source=" + InstanceName + ";Initial Catalog=" + _DBName + ";Integrated Security=SSPI;";
        }
        /// <summary>
        /// Criteria is appended after the trailing space of the SELECT, e.g. "WHERE shomareh &gt;
        /// 10", or an empty string for all rows.
        /// </summary>
        public IList<SooratJalasehOldDTO> GetAllSooratjalaseh(string Criteria)
        {
            IList<SooratJalasehOldDTO> Result = new List<SooratJalasehOldDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  shomareh,tar,sharh FROM   dbo.twsuratjalaseh ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {

                            // Column ordinals come from the result schema, so they can be looked
                            // up once before the first Read.
                            int shomareh = theDataReader.GetOrdinal("shomareh");
                            int tar = theDataReader.GetOrdinal("tar");
                            int sharh = theDataReader.GetOrdinal("sharh");
                            while (theDataReader.Read())
                            {
                                SooratJalasehOldDTO DataTransferObject = new SooratJalasehOldDTO();
                                // NULL columns are skipped, leaving the DTO property at its
                                // default.
                                if (!theDataReader.IsDBNull(shomareh)) DataTransferObject.Shomareh = (Convert.ToInt32(theDataReader[shomareh]));
                                if (!theDataReader.IsDBNull(tar)) DataTransferObject.Tar = Convert.ToString(theDataReader[tar]);
                                if (!theDataReader.IsDBNull(sharh)) DataTransferObject.Sharh = Convert.ToString(theDataReader[sharh]);

                                Result.Add(DataTransferObject);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                        // Rethrowing after the message means the caller gets the exception instead
                        // of a partial list.
                        throw;
                    }
                }
            }
            return Result;
        }
    }
}
