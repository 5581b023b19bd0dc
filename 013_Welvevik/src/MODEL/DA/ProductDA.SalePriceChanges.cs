/*
 * Reads and rewrites product sale prices in SQL Server, and computes one customer's running
 * balance for a single product. Every method opens its own connection from the shared _ConSTR
 * field and runs one command. No method depends on another having run first. Errors are not thrown
 * to the caller: each catch shows the message in an XtraMessageBox and then carries on. As a
 * result, callers get an empty or partly filled list, an empty or partial DataSet, a default
 * number, or a flag instead of an exception. The bulk update can leave prices below zero, and
 * ChangeNegativeSalePriceToZero is a separate call that clamps them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Welvevik.MODEL.DTO;
using Welvevik;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {

        /// <summary>
        /// Returns active scale products (Tarazoee = 1, IsActive = 1) that have a PLU number above
        /// zero, each with its warehouse name and main and sub group names. If the query or a cast
        /// fails partway through, the rows read before the failure are still returned.
        /// </summary>
        public IList<ProductForLSGDTO> FindProductForLSGDTO(string Criteria)
        {
            IList<ProductForLSGDTO> result = new List<ProductForLSGDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The INNER JOINs drop any product whose warehouse, sub group or main group
                    // row is missing. ProductType is built in SQL from weightunit: 0 and 1 get
                    // their own labels, and every other value, NULL included, gets a third label.
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,"
                                    + "    dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,"
                                    + "    CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,"
                                    + "    dbo.Product.SalePrice ,dbo.Product.PluNo  FROM         dbo.Product INNER JOIN "
                                    + "    dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN "
                                    + "    dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                    + "    dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId    "
                                    + "    WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";

                    // Criteria is appended right after the closing parenthesis of the WHERE
                    // clause. It must therefore be empty or begin with a connector such as " AND
                    // ...", otherwise the statement will not parse.
                    cmd.CommandText = cmd.CommandText + Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are looked up once, before the loop, so each row is read by
                            // index instead of by column name.
                            int AnbarIdIndex = dr.GetOrdinal("AnbarId");
                            int ProductIdIndex = dr.GetOrdinal("ProductId");
                            int AnbarNameIndex = dr.GetOrdinal("AnbarName");
                            
                            int ProductMainGroupNameIndex = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupNameIndex = dr.GetOrdinal("ProductSubGroupName"); 
                            int ProductCodeIndex = dr.GetOrdinal("ProductCode");
                            int BarcodeForScaleIndex = dr.GetOrdinal("BarcodeForScale");
                            int ProductTypeIndex = dr.GetOrdinal("ProductType");
                            int ProductNameIndex = dr.GetOrdinal("ProductName");
                            int SalePriceIndex = dr.GetOrdinal("SalePrice");
                            int PluNoIndex = dr.GetOrdinal("PluNo");


                            while (dr.Read())
                            {
                                ProductForLSGDTO myProduct = new ProductForLSGDTO();
                                // Every field is guarded by IsDBNull, so a NULL column leaves the
                                // DTO's default value in place. The direct (int) and (Decimal)
                                // casts need the columns to come back as SQL int and
                                // decimal/money; any other type throws InvalidCastException into
                                // the catch below.
                                if (!dr.IsDBNull(AnbarIdIndex))
                                    myProduct.AnbarId = (int)dr[AnbarIdIndex];
                                if (!dr.IsDBNull(ProductIdIndex))
                                    myProduct.ProductId = (int)dr[ProductIdIndex];
                                if (!dr.IsDBNull(AnbarNameIndex))
                                    myProduct.AnbarName = dr[AnbarNameIndex].ToString();
                                
                                if (!dr.IsDBNull(ProductMainGroupNameIndex))
                                    myProduct.ProductMainGroupName = dr[ProductMainGroupNameIndex].ToString();
                                
                                if (!dr.IsDBNull(ProductSubGroupNameIndex))
                                    myProduct.ProductSubGroupName = dr[ProductSubGroupNameIndex].ToString();
                                                                
                                
                                if (!dr.IsDBNull(ProductCodeIndex))
                                    myProduct.ProductCode = dr[ProductCodeIndex].ToString();

                                // BarcodeForScale is already wrapped in ISNULL in SQL, so a
                                // missing barcode arrives as an empty string rather than NULL.
                                if (!dr.IsDBNull(BarcodeForScaleIndex))
                                    myProduct.BarcodeForScale = dr[BarcodeForScaleIndex].ToString();

                                if (!dr.IsDBNull(ProductTypeIndex))
                                    myProduct.ProductType = dr[ProductTypeIndex].ToString();
                                
                                if (!dr.IsDBNull(ProductNameIndex))
                                    myProduct.ProductName = dr[ProductNameIndex].ToString();
                                
                                if (!dr.IsDBNull(SalePriceIndex))
                                    myProduct.SalePrice = (Decimal)dr[SalePriceIndex];
                                
                                if (!dr.IsDBNull(PluNoIndex))
                                    myProduct.PluNo = (int)dr[PluNoIndex];

                                result.Add(myProduct);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only the message text is shown; execution then falls through to return
                        // whatever was collected.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Builds one UPDATE on Product.SalePrice from three choices and returns true only when the
        /// statement throws. _Selected picks the WHERE clause. _CalcBy picks the base column.
        /// _Percent above zero picks a percentage change, and anything else picks the fixed amount
        /// _Sabet. _Afzayesh picks the sign.
        /// </summary>
        public bool ChangedGroupedSalePrice(int _CalcBy, int _Selected, int _MainId, int _SubId, bool _Afzayesh, Decimal _Percent, Decimal _Sabet)
        {
            bool ret = false;
            // Both fragments start as a single space. If no case matches, they stay that way and
            // are concatenated unchanged.
            string _Where = " ";
            string _Update = " ";
            switch (_Selected)
            {
                // Case 1 limits the update to one sub group through @SubId. Case 0 leaves _Where
                // as a space, so the UPDATE has no WHERE clause and touches every product row.
                case 1:// گروه زیر
                    _Where = " WHERE dbo.Product.ProductSubGroupId = @SubId ";
                    break;
                case 2:// گروه اصلی 
                    _Where = " WHERE (1=1) ";
                    break;
                case 0:// همگی

                    break;
            }

            // _Afzayesh true adds the change and false subtracts it. A decrease can push prices
            // below zero; ChangeNegativeSalePriceToZero resets those.
            string _Operator = "+";
            if (!_Afzayesh)
                _Operator = "-";

            // The percentage branch is used only when _Percent is strictly positive. A zero or
            // negative _Percent falls to the fixed-amount branch, which reads @Sabet instead.
            if (_Percent > 0)
            {
                switch (_CalcBy)
                    {
                        case 0:
                            // Example: SalePrice 1000, _Percent 10, increase gives 1000 + (1000 *
                            // 10) / 100 = 1100. The decrease case gives 900.
                            _Update = " SalePrice = SalePrice " + _Operator + " ((SalePrice * @Percent)/100) ";
                        break;
                        case 1:
                            // Cases 1 and 2 throw away the current SalePrice and rebuild it from
                            // PurchasePrice or AvePurchasePrice plus a markup. Example:
                            // PurchasePrice 800 with 25 percent gives 800 + 200 = 1000.
                            _Update = " SalePrice = PurchasePrice " + _Operator + " ((PurchasePrice * @Percent)/100) ";
                        break;
                        case 2:
                            _Update = " SalePrice = AvePurchasePrice " + _Operator + " ((AvePurchasePrice * @Percent)/100) ";
                        break;
                    }
            }
            else
            {
                // Example: _CalcBy 1, decrease, PurchasePrice 800, _Sabet 50 gives a SalePrice of
                // 750. If _CalcBy is outside 0 to 2, _Update stays a space and the resulting "set"
                // has no assignment, so execution throws and the method returns true.
                switch (_CalcBy)
                {
                    case 0:
                        _Update = " SalePrice = SalePrice " + _Operator + " @Sabet ";
                        break;
                    case 1:
                        _Update = " SalePrice = PurchasePrice " + _Operator + " @Sabet ";
                        break;
                    case 2:
                        _Update = " SalePrice = AvePurchasePrice " + _Operator + " @Sabet ";
                        break;
                }
            }
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update Product  set  " + _Update + _Where ;

                    cmd.Parameters.Clear();
                    // All three parameters are always added, even when the chosen SQL text does
                    // not mention them; SQL Server ignores parameters that the statement does not
                    // use.
                    cmd.Parameters.AddWithValue("@SubId", _SubId);
                    cmd.Parameters.AddWithValue("@Percent", _Percent);
                    cmd.Parameters.AddWithValue("@Sabet", _Sabet);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // ret is set only here, so false means the UPDATE ran without an
                        // exception. False does not say how many rows changed, which can be zero.
                        ret = true;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }

            return ret;
        }

        /// <summary>
        /// Clamps every negative SalePrice in Product to 0 in a single statement. It leaves zero
        /// and positive prices alone, so running it twice gives the same result.
        /// </summary>
        public void ChangeNegativeSalePriceToZero()
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update Product  set  SalePrice = 0  WHERE SalePrice < 0 ";
                    
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Returns one row per product code stored in ProductCodes, together with the product's own
        /// code, name and group names. It goes into a DataSet table named "Product". Because of the
        /// INNER JOIN with ProductCodes, products with no extra codes do not appear.
        /// </summary>
        public DataSet FindProductCodeInSayerCodes()
        {
            DataSet myDs = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // With ORDER BY, TOP (100) PERCENT keeps every row. Rows come back grouped by
                    // ProductId and then by the product's own code.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  "
                                                + "                       dbo.Product.ProductCode, dbo.Product.ProductName, dbo.ProductCodes.ProductCode AS ProductCodeInSayer "
                                                + " FROM         dbo.Product INNER JOIN   "
                                                + "                       dbo.ProductCodes ON dbo.Product.ProductId = dbo.ProductCodes.ProductId INNER JOIN   "
                                                + "                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   "
                                                + "                       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "
                                                + " ORDER BY dbo.Product.ProductId, dbo.Product.ProductCode ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        // The connection is opened beforehand, so Fill does not open or close it.
                        // The using block around cn closes it afterwards.
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // Increase Select Time
                            da.SelectCommand.CommandTimeout = 0;

                            // If Fill throws, the message is shown and the returned DataSet may
                            // have no "Product" table. Callers should check for the table before
                            // indexing it.
                            da.Fill(myDs, "Product");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return myDs;
        }

        /// <summary>
        /// Returns one row per Pro_UOM entry, each extra unit of measure defined for a product. A
        /// row holds that unit's code, price, discount, consumer price and conversion factor next
        /// to the product's own consumer price, and the rows are ordered by ProductId.
        /// </summary>
        public  DataSet FindProductCodeInSayerVahedha()
        {
            DataSet myDs = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // UOM is joined twice: once for the Pro_UOM row's unit name, and once, aliased
                    // UOM_1, for the product's base unit. So each row carries both names, and
                    // ConvertionFactor relates the two units.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Pro_UOM.Pro_UOMId, dbo.Pro_UOM.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName," 
                                    +" dbo.Product.ProductCode, dbo.Product.ProductName,"
                                    +" dbo.Pro_UOM.ProductCode AS ProductCodeInProUOM, dbo.Pro_UOM.SalePrice AS SalePriceInProUOM,"
                                    +" dbo.Pro_UOM.PercentDiscount AS PercentDiscountInProUOM, dbo.UOM.UOMName AS UOMNameInProUOM,"
                                    +" dbo.Pro_UOM.ConvertionFactor, UOM_1.UOMName AS BaseUOMName, dbo.Pro_UOM.MasrafkonandehPrice AS MasrafkonandehPriceInProUOM,"
                                    +" dbo.Product.MasrafkonandehPrice "
                                    + " FROM         dbo.Pro_UOM INNER JOIN"
                                    + " dbo.Product ON dbo.Pro_UOM.ProductId = dbo.Product.ProductId INNER JOIN"
                                    + " dbo.UOM ON dbo.Pro_UOM.UOMId = dbo.UOM.UOMId INNER JOIN" 
                                    + " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN "
                                    + "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN"
                                    + " dbo.UOM AS UOM_1 ON dbo.Product.UOMId = UOM_1.UOMId "
                                    + " ORDER BY dbo.Pro_UOM.ProductId ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // Increase Select Time
                            da.SelectCommand.CommandTimeout = 0;

                            // The table is named "Product" here too, so callers of either method
                            // read their rows by the same table name.
                            da.Fill(myDs, "Product");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }


                }
            }
            return myDs;
        }

        /// <summary>
        /// Overwrites SalePrice, PercentDiscount and PluNo for the one product whose ProductId
        /// matches myPro.ProductId. If no row matches, nothing changes and no error is raised.
        /// </summary>
        public void UpdateSalePriceForShobe(Welvevik.MODEL.DATA.ProductData myPro)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update Product  set " +
                       "SalePrice=@SalePrice ," +
                       "PercentDiscount=@PercentDiscount, " +
                       "PluNo=@PluNo " +
                     " where ProductId=@ProductId ";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@SalePrice", myPro.SalePrice);
                    cmd.Parameters.AddWithValue("@PercentDiscount", myPro.PercentDiscount);
                    cmd.Parameters.AddWithValue("@PluNo", myPro.PluNo);
                    cmd.Parameters.AddWithValue("@ProductId", myPro.ProductId);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the running Mazad-minus-Kasri balance of one product for one customer across
        /// sales, purchases and their returns dated up to today. It returns the balance after the
        /// last row, or 0 when no row is found or the query fails.
        /// </summary>
        public Decimal RetMandehOfMazadKasri(int CustomerId, int ProductId)
        {
            decimal Mandeh = 0;
            // The OR matches the product either on the invoice line itself or on the order line
            // linked to it. The IN list limits rows to the four invoice types that the SELECT's
            // CASE labels.
            string _Criteria = " WHERE " +
                                " (dbo.InvoiceItem.ProductId = @ProductId OR " +
                                " dbo.ProductOrderItem.ProductId = @ProductId) AND " +
                                " (dbo.Invoice.InvoiceType IN ('F', 'X', 'Y', 'K')) AND " +
                                " (dbo.Invoice.CustomerId = @CustomerId) AND " +
                                " (dbo.Invoice.InvoiceDate <= @InvoiceDate) ";

            // The typed dataset's GardeshMazadKasriDT table supplies the Mandeh column written
            // below; the SELECT itself does not return Mandeh.
            Welvevik.WinUI.Forms.stiDataSet.GardeshOfMazadKasri_DataSet ds = new Welvevik.WinUI.Forms.stiDataSet.GardeshOfMazadKasri_DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // For return types X and Y, the CASE swaps the columns: InvoiceItem.Kasri is
                    // reported as Mazad and InvoiceItem.Mazad as Kasri. That way returns count
                    // against the balance in the opposite direction. DISTINCT folds rows that are
                    // exact duplicates after the LEFT JOINs.
                    cmd.CommandText = "SELECT DISTINCT    TOP (100) PERCENT dbo.Invoice.InvoiceId, " +
                         "    CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش' WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' WHEN dbo.Invoice.InvoiceType = " +
                         "    'Y' THEN 'فاکتور برگشت از فروش' WHEN dbo.Invoice.InvoiceType = 'X' THEN 'فاکتور برگشت از خرید' END AS InvoiceType, dbo.Invoice.InvoiceNumber, " +
                         "    dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser, dbo.Invoice.CustomerId, dbo.Customer.FullName, " +
                         "    ISNULL(dbo.InvoiceItem.Few * dbo.InvoiceItem.FewInUOM, 0) AS FewInvoice, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, " +
                         "    ISNULL(dbo.ProductOrderItem.Few * dbo.ProductOrderItem.FewInUOM, 0) AS FewOrder, CASE WHEN dbo.invoice.invoicetype IN ('F', 'K') " +
                         "    THEN ISNULL(dbo.InvoiceItem.Mazad, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) END AS Mazad, " +
                         "    CASE WHEN dbo.invoice.invoicetype IN ('F', 'K') THEN ISNULL(dbo.InvoiceItem.Kasri, 0) WHEN dbo.invoice.invoicetype IN ('X', 'Y') " +
                         "    THEN ISNULL(dbo.InvoiceItem.mazad, 0) END AS Kasri, dbo.ProductOrder.OrderDate  " +
                         " FROM         dbo.Invoice INNER JOIN   " +
                         "    dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   " +
                         "    dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN   " +
                         "    dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId LEFT OUTER JOIN   " +
                         "    dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId AND  " +
                         "    dbo.InvoiceItem.ProductId = dbo.ProductOrderItem.ProductId ";

                    cmd.CommandText += _Criteria;

                    // The balance loop below relies on this order: rows sorted by customer, then
                    // date, then time, so each Mandeh builds on the chronologically previous row.
                    cmd.CommandText += " ORDER BY dbo.Invoice.CustomerId, dbo.Invoice.InvoiceDate, dbo.Invoice.TimeUser  ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The cut-off is today's date formatted as a yyyy/MM/dd string, so the
                    // comparison in SQL follows that text format.
                    cmd.Parameters.AddWithValue("@InvoiceDate", DateTime.Now.ToString("yyyy/MM/dd"));
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // Increase Select Time
                            da.SelectCommand.CommandTimeout = 0;

                            // If the query throws, no rows are filled and RCount below is 0, so
                            // the method returns 0.
                            da.Fill(ds, "GardeshMazadKasriDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }


                }
            }

            // The first row's balance is just its own Mazad minus Kasri, since nothing comes
            // before it.
            int RCount = ds.Tables["GardeshMazadKasriDT"].Rows.Count;
            if (RCount > 0)
            {
                Decimal Mazad = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[0]["Mazad"]);
                Decimal Kasri = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[0]["Kasri"]);
                Decimal _Mandeh = Mazad - Kasri;
                ds.Tables["GardeshMazadKasriDT"].Rows[0]["Mandeh"] = _Mandeh;
            }


            // Each later row adds its own Mazad minus Kasri to the previous row's Mandeh when the
            // CustomerId is the same, and starts fresh when it changes. Example: rows (Mazad 5,
            // Kasri 0), (0, 2), (3, 1) give Mandeh 5, 3 and 5.
            for (int i = 1; i < RCount; i++)
            {
                // The query filters on one CustomerId, so this comparison normally holds, and the
                // else branch runs only if rows for another customer appear.
                if (Convert.ToInt32(ds.Tables["GardeshMazadKasriDT"].Rows[i - 1]["CustomerId"]) == Convert.ToInt32(ds.Tables["GardeshMazadKasriDT"].Rows[i]["CustomerId"]))
                {
                    ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i - 1]["Mandeh"]) + (Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) - Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]));
                }
                else
                {
                    ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mandeh"] = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Mazad"]) - Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[i]["Kasri"]);
                }
            }
            if (RCount > 0)
            {
                // The last row's Mandeh is the final balance after all sorted rows, and it is what
                // the method returns.
                Mandeh = Convert.ToDecimal(ds.Tables["GardeshMazadKasriDT"].Rows[RCount - 1]["Mandeh"]);
            }
            return Mandeh;

        }

    }
}
