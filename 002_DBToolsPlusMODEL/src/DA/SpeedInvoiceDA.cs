/*
 * Recomputes three per-invoice totals on SpeedInvoice from the rows of SpeedInvoiceItem: the Vazn
 * sum into TotalVazn, the DiscountValue sum into SumTakhfifSatri and the FewBox sum into
 * SumFewBox. Each method follows the same two-step path. First, one grouped SELECT loads every
 * invoice's sum into an in-memory DataSet over a short-lived connection. Then a loop sends one
 * parameterised UPDATE per invoice on a fresh connection. The methods share only the connection
 * string and write different columns, so they can be called in any order. A failed SELECT is shown
 * and rethrown, while a failed UPDATE is shown and skipped.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class SpeedInvoiceDA
    {
        /// <summary>
        /// Connection string set once per instance from the database name. Every select and every
        /// per-invoice update opens its own connection from it.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceDA(string _DBName)
        {
            var _DataSourceName = System.Net.Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _DataSourceName.ToString() + @"\SERVERWELVEVIK;Initial Catalog= " + _DBName + @";Integrated Security=SSPI;";

        }
        /// <summary>
        /// Example: an invoice with id 7 whose items have Vazn 1.5 and 2.25 gets TotalVazn 3.75
        /// written to its SpeedInvoice row.
        /// </summary>
        public void UpdateTotalVazn()
        {
            DataSet tblSpeedInvoice = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    // HAVING keeps only invoices whose summed Vazn is above zero. Invoices with no
                    // items, or with a zero or negative total, are not updated and keep their
                    // stored TotalVazn. TOP (100) PERCENT returns every group, and with no ORDER
                    // BY the row order is not defined.
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceId, SUM(Vazn) AS TotalVazn   " +
                                              @" FROM dbo.SpeedInvoiceItem    " +
                                              @" GROUP BY SpeedInvoiceId   " +
                                              @" HAVING(SUM(Vazn) > 0) ";

                    _Commandsql.Parameters.Clear();
                    #region Execute
                    try
                    {
                        _Connecsql.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(_Commandsql))
                        {

                            DA.SelectCommand = _Commandsql;
                            // A CommandTimeout of 0 lets the grouped select run without a time
                            // limit instead of stopping after the default 30 seconds.
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(tblSpeedInvoice, "SpeedInvoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // Rethrowing stops the method before the loop, so no update is attempted
                        // when the select did not complete.
                        throw;
                    }
                    #endregion

                }
            }
            // If the select failed, the error has been passed on to the caller; each update
            // below opens its own connection and commits alone, so a failure midway leaves earlier
            // invoices already updated.
            for (int i = 0; i < tblSpeedInvoice.Tables["SpeedInvoice"].Rows.Count; i++)
            {
                // The id is read as a 32-bit integer here, while SpeedInvoiceDeletedDA and
                // SpeedInvoiceEditedDestDA read their ids as Int64. A conversion error on this
                // line is outside any try block and ends the method.
                int Irmomber = Convert.ToInt32(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["SpeedInvoiceId"]);
                decimal SumVazn = Convert.ToDecimal(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["TotalVazn"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoice  SET TotalVazn=@TotalVazn  WHERE SpeedInvoiceId=@SpeedInvoiceId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@TotalVazn", SumVazn);
                        // AddWithValue infers the SQL parameter types from the .NET values, so
                        // decimal maps to a decimal parameter and int to an int parameter.
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            // An id that has no matching SpeedInvoice row updates nothing and
                            // raises no error.
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // The failure is shown and swallowed, so this invoice keeps its old
                            // TotalVazn and the loop moves on to the next row.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same select-then-update flow as UpdateTotalVazn, but it sums DiscountValue. Invoices
        /// whose line discounts total zero or less keep their stored SumTakhfifSatri.
        /// </summary>
        public void UpdateSumTakhfifSatri()
        {
            DataSet tblSpeedInvoice = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceId, SUM(DiscountValue) AS SumTakhfifSatri   " +
                                              @" FROM dbo.SpeedInvoiceItem    " +
                                              @" GROUP BY SpeedInvoiceId   " +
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

                            DA.Fill(tblSpeedInvoice, "SpeedInvoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        XtraMessageBox.Show(EX.Message);
                        // The rethrow keeps the loop below from running after a failed Fill.
                        throw;
                    }
                    #endregion

                }
            }
            for (int i = 0; i < tblSpeedInvoice.Tables["SpeedInvoice"].Rows.Count; i++)
            {
                int Irmomber = Convert.ToInt32(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["SpeedInvoiceId"]);
                // Example: two lines of one invoice with DiscountValue 500 and 1250 give
                // SumTakhfifSatri 1750 for that invoice.
                decimal SumTakhfifSatri = Convert.ToDecimal(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["SumTakhfifSatri"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoice  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE SpeedInvoiceId=@SpeedInvoiceId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumTakhfifSatri", SumTakhfifSatri);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // A failed update is reported and skipped. Invoices written before it
                            // stay written, because each update runs on its own connection without
                            // a shared transaction.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }
        /// <summary>
        /// Same flow again for FewBox, with the sum written to SumFewBox as an int.
        /// </summary>
        public void UpdateSumFewBox()
        {
            DataSet tblSpeedInvoice = new DataSet();
            using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Commandsql = new SqlCommand())
                {
                    _Commandsql.Connection = _Connecsql;
                    _Commandsql.CommandType = CommandType.Text;
                    _Commandsql.CommandText = @" SELECT     TOP (100) PERCENT SpeedInvoiceId, SUM(FewBox) AS SumFewBox   " +
                                              @" FROM dbo.SpeedInvoiceItem    " +
                                              @" GROUP BY SpeedInvoiceId   " +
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

                            DA.Fill(tblSpeedInvoice, "SpeedInvoice");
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
            for (int i = 0; i < tblSpeedInvoice.Tables["SpeedInvoice"].Rows.Count; i++)
            {
                int Irmomber = Convert.ToInt32(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["SpeedInvoiceId"]);
                // If the sum comes back as a decimal, Convert.ToInt32 rounds it to the nearest
                // integer, with halves going to the even neighbour (2.5 becomes 2). It throws
                // OverflowException outside the Int32 range, and that exception is not caught
                // here.
                int SumFewBox = Convert.ToInt32(tblSpeedInvoice.Tables["SpeedInvoice"].Rows[i]["SumFewBox"]);

                using (SqlConnection _Connecsql = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _Commandsql = new SqlCommand())
                    {
                        _Commandsql.Connection = _Connecsql;
                        _Commandsql.CommandType = CommandType.Text;
                        _Commandsql.CommandText = @" UPDATE SpeedInvoice  SET SumFewBox=@SumFewBox  WHERE SpeedInvoiceId=@SpeedInvoiceId ";
                        _Commandsql.Parameters.Clear();
                        _Commandsql.Parameters.AddWithValue("@SumFewBox", SumFewBox);
                        _Commandsql.Parameters.AddWithValue("@SpeedInvoiceId", Irmomber);
                        #region Execute
                        try
                        {
                            _Connecsql.Open();
                            _Commandsql.ExecuteNonQuery();

                        }
                        catch (Exception EX)
                        {
                            // Shown and swallowed, as in the other update loops, so the remaining
                            // invoices are still processed.
                            XtraMessageBox.Show(EX.Message);
                        }
                        #endregion
                    }
                }







            }

        }


    }
}
