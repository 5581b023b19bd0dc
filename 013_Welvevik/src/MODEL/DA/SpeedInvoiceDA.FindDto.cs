/*
 * Reads invoice records from SQL Server for the partial SpeedInvoiceDA class. Each method builds a
 * fixed SELECT, appends the caller's Criteria text verbatim, and opens its own connection from
 * _ConSTR. FindDTO maps joined invoice rows into SpeedInvoiceDTO objects, two methods return only
 * invoice ids, and two return DataSets for binding. FindDataSetInvoiceDDTO runs a header query and
 * an item query over one connection with the same Criteria, then computes per-invoice totals in
 * memory from the item table. Every method reports a failure through XtraMessageBox and still
 * returns whatever was collected, so callers may receive an empty or partial result.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {

        /// <summary>
        /// Returns one DTO per invoice row matching Criteria. Criteria is glued directly after the
        /// last join with no separating space, so it must begin with whitespace and typically holds
        /// a WHERE clause and an optional ORDER BY. An empty Criteria returns every invoice that
        /// has a customer, a user and a status.
        /// </summary>
        public IList<SpeedInvoiceDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceDTO> _NewDTOCollection = new List<SpeedInvoiceDTO>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;

                    // Customer, Users and Status are inner joins, so an invoice missing any of
                    // them is dropped; location, bank account, bank and mobile are left joins, and
                    // ISNULL turns their absent text into empty strings. BankAccountName is a
                    // single space when Fcart is zero or null. Otherwise it concatenates bank name
                    // and account number with fixed labels, and if either part is null the whole
                    // concatenation is null and ISNULL yields an empty string.
                    Comm.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName, dbo.SpeedInvoice.DeskNumber," +
                       "  dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime," +
                       " dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, dbo.SpeedInvoice.TotalPrice, " +
                       " dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.FNesieh, ISNULL(dbo.SpeedInvoice.Bon,0) as Bon , ISNULL(dbo.SpeedInvoice.BonBes,0) as BonBes, " +
                       " ISNULL(dbo.SpeedInvoice.Fcart,0) AS Fcart,   " +
                       "   CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')  " +
                       "  END AS BankAccountName, dbo.SpeedInvoice.UserId,  " +
                     "  dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, dbo.SpeedInvoice.FewGuest, dbo.SpeedInvoice.Outer_Order , " +
                     " ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes, " +
                     " dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes, " +
                     " ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes, dbo.SpeedInvoice.Description " +
                   " FROM         dbo.SpeedInvoice INNER JOIN " +
                  "  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                   " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                  "  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
                  " dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN " +
                 "  dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN " +
                 "   dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN " +
                "    dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId";


                    Comm.CommandText += Criteria;

                    Comm.Parameters.Clear();
                    try
                    {
                        // The connection is opened inside the try, so a failed open is reported
                        // through the message box like a query error, and the using blocks still
                        // dispose the connection.
                        Conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            while (Rd.Read())
                            {
                                SpeedInvoiceDTO _NewDTO = new SpeedInvoiceDTO();
                                _NewDTO.SpeedInvoiceId = Convert.ToInt32(Rd["SpeedInvoiceId"]);

                                // ToString on a DBNull value gives an empty string, so nullable
                                // text columns such as DeskNumber come back as "". CustomerName is
                                // also "" when either name part is null, because the SQL
                                // concatenation then yields null.
                                _NewDTO.LocationName = Rd["LocationName"].ToString();
                                _NewDTO.DeskNumber = Rd["DeskNumber"].ToString();

                                _NewDTO.CustomerName = Rd["CustomerName"].ToString();
                                _NewDTO.UserName = Rd["UserName"].ToString();
                                _NewDTO.StatusName = Rd["StatusName"].ToString();

                                _NewDTO.SubTotalPrice = Convert.ToDecimal(Rd["SubTotalPrice"]);
                                _NewDTO.TotalDiscount = Convert.ToDecimal(Rd["TotalDiscount"]);
                                _NewDTO.TotalCharge = Convert.ToDecimal(Rd["TotalCharge"]);
                                _NewDTO.TotalPrice = Convert.ToDecimal(Rd["TotalPrice"]);

                                _NewDTO.FNaghd = Convert.ToDecimal(Rd["FNaghd"]);
                                _NewDTO.FNesieh = Convert.ToDecimal(Rd["FNesieh"]);
                                // Bon, BonBes and Fcart arrive as 0 when null because the query
                                // wraps them in ISNULL; the amounts above are read as stored.
                                _NewDTO.Bon = Convert.ToDecimal(Rd["Bon"]);
                                _NewDTO.BonBes = Convert.ToDecimal(Rd["BonBes"]);
                                _NewDTO.Fcart = Convert.ToDecimal(Rd["Fcart"]);
                                _NewDTO.BankAccountName = Convert.ToString(Rd["BankAccountName"]);
                                _NewDTO.StartDate = Convert.ToDateTime(Rd["StartDate"]);
                                _NewDTO.StartTime = Rd["StartTime"].ToString();
                                _NewDTO.FewGuest = Rd["FewGuest"].ToString();
                                _NewDTO.Outer_Order = Convert.ToBoolean(Rd["Outer_Order"]);
                                _NewDTO.Mobile = Rd["Mobile"].ToString();
                                _NewDTO.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(Rd["SourceSpeedInvoiceIdForBonBes"]);
                                // The source date column is not wrapped in ISNULL, so it is read
                                // only when a source invoice id is recorded. When the id is 0, the
                                // ISNULL default, the DTO keeps its default date.
                                if (_NewDTO.SourceSpeedInvoiceIdForBonBes > 0)
                                {
                                    _NewDTO.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(Rd["SourceSpeedInvoiceDateForBonBes"]);
                                }
                                _NewDTO.SourceSpeedInvoiceTimeForBonBes = Rd["SourceSpeedInvoiceTimeForBonBes"].ToString();
                                _NewDTO.Description = Rd["Description"].ToString();

                                _NewDTOCollection.Add(_NewDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the message is shown and execution falls through to the
                        // return, so the list holds the rows mapped before the error, or none.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return _NewDTOCollection;

        }


        /// <summary>
        /// Returns ids from SpeedInvoice alone, in whatever order Criteria gives. Criteria follows
        /// a trailing space, so it can start directly with WHERE. It may reference only
        /// SpeedInvoice columns, since no other table is joined.
        /// </summary>
        public List<int> FindSpeedInvoiceIdList(string Criteria)
        {
            List<int> _NewDTOCollection = new List<int>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;

                    Comm.CommandText = "SELECT    dbo.SpeedInvoice.SpeedInvoiceId " +
                   " FROM         dbo.SpeedInvoice " +
                   "  ";


                    Comm.CommandText += Criteria;

                    Comm.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            // The ordinal is looked up once before the loop, so each row reads the
                            // column by index instead of by name.
                            Int32 SpeedInvoiceIdFieldNumber = Rd.GetOrdinal("SpeedInvoiceId");
                            while (Rd.Read())
                            {
                                Int32 _ValueSpeedInvoiceId = 0;
                                // A null id is recorded as 0 rather than skipped, so the list
                                // count always equals the number of rows read.
                                if (!Rd.IsDBNull(SpeedInvoiceIdFieldNumber))
                                {
                                    _ValueSpeedInvoiceId = Convert.ToInt32(Rd[SpeedInvoiceIdFieldNumber]);
                                }
                                _NewDTOCollection.Add(_ValueSpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return _NewDTOCollection;

        }

        /// <summary>
        /// Unlike FindSpeedInvoiceIdList, this joins Customer, Users and SpeedInvoiceItem, so
        /// Criteria can filter on customer, user or item columns, for example an item's ProductId.
        /// </summary>
        public IList<int> FindSpeedInvoiceIdListDTO(string Criteria)
        {
            IList<int> _NewDTOCollection = new List<int>();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;

                    // The item join yields one row per invoice line, so DISTINCT collapses them to
                    // one id per invoice; an invoice with three matching items gives a single id.
                    // Because all joins are inner, invoices with no items are never returned. With
                    // SELECT DISTINCT, SQL Server accepts an ORDER BY in Criteria only on columns
                    // that appear in the select list.
                    Comm.CommandText = "SELECT  DISTINCT   dbo.SpeedInvoice.SpeedInvoiceId" +
                   " FROM         dbo.SpeedInvoice INNER JOIN " +
                   "  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                    " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                   "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId " +
                   " ";


                    Comm.CommandText += Criteria;

                    Comm.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Rd = Comm.ExecuteReader())
                        {
                            Int32 SpeedInvoiceIdFieldNumber = Rd.GetOrdinal("SpeedInvoiceId");
                            while (Rd.Read())
                            {
                                Int32 _ValueSpeedInvoiceId = 0;
                                if (!Rd.IsDBNull(SpeedInvoiceIdFieldNumber))
                                {
                                    _ValueSpeedInvoiceId = Convert.ToInt32(Rd[SpeedInvoiceIdFieldNumber]);
                                }
                                _NewDTOCollection.Add(_ValueSpeedInvoiceId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return _NewDTOCollection;

        }



        /// <summary>
        /// Fills a table named SpeedInvoiceLocationDT with id, Outer_Order, location name and desk
        /// number. The inner join with RestInvoiceLocation leaves out invoices that have no
        /// location.
        /// </summary>
        public DataSet FindSpeedInvoiceMovaghatCaptionListDataSetDTO(string Criteria)
        {
            DataSet RC = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;
                    Comm.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.Outer_Order, dbo.RestInvoiceLocation.LocationName, " +
                       " dbo.SpeedInvoice.DeskNumber " +
                  " FROM dbo.SpeedInvoice INNER JOIN " +
                 "  dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId ";
                    Comm.CommandText += Criteria;

                    Comm.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter _Da = new SqlDataAdapter(Comm))
                        {
                            _Da.SelectCommand = Comm;
                            // A CommandTimeout of 0 lets the query run without a time limit, which
                            // suits large unfiltered Criteria.
                            _Da.SelectCommand.CommandTimeout = 0;
                            // Because the connection is already open, Fill uses it as is and
                            // leaves it open for the using block to close.
                            _Da.Fill(RC, "SpeedInvoiceLocationDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return RC;
        }




        /// <summary>
        /// Returns a DataSet with a header table, SpeedInvoiceDT, and a line table,
        /// SpeedInvoiceItemDT, both filtered by the same Criteria. Criteria must therefore
        /// reference only columns that both FROM lists can resolve, in practice SpeedInvoice
        /// columns. It must also not include an ORDER BY, since the item query appends its own
        /// after it.
        /// </summary>
        public DataSet FindDataSetInvoiceDDTO(string Criteria)
        {
            DataSet RC = new DataSet();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;
                    // For InvoiceType 'W', every quantity and amount is multiplied by -1 so that a
                    // grid summing these columns nets returns against sales; a 'W' invoice with
                    // TotalPrice 500 appears as -500. Outer_Order becomes a text label, or a space
                    // when false or null. SoodByPurchasePrice and SoodByAvePurchasePrice are
                    // selected as 0.0 only to create the columns that the final loop fills.
                    Comm.CommandText = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.InvoiceType, CASE WHEN InvoiceType = 'W' THEN 'برگشتی' ELSE 'فروش' END AS InvoiceTypeTitle, " +
               " dbo.Customer.FullName , dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.StartTime, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalProduct ELSE dbo.SpeedInvoice.TotalProduct END AS TotalProduct, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SumFewBox ELSE dbo.SpeedInvoice.SumFewBox END AS SumFewBox, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.SubTotalPrice ELSE dbo.SpeedInvoice.SubTotalPrice END AS SubTotalPrice, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) ELSE ISNULL(dbo.SpeedInvoice.SumTakhfifSatri , 0 ) END AS SumTakhfifSatri, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalDiscount ELSE dbo.SpeedInvoice.TotalDiscount END AS TotalDiscount, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalCharge ELSE dbo.SpeedInvoice.TotalCharge END AS TotalCharge, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.TotalPrice ELSE dbo.SpeedInvoice.TotalPrice END AS TotalPrice, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNaghd ELSE dbo.SpeedInvoice.FNaghd END AS FNaghd, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.FNesieh ELSE dbo.SpeedInvoice.FNesieh END AS FNesieh, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Bon,0) ELSE ISNULL(dbo.SpeedInvoice.Bon,0) END AS Bon, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* dbo.SpeedInvoice.GerdShodeh ELSE dbo.SpeedInvoice.GerdShodeh END AS GerdShodeh, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.BonBes,0) ELSE ISNULL(dbo.SpeedInvoice.BonBes,0) END AS BonBes, " +
               "CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.Fcart,0) ELSE ISNULL(dbo.SpeedInvoice.Fcart,0) END AS Fcart, " +
               "CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')  " +
               "  END AS BankAccountName, ISNULL(dbo.RestInvoiceLocation.LocationName, '') AS LocationName , dbo.SpeedInvoice.DeskNumber, dbo.SpeedInvoice.FewGuest, dbo.Users.UserName, dbo.Status.StatusName , ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile," +
               " CASE WHEN isnull(dbo.SpeedInvoice.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order , " +
               " ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceIdForBonBes,0) AS SourceSpeedInvoiceIdForBonBes,  dbo.SpeedInvoice.SourceSpeedInvoiceDateForBonBes,  ISNULL(dbo.SpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes , dbo.SpeedInvoice.Description, " +
              "  0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice, " +
              " CASE WHEN InvoiceType = 'W' THEN (-1)* ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) ELSE ISNULL(dbo.SpeedInvoice.TotalVazn,0.0) END AS TotalVazn " +
            " FROM  dbo.SpeedInvoice INNER JOIN " +
           "  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
            " dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId INNER JOIN " +
           "  dbo.Status ON dbo.SpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
          " dbo.RestInvoiceLocation ON dbo.SpeedInvoice.LocationId = dbo.RestInvoiceLocation.LocationId LEFT OUTER JOIN " +
          " dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.SpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN " +
           "   dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN " +
           " dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.SpeedInvoice.SpeedInvoiceMobileId ";
                    // Criteria follows the header query's trailing space; the same string is
                    // appended again to the item query below.
                    Comm.CommandText += Criteria;


                    Comm.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter _Da = new SqlDataAdapter(Comm))
                        {
                            _Da.SelectCommand = Comm;
                            _Da.SelectCommand.CommandTimeout = 0;
                            _Da.Fill(RC, "SpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                // The second command reuses the connection opened above and does not call Open. If
                // that Open failed, Fill opens and closes the connection by itself.
                using (SqlCommand Comm = new SqlCommand())
                {
                    Comm.Connection = Conn;
                    Comm.CommandType = CommandType.Text;
                    // Per-line profit is the net line amount minus cost: (SubTotalPrice -
                    // DiscountValue) - Few * PurchasePrice * FewInUOM, with the average purchase
                    // price used in the second column, and 0.0 for 'W' invoices. For example,
                    // SubTotalPrice 1000, DiscountValue 100, Few 3, FewInUOM 1 and PurchasePrice
                    // 200 give 900 - 600 = 300. The join through Product_Anbar matches on both
                    // AnbarId and ProductId, so a line whose pair has no Product_Anbar row is
                    // excluded.
                    Comm.CommandText = " SELECT     TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName," +
               "  dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.Price,  " +
               " ISNULL(dbo.SpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.SpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceItem.Maliat,0) AS Maliat,  " +
                " ISNULL(dbo.SpeedInvoiceItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceItem.TotalPrice , dbo.SpeedInvoiceItem.Description, " +
             "  CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByPurchasePrice, " +
             " CASE WHEN dbo.SpeedInvoice.InvoiceType='W' then 0.0 else  (dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM END AS SoodByAvePurchasePrice, " +
              " ISNULL(dbo.SpeedInvoiceItem.Vazn,0.0) AS Vazn ,ISNULL(dbo.SpeedInvoiceItem.FewBox,0) AS FewBox, ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice   FROM    dbo.SpeedInvoice INNER JOIN " +
             "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN " +
             " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
              "  dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
              " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
               " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
               " dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
              " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
              " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  ";
                    Comm.CommandText += Criteria;

                    // Added after Criteria so the lines come back in SpeedInvoiceItemId order.
                    Comm.CommandText += " ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";


                    Comm.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter _Da = new SqlDataAdapter(Comm))
                        {
                            _Da.SelectCommand = Comm;
                            _Da.SelectCommand.CommandTimeout = 0;
                            _Da.Fill(RC, "SpeedInvoiceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            // Runs after the connection is disposed and works only on the filled tables. Each sale
            // invoice's profit is the sum of its lines' profits plus TotalCharge minus
            // TotalDiscount; lines of 300 and 150 with charge 50 and discount 20 give 450 + 50 -
            // 20 = 480. For 'W' invoices both profit columns are set to 0.
            for (int i = 0; i < RC.Tables["SpeedInvoiceDT"].Rows.Count; i++)
            {
                // InvoiceType is selected unchanged in the header query precisely so this check
                // can tell returns from sales.
                if (Convert.ToString(RC.Tables["SpeedInvoiceDT"].Rows[i]["InvoiceType"]) == "W")
                {
                    RC.Tables["SpeedInvoiceDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    RC.Tables["SpeedInvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }
                else
                {
                    Int32 _SpeedInvoiceId = Convert.ToInt32(RC.Tables["SpeedInvoiceDT"].Rows[i]["SpeedInvoiceId"]);
                    // For non-'W' rows the query left TotalCharge and TotalDiscount unnegated, so
                    // these are the stored values.
                    decimal Charge = Convert.ToDecimal(RC.Tables["SpeedInvoiceDT"].Rows[i]["TotalCharge"]);
                    decimal TotalDiscount = Convert.ToDecimal(RC.Tables["SpeedInvoiceDT"].Rows[i]["TotalDiscount"]);
                    // The filter is built from the integer id, for example "SpeedInvoiceId=42".
                    // Compute returns DBNull when no item row matches, for instance when every
                    // line of the invoice was excluded by the item joins, and that case is read as
                    // 0.
                    object _PurchaseSum = RC.Tables["SpeedInvoiceItemDT"].Compute("SUM(SoodByPurchasePrice)", "SpeedInvoiceId=" + _SpeedInvoiceId);
                    decimal TempSoodByPurchasePrice = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);
                    object _AvePurchaseSum = RC.Tables["SpeedInvoiceItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "SpeedInvoiceId=" + _SpeedInvoiceId);
                    decimal TempSoodByAvePurchasePrice = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);
                    // The computed values overwrite the 0.0 placeholders selected by the header
                    // query, so the grid shows invoice-level profit beside the negated totals.
                    RC.Tables["SpeedInvoiceDT"].Rows[i]["SoodByPurchasePrice"] = TempSoodByPurchasePrice + Charge - TotalDiscount;
                    RC.Tables["SpeedInvoiceDT"].Rows[i]["SoodByAvePurchasePrice"] = TempSoodByAvePurchasePrice + Charge - TotalDiscount;
                }
            }

            return RC;
        }
    }
}
