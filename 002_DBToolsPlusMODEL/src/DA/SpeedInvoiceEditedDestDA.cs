/*
 * Recomputes three per-record totals on SpeedInvoiceEditedDest from the rows of
 * SpeedInvoiceEditedDestItem: TotalVazn from Vazn, SumTakhfifSatri from DiscountValue and
 * SumFewBox from FewBox. Each method reads all grouped sums at once into a DataSet through a
 * SqlDataAdapter over a short-lived connection. It then updates the header rows one by one, each
 * on a fresh connection with its own parameterised UPDATE. The three methods share only the
 * connection string and write separate columns, so any call order gives the same result. A failure
 * while loading is shown and rethrown, and a failure on a single update is shown and skipped.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class SpeedInvoiceEditedDestDA
    {
        /// <summary>
        /// Connection string computed once from the constructor's database name. All queries of
        /// this class open their own short-lived connections from it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceEditedDestDA(string _DBName)
        {
            var _DataSourceName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _DataSourceName.ToString() + @"\SERVERWELVEVIK;Initial Catalog= " + _DBName + @";Integrated Security=SSPI;";

        }
        /// <summary>
        /// Example: a record with id 5 whose items have Vazn 4 and 6.25 gets TotalVazn 10.25
        /// written to it.
        /// </summary>
        public void UpdateTotalVazn()
        {
            DataSet tblSpeedInvoiceEditedDest = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // Grouping by record id and keeping only sums above zero means records without
                    // items, or with a zero or negative weight total, are skipped and keep their
                    // stored TotalVazn. Row order is not defined because there is no ORDER BY.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceEditedDestId, SUM(Vazn) AS TotalVazn   " +
                                              @" FROM dbo.SpeedInvoiceEditedDestItem    " +
                                              @" GROUP BY SpeedInvoiceEditedDestId   " +
                                              @" HAVING(SUM(Vazn) > 0) ";

                    _Commandsql.Parameters.Clear();
                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(_Commandsql))
                        {

                            DA.SelectCommand = _Commandsql;
                            // CommandTimeout 0 lets the grouped select run as long as it needs.
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(tblSpeedInvoiceEditedDest, "SpeedInvoiceEditedDest");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // Passing the exception on after the message ends the method before any
                        // update is sent.
                        throw;
                    }
                    #endregion

                }
            }
            // Reached only when the select succeeded and added the SpeedInvoiceEditedDest table
            // to the DataSet.
            for (int i = 0; i < tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows.Count; i++)
            {
                // The id is read as Int64, which also accepts an int column value. A conversion
                // failure on this line lies outside any try block and stops the loop.
                Int64 Irmomber = Convert.ToInt64(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["SpeedInvoiceEditedDestId"]);
                decimal SumVazn = Convert.ToDecimal(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["TotalVazn"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceEditedDest  SET TotalVazn=@TotalVazn  WHERE SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@TotalVazn", SumVazn);
                        // AddWithValue infers a bigint parameter from the Int64 id and a decimal
                        // parameter from the sum.
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            // An id with no matching row changes nothing and is not reported.
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // The error is shown and the loop continues. This record keeps its
                            // previous TotalVazn, and those already updated are not rolled back.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same load-then-update flow as UpdateTotalVazn, applied to DiscountValue. Records whose
        /// discount total is zero or less keep their stored SumTakhfifSatri.
        /// </summary>
        public void UpdateSumTakhfifSatri()
        {
            DataSet tblSpeedInvoiceEditedDest = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // Summing DiscountValue per record and filtering with HAVING above zero
                    // decides which records this method touches at all.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceEditedDestId, SUM(DiscountValue) AS SumTakhfifSatri   " +
                                              @" FROM dbo.SpeedInvoiceEditedDestItem    " +
                                              @" GROUP BY SpeedInvoiceEditedDestId   " +
                                              @" HAVING(SUM(DiscountValue) > 0) ";

                    _Commandsql.Parameters.Clear();
                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(_Commandsql))
                        {

                            DA.SelectCommand = _Commandsql;
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(tblSpeedInvoiceEditedDest, "SpeedInvoiceEditedDest");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // Rethrown so the update loop does not run after the load failed.
                        throw;
                    }
                    #endregion

                }
            }
            for (int i = 0; i < tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows.Count; i++)
            {
                Int64 Irmomber = Convert.ToInt64(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["SpeedInvoiceEditedDestId"]);
                // Example: lines with DiscountValue 1000 and 250 give SumTakhfifSatri 1250 for
                // their record.
                decimal SumTakhfifSatri = Convert.ToDecimal(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["SumTakhfifSatri"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceEditedDest  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumTakhfifSatri", SumTakhfifSatri);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // Reported and skipped, so the remaining records are still updated.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same flow for FewBox, writing the summed box count to SumFewBox as an int.
        /// </summary>
        public void UpdateSumFewBox()
        {
            DataSet tblSpeedInvoiceEditedDest = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // Only records whose FewBox sum is above zero are returned. Others keep their
                    // current SumFewBox.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceEditedDestId, SUM(FewBox) AS SumFewBox   " +
                                              @" FROM dbo.SpeedInvoiceEditedDestItem    " +
                                              @" GROUP BY SpeedInvoiceEditedDestId   " +
                                              @" HAVING(SUM(FewBox) > 0) ";

                    _Commandsql.Parameters.Clear();
                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(_Commandsql))
                        {

                            DA.SelectCommand = _Commandsql;
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(tblSpeedInvoiceEditedDest, "SpeedInvoiceEditedDest");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                    #endregion

                }
            }
            for (int i = 0; i < tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows.Count; i++)
            {

                Int64  Irmomber = Convert.ToInt64(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["SpeedInvoiceEditedDestId"]);
                // Should the sum arrive as a decimal, Convert.ToInt32 rounds it to the nearest
                // integer with halves to even (4.5 becomes 4). It throws beyond the Int32 range,
                // and that exception is not caught here.
                int SumFewBox = Convert.ToInt32(tblSpeedInvoiceEditedDest.Tables["SpeedInvoiceEditedDest"].Rows[i]["SumFewBox"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceEditedDest  SET SumFewBox=@SumFewBox  WHERE SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumFewBox", SumFewBox);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            // Each update commits by itself, since no transaction spans the loop.
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // Shown and swallowed, so the loop continues with the next record.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }
            }
        }
    }
}
