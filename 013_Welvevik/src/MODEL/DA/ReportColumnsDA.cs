using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// The columns a report offers (ReportColumns: ReportName, ColumnName, Caption), beside
    /// UserReportColumnsDA which keeps the ones each user picked.
    /// </summary>
    public class ReportColumnsDA
    {
        string _ConSTR;
        public ReportColumnsDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>The (column name, caption) pairs of one report, in their stored order.</summary>
        public async Task<List<(string ColumnName, string Caption)>> LoadAvailableColumns(string reportName)
        {
            List<(string ColumnName, string Caption)> result = new List<(string ColumnName, string Caption)>();
            try
            {
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    await con.OpenAsync();
                    string query = "Select ColumnName, Caption From ReportColumns where (ReportName=@ReportName)";
                    using (SqlCommand cmd = new SqlCommand(query, con))
                    {
                        cmd.Parameters.AddWithValue("@ReportName", reportName);
                        using (SqlDataReader dr = await cmd.ExecuteReaderAsync())
                        {
                            while (await dr.ReadAsync())
                            {
                                result.Add((Convert.ToString(dr["ColumnName"]), Convert.ToString(dr["Caption"])));
                            }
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

        /// <summary>
        /// Registers in ReportColumns each column of the table (its name, its caption) that the report does not
        /// have yet, so the column picker offers what the report's data holds.
        /// </summary>
        public async Task EnsureReportColumnExist(string reportName, System.Data.DataTable table)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    await con.OpenAsync();
                    string query = "If Not Exists (Select * From ReportColumns where (ReportName=@ReportName) AND (ColumnName=@ColumnName))" +
                                   " Insert Into ReportColumns (ReportName, ColumnName, Caption) Values (@ReportName, @ColumnName, @Caption)";
                    foreach (System.Data.DataColumn column in table.Columns)
                    {
                        using (SqlCommand cmd = new SqlCommand(query, con))
                        {
                            cmd.Parameters.AddWithValue("@ReportName", reportName);
                            cmd.Parameters.AddWithValue("@ColumnName", column.ColumnName);
                            cmd.Parameters.AddWithValue("@Caption", column.Caption);
                            await cmd.ExecuteNonQueryAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
