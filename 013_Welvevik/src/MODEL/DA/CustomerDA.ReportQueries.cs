/*
 * Reads and updates customer rows in SQL Server for lookups, statistics lists and balance reports,
 * plus a few maintenance updates. Every method opens its own SqlConnection from _ConSTR and runs
 * one statement, or a short chain of statements in one SqlTransaction. Database errors inside the
 * try blocks are shown in a DevExpress message box, and the method returns whatever it holds at
 * that point: an empty string, zero, a partly filled list, an empty DataSet or false. Many queries
 * append caller-built SQL fragments (Criteria, Where…, OrderSTR) as text, so each caller must
 * supply a fragment that fits exactly where it is spliced in. The two balance entry points share
 * FillCustomerBedBes, which loads one table and then filters and labels its rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;


namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {

        /// <summary>
        /// Returns the next free customer code as text, computed as the largest numeric
        /// CustomerCode plus one. Casting to int makes the comparison numeric. With codes "7", "12"
        /// and "9", the result is "13", whereas a text comparison would rank "9" highest. A code
        /// that cannot be cast to int makes the whole query fail, and the method then returns ""
        /// after the message box.
        /// </summary>
        public string RetMaxCustomerCode()
        {
            string MaxCode = "";

            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     MAX(CAST(CustomerCode AS int)) + 1 AS CustomerCode  " +
                                            " FROM         dbo.Customer ";

                    myCommand.Parameters.Clear();

                    try
                    {
                        myConnection.Open();
                        // On an empty Customer table, MAX gives NULL and NULL + 1 stays NULL.
                        // ExecuteScalar then returns DBNull, whose ToString is "". An empty string
                        // therefore comes back both for an empty table and after a shown error.
                        MaxCode = myCommand.ExecuteScalar().ToString();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MaxCode;
        }

        /// <summary>
        /// Reads the stored FullName column rather than joining FirstName and LastName. The value
        /// is therefore whatever was last written there, for example by UPdateFirstPlusFamily,
        /// which rebuilds it for every customer.
        /// </summary>
        public string GetCustomerFullNameByCustomerId(int CustomerId)
        {
            string FullName = "";

            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT FullName FROM dbo.Customer WHERE CustomerId=@CustomerId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);

                    try
                    {
                        myConnection.Open();
                        // Convert.ToString turns both a missing row (null from ExecuteScalar) and
                        // a NULL FullName (DBNull) into "". An unknown CustomerId therefore yields
                        // an empty name instead of an exception.
                        FullName = Convert.ToString(myCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return FullName;
        }

        /// <summary>
        /// Detaches every customer that points at custId through VasetehCode by resetting both that
        /// code and its VasetehPorsant to 0. The row of custId itself, including its Vaseteh flag,
        /// is not touched. For example, if customers 5 and 9 carry VasetehCode 3, DelVaseteh(3)
        /// sets both to 0. The LEFT JOIN in FillCustomerBedBes then finds no Customer_3 for them,
        /// unless a customer with CustomerId 0 exists, and their VasetehName comes back NULL.
        /// </summary>
        public void DelVaseteh(int custId)
        {
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "update customer  set VasetehCode=0 ,VasetehPorsant=0 where vasetehcode=@custId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@custId", custId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the Vaseteh flag to 1 on one customer row. An unknown id updates zero rows and
        /// raises no error. The flag is never cleared here, and DelVaseteh does not reset it
        /// either.
        /// </summary>
        public void SetVaseteh(int CustId)
        {
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = "update customer  set Vaseteh=1 where CustomerId=@custId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@custId", CustId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Sums FirstBedBes over the Customer rows selected by Criteria. Criteria is appended
        /// directly after the table name with no separating space. It must therefore start with a
        /// space and its own WHERE, as in " WHERE FirstBedBes &gt; 0". An empty string sums every
        /// customer.
        /// </summary>
        public decimal SumLandevaniPardakhtiForAvvaleDoreh(string Criteria)
        {
            decimal SumBesBed = 0;
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     SUM(FirstBedBes) AS SumBedBes  " +
                                            " FROM         Customer";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            if (myDataReader.Read())
                            {
                                // SUM over no rows, or over only NULL values, returns NULL. The
                                // reader then holds DBNull, whose text is "", so this check leaves
                                // the result at 0 instead of letting Convert.ToDecimal throw.
                                if (myDataReader["SumBedBes"].ToString() != "")
                                {
                                    SumBesBed = Convert.ToDecimal(myDataReader["SumBedBes"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error the method still returns the initial 0, which matches the
                        // value for "no matching rows".
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumBesBed;

        }

        /// <summary>
        /// Lists each customer that has at least one PreInvoiceResid row of the given type. The
        /// rows are ordered by the joined first and last name. DISTINCT collapses a customer with
        /// many such rows into one row, so five receipts of the same type still give one entry.
        /// </summary>
        public DataSet FindAllCustomerForOdatAmani(char myResidType)
        {
            DataSet ds = new DataSet();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT   DISTINCT  TOP (100) PERCENT " +
                                            "   dbo.Customer.CustomerId,  " +
                                            "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName " +
                                            " FROM         dbo.PreInvoiceResid INNER JOIN " +
                                            "      dbo.Customer ON dbo.PreInvoiceResid.CustomerId = dbo.Customer.CustomerId " +
                                            " WHERE     (dbo.PreInvoiceResid.ResidType = @ResidType)  " +
                                            " ORDER BY CustomerName";



                    myCommand.Parameters.Clear();
                    // The char is sent as a one-character string parameter, so it is compared with
                    // ResidType as text.
                    myCommand.Parameters.AddWithValue("@ResidType", myResidType.ToString());
                    try
                    {
                        myConnection.Open();
                        using (var da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            // In ADO.NET a CommandTimeout of 0 means the command waits without a
                            // time limit, instead of the default 30 seconds.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table is named "PreInvoiceResid" even though its rows are
                            // customers, and callers must look it up under that name. If the query
                            // fails, ds comes back with no tables.
                            da.Fill(ds, "PreInvoiceResid");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Lists customers from the CustomerMandehAll view with the absolute value of their Mandeh.
        /// Rows are sorted by the signed Mandeh, largest first. Criteria follows the view name
        /// after a space, so it must begin with WHERE or be empty.
        /// </summary>
        public IList<AmarCustomerDTO> FindAmarDTO(string Criteria)
        {
            IList<AmarCustomerDTO> RetList = new List<AmarCustomerDTO>();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // ISNULL maps a NULL Mandeh to 0 before ABS, so such customers show 0. In SQL
                    // Server a descending sort places NULL last. For Mandeh values 500, -300 and
                    // NULL, the list reads 500, 300, 0, and the sign of the second row is lost.
                    myCommand.CommandText = "SELECT  CustomerName,   ABS( ISNULL(Mandeh ,0)) AS sum_mandeh  " +
                                            " FROM     dbo.CustomerMandehAll " + Criteria +
                                            " ORDER BY Mandeh DESC";
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // Sum_Mandeh is never negative because of the ABS in the query. A
                                // caller that needs the direction of the balance cannot get it
                                // from this DTO.
                                var myData = new AmarCustomerDTO
                                {
                                    CustomerName = Convert.ToString(myDataReader["CustomerName"]),
                                    Sum_Mandeh = Convert.ToDecimal(myDataReader["sum_mandeh"])
                                };

                                RetList.Add(myData);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return RetList;
        }

        /// <summary>
        /// Runs the same query as FindAmarDTO into the DataSet table "CustomerMandeh", but with a
        /// caller-chosen direction. SortOrder is appended after "ORDER BY Mandeh", so it should be
        /// "ASC", "DESC" or empty, and empty means ascending. Sorting uses the signed value while
        /// the column shows the absolute one. With Mandeh -300 and 500 in ascending order, the rows
        /// appear as 300 then 500.
        /// </summary>
        public DataSet FindAmarDataSetDTO(string Criteria, string SortOrder)
        {
            DataSet ds = new DataSet();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT  CustomerName,   ABS( ISNULL(Mandeh ,0)) AS sum_mandeh  " +
                                            " FROM     dbo.CustomerMandehAll " + Criteria +
                                            " ORDER BY Mandeh " + SortOrder;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (var da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "CustomerMandeh");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Builds one of three per-Vaseteh statistics, chosen by the flags in the order FY,
        /// Porsant, FewMoshtari; the first flag that is true wins. Each query is a UNION of two
        /// sources. The first links invoices to a customer through InvoiceVaseteh, and the second
        /// through VasetehId on InvoiceItem. UNION merges rows only when code, name and both totals
        /// are all equal, so a customer found in both sources with different totals appears twice.
        /// OrderSTR ("ASC", "DESC" or empty) is applied to the combined result.
        /// </summary>
        public IList<AmarVasetehDTO> FindAmarVasetehDTO(string Criteria, string OrderSTR, bool FY, bool Porsant, bool FewMoshtari)
        {
            IList<AmarVasetehDTO> RetList = new List<AmarVasetehDTO>();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    if (FY == true)
                    {
                        // FY sums TotalPrice, SumMaliat and SumAvarez per customer. Each SUM is
                        // wrapped in ISNULL, so a column that is NULL on every invoice adds 0
                        // instead of turning the total NULL. The second half joins on DISTINCT
                        // (InvoiceId, VasetehId) pairs, so an invoice with three items for one
                        // customer is counted once. For example, 1000 + 90 + 10 gives 1100, not
                        // 3300. Criteria is inserted into both halves before GROUP BY, so it must
                        // start with WHERE and use only dbo.Customer or dbo.Invoice columns, which
                        // both halves have.
                        myCommand.CommandText =
                                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        " dbo.Customer.FirstName + ' ' +  dbo.Customer.LastName AS CustomerName, " +
                                        "ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS TotalPrice, " +
                                         "0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice INNER JOIN  " +
                                        "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " UNION " +
                                        " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                         "  ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS TotalPrice, " +
                                         " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice " +
                                        " INNER JOIN  " +
                                        "   (SELECT DISTINCT InvoiceId, VasetehId FROM dbo.InvoiceItem) AS InvoiceItem ON dbo.Invoice.InvoiceId = InvoiceItem.InvoiceId " +
                                        "  INNER JOIN  " +
                                        "   dbo.Customer " +
                                        "  ON InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " ORDER BY TotalPrice " + OrderSTR;

                    }
                    else if (Porsant == true)
                    {
                        // Porsant sums InvoiceVaseteh.Value_Porsant in the first half and
                        // InvoiceItem.Porsant in the second. No DISTINCT is used here, because
                        // each item row carries its own amount and all of them must be added.
                        // TotalMoshtari is fixed at 0 and TotalPrice holds the summed amount.
                        myCommand.CommandText =
                                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        " dbo.Customer.FirstName + ' ' + " +
                                        " dbo.Customer.LastName AS CustomerName, " +
                                        " ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS TotalPrice, " +
                                        " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice INNER JOIN  " +
                                        "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " UNION " +
                                        " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                         "  ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS TotalPrice, " +
                                         " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice " +
                                        " INNER JOIN  " +
                                        "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                        "  INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " ORDER BY TotalPrice " + OrderSTR;
                    }
                    else if (FewMoshtari == true)
                    {
                        // FewMoshtari counts invoices per customer and fixes TotalPrice at 0. The
                        // second half uses COUNT(DISTINCT InvoiceId) because the item join repeats
                        // an invoice once per item, so an invoice with four items still counts as
                        // 1. The first half counts one row per InvoiceVaseteh link.
                        myCommand.CommandText =
                                   "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                   " dbo.Customer.FirstName + ' ' + " +
                                   " dbo.Customer.LastName AS CustomerName, " +
                                   " 0 AS TotalPrice, " +
                                   "  ISNULL(COUNT(dbo.Invoice.InvoiceId), 0)  " +
                                   " AS TotalMoshtari " +
                                   " FROM         dbo.Invoice INNER JOIN  " +
                                   "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                   "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                   " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                   " UNION " +
                                   " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                   "  dbo.Customer.FirstName + ' ' +" +
                                   "  dbo.Customer.LastName AS CustomerName, " +
                                    " 0 AS TotalPrice, " +
                                    "  ISNULL(COUNT(DISTINCT dbo.Invoice.InvoiceId), 0) " +
                                    " AS TotalMoshtari " +
                                   " FROM         dbo.Invoice " +
                                   " INNER JOIN  " +
                                   "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                   "  INNER JOIN  " +
                                   "   dbo.Customer " +
                                   "  ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                   " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                   " ORDER BY TotalMoshtari " + OrderSTR;
                    }


                    // If all three flags are false, CommandText stays empty and ExecuteReader
                    // throws. The error is shown and the empty list is returned.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // TotalMoshtari comes from a COUNT and TotalPrice from a SUM or a
                                // constant. Both are converted with Convert, so the integer and
                                // decimal SQL types map directly onto the DTO fields.
                                var myData = new AmarVasetehDTO
                                {
                                    CustomerCode = Convert.ToString(myDataReader["CustomerCode"]),
                                    CustomerName = Convert.ToString(myDataReader["CustomerName"]),
                                    TotalPrice = Convert.ToDecimal(myDataReader["TotalPrice"]),
                                    TotalMoshtari = Convert.ToInt32(myDataReader["TotalMoshtari"])
                                };

                                RetList.Add(myData);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return RetList;
        }

        /// <summary>
        /// The parties' debit, credit and balance (table CustomerBedBesDT) for the balances list:
        /// ReportType 0 the debtors, 1 the creditors, 2 everyone (ZeroPriceNo leaves out the settled
        /// ones). The fragments narrow the documents: WhereDate1 on dbo.Sanad (the balance),
        /// WhereDate2 on Sanad_2 (the debit), WhereDate3 on Sanad_1 (the credit), WhereVaseteh and
        /// WhereVasetehGroup on the party's intermediary Customer_3; MoienSarfaslCodeList, when not
        /// empty, keeps the parties whose account is under one of those col+moien codes.
        /// </summary>
        public DataSet FindAllCustomerForBedBesFormDataSet(int ReportType, string WhereDate1, string WhereDate2, string WhereDate3, string WhereVaseteh,
            string WhereVasetehGroup, IList<string> MoienSarfaslCodeList, bool ZeroPriceNo)
        {
            var myDataSet = new DataSet();
            // WhereVaseteh and WhereVasetehGroup are joined into one fragment placed after the
            // WHERE clause on cust. Each piece must therefore begin with " AND" or be empty.
            FillCustomerBedBes(myDataSet, ReportType, WhereDate1, WhereDate2, WhereDate3, WhereVaseteh + WhereVasetehGroup, MoienSarfaslCodeList, ZeroPriceNo);
            return myDataSet;
        }

        /// <summary>
        /// The same balances for the designed report (CommonReportForm): Where4 and Where5 narrow by
        /// the intermediary. The undelivered-invoices option and the raw date texts come with the
        /// call; the rows are the documents' balances either way.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet FindAllCustomerForBedBesFormstiDataSet(int ReportType, string Where1, string Where2, string Where3,
            string Where4, string Where5, IList<string> MoienSarfaslCodeList, bool ZeroPriceNo, bool NesiehOFInvoicesNoTahvilToDriver,
            int DateType, string UpDate, string Mabayn1, string Mabayn2)
        {
            // The typed report DataSet is filled by the same helper. The report therefore receives
            // the same rows, under the table name CustomerBedBesDT, as the balances list.
            var myDataSet = new Welvevik.WinUI.Forms.stiDataSet.CommonReportBedBes_DataSet();
            // Where4 and Where5 are concatenated just as in the list variant, so both must start
            // with " AND" or be empty. NesiehOFInvoicesNoTahvilToDriver, DateType, UpDate, Mabayn1
            // and Mabayn2 do not reach the query.
            FillCustomerBedBes(myDataSet, ReportType, Where1, Where2, Where3, Where4 + Where5, MoienSarfaslCodeList, ZeroPriceNo);
            return myDataSet;
        }

        /// <summary>
        /// Builds one query that returns, per customer with an account code, three correlated sums
        /// over SanadDetail lines of Sanad rows with StatusId 1. It then fills CustomerBedBesDT and
        /// filters and labels the rows by the sign of sum_mandeh. Where1, Where2 and Where3 each
        /// follow an existing AND condition inside their own subquery, so each must start with "
        /// AND" or be empty.
        /// </summary>
        private void FillCustomerBedBes(DataSet myDataSet, int ReportType, string Where1, string Where2, string Where3, string WhereVaseteh,
            IList<string> MoienSarfaslCodeList, bool ZeroPriceNo)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                string myAccounts = "";
                // A null or empty list adds no account filter, so every customer that passes the
                // other conditions is kept.
                if (MoienSarfaslCodeList != null && MoienSarfaslCodeList.Count > 0)
                {
                    var myNames = new List<string>();
                    for (int i = 0; i < MoienSarfaslCodeList.Count; i++)
                    {
                        myNames.Add("@Moien" + i);
                        // Each code gets its own numbered parameter instead of being placed in the
                        // SQL text. For the list {"1102", "1103"}, the parameters are @Moien0 and
                        // @Moien1, and both IN lists read "(@Moien0, @Moien1)".
                        cmd.Parameters.AddWithValue("@Moien" + i, MoienSarfaslCodeList[i]);
                    }
                    // Col and Moien codes are concatenated before comparison, with a NULL part
                    // treated as ''. Col_Code_Bed "11" plus Moien_Code_Bed "02" matches "1102". A
                    // customer is kept when either its Bed pair or its Bes pair is in the list.
                    myAccounts = " AND ((ISNULL(cust.Col_Code_Bed, '') + ISNULL(cust.Moien_Code_Bed, '')) IN (" + string.Join(", ", myNames) + ") OR " +
                                 " (ISNULL(cust.Col_Code_Bes, '') + ISNULL(cust.Moien_Code_Bes, '')) IN (" + string.Join(", ", myNames) + ")) ";
                }
                // SarfaslCode is built from the Bed columns only, so a customer with only Bes
                // codes shows an empty SarfaslCode. The LEFT JOINs keep customers without an
                // intermediary, with VasetehName and VasetehGroupName NULL. The outer WHERE drops
                // customers with neither Col_Code_Bed nor Col_Code_Bes filled in.
                cmd.CommandText = "SELECT cust.CustomerId, ISNULL(cust.Col_Code_Bed, '') + ISNULL(cust.Moien_Code_Bed, '') + ISNULL(cust.Tafzili_Code_Bed, '') AS SarfaslCode, " +
                    " cust.FullName AS CustomerName, cust.CustomerCode, cust.OfficeTel, cust.OfficeMobile, cust.Address, " +
                    " ISNULL((SELECT SUM(SanadDetail_2.Bed) FROM dbo.ViewCustomer AS vc_2 INNER JOIN dbo.SanadDetail AS SanadDetail_2 ON SanadDetail_2.Col_Code = vc_2.Col_Code AND SanadDetail_2.Moien_Code = vc_2.Moien_Code AND SanadDetail_2.Tafzili_Code = vc_2.Tafzili_Code " +
                    "   INNER JOIN dbo.Sanad AS Sanad_2 ON SanadDetail_2.SanadId = Sanad_2.SanadId WHERE (Sanad_2.StatusId = 1) AND (vc_2.CustomerId = cust.CustomerId) " + Where2 + "), 0) AS sumBed, " +
                    " ISNULL((SELECT SUM(SanadDetail_1.Bes) FROM dbo.ViewCustomer AS vc_1 INNER JOIN dbo.SanadDetail AS SanadDetail_1 ON SanadDetail_1.Col_Code = vc_1.Col_Code AND SanadDetail_1.Moien_Code = vc_1.Moien_Code AND SanadDetail_1.Tafzili_Code = vc_1.Tafzili_Code " +
                    "   INNER JOIN dbo.Sanad AS Sanad_1 ON SanadDetail_1.SanadId = Sanad_1.SanadId WHERE (Sanad_1.StatusId = 1) AND (vc_1.CustomerId = cust.CustomerId) " + Where3 + "), 0) AS sumBes, " +
                    " ISNULL((SELECT SUM(dbo.SanadDetail.Bed - dbo.SanadDetail.Bes) FROM dbo.ViewCustomer AS vc INNER JOIN dbo.SanadDetail ON dbo.SanadDetail.Col_Code = vc.Col_Code AND dbo.SanadDetail.Moien_Code = vc.Moien_Code AND dbo.SanadDetail.Tafzili_Code = vc.Tafzili_Code " +
                    "   INNER JOIN dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId WHERE (dbo.Sanad.StatusId = 1) AND (vc.CustomerId = cust.CustomerId) " + Where1 + "), 0) AS sum_mandeh, " +
                    " Customer_3.FullName AS VasetehName, dbo.VasetehGroup.VasetehGroupName " +
                    " FROM dbo.Customer AS cust LEFT OUTER JOIN dbo.Customer AS Customer_3 ON cust.VasetehCode = Customer_3.CustomerId " +
                    " LEFT OUTER JOIN dbo.VasetehGroup ON Customer_3.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId " +
                    " WHERE ((ISNULL(cust.Col_Code_Bed, '') <> '') OR (ISNULL(cust.Col_Code_Bes, '') <> '')) " + WhereVaseteh + myAccounts +
                    " ORDER BY cust.FullName ";
                try
                {
                    conn.Open();
                    using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                    {
                        // The connection is already open, so Fill leaves it open and the using
                        // blocks close it. On failure the error is shown and the code continues
                        // with whatever table exists.
                        myAdapter.Fill(myDataSet, "CustomerBedBesDT");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // When the query fails before any table is created, the lookup gives null and the rows
            // are left untouched.
            DataTable myTable = myDataSet.Tables["CustomerBedBesDT"];
            if (myTable == null)
            {
                return;
            }
            // The label column is added after the fill because the query does not return it.
            myTable.Columns.Add("Tashkhis", typeof(string));
            // The loop walks backwards because removing a row shifts every later index down by
            // one. Going from the end keeps the rows not yet visited at their original positions.
            for (int i = myTable.Rows.Count - 1; i >= 0; i--)
            {
                decimal mandeh = Convert.ToDecimal(myTable.Rows[i]["sum_mandeh"]);
                // ReportType 0 keeps only positive balances, and 1 keeps only negative ones. Any
                // other value keeps all rows, except that a zero balance is dropped when
                // ZeroPriceNo is true. With ReportType 0, a mandeh of 250 stays and -40 is
                // removed. With ReportType 2 and ZeroPriceNo false, a mandeh of 0 stays and gets
                // the "---" label.
                bool keep = ReportType == 0 ? mandeh > 0 : ReportType == 1 ? mandeh < 0 : !(ZeroPriceNo && mandeh == 0);
                if (!keep)
                {
                    myTable.Rows.RemoveAt(i);
                    continue;
                }
                // A positive balance gets one text label, a negative balance gets the other, and
                // zero gets "---". So the label always agrees with the sign of sum_mandeh.
                myTable.Rows[i]["Tashkhis"] = mandeh > 0 ? "بدهکار" : mandeh < 0 ? "بستانکار" : "---";
            }
        }

        /// <summary>
        /// Runs the same three flag-selected UNION queries as FindAmarVasetehDTO into the DataSet
        /// table "AmarVaseteh", with no command timeout. The same rules apply: flag precedence,
        /// Criteria in both halves, OrderSTR over the combined result. Columns keep their SQL types
        /// instead of being converted into DTO fields.
        /// </summary>
        public DataSet FindAmarVasetehDataSetDTO(string Criteria, string OrderSTR, bool FY, bool Porsant, bool FewMoshtari)
        {
            DataSet ds = new DataSet();
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    if (FY == true)
                    {
                        myCommand.CommandText =
                                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        " dbo.Customer.FirstName + ' ' +  dbo.Customer.LastName AS CustomerName, " +
                                        "ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS TotalPrice, " +
                                         "0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice INNER JOIN  " +
                                        "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " UNION " +
                                        " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                         "  ISNULL(SUM(dbo.Invoice.TotalPrice), 0)+ISNULL(SUM(dbo.Invoice.SumMaliat), 0)+ISNULL(SUM(dbo.Invoice.SumAvarez), 0) AS TotalPrice, " +
                                         " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice " +
                                        " INNER JOIN  " +
                                        "   (SELECT DISTINCT InvoiceId, VasetehId FROM dbo.InvoiceItem) AS InvoiceItem ON dbo.Invoice.InvoiceId = InvoiceItem.InvoiceId " +
                                        "  INNER JOIN  " +
                                        "   dbo.Customer " +
                                        "  ON InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " ORDER BY TotalPrice " + OrderSTR;

                    }
                    else if (Porsant == true)
                    {
                        myCommand.CommandText =
                                        "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        " dbo.Customer.FirstName + ' ' + " +
                                        " dbo.Customer.LastName AS CustomerName, " +
                                        " ISNULL(SUM(dbo.InvoiceVaseteh.Value_Porsant), 0) AS TotalPrice, " +
                                        " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice INNER JOIN  " +
                                        "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " UNION " +
                                        " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                        "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
                                         "  ISNULL(SUM(dbo.InvoiceItem.Porsant), 0) AS TotalPrice, " +
                                         " 0 AS TotalMoshtari " +
                                        " FROM         dbo.Invoice " +
                                        " INNER JOIN  " +
                                        "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                        "  INNER JOIN  " +
                                        "   dbo.Customer ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                        " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                        " ORDER BY TotalPrice " + OrderSTR;
                    }
                    else if (FewMoshtari == true)
                    {
                        myCommand.CommandText =
                                   "SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                   " dbo.Customer.FirstName + ' ' + " +
                                   " dbo.Customer.LastName AS CustomerName, " +
                                   " 0 AS TotalPrice, " +
                                   "  ISNULL(COUNT(dbo.Invoice.InvoiceId), 0)  " +
                                   " AS TotalMoshtari " +
                                   " FROM         dbo.Invoice INNER JOIN  " +
                                   "   dbo.InvoiceVaseteh ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN  " +
                                   "   dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                   " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                   " UNION " +
                                   " SELECT     TOP (100) PERCENT dbo.Customer.CustomerCode, " +
                                   "  dbo.Customer.FirstName + ' ' +" +
                                   "  dbo.Customer.LastName AS CustomerName, " +
                                    " 0 AS TotalPrice, " +
                                    "  ISNULL(COUNT(DISTINCT dbo.Invoice.InvoiceId), 0) " +
                                    " AS TotalMoshtari " +
                                   " FROM         dbo.Invoice " +
                                   " INNER JOIN  " +
                                   "   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId " +
                                   "  INNER JOIN  " +
                                   "   dbo.Customer " +
                                   "  ON dbo.InvoiceItem.VasetehId = dbo.Customer.CustomerId " + Criteria +
                                   " GROUP BY dbo.Customer.CustomerCode, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName " +
                                   " ORDER BY TotalMoshtari " + OrderSTR;
                    }
                    // With all three flags false, the command has no text, so Fill throws. The
                    // caller then gets a DataSet with no AmarVaseteh table.
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (var da = new SqlDataAdapter(myCommand))
                        {
                            da.SelectCommand = myCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(ds, "AmarVaseteh");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Sets CustomerRamz to 0 for the single customer given. An unknown id changes nothing and
        /// reports nothing.
        /// </summary>
        public void ClearCustomerRamz(int CustId)
        {
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = "update customer  set CustomerRamz=0 where CustomerId=@custId";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@custId", CustId);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Loads id, code, joined name, office phone, mobile and address for the customers chosen
        /// by Criteria.
        /// </summary>
        public IList<DataCollector_CustomerDTO> FindDataCollectorDTO(string Criteria)
        {
            IList<DataCollector_CustomerDTO> RetList = new List<DataCollector_CustomerDTO>();

            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;

                    myCommand.CommandType = CommandType.Text;
                    // In SQL Server with its default null-concatenation setting, a NULL FirstName
                    // or LastName makes the whole joined name NULL. That becomes "" in the DTO.
                    myCommand.CommandText = "SELECT     TOP (100) PERCENT CustomerId, CustomerCode, " +
                                            " FirstName + ' ' + LastName AS CustomerName, OfficeTel, " +
                                            " OfficeMobile, Address " +
                                            " FROM         Customer ";

                    // Criteria follows "Customer " after a space, so it must be a complete clause
                    // starting with its own keyword, such as WHERE, or be empty to load every
                    // customer.
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                DataCollector_CustomerDTO myData = new DataCollector_CustomerDTO();
                                // The direct cast needs a non-null int column. Otherwise the cast
                                // throws mid-loop, the error is shown, and the rows added before
                                // that point are returned.
                                myData.CustomerId = (int)myDataReader["CustomerId"];
                                myData.CustomerCode = myDataReader["CustomerCode"].ToString();
                                myData.CustomerName = myDataReader["CustomerName"].ToString();

                                // ToString on a DBNull value gives "", so missing phones or
                                // addresses become empty strings rather than nulls.
                                myData.OfficeTel = myDataReader["OfficeTel"].ToString();
                                myData.OfficeMobile = myDataReader["OfficeMobile"].ToString();
                                myData.Address = myDataReader["Address"].ToString();
                                RetList.Add(myData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return RetList;
        }

        /// <summary>
        /// Rebuilds FullName for every customer, then resets the current user's saved customer-list
        /// settings. The UPDATE and the SetupNet deletes run in one transaction, and the new
        /// settings are written only after that transaction commits.
        /// </summary>
        public void UPdateFirstPlusFamily()
        {
            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // There is no WHERE clause, so every customer row is rewritten. Under SQL
                    // Server's default null concatenation, a row with a NULL first or last name
                    // gets a NULL FullName.
                    myCommand.CommandText = " Update Customer   Set FullName= FirstName+' '+LastName ";

                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        // The transaction makes the name rebuild and the settings delete succeed
                        // or fail together.
                        using (SqlTransaction myTrans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTrans;
                            try
                            {
                                myCommand.ExecuteNonQuery();

                                using (var myCommandD_List = new SqlCommand())
                                {
                                    myCommandD_List.Transaction = myTrans;
                                    myCommandD_List.Connection = myConnection;
                                    myCommandD_List.CommandType = CommandType.Text;
                                    // LIKE 'CustomerList%' matches every SetupNet name with that
                                    // prefix for this user, including "CustomerListCustomerCode"
                                    // and "CustomerListFullName", which are written again below.
                                    myCommandD_List.CommandText = " Delete  SetupNet   Where UserId=@UserId AND Name like 'CustomerList%' ";
                                    myCommandD_List.Parameters.Clear();
                                    // Only the signed-in user's rows are removed. Other users'
                                    // saved list settings are left as they were.
                                    myCommandD_List.Parameters.AddWithValue("@UserId", HomePageForm.CurrentUser_Data.UserId);
                                    myCommandD_List.ExecuteNonQuery();
                                }

                                using (var myCommandD_List = new SqlCommand())
                                {
                                    myCommandD_List.Transaction = myTrans;
                                    myCommandD_List.Connection = myConnection;
                                    myCommandD_List.CommandType = CommandType.Text;
                                    myCommandD_List.CommandText = " Delete  SetupNet   Where UserId=@UserId AND Name like 'CustomerList%' ";
                                    myCommandD_List.Parameters.Clear();
                                    myCommandD_List.Parameters.AddWithValue("@UserId", HomePageForm.CurrentUser_Data.UserId);
                                    myCommandD_List.ExecuteNonQuery();
                                }
                                myTrans.Commit();

                            }
                            catch (Exception ex)
                            {
                                // On failure, both the FullName update and the deletes are undone.
                                // The method returns before the settings writes, so a failed run
                                // leaves the old settings in place.
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }

            // These writes come after the commit, outside the transaction and outside any try.
            // They must follow the delete, because the delete pattern would otherwise remove the
            // very entries written here.
            SetupNetDA mysetup = new SetupNetDA();
            mysetup.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "CustomerListCustomerCode", true);
            mysetup.UpdateId(HomePageForm.CurrentUser_Data.UserId, "CustomerListCustomerCode", 100);

            mysetup.UpdateBool(HomePageForm.CurrentUser_Data.UserId, "CustomerListFullName", true);
            mysetup.UpdateId(HomePageForm.CurrentUser_Data.UserId, "CustomerListFullName", 100);
        }

        /// <summary>
        /// Moves a customer's accounting from its Bed account to its Bes account in one
        /// transaction. It blanks the Bed codes on the customer, repoints matching SanadDetail
        /// lines to the Bes codes, and deletes the Sarfasl row of the old Bed codes. Returns true
        /// only after a successful commit.
        /// </summary>
        public bool ChangeBedToBesOfCustomer(CustomerData myCust)
        {
            bool RetBool = false;

            using (var myConnection = new SqlConnection(_ConSTR))
            {
                using (var myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The later statements take the Bed codes from myCust, not from the database.
                    // Blanking them on the row first therefore does not change the values used to
                    // find and delete the old account. After this, FillCustomerBedBes builds an
                    // empty SarfaslCode for this customer, but still lists it while Col_Code_Bes
                    // is filled in.
                    myCommand.CommandText = " Update Customer   Set Col_Code_Bed = '' , Moien_Code_Bed ='' , Tafzili_Code_Bed = ''  Where CustomerId=@CustomerId ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", myCust.CustomerId);
                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTrans = myConnection.BeginTransaction()) {
                            myCommand.Transaction = myTrans;
                            try
                            {
                                myCommand.ExecuteNonQuery();

                                using (var myComSanadDetail = new SqlCommand())
                                {
                                    myComSanadDetail.Transaction = myTrans;
                                    myComSanadDetail.Connection = myConnection;
                                    myComSanadDetail.CommandType = CommandType.Text;
                                    // Every SanadDetail line posted to the old Bed code triple now
                                    // carries the Bes code triple. Balances that are read through
                                    // these codes then accrue under the Bes account.
                                    myComSanadDetail.CommandText = " Update SanadDetail   Set Col_Code = @Col_Code_Bes , Moien_Code =@Moien_Code_Bes , "
                                                                 +"  Tafzili_Code = @Tafzili_Code_Bes  Where Col_Code = @Col_Code_Bed "
                                                                 +" AND Moien_Code =@Moien_Code_Bed AND  Tafzili_Code = @Tafzili_Code_Bed ";
                                    myComSanadDetail.Parameters.Clear();
                                    myComSanadDetail.Parameters.AddWithValue("@Col_Code_Bes", myCust.Col_Code_Bes);
                                    myComSanadDetail.Parameters.AddWithValue("@Moien_Code_Bes", myCust.Moien_Code_Bes);
                                    myComSanadDetail.Parameters.AddWithValue("@Tafzili_Code_Bes", myCust.Tafzili_Code_Bes);
                                    myComSanadDetail.Parameters.AddWithValue("@Col_Code_Bed", myCust.Col_Code_Bed);
                                    myComSanadDetail.Parameters.AddWithValue("@Moien_Code_Bed", myCust.Moien_Code_Bed);
                                    myComSanadDetail.Parameters.AddWithValue("@Tafzili_Code_Bed", myCust.Tafzili_Code_Bed);
                                    myComSanadDetail.ExecuteNonQuery();
                                }

                                using (var myComSarfasl = new SqlCommand())
                                {
                                    myComSarfasl.Transaction = myTrans;
                                    myComSarfasl.Connection = myConnection;
                                    myComSarfasl.CommandType = CommandType.Text;
                                    // The Sarfasl row is removed after the lines that used its
                                    // codes have been repointed. All three statements share the
                                    // transaction, so either the whole move is saved or none of it
                                    // is.
                                    myComSarfasl.CommandText = "Delete From Sarfasl Where Col_Code=@Col_Code AND Moien_Code=@Moien_Code AND Tafzili_Code=@Tafzili_Code";
                                    myComSarfasl.Parameters.Clear();
                                    myComSarfasl.Parameters.AddWithValue("@Col_Code", myCust.Col_Code_Bed);
                                    myComSarfasl.Parameters.AddWithValue("@Moien_Code", myCust.Moien_Code_Bed);
                                    myComSarfasl.Parameters.AddWithValue("@Tafzili_Code", myCust.Tafzili_Code_Bed);
                                    myComSarfasl.ExecuteNonQuery();
                                }
                                // RetBool is set before Commit. If Commit itself throws, the catch
                                // below sets it back to false and rolls back.
                                RetBool = true;
                                myTrans.Commit();

                            }
                            catch (Exception ex)
                            {
                                RetBool = false;
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure to open the connection or start the transaction lands here
                        // before any change is made, and the method returns false.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return RetBool;
        }

    }
}
