/*
 * Reads and updates product rows in the Product table and its joined lookup tables through
 * ADO.NET. Two price-update methods run on a SqlCommand the caller supplies, so they share its
 * connection and any transaction, and one of them first asks InvoiceDA for the last invoiced
 * purchase price. The lookup and report methods each open their own connection from _ConSTR and
 * build a fixed SELECT. The report methods append a caller-supplied Criteria string to that SELECT
 * and map each row into a DTO list or a DataSet table. Every self-contained query catches its own
 * exceptions, shows the message in an XtraMessageBox and returns whatever was built so far.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;


using DevExpress.XtraEditors;

using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{

    public partial class ProductDA
    {

        /// <summary>
        /// Sets the purchase price, preferring the last invoiced purchase price over NewPrice. For
        /// example, if NewPrice is 1200 and the last invoice price is 1500, the method stores 1500.
        /// If the lookup returns zero or less, the method stores the 1200. The caller must supply a
        /// command with an open connection, because neither call here opens one.
        /// </summary>
        public void UpdatePurchasePriceInvoiceK(int Product_Id, decimal NewPrice, SqlCommand theCommand)
        {
            InvoiceDA Inv = new InvoiceDA();

            // Runs on the caller's command before it is rewritten below, so the lookup and the
            // update share one connection and any transaction.
            decimal Afterprice = Inv.GetLastPurchasePricOfProductId(Product_Id, theCommand);
            // Only a strictly positive last price overrides the argument. A zero or negative
            // result leaves the caller's value in place.
            if (Afterprice>decimal.Zero)
            {
                NewPrice = Afterprice;
            }

            // The command type, text and parameters are all reset because the command has just
            // been used by InvoiceDA and may carry its settings.
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product  set PurchasePrice=@PurchasePrice  where  ProductId=@ProductId ";

            // Without this Clear, parameters left over from the invoice lookup would still be
            // attached, and re-adding @ProductId or @PurchasePrice could clash with them.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@PurchasePrice", NewPrice);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            // Writes to every row with this ProductId. If no row matches, nothing changes and no
            // error is raised.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// مقدار دهی قیمت خرید به صورت دستی از محیط نرم افزار
        /// </summary>
        /// <param name="Product_Id"></param>
        /// <param name="NewPrice"></param>
        /// <param name="theCommand"></param>
        public void UpdatePurchasePrice(int Product_Id, decimal NewPrice, SqlCommand theCommand)
        {

            // Unlike UpdatePurchasePriceInvoiceK, this method stores NewPrice exactly as given and
            // never consults invoices. It runs on the caller's command, whose connection must
            // already be open.
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product  set PurchasePrice=@PurchasePrice  where  ProductId=@ProductId ";

            // The command may have been used for earlier statements, so its old parameters are
            // dropped before the new ones are added.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@PurchasePrice", NewPrice);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Looks up the ProductId for a PLU number. It returns 0 when no row matches, when the
        /// ProductId is null, or when the query fails, so callers cannot tell these cases apart
        /// from the result alone.
        /// </summary>
        public int GetProductIdFromPluNo(int _PluNo)
        {

            // Zero is the "not found" result, returned unchanged unless a row supplies a value.
            int ProductId = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        "SELECT     ProductId  " +
                        "FROM         dbo.Product  " +
                        "WHERE     (PluNo = @PluNo)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PluNo", _PluNo);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Only the first row is read. If several products share a PluNo, the
                            // one returned depends on the order the server sends rows.
                            if (theReader.Read())
                                if (theReader["ProductId"].ToString() != "")
                                {
                                    // A DBNull ProductId converts to an empty string above, so
                                    // this conversion runs only for non-null values.
                                    ProductId = System.Convert.ToInt32(theReader["ProductId"]);
                                }
                        }
                    }
                    catch (System.Exception ex)
                    {

                        // On any failure, the message is shown to the user and the method falls
                        // through to return the current ProductId, usually 0.
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        // The using block would also close the connection. Closing it here as well
                        // is harmless.
                        theConnection.Close();
                    }

                }
            }
            return ProductId;
        }

        /// <summary>
        /// برای گزارش گیری
        /// </summary>
        /// <param name="Criteria"></param>
        /// <returns></returns>
        public IList<ProductDTO> FindDTO(string Criteria)
        {
            // The list is created before the query so that an exception still yields a (possibly
            // partial) list rather than null.
            IList<ProductDTO> theResult = new List<ProductDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // The inner joins drop any product lacking a matching Anbar, subgroup, UOM or
                    // main group row. The left join keeps products without a Sarfasl and turns the
                    // missing name into ''. IsActive comes back as one of two fixed labels: a
                    // value of 1 gives the active label, and anything else, including null, gives
                    // the inactive label. A Model equal to the marker string is replaced by a
                    // fixed label, and the result is cut to varchar(20).
                    theCommand.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId,  dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.UOM.UOMName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.Product.AvePurchasePrice, dbo.Product.PurchasePrice, dbo.Product.SalePrice, CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' " +
                        " ELSE 'غیر فعال' END) AS varchar(10)) AS IsActive, CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE dbo. Product .Model END) AS Varchar(20)) AS Model, dbo.Product.P_Country, dbo.Product.Description, dbo.Product.Picture, ISNULL(dbo.Sarfasl.SarfaslName, '') AS SarfaslName " +
                        " FROM         dbo.Product INNER JOIN " +
                        " dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN " +
                        " dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId";



                    // Criteria is concatenated directly after "SarfaslId" with no separating
                    // space, so it must start with whitespace and a clause such as WHERE or ORDER
                    // BY, or be empty.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once, before the loop, rather than by name on
                            // every row. GetOrdinal throws if a column is renamed in the SELECT,
                            // so each name here must match an alias in the query text.
                            int _ordinalProductId = theReader.GetOrdinal("ProductId");
                            int _ordinalAnbarId = theReader.GetOrdinal("AnbarId");
                            int _ordinalProductCode = theReader.GetOrdinal("ProductCode");

                            int _ordinalProductName = theReader.GetOrdinal("ProductName");
                            int _ordinalUOMName = theReader.GetOrdinal("UOMName");
                            int _ordinalProductSubGroupName = theReader.GetOrdinal("ProductSubGroupName");

                            int _ordinalProductMainGroupName = theReader.GetOrdinal("ProductMainGroupName");
                            int _ordinalSalePrice = theReader.GetOrdinal("SalePrice");
                            int _ordinalPurchasePrice = theReader.GetOrdinal("PurchasePrice");

                            int _ordinalAvePurchasePrice = theReader.GetOrdinal("AvePurchasePrice");
                            int _ordinalIsActive = theReader.GetOrdinal("IsActive");
                            int _ordinalModel = theReader.GetOrdinal("Model");

                            int _ordinalP_Country = theReader.GetOrdinal("P_Country");
                            int _ordinalDescription = theReader.GetOrdinal("Description");
                            int _ordinalAnbarName= theReader.GetOrdinal("AnbarName");

                            int _ordinalSarfas= theReader.GetOrdinal("SarfaslName");
                            while (theReader.Read())
                            {

                                ProductDTO _Product = new ProductDTO();
                                // Each field is set only when its column is non-null, so null
                                // columns leave the DTO's default value in place.
                                if (!theReader.IsDBNull(_ordinalAnbarId))
                                    _Product.AnbarId = (int)theReader[_ordinalAnbarId];
                                if (!theReader.IsDBNull(_ordinalProductId))
                                    _Product.ProductId = (int)theReader[_ordinalProductId];
                                if (!theReader.IsDBNull(_ordinalProductCode))
                                    _Product.ProductCode = theReader[_ordinalProductCode].ToString();
                                if (!theReader.IsDBNull(_ordinalProductName))
                                    _Product.ProductName = theReader[_ordinalProductName].ToString();
                                if (!theReader.IsDBNull(_ordinalUOMName))
                                    _Product.UOMName = theReader[_ordinalUOMName].ToString();
                                if (!theReader.IsDBNull(_ordinalProductSubGroupName))
                                    _Product.ProductSubGroupName = theReader[_ordinalProductSubGroupName].ToString();
                                if (!theReader.IsDBNull(_ordinalProductMainGroupName))
                                    _Product.ProductMainGroupName = theReader[_ordinalProductMainGroupName].ToString();
                                if (!theReader.IsDBNull(_ordinalSalePrice))
                                    _Product.SalePrice = (decimal)theReader[_ordinalSalePrice];
                                if (!theReader.IsDBNull(_ordinalPurchasePrice))
                                    _Product.PurchasePrice = (decimal)theReader[_ordinalPurchasePrice];
                                if (!theReader.IsDBNull(_ordinalAvePurchasePrice))
                                    _Product.AvePurchasePrice = (decimal)theReader[_ordinalAvePurchasePrice];
                                if (!theReader.IsDBNull(_ordinalIsActive))
                                    _Product.IsActive = theReader[_ordinalIsActive].ToString();
                                if (!theReader.IsDBNull(_ordinalModel))
                                    _Product.Model = theReader[_ordinalModel].ToString();
                                if (!theReader.IsDBNull(_ordinalP_Country))
                                    _Product.P_Country = theReader[_ordinalP_Country].ToString();
                                if (!theReader.IsDBNull(_ordinalDescription))
                                    _Product.Description = theReader[_ordinalDescription].ToString();
                                if (!theReader.IsDBNull(_ordinalAnbarName))
                                    _Product.AnbarName = theReader[_ordinalAnbarName].ToString();
                                if (!theReader.IsDBNull(_ordinalSarfas))
                                    _Product.SarfaslName = theReader[_ordinalSarfas].ToString();
                                
                                // Picture is selected by the query but never copied into the DTO.
                                theResult.Add(_Product);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {

                        // Errors are shown rather than rethrown, so callers receive the rows read
                        // before the failure, or an empty list.
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        theConnection.Close();
                    }

                }
            }
            return theResult;
        }

        public IList<CheckedProductDTO> FindCheckedProductDTO(string Criteria)
        {
            // Returns a lighter product list with only id, code, name and group names, filtered by
            // the caller's Criteria.
            IList<CheckedProductDTO> theResult = new List<CheckedProductDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // Joining Product_Anbar yields one row per product-warehouse pairing, so a
                    // product stocked in several warehouses appears once for each. Products with
                    // no Product_Anbar row are excluded entirely.
                    theCommand.CommandText =
                        "SELECT    dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.Product.ProductCode,  dbo.Product.ProductName  " +
                        "FROM         dbo.Product INNER JOIN  dbo.Product_Anbar ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                        "INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                        "INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";


                    // The base text ends with a space, so Criteria can begin directly with a
                    // clause keyword. It is sent with no parameters.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            int _ProductId = theReader.GetOrdinal("ProductId");

                            int _ProMaiGroN = theReader.GetOrdinal("ProductMainGroupName");
                            int _ProSubGN = theReader.GetOrdinal("ProductSubGroupName");

                            int _ProductCode = theReader.GetOrdinal("ProductCode");
                            int _ProductName = theReader.GetOrdinal("ProductName");

                            while (theReader.Read())
                            {

                                CheckedProductDTO _Product = new CheckedProductDTO();
                                if (!theReader.IsDBNull(_ProductId))
                                    _Product.ProductId = System.Convert.ToInt32(theReader[_ProductId]);
                                if (!theReader.IsDBNull(_ProductCode))
                                    _Product.ProductCode = theReader[_ProductCode].ToString();
                                if (!theReader.IsDBNull(_ProductName))
                                    _Product.ProductName = theReader[_ProductName].ToString();
                                if (!theReader.IsDBNull(_ProSubGN))
                                    _Product.ProductSubGroupName = theReader[_ProSubGN].ToString();
                                if (!theReader.IsDBNull(_ProMaiGroN))
                                    _Product.ProductMainGroupName = theReader[_ProMaiGroN].ToString();
                                // Rows are added in reader order, so any ordering must come from
                                // Criteria.
                                theResult.Add(_Product);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        theConnection.Close();
                    }

                }
            }
            return theResult;
        }

        /// <summary>
        /// Returns the product-per-warehouse listing as a DataSet table named "Product" instead of
        /// DTOs. It adds warehouse name, technical code (null becomes ''), stock quantity from
        /// Exist, and an active label.
        /// </summary>
        public DataSet FindCheckedProductDatasetDTO(string Criteria)
        {
            DataSet dsProduct = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;

                    // A null IsActive is treated as 0 and labelled inactive, and any nonzero value
                    // is labelled active. As in FindCheckedProductDTO, the Product_Anbar join
                    // repeats a product once per warehouse row.
                    theCommand.CommandText =
                        "SELECT  dbo.Product.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode ,dbo.Product.ProductName, dbo.Product_Anbar.Exist,  "+
" CASE WHEN isnull(dbo. Product .IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS IsActive  "+
"FROM       Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId  "+
"INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId "+
"INNER JOIN  dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // Criteria is appended after a trailing space and sent with no parameters.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened before Fill, so the adapter uses it as already
                        // open and does not close it itself. The finally block closes it instead.
                        theConnection.Open();
                        using (SqlDataAdapter theAdapter = new SqlDataAdapter(theCommand))
                        {
                            theAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets this query run with no time limit, unlike
                            // the default used by the other queries here.
                            theAdapter.SelectCommand.CommandTimeout = 0;
                            // Fill creates the "Product" table if it is absent. If the query fails
                            // partway, the DataSet may hold an empty or partial table when it is
                            // returned.
                            theAdapter.Fill(dsProduct, "Product");
                        }
                    }
                    catch (System.Exception ex)
                    {

                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        theConnection.Close();
                    }

                }
            }
            return dsProduct;
        }

        /// <summary>
        /// Builds rows for discount ticket printing, each carrying sale price, discount percent and
        /// the discounted store price worked out by the server.
        /// </summary>
        public IList<PrintOfTicketDiscountDTO> FindTicketDiscountDTO(string Criteria)
        {
            IList<PrintOfTicketDiscountDTO> theResult = new List<PrintOfTicketDiscountDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // StorePrice is SalePrice minus SalePrice × PercentDiscount / 100. For
                    // example, a SalePrice of 50000 with a PercentDiscount of 10 gives 50000 −
                    // 5000 = 45000. A null discount counts as 0, so StorePrice equals SalePrice. A
                    // null SalePrice makes the whole expression null, which the outer ISNULL turns
                    // into 0.
                    theCommand.CommandText =
                        "SELECT     dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,   " +
                        "dbo.Product.ProductName, dbo.Product.SalePrice, ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount,   " +
                        "ISNULL(dbo.Product.SalePrice - dbo.Product.SalePrice * ISNULL(dbo.Product.PercentDiscount, 0) / 100, 0) AS StorePrice   " +
                        "FROM         dbo.Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                        "INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";



                    // Criteria follows a trailing space and is appended as-is. Only products with
                    // a matching subgroup and main group are included, because of the inner joins.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Column names are resolved once, before the loop. They must match the
                            // aliases in the SELECT above, including the computed PercentDiscount
                            // and StorePrice.
                            int _ordinalProductId = theReader.GetOrdinal("ProductId");
                            int _ordinalProductCode = theReader.GetOrdinal("ProductCode");

                            int _ordinalProductName = theReader.GetOrdinal("ProductName");

                            int _ordinalProductSubGroupName = theReader.GetOrdinal("ProductSubGroupName");

                            int _ordinalProductMainGroupName = theReader.GetOrdinal("ProductMainGroupName");
                            int _ordinalSalePrice = theReader.GetOrdinal("SalePrice");
                            int _ordinalPercentDiscount = theReader.GetOrdinal("PercentDiscount");
                            int _ordinalStorePrice = theReader.GetOrdinal("StorePrice");
                            




                            while (theReader.Read())
                            {

                                PrintOfTicketDiscountDTO _PrintOfTicketDiscountDTO = new PrintOfTicketDiscountDTO();
                                if (!theReader.IsDBNull(_ordinalProductId))
                                    _PrintOfTicketDiscountDTO.ProductId = System.Convert.ToInt32(theReader[_ordinalProductId]);
                                if (!theReader.IsDBNull(_ordinalProductCode))
                                    _PrintOfTicketDiscountDTO.ProductCode = theReader[_ordinalProductCode].ToString();
                                if (!theReader.IsDBNull(_ordinalProductName))
                                    _PrintOfTicketDiscountDTO.ProductName = theReader[_ordinalProductName].ToString();
                                if (!theReader.IsDBNull(_ordinalProductSubGroupName))
                                    _PrintOfTicketDiscountDTO.ProductSubGroupName = theReader[_ordinalProductSubGroupName].ToString();
                                if (!theReader.IsDBNull(_ordinalProductMainGroupName))
                                    _PrintOfTicketDiscountDTO.ProductMainGroupName = theReader[_ordinalProductMainGroupName].ToString();
                                // Convert.ToDecimal tolerates numeric SQL types other than
                                // decimal, so a money or float SalePrice still maps without a cast
                                // error.
                                if (!theReader.IsDBNull(_ordinalSalePrice))
                                    _PrintOfTicketDiscountDTO.SalePrice = System.Convert.ToDecimal(theReader[_ordinalSalePrice]);
                                if (!theReader.IsDBNull(_ordinalPercentDiscount))
                                    _PrintOfTicketDiscountDTO.PercentDiscount = System.Convert.ToDecimal(theReader[_ordinalPercentDiscount]);
                                // Because of the ISNULL wrappers, PercentDiscount and StorePrice
                                // never come back null, so these guards only matter if the query
                                // text changes.
                                if (!theReader.IsDBNull(_ordinalStorePrice))
                                    _PrintOfTicketDiscountDTO.StorePrice = System.Convert.ToDecimal(theReader[_ordinalStorePrice]);

                                theResult.Add(_PrintOfTicketDiscountDTO);
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {

                        // As in the other queries, a failure is reported to the user and the list
                        // built so far is returned.
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        theConnection.Close();
                    }

                }
            }
            return theResult;
        }
    }
}
