/*
 * Recomputes two per-header totals on the InvoiceDeleted table from its InvoiceDeletedItem rows,
 * on a database of the local machine's named SQL Server instance. Both methods read grouped sums
 * into a DataSet table named "InvoiceDeleted", then write each sum back through a separate
 * connection and a parameterised UPDATE keyed by InvoiceDeletedId. A read error is shown and
 * rethrown before anything is written. An error on a single update is shown, and the loop moves
 * on. The connection string from the constructor is the only shared state, and each method writes
 * only its own column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Net;

namespace DBToolsPlus.MODEL.DA
{
    public class InvoiceDeletedDA
    {
        /// <summary>
        /// The only state kept. Each method opens its own connections from it.
        /// </summary>
        string _ConSTR = null;

        /// <summary>
        /// The connection targets the named instance SERVERWELVEVIK on this machine, with the host
        /// name lower-cased and Windows authentication.
        /// </summary>
        public InvoiceDeletedDA(string _DBName)
        {
            string _HostName = Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }

        /// <summary>
        /// Writes into InvoiceDeleted.SumTakhfifSatri the sum of DiscountValue over that header's
        /// InvoiceDeletedItem rows. For example, discounts of 300 and 200 on one deleted invoice
        /// give 500.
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
                    // Only positive sums are returned, so headers without items or with a zero,
                    // negative or all-NULL total keep their stored value.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceDeletedId, SUM(DiscountValue) AS SumTakhfifSatri " +
                                      "    FROM dbo.InvoiceDeletedItem " +
                                      "    GROUP BY InvoiceDeletedId " +
                                      "    HAVING(SUM(DiscountValue) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceDeleted");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        // The rethrow after the message box means a failed read writes nothing.
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceDeleted"].Rows.Count; i++)
            {
                // Items with a NULL InvoiceDeletedId form their own group. Convert.ToInt32 throws
                // on that NULL outside any try, ending the loop with earlier rows already written.
                int _InvoiceDeletedId = Convert.ToInt32(dt.Tables["InvoiceDeleted"].Rows[i]["InvoiceDeletedId"]);
                decimal _SumTakhfifSatri = Convert.ToDecimal(dt.Tables["InvoiceDeleted"].Rows[i]["SumTakhfifSatri"]);

                // Each row opens a new connection, so rows are written independently of one
                // another.
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceDeleted  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE InvoiceDeletedId=@InvoiceDeletedId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumTakhfifSatri", _SumTakhfifSatri);
                        cmd1.Parameters.AddWithValue("@InvoiceDeletedId", _InvoiceDeletedId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            // A failed write is shown, and the loop goes on to the next header.
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Same steps for SumFewBox. For example, FewBox values 4 and 6 on one deleted invoice
        /// store 10.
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
                    // Positive sums only; all other headers keep their SumFewBox.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceDeletedId, SUM(FewBox) AS SumFewBox " +
                                      "    FROM dbo.InvoiceDeletedItem " +
                                      "    GROUP BY InvoiceDeletedId " +
                                      "    HAVING(SUM(FewBox) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "InvoiceDeleted");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["InvoiceDeleted"].Rows.Count; i++)
            {
                int _InvoiceDeletedId = Convert.ToInt32(dt.Tables["InvoiceDeleted"].Rows[i]["InvoiceDeletedId"]);
                // Stored as an int. Fractional sums are rounded by Convert.ToInt32 to the nearest
                // whole number, with halves going to the even one.
                int _SumFewBox = Convert.ToInt32(dt.Tables["InvoiceDeleted"].Rows[i]["SumFewBox"]);

                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE InvoiceDeleted  SET SumFewBox=@SumFewBox  WHERE InvoiceDeletedId=@InvoiceDeletedId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumFewBox", _SumFewBox);
                        cmd1.Parameters.AddWithValue("@InvoiceDeletedId", _InvoiceDeletedId);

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
