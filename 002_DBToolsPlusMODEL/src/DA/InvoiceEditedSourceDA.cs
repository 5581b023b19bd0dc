/*
 * Recomputes two per-header totals on the InvoiceEditedSource table from its
 * InvoiceEditedSourceItem rows, on a database of the local machine's named SQL Server instance.
 * Both methods load grouped sums into a DataSet table named "InvoiceEditedSource", then write each
 * value back through a separate connection and a parameterised UPDATE keyed by
 * InvoiceEditedSourceId. A read failure is shown and rethrown before any write. A failure on one
 * header's update is shown, and the loop continues. The connection string built by the constructor
 * is the only shared state, and the two methods write different columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;

namespace DBToolsPlus.MODEL.DA
{
    public class InvoiceEditedSourceDA
    {
        /// <summary>
        /// Built once by the constructor. Both methods create their own connections from it on each
        /// call.
        /// </summary>
        string _ConSTR = null;

        /// <summary>
        /// The connection targets the named instance SERVERWELVEVIK on this machine, with the host
        /// name lower-cased and Windows authentication. The database name is joined in as given.
        /// </summary>
        public InvoiceEditedSourceDA(string _DBName)
        {
            string _HostName = Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }



        /// <summary>
        /// Writes into InvoiceEditedSource.SumTakhfifSatri the total DiscountValue of that header's
        /// InvoiceEditedSourceItem rows. For example, discounts of 40 and 60 give 100.
        /// </summary>
        public void UpdateSumTakhfifSatri()
        {
            DataSet dt = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Only positive sums come back. Headers with no items, or with a zero,
                    // negative or all-NULL total, are not touched and keep their current value.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceEditedSourceId, SUM(DiscountValue) AS SumTakhfifSatri " +
                                      "    FROM dbo.InvoiceEditedSourceItem " +
                                      "    GROUP BY InvoiceEditedSourceId " +
                                      "    HAVING(SUM(DiscountValue) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceEditedSource");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        // The rethrow ends the method before the loop, so a failed read writes
                        // nothing.
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceEditedSource"].Rows.Count; i++)
            {
                // Items with a NULL InvoiceEditedSourceId form their own group. Convert.ToInt32
                // throws on it outside any try, stopping the loop after the rows already written.
                int _InvoiceEditedSourceId = Convert.ToInt32(dt.Tables["InvoiceEditedSource"].Rows[i]["InvoiceEditedSourceId"]);
                decimal _SumTakhfifSatri = Convert.ToDecimal(dt.Tables["InvoiceEditedSource"].Rows[i]["SumTakhfifSatri"]);

                // Each header gets a new connection, so one failed write doesn't affect the next.
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceEditedSource  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE InvoiceEditedSourceId=@InvoiceEditedSourceId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumTakhfifSatri", _SumTakhfifSatri);
                        cmd1.Parameters.AddWithValue("@InvoiceEditedSourceId", _InvoiceEditedSourceId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            // Shown but not rethrown, so the remaining headers are still updated.
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Same steps for SumFewBox. For example, FewBox values 5 and 2 on one header store 7.
        /// </summary>
        public void UpdateSumFewBox()
        {
            DataSet dt = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // Headers whose FewBox total is not positive are skipped and keep their
                    // SumFewBox.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceEditedSourceId, SUM(FewBox) AS SumFewBox " +
                                      "    FROM dbo.InvoiceEditedSourceItem " +
                                      "    GROUP BY InvoiceEditedSourceId " +
                                      "    HAVING(SUM(FewBox) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceEditedSource");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceEditedSource"].Rows.Count; i++)
            {
                int _InvoiceEditedSourceId = Convert.ToInt32(dt.Tables["InvoiceEditedSource"].Rows[i]["InvoiceEditedSourceId"]);
                // Stored as an int. Convert.ToInt32 rounds any fractional sum to the nearest whole
                // number, with halves going to the even one.
                int _SumFewBox = Convert.ToInt32(dt.Tables["InvoiceEditedSource"].Rows[i]["SumFewBox"]);

                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceEditedSource  SET SumFewBox=@SumFewBox  WHERE InvoiceEditedSourceId=@InvoiceEditedSourceId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumFewBox", _SumFewBox);
                        cmd1.Parameters.AddWithValue("@InvoiceEditedSourceId", _InvoiceEditedSourceId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }

    }
}
