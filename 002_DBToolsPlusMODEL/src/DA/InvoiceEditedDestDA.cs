/*
 * Recomputes two per-header totals on the InvoiceEditedDest table from its InvoiceEditedDestItem
 * rows, on a database of the local machine's named SQL Server instance. Both methods read grouped
 * sums into a DataSet table named "InvoiceEditedDest", then update each header through its own
 * connection with a parameterised statement keyed by InvoiceEditedDestId. A read error is shown
 * and rethrown, so nothing is written. An error on one header's update is shown, and the remaining
 * headers are still processed. The only shared state is the connection string set in the
 * constructor, and each method writes a different column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;

namespace DBToolsPlus.MODEL.DA
{
    public class InvoiceEditedDestDA
    {
        /// <summary>
        /// Set once in the constructor and used by both methods to open new connections on every
        /// call.
        /// </summary>
        string _ConSTR = null;

        /// <summary>
        /// The connection targets the named instance SERVERWELVEVIK on this machine, with the host
        /// name lower-cased and Windows authentication. The database name is joined in as given.
        /// </summary>
        public InvoiceEditedDestDA(string _DBName)
        {
            string _HostName = Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }



        /// <summary>
        /// Writes into InvoiceEditedDest.SumTakhfifSatri the total DiscountValue of that header's
        /// InvoiceEditedDestItem rows. For example, discounts of 120.5 and 79.5 give 200.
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
                    // HAVING drops headers whose sum is zero, negative or NULL, as well as headers
                    // without items. Those headers keep their stored SumTakhfifSatri.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceEditedDestId, SUM(DiscountValue) AS SumTakhfifSatri " +
                                      "    FROM dbo.InvoiceEditedDestItem " +
                                      "    GROUP BY InvoiceEditedDestId " +
                                      "    HAVING(SUM(DiscountValue) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceEditedDest");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        // Rethrowing stops the method before the loop, so a failed read changes no
                        // rows.
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceEditedDest"].Rows.Count; i++)
            {
                // A group with a NULL InvoiceEditedDestId makes Convert.ToInt32 throw outside any
                // try. That ends the loop with earlier headers already updated.
                int _InvoiceEditedDestId = Convert.ToInt32(dt.Tables["InvoiceEditedDest"].Rows[i]["InvoiceEditedDestId"]);
                decimal _SumTakhfifSatri = Convert.ToDecimal(dt.Tables["InvoiceEditedDest"].Rows[i]["SumTakhfifSatri"]);

                // A fresh connection per header keeps each write independent.
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceEditedDest  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE InvoiceEditedDestId=@InvoiceEditedDestId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumTakhfifSatri", _SumTakhfifSatri);
                        cmd1.Parameters.AddWithValue("@InvoiceEditedDestId", _InvoiceEditedDestId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            // The error is shown but not rethrown, so the loop continues with the
                            // next header.
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Same read-then-update steps for SumFewBox. For example, FewBox values 3, 3 and 1 on one
        /// header store 7.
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
                    // Only positive sums are selected, so other headers keep their SumFewBox.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceEditedDestId, SUM(FewBox) AS SumFewBox " +
                                      "    FROM dbo.InvoiceEditedDestItem " +
                                      "    GROUP BY InvoiceEditedDestId " +
                                      "    HAVING(SUM(FewBox) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceEditedDest");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceEditedDest"].Rows.Count; i++)
            {
                int _InvoiceEditedDestId = Convert.ToInt32(dt.Tables["InvoiceEditedDest"].Rows[i]["InvoiceEditedDestId"]);
                // Converted to an int. Any fractional sum is rounded by Convert.ToInt32 to the
                // nearest whole number, with halves going to the even one.
                int _SumFewBox = Convert.ToInt32(dt.Tables["InvoiceEditedDest"].Rows[i]["SumFewBox"]);

                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceEditedDest  SET SumFewBox=@SumFewBox  WHERE InvoiceEditedDestId=@InvoiceEditedDestId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumFewBox", _SumFewBox);
                        cmd1.Parameters.AddWithValue("@InvoiceEditedDestId", _InvoiceEditedDestId);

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
