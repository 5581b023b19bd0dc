/*
 * Computes invoice figures from SQL Server. It returns twelve monthly totals for a year. It lists,
 * as DTOs or as a two-table DataSet, the invoices that have a positive FNesieh, HasTasviehDate set
 * and no TasviehShodeh flag, and it sets or clears that flag. It also sums TotalPrice,
 * TotalDiscount and ledger amounts for a caller-supplied filter. Every method opens its own
 * SqlConnection from _ConSTR, so no connection or state is shared between calls and they can be
 * called in any order. SQL text is built by appending caller fragments such as Criteria and
 * OrderSTR. Errors are shown with XtraMessageBox; the sum methods then rethrow, while the list,
 * DataSet and update methods swallow the error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{


    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns one value per month for the year myYaer, running one query per month. Without
        /// IsForVaseteh it sums the SQL expression passed in myField1 over dbo.Invoice, optionally
        /// narrowed to one InvoiceType. With IsForVaseteh it returns the Value_Porsant and Porsant
        /// amounts of invoices of types F, R and K minus those of invoices of types Y and X.
        /// myField1 is spliced into the SQL text, so it must be a valid column expression.
        /// </summary>
        public IList<decimal> SubKharidValue(string InvoiceType, string myField1, string myField2, int myYaer, bool IsForVaseteh)
        {
            CommonDA cDA = new CommonDA();
            // The list is filled in month order, so index 0 holds month 1 and index 11 holds month
            // 12; callers that index by month number must subtract one.
            IList<decimal> MyList = new List<decimal>();
            for (int i = 1; i <= 12; i++)
            {
                // FirstDate starts as the bare year and gets the month and day appended. For
                // example, myYaer 1400 in month 3 gives "1400/03/01" to "1400/03/31".
                string FirstDate = myYaer.ToString();
                string SecondDate = "";
                // cr, cr2 and cr3 carry the same date range written against three table aliases
                // (dbo.Invoice, Invoice_1 and Invoice_2), because the IsForVaseteh query refers to
                // the invoice table under each of these names in its sub-selects.
                string cr = "";
                string cr2 = "";
                string cr3 = "";

                // Months 1 to 6 end on day 31 and months 7 to 11 on day 30. Each bound is
                // converted with ShamsiToMiladi and formatted as yyyy/MM/dd with the invariant
                // culture, so the SQL literal gets '/' separators and ASCII digits whatever the
                // machine culture is.
                switch (i)
                {
                    case 1:
                        FirstDate += "/01/01"; SecondDate = myYaer.ToString() + "/01/31";
                        // Both bounds are inclusive, so the first and the last day of the month
                        // both count.
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 2:
                        FirstDate += "/02/01"; SecondDate = myYaer.ToString() + "/02/31";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 3:
                        FirstDate += "/03/01"; SecondDate = myYaer.ToString() + "/03/31";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 4:
                        FirstDate += "/04/01"; SecondDate = myYaer.ToString() + "/04/31";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";


                        break;
                    case 5:
                        FirstDate += "/05/01"; SecondDate = myYaer.ToString() + "/05/31";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 6:
                        FirstDate += "/06/01"; SecondDate = myYaer.ToString() + "/06/31";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 7:
                        // From month 7 onward the upper bound is day 30.
                        FirstDate += "/07/01"; SecondDate = myYaer.ToString() + "/07/30";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 8:
                        FirstDate += "/08/01"; SecondDate = myYaer.ToString() + "/08/30";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";


                        break;
                    case 9:
                        FirstDate += "/09/01"; SecondDate = myYaer.ToString() + "/09/30";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 10:
                        FirstDate += "/10/01"; SecondDate = myYaer.ToString() + "/10/30";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";


                        break;
                    case 11:
                        FirstDate += "/11/01"; SecondDate = myYaer.ToString() + "/11/30";
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                    case 12:
                        // Month 12 tries day 30 first. If ShamsiDateIsTrue rejects that date, day
                        // 29 is used, so the range ends on the month's real last day whichever
                        // length the year has.
                        FirstDate += "/12/01"; SecondDate = myYaer.ToString() + "/12/30";
                        if (!cDA.ShamsiDateIsTrue(SecondDate))
                        { SecondDate = myYaer.ToString() + "/12/29"; }
                        cr = " AND (dbo.Invoice.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Invoice.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr2 = " AND (Invoice_1.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_1.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                        cr3 = " AND (Invoice_2.InvoiceDate >= '" + cDA.ShamsiToMiladi(FirstDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (Invoice_2.InvoiceDate <= '" + cDA.ShamsiToMiladi(SecondDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')";

                        break;
                }
                // A fresh connection is opened and disposed for each of the twelve months, so one
                // call makes twelve round trips. With SqlClient pooling these normally reuse one
                // physical connection.
                using (SqlConnection Con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand Com = new SqlCommand())
                    {
                        Com.Connection = Con; Com.CommandType = CommandType.Text;
                        // The plain query starts with WHERE (1=1) so the type filter and the date
                        // range can be appended afterwards as " AND ..." fragments in any
                        // combination.
                        if (!IsForVaseteh)
                        { Com.CommandText = "SELECT     ISNULL(SUM(" + myField1 + "), 0) AS myValue  FROM         dbo.Invoice  WHERE   (1=1)"; }
                        else
                        {
                            // The plus branch unions the month's summed
                            // InvoiceVaseteh.Value_Porsant with its summed InvoiceItem.Porsant for
                            // types F, R and K. The minus branch does the same for types Y and X.
                            // The outer SELECT sums each column, so a single row carries both
                            // totals. The last sub-select reuses the alias Invoice_1 and therefore
                            // takes cr2 as its date range.
                            Com.CommandText = "SELECT     ISNULL(SUM(myValuePlus), 0) AS myValuePlus, ISNULL(SUM(myValueMinus), 0) AS myValueMinus " +
                                                               " FROM         (SELECT     ISNULL(SUM(myValue), 0) AS myValuePlus, 0 AS myValueMinus " +
                                                                                         " FROM         (SELECT     ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS myValue " +
                                                                                                       " FROM         dbo.Invoice LEFT OUTER JOIN " +
                                                                                                                              " dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId " +
                                                                                                       " WHERE     (1 = 1) AND (dbo.Invoice.InvoiceType IN ('F','R','K')) " + cr + " " +
                                                                                                       " UNION " +
                                                                                                       " SELECT     ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS myValue " +
                                                                                                       " FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                                                                                                              " dbo.InvoiceItem ON Invoice_1.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                                                                                       " WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('F','R','K')) " + cr2 + ") AS VasetehValue " +
                                                                                         " UNION " +
                                                                                         " SELECT     0 AS myValuePlus, ISNULL(SUM(myValue), 0) AS myValueMinus " +
                                                                                         " FROM         (SELECT     ISNULL(SUM(InvoiceVaseteh_1.Value_Porsant), 0) AS myValue " +
                                                                                                       " FROM         dbo.Invoice AS Invoice_2 LEFT OUTER JOIN " +
                                                                                                                              " dbo.InvoiceVaseteh AS InvoiceVaseteh_1 ON Invoice_2.InvoiceId = InvoiceVaseteh_1.InvoiceId " +
                                                                                                       " WHERE     (1 = 1) AND (Invoice_2.InvoiceType IN ('Y', 'X')) " + cr3 + " UNION " +
                                                                                                       " SELECT     ISNULL(SUM(InvoiceItem_1.Porsant), 0) AS myValue " +
                                                                                                       " FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                                                                                                             " dbo.InvoiceItem AS InvoiceItem_1 ON Invoice_1.InvoiceId = InvoiceItem_1.InvoiceId " +
                                                                                                       " WHERE     (1 = 1) AND (Invoice_1.InvoiceType IN ('Y', 'X')) " + cr2 + ") AS VasetehValue_1) AS myTable";
                        }
                        // Only the plain query gets the type and date filters here, because the
                        // IsForVaseteh text already embeds cr, cr2 and cr3 and fixes its own
                        // invoice types.
                        if (!IsForVaseteh)
                        {
                            if (InvoiceType != "")
                            { Com.CommandText += " AND (dbo.Invoice.InvoiceType = @InvoiceType)"; }
                            // The date range is appended last, after the optional type filter.
                            Com.CommandText += cr; //اضافه کردن شرط تاریخ
                        }

                        Com.Parameters.Clear();
                        // A null InvoiceType also passes the != "" test, so it adds the type
                        // filter with the value "" and matches only invoices whose InvoiceType is
                        // empty. In IsForVaseteh mode the parameter is added even though the query
                        // text does not use it.
                        if (InvoiceType != "")
                        { Com.Parameters.AddWithValue("@InvoiceType", InvoiceType ?? ""); }
                        try
                        {
                            Con.Open();
                            using (SqlDataReader DR = Com.ExecuteReader())
                            {
                                decimal myResult = 0;
                                // An ungrouped SUM returns one row, so each month adds one entry,
                                // and ISNULL turns a month without invoices into 0. In
                                // IsForVaseteh mode the entry is plus minus minus; for example,
                                // plus 500 and minus 120 give 380.
                                if (DR.Read())
                                {
                                    if (!IsForVaseteh)
                                    { myResult = Convert.ToDecimal(DR["myValue"]); }
                                    else
                                    { myResult = Convert.ToDecimal(DR["myValuePlus"]) - Convert.ToDecimal(DR["myValueMinus"]); }

                                    MyList.Add(myResult);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The message is shown and the exception is rethrown, so the caller
                            // gets no list at all and the months already computed are discarded.
                            XtraMessageBox.Show(ex.Message);
                            throw;
                        }
                    }
                }
            }
            return MyList;
        }



        /// <summary>
        /// Lists the invoices that have a positive FNesieh, have HasTasviehDate = 1 and are not
        /// marked TasviehShodeh, where NULL counts as unmarked. Criteria is appended right after
        /// the fixed WHERE conditions, so it must begin with " AND" or be empty. OrderSTR follows
        /// it directly, for example " ORDER BY dbo.Invoice.TasviehDate".
        /// </summary>
        public IList<InvoicesTasviehListDTO> FindInvoicesTasviehListDTO(string Criteria, string OrderSTR)
        {
            IList<InvoicesTasviehListDTO> MyQuery = new List<InvoicesTasviehListDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    // The LEFT JOINs keep invoices without an InvoiceVaseteh row; these get
                    // VasetehId 0 and empty VasetehName and VasetehTel. An invoice with several
                    // InvoiceVaseteh rows comes back once per row. Criteria may refer to the alias
                    // Customer_1 for the linked customer.
                    Com.CommandText = "SELECT    TOP (100) PERCENT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.CustomerId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, ISNULL(dbo.InvoiceVaseteh.VasetehId, 0) AS VasetehId, ISNULL(Customer_1.FirstName + ' ' +  Customer_1.LastName, '') AS VasetehName, dbo.Invoice.InvoiceDate, dbo.Invoice.TasviehDate,  dbo.Invoice.TotalPrice, dbo.Invoice.FNesieh, dbo.Invoice.Description  , dbo.Customer.OfficeTel, ISNULL(Customer_1.OfficeTel, '') AS VasetehTel  " +
                                                            "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId  " +
                                                            "WHERE    ( dbo.Invoice.FNesieh >0 ) AND (dbo.Invoice.HasTasviehDate = 1) AND (ISNULL(dbo.Invoice.TasviehShodeh,0) = 0)" + Criteria + OrderSTR;
                    Com.Parameters.Clear();

                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            while (DR.Read())
                            {
                                // Convert.ToString maps a DBNull column to "". Convert.ToDateTime
                                // and Convert.ToInt32 throw on DBNull, which would land in the
                                // catch below.
                                InvoicesTasviehListDTO item = new InvoicesTasviehListDTO();
                                item.InvoiceId = Convert.ToInt32(DR["InvoiceId"]);
                                item.CustomerId = Convert.ToInt32(DR["CustomerId"]);
                                item.InvoiceNumber = Convert.ToInt32(DR["InvoiceNumber"]);
                                item.CustomerName = Convert.ToString(DR["CustomerName"]);
                                item.VasetehId = Convert.ToInt32(DR["VasetehId"]);
                                item.VasetehName = Convert.ToString(DR["VasetehName"]);
                                item.InvoiceDate = Convert.ToDateTime(DR["InvoiceDate"]);
                                item.TasviehDate = Convert.ToDateTime(DR["TasviehDate"]);
                                item.TotalPrice = Convert.ToDecimal(DR["TotalPrice"]);
                                item.FNesieh = Convert.ToDecimal(DR["FNesieh"]);
                                item.Description = Convert.ToString(DR["Description"]);
                                item.OfficeTel = Convert.ToString(DR["OfficeTel"]);
                                item.VasetehTel = Convert.ToString(DR["VasetehTel"]);
                                MyQuery.Add(item);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure is shown but not rethrown. The method then returns the rows
                        // read before the error, which may be none, so an empty list can also mean
                        // a failed query.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyQuery;
        }
        /// <summary>
        /// Fills the first table of the typed DataSet with invoice header rows and the second with
        /// their item rows. Both queries use the same fixed filter followed by the same Criteria,
        /// so the two tables describe the same set of invoices. Criteria is appended without an
        /// ORDER BY option and must begin with " AND" or be empty.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.InvoiceTasvieh_DataSet FindInvoicesTasviehLisDataSetDTO(string Criteria)
        {
            Welvevik.WinUI.Forms.stiDataSet.InvoiceTasvieh_DataSet MyQuery = new WinUI.Forms.stiDataSet.InvoiceTasvieh_DataSet();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    // This query takes Customer.FullName where the list method joins FirstName and
                    // LastName. DISTINCT drops only rows that are identical in every column, so an
                    // invoice with two different Vaseteh customers still yields two header rows.
                    Com.CommandText = "SELECT DISTINCT    TOP (100) PERCENT   dbo.Invoice.InvoiceId, dbo.Invoice.InvoiceNumber,  dbo.Invoice.CustomerId, dbo.Customer.FullName AS CustomerName,  ISNULL(dbo.InvoiceVaseteh.VasetehId, 0) AS VasetehId, ISNULL(Customer_1.FullName,'' ) AS VasetehName, dbo.Invoice.InvoiceDate, dbo.Invoice.TasviehDate,  dbo.Invoice.TotalPrice, dbo.Invoice.FNesieh, dbo.Invoice.Description  , dbo.Customer.OfficeTel, ISNULL(Customer_1.OfficeTel, '') AS VasetehTel  " +
                                                            "FROM         dbo.Invoice INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId  " +
                                                            "WHERE    ( dbo.Invoice.FNesieh >0 ) AND (dbo.Invoice.HasTasviehDate = 1) AND (ISNULL(dbo.Invoice.TasviehShodeh,0) = 0)" + Criteria;
                    Com.Parameters.Clear();

                    try
                    {
                        // The connection is opened once here and stays open for the second command
                        // too. Fill leaves an already open connection open and opens and closes a
                        // closed one itself, so the item query still runs on its own if this Open
                        // fails.
                        Con.Open();
                        using (SqlDataAdapter Da = new SqlDataAdapter(Com))
                        {
                            Da.SelectCommand = Com;
                            // A CommandTimeout of 0 removes the time limit, so a slow report waits
                            // for the server indefinitely instead of timing out.
                            Da.SelectCommand.CommandTimeout = 0;
                            // The string names the target table. Fill loads into a table of that
                            // name if the DataSet has one; otherwise it adds a new table under
                            // that name.
                            Da.Fill(MyQuery, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;

                    // The item query joins Customer, InvoiceVaseteh and Customer_1 without
                    // selecting any of their columns. Those joins let the same Criteria written
                    // for the header query parse here and pick the same invoices. The inner joins
                    // to Product_Anbar (on both ProductId and AnbarId), Product, Anbar and UOM
                    // drop any item that lacks a match in those tables. DISTINCT merges the copies
                    // of an item created when its invoice has several InvoiceVaseteh rows.
                    Com.CommandText = "SELECT   DISTINCT  dbo.Invoice.InvoiceId, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName, dbo.InvoiceItem.TotalPrice,   dbo.InvoiceItem.Description  " +
                                                            "FROM        dbo.Invoice Inner Join   dbo.InvoiceItem ON dbo.Invoice.InvoiceId=dbo.InvoiceItem.InvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId AND dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN  dbo.InvoiceVaseteh ON dbo.Invoice.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN  dbo.Customer AS Customer_1 ON dbo.InvoiceVaseteh.VasetehId = Customer_1.CustomerId  " +
                                                            "WHERE    ( dbo.Invoice.FNesieh >0 ) AND (dbo.Invoice.HasTasviehDate = 1) AND (ISNULL(dbo.Invoice.TasviehShodeh,0) = 0)" + Criteria;

                    Com.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter Da = new SqlDataAdapter(Com))
                        {
                            Da.SelectCommand = Com;
                            Da.SelectCommand.CommandTimeout = 0;
                            Da.Fill(MyQuery, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each query's errors are shown and swallowed separately, so the DataSet
                        // can come back with the header table filled and the item table empty, or
                        // with both tables empty.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyQuery;
        }
        /// <summary>
        /// Marks one invoice as settled, storing the given CorrectTasviehDate and the current
        /// user's name in TasviehKonandehName. Afterwards the invoice no longer passes the
        /// TasviehShodeh filter of the two list methods. An InvoiceId that matches no row changes
        /// nothing and raises no error.
        /// </summary>
        public void UpdateTasvieh(int InvoiceId, DateTime CorrectTasviehDate)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "update invoice  set TasviehShodeh=1 , CorrectTasviehDate=@CorrectTasviehDate, TasviehKonandehName =@TasviehKonandehName  where invoiceid=@invoiceid ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@invoiceid", InvoiceId);
                    // HomePageForm.CurrentUser_Data is read before the try block, so an error
                    // while reading it reaches the caller instead of the message box.
                    Com.Parameters.AddWithValue("@TasviehKonandehName", HomePageForm.CurrentUser_Data.UserName);
                    Com.Parameters.AddWithValue("@CorrectTasviehDate", CorrectTasviehDate);
                    try
                    {
                        Con.Open();

                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // SQL errors are only shown, so the caller cannot tell from this method
                        // whether the update took place.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Clears only the TasviehShodeh flag. CorrectTasviehDate and TasviehKonandehName keep the
        /// values written by UpdateTasvieh. The invoice shows up in the list methods again if it
        /// still has a positive FNesieh and HasTasviehDate = 1.
        /// </summary>
        public void UpdateTasviehOut(int InvoiceId)
        {
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = "update invoice  set TasviehShodeh=0  where invoiceid=@invoiceid ";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@invoiceid", InvoiceId);

                    try
                    {
                        Con.Open();

                        Com.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // As in UpdateTasvieh, a failure is shown and swallowed without notice to
                        // the caller.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Sums TotalPrice over every dbo.Invoice row that matches Criteria, which must begin with
        /// " AND" or be empty, for example " AND (InvoiceType IN ('F','R'))". It returns 0 when no
        /// row matches.
        /// </summary>
        public decimal SumFRKXY(string Criteria)
        {
            decimal MyResult = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con; Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT      ISNULL(SUM(TotalPrice), 0)  AS TotalPrice      FROM         dbo.Invoice ";
                    // WHERE (1 = 1) gives Criteria a condition to attach to, so an empty Criteria
                    // sums the whole table.
                    Com.CommandText += " Where ( 1 = 1 ) " + Criteria;

                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            // ISNULL already turns an empty match into 0. The empty-string test
                            // also covers a DBNull value, because DBNull.ToString() returns "", so
                            // MyResult then stays 0.
                            if (DR.Read() && DR["TotalPrice"].ToString() != "")
                            {
                                MyResult = Convert.ToDecimal(DR["TotalPrice"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // After the message the exception is rethrown, so the caller never gets a
                        // 0 that stands for a failed query.
                        throw;
                    }
                }
            }
            return MyResult;
        }
        /// <summary>
        /// Sums Bes minus Bed over the SanadDetail rows with Col_Code '701' whose Sanad is linked
        /// to an invoice through Invoice.SanadId. For example, rows with Bes 1000 and Bed 200 plus
        /// Bes 0 and Bed 50 give 750. Each detail row counts once for every invoice that shares its
        /// SanadId.
        /// </summary>
        public decimal SumDaramadFromForosh(string Criteria)
        {
            decimal MyResult = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con; Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT     ISNULL(SUM(dbo.SanadDetail.Bes - dbo.SanadDetail.Bed), 0) AS SumBesBed " +
                                                    " FROM         dbo.Sanad INNER JOIN " +
                                                                           " dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                                                           " dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId " +
                                                    " WHERE     (dbo.SanadDetail.Col_Code = '701')";
                    // Criteria is appended straight after the Col_Code condition, so it must begin
                    // with " AND". It can filter on Invoice, Sanad or SanadDetail columns.
                    Com.CommandText += Criteria;

                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            // A DBNull result leaves MyResult at 0, the same as when no rows
                            // match.
                            if (DR.Read() && DR["SumBesBed"].ToString() != "")
                            {
                                MyResult = Convert.ToDecimal(DR["SumBesBed"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // The error is rethrown after display, as in SumFRKXY.
                        throw;
                    }
                }
            }
            return MyResult;
        }
        /// <summary>
        /// Sums TotalDiscount over the dbo.Invoice rows that match Criteria, using the same pattern
        /// as SumFRKXY. Passing both methods the same Criteria gives the total price and the total
        /// discount of the same invoices.
        /// </summary>
        public decimal SumDiscount(string Criteria)
        {
            decimal MyResult = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con; Com.CommandType = CommandType.Text;
                    Com.CommandText = "SELECT      ISNULL(SUM(TotalDiscount), 0)  AS TotalDiscount  FROM         dbo.Invoice ";
                    Com.CommandText += " Where ( 1 = 1 ) " + Criteria;

                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            // The DBNull check works as in SumFRKXY and leaves 0 when there is no
                            // value.
                            if (DR.Read() && DR["TotalDiscount"].ToString() != "")
                            {
                                MyResult = Convert.ToDecimal(DR["TotalDiscount"]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // After the message the exception is rethrown, so discount totals are
                        // never silently reported as 0 on failure.
                        throw;
                    }
                }
            }
            return MyResult;
        }

    }
}
