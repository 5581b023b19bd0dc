/*
 * Recomputes three per-record totals on SpeedInvoiceDeleted from its SpeedInvoiceDeletedItem rows:
 * summed Vazn into TotalVazn, summed DiscountValue into SumTakhfifSatri and summed FewBox into
 * SumFewBox. Every method first fills a DataSet with one grouped SELECT and then walks its rows,
 * issuing one parameterised UPDATE per record on a new connection. Nothing is shared between the
 * methods except the connection string, and each one writes its own column, so their call order
 * does not matter. Select errors are shown and rethrown, while update errors are shown and the
 * loop continues.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class SpeedInvoiceDeletedDA
    {
        /// <summary>
        /// Per-instance connection string built from the database name passed to the constructor.
        /// Each query in this class opens and disposes its own connection with it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceDeletedDA(string _DBName)
        {
            var _DataSourceName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _DataSourceName.ToString() + @"\SERVERWELVEVIK;Initial Catalog= " + _DBName + @";Integrated Security=SSPI;";

        }
        /// <summary>
        /// Example: a deleted record with id 42 whose items weigh 10 and 0.5 gets TotalVazn 10.5.
        /// </summary>
        public void UpdateTotalVazn()
        {
            DataSet tblSpeedInvoiceDeleted = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // Only records whose summed Vazn is greater than zero come back. A record with
                    // no items, or with a total of zero or below, keeps whatever TotalVazn it
                    // already has. The rows arrive in no defined order.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceDeletedId, SUM(Vazn) AS TotalVazn   " +
                                              @" FROM dbo.SpeedInvoiceDeletedItem    " +
                                              @" GROUP BY SpeedInvoiceDeletedId   " +
                                              @" HAVING(SUM(Vazn) > 0) ";

                    _Commandsql.Parameters.Clear();
                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(_Commandsql))
                        {

                            DA.SelectCommand = _Commandsql;
                            // A timeout of 0 removes the time limit on this select.
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(tblSpeedInvoiceDeleted, "SpeedInvoiceDeleted");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // After showing the message, the exception is passed on, so the update
                        // loop never starts when loading the sums failed.
                        throw;
                    }
                    #endregion

                }
            }
            // The named table only exists after a successful Fill.
            for (int i = 0; i < tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows.Count; i++)
            {
                // Ids are read as Int64 here. Convert.ToInt64 accepts both int and bigint column
                // values, and a conversion error on this line is not caught and ends the method.
                Int64 Irmomber = Convert.ToInt64(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["SpeedInvoiceDeletedId"]);
                decimal SumVazn = Convert.ToDecimal(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["TotalVazn"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceDeleted  SET TotalVazn=@TotalVazn  WHERE SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@TotalVazn", SumVazn);
                        // The Int64 id becomes a bigint parameter and the decimal sum becomes a
                        // decimal parameter through AddWithValue's type inference.
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            // A record id that matches no row updates nothing and does not raise
                            // an error.
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // The error is shown and swallowed. This record keeps its old
                            // TotalVazn, and records already updated stay updated because there is
                            // no enclosing transaction.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same flow as UpdateTotalVazn but summing DiscountValue into SumTakhfifSatri. Records
        /// whose discounts add up to zero or less are left untouched.
        /// </summary>
        public void UpdateSumTakhfifSatri()
        {
            DataSet tblSpeedInvoiceDeleted = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // The HAVING filter drops zero and negative discount totals, so such records
                    // are never written by this method.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceDeletedId, SUM(DiscountValue) AS SumTakhfifSatri   " +
                                              @" FROM dbo.SpeedInvoiceDeletedItem    " +
                                              @" GROUP BY SpeedInvoiceDeletedId   " +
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

                            DA.Fill(tblSpeedInvoiceDeleted, "SpeedInvoiceDeleted");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // Rethrown so the loop does not run after a failed load.
                        throw;
                    }
                    #endregion

                }
            }
            for (int i = 0; i < tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows.Count; i++)
            {
                Int64 Irmomber = Convert.ToInt64(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["SpeedInvoiceDeletedId"]);
                // Example: items with DiscountValue 300, 200 and 0 give SumTakhfifSatri 500 for
                // their record.
                decimal SumTakhfifSatri = Convert.ToDecimal(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["SumTakhfifSatri"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceDeleted  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumTakhfifSatri", SumTakhfifSatri);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // Reported and skipped, so one bad record does not stop the remaining
                            // updates.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same flow once more for FewBox, storing an int sum in SumFewBox.
        /// </summary>
        public void UpdateSumFewBox()
        {
            DataSet tblSpeedInvoiceDeleted = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // Records whose FewBox values sum to zero or less are excluded and keep their
                    // stored SumFewBox.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceDeletedId, SUM(FewBox) AS SumFewBox   " +
                                              @" FROM dbo.SpeedInvoiceDeletedItem    " +
                                              @" GROUP BY SpeedInvoiceDeletedId   " +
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

                            DA.Fill(tblSpeedInvoiceDeleted, "SpeedInvoiceDeleted");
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
            for (int i = 0; i < tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows.Count; i++)
            {
                Int64 Irmomber = Convert.ToInt64(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["SpeedInvoiceDeletedId"]);
                // A decimal sum would be rounded to the nearest integer by Convert.ToInt32, with
                // halves to even (3.5 becomes 4, 2.5 becomes 2). A value beyond the Int32 range
                // throws, and nothing here catches that exception.
                int SumFewBox = Convert.ToInt32(tblSpeedInvoiceDeleted.Tables["SpeedInvoiceDeleted"].Rows[i]["SumFewBox"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoiceDeleted  SET SumFewBox=@SumFewBox  WHERE SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumFewBox", SumFewBox);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceDeletedId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            // Each ExecuteNonQuery commits on its own, since no transaction spans
                            // the loop.
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // Shown and swallowed, so the loop goes on to the next record.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }


    }
}
