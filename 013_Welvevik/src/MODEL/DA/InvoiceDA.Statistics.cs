/*
 * Runs reporting queries over the Invoice tables and formats the current time of day for a
 * time-based field. Each query method opens its own SqlConnection from the shared _ConSTR
 * connection string and runs one text command. It then maps the result into a bool, a list of
 * DTOs, a DataSet or a list of monthly decimals. FindAmarDTO and FindAmarDataSetDTO run the same
 * per-customer totals query and differ only in the shape they return. SubForsohValue walks the
 * twelve Shamsi months of a year, issues one query per month and uses CommonDA to convert Shamsi
 * dates to Gregorian. Errors are shown in a DevExpress message box; only SubForsohValue rethrows
 * them, while the others return whatever they had built so far.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Welvevik.MODEL.DA
{

    public partial class InvoiceDA
    {
        ///<summary>
        /// فرمت ساعت ثانیه برای زمان حال سیستم
        /// برای استفاده در ذخیره کردن مقدار فیلد بیس زمانی
        /// </summary>
        public string CurrentTimeLong()
        {
            // Each part is formatted separately so it can be padded to two digits. All three come
            // from a single DateTime.Now read, so hour, minute and second belong to the same
            // instant.
            string myhour;
            string mymin;
            string mysec;
            DateTime myNow = DateTime.Now;
            myhour = Convert.ToString(myNow.Hour);
            mymin = Convert.ToString(myNow.Minute);
            mysec = Convert.ToString(myNow.Second);
            // Pads single-digit values: a time read as Hour 9, Minute 5, Second 7 becomes "09",
            // "05", "07". Hour ranges 0-23 and minute and second 0-59, so no part ever exceeds two
            // digits.
            if (myhour.Length == 1)
            {
                myhour = "0" + myhour;
            }
            if (myhour.Length == 0)
            {
                myhour = "00";
            }

            if (mymin.Length == 1)
            {
                mymin = "0" + mymin;
            }
            if (mymin.Length == 0)
            {
                mymin = "00";
            }

            if (mysec.Length == 1)
            {
                mysec = "0" + mysec;
            }
            if (mysec.Length == 0)
            {
                mysec = "00";
            }

            // The result is always 24-hour hh:mm:ss, for example "14:03:09", with no date part.
            return myhour + ":" + mymin + ":" + mysec;
        }

        /// <summary>
        /// آیا خدمات استفاده شده است
        /// </summary>
        public bool IsRepeatSarfaslIdForKhadamat(int Product_Id, int Sarfasl_Id)
        {
            // Stays false if the query fails or returns no row, so a database error reads the same
            // as "not used".
            bool myResult = false;
            int myCountOfRepeat = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Counts invoice lines for the given product whose product's
                    // SarfaslIdForKhadamat equals the given Sarfasl id. The inner join through
                    // Invoice means a line only counts if its invoice row exists. Both values are
                    // passed as parameters, not pasted into the text.
                    myCommand.CommandText = "SELECT  "
                                         + "       COUNT(dbo.Sarfasl.SarfaslId) AS CountOfRepeat "
                                         + "       FROM         dbo.Invoice INNER JOIN "
                                         + "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN "
                                         + "       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN "
                                         + "       dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId "
                                         + "  WHERE  (dbo.InvoiceItem.ProductId = @ProductId)  AND (dbo.Sarfasl.SarfaslId = @SarfaslId)";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductId", Product_Id);
                    myCommand.Parameters.AddWithValue("@SarfaslId", Sarfasl_Id);
                    try
                    {
                        // The connection is opened inside the try, so a failure to connect is
                        // caught and shown like any query error.
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // COUNT without GROUP BY returns exactly one row, holding zero when
                            // nothing matches, so Read normally succeeds once.
                            if (myReader.Read())
                            {
                                // The empty-string check keeps Convert.ToInt32 away from a DBNull
                                // value, which ToString renders as an empty string.
                                if (myReader["CountOfRepeat"].ToString() != "")
                                {
                                    myCountOfRepeat = Convert.ToInt32(myReader["CountOfRepeat"]);
                                }
                                // Any count of one or more gives true: a count of 3 means three
                                // invoice lines already use this product with this Sarfasl id.
                                if (myCountOfRepeat == 0)
                                {
                                    myResult = false;
                                }
                                else
                                {
                                    myResult = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is shown and swallowed, and the method then returns false.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myResult;
        }


               /// <summary>
               /// Returns one AmarInvoiceDTO per customer with sums of that customer's invoice
               /// totals and payment columns. Criteria is pasted between the join and GROUP BY, so
               /// it must be empty or a full clause starting with WHERE, for example " WHERE
               /// dbo.Invoice.InvoiceType = 'F'". OrderSTR follows ORDER BY TotalPrice, so "DESC"
               /// lists the largest total first and an empty string keeps ascending order.
               /// </summary>
               public IList<AmarInvoiceDTO> FindAmarDTO(string Criteria, string OrderSTR)
        {
            // Starts as an empty list, so a failed query returns an empty or partial list rather
            // than null.
            IList<AmarInvoiceDTO> myResult = new List<AmarInvoiceDTO>();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Each SUM is wrapped in ISNULL so that a column holding only NULLs for a
                    // customer reads 0 rather than DBNull, which Convert.ToDecimal would reject.
                    // Customers with no invoices never appear because of the inner join. Grouping
                    // uses the concatenated name, so two customers are kept apart by their id even
                    // if their names match.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, " +
                        " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                        " ISNULL(SUM(dbo.Invoice.TotalPrice),0) AS TotalPrice, " +
                        " ISNULL(SUM(dbo.Invoice.FNaghd),0)  AS FNaghd, ISNULL( SUM(dbo.Invoice.Fcart),0) AS Fcart, ISNULL( SUM(dbo.Invoice.FCheck) ,0) AS FCheck, " +
                        " ISNULL(SUM(dbo.Invoice.FNesieh),0) AS FNesieh,   "+
                        " ISNULL(SUM(dbo.Invoice.TotalDiscount),0) AS TotalDiscount, " +
                        " ISNULL(SUM(dbo.Invoice.TotalCharge),0) AS TotalCharge " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria + " "
                        + "GROUP BY dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                        " ORDER BY TotalPrice " + OrderSTR;

                    // No parameters are bound; all filtering and ordering come from the spliced
                    // Criteria and OrderSTR strings.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // Rows arrive already sorted by the ORDER BY, and the list keeps that
                            // order.
                            while(myReader.Read())
                            {
                                AmarInvoiceDTO myItem = new AmarInvoiceDTO();
                                myItem.CustomerId = Convert.ToInt32(myReader["CustomerId"]);
                                myItem.CustomerCode = Convert.ToString(myReader["CustomerCode"]);
                                // If the concatenated first and last name comes back NULL,
                                // Convert.ToString turns the DBNull into an empty string.
                                myItem.CustomerName = Convert.ToString(myReader["CustomerName"]);
                                myItem.TotalPrice = Convert.ToDecimal(myReader["TotalPrice"]);
                                myItem.FNaghd = Convert.ToDecimal(myReader["FNaghd"]);
                                // The query aliases this column Fcart. The lookup by "FCart" still
                                // finds it because SqlDataReader falls back to a case-insensitive
                                // name match.
                                myItem.FCart = Convert.ToDecimal(myReader["FCart"]);
                                myItem.FCheck = Convert.ToDecimal(myReader["FCheck"]);
                                myItem.FNesieh = Convert.ToDecimal(myReader["FNesieh"]);
                                myItem.TotalDiscount = Convert.ToDecimal(myReader["TotalDiscount"]);
                                myItem.TotalCharge = Convert.ToDecimal(myReader["TotalCharge"]);
                                myResult.Add(myItem);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is swallowed, so the caller gets the rows read before the
                        // failure, possibly none, and cannot tell the list is incomplete.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myResult;
        }

        /// <summary>
        /// Runs the same per-customer totals query as FindAmarDTO, with the same rules for Criteria
        /// and OrderSTR. It returns the raw rows in a DataTable named Invoice instead of DTOs, a
        /// shape that can be bound directly to a grid or report.
        /// </summary>
        public DataSet FindAmarDataSetDTO(string Criteria, string OrderSTR )
        {
            // Returned even after an error, so callers never receive null, though the DataSet may
            // then contain no table.
            DataSet myResult = new DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, " +
                        " dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                        " ISNULL(SUM(dbo.Invoice.TotalPrice),0) AS TotalPrice, " +
                        " ISNULL(SUM(dbo.Invoice.FNaghd),0)  AS FNaghd, ISNULL( SUM(dbo.Invoice.Fcart),0) AS Fcart, ISNULL( SUM(dbo.Invoice.FCheck) ,0) AS FCheck, " +
                        " ISNULL(SUM(dbo.Invoice.FNesieh),0) AS FNesieh,   " +
                        " ISNULL(SUM(dbo.Invoice.TotalDiscount),0) AS TotalDiscount, " +
                        " ISNULL(SUM(dbo.Invoice.TotalCharge),0) AS TotalCharge " +
                        " FROM         dbo.Invoice INNER JOIN " +
                        " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId " + Criteria + " "
                        + "GROUP BY dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                        " ORDER BY TotalPrice " + OrderSTR;

                    myCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the enclosing using closes it.
                        myConnection.Open();
                        using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand))
                        {
                            myAdapter.SelectCommand = myCommand;
                            // A timeout of 0 removes the command time limit for this aggregate
                            // over all matching invoices.
                            myAdapter.SelectCommand.CommandTimeout = 0;
                            // The result table is named Invoice, so callers read it as
                            // myResult.Tables["Invoice"].
                            myAdapter.Fill(myResult, "Invoice");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myResult;
        }


           //**************************************** این متد باید عمومی باشه به دلیل جا دادن در پنل آمار 
        public  IList<decimal> SubForsohValue(string InvoiceType, string myField1, string myField2, int myYaer, bool IsForVaseteh)
        {
            // Builds one decimal per Shamsi month of myYaer, index 0 for month 1 through index 11
            // for month 12. With IsForVaseteh false, each value is SUM(myField1) over that month's
            // invoices, optionally filtered by InvoiceType; myField1 is pasted into the SQL as an
            // expression, for example "dbo.Invoice.TotalPrice". With IsForVaseteh true, each value
            // is the commission on F, R and K invoices minus the commission on Y and X invoices.
            // Errors are rethrown, so a returned list always holds twelve values.
            CommonDA myComDA = new CommonDA();
            IList<decimal> myResult = new List<decimal>();
            
            // Each pass handles one month. It fixes the month's first and last Shamsi day,
            // converts both to Gregorian, then runs a separate query on a fresh connection.
            for (int j = 1; j <= 12; j++)
            {
                // The year becomes the prefix of each Shamsi date: 1402 gives "1402/01/01" to
                // "1402/01/31" for month 1.
                string myFieldSum = myYaer.ToString();
                string mydate1 = "";
                string mydate2 = "";
                // The same date filter is built three times because the commission query refers to
                // Invoice under three names: dbo.Invoice, Invoice_1 and Invoice_2.
                string mydateSTR = "";
                string mydateSTRVaseteh = "";
                string mydateSTRVaseteh_2 = "";
                switch (j)
                {
                    case 1:
                        // Months 1 to 6 end on day 31, matching the 31-day months of the first
                        // half of the Shamsi year.
                        mydate1 = myFieldSum + "/01/01";
                        mydate2 = myFieldSum + "/01/31";
                        // ShamsiToMiladi turns the Shamsi date into a DateTime. That is written as
                        // yyyy/MM/dd with the invariant culture so the digits and separators are
                        // not localized. Both ends of the range are inclusive.
                        mydateSTR = " AND "
                                        
                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "
                                        
                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 2:
                        mydate1 = myFieldSum + "/02/01";
                        mydate2 = myFieldSum + "/02/31";
                        mydateSTR = " AND "


                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 3:
                        mydate1 = myFieldSum + "/03/01";
                        mydate2 = myFieldSum + "/03/31";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 4:
                        mydate1 = myFieldSum + "/04/01";
                        mydate2 = myFieldSum + "/04/31";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 5:
                        mydate1 = myFieldSum + "/05/01";
                        mydate2 = myFieldSum + "/05/31";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 6:
                        mydate1 = myFieldSum + "/06/01";
                        mydate2 = myFieldSum + "/06/31";
                        mydateSTR = " AND "

                                         + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                         " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 7:
                        // Months 7 to 11 end on day 30, matching the 30-day months of the second
                        // half of the Shamsi year.
                        mydate1 = myFieldSum + "/07/01";
                        mydate2 = myFieldSum + "/07/30";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 8:
                        mydate1 = myFieldSum + "/08/01";
                        mydate2 = myFieldSum + "/08/30";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 9:
                        mydate1 = myFieldSum + "/09/01";
                        mydate2 = myFieldSum + "/09/30";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 10:
                        mydate1 = myFieldSum + "/10/01";
                        mydate2 = myFieldSum + "/10/30";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 11:
                        mydate1 = myFieldSum + "/11/01";
                        mydate2 = myFieldSum + "/11/30";
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;
                    case 12:
                        mydate1 = myFieldSum + "/12/01";
                        // Month 12 first tries day 30. If CommonDA rejects that date for the given
                        // year, the range ends on day 29 instead, so "1402/12/30" falls back to
                        // "1402/12/29" whenever ShamsiDateIsTrue returns false for it.
                        mydate2 = myFieldSum + "/12/30";

                        if (myComDA.ShamsiDateIsTrue(mydate2) == false) //**çek shode hastam az rooz b hala 12/29 ezafe shavad
                        {
                            mydate2 = myFieldSum + "/12/29";
                        }
                        // From here the month-12 filters are built exactly like the other months,
                        // using the possibly shortened end date.
                        mydateSTR = " AND "

                                        + " (dbo.Invoice.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (dbo.Invoice.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        mydateSTRVaseteh = " AND "

                                        + " (Invoice_1.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                        " AND (Invoice_1.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        mydateSTRVaseteh_2 = " AND "
                                            + " (Invoice_2.InvoiceDate >= '" + myComDA.ShamsiToMiladi(mydate1).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')" +
                                            " AND (Invoice_2.InvoiceDate <= '" + myComDA.ShamsiToMiladi(mydate2).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        break;

                }
                // A new connection is opened and disposed for every month, so one call makes
                // twelve round trips to the database.
                using (SqlConnection myConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = myConnection;
                        myCommand.CommandType = CommandType.Text;
                        if (IsForVaseteh == false)
                        {
                            // The WHERE (1=1) lets the type and date filters below be appended
                            // uniformly as AND clauses.
                            myCommand.CommandText = "SELECT     ISNULL(SUM(" + myField1 + "), 0) AS myValue"
                                            + "  FROM         dbo.Invoice"
                                            + "  WHERE   (1=1)";
                        }
                        else
                        {
                            // In the commission query, the plus side sums
                            // InvoiceVaseteh.Value_Porsant and InvoiceItem.Porsant for types F, R
                            // and K, and the minus side does the same for types Y and X. The outer
                            // query folds both sides into one row with myValuePlus and
                            // myValueMinus. Its date filters are already embedded, so nothing is
                            // appended below and InvoiceType has no effect on it.
                            myCommand.CommandText = "SELECT     ISNULL(SUM(myValuePlus), 0) AS myValuePlus, ISNULL(SUM(myValueMinus), 0) AS myValueMinus"
                                             + "  FROM         (SELECT     ISNULL(SUM(myValue), 0) AS myValuePlus, 0 AS myValueMinus"
                                             + "  FROM         (SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS myValue "
                                                        + "                        FROM         dbo.Invoice LEFT OUTER JOIN"
                                                           + "                            dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId"
                                                           + "                        WHERE     (1 = 1) AND (dbo.Invoice.InvoiceType IN ('F','R','K')) " + mydateSTR + ""
                                                           + "                        UNION"
                                                           + "                        SELECT     ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS myValue"
                                                           + "                        FROM         dbo.Invoice AS Invoice_1 INNER JOIN"
                                                           + "                                              dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId"
                                                           + "                        WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('F','R','K')) " + mydateSTRVaseteh + "" +
                                                            ") AS VasetehValue"
                                            + "  UNION" +
                                            "  SELECT     0 AS myValuePlus, ISNULL(SUM(myValue), 0) AS myValueMinus" +
                                            "  FROM         (SELECT     ISNULL(SUM(InvoiceVaseteh_1.Value_Porsant), 0) AS myValue" +
                                                        "                        FROM         dbo.Invoice AS Invoice_2 LEFT OUTER JOIN" +
                                                           "                                               dbo.InvoiceVaseteh AS InvoiceVaseteh_1 ON Invoice_2.InvoiceId = InvoiceVaseteh_1.InvoiceId" +
                                                           "                        WHERE     (1 = 1) AND (Invoice_2.InvoiceType IN ('Y', 'X')) " + mydateSTRVaseteh_2 + "" +
                                                           "                        UNION" +
                                                           "                        SELECT     ISNULL(SUM(InvoiceItem_1.Porsant), 0) AS myValue" +
                                                           "                        FROM         dbo.Invoice AS Invoice_1 INNER JOIN" +
                                                           "                                               dbo.InvoiceItem AS InvoiceItem_1 ON Invoice_1.InvoiceId = InvoiceItem_1.InvoiceId" +
                                                           "                        WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('Y', 'X')) " + mydateSTRVaseteh + "" +
                                            ") AS VasetehValue_1) AS myTable";
                        }

                        // Only the plain sum query is extended here. InvoiceType "F" widens to
                        // both F and R, any other non-empty type is matched through the
                        // @InvoiceType parameter, and an empty type leaves only the date filter.
                        if (InvoiceType != "" && IsForVaseteh == false)
                        {
                            if(InvoiceType== "F")
                            {
                                myCommand.CommandText += " AND (dbo.Invoice.InvoiceType = 'F' OR dbo.Invoice.InvoiceType='R' ) ";
                            }
                            else
                            {
                                myCommand.CommandText = myCommand.CommandText + " AND (dbo.Invoice.InvoiceType = @InvoiceType)";
                            }
                            
                            // The month range is appended after the type filter in both cases,
                            // completing the WHERE clause.
                            myCommand.CommandText += mydateSTR + "";
                        }
                        else if (IsForVaseteh == false)
                        {
                            myCommand.CommandText += mydateSTR + "";
                        }

                        myCommand.Parameters.Clear();
                        // A null InvoiceType passes both checks and is bound as an empty string,
                        // so the plain query then matches only invoices whose type is empty.
                        if (InvoiceType != "" && InvoiceType != "F")
                        {
                            myCommand.Parameters.AddWithValue("@InvoiceType", InvoiceType ?? "");
                        }

                        try
                        {
                            myConnection.Open();
                            using (SqlDataReader myReader = myCommand.ExecuteReader())
                            {
                                decimal myValueForView = 0;
                                // Both query forms aggregate without GROUP BY, so one row comes
                                // back even for a month with no invoices, giving 0 for that month.
                                if (myReader.Read())
                                {
                                    if (IsForVaseteh == false)
                                    {
                                        // The plain query returns the sum of myField1 under the
                                        // alias myValue.
                                        myValueForView = Convert.ToDecimal(myReader["myValue"]);
                                    }
                                    else
                                    {
                                        // Gives the net commission for the month: 1,200,000 plus
                                        // and 200,000 minus give 1,000,000. The value can be
                                        // negative when the minus side is larger.
                                        myValueForView = Convert.ToDecimal(myReader["myValuePlus"]) - Convert.ToDecimal(myReader["myValueMinus"]);

                                    }

                                    // Values stay in month order because each month's value is
                                    // added right after its own query runs.
                                    myResult.Add(myValueForView);

                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Unlike the other queries here, the error is shown and then rethrown,
                            // so the caller gets the exception instead of a partial list.
                            XtraMessageBox.Show(ex.Message);
                            throw;
                        }

                    }
                }
            }
            // On success the list holds twelve values, index 0 being month 1 of myYaer.
            return myResult;
        }
    }



}
