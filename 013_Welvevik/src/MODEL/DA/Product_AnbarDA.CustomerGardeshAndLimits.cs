/*
 * Reads and updates per-warehouse product data in SQL Server, and builds report datasets for one
 * customer's invoice movement and for a product's kardex rows. FindAllGardeshFYAnbarOfCustomer
 * runs three queries on one connection into a single typed dataset: product quantities, then two
 * adjustment sums. It then scans the filled tables to set its out flags and totals. The Update
 * methods each change one Product_Anbar column for an AnbarId/ProductId pair, and the Get methods
 * read single values, a DTO or a dataset. Every method catches its own exceptions and shows them
 * in an XtraMessageBox instead of rethrowing, so callers get default or empty results on failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;
using Welvevik.MODEL.DTO;
using Microsoft.SqlServer.Server;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Returns the filled dataset and reports through the out parameters. RowMoreThanOne is set
        /// when a product appears in more than one row. NegativeMasrafi is set when any row has
        /// Masrafi below zero. The four sums are totals of TotalPrice, DiscountValue, SumEzafat and
        /// SumKosorat. The date range is inclusive at both ends.
        /// </summary>
        public GardeshAnbarOfCustomer_DataSet FindAllGardeshFYAnbarOfCustomer(int CustomerId, DateTime _FromDate, DateTime _ToDate, out bool RowMoreThanOne, out bool NegativeMasrafi, out decimal _SumTotalPrice, out decimal _SumDiscountValue, out decimal _SumEzafat,
                                                                                  out decimal _SumKosorat)
        {
            // Out parameters must be assigned before any return, so they start at false and 0 and
            // stay that way when the tables come back empty.
            RowMoreThanOne = false;
            NegativeMasrafi = false;
            _SumTotalPrice = 0;
            _SumDiscountValue = 0;
            _SumEzafat = 0;
            _SumKosorat = 0;
            GardeshAnbarOfCustomer_DataSet _GardeshAnbarOfCustomer_DataSet = new GardeshAnbarOfCustomer_DataSet();
            // All three commands share this connection. It is opened only in the first block and
            // stays open until this using block ends, so the later Fill calls reuse it.
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Each UNION ALL half sums Few * FewInUOM for one invoice type ('F' or 'Y')
                    // and puts 0.0 in the other column. The outer GROUP BY merges both halves,
                    // giving one row per product, price and discount. Masrafi is the F quantity
                    // minus the Y quantity, and TotalPrice is Masrafi * Price. For example, F
                    // items of 10 with FewInUOM 2 give 20, Y items of 5 with FewInUOM 1 give 5, so
                    // Masrafi is 15, and at Price 3 TotalPrice is 45.
                    myCommand.CommandText = " SELECT     TOP (100) PERCENT ProductId, ProductCode, ProductName, SUM(sumFewF) AS TotalSumFewF, SUM(SumFewY) AS TotalSumFewY, DiscountValue, SUM(sumFewF) - SUM(SumFewY) AS Masrafi, Price, " +
                                            "  CAST((SUM(sumFewF) - SUM(SumFewY)) * Price AS decimal(18, 6)) AS TotalPrice  " +
                                            "  FROM(SELECT     dbo.InvoiceItem.ProductId, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, CAST(SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM) AS decimal(18, 6)) AS sumFewF, 0.0 AS SumFewY, " +
                                            "                          dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.Price " +
                                            "    FROM         dbo.Invoice INNER JOIN " +
                                            "                          dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " +
                                            "                          dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId " +
                                            "    WHERE (dbo.Invoice.CustomerId = @CustomerId) AND(dbo.Invoice.InvoiceType = 'F') " +
                                            "   AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                                            "   AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                                            "   GROUP BY dbo.InvoiceItem.ProductId, dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.InvoiceItem.Price, dbo.InvoiceItem.DiscountValue " +
                                            "    UNION ALL " +
                                            "    SELECT     InvoiceItem_1.ProductId, InvoiceItem_1.ProductCode, Product_1.ProductName, 0.0 AS sumFewF, CAST(SUM(InvoiceItem_1.Few * InvoiceItem_1.FewInUOM) AS decimal(18, 6)) AS SumFewY, " +
                                            "                          InvoiceItem_1.DiscountValue, InvoiceItem_1.Price " +
                                            "    FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                                            "                          dbo.InvoiceItem AS InvoiceItem_1 ON Invoice_1.InvoiceId = InvoiceItem_1.InvoiceId INNER JOIN " +
                                            "                          dbo.Product AS Product_1 ON InvoiceItem_1.ProductId = Product_1.ProductId " +
                                            "    WHERE (Invoice_1.CustomerId = @CustomerId) AND (Invoice_1.InvoiceType = 'Y') " +
                                            "    AND (Invoice_1.InvoiceDate >= @FromDate) " +
                                            "  AND (Invoice_1.InvoiceDate <= @ToDate) " +
                                            "   GROUP BY InvoiceItem_1.ProductId, InvoiceItem_1.ProductCode, Product_1.ProductName, InvoiceItem_1.Price, InvoiceItem_1.DiscountValue) AS derivedtbl_1 " +
                                            "   GROUP BY ProductId, ProductCode, ProductName, DiscountValue, Price ";

                    // The dates are sent as strings in yyyy/MM/dd form, so the comparison with
                    // InvoiceDate depends on how the server converts that text.
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@FromDate", _FromDate.ToString("yyyy/MM/dd"));
                    myCommand.Parameters.AddWithValue("@ToDate", _ToDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        // If Open throws, the catch shows the message. The later Fill calls then
                        // find the connection closed, and SqlDataAdapter.Fill opens and closes a
                        // closed connection by itself.
                        myConnection.Open();
                        using (SqlDataAdapter myReport = new SqlDataAdapter(myCommand))
                        {
                            myReport.SelectCommand = myCommand;
                            // A CommandTimeout of 0 means no time limit, so long-running
                            // aggregates are not cut off.
                            myReport.SelectCommand.CommandTimeout = 0;
                            // The table name given here is the key that the loops and Compute
                            // calls below use to read these rows back.
                            myReport.Fill(_GardeshAnbarOfCustomer_DataSet, "اطلاعات گردش انبار طرف حساب");
                        }

                    }
                    catch (Exception ex)
                    {
                        // The error is only shown, and the method goes on to the adjustment
                        // queries with whatever the dataset holds.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                // Same F-minus-Y pattern as the product query, but over InvoiceAdjustment.Amount
                // for adjustments whose AdjustmentTypeId is 2. The result is one SumKosorat per
                // adjustment.
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // For example, an adjustment totalling 50 on F invoices and 20 on Y invoices
                    // in the range yields SumKosorat 30. An adjustment found only on Y invoices
                    // yields a negative value.
                    myCommand.CommandText = " SELECT     AdjustmentId, AdjustmentName, SUM(SumKosoratF) - SUM(SumKosoratY) AS SumKosorat " +
                            "       FROM(SELECT     dbo.InvoiceAdjustment.AdjustmentId, dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumKosoratF, 0.0 AS SumKosoratY " +
                            "   FROM         dbo.Invoice INNER JOIN " +
                            "                         dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                            "                         dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId INNER JOIN " +
                            "                         dbo.AdjustmentType ON dbo.Adjustment.AdjustmentTypeId = dbo.AdjustmentType.AdjustmentTypeId " +
                            "   WHERE(dbo.Invoice.CustomerId = @CustomerId) AND(dbo.Adjustment.AdjustmentTypeId = 2) AND(dbo.Invoice.InvoiceType = 'F') " +
                            "    AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                            "   AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                            " GROUP BY dbo.InvoiceAdjustment.AdjustmentId, dbo.Adjustment.AdjustmentName " +
                            "  UNION ALL " +
                            "   SELECT     InvoiceAdjustment_1.AdjustmentId, Adjustment_1.AdjustmentName, 0.0 AS SumKosoratF, SUM(InvoiceAdjustment_1.Amount) AS SumKosoratY " +
                            "   FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                            "                         dbo.InvoiceAdjustment AS InvoiceAdjustment_1 ON Invoice_1.InvoiceId = InvoiceAdjustment_1.InvoiceId INNER JOIN " +
                            "                         dbo.Adjustment AS Adjustment_1 ON InvoiceAdjustment_1.AdjustmentId = Adjustment_1.AdjustmentId INNER JOIN " +
                            "                         dbo.AdjustmentType AS AdjustmentType_1 ON Adjustment_1.AdjustmentTypeId = AdjustmentType_1.AdjustmentTypeId " +
                            "   WHERE(Invoice_1.CustomerId = @CustomerId) AND(Adjustment_1.AdjustmentTypeId = 2) AND(Invoice_1.InvoiceType = 'Y') " +
                            "    AND (Invoice_1.InvoiceDate >= @FromDate) " +
                            "   AND (Invoice_1.InvoiceDate <= @ToDate) " +
                            " GROUP BY InvoiceAdjustment_1.AdjustmentId, Adjustment_1.AdjustmentName) AS derivedtbl_1 " +
                            "   GROUP BY AdjustmentId, AdjustmentName ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@FromDate", _FromDate.ToString("yyyy/MM/dd"));
                    myCommand.Parameters.AddWithValue("@ToDate", _ToDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        using (SqlDataAdapter myReport = new SqlDataAdapter(myCommand))
                        {
                            myReport.SelectCommand = myCommand;
                            myReport.SelectCommand.CommandTimeout = 0;
                            myReport.Fill(_GardeshAnbarOfCustomer_DataSet, "اطلاعات جدول کسورات");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Identical to the previous query except that it filters AdjustmentTypeId 1
                    // and names the result SumEzafat. It fills a third table in the same dataset.
                    myCommand.CommandText = " SELECT     AdjustmentId, AdjustmentName, SUM(SumEzafatF) - SUM(SumEzafatY) AS SumEzafat " +
                          "       FROM(SELECT     dbo.InvoiceAdjustment.AdjustmentId, dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumEzafatF, 0.0 AS SumEzafatY " +
                          "   FROM         dbo.Invoice INNER JOIN " +
                          "                         dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                          "                         dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId INNER JOIN " +
                          "                         dbo.AdjustmentType ON dbo.Adjustment.AdjustmentTypeId = dbo.AdjustmentType.AdjustmentTypeId " +
                          "   WHERE(dbo.Invoice.CustomerId = @CustomerId) AND(dbo.Adjustment.AdjustmentTypeId = 1) AND(dbo.Invoice.InvoiceType = 'F') " +
                          "    AND (dbo.Invoice.InvoiceDate >= @FromDate) " +
                          "   AND (dbo.Invoice.InvoiceDate <= @ToDate) " +
                          " GROUP BY dbo.InvoiceAdjustment.AdjustmentId, dbo.Adjustment.AdjustmentName " +
                          "  UNION ALL " +
                          "   SELECT     InvoiceAdjustment_1.AdjustmentId, Adjustment_1.AdjustmentName, 0.0 AS SumEzafatF, SUM(InvoiceAdjustment_1.Amount) AS SumEzafatY " +
                          "   FROM         dbo.Invoice AS Invoice_1 INNER JOIN " +
                          "                         dbo.InvoiceAdjustment AS InvoiceAdjustment_1 ON Invoice_1.InvoiceId = InvoiceAdjustment_1.InvoiceId INNER JOIN " +
                          "                         dbo.Adjustment AS Adjustment_1 ON InvoiceAdjustment_1.AdjustmentId = Adjustment_1.AdjustmentId INNER JOIN " +
                          "                         dbo.AdjustmentType AS AdjustmentType_1 ON Adjustment_1.AdjustmentTypeId = AdjustmentType_1.AdjustmentTypeId " +
                          "   WHERE(Invoice_1.CustomerId = @CustomerId) AND(Adjustment_1.AdjustmentTypeId = 1) AND(Invoice_1.InvoiceType = 'Y') " +
                          "    AND (Invoice_1.InvoiceDate >= @FromDate) " +
                          "   AND (Invoice_1.InvoiceDate <= @ToDate) " +
                          " GROUP BY InvoiceAdjustment_1.AdjustmentId, Adjustment_1.AdjustmentName) AS derivedtbl_1 " +
                          "   GROUP BY AdjustmentId, AdjustmentName ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    myCommand.Parameters.AddWithValue("@FromDate", _FromDate.ToString("yyyy/MM/dd"));
                    myCommand.Parameters.AddWithValue("@ToDate", _ToDate.ToString("yyyy/MM/dd"));
                    try
                    {
                        using (SqlDataAdapter myReport = new SqlDataAdapter(myCommand))
                        {
                            myReport.SelectCommand = myCommand;
                            myReport.SelectCommand.CommandTimeout = 0;
                            myReport.Fill(_GardeshAnbarOfCustomer_DataSet, "اطلاعات جدول اضافات");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            // The query groups by Price and DiscountValue, so one product sold at two prices comes
            // back as two rows. This loop counts how many rows share each ProductId and writes
            // that count into FewRow. FewRow is not returned by the query.
            for (int i = 0; i < _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Rows.Count; i++)
            {
                int ProductId = Convert.ToInt32(_GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Rows[i]["ProductId"]);
                // DataTable.Compute with a filter counts matching rows. If product 7 has rows at
                // prices 100 and 120, both of its rows get FewRow 2, and RowMoreThanOne becomes
                // true.
                object _Compute = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Compute("count(ProductId)", "ProductId=" + ProductId);
                _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Rows[i]["FewRow"] = _Compute;
                // Once the flag is true it stays true; later rows can only confirm it.
                if (Convert.ToInt32(_Compute) > 1)
                {
                    RowMoreThanOne = true;
                }
            }
            // Counts rows whose Masrafi is below zero, meaning the Y quantity exceeded the F
            // quantity for that product, price and discount group.
            object _Compute1 = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Compute("count(ProductId)", "Masrafi<0");
            if (Convert.ToString(_Compute1) != "" && Convert.ToInt32(_Compute1) > 0)
            {
                NegativeMasrafi = true;
            }

            // On an empty table, Sum yields DBNull, which converts to an empty string. The check
            // then skips the conversion, and the out value keeps its initial 0.
            object _Compute2 = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Compute("Sum(TotalPrice)", "");
            if (Convert.ToString(_Compute2) != "")
            {
                _SumTotalPrice = Convert.ToDecimal(_Compute2);
            }
            // This adds each grouped row's DiscountValue column as stored. It is not multiplied by
            // quantity.
            object _Compute3 = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات گردش انبار طرف حساب"].Compute("Sum(DiscountValue)", "");
            if (Convert.ToString(_Compute3) != "")
            {
                _SumDiscountValue = Convert.ToDecimal(_Compute3);
            }
            // Reads the table filled by the third query (AdjustmentTypeId 1), not the second.
            object _Compute4 = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات جدول اضافات"].Compute("Sum(SumEzafat)", "");
            if (Convert.ToString(_Compute4) != "")
            {
                _SumEzafat = Convert.ToDecimal(_Compute4);
            }
            // Reads the table filled by the second query (AdjustmentTypeId 2).
            object _Compute5 = _GardeshAnbarOfCustomer_DataSet.Tables["اطلاعات جدول کسورات"].Compute("Sum(SumKosorat)", "");
            if (Convert.ToString(_Compute5) != "")
            {
                _SumKosorat = Convert.ToDecimal(_Compute5);
            }

            // The caller gets the dataset even if a query failed; in that case the affected table
            // holds no rows from this call.
            return _GardeshAnbarOfCustomer_DataSet;
        }

       

        /// <summary>
        /// Sets AccessInSite for one warehouse/product pair. If no Product_Anbar row matches,
        /// nothing changes and no message is shown, because the affected-row count is not checked.
        /// </summary>
        public void UpdateAccessInSiteOfProduct_Anbar(int AnbarId, int ProductId, bool AccessInSite)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // The WHERE clause uses both AnbarId and ProductId, so only the pair's own row
                    // changes, never the product's rows in other warehouses.
                    myCommand.CommandText = "update dbo.Product_Anbar  set AccessInSite=@AccessInSite   where (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    myCommand.Parameters.AddWithValue("@AccessInSite", AccessInSite);

                    try
                    {
                        myConnection.Open();
                        myCommand.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Errors are shown to the user and swallowed. Callers cannot tell a failed
                        // update from a successful one.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        public void UpdateMinValue(int AnbarId, int ProductId, decimal MinValue)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "update dbo.Product_Anbar  set MinValue=@MinValue  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                    // Parameter values are bound from the anonymous object. The value is stored as
                    // given, with no check against MaxValue or ReorderPoint.
                    db.Execute(sqlQuery, new
                    {
                        AnbarId,
                        ProductId,
                        MinValue
                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);

            }
        }
        /// <summary>
        /// Same pattern as UpdateMinValue, writing MaxValue for the pair. It does not compare the
        /// value with MinValue.
        /// </summary>
        public void UpdateMaxValue(int AnbarId, int ProductId, decimal MaxValue)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "update dbo.Product_Anbar  set MaxValue=@MaxValue  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                    db.Execute(sqlQuery, new
                    {
                        AnbarId,
                        ProductId,
                        MaxValue
                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);

            }
        }
        /// <summary>
        /// Same pattern as UpdateMinValue, writing ReorderPoint for the pair. A missing pair
        /// updates zero rows silently.
        /// </summary>
        public void UpdateReorderPoint(int AnbarId, int ProductId, decimal ReorderPoint)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "update dbo.Product_Anbar  set ReorderPoint=@ReorderPoint  where AnbarId=@AnbarId AND ProductId=@ProductId ";
                    db.Execute(sqlQuery, new
                    {
                        AnbarId,
                        ProductId,
                        ReorderPoint
                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);

            }
        }
        /// <summary>
        /// Returns the total Exist across all warehouses for products in one subgroup. It returns 0
        /// both when no rows match and when the query fails.
        /// </summary>
        public decimal GetSumExistOfProductSubGroupId(int ProductSubGroupId)
        {
            decimal _Result = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The inner joins keep only Product_Anbar rows whose product has a matching
                    // subgroup and whose AnbarId exists in Anbar. Products whose Model equals the
                    // marker string are excluded. ISNULL turns the empty-set SUM into 0.
                    string sqlQuery = " SELECT     ISNULL(SUM(dbo.Product_Anbar.Exist), 0) AS SumExist " +
                          "  FROM dbo.Product INNER JOIN " +
                          "     dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                          "     dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                          "     dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                          "  WHERE (dbo.Product.Model !='#*Not_Article*#') AND (dbo.Product.ProductSubGroupId = @ProductSubGroupId) ";
                    // The aggregate always yields one row, so FirstOrDefault returns the sum
                    // rather than the decimal default.
                    _Result = db.Query<decimal>(sqlQuery, new
                    {
                        ProductSubGroupId
                    }, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
            }
            return _Result;
        }
        /// <summary>
        /// Returns one row joined with its warehouse, group and subgroup names. If no row matches,
        /// FirstOrDefault gives null. If the query throws, the freshly created empty DTO is
        /// returned instead.
        /// </summary>
        public SimpleProduct_AnbarDTO GetSimpleProduct_Anbar(int AnbarId, int ProductId)
        {
            SimpleProduct_AnbarDTO sm = new SimpleProduct_AnbarDTO();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sqlQuery = "SELECT     dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                            " dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice " +
                            " FROM         dbo.Product INNER JOIN " +
                            " dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                            " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                            " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                            " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                            " WHERE (dbo.Product_Anbar.AnbarId = @AnbarId) AND(dbo.Product_Anbar.ProductId = @ProductId) ";
                    // Dapper maps columns to DTO properties by name, so a renamed column alias
                    // would leave the matching property unset.
                    sm = db.Query<SimpleProduct_AnbarDTO>(sqlQuery, new
                    {
                        AnbarId,
                        ProductId
                    }, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1);
            }
            // Callers need to handle both a null result and an empty DTO, depending on which path
            // was taken.
            return sm;
        }
        /// <summary>
        /// Loads the kardex rows of one product in one warehouse dated strictly before DateFrom, in
        /// time order. Mandeh, PhiMandeh and PhiKolMandeh come back as constant 0.0 in every row.
        /// </summary>
        public ProductGroupKardex_DataSet GetProductGroupKardexRialiDataSet(int AnbarId, int ProductId, DateTime DateFrom)
        {
            ProductGroupKardex_DataSet _ProductGroupKardex_DataSet = new ProductGroupKardex_DataSet();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT   AnbarId, ProductId, " +
                                            "cast( Varedeh as decimal(18, 6)) as Varedeh , cast( Sadereh as decimal(18, 6)) as Sadereh , " +
                                             " PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh,  0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh " +
                                            ",ProductMainGroupId ,ProductSubGroupId, UOMName ";
                    // Picks the source view from SplashForm._Kit. ProductKardexAllArea is used
                    // only when IndexOf returns a position greater than 0; otherwise
                    // ProductKardexAll is used. The rest of the query is the same for both.
                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                    {
                        myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                    }
                    else
                    {
                        myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                    }
                    // Only rows with ExpenseCenterId 0 are included, and the filter applies to
                    // both views.
                    myCommand.CommandText += " Where ( ExpenseCenterId = 0 ) AND  (AnbarId=@AnbarId) AND (ProductId=@ProductId) ";
                    // The comparison is strict, so rows dated on DateFrom itself are left out.
                    myCommand.CommandText += " AND  ( InvoiceDate <@DateFrom) ";
                    // Ordering by InvoiceDate and then TimeUser keeps rows from the same day in
                    // the order they were recorded.
                    myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
                    myCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    // As in the customer report, the date is bound as a yyyy/MM/dd string.
                    myCommand.Parameters.AddWithValue("@DateFrom", DateFrom.ToString("yyyy/MM/dd"));
                    try
                    {
                        myConnection.Open();
                        using (SqlDataAdapter myReport = new SqlDataAdapter(myCommand))
                        {
                            myReport.SelectCommand = myCommand;
                            myReport.SelectCommand.CommandTimeout = 0;
                            myReport.Fill(_ProductGroupKardex_DataSet, "اطلاعات فاکتور");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the partly filled dataset is replaced by a new empty one, so
                        // the caller never receives a half-loaded table.
                        _ProductGroupKardex_DataSet = new ProductGroupKardex_DataSet();
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                            MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The result is either fully filled or empty, never null.
            return _ProductGroupKardex_DataSet;
        }
    }
}
