/*
 * Recomputes summary columns of OldSpeedInvoice in the database named in the constructor. Each
 * method works in two phases: one SELECT fills an in-memory DataSet with one row per invoice, then
 * each row is written back by its own UPDATE on a fresh connection. A failure in the read phase is
 * shown and rethrown, so nothing is updated and the caller sees the exception. A failure in a
 * single UPDATE is shown and the loop moves on to the next invoice. Three methods aggregate
 * OldSpeedInvoiceItem rows per invoice, and the fourth derives calendar fields from StartDate
 * through CommonDA.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBToolsPlus.MODEL.DATA;

using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;


namespace DBToolsPlus.MODEL.DA
{
    public class OldSpeedInvoiceDA
    {
        /// <summary>
        /// Connection string built in the constructor from the local host name, the named instance
        /// and the caller's database, and reused by every method.
        /// </summary>
        string _ConSTR;
        //------------------------------------------------
        public OldSpeedInvoiceDA(string _DBName)
        {
            string myServerName = System.Net.Dns.GetHostName().Trim().ToLower();

            _ConSTR = "Data Source=" + myServerName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";

        }
        //------------------------------------------------
        public void UpdateTotalVazn()
        {
            // Holds the aggregated rows in a table named OldSpeedInvoice. It is fully filled
            // before any update starts, so the read connection is already closed when writing
            // begins.
            DataSet myDS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Returns one row per invoice with its summed item weight; for example, items
                    // with Vazn 2.5 and 1.5 give TotalVazn 4.0. HAVING keeps only positive sums,
                    // so an invoice whose items sum to 0, to a negative value or to NULL is not
                    // updated and keeps its previous TotalVazn.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT OldSpeedInvoiceId, SUM(Vazn) AS TotalVazn" +
                                      "    FROM dbo.OldSpeedInvoiceItem " +
                                      "     GROUP BY OldSpeedInvoiceId" +
                                      "    HAVING(SUM(Vazn) > 0) ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adp = new SqlDataAdapter(cmd)) //Data Adapter
                        {
                            adp.SelectCommand = cmd;
                            // A timeout of 0 removes the time limit for the aggregate query.
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(myDS, "OldSpeedInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Rethrown after the message so the caller knows that no invoice was
                        // updated.
                        throw;
                    }
                }
            }

            // Runs once per aggregated invoice; when no invoice qualifies, the loop does nothing.
            for (int i = 0; i < myDS.Tables["OldSpeedInvoice"].Rows.Count; i++)
            {
                // These conversions sit outside any try, so a value that cannot convert ends the
                // method with the earlier invoices already written.
                var OldSpeedInvoiceId = Convert.ToInt64(myDS.Tables["OldSpeedInvoice"].Rows[i]["OldSpeedInvoiceId"]);
                var TotalVazn = Convert.ToDecimal(myDS.Tables["OldSpeedInvoice"].Rows[i]["TotalVazn"]);

                // Each row gets a new connection, which ADO.NET pooling reuses by default. Every
                // UPDATE commits on its own, so rows already written stay written if a later one
                // fails.
                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = cn;
                        cmd2.CommandType = CommandType.Text;

                        // Each method writes only its own column and reads nothing another method
                        // writes, so they can run independently and in any order.
                        cmd2.CommandText = " UPDATE OldSpeedInvoice "+
                                          " SET TotalVazn=@TotalVazn "+
                                          " WHERE OldSpeedInvoiceId=@OldSpeedInvoiceId ";

                        cmd2.Parameters.Clear();

                        cmd2.Parameters.AddWithValue("@TotalVazn", TotalVazn);
                        cmd2.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
                        try
                        {
                            cn.Open();
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Not rethrown: the failed invoice keeps its old value and the loop
                            // continues with the next one.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateSumTakhfifSatri()
        {
            DataSet myDS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // Follows the same pattern as UpdateTotalVazn, applied to DiscountValue; for
                    // example, item discounts 100 and 50 give SumTakhfifSatri 150. Invoices whose
                    // discounts sum to 0 or less keep their previous value.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT OldSpeedInvoiceId, SUM(DiscountValue) AS SumTakhfifSatri" +
                                      "    FROM dbo.OldSpeedInvoiceItem " +
                                      "     GROUP BY OldSpeedInvoiceId" +
                                      "    HAVING(SUM(DiscountValue) > 0) ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adp = new SqlDataAdapter(cmd)) //Data Adapter
                        {
                            adp.SelectCommand = cmd;
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(myDS, "OldSpeedInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // A read failure is rethrown, so the update loop below never starts.
                        throw;
                    }
                }
            }

            for (int i = 0; i < myDS.Tables["OldSpeedInvoice"].Rows.Count; i++)
            {
                var OldSpeedInvoiceId = Convert.ToInt64(myDS.Tables["OldSpeedInvoice"].Rows[i]["OldSpeedInvoiceId"]);
                var SumTakhfifSatri = Convert.ToDecimal(myDS.Tables["OldSpeedInvoice"].Rows[i]["SumTakhfifSatri"]);

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = cn;
                        cmd2.CommandType = CommandType.Text;

                        cmd2.CommandText = " UPDATE OldSpeedInvoice " +
                                          " SET SumTakhfifSatri=@SumTakhfifSatri " +
                                          " WHERE OldSpeedInvoiceId=@OldSpeedInvoiceId ";

                        cmd2.Parameters.Clear();

                        cmd2.Parameters.AddWithValue("@SumTakhfifSatri", SumTakhfifSatri);
                        cmd2.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
                        try
                        {
                            cn.Open();
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failed invoice is skipped and keeps its previous SumTakhfifSatri.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateSumFewBox()
        {
            DataSet myDS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // FewBox sums use the same positive-only filter, so invoices with no boxes are
                    // left as they were.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT OldSpeedInvoiceId, SUM(FewBox) AS SumFewBox" +
                                      "    FROM dbo.OldSpeedInvoiceItem " +
                                      "     GROUP BY OldSpeedInvoiceId" +
                                      "    HAVING(SUM(FewBox) > 0) ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adp = new SqlDataAdapter(cmd)) //Data Adapter
                        {
                            adp.SelectCommand = cmd;
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(myDS, "OldSpeedInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < myDS.Tables["OldSpeedInvoice"].Rows.Count; i++)
            {
                var OldSpeedInvoiceId = Convert.ToInt64(myDS.Tables["OldSpeedInvoice"].Rows[i]["OldSpeedInvoiceId"]);
                // Read as Int32, so a sum beyond the Int32 range throws OverflowException here,
                // outside the try, and stops the loop.
                var SumFewBox = Convert.ToInt32(myDS.Tables["OldSpeedInvoice"].Rows[i]["SumFewBox"]);

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = cn;
                        cmd2.CommandType = CommandType.Text;

                        cmd2.CommandText = " UPDATE OldSpeedInvoice " +
                                          " SET SumFewBox=@SumFewBox " +
                                          " WHERE OldSpeedInvoiceId=@OldSpeedInvoiceId ";

                        cmd2.Parameters.Clear();

                        cmd2.Parameters.AddWithValue("@SumFewBox", SumFewBox);
                        cmd2.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
                        try
                        {
                            cn.Open();
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
        //------------------------------------------------
        public void UpdateOldSpeedInvoiceShamsiDate()
        {
            // Supplies every calendar value written below; the conversion rules live in that
            // class.
            CommonDA cda = new CommonDA();
            DataSet myDS = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // There is no filter, so every invoice is read, including those whose
                    // StartDate is NULL.
                    cmd.CommandText = " SELECT   TOP (100) PERCENT OldSpeedInvoiceId ," +
                                      "   StartDate " +
                                      "    FROM dbo.OldSpeedInvoice  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter adp = new SqlDataAdapter(cmd)) //Data Adapter
                        {
                            adp.SelectCommand = cmd;
                            adp.SelectCommand.CommandTimeout = 0;
                            adp.Fill(myDS, "OldSpeedInvoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < myDS.Tables["OldSpeedInvoice"].Rows.Count; i++)
            {
                // The id is read as Int32 here, so a value beyond that range throws
                // OverflowException.
                var OldSpeedInvoiceId = Convert.ToInt32(myDS.Tables["OldSpeedInvoice"].Rows[i]["OldSpeedInvoiceId"]);
                // Convert.ToDateTime throws InvalidCastException for a DBNull StartDate. Because
                // this is outside the try, that ends the method at that row, with earlier invoices
                // already updated.
                var StartDate = Convert.ToDateTime(myDS.Tables["OldSpeedInvoice"].Rows[i]["StartDate"]);

                // All seven values are derived from the same StartDate, so the columns written for
                // one invoice agree with each other.
                string shDate = cda.MiladiToShamsi(StartDate);

                int shFaslIndex = cda.SayFaslIndex(StartDate);
                string shFaslName = cda.SayFaslName(StartDate);

                int shMounthIndex = cda.SayMonthIndex(StartDate);
                string shMounthName = cda.SayMonthName(StartDate);

                int shWeekDayIndex = cda.RetIndexDayOfWeak(StartDate);
                string shWeekDayName = cda.RetDayOfWeak(StartDate);

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = cn;
                        cmd2.CommandType = CommandType.Text;

                        // One UPDATE writes all seven derived columns together, keyed by the
                        // invoice id, so an invoice never has only some of them refreshed.
                        cmd2.CommandText = " UPDATE OldSpeedInvoice " +
                                          " SET ShamsiDate=@ShamsiDate" +
                                          ",ShamsiSeasonIndex=@ShamsiSeasonIndex" +
                                          ",ShamsiSeasonName=@ShamsiSeasonName" +
                                          ",ShamsiMonthIndex=@ShamsiMonthIndex" +
                                          ",ShamsiMonthName=@ShamsiMonthName"+
                                          ",ShamsiDayOfWeekIndex=@ShamsiDayOfWeekIndex" +
                                          ",ShamsiDayOfWeekName=@ShamsiDayOfWeekName"+
                                          " WHERE OldSpeedInvoiceId=@OldSpeedInvoiceId ";

                        cmd2.Parameters.Clear();

                        cmd2.Parameters.AddWithValue("@ShamsiDate", shDate);
                        cmd2.Parameters.AddWithValue("@ShamsiSeasonIndex", shFaslIndex);
                        cmd2.Parameters.AddWithValue("@ShamsiSeasonName", shFaslName);
                        cmd2.Parameters.AddWithValue("@ShamsiMonthIndex", shMounthIndex);
                        cmd2.Parameters.AddWithValue("@ShamsiMonthName", shMounthName);
                        cmd2.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", shWeekDayIndex);
                        cmd2.Parameters.AddWithValue("@ShamsiDayOfWeekName", shWeekDayName);                        
                        cmd2.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
                        try
                        {
                            cn.Open();
                            cmd2.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }        
        }
        //------------------------------------------------
    }
}
