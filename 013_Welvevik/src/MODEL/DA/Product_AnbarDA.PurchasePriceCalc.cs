/*
 * Reads stock, invoice and opening-balance figures for products per Anbar from SQL Server, and
 * turns them into totals, running balances and purchase prices. Each method opens its own
 * SqlConnection from _ConSTR and runs one query, or one per product. On an exception it shows the
 * message in an XtraMessageBox and returns what it had so far, usually 0 or an empty set. Several
 * methods append caller-supplied Criteria, _DateCriteria or OrderSTR text directly to the SQL, so
 * those strings must already be valid SQL fragments. EndMojodiLastKharidBastaneHesab builds on the
 * others: it rebuilds each product's balance up to an end date, prices it through
 * RetLastPurchasePriceForSoodLIFO, and writes that price back with ProductDA.SetPriceForNextYear.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {

        #region 
        #region GetList

        /// <summary>
        /// Returns one "AmarProduct" table that merges per-product invoice totals with the products
        /// that never appear in InvoiceItem. Criteria is inserted after "Where (1=1)", so it must
        /// start with AND or be empty, and it filters only the first branch of the UNION ALL.
        /// OrderSTR is placed after ORDER BY and sorts the combined result, so it must name columns
        /// that exist in both branches.
        /// </summary>
        public DataSet FindAmarMergedProductCodeProductDataSetDTO(string Criteria, string OrderSTR)
        {
            DataSet ds = new DataSet();
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    // The first branch groups invoice items by Anbar, main group, subgroup,
                    // product, per-unit Vazn, base UOM name and Exist. Quantities are in base
                    // units, Few × FewInUOM, so 3 packs of 12 count as 36, and Vazn is divided by
                    // that count to give weight per base unit. Because that per-unit value is in
                    // GROUP BY, items of one product with different unit weights produce separate
                    // rows. The second branch lists each Product_Anbar row of a product with no
                    // InvoiceItem at all, with zeros in every numeric column and the UOM taken
                    // from Product.UOMId.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.Product.ProductCode, dbo.Product.ProductName,ISNULL(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), 0.0) AS SumFew, 
                     ISNULL(SUM(dbo.InvoiceItem.DiscountValue), 0.0) AS SumDiscount, ISNULL(SUM(dbo.InvoiceItem.SubTotalPrice), 0) AS SumSubTotalPrice, 
                      ISNULL(SUM(dbo.InvoiceItem.TotalPrice), 0.0) AS SumTotalPrice , 
                     ISNULL(dbo.InvoiceItem.Vazn, 0.0) / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS Vazn, ISNULL(SUM(dbo.InvoiceItem.Vazn), 0.0) AS SumVazn
                     , dbo.UOM.UOMName AS BaseUOMName, dbo.Product_Anbar.Exist 
                     FROM dbo.Invoice INNER JOIN 
                      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
                      dbo.Product_Anbar ON dbo.Product_Anbar.AnbarId = dbo.InvoiceItem.AnbarId AND dbo.Product_Anbar.ProductId = dbo.InvoiceItem.ProductId INNER JOIN 
                      dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                      dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId " + @" Where (1=1) " +
                            Criteria + @"
                    GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,
                     dbo.Product.ProductCode, dbo.Product.ProductName, ISNULL(dbo.InvoiceItem.Vazn, 0.0) / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM), dbo.UOM.UOMName, dbo.Product_Anbar.Exist
                     union all
                     SELECT    DISTINCT   dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.Product.ProductCode, dbo.Product.ProductName, 0.0 AS SumFew, 0.0 AS SumDiscount, 0.0 AS SumSubTotalPrice, 
                      0.0 AS SumTotalPrice , 0.0 AS Vazn, 0.0 AS SumVazn, dbo.UOM.UOMName AS BaseUOMName, dbo.Product_Anbar.Exist 
                      FROM  dbo.Product_Anbar INNER JOIN 
                      dbo.Product ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                      dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                      dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId 
                     WHERE     (dbo.Product.ProductId NOT IN 
                                            (SELECT     ProductId
                                            FROM         dbo.InvoiceItem AS item)) 
                     ORDER BY " + OrderSTR;

                    cmd.Parameters.Clear();
                    try
                    {
                        mycon.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(cmd))
                        {
                            DA.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run without a time limit. The
                            // same setting is used for every Fill in this class.
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(ds, "AmarProduct");
                        }
                    }
                    catch (Exception Ex)
                    {
                        // After an error the message is shown and the DataSet may be returned
                        // without an "AmarProduct" table.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return ds;
        }


        /// <summary>
        /// Returns the stock value, the sum of Product_Anbar.Exist × Product.AvePurchasePrice over
        /// all product/Anbar rows whose Model differs from the marker string. Criteria is appended
        /// after that WHERE condition, so it must start with AND, and it may use Product,
        /// Product_Anbar, ProductSubGroup or ProductMainGroup columns. Example: Exist 5 at 200 plus
        /// Exist 2 at 50 gives 1100.
        /// </summary>
        public decimal SumPriceOfProduct(string Criteria)
        {
            decimal res = 0m;
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;


                    cmd.CommandText = @"SELECT     ISNULL(SUM(dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice), 0) AS SubTotalPrice  FROM         dbo.Product INNER JOIN       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        mycon.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked because an aggregate without GROUP
                            // BY returns exactly one row. ISNULL turns an empty match into 0.
                            dr.Read();
                            int ordinal = dr.GetOrdinal("SubTotalPrice");
                            if (!dr.IsDBNull(ordinal))
                            {
                                res = Convert.ToDecimal(dr[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        // After an error 0 is returned, which a caller cannot tell apart from a
                        // real total of 0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return res;
        }




        /// <summary>
        /// Uses the same joins, filter and Criteria rule as SumPriceOfProduct, but sums Exist
        /// alone. The result is the total quantity across the matching Anbar rows.
        /// </summary>
        public decimal SumFewOfProduct(string Criteria)
        {
            decimal res = 0m;
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = @"SELECT     ISNULL(SUM(dbo.Product_Anbar.Exist), 0) AS SubTotalFew  FROM         dbo.Product INNER JOIN       dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.Product.Model <> '#*Not_Article*#') ";


                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        mycon.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int ordinal = dr.GetOrdinal("SubTotalFew");
                            if (!dr.IsDBNull(ordinal))
                            {
                                res = Convert.ToDecimal(dr[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return res;
        }



        /// <summary>
        /// Computes one product's balance in one Anbar up to _MyDate by replaying ledger movements.
        /// It reads rows from the kardex view with ExpenseCenterId = 0 and InvoiceDate up to the
        /// date, in date then TimeUser order. It puts an opening row holding GetFirstExist in
        /// front, accumulates Mandeh row by row, and returns the last row's Mandeh.
        /// </summary>
        public decimal MandehOfProductAnbarAtDate(int _AnbarId, int _ProductId, DateTime _MyDate)
        {
            WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet ds = new WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    // The source view depends on SplashForm._Kit: an IndexOf("ProductArea") above
                    // zero selects ProductKardexAllArea, otherwise ProductKardexAll is used. The
                    // integer ids are written straight into the text.
                    cmd.CommandText = " SELECT    InvoiceDate, TimeUser,  " +
                                                " Varedeh , Sadereh  " +
                                                (SplashForm._Kit.IndexOf("ProductArea") > 0 ? " FROM         dbo.ProductKardexAllArea " : " FROM         dbo.ProductKardexAll ")
                                                + " Where ( ExpenseCenterId = 0 ) AND (AnbarId=" + _AnbarId + ")" + @" AND (ProductId="
                                                + _ProductId + ") ";
                    // The date is formatted as yyyy/MM/dd and compared with InvoiceDate using <=.
                    cmd.CommandText += " AND InvoiceDate<=('" + _MyDate.ToString("yyyy/MM/dd") + "')";

                    // The running balance below depends on this order, since it expects the rows
                    // in the sequence the movements happened.
                    cmd.CommandText += " ORDER BY InvoiceDate, TimeUser";
                    cmd.Parameters.Clear();
                    try
                    {
                        mycon.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(cmd))
                        {
                            DA.SelectCommand = cmd;
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(ds, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            // The opening stock comes from a separate query after the first connection has closed.
            // It is 0 when no Product_Anbar row exists.
            decimal FirstExist = GetFirstExist(_AnbarId, _ProductId);

            DataRow myDataRow = ds.Tables["اطلاعات فاکتور"].NewRow();
            myDataRow["AnbarId"] = _AnbarId;
            myDataRow["ProductId"] = _ProductId;
            myDataRow["Varedeh"] = FirstExist;
            myDataRow["Sadereh"] = 0.0;
            myDataRow["Mandeh"] = FirstExist;
            // Inserting at index 0 makes the opening balance the seed of the running sum. The
            // query does not select Mandeh, so this row and the loop below are the only places it
            // is set.
            ds.Tables["اطلاعات فاکتور"].Rows.InsertAt(myDataRow, 0);



            // Each row's Mandeh = previous Mandeh + Varedeh − Sadereh. Example: opening 10, then
            // (Varedeh 5, Sadereh 0) gives 15 and (0, 3) gives 12, so 12 is returned. With no
            // movements the loop does not run and the opening value is returned.
            for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
            {
                decimal pre = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]);
                decimal v = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]);
                decimal s = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"]);
                decimal m = pre + (v - s);
                ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = m;
            }

            // rc is at least 1 because of the inserted opening row, so rc − 1 is always a valid
            // index here.
            int rc = ds.Tables["اطلاعات فاکتور"].Rows.Count;

            return Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[rc - 1]["Mandeh"]);

        }


        /// <summary>
        /// Lists the purchase lines (InvoiceType 'K') of one product in one Anbar, newest first and
        /// converted to base units, in a table named "Product". _DateCriteria is appended after the
        /// parameterised id filters, so it must start with AND. It may use Invoice, InvoiceItem,
        /// Product or ProductSubGroup columns.
        /// </summary>
        public DataSet LastInvoiceKForFIFOProductGrouped(int _AnbarId, int _ProductId, string _DateCriteria)
        {
            DataSet dsPro = new DataSet();
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    // UnitFew = Few × FewInUOM, UnitPrice = Price / FewInUOM and UnitDiscountValue
                    // = DiscountValue / UnitFew, each cast to decimal(18,6). Example: 2 packs of
                    // 12 at 240 each with a discount of 48 give UnitFew 24, UnitPrice 20 and
                    // UnitDiscountValue 2.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT CAST(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS UnitFew, 
                     CAST(dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM AS decimal(18, 6)) AS UnitPrice,  
                   CAST(dbo.InvoiceItem.DiscountValue / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS decimal(18, 6)) AS UnitDiscountValue 
                      FROM         dbo.Invoice INNER JOIN 
                       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
                       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId   
                       WHERE     (dbo.Invoice.InvoiceType = 'K')  
                        AND  (dbo.InvoiceItem.AnbarId = @AnbarId) 
                       AND  (dbo.InvoiceItem.ProductId = @ProductId) " + _DateCriteria +
                        " ORDER BY dbo.Invoice.InvoiceDate DESC, dbo.Invoice.TimeUser DESC ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    try
                    {
                        mycon.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(cmd))
                        {
                            DA.SelectCommand = cmd;
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(dsPro, "Product");
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            return dsPro;
        }

        /// <summary>
        /// Uses the same per-unit conversion as LastInvoiceKForFIFOProductGrouped, but across all
        /// Anbars, only for lines with Price above 0, and oldest first. Dapper maps the column
        /// aliases onto LastInvoiceKProductIdDTO and opens the connection itself. After an error an
        /// empty list is returned.
        /// </summary>
        public List<LastInvoiceKProductIdDTO> GetLastInvoiceKProductId(int ProductId, string _DateCriteria)
        {
            List<LastInvoiceKProductIdDTO> rs = new List<LastInvoiceKProductIdDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // _DateCriteria follows the ProductId condition, so it must start with AND. It
                    // can only refer to Invoice or InvoiceItem columns, because no other tables
                    // are joined.
                    string query = @"SELECT     TOP (100) PERCENT  CAST((dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitFew, 
                     CAST((dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) as decimal(18,6)) AS UnitPrice,  
                    CAST((dbo.InvoiceItem.DiscountValue / (dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM)) as decimal(18,6)) AS UnitDiscountValue 
                      FROM         dbo.Invoice INNER JOIN 
                       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId   
                       WHERE     (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.Price > 0) AND 
                              (dbo.InvoiceItem.ProductId = @ProductId) " + _DateCriteria +
                        " ORDER BY dbo.Invoice.InvoiceDate ASC, dbo.Invoice.TimeUser ASC ";

                    rs = db.Query<LastInvoiceKProductIdDTO>(query, new { ProductId = ProductId }, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception Ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return rs;
        }

        /// <summary>
        /// Gives a product's purchase price at a given date. It takes the first value from
        /// invDA.GetLastPriceOfProductInInvoiceList, filtered to purchase invoices ('K') of the
        /// product on or before the date. When there is no such invoice it uses
        /// ProductDA.GetFirstPurchasePrice instead. _Date goes through cmnDA.ShamsiToMiladi and is
        /// formatted yyyy/MM/dd before it enters the filter, and the Anbar plays no part.
        /// </summary>
        public decimal RetLastPurchasePriceForSoodLIFO(int ProductId, string _Date)
        {
            decimal retunVal = 0m;

            InvoiceDA invDA = new InvoiceDA();
            CommonDA cmnDA = new CommonDA();
            ProductDA proDA = new ProductDA();

            List<decimal> LastPrice = invDA.GetLastPriceOfProductInInvoiceList
                   (" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) " +
                    " AND (dbo.Invoice.InvoiceDate<= '" + cmnDA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd") + @"') ");

            // Which value counts as first depends on the ordering inside
            // GetLastPriceOfProductInInvoiceList. The fallback branch is taken whenever the list
            // is empty.
            if (LastPrice.Count > 0)
            {
                retunVal = LastPrice[0];
            }
            else if (LastPrice.Count == 0)
            {
                retunVal = proDA.GetFirstPurchasePrice(ProductId);
            }
            return retunVal;
        }

        /// <summary>
        /// Totals the closing stock value of every listed product whose Model differs from the
        /// marker, and stores the unit price used through ProductDA.SetPriceForNextYear. A call
        /// therefore writes to the database as well as returning a sum. With _ByDate false, each
        /// entry's stored Exist and PurchasePrice are used as they are. With _ByDate true, each
        /// balance at _EndDateShamsi is rebuilt from the ledger and priced by
        /// RetLastPurchasePriceForSoodLIFO.
        /// </summary>
        public decimal EndMojodiLastKharidBastaneHesab(bool _ByDate, string _EndDateShamsi)
        {
            decimal ret_EndMojodi = 0m;
            decimal LastPurchasePriceForSood = 0m;
            ProductDA proDA = new ProductDA();
            CommonDA cmnDA = new CommonDA();



            if (_ByDate == false)
            {
                // Each entry adds its own Exist × PurchasePrice; for example, Exist 8 at 25 adds
                // 200.
                List<ProductPriceForNextYearDTO> proList = FindProductPriceForNextYearOrPreParedForBastaneJadavelList
                    (@" where (dbo.Product.Model <> '#*Not_Article*#') ");

                for (int i = 0; i < proList.Count; i++)
                {
                    LastPurchasePriceForSood = proList[i].PurchasePrice;

                    ret_EndMojodi += proList[i].Exist * LastPurchasePriceForSood;

                    // SetPriceForNextYear takes only ProductId and is called once per entry. A
                    // product listed under several AnbarIds is therefore written once for each of
                    // them.
                    proDA.SetPriceForNextYear(proList[i].ProductId, LastPurchasePriceForSood);
                }
            }
            else
            {
                WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet ds = new WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();


                // Each entry supplies the AnbarId, ProductId, FirstExist, FirstPurchasePrice and
                // AvePurchasePrice used below.
                List<ProductPriceForNextYearDTO> proList = FindProductPriceForNextYearOrPreParedForBastaneJadavelList
                    (@" where (dbo.Product.Model <> '#*Not_Article*#') ");

                for (int i = 0; i < proList.Count; i++)
                {
                    // A fresh typed DataSet for each entry keeps the previous product's rows out
                    // of this product's balance.
                    ds = new WinUI.Forms.stiDataSet.ProductKardexTedadi_DataSet();

                    using (SqlConnection mycon = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = mycon;
                            cmd.CommandType = CommandType.Text;
                            // Varedeh and Sadereh are made null-safe and cast to decimal(18,6),
                            // and Mandeh starts as 0.0 and is filled in below. The view choice and
                            // the ExpenseCenterId = 0 filter match MandehOfProductAnbarAtDate, and
                            // the end date is converted by cmnDA.ShamsiToMiladi.
                            cmd.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate, " +
                                              "  CAST(ISNULL(Varedeh, 0.0) AS decimal(18, 6)) AS Varedeh " +
                                              "  , CAST(ISNULL(Sadereh, 0.0) AS decimal(18, 6)) AS Sadereh , 0.0 AS Mandeh " +
                                    (SplashForm._Kit.IndexOf("ProductArea") > 0 ? " FROM         dbo.ProductKardexAllArea " : " FROM         dbo.ProductKardexAll ")
                                                + "  where " +
                                              " ( ExpenseCenterId = 0 ) AND " +
                                              " ( AnbarId= " + proList[i].AnbarId + ") AND " +
                                              " ( ProductId=" + proList[i].ProductId + ") AND( InvoiceDate <='" + cmnDA.ShamsiToMiladi(_EndDateShamsi).ToString("yyyy/MM/dd") + "') ";
                            cmd.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                            cmd.Parameters.Clear();
                            try
                            {
                                mycon.Open();
                                using (SqlDataAdapter DA = new SqlDataAdapter(cmd))
                                {
                                    DA.SelectCommand = cmd;
                                    DA.SelectCommand.CommandTimeout = 0;
                                    DA.Fill(ds, "اطلاعات فاکتور");
                                }
                            }
                            catch (Exception Ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }



                    int rowsCount = ds.Tables["اطلاعات فاکتور"].Rows.Count;

                    // An entry with no movements and no opening stock adds nothing, and no price
                    // is stored for it.
                    if (rowsCount == 0 && proList[i].FirstExist == 0)
                    {
                        continue;
                    }

                    // An entry with no movements but opening stock is valued at FirstExist ×
                    // FirstPurchasePrice; for example, 3 × 40 adds 120. Entries with no movements
                    // that pass neither test fall through, and with rowsCount 0 the later blocks
                    // add nothing for them.
                    if (rowsCount == 0 && proList[i].FirstExist > 0 && proList[i].AvePurchasePrice > 0)
                    {
                        LastPurchasePriceForSood = proList[i].FirstPurchasePrice;

                        ret_EndMojodi += proList[i].FirstExist * LastPurchasePriceForSood;
                        proDA.SetPriceForNextYear(proList[i].ProductId, LastPurchasePriceForSood);
                        continue;
                    }


                    if (rowsCount > 0)
                    {
                        // Row 0 is seeded with FirstExist + Varedeh − Sadereh, because no separate
                        // opening row is inserted here as MandehOfProductAnbarAtDate does.
                        ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = proList[i].FirstExist + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"]);
                    }

                    // The running balance continues from row 1, and on the last row the final
                    // quantity is priced and stored. Example: FirstExist 4 with rows (Varedeh 6,
                    // Sadereh 0) and (0, 3) gives 10, then 7. At a price of 50 that adds 350.
                    for (int j = 1; j < ds.Tables["اطلاعات فاکتور"].Rows.Count; j++)
                    {
                        ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"] = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[j - 1]["Mandeh"]) + Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[j]["Varedeh"]) - Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[j]["Sadereh"]);
                        if (j == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                        {
                            decimal EndMojodi = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[j]["Mandeh"]);

                            LastPurchasePriceForSood = RetLastPurchasePriceForSoodLIFO(proList[i].ProductId, _EndDateShamsi);

                            ret_EndMojodi += EndMojodi * LastPurchasePriceForSood;
                            proDA.SetPriceForNextYear(proList[i].ProductId, LastPurchasePriceForSood);
                        }
                    }

                    // With a single row the loop above does not run, so this block prices row 0's
                    // Mandeh instead. With two or more rows only the loop adds, so no entry is
                    // counted twice.
                    if (rowsCount == 1)
                    {
                        decimal EndMojodi = Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);

                        LastPurchasePriceForSood = RetLastPurchasePriceForSoodLIFO(proList[i].ProductId, _EndDateShamsi);

                        ret_EndMojodi += EndMojodi * LastPurchasePriceForSood;
                        proDA.SetPriceForNextYear(proList[i].ProductId, LastPurchasePriceForSood);
                    }


                }
            }

            return ret_EndMojodi;
        }






        /// <summary>
        /// Returns a weighted average unit purchase price up to ToDate. It starts from FirstExist
        /// at FirstPurchasePrice. It adds each row from invDA.FindAllInvoiceKBeforOneDate whose
        /// InvoiceType is "K" and subtracts every other row, then divides the total value by the
        /// total quantity.
        /// </summary>
        public decimal CalcAvePurchasePriceInInvoiceKBeforOneDate(int ProductId, decimal FirstExist, decimal FirstPurchasePrice, DateTime ToDate)
        {
            Pro_UOMDA proUomDa = new Pro_UOMDA();
            InvoiceDA invDA = new InvoiceDA();

            decimal Few_Sum = FirstExist;
            decimal TotalPriceStatus_Sum = FirstExist * FirstPurchasePrice;


            DataSet ds = invDA.FindAllInvoiceKBeforOneDate(ProductId, ToDate);

            for (int i = 0; i < ds.Tables["Invoice"].Rows.Count; i++)
            {
                decimal PriceRial_Sum;
                PriceRial_Sum = 0;

                decimal Few;
                Few = 0;


                decimal ConvertionFactor = 1;
                // A Pro_UOMId of 0 from GetByProductId_UOMId is treated as having no conversion
                // record, so the factor stays 1.
                Pro_UOMDATA objpUOM = proUomDa.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["ProductId"]), Convert.ToInt32(ds.Tables["Invoice"].Rows[i]["UOMId"]));
                if (objpUOM.Pro_UOMId == 0)
                {
                    ConvertionFactor = 1;
                }
                else
                {
                    ConvertionFactor = objpUOM.ConvertionFactor;
                }


                // Row value = Few × (price − DiscountValue / Few) / factor, which equals (Few ×
                // price − DiscountValue) / factor. A Few of 0 gives 0 and avoids a division by
                // zero. Only the value is divided by the factor; Few is summed unchanged.
                PriceRial_Sum = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) == 0 ? 0 : Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]) * (Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["price"]) - Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["DiscountValue"]) / Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"])) / ConvertionFactor;
                Few = Convert.ToDecimal(ds.Tables["Invoice"].Rows[i]["Few"]);

                // Example: FirstExist 10 at 100 gives 1000. A "K" row with Few 5, price 120,
                // DiscountValue 50 and factor 1 adds 550, giving 1550 over 15, about 103.33.
                if (ds.Tables["Invoice"].Rows[i]["InvoiceType"].ToString() == "K")
                {
                    TotalPriceStatus_Sum += PriceRial_Sum;
                    Few_Sum += Few;
                }
                else
                {
                    TotalPriceStatus_Sum -= PriceRial_Sum;
                    Few_Sum -= Few;
                }
            }

            // A net quantity of zero makes the result 0 instead of causing a division by zero.
            if (Few_Sum == 0)
            {
                Few_Sum = 1;
                TotalPriceStatus_Sum = 0;
            }

            // Taking absolute values means a negative total and a negative quantity still give a
            // positive average. If only one of them is negative, its sign is dropped as well.
            TotalPriceStatus_Sum = Math.Abs(TotalPriceStatus_Sum);
            Few_Sum = Math.Abs(Few_Sum);

            decimal AvePurchasePrice = TotalPriceStatus_Sum / Few_Sum;

            ds = null;
            return AvePurchasePrice;
        }



        /// <summary>
        /// Returns the net unit price of the last row returned by FindAllInvoiceKBeforOneDate, or
        /// FirstPurchasePrice when that method returns no rows. Net price = (price − DiscountValue
        /// / Few) / factor; for example, price 120, DiscountValue 50, Few 5 and factor 1 give 110.
        /// The row is used whatever its InvoiceType.
        /// </summary>
        public decimal CalcPurchasePriceInInvoiceKBeforOneDate(int ProductId, decimal FirstPurchasePrice, DateTime ToDate)
        {
            decimal retVal = FirstPurchasePrice;
            Pro_UOMDA proUomDa = new Pro_UOMDA();
            InvoiceDA invDA = new InvoiceDA();


            DataSet ds = invDA.FindAllInvoiceKBeforOneDate(ProductId, ToDate);
            int cn = ds.Tables["Invoice"].Rows.Count;
            if (cn > 0)
            {
                decimal ConvertionFactor = 1;
                Pro_UOMDATA objpUOM = proUomDa.GetByProductId_UOMId(Convert.ToInt32(ds.Tables["Invoice"].Rows[cn - 1]["ProductId"]), Convert.ToInt32(ds.Tables["Invoice"].Rows[cn - 1]["UOMId"]));
                if (objpUOM.Pro_UOMId == 0)
                {
                    ConvertionFactor = 1;
                }
                else
                {
                    ConvertionFactor = objpUOM.ConvertionFactor;
                }


                retVal = (Convert.ToDecimal(ds.Tables["Invoice"].Rows[cn - 1]["price"]) - Convert.ToDecimal(ds.Tables["Invoice"].Rows[cn - 1]["DiscountValue"]) / Convert.ToDecimal(ds.Tables["Invoice"].Rows[cn - 1]["Few"])) / ConvertionFactor;
            }

            ds = null;
            return retVal;
        }




        /// <summary>
        /// Reads Product_Anbar.FirstExist for one Anbar and product. A missing row, a NULL value or
        /// an error all give 0.
        /// </summary>
        public decimal GetFirstExist(int AnbarId, int ProductId)
        {
            decimal res = 0m;
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     ISNULL(FirstExist, 0) AS FirstExist 
                    FROM         dbo.Product_Anbar
                    WHERE     (ProductId = " + ProductId + @") AND (AnbarId = " + AnbarId + ")";
                    cmd.Parameters.Clear();
                    try
                    {
                        mycon.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                res = Convert.ToDecimal(dr["FirstExist"]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns Product.FirstPurchasePrice when some other Anbar holds opening stock for the
        /// product and the price is above 0; otherwise it returns 0. The price comes from Product,
        /// not Product_Anbar, so every matching row carries the same value. The Anbar conditions
        /// only decide whether any row matches.
        /// </summary>
        public decimal GetFirstPurchasePriceInOtherAnbar(int AnbarId, int ProductId)
        {
            decimal res = 0m;
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     dbo.Product.FirstPurchasePrice
 FROM dbo.Product_Anbar INNER JOIN  
dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  
WHERE (dbo.Product_Anbar.ProductId = @ProductId) AND (dbo.Product_Anbar.AnbarId <> @AnbarId) AND
        (dbo.Product_Anbar.FirstExist > 0) AND (dbo.Product.FirstPurchasePrice > 0) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        mycon.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // GetOrdinal works before Read because the column schema is available
                            // as soon as the reader opens.
                            int ordinal = dr.GetOrdinal("FirstPurchasePrice");
                            if (dr.Read() && !dr.IsDBNull(ordinal))
                            {
                                res = Convert.ToDecimal(dr[ordinal]);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Returns Product_Anbar.Exist for one Anbar and product. It gives 0 when the row is
        /// missing, the value is NULL or the query fails.
        /// </summary>
        public decimal GetExistByAnbarIdProductId(int AnbarId, int ProductId)
        {
            decimal res = 0m;
            using (SqlConnection mycon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = mycon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     ISNULL(Exist, 0.0) AS Exist 
 FROM         dbo.Product_Anbar
    WHERE   (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("AnbarId", AnbarId);
                    cmd.Parameters.AddWithValue("ProductId", ProductId);
                    try
                    {
                        mycon.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                int ordinal = dr.GetOrdinal("Exist");
                                if (!dr.IsDBNull(ordinal))
                                {
                                    res = Convert.ToDecimal(dr[ordinal]);
                                }
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                    }
                }
            }
            return res;
        }

        #endregion

        #endregion

    }
}
