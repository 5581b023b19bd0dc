/*
 * Recomputes derived columns of the Invoice table and removes header rows left without items, on a
 * database of the local machine's named SQL Server instance. Four of the six methods share one
 * shape: a single SELECT loads rows into an in-memory DataSet table named "Invoice", then each row
 * is written back through its own connection and a parameterised UPDATE keyed by InvoiceId. In
 * those four, a read error is shown and rethrown before any write. An error on one row's update is
 * shown, and the loop carries on with the next row. The other two methods each run one set-based
 * statement, show any error and return normally. The connection string built in the constructor is
 * the only state they share.
 */
namespace DBToolsPlus.MODEL.DA
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Net;
    using Welvevik.MODEL.DA;

    /// <summary>
    /// Maintenance routines over the Invoice table. Each method opens its own connections and
    /// reports any SQL error in a message box; a failed read is passed on to the caller too.
    /// </summary>
    public class InvoiceDA
    {
        /// <summary>
        /// Built once by the constructor and read by every method. Each method opens fresh
        /// connections from it rather than holding one open between calls.
        /// </summary>
        string _ConSTR = null;

        /// <summary>
        /// The server is the named instance SERVERWELVEVIK on the local machine. Windows
        /// authentication is used, so the database name is the only per-instance input.
        /// </summary>
        public InvoiceDA(string _DBName)
        {
            // The host name is trimmed and lower-cased before it becomes the Data Source. For
            // example, host "PC01" gives "pc01\SERVERWELVEVIK".
            string _HostName = Dns.GetHostName().Trim().ToLower();
            _ConSTR = @"Data Source=" + _HostName + "\\SERVERWELVEVIK;Initial Catalog= " + _DBName + ";Integrated Security=SSPI;";
        }



        /// <summary>
        /// Rebuilds Invoice.SanadNumber as text from the two numbers of the linked Sanad row. All
        /// pairs are read first, and the loop then writes one row at a time. A failure partway
        /// through leaves the earlier invoices already changed.
        /// </summary>
        public void UpdateSanadNumber()
        {
            // The loop works from this copy, so rows added to or changed in the tables while it
            // runs don't affect which invoices are processed.
            DataSet dt = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOIN leaves out invoices whose SanadId is NULL or has no matching
                    // Sanad row. Those invoices keep whatever SanadNumber they already hold.
                    cmd.CommandText = " SELECT     dbo.Invoice.InvoiceId, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2   FROM         dbo.Invoice INNER JOIN " +
                                      "  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId ";
                    cmd.Parameters.Clear();

                    try
                    {
                        // Because the connection is opened before Fill, the adapter leaves it
                        // open, and the enclosing using block is what closes it.
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            // Zero removes the command time limit, so a long read over a large
                            // table waits instead of failing.
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "Invoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        // Rethrowing after the message box stops the method before the update
                        // loop, so nothing is written when the read fails.
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["Invoice"].Rows.Count; i++)
            {
                // Convert.ToInt32 throws InvalidCastException on a DBNull value. This sits outside
                // any try, so a NULL in any of the three columns ends the method with earlier rows
                // already updated.
                int _InvoiceId = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["InvoiceId"]);
                int _SanadNumber1 = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["SanadNumber1"]);
                int _SanadNumber2 = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["SanadNumber2"]);

                // SanadNumber2 is appended only when it is above zero. For example, 120 and 3 give
                // "120/3", while 120 with 0 or a negative second number gives just "120".
                string _NewSanadNumber = _SanadNumber1.ToString();
                if (_SanadNumber2 > 0)
                { _NewSanadNumber = _NewSanadNumber + "/" + _SanadNumber2.ToString(); }


                // Each row gets its own connection and command, so rows are written independently
                // of one another.
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE Invoice  SET SanadNumber=@SanadNumber  WHERE InvoiceId=@InvoiceId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SanadNumber", _NewSanadNumber);
                        cmd1.Parameters.AddWithValue("@InvoiceId", _InvoiceId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            // A failed update is only shown and the loop goes on, so many bad rows
                            // mean one message box per row.
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Writes into Invoice.SumTakhfifSatri the sum of DiscountValue over each invoice's
        /// InvoiceItem rows. For example, items with DiscountValue 500 and 250 give 750 for their
        /// invoice.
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
                    // HAVING keeps only positive sums. Invoices with no items, a zero or negative
                    // total, or only NULL values (SUM gives NULL, which fails the test) are not
                    // selected, so their stored SumTakhfifSatri is left as it was rather than
                    // reset.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceId, SUM(DiscountValue) AS SumTakhfifSatri " +
                                      "    FROM dbo.InvoiceItem " +
                                      "    GROUP BY InvoiceId " +
                                      "    HAVING(SUM(DiscountValue) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "Invoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["Invoice"].Rows.Count; i++)
            {
                int _InvoiceId = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["InvoiceId"]);
                // Read as decimal so the summed discount keeps its fractional part when written
                // back.
                decimal _SumTakhfifSatri = Convert.ToDecimal(dt.Tables["Invoice"].Rows[i]["SumTakhfifSatri"]);

                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE Invoice  SET SumTakhfifSatri=@SumTakhfifSatri  WHERE InvoiceId=@InvoiceId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumTakhfifSatri", _SumTakhfifSatri);
                        cmd1.Parameters.AddWithValue("@InvoiceId", _InvoiceId);

                        try
                        {
                            cn1.Open();
                            cmd1.ExecuteNonQuery();
                        }
                        catch (Exception EX)
                        {
                            // A failed write is shown, and the next invoice is still processed.
                            DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Writes into Invoice.SumFewBox the sum of FewBox over each invoice's InvoiceItem rows,
        /// with the same read-then-update-per-row steps as UpdateSumTakhfifSatri. For example,
        /// items with FewBox 2, 5 and 1 give 8 for their invoice.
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
                    // As with the discount total, only positive sums are selected, and all other
                    // invoices keep their previous SumFewBox.
                    cmd.CommandText = " SELECT     TOP (100) PERCENT InvoiceId, SUM(FewBox) AS SumFewBox " +
                                      "    FROM dbo.InvoiceItem " +
                                      "    GROUP BY InvoiceId " +
                                      "    HAVING(SUM(FewBox) > 0) ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "Invoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["Invoice"].Rows.Count; i++)
            {
                int _InvoiceId = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["InvoiceId"]);
                // The sum is stored as an int. If the summed column holds fractions,
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to the
                // even one (2.5 becomes 2, 3.5 becomes 4).
                int _SumFewBox = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["SumFewBox"]);

                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        cmd1.CommandText = " UPDATE Invoice  SET SumFewBox=@SumFewBox  WHERE InvoiceId=@InvoiceId ";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@SumFewBox", _SumFewBox);
                        cmd1.Parameters.AddWithValue("@InvoiceId", _InvoiceId);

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


        /// <summary>
        /// Fills seven date-derived columns of every Invoice row from its InvoiceDate, using the
        /// CommonDA helpers. Unlike the sum routines there is no filter, so each run rewrites these
        /// columns on all invoices.
        /// </summary>
        public void UpdateInvoiceShamsiDate()
        {
            // One CommonDA instance serves every row of the loop.
            CommonDA _CommonDA = new CommonDA();

            DataSet dt = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT   TOP (100) PERCENT InvoiceId ,InvoiceDate    FROM dbo.Invoice  ";
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter ad = new SqlDataAdapter(cmd))
                        {
                            ad.SelectCommand = cmd;
                            ad.SelectCommand.CommandTimeout = 0;
                            ad.Fill(dt, "Invoice");
                        }
                    }
                    catch (Exception EX)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
                        throw;
                    }
                }
            }

            for (int i = 0; i < dt.Tables["Invoice"].Rows.Count; i++)
            {
                int _InvoiceId = Convert.ToInt32(dt.Tables["Invoice"].Rows[i]["InvoiceId"]);
                // Convert.ToDateTime throws InvalidCastException for a NULL InvoiceDate. Because
                // it is outside the try, this ends the method and leaves the remaining invoices
                // unchanged.
                DateTime _InvoiceDate = Convert.ToDateTime(dt.Tables["Invoice"].Rows[i]["InvoiceDate"]);

                // All seven values come from the same InvoiceDate and are computed before the
                // row's connection is created. An exception from any CommonDA call is therefore
                // also outside the try and ends the method.
                string _ShamsiDate = _CommonDA.MiladiToShamsi(_InvoiceDate);
                int _ShamsiSeasonIndex = _CommonDA.SayFaslIndex(_InvoiceDate);
                string _ShamsiSeasonName = _CommonDA.SayFaslName(_InvoiceDate);
                int _ShamsiMonthIndex = _CommonDA.SayMonthIndex(_InvoiceDate);
                string _ShamsiMonthName = _CommonDA.SayMonthName(_InvoiceDate);
                int _ShamsiDayOfWeekIndex = _CommonDA.RetIndexDayOfWeak(_InvoiceDate);
                string _ShamsiDayOfWeekName = _CommonDA.RetDayOfWeak(_InvoiceDate);


                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        // One UPDATE sets all seven columns, so a row either gets the full new set
                        // or, on failure, keeps all its old values.
                        cmd1.CommandText = " UPDATE Invoice  SET ShamsiDate=@ShamsiDate,ShamsiSeasonIndex=@ShamsiSeasonIndex,ShamsiSeasonName=@ShamsiSeasonName, " +
                                            " ShamsiMonthIndex=@ShamsiMonthIndex,ShamsiMonthName=@ShamsiMonthName,ShamsiDayOfWeekIndex=@ShamsiDayOfWeekIndex,ShamsiDayOfWeekName=@ShamsiDayOfWeekName " +
                                            " WHERE InvoiceId=@InvoiceId ";

                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@ShamsiDate", _ShamsiDate);
                        cmd1.Parameters.AddWithValue("@ShamsiSeasonIndex", _ShamsiSeasonIndex);
                        cmd1.Parameters.AddWithValue("@ShamsiSeasonName", _ShamsiSeasonName);
                        cmd1.Parameters.AddWithValue("@ShamsiMonthIndex", _ShamsiMonthIndex);
                        cmd1.Parameters.AddWithValue("@ShamsiMonthName", _ShamsiMonthName);
                        cmd1.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", _ShamsiDayOfWeekIndex);
                        cmd1.Parameters.AddWithValue("@ShamsiDayOfWeekName", _ShamsiDayOfWeekName);
                        cmd1.Parameters.AddWithValue("@InvoiceId", _InvoiceId);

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


        /// <summary>
        /// Sets BankAccountIdForCart to NULL on every invoice whose Fcart is NULL or 0, while
        /// invoices with any other Fcart value keep their account. It runs as one statement rather
        /// than row by row.
        /// </summary>
        public void UpdateBankAccountIdForCart()
        {
            try
            {
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    // The open sits inside the try, so a connection failure is shown like any
                    // other error and not passed on. The caller cannot tell that the clear-out did
                    // not happen.
                    cn1.Open();
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        // ISNULL maps a NULL Fcart to 0, so those rows match the same test as an
                        // explicit 0.
                        cmd1.CommandText = " Update dbo.Invoice   Set BankAccountIdForCart=NULL  Where ISNULL(Fcart,0) = 0 ";
                        cmd1.Parameters.Clear();
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }


        /// <summary>
        /// Deletes Invoice rows of type 'H' or 'G' that have no InvoiceItem rows at all. Errors are
        /// shown and not rethrown.
        /// </summary>
        public void DeleteCrashedInvoiceHG()
        {
            try
            {
                using (SqlConnection cn1 = new SqlConnection(_ConSTR))
                {
                    cn1.Open();
                    using (SqlCommand cmd1 = new SqlCommand())
                    {
                        cmd1.Connection = cn1;
                        cmd1.CommandType = CommandType.Text;
                        // AND binds tighter than OR, so this reads as (type H and no items) or
                        // (type G and no items), and invoices of any other type are never deleted
                        // here. With NOT IN, a NULL InvoiceId anywhere in InvoiceItem makes the
                        // test match nothing, so then no row is deleted.
                        cmd1.CommandText = " delete FROM         dbo.Invoice " +
                                           "   WHERE(InvoiceType = 'H') AND(InvoiceId NOT IN " +
                                           "                        (SELECT     InvoiceId " +
                                           "                           FROM         dbo.InvoiceItem)) OR " +
                                           "                    (InvoiceType = 'G') AND(InvoiceId NOT IN " +
                                           "                        (SELECT     InvoiceId " +
                                           "                           FROM         dbo.InvoiceItem AS InvoiceItem_1)) ";
                        cmd1.Parameters.Clear();
                        // As a single statement, the delete removes every matching row or, if it
                        // fails, none of them.
                        cmd1.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception EX)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(EX.Message);
            }
        }
    }
}
