/*
 * Reads Sarfasl rows from SQL Server and returns them to callers as DTO lists, DataSets or string
 * grids. Most methods append a caller-supplied Criteria string to a fixed SELECT and open their
 * own connection from _ConSTR. On any exception they show its message in an XtraMessageBox and
 * return whatever they have built so far instead of throwing. The FindDTO overload that takes a
 * SqlCommand instead runs on the caller's command and lets errors propagate.
 * FindFinalSarfaslDTOByDapper expands a selection down to its deepest code level; FindBankSandogh
 * and the three string-grid methods build on its result and look each row up again by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;


using Dapper;
using System.Linq;
using Welvevik.MODEL.DapperDTO;
using SarfaslDTO = Welvevik.MODEL.DTO.SarfaslDTO;
using BankSandoghAvvaleDorehDTO = Welvevik.MODEL.DTO.BankSandoghAvvaleDorehDTO;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SarfaslDA
    {
        /// <summary>
        /// Builds one SarfaslDTO per row of the joined query below, filtered by Criteria. If the
        /// query fails midway, the rows already read stay in the returned list, so callers can get
        /// a partial list rather than an exception.
        /// </summary>
        public IList<SarfaslDTO> FindDTO(string Criteria)
        {
            IList<SarfaslDTO> theList = new List<SarfaslDTO>();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Each row is LEFT JOINed to its group, essence group, expense center and
                    // SarfaslMandeh entry, so rows without a match are still returned. ISNULL
                    // turns missing names into '' and a missing sum into 0, and TOP (100) PERCENT
                    // does not limit the row count. ABS drops the sign of sum_mandeh and Tashkhis
                    // keeps it as a label: for example -250 gives 250 with the second label, and
                    // NULL gives 0 with '---'.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, dbo.Sarfasl.SarfaslCode, " +
                     " dbo.Sarfasl.GroupsId, dbo.Sarfasl.Eccense_GroupId, dbo.Sarfasl.Tafzili_Code, dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Col_Code,  " +
                     " ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName, dbo.Sarfasl.ExpenseCenterId,  " +
                     " ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName, ISNULL(ABS(dbo.SarfaslMandeh.sum_mandeh), 0) AS sum_mandeh,  " +
                     " CAST(CASE WHEN dbo.SarfaslMandeh.sum_mandeh > 0 THEN 'بد ' WHEN dbo.SarfaslMandeh.sum_mandeh < 0 THEN 'بس ' ELSE '---' END AS varchar(50))  AS Tashkhis " +
                     " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                     " dbo.SarfaslMandeh ON dbo.Sarfasl.Col_Code = dbo.SarfaslMandeh.Col_Code AND dbo.Sarfasl.Moien_Code = dbo.SarfaslMandeh.Moien_Code AND  " +
                     " dbo.Sarfasl.Tafzili_Code = dbo.SarfaslMandeh.Tafzili_Code LEFT OUTER JOIN " +
                     " dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId LEFT OUTER JOIN " +
                     " dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId LEFT OUTER JOIN " +
                     " dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

                    // Criteria is appended directly after the last join, so it must supply its own
                    // leading WHERE or ORDER BY keyword.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // Opening the connection inside the try means a connection failure is also
                        // reported through the message box and yields an empty list.
                        con.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Column ordinals are looked up once before the loop so each row is
                            // read by index rather than by name.
                            var SarfaslIdIndex = reader.GetOrdinal("SarfaslId");
                            var Eccense_GroupIdIndex = reader.GetOrdinal("Eccense_GroupId");
                            var GroupsIdIndex = reader.GetOrdinal("GroupsId");
                            var ExpenseCenterIdIndex = reader.GetOrdinal("ExpenseCenterId");
                            var ExpenseCenterNameIndex = reader.GetOrdinal("ExpenseCenterName");


                            var SarfaslCodeIndex = reader.GetOrdinal("SarfaslCode");
                            var SarfaslNameIndex = reader.GetOrdinal("SarfaslName");
                            var Eccense_GroupNameIndex = reader.GetOrdinal("Eccense_GroupName");
                            var GroupsNameIndex = reader.GetOrdinal("GroupsName");
                            // The query aliases this column as sum_mandeh; GetOrdinal falls back
                            // to a case-insensitive match when there is no exact one, which is how
                            // this name finds it.
                            var Sum_MandehIndex = reader.GetOrdinal("Sum_Mandeh");
                            var TashkhisIndex = reader.GetOrdinal("Tashkhis");

                            // A property is assigned only when its column is non-NULL, so NULL
                            // columns leave the DTO's default values in place.
                            while (reader.Read())
                            {
                                SarfaslDTO theDTO = new SarfaslDTO();
                                if (!reader.IsDBNull(SarfaslIdIndex))
                                {
                                    theDTO.SarfaslId = Convert.ToInt32(reader[SarfaslIdIndex]);
                                }
                                if (!reader.IsDBNull(Eccense_GroupIdIndex))
                                {
                                    theDTO.Eccense_GroupId = Convert.ToInt32(reader[Eccense_GroupIdIndex]);
                                }
                                if (!reader.IsDBNull(GroupsIdIndex))
                                {
                                    theDTO.GroupsId = Convert.ToInt32(reader[GroupsIdIndex]);
                                }
                                if (!reader.IsDBNull(ExpenseCenterIdIndex))
                                {
                                    theDTO.ExpenseCenterId = Convert.ToInt32(reader[ExpenseCenterIdIndex]);
                                }
                                if (!reader.IsDBNull(ExpenseCenterNameIndex))
                                {
                                    theDTO.ExpenseCenterName = Convert.ToString(reader[ExpenseCenterNameIndex]);
                                }
                                if (!reader.IsDBNull(SarfaslCodeIndex))
                                {
                                    theDTO.SarfaslCode = Convert.ToString(reader[SarfaslCodeIndex]);
                                }
                                if (!reader.IsDBNull(SarfaslNameIndex))
                                {
                                    theDTO.SarfaslName = Convert.ToString(reader[SarfaslNameIndex]);
                                }
                                if (!reader.IsDBNull(Eccense_GroupNameIndex))
                                {
                                    theDTO.Eccense_GroupName = Convert.ToString(reader[Eccense_GroupNameIndex]);
                                }
                                if (!reader.IsDBNull(GroupsNameIndex))
                                {
                                    theDTO.GroupsName = Convert.ToString(reader[GroupsNameIndex]);
                                }
                                // Convert.ToDecimal accepts whatever numeric type the ABS
                                // expression returns.
                                if (!reader.IsDBNull(Sum_MandehIndex))
                                {
                                    theDTO.Sum_Mandeh = Convert.ToDecimal(reader[Sum_MandehIndex]);
                                }
                                if (!reader.IsDBNull(TashkhisIndex))
                                {
                                    theDTO.Tashkhis = Convert.ToString(reader[TashkhisIndex]);
                                }
                                theList.Add(theDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message box only shows the error; execution then falls through and
                        // returns the list as it stands.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The list is never null; it is empty when nothing matched or when an error occurred
            // before the first row.
            return theList;
        }

        /// <summary>
        /// Returns a DataSet holding a single table named SarfaslDT, with id, code and name of the
        /// rows matching Criteria. On error the DataSet is returned without that table.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet theDataSet = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // The base ends with a trailing space, so Criteria can begin directly with its
                    // WHERE or ORDER BY keyword.
                    theCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sarfasl.SarfaslId,  " +
                            " dbo.Sarfasl.SarfaslCode,dbo.Sarfasl.SarfaslName  " +
                            " FROM         dbo.Sarfasl ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a slow Fill waits
                            // rather than failing.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(theDataSet, "SarfaslDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Runs on a command the caller has already prepared; the command's connection must already
        /// be open because this method never opens it. The caller's CommandType, CommandText and
        /// parameters are overwritten. Exceptions are not caught here, so they reach the caller.
        /// </summary>
        public IList<SarfaslDTO> FindDTO(string Criteria, SqlCommand theCommand)
        {
            IList<SarfaslDTO> theList = new List<SarfaslDTO>();

            // Unlike the first FindDTO, this query has no SarfaslMandeh join, so Sum_Mandeh and
            // Tashkhis are left at their defaults.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     dbo.Sarfasl.SarfaslId, dbo.Sarfasl.SarfaslName, ISNULL(dbo.Groups.GroupsName, '') AS GroupsName, dbo.Sarfasl.SarfaslCode, " +
                     "dbo.Sarfasl.GroupsId, dbo.Sarfasl.Eccense_GroupId, dbo.Sarfasl.Tafzili_Code, " +
                    " dbo.Sarfasl.Moien_Code, dbo.Sarfasl.Col_Code, ISNULL(dbo.Essence_Groups.Eccense_GroupName, '') AS Eccense_GroupName, " +
                     " dbo.Sarfasl.ExpenseCenterId,ISNULL(dbo.ExpenseCenter.ExpenseCenterName, '') AS ExpenseCenterName " +
                     " FROM         dbo.Sarfasl LEFT OUTER JOIN " +
                      "dbo.Essence_Groups ON dbo.Sarfasl.Eccense_GroupId = dbo.Essence_Groups.Eccense_GroupId " +
                     " LEFT OUTER JOIN dbo.Groups ON dbo.Sarfasl.GroupsId = dbo.Groups.GroupsId " +
                     " LEFT OUTER JOIN dbo.ExpenseCenter ON dbo.Sarfasl.ExpenseCenterId = dbo.ExpenseCenter.ExpenseCenterId ";

            theCommand.CommandText += Criteria;
            theCommand.Parameters.Clear();

            // The reader is closed before returning, so the caller's command and connection can be
            // reused right away.
            using (SqlDataReader reader = theCommand.ExecuteReader())
            {
            while (reader.Read())
            {
                SarfaslDTO theDTO = new SarfaslDTO();
                // The direct unboxing cast requires SarfaslId to be a non-NULL int column; any
                // other value throws to the caller.
                theDTO.SarfaslId = (Int32)reader["SarfaslId"];
                if (!(reader["Eccense_GroupId"] is DBNull)) theDTO.Eccense_GroupId = Convert.ToInt32(reader["Eccense_GroupId"].ToString());
                if (!(reader["GroupsId"] is DBNull)) theDTO.GroupsId = Convert.ToInt32(reader["GroupsId"].ToString());
                if (!(reader["ExpenseCenterId"] is DBNull)) theDTO.ExpenseCenterId = Convert.ToInt32(reader["ExpenseCenterId"].ToString());
                // ISNULL in the query makes these name columns non-NULL; code and name are read
                // with ToString, which gives an empty string for DBNull.
                theDTO.ExpenseCenterName = reader["ExpenseCenterName"].ToString();
                theDTO.SarfaslCode = reader["SarfaslCode"].ToString();
                theDTO.SarfaslName = reader["SarfaslName"].ToString();
                theDTO.Eccense_GroupName = reader["Eccense_GroupName"].ToString();
                theDTO.GroupsName = reader["GroupsName"].ToString();
                theList.Add(theDTO);
            }

            reader.Close();
            }

            return theList;
        }


        /// <summary>
        /// Pairs each final-level Sarfasl under Col_Code 101 or 102 with its Mandeh.
        /// </summary>
        public List<BankSandoghAvvaleDorehDTO> FindBankSandogh()
        {
            List<BankSandoghAvvaleDorehDTO> theList = new List<BankSandoghAvvaleDorehDTO>();

            // The criteria selects the top-level rows, where Moien_Code and Tafzili_Code are
            // empty. FindFinalSarfaslDTOByDapper then replaces each of them with its deepest
            // descendants.
            List<SarfaslSimpleDTO> SarfaslList = this.FindFinalSarfaslDTOByDapper(" Where (Col_Code = '101' OR Col_Code = '102') AND (Moien_Code = '') AND (Tafzili_Code = '')");

            for (int i = 0; i < SarfaslList.Count; i++)
            {
                BankSandoghAvvaleDorehDTO theItem = new BankSandoghAvvaleDorehDTO();
                theItem.SarfaslId = SarfaslList[i].SarfaslId;
                theItem.SarfaslName = SarfaslList[i].SarfaslName;
                // Mandeh is looked up separately for each account, so one database call is made
                // per item.
                theItem.Mandeh = GetMandehInTable(theItem.SarfaslId);

                theList.Add(theItem);
            }

            return theList;
        }

        /// <summary>
        /// Returns id, code and name of the rows matching Criteria, mapped by column name onto
        /// SarfaslSimpleDTO. Dapper opens and closes the connection itself.
        /// </summary>
        public List<SarfaslSimpleDTO> FindSarfaslDataSetByDapper(string Criteria)
        {
            List<SarfaslSimpleDTO> theIList = new List<SarfaslSimpleDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // Criteria follows "dbo.Sarfasl " directly and must bring its own WHERE or
                    // ORDER BY.
                    string strSQL = " SELECT     TOP (100) PERCENT SarfaslId, SarfaslCode, SarfaslName" +
                            " FROM         dbo.Sarfasl " + Criteria;
                    theIList = con.Query<SarfaslSimpleDTO>(strSQL).ToList<SarfaslSimpleDTO>();
                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theIList;
        }

        /// <summary>
        /// Same as FindSarfaslDataSetByDapper, but it also returns a display column that joins code
        /// and name.
        /// </summary>
        public List<SarfaslSimpleNameWithCodeDapperDTO> FindSarfaslNameWithCodeByDapper(string Criteria)
        {
            List<SarfaslSimpleNameWithCodeDapperDTO> theIList = new List<SarfaslSimpleNameWithCodeDapperDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // The display column is code, space-hyphen-space, name; for example code 101
                    // and name X give "101 - X". Under SQL's default null handling a NULL code or
                    // name makes the whole column NULL.
                    string strSQL = " SELECT     TOP (100) PERCENT SarfaslId,SarfaslCode,SarfaslName, SarfaslCode+' - '+ SarfaslName "+
                        " AS SarfaslNameWithCode  FROM         dbo.Sarfasl " + Criteria;
                    theIList = con.Query<SarfaslSimpleNameWithCodeDapperDTO>(strSQL).ToList<SarfaslSimpleNameWithCodeDapperDTO>();
                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theIList;
        }


        /// <summary>
        /// Runs the same SQL as FindSarfaslNameWithCodeByDapper, but maps onto a different DTO
        /// type.
        /// </summary>
        public List<CheckedSarfaslSimpleNameWithCodeDapperDTO> FindCheckedSarfaslNameWithCodeByDapper(string Criteria)
        {
            List<CheckedSarfaslSimpleNameWithCodeDapperDTO> theIList = new List<CheckedSarfaslSimpleNameWithCodeDapperDTO>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string strSQL = " SELECT     TOP (100) PERCENT SarfaslId,SarfaslCode,SarfaslName, SarfaslCode+' - '+ SarfaslName " +
                        " AS SarfaslNameWithCode  FROM         dbo.Sarfasl " + Criteria;
                    // Dapper fills only properties that match a column name, so any other property
                    // of this DTO keeps its default value.
                    theIList = con.Query<CheckedSarfaslSimpleNameWithCodeDapperDTO>(strSQL).ToList<CheckedSarfaslSimpleNameWithCodeDapperDTO>();
                }

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theIList;
        }


        /// <summary>
        /// Returns code and name in a table named Sarfasl, sorted by code.
        /// </summary>
        public DataSet FindSarfaslDataSetWithCode(string Criteria)
        {
            DataSet theDataSet = new DataSet();

            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // ORDER BY is appended after Criteria, so Criteria may contain a WHERE clause
                    // but not its own ORDER BY.
                    theCommand.CommandText = " SELECT     TOP (100) PERCENT SarfaslCode, SarfaslName" +
                            " FROM         dbo.Sarfasl " + Criteria + " ORDER BY SarfaslCode";

                    theCommand.Parameters.Clear();
                    try
                    {
                        con.Open();

                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(theDataSet, "Sarfasl");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return theDataSet;
        }




        /// <summary>
        /// Builds an N-by-4 grid, one row per final-level Sarfasl from FindFinalSarfaslDTOByDapper.
        /// Columns 0 to 2 hold Col_Code, Moien_Code and Tafzili_Code, and column 3 holds a sum as
        /// text.
        /// </summary>
        public string[,] FindSarfaslWithMandeh(string Criteria, Boolean IsBedBes)
        {
            string[,] strSarfasl;

            List<SarfaslSimpleDTO> FinalSarfaslTable = this.FindFinalSarfaslDTOByDapper(Criteria);

            // The grid is sized from the expanded list, so an empty or failed expansion gives a
            // 0-by-4 array.
            strSarfasl = new string[FinalSarfaslTable.Count, 4];
            for (int i = 0; i < FinalSarfaslTable.Count; i++)
            {
                Int32 TheSarfaslId = FinalSarfaslTable[i].SarfaslId;

                SarfaslDATA TheSarfasl = GetByIdByDapper(TheSarfaslId);

                strSarfasl[i, 0] = TheSarfasl.Col_Code;
                strSarfasl[i, 1] = TheSarfasl.Moien_Code;
                strSarfasl[i, 2] = TheSarfasl.Tafzili_Code;
                // IsBedBes chooses between SumBedBesOfSafasl and SumBesBedOfSafasl; both get the
                // same three-code filter.
                if (IsBedBes)
                {
                    // The filter fragment starts with AND rather than WHERE, so it extends a
                    // condition the called method already holds. The codes come from a fresh
                    // GetByIdByDapper lookup of each row.
                    strSarfasl[i, 3] = Convert.ToString(this.SumBedBesOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + TheSarfasl.Col_Code + "') " +
                        "AND (dbo.Sarfasl.Moien_Code='" + TheSarfasl.Moien_Code + "') AND (dbo.Sarfasl.Tafzili_Code='" + TheSarfasl.Tafzili_Code + "')"));
                }
                else
                {
                    strSarfasl[i, 3] = Convert.ToString(this.SumBesBedOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + TheSarfasl.Col_Code + "') " +
                        "AND (dbo.Sarfasl.Moien_Code='" + TheSarfasl.Moien_Code + "') AND (dbo.Sarfasl.Tafzili_Code='" + TheSarfasl.Tafzili_Code + "')"));
                }
            }
            return strSarfasl;
        }

        /// <summary>
        /// Same grid as FindSarfaslWithMandeh, but each sum only counts Sanad rows dated on or
        /// before _EndDate.
        /// </summary>
        public string[,] FindSarfaslWithMandehBastaneHesab(string Criteria, Boolean IsBedBes, DateTime _EndDate)
        {
            string[,] strSarfasl;

            List<SarfaslSimpleDTO> FinalSarfaslTable = this.FindFinalSarfaslDTOByDapper(Criteria);

            strSarfasl = new string[FinalSarfaslTable.Count, 4];
            for (int i = 0; i < FinalSarfaslTable.Count; i++)
            {
                Int32 TheSarfaslId = FinalSarfaslTable[i].SarfaslId;

                SarfaslDATA TheSarfasl = GetByIdByDapper(TheSarfaslId);

                strSarfasl[i, 0] = TheSarfasl.Col_Code;
                strSarfasl[i, 1] = TheSarfasl.Moien_Code;
                strSarfasl[i, 2] = TheSarfasl.Tafzili_Code;
                if (IsBedBes)
                {
                    // The yyyy/MM/dd format gives a four-digit year and a two-digit month and day.
                    // The slash is replaced by the current culture's date separator.
                    strSarfasl[i, 3] = Convert.ToString(this.SumBedBesOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + TheSarfasl.Col_Code + "') " +
                        "AND (dbo.Sarfasl.Moien_Code='" + TheSarfasl.Moien_Code + "') AND (dbo.Sarfasl.Tafzili_Code='" + TheSarfasl.Tafzili_Code + "') AND ( dbo.Sanad.SanadDate<='" + _EndDate.ToString("yyyy/MM/dd") + "') "));
                }
                else
                {
                    strSarfasl[i, 3] = Convert.ToString(this.SumBesBedOfSafasl(" AND (dbo.Sarfasl.Col_Code='" + TheSarfasl.Col_Code + "') " +
                        "AND (dbo.Sarfasl.Moien_Code='" + TheSarfasl.Moien_Code + "') AND (dbo.Sarfasl.Tafzili_Code='" + TheSarfasl.Tafzili_Code + "') AND ( dbo.Sanad.SanadDate<='" + _EndDate.ToString("yyyy/MM/dd") + "') "));
                }
            }
            return strSarfasl;
        }

        /// <summary>
        /// Same grid shape as FindSarfaslWithMandeh, with the Sarfasl name in column 3 instead of a
        /// sum.
        /// </summary>
        public string[,] FindSarfaslWithSarfaslName(string Criteria)
        {
            string[,] strSarfasl;

            List<SarfaslSimpleDTO> FinalSarfaslTable = this.FindFinalSarfaslDTOByDapper(Criteria);

            strSarfasl = new string[FinalSarfaslTable.Count, 4];
            for (int i = 0; i < FinalSarfaslTable.Count; i++)
            {
                Int32 TheSarfaslId = FinalSarfaslTable[i].SarfaslId;

                SarfaslDATA TheSarfasl = GetByIdByDapper(TheSarfaslId);

                strSarfasl[i, 0] = TheSarfasl.Col_Code;
                strSarfasl[i, 1] = TheSarfasl.Moien_Code;
                strSarfasl[i, 2] = TheSarfasl.Tafzili_Code;
                strSarfasl[i, 3] = TheSarfasl.SarfaslName;
            }
            return strSarfasl;
        }

        /// <summary>
        /// Expands the rows matching Criteria in two passes. The first pass replaces each row with
        /// the rows of its Col_Code that have a Moien_Code but no Tafzili_Code. The second replaces
        /// each result with its Tafzili rows. A row with no children at a level is kept as it is.
        /// </summary>
        public List<SarfaslSimpleDTO> FindFinalSarfaslDTOByDapper(string Criteria)
        {
            List<SarfaslSimpleDTO> IFinishSarfaslList = new List<SarfaslSimpleDTO>();
            List<SarfaslSimpleDTO> ISarfaslList = new List<SarfaslSimpleDTO>();
            List<SarfaslSimpleDTO> ICol_CodeMoien_CodeSarfaslList = new List<SarfaslSimpleDTO>();
            List<SarfaslSimpleDTO> ITafziliSarfaslList = new List<SarfaslSimpleDTO>();
            List<SarfaslSimpleDTO> ITemp = new List<SarfaslSimpleDTO>();

            try
            {

                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // First pass input: every row chosen by Criteria, at any level.
                    string strSQL = "SELECT  SarfaslId, SarfaslCode, SarfaslName" +
                            " FROM         dbo.Sarfasl " + Criteria;
                    ISarfaslList = con.Query<SarfaslSimpleDTO>(strSQL).ToList<SarfaslSimpleDTO>();
                }
                // Only the first three characters of the code are used here, so a Moien-level
                // input row expands to every Moien row under its Col_Code, not just to itself. Two
                // inputs that share a Col_Code add the same children twice, and nothing removes
                // the duplicates.
                for (int i = 0; i < ISarfaslList.Count; i++)
                {
                    // SarfaslCode must have at least three characters; a shorter code throws, and
                    // the catch below ends the expansion.
                    string Col_Code = ISarfaslList[i].SarfaslCode.Substring(0, 3);
                    using (IDbConnection con = new SqlConnection(_ConSTR))
                    {
                        string strSQL = "SELECT  SarfaslId, SarfaslCode, SarfaslName" +
                                   " FROM         dbo.Sarfasl " +
                                   " where (Col_Code = @Col_Code) AND (Moien_Code <> '') AND (Tafzili_Code = '')";
                        ICol_CodeMoien_CodeSarfaslList = con.Query<SarfaslSimpleDTO>(strSQL, new { Col_Code = Col_Code }).ToList<SarfaslSimpleDTO>();
                    }

                    // Example: input code 101 with Moien rows 1010001 and 1010002 adds both to
                    // ITemp; with no Moien rows, 101 itself is added.
                    if (ICol_CodeMoien_CodeSarfaslList.Count > 0)
                    {
                        for (int j = 0; j < ICol_CodeMoien_CodeSarfaslList.Count; j++)
                        {
                            ITemp.Add(ICol_CodeMoien_CodeSarfaslList[j]);
                        }
                    }
                    else
                    {
                        ITemp.Add(ISarfaslList[i]);
                    }
                }


                // Second pass: each ITemp entry is replaced by its Tafzili rows, matched on
                // Col_Code and Moien_Code.
                for (int i = 0; i < ITemp.Count; i++)
                {
                    string Col_Code = ITemp[i].SarfaslCode.Substring(0, 3);
                    string CMoien_Code = "";
                    // A code longer than three characters must have at least seven, because four
                    // characters are taken from position 3. For example, 1010001 gives Col_Code
                    // 101 and Moien_Code 0001. A three-character code keeps an empty Moien_Code.
                    if (ITemp[i].SarfaslCode.Length > 3)
                        CMoien_Code = ITemp[i].SarfaslCode.Substring(3, 4);

                    using (IDbConnection con = new SqlConnection(_ConSTR))
                    {
                        string strSQL = "SELECT  SarfaslId, SarfaslCode, SarfaslName" +
                             " FROM         dbo.Sarfasl " +
                             " where (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code <> '')";
                        // Each lookup opens its own connection, so this runs one query per ITemp
                        // entry.
                        ITafziliSarfaslList = con.Query<SarfaslSimpleDTO>(strSQL, new { Col_Code = Col_Code, Moien_Code = CMoien_Code }).ToList<SarfaslSimpleDTO>();
                    }
                    // An entry with no Tafzili rows is itself a final-level row and is kept.
                    if (ITafziliSarfaslList.Count > 0)
                    {
                        for (int j = 0; j < ITafziliSarfaslList.Count; j++)
                        {
                            IFinishSarfaslList.Add(ITafziliSarfaslList[j]);
                        }
                    }
                    else
                    {
                        IFinishSarfaslList.Add(ITemp[i]);
                    }


                }

                // Sorting by SarfaslCode only takes place if both passes finish; after an error
                // the list keeps its insertion order and may be partial.
                IFinishSarfaslList = (from order in IFinishSarfaslList orderby order.SarfaslCode select order).ToList<SarfaslSimpleDTO>();



            }

            catch (Exception exp)
            {
                // The user sees the error and the method returns whatever IFinishSarfaslList held
                // at that point.
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return IFinishSarfaslList;
        }

        /// <summary>
        /// Returns the absolute value of Sum_Mandeh from the first SarfaslMandeh row matching
        /// Criteria. It returns 0 when no row matches, when the value is NULL, or on error.
        /// </summary>
        public decimal SumMandehOfSafasl(string Criteria)
        {
            decimal SumMandeh = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;

                    // No space follows the table name, so Criteria must begin with whitespace
                    // before its WHERE.
                    theCommand.CommandText = "SELECT     Sum_Mandeh" +
                      "  FROM  dbo.SarfaslMandeh";
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // Only the first row is read. DBNull converts to an empty string, so
                            // this test also skips NULL sums.
                            if (dr.Read() && dr["Sum_Mandeh"].ToString() != "")
                            {
                                // Math.Abs drops the sign, so a value of -400 and a value of 400
                                // both return 400.
                                SumMandeh = Math.Abs(Convert.ToDecimal(dr["Sum_Mandeh"]));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return SumMandeh;
        }
    }
}
