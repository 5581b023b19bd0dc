/*
 * Stores, per user and report name, a comma-joined list of column names in UserReportColumns,
 * reads it back as a list, and builds a SELECT statement from such a list. SaveUserColumns and
 * LoadUserColumns form a round trip over one row. BuildSelectQuery touches no database. Database
 * errors are shown in a DevExpress message box rather than thrown.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Welvevik.MODEL.DA
{
    public class UserReportColumnsDA
    {

        /// <summary>
        /// Copied from SplashForm.ConStr at construction, so that static value must be set before
        /// an instance is made. Reassigning it later does not reach instances that already exist.
        /// </summary>
        string _ConSTR;
        public UserReportColumnsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;

        }

        public async Task<List<string>> LoadUserColumns(int userId, string reportName)
        {
            List<string> result = new List<string>();
            try
            {
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    await con.OpenAsync();
                    string query = "Select Columns From UserReportColumns  where (UserId=@UserId) AND (ReportName=@ReportName)";
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@UserId", userId);
                        cmd.Parameters.AddWithValue("@ReportName", reportName);
                        // No matching row gives null, and a NULL Columns value gives DBNull, whose
                        // text is empty, so both cases end as an empty list.
                        var obj = await cmd.ExecuteScalarAsync();
                        if (obj != null)
                        {
                            // Empty pieces are dropped, so "Name,,Price," becomes
                            // ["Name","Price"].
                            result = obj.ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show(ex.Message);
            }


            return result;
        }

        public async Task SaveUserColumns(int userId, string reportName, List<string> selectedColumns)
        {
            // The list is joined before the try, so a null list throws to the caller. An empty
            // list saves an empty string, which loads back as an empty list. A name that contains
            // a comma comes back split in two.
            string joined = string.Join(",", selectedColumns);
            try
            {
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    await con.OpenAsync();
                    // The MERGE keeps one row per UserId and ReportName. It replaces Columns when
                    // the row exists and inserts the row otherwise.
                    string query =
                                "Merge UserReportColumns AS target" +
                                " Using ( Select @u as UserId, @r as ReportName ) as source " +
                                " ON target.UserId=source.UserId and target.ReportName=source.ReportName " +
                                " When MATCHED Then " +
                                " Update set Columns=@c " +
                                " When Not MATCHED Then " +
                                " Insert (UserId,ReportName,Columns) Values " +
                                " (@u,@r, @c);";


                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@u", userId);
                        cmd.Parameters.AddWithValue("@r", reportName);
                        cmd.Parameters.AddWithValue("@c", joined);
                        await cmd.ExecuteNonQueryAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

            }
        }



        public string BuildSelectQuery(string tableName, List<string> selectedColumns, string whereClause = "")
        {
            string columns = selectedColumns.Count > 0 ? string.Join(",", selectedColumns) : "*";
            string query = $"select " + columns + $" from " + tableName + $" ";

            if (!string.IsNullOrEmpty(whereClause))
            {
                // This is a whole-word match. "where Id>5" is appended as it is, while "Id>5" gets
                // " where " in front of it, giving "select A,B from Sales  where Id>5". A word
                // such as "Nowhere" does not count as the keyword.
                if (Regex.IsMatch(whereClause, @"\bwhere\b", RegexOptions.IgnoreCase))
                    query += whereClause;
                else
                    query += " where " + whereClause;
            }

            return query;
        }




    }
}
