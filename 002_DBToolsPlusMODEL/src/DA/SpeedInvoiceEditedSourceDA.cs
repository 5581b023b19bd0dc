/*
 * Recomputes three per-header totals in SpeedInvoiceEditedSource from its item rows: the summed
 * Vazn, DiscountValue and FewBox. Each public method follows the same path. A grouped SELECT over
 * SpeedInvoiceEditedSourceItem fills a DataSet, and then each returned group is written back to
 * its header row with its own connection and UPDATE. The methods share only the connection string
 * built by the constructor, and each writes a different column, so they can run in any order. No
 * transaction spans the writes, so headers already updated stay updated if a later step stops.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace DBToolsPlus.MODEL.DA
{
    public class SpeedInvoiceEditedSourceDA
    {
        /// <summary>
        /// Set once by the constructor and reused for every connection this class opens. It uses
        /// Windows authentication, so the current user's account must be able to reach the catalog.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceEditedSourceDA(string _DBName)
        {
            // The server is the named instance SERVERWELVEVIK on this machine, so the tool only
            // reaches a database hosted locally.
            var hostName = System.Net.Dns.GetHostName().Trim().ToLower();
            // _DBName is placed into the string as given, so the caller decides which catalog all
            // three methods read and write.
            _ConSTR = @"Data Source=" + hostName + "\\SERVERWELVEVIK;" + "Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }
      


        /// <summary>
        /// Writes TotalVazn for each header whose items' Vazn sum is above zero. Example: header 7
        /// has items with Vazn 2.5 and 1.5, which gives one row (7, 4.0), and header 7 gets
        /// TotalVazn 4.0. HAVING leaves out a header whose items sum to 0 or less, or to NULL
        /// because every Vazn is NULL. Such a header keeps its previous TotalVazn, as does a header
        /// with no items at all.
        /// </summary>
        public void UpdateTotalVazn()
        {
            DataSet _ds = new DataSet();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection =_con;
                    _cmd.CommandType = CommandType.Text;
                    // Grouping by header id gives one row per header. SUM skips NULL Vazn values,
                    // so a header with some NULL items still gets the total of the rest.
                    _cmd.CommandText = " SELECT     TOP (100) PERCENT SpeedInvoiceEditedSourceId, SUM(Vazn) AS TotalVazn "
                                     + "    FROM dbo.SpeedInvoiceEditedSourceItem  "
                                     + "    GROUP BY SpeedInvoiceEditedSourceId "
                                     + "    HAVING(SUM(Vazn) > 0) ";
                    _cmd.Parameters.Clear();
                    try
                    {
                        
                        _con.Open();
                        using (SqlDataAdapter _da = new SqlDataAdapter(_cmd))
                        {
                            _da.SelectCommand = _cmd;
                            // A timeout of 0 removes the time limit, so grouping a large item
                            // table cannot fail by timing out.
                            _da.SelectCommand.CommandTimeout = 0;
                            // Fill leaves the connection open because it was opened above. The
                            // using block closes it before the update loop starts.
                            _da.Fill(_ds, "SpeedInvoiceEditedSource");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a read failure the message is shown and the error is passed on to the
                        // caller without updating any invoice.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // Each group is written on its own new connection, one UPDATE per header.
            for (int i = 0; i < _ds.Tables["SpeedInvoiceEditedSource"].Rows.Count; i++)
            {
                // The Convert calls produce long and decimal values, and AddWithValue derives the
                // bigint and decimal parameter types from them.
                var SpeedInvoiceEditedSourceId = Convert.ToInt64(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["SpeedInvoiceEditedSourceId"]);
                var TotalVazn = Convert.ToDecimal(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["TotalVazn"]);
                using (SqlConnection _con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _cmd = new SqlCommand())
                    {
                        _cmd.Connection = _con;
                        _cmd.CommandType = CommandType.Text;
                        _cmd.CommandText = " UPDATE SpeedInvoiceEditedSource " 
                                        + " SET TotalVazn=@TotalVazn " 
                                        + " WHERE SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId " ;
                        _cmd.Parameters.Clear();
                        _cmd.Parameters.AddWithValue("@TotalVazn", TotalVazn);
                        _cmd.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                        try
                        {
                            _con.Open();
                            _cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // A failed UPDATE is shown, and the loop goes on to the next header,
                            // so one failing row does not stop the rest.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Same read-then-update pattern as UpdateTotalVazn, but it sums DiscountValue into
        /// SumTakhfifSatri. Headers whose discounts total zero or less, or NULL, keep their stored
        /// value.
        /// </summary>
        public void UpdateSumTakhfifSatri()
        {
            DataSet _ds = new DataSet();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection = _con;
                    _cmd.CommandType = CommandType.Text;
                    _cmd.CommandText = " SELECT     TOP (100) PERCENT SpeedInvoiceEditedSourceId, SUM(DiscountValue) AS SumTakhfifSatri "
                                    + "    FROM dbo.SpeedInvoiceEditedSourceItem  "
                                    + "    GROUP BY SpeedInvoiceEditedSourceId "
                                    + "    HAVING(SUM(DiscountValue) > 0) ";
                    _cmd.Parameters.Clear();
                    try
                    {

                        _con.Open();
                        using (SqlDataAdapter _da = new SqlDataAdapter(_cmd))
                        {
                            _da.SelectCommand = _cmd;
                            _da.SelectCommand.CommandTimeout = 0;
                            _da.Fill(_ds, "SpeedInvoiceEditedSource");
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            for (int i = 0; i < _ds.Tables["SpeedInvoiceEditedSource"].Rows.Count; i++)
            {
                var SpeedInvoiceEditedSourceId = Convert.ToInt64(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["SpeedInvoiceEditedSourceId"]);
                var SumTakhfifSatri = Convert.ToDecimal(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["SumTakhfifSatri"]);
                using (SqlConnection _con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _cmd = new SqlCommand())
                    {
                        _cmd.Connection = _con;
                        _cmd.CommandType = CommandType.Text;
                        _cmd.CommandText = " UPDATE SpeedInvoiceEditedSource "
                                        + " SET SumTakhfifSatri=@SumTakhfifSatri "
                                        + " WHERE SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId ";
                        _cmd.Parameters.Clear();
                        _cmd.Parameters.AddWithValue("@SumTakhfifSatri", SumTakhfifSatri);
                        _cmd.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                        try
                        {
                            _con.Open();
                            _cmd.ExecuteNonQuery();
                            
                        }
                        catch (Exception ex)
                        {
                            // As in UpdateTotalVazn, the failure is reported and the remaining
                            // headers are still processed.
                            XtraMessageBox.Show(ex.Message);
                          
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Same pattern for FewBox into SumFewBox, except that the total is converted to int before
        /// it is written.
        /// </summary>
        public void UpdateSumFewBox()
        {
            DataSet _ds = new DataSet();
            using (SqlConnection _con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _cmd = new SqlCommand())
                {
                    _cmd.Connection = _con;
                    _cmd.CommandType = CommandType.Text;
                    _cmd.CommandText = " SELECT     TOP (100) PERCENT SpeedInvoiceEditedSourceId, SUM(FewBox) AS SumFewBox "
                                    + "    FROM dbo.SpeedInvoiceEditedSourceItem  "
                                    + "    GROUP BY SpeedInvoiceEditedSourceId "
                                    + "    HAVING(SUM(FewBox) > 0) ";
                    _cmd.Parameters.Clear();
                    try
                    {

                        _con.Open();
                        using (SqlDataAdapter _da = new SqlDataAdapter(_cmd))
                        {
                            _da.SelectCommand = _cmd;
                            _da.SelectCommand.CommandTimeout = 0;
                            _da.Fill(_ds, "SpeedInvoiceEditedSource");
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            for (int i = 0; i < _ds.Tables["SpeedInvoiceEditedSource"].Rows.Count; i++)
            {
                var SpeedInvoiceEditedSourceId = Convert.ToInt64(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["SpeedInvoiceEditedSourceId"]);
                // Convert.ToInt32 throws if the sum falls outside the Int32 range. This line is
                // outside any try, so the exception leaves the method: headers after this one are
                // not updated, while earlier ones keep their new value.
                var SumFewBox = Convert.ToInt32(_ds.Tables["SpeedInvoiceEditedSource"].Rows[i]["SumFewBox"]);
                using (SqlConnection _con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand _cmd = new SqlCommand())
                    {
                        _cmd.Connection = _con;
                        _cmd.CommandType = CommandType.Text;
                        _cmd.CommandText = " UPDATE SpeedInvoiceEditedSource "
                                        + " SET SumFewBox=@SumFewBox "
                                        + " WHERE SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId ";
                        _cmd.Parameters.Clear();
                        _cmd.Parameters.AddWithValue("@SumFewBox", SumFewBox);
                        _cmd.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                        try
                        {
                            _con.Open();
                            _cmd.ExecuteNonQuery();
                            
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                            
                        }
                    }
                }
            }

        }
      
    }
}
