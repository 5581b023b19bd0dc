/*
 * Reads invoice data from SQL Server for this part of SpeedInvoiceDA: quantity sums over
 * SpeedInvoice and SpeedInvoiceItem rows, totals over SpeedInvoice under a caller-supplied clause,
 * id lookups, and the dataset used to print one invoice. Most methods open a short-lived
 * SqlConnection on the instance's _ConSTR, run one Dapper query, and on an exception show its
 * message in an XtraMessageBox before returning a default value. Quantities are summed as Few *
 * FewInUOM, so every sum is in the base unit. GetInvoiceSGridDtos differs: it uses
 * SplashForm.ConStr with ADO.NET adapters, fills three tables in a fixed order, derives columns
 * between the fills, and reports query failures through its returned tuple rather than a message
 * box.
 */
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Sums Few * FewInUOM over items of SpeedInvoice rows with StatusId 1 and InvoiceType 'W'
        /// for one AnbarId and ProductId. For example, items of 2 × 12 and 1 × 6 give 30. Because
        /// ISNULL wraps the SUM, the query returns a single row of 0 when nothing matches, so a
        /// caller gets 0 both for no matching items and for a failed query.
        /// </summary>
        public decimal GetSumBargashtAzForoshSD(int AnbarId, int ProductId)
        {
            decimal retVal = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT  ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM
  FROM         dbo.SpeedInvoice INNER JOIN
                       dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId
WHERE     (dbo.SpeedInvoice.StatusId = 1) AND (dbo.SpeedInvoice.InvoiceType = 'W') AND
  (dbo.SpeedInvoiceItem.AnbarId=@AnbarId) AND (dbo.SpeedInvoiceItem.ProductId=@ProductId)     ";

                    retVal = db.Query<decimal>(sqlQuery, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return (decimal)retVal;
        }

        /// <summary>
        /// Same sum as GetSumBargashtAzForoshSD, limited to invoices whose StartDate is on or
        /// before _MiladiDate. The date is sent as a string parameter and SQL Server converts it
        /// for the comparison. A string it cannot convert raises an error, which ends in the
        /// message box and a 0 result.
        /// </summary>
        public decimal GetSumBargashtAzForoshSD_LessEqualThanDate(int AnbarId, int ProductId,string _MiladiDate)
        {
            decimal retVal = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT  ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM
  FROM         dbo.SpeedInvoice INNER JOIN
                       dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId
WHERE     (dbo.SpeedInvoice.StatusId = 1) AND (dbo.SpeedInvoice.InvoiceType = 'W') AND
  (dbo.SpeedInvoiceItem.AnbarId=@AnbarId) AND (dbo.SpeedInvoiceItem.ProductId=@ProductId)  AND (dbo.SpeedInvoice.StartDate<=@MiladiDate)";

                    // The anonymous property is named MiladiDate so Dapper binds it to
                    // @MiladiDate; Dapper matches parameters by name.
                    retVal = db.Query<decimal>(sqlQuery, new { AnbarId, ProductId, MiladiDate = _MiladiDate }).FirstOrDefault();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return (decimal)retVal;
        }

        /// <summary>
        /// Returns one entry per AnbarId and ProductId pair, holding the base-unit sum of StatusId
        /// 1, InvoiceType 'W' items. It runs against the connection string passed in rather than
        /// _ConSTR. On failure it returns the empty list created below, after showing the message.
        /// </summary>
        List<ProductBySDInForiDTO> GetBargashtiProductListBySDInFori(string ConnectionString)
        {
            List<ProductBySDInForiDTO> retVal = new List<ProductBySDInForiDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(ConnectionString))
                {
                    string sqlQuery = @" SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId,
                        ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM
  FROM         dbo.SpeedInvoice INNER JOIN
                       dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId
WHERE     (dbo.SpeedInvoice.StatusId = 1) AND
        (dbo.SpeedInvoice.InvoiceType = 'W' )
  GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId
  ORDER BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId
    ";

                    // Dapper maps each row's AnbarId, ProductId and SumFewByBaseUOM columns onto
                    // ProductBySDInForiDTO by name. The ORDER BY leaves the list sorted by
                    // AnbarId, then ProductId.
                    retVal = db.Query<ProductBySDInForiDTO>(sqlQuery, null).ToList();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return retVal;
        }


        /// <summary>
        /// Criteria is appended directly after FROM dbo.SpeedInvoice, so it must be empty or begin
        /// with a clause such as WHERE. An empty Criteria sums TotalPrice over the whole table. The
        /// result is 0 when no rows match, and also when the query fails after the message box.
        /// </summary>
        public decimal SumTotalPriceOfTaeedSandogh(string Criteria)
        {
            decimal SumTotalPrice = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT     ISNULL(SUM(TotalPrice), 0) AS SumTotalPrice
  FROM dbo.SpeedInvoice " + Criteria;
                    // An aggregate without GROUP BY returns exactly one row, which is what
                    // QuerySingle requires.
                    SumTotalPrice = db.QuerySingle<decimal>(sqlQuery, null);

                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return SumTotalPrice;
        }

        /// <summary>
        /// Same pattern as SumTotalPriceOfTaeedSandogh, summing the SubTotalPrice column under the
        /// same kind of Criteria suffix.
        /// </summary>
        public decimal SumSubTotalPriceOfTaeedSandogh(string Criteria)
        {
            decimal SumSubTotalPrice = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT     ISNULL(SUM(SubTotalPrice), 0) AS SumSubTotalPrice
  FROM dbo.SpeedInvoice " + Criteria;
                    SumSubTotalPrice = db.QuerySingle<decimal>(sqlQuery, null);

                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return SumSubTotalPrice;
        }




        /// <summary>
        /// Same pattern again, but the column summed is TotalProduct. The result is the sum of
        /// stored invoice totals, not of item rows.
        /// </summary>
        public decimal SumTotalFewOfTaeedSandogh(string Criteria)
        {
            decimal SumTotalFew = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT     ISNULL(SUM(TotalProduct), 0) AS SumTotalFew
  FROM dbo.SpeedInvoice " + Criteria;
                    SumTotalFew = db.QuerySingle<decimal>(sqlQuery, null);

                }

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return SumTotalFew;
        }

        /// <summary>
        /// Inserts the invoice through a new SpeedInvoiceDA whose _ConSTR is set to
        /// connectionString. This instance's own connection is left untouched. The return value is
        /// whatever that Insert returns; withMessage is not used here.
        /// </summary>
        public int SabtSpeedInvoiceInOtherDatabase(string connectionString ,SpeedInvoiceDATA SpeedInvoice_Data, bool withMessage)
        {
            return new SpeedInvoiceDA { _ConSTR = connectionString }.Insert(SpeedInvoice_Data);
        }

        /// <summary>
        /// Returns true only when a SpeedInvoice row with this id exists in the database named by
        /// connectionString. Errors show a message only when withMessage is true. In every error
        /// case the method still returns false.
        /// </summary>
        public bool IsValidSpeedInvoiceId(string connectionString, int SpeedInvoiceId, bool withMessage)
        {
            bool IsValidSpeedInvoiceId = false;
            int SpeedInvoiceId2 = 0;

            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string sqlQuery = @" SELECT  ISNULL(SpeedInvoiceId,0) AS SpeedInvoiceId
  FROM  dbo.SpeedInvoice
  WHERE  (SpeedInvoiceId = @SpeedInvoiceId)";
                    // QuerySingleOrDefault yields 0 when no row matches. It throws when more than
                    // one row matches, and that exception lands in the catch below.
                    SpeedInvoiceId2 = db.QuerySingleOrDefault<int>(sqlQuery, new { SpeedInvoiceId });

                }
            }
            catch (Exception exc)
            {
                if (withMessage) { XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1); }
            }

            // Any id above zero counts as found. A missing row or a failed query leaves
            // SpeedInvoiceId2 at 0, which gives false.
            if (SpeedInvoiceId2 > 0)
            {
                IsValidSpeedInvoiceId = true;
            }
            return IsValidSpeedInvoiceId;//True-False
        }


        /// <summary>
        /// Sums base-unit quantity over items of products in one ProductSubGroupId on invoices of
        /// type 'S' or 'D', with no StatusId filter. Products whose Model equals the marker string
        /// are excluded. Because != with a NULL Model is not true in SQL, products with a NULL
        /// Model drop out as well.
        /// </summary>
        public decimal GetSumExistOfProductSubGroupId_SD(int ProductSubGroupId)
        {
            decimal SumFewByBaseUOM_SD = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT     ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM_SD
  FROM         dbo.SpeedInvoice INNER JOIN
                       dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN
                       dbo.Product ON dbo.SpeedInvoiceItem.ProductId = dbo.Product.ProductId
  WHERE (dbo.Product.Model !='#*Not_Article*#') AND (dbo.Product.ProductSubGroupId = @ProductSubGroupId) AND
                       (dbo.SpeedInvoice.InvoiceType = 'S' OR dbo.SpeedInvoice.InvoiceType = 'D') ";

                    SumFewByBaseUOM_SD = db.Query<decimal>(sqlQuery, new { ProductSubGroupId }).FirstOrDefault();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return (decimal)SumFewByBaseUOM_SD;
        }


        /// <summary>
        /// Same query as GetSumExistOfProductSubGroupId_SD, but it counts only InvoiceType 'W'
        /// invoices.
        /// </summary>
        public decimal GetSumExistOfProductSubGroupId_W(int ProductSubGroupId)
        {
            decimal SumFewByBaseUOM_SD = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @" SELECT     ISNULL(SUM(dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.FewInUOM), 0) AS SumFewByBaseUOM_SD
  FROM         dbo.SpeedInvoice INNER JOIN
                       dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN
                       dbo.Product ON dbo.SpeedInvoiceItem.ProductId = dbo.Product.ProductId
  WHERE (dbo.Product.Model !='#*Not_Article*#') AND (dbo.Product.ProductSubGroupId = @ProductSubGroupId) AND
                       (dbo.SpeedInvoice.InvoiceType = 'W') ";

                    SumFewByBaseUOM_SD = db.Query<decimal>(sqlQuery, new { ProductSubGroupId }).FirstOrDefault();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return (decimal)SumFewByBaseUOM_SD;
        }

        /// <summary>
        /// Returns the SpeedInvoiceId of an invoice holding an item for this AnbarId and ProductId,
        /// or 0 when there is none or the query fails. With no ORDER BY, SQL Server does not fix
        /// which matching invoice comes first.
        /// </summary>
        public int GetSpeedInvoiceIdOfDeleteingProduct(int AnbarId, int ProductId)
        {
            int retVal = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT     dbo.SpeedInvoice.SpeedInvoiceId " +
                 "  FROM dbo.SpeedInvoice INNER JOIN" +
                       "  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId  " +
                       "  WHERE (dbo.SpeedInvoiceItem.AnbarId = @AnbarId) AND (dbo.SpeedInvoiceItem.ProductId = @ProductId)";

                    retVal = db.Query<int>(sqlQuery, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return retVal;
        }

        /// <summary>
        /// Lists the item ids of one invoice whose product has ForFishPrinting equal to 1; a NULL
        /// value counts as 0 through ISNULL. The inner joins to Anbar and Product_Anbar also drop
        /// any item without matching rows there.
        /// </summary>
        public List<int> GetSpeedInvoiceItemIdListForPrintEachRowOfInvoice(int SpeedInvoiceId)
        {
            List<int> retVal = new List<int>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = @"SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId
  FROM dbo.SpeedInvoiceItem INNER JOIN
 dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
 dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId
WHERE(dbo.SpeedInvoiceItem.SpeedInvoiceId = @SpeedInvoiceId) AND(ISNULL(dbo.Product.ForFishPrinting, 0) = 1) ";
                    retVal = db.Query<int>(sqlQuery, new { SpeedInvoiceId }).ToList();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return retVal;
        }

        /// <summary>
        /// Builds the dataset for printing one invoice in three query stages: the invoice header,
        /// the customer, then the items. Each stage adds derived values before the next runs. A
        /// failing query returns (null, message); exceptions raised outside the three Fill blocks
        /// are not caught here. On success, the error string is empty.
        /// </summary>
        public (Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet dataSet, string errorMessage) GetInvoiceSGridDtos(int SpeedInvoiceId)
        {
            var Conval = new CommonDA();
            var kalamDA = new KalamDA();
            var adjustmentDA = new SpeedInvoiceAdjustmentDA();
            var customerDA = new CustomerDA();

            // The typed dataset must already define the adjustment table filled at the end,
            // because that table is reached by name without any Fill.
            var rows = new Welvevik.WinUI.Forms.stiDataSet.SpeedInvoiceS_DataSet();

            DateTime StartDate;
            string CurrShamsiFaktorDate = null;
            string ERPYear = null;
            string ERPMonth = null;
            string ERPDay = null;
            string ERPinvoicenumber = null;
            string ERPtimestr = null;
            string ERPh = null;
            string ERPmi = null;
            string ERPs = null;
            string Barcode = null;
            string Kalam;
            int CustomerID;
            decimal Mandeh;

            // Reads through SplashForm.ConStr, not _ConSTR, so an instance built with another
            // connection string still reads this database.
            using (var C = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = C;
                    command.CommandType = CommandType.Text;
                    // TotalPrice is returned as TotalPrice + SumMaliat + SumAvarez, so the printed
                    // total includes both amounts. TotalBarcode and Kalam come back as empty
                    // columns that are written after the fill.
                    command.CommandText = @"SELECT     dbo.SpeedInvoice.SpeedInvoiceId, dbo.SpeedInvoice.CustomerId, dbo.Users.UserName, dbo.SpeedInvoice.StartDate, dbo.SpeedInvoice.FNaghd, dbo.SpeedInvoice.Fcart, 
                      dbo.SpeedInvoice.FNesieh, dbo.SpeedInvoice.Bon, dbo.SpeedInvoice.SubTotalPrice, dbo.SpeedInvoice.TotalDiscount, dbo.SpeedInvoice.TotalCharge, 
                      dbo.SpeedInvoice.TotalPrice + dbo.SpeedInvoice.SumMaliat + dbo.SpeedInvoice.SumAvarez AS TotalPrice, dbo.SpeedInvoice.GerdShodeh, dbo.SpeedInvoice.TotalProduct, dbo.SpeedInvoice.SumMaliat, 
                      dbo.SpeedInvoice.SumAvarez, dbo.SpeedInvoice.StartTime, dbo.SpeedInvoice.Description, dbo.SpeedInvoice.BonBes, dbo.SpeedInvoice.Outer_Order, '' AS TotalBarcode, '' AS Kalam,
                        ISNULL(dbo.SpeedInvoice.TotalVazn, 0.0) AS TotalVazn 
FROM            dbo.SpeedInvoice INNER JOIN
                         dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId
WHERE        (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ";
command.Parameters.Clear();
command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        C.Open();
                        using (var da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            // A CommandTimeout of 0 lets the command run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fill adds or fills the table under this name. The later Rows[0]
                            // reads depend on this exact name.
                            da.Fill(rows, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips the later stages, so the caller gets no partial
                        // dataset.
                        return (null, ex.Message);
                    }
                }
            }

            // Reads the first header row, which the later steps take to be the invoice requested.
            StartDate = Convert.ToDateTime(rows.Tables["اطلاعات فاکتور"].Rows[0]["StartDate"]);
            var _StartTime = Convert.ToString(rows.Tables["اطلاعات فاکتور"].Rows[0]["StartTime"]);

            CurrShamsiFaktorDate = Conval.MiladiToShamsi(StartDate);
            // These substrings expect the converted date to hold a four-digit year at index 0, the
            // month at 5 and the day at 8, each separated by one character.
            ERPYear = CurrShamsiFaktorDate.Substring(0, 4);
            ERPMonth = CurrShamsiFaktorDate.Substring(5, 2);
            ERPDay = CurrShamsiFaktorDate.Substring(8, 2);
            ERPinvoicenumber = SpeedInvoiceId.ToString();
            // StartTime is read as HH?MM?SS, with two-digit fields at indexes 0, 3 and 6; the
            // separators are dropped.
            ERPh = _StartTime.Substring(0, 2);
            ERPmi = _StartTime.Substring(3, 2);
            ERPtimestr = _StartTime.Substring(6, 2);

            ERPs = ERPh + ERPmi + ERPtimestr;

            // The barcode joins the date digits, the time digits and the invoice id without
            // separators. For example, year Y, month M, day D, time 09:05:30 and id 57 give
            // YMD09053057. Its length therefore grows with the number of digits in the id.
            Barcode = ERPYear + ERPMonth + ERPDay + ERPs + ERPinvoicenumber;
            rows.Tables["اطلاعات فاکتور"].Rows[0]["TotalBarcode"] = Barcode;
            
            // The value from KalamDA is stored in the header row's Kalam column for the report.
            Kalam = kalamDA.GetKalam();
            rows.Tables["اطلاعات فاکتور"].Rows[0]["Kalam"] = Kalam;
            // The customer query below is keyed by this header CustomerId.
            CustomerID = Convert.ToInt32(rows.Tables["اطلاعات فاکتور"].Rows[0]["CustomerId"]);

            using (var C = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = C;
                     command.CommandType = CommandType.Text;
// The LEFT JOIN keeps a customer with no matching City row, and ISNULL turns its state and city
// names into ''. Mandeh starts at 0.0 and is set from CustomerDA after the fill.
command.CommandText = @"SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName AS CustomerName, dbo.Customer.AliasName, dbo.Customer.Address, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, 
                  dbo.Customer.FaxNo, dbo.Customer.EconomicCode, dbo.Customer.NationCode, dbo.Customer.Email, dbo.Customer.WebSite, 0.0 AS Mandeh, dbo.Customer.CodePosti, ISNULL(dbo.City.StateName, 
                  '') AS StateName, ISNULL(dbo.City.CityName, '') AS CityName
FROM     dbo.Customer LEFT OUTER JOIN
                  dbo.City ON dbo.Customer.CityCode = dbo.City.CityCode
WHERE(dbo.Customer.CustomerId = @CustomerId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@CustomerId", CustomerID);

                    try
                    {
                        C.Open();
                        using (var da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(rows, "اطلاعات طرف حساب");
                        }
                    }
                    catch (Exception ex)
                    {
                        return (null, ex.Message);
                    }
                }
            }

            // The balance comes from CustomerDA.RetMandehHesab, not from this query, and is
            // written into the first customer row.
            Mandeh = customerDA.RetMandehHesab(CustomerID);
            rows.Tables["اطلاعات طرف حساب"].Rows[0]["Mandeh"] = Mandeh;

            using (var C = new SqlConnection(SplashForm.ConStr))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = C;
                    command.CommandType = CommandType.Text;
                    // Every join here is an inner join, so an item whose warehouse,
                    // product-warehouse pair, product, subgroup, main group or either unit is
                    // missing does not appear. FirstTime and EndTime become '' when NULL, which
                    // the time check below depends on. TimeWork, JozPrice, UnitMoadel and
                    // UnitPriceAfterDiscount are empty columns computed in the loop.
                    command.CommandText = @" SELECT     dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.SpeedInvoiceItem.SpeedInvoiceId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                   dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.SpeedInvoiceItem.FewInUOM, 
                   dbo.SpeedInvoiceItem.Few, dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, 
                   dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime , ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , '' AS TimeWork,
                    0.0 AS JozPrice, '' AS UnitMoadel, 0.0 AS UnitPriceAfterDiscount ,ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent, 
                 ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent, 
                 ISNULL(dbo.SpeedInvoiceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceItem.FewBox, 0) AS FewBox
FROM dbo.SpeedInvoiceItem INNER JOIN
 dbo.Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN
 dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId 
 INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
 dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN
 dbo.UOM AS UOM_1 ON dbo.SpeedInvoiceItem.UOMId = UOM_1.UOMId
 Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId) ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);


                    try
                    {
                        C.Open();
                        using (var da = new SqlDataAdapter(command))
                        {
                            da.SelectCommand = command;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(rows, "اطلاعات اقلام فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        return (null, ex.Message);
                    }
                }
            }

            // For each item row, fills the derived display columns from the row's own stored
            // values.
            for (int i = 0; i < rows.Tables["اطلاعات اقلام فاکتور"].Rows.Count; i++)
            {
                var _Few = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Few"]);
                var _FewInUOM = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FewInUOM"]);
                var _BaseUOMName = Convert.ToString(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["BaseUOMName"]);
                var _Price = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Price"]);
                var _DiscountValue = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["DiscountValue"]);
                var total_p_percent = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Maliat"]);
                var total_p_percent2 = Convert.ToDecimal(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["Avarez"]);

                // Shows the quantity in the base unit followed by that unit's name. For example,
                // Few 3 with FewInUOM 12 becomes 36 and the base unit name, after FixedMyNumber
                // formats the number.
                rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitMoadel"] = Conval.FixedMyNumber(Convert.ToString(_Few * _FewInUOM)) + " " + _BaseUOMName;
                // Price per base unit. For example, a Price of 1200 for a unit of 12 gives 100.
                rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["JozPrice"] = _Price / _FewInUOM;
                // Unit price after spreading the row's total discount over its quantity. For
                // example, Price 1000 with DiscountValue 300 over Few 3 gives 900.
                rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["UnitPriceAfterDiscount"] = _Price - (_DiscountValue / _Few);

                // The time columns are computed only when IndexOf finds the text in
                // SplashForm._Kit at a position greater than zero. Otherwise TimeWork stays empty.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    string FirstTime = Convert.ToString(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["FirstTime"]);
                    string EndTime = Convert.ToString(rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["EndTime"]);
                    // A missing start or end time, read as '' through the query's ISNULL, gives an
                    // empty TimeWork.
                    if (FirstTime == "" || EndTime == "")
                    {
                        rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = "";

                    }
                    else
                    {
                        // TimeSpan.Parse reads values such as 08:30 as a time of day.
                        TimeSpan tsFirstTime = TimeSpan.Parse(FirstTime);
                        TimeSpan tsEndTime = TimeSpan.Parse(EndTime);
                        TimeSpan tsDoing = tsEndTime - tsFirstTime;

                        // TimeWork is minutes times quantity. For example, 08:30 to 10:00 is 1.5
                        // hours, and with Few 2 that gives 60 × 2 × 1.5 = 180.
                        var doing = Conval.FixedMyNumber((60 * _Few * (decimal)tsDoing.TotalHours).ToString());

                        // An end time earlier than the start is taken as running past midnight,
                        // where the plain subtraction would be negative. For example, 22:00 to
                        // 01:00 gives −21 hours directly, but 3 hours once the end is placed on
                        // the next day.
                        if (tsEndTime < tsFirstTime)
                        {
                            DateTime today = DateTime.Now;
                            DateTime tomorrow = today.AddDays(1);

                            // Both times are rebuilt from their hour and minute fields only, so
                            // any seconds in them are ignored in the overnight case.
                            DateTime DTFirstTime = new DateTime(today.Year, today.Month, today.Day,
                                                        Convert.ToInt32(FirstTime.Substring(0, 2)), Convert.ToInt32(FirstTime.Substring(3, 2)), 0);

                            DateTime DTEndTime = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day,
                                                        Convert.ToInt32(EndTime.Substring(0, 2)), Convert.ToInt32(EndTime.Substring(3, 2)), 0);

                            TimeSpan ts = DTEndTime.Subtract(DTFirstTime);

                            doing = Conval.FixedMyNumber((60 * _Few * (decimal)ts.TotalHours).ToString());
                        }
                        rows.Tables["اطلاعات اقلام فاکتور"].Rows[i]["TimeWork"] = doing;
                    }
                }
            }

            // A single adjustment row is built for the invoice from three separate calls to
            // SpeedInvoiceAdjustmentDA, one per model number.
            var newRet = rows.Tables["اضافات و کسورات فاکتور"].NewRow();
            // Model 1 fills Service, model 2 fills Afzoodeh and model 3 fills Discount, as
            // assigned below.
            var cost = adjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 1);
            var increaseCost = adjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 2);
            var discount = adjustmentDA.GetSpeedInvoiceAdjustmentAmountByModel(SpeedInvoiceId, 3);
            newRet["SpeedInvoiceId"] = SpeedInvoiceId;
            newRet["Service"] = cost;
            newRet["Afzoodeh"] = increaseCost;
            newRet["Discount"] = discount;
            rows.Tables["اضافات و کسورات فاکتور"].Rows.Add(newRet);

            // An empty error string tells the caller every stage succeeded.
            return (rows, ""); // هیچ خطایی وجود ندارد
        }
    }
}
