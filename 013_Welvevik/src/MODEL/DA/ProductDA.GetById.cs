/*
 * Reads single products from dbo.Product, looked up by ProductId, ProductCode or PluNo, and
 * returns either one column or a row mapped onto a data class. Some methods use a SqlCommand with
 * a SqlDataReader, and others use Dapper's Query and QueryFirstOrDefault. Each method builds its
 * own SqlConnection from the shared _ConSTR, so calls don't depend on each other. Most methods
 * catch errors, show the message in an XtraMessageBox and return a fallback value, but that value
 * differs by method: 0, "", null or a freshly constructed object. GetByIdByDapper adds related
 * records through other DA classes, and GetProductByPLUNO turns a PLU number into a ProductId and
 * then calls GetByIdByDapper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Linq;

using Dapper;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
   public partial class ProductDA
    
    {

        /// <summary>
        /// Returns the AnbarId stored on the product, or 0 when the column is NULL or the read
        /// fails.
        /// </summary>
        public int GetBaseAnbarIdByProductId(int ProductId)
        {
            // 0 is the fallback result, and callers can't tell it apart from a stored 0.
            int _AnbarId = 0;
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
               using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     AnbarId  FROM         dbo.Product  where ProductId=@ProductId" ;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {

                            // The result of Read isn't checked. When no row matches, the IsDBNull
                            // call below throws, so the outer catch returns 0 and shows the error
                            // message.
                            objReader.Read();

                            int columnNo = objReader.GetOrdinal("AnbarId");
                            if (!objReader.IsDBNull(columnNo))
                            {
                                _AnbarId = Convert.ToInt32(objReader[columnNo]);
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        // Any failure, from opening the connection to reading the column, ends
                        // here with 0 and a message box shown to the user.
                        _AnbarId = 0;
                        XtraMessageBox.Show(ed.Message);
                    }

                }



            }
            return _AnbarId;
        }

        /// <summary>
        /// Returns the product's VasetehPercent as a decimal. It returns 0 when the product is
        /// missing or the query fails, and a message box is shown in both cases.
        /// </summary>
        public Decimal GetVasetehPercentById(int Product_Id)
        {
            Decimal _VasetehPercent = (decimal)0.0;
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    // The ISNULL in the SQL turns a NULL column into 0.0, so for a matched row the
                    // IsDBNull guard below is false.
                    cmd.CommandText = "SELECT  ISNULL(VasetehPercent,0.0) AS  VasetehPercent  FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {

                            objReader.Read();

                            int columnNo = objReader.GetOrdinal("VasetehPercent");
                            if (!objReader.IsDBNull(columnNo))
                            {
                                // The unboxing cast succeeds only if the provider returns a
                                // decimal. Any other CLR type throws InvalidCastException, which
                                // the catch turns into 0 plus a message.
                                _VasetehPercent = (Decimal)objReader[columnNo];
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        _VasetehPercent = (decimal)0.0;
                        XtraMessageBox.Show(ed.Message);
                    }
                }
            }
            return _VasetehPercent;
        }


        /// <summary>
        /// Returns the product's Picture bytes, or null when the column is NULL, the product is
        /// missing or the query fails.
        /// </summary>
        public byte[] GetProductPictureById(int Product_Id)
        {
            byte[] _Picture = null;
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT  Picture  FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {
                            // The inner try silently handles a failed read on the open reader.
                            // With no matching row, IsDBNull throws and the method returns null
                            // with no message. The outer catch shows messages only for connection
                            // or command errors.
                            try
                            {
                                objReader.Read();

                                int columnNo = objReader.GetOrdinal("Picture");
                                if (!objReader.IsDBNull(columnNo))
                                {
                                    _Picture = (byte[])objReader[columnNo];
                                }

                            }
                            catch (Exception)
                            {
                                _Picture = null;
                            }
                        }
                    }
                    catch (Exception ed)
                    {
                        _Picture = null;
                        XtraMessageBox.Show(ed.Message);
                    }
                }
            }
            return _Picture;
        }



        /// <summary>
        /// Loads the ids used to set up the product form: ProductId, ProductMainGroupId through the
        /// subgroup join, ProductSubGroupId and UOMId.
        /// </summary>
        public ProductFormInitDATA GetProductFormInitById(int productId)
        {
            ProductFormInitDATA product = new ProductFormInitDATA();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT " +
                        " dbo.Product.ProductId, dbo.ProductSubGroup.ProductMainGroupId,  dbo.Product.ProductSubGroupId, dbo.Product.UOMId " +
                        " FROM dbo.Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId where " +
                        " (dbo.Product.ProductId = @ProductId)";
                    // The anonymous object's productId member supplies @ProductId. FirstOrDefault
                    // gives null when no row matches, and it also gives null when the INNER JOIN
                    // drops a product whose subgroup row is missing.
                    product = conn.Query<ProductFormInitDATA>(query, new { productId }).FirstOrDefault();
                }
                // Two different results come back to the caller. No row returns null, but an
                // exception leaves product as the empty instance built above, which is returned
                // after the message box.
                if (product == null)
                {
                    return null;
                }
            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return product;
        }





        /// <summary>
        /// Reads the full product row without loading any related objects. This is the same column
        /// list as GetByIdByDapper but without the lookups that follow it there.
        /// </summary>
        public ProductData GetByIdWithoutDetailByDapper(int productId)
        {
            ProductData product = new ProductData();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId" +
                        " ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale" +
                        "  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode" +
                        " ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz" +
                        ",ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap " +
                        ",IsCake  ,DiscountValue,ForceDiscountByValue" +
                        ",ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  " +
                        ",ISNULL(SectionOfDibal,0) AS SectionOfDibal " +
                        ",ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent " +
                        ",ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent, ISNULL(Shenaseh,'') AS Shenaseh," +
                        " DefaultPro_UOMId  ,LastUpdateByUserId ,LastUpdateDate, LastUpdateTime, ProductAgeGroupId " +
                        " FROM         dbo.Product  where ProductId=@ProductId";
                    // The ISNULL aliases make Jens, ProductSizeCode, ProductColorCode and Shenaseh
                    // arrive as '' and the numeric ones as 0 instead of NULL. The other columns
                    // map as stored. No row gives null, while an exception returns the default
                    // ProductData created above.
                    product = conn.Query<ProductData>(query, new { productId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return product;
        }


        /// <summary>
        /// Returns the product's UOMId through Dapper. Query&lt;int&gt; with FirstOrDefault yields
        /// 0 when no row matches, and 0 is also returned after a caught error.
        /// </summary>
        public int GetUOMIdByDapper(int productId)
        {
            int _UOMId = 0;
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT  UOMId  FROM  dbo.Product  where ProductId=@ProductId ";
                    _UOMId = conn.Query<int>(query, new { productId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return _UOMId;
        }


        /// <summary>
        /// Does the same AnbarId lookup as GetBaseAnbarIdByProductId but through Dapper. With no
        /// matching row FirstOrDefault gives 0 and no message is shown, whereas the reader version
        /// reaches its catch and shows one.
        /// </summary>
        public int GetAnbarIdByProductId(int ProductId)
        {
            int _AnbarId = 0;
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT  AnbarId  FROM  dbo.Product  where ProductId=@ProductId ";
                    _AnbarId = conn.Query<int>(query, new { ProductId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return _AnbarId;
        }


        /// <summary>
        /// Loads only the pricing fields used when a product is added as an invoice row: discount
        /// settings, Maliat, Avarez, VasetehPercent and Vazn.
        /// </summary>
        public ProductInRowInvoiceFDATA GetProductInRowInvoiceF(int productId)
        {
            ProductInRowInvoiceFDATA product = new ProductInRowInvoiceFDATA();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT   ProductId, ForceDiscountByValue, DiscountValue, Include_MaliatAvarez, Maliat, Avarez, VasetehPercent, Vazn " +
                        " FROM         dbo.Product  where ProductId=@ProductId";
                    // No row returns null, while an exception returns the empty
                    // ProductInRowInvoiceFDATA created before the try.
                    product = conn.Query<ProductInRowInvoiceFDATA>(query, new { productId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return product;
        }


        /// <summary>
        /// Returns the product's main-group and subgroup names by joining Product to
        /// ProductSubGroup and then to ProductMainGroup.
        /// </summary>
        public ProductGroupDATA GetProductGroupData(int productId)
        {
            ProductGroupDATA product = new ProductGroupDATA();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Both joins are INNER, so a product whose subgroup or main group row is
                    // missing yields no row, and the method returns null.
                    var query = " SELECT dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName " +
                        " FROM dbo.Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN" +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId where (dbo.Product.ProductId=@ProductId) ";
                    product = conn.Query<ProductGroupDATA>(query, new { productId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return product;
        }



        /// <summary>
        /// Loads the full product row and then fills its related objects: anbar, subgroup, UOM,
        /// kitchens, Sarfasl accounts, serials, country and brand. Each lookup runs its own query
        /// through its own DA class.
        /// </summary>
        public ProductData GetByIdByDapper(int productId)
        {
            ProductData product = new ProductData();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    var query = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId" +
                        " ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale" +
                        "  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode" +
                        " ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz" +
                        ",ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap " +
                        ",IsCake  ,DiscountValue,ForceDiscountByValue" +
                        ",ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  " +
                        ",ISNULL(SectionOfDibal,0) AS SectionOfDibal " +
                        ",ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent " +
                        ",ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent, ISNULL(Shenaseh,'') AS Shenaseh," +
                        " DefaultPro_UOMId ,LastUpdateByUserId ,LastUpdateDate, LastUpdateTime, ProductAgeGroupId " +
                        " FROM         dbo.Product  where ProductId=@ProductId";
                    product = conn.Query<ProductData>(query, new { productId }).FirstOrDefault();
                }
                // Returning here on a missing product keeps the lookups below from reading ids off
                // a null object.
                if (product == null)
                {
                    return null;
                }
                // Anbar, subgroup and UOM are fetched unconditionally, whatever their ids are,
                // unlike the lookups below, which are guarded by id checks.
                AnbarDA AnDA = new AnbarDA();
                product.TheAnbar = AnDA.GetByIdByDapper(product.AnbarId);
                ProductSubGroupDA PSubGDA = new ProductSubGroupDA();
                product.theProductSubGroup = PSubGDA.GetByIdByDapper(product.ProductSubGroupId);
                UOMDA UOMDA = new UOMDA();
                product.theUOM = UOMDA.GetByIdByDapper(product.UOMId);
                // The services account is loaded only for a positive id. Otherwise
                // thesarfaslForKhadamat keeps whatever value ProductData gives it by default.
                if (product.SarfaslIdForKhadamat > 0)
                {
                    SarfaslDA SarfDA = new SarfaslDA();
                    product.thesarfaslForKhadamat = SarfDA.GetByIdByDapper(product.SarfaslIdForKhadamat);
                }
                // The kitchen is looked up only when PlaceId is exactly 2 and KitchenId holds a
                // positive value. The null check implies KitchenId is nullable.
                if (product.PlaceId == 2)
                {
                    if (product.KitchenId != null && product.KitchenId > 0)
                    {
                        KitchenDA KichenDA = new KitchenDA();
                        product.TheKitchen = KichenDA.GetByIdByDapper(product.KitchenId);
                    }
                }
                // Each of the four Sarfasl ids below loads its own account when the id is
                // positive. Otherwise it falls back to an account found by a fixed code, so these
                // four properties are always set on a successful load.
                if (product.SarfaslIdForForosh > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForForosh = Tsarf.GetByIdByDapper(product.SarfaslIdForForosh);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    // GetSarfaslByCode looks the account up by its code string rather than by its
                    // id.
                    product.TheSarfaslIdForForosh = Tsarf.GetSarfaslByCode("9010001");
                }


                if (product.SarfaslIdForKharid > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForKharid = Tsarf.GetByIdByDapper(product.SarfaslIdForKharid);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForKharid = Tsarf.GetSarfaslByCode("8010001");
                }

                if (product.SarfaslIdForBarForosh > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForBarForosh = Tsarf.GetByIdByDapper(product.SarfaslIdForBarForosh);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForBarForosh = Tsarf.GetSarfaslByCode("9020001");
                }

                if (product.SarfaslIdForBarKharid > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForBarKharid = Tsarf.GetByIdByDapper(product.SarfaslIdForBarKharid);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslIdForBarKharid = Tsarf.GetSarfaslByCode("8020001");
                }

                // The HazinehZayeat and Masrafi accounts fall back to the same fixed code when
                // their ids aren't positive.
                if (product.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslForHazinehZayeat = Tsarf.GetByIdByDapper(product.SarfaslIdForHazinehZayeat);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslForHazinehZayeat = Tsarf.GetSarfaslByCode("6010006");
                }

                if (product.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslForMasrafi = Tsarf.GetByIdByDapper(product.SarfaslIdForMasrafi);
                }
                else
                {
                    SarfaslDA Tsarf = new SarfaslDA();
                    product.TheSarfaslForMasrafi = Tsarf.GetSarfaslByCode("6010006");
                }


                // Serials are loaded only when IndexOf finds "ProductSerial" at a position above 0
                // in SplashForm._Kit. A not-found result of -1 skips this lookup.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Product_SerialDA Prod_Serial = new Product_SerialDA();
                    product.TheProduct_Sarial = Prod_Serial.FindAllSerialOfProductId(product.AnbarId, product.ProductId, " ");
                }


                // The second kitchen needs both the HasOtherKitchen flag and a positive
                // OtherKitchenId.
                if (product.HasOtherKitchen && product.OtherKitchenId > 0)
                {
                    KitchenDA KitchenDA = new KitchenDA();
                    product.TheOtherKitchen = KitchenDA.GetByIdByDapper(product.OtherKitchenId);
                }
                // Country and brand are loaded through GetById rather than GetByIdByDapper, and
                // only for positive ids.
                if (product.CountryId > 0)
                {
                    CountryDA CouDA = new CountryDA();
                    product.TheCountry = CouDA.GetById(product.CountryId);
                }
                if (product.BrandId > 0)
                {
                    BrandDA BrandDA = new BrandDA();
                    product.TheBrand = BrandDA.GetById(product.BrandId);
                }
            }
            catch (Exception ed)
            {
                // Any exception, including one thrown by a related lookup, lands here. The method
                // then returns the product as filled so far, so the properties set after the
                // failing lookup keep their default values.
                XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return product;
        }

        /// <summary>
        /// Returns the product's code, or "" when the product is missing or the query fails.
        /// </summary>
        public String GetProductCodeById(int ProductId)
        {
            String _ProductCode = "";
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL maps a NULL code to '', so for a matched row the value is never
                    // DBNull.
                    cmd.CommandText = "SELECT      ISNULL(ProductCode,'') AS  ProductCode  FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {
                            // With no matching row, the IsDBNull call throws inside this inner
                            // try. The catch returns "" without a message, and only failures
                            // outside the reader show the message box.
                            try
                            {
                                objReader.Read();

                                int columnNo = objReader.GetOrdinal("ProductCode");
                                if (!objReader.IsDBNull(columnNo))
                                {
                                    _ProductCode = objReader[columnNo].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                _ProductCode = "";
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        _ProductCode = "";
                        XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }


            }
            return _ProductCode;
        }


        /// <summary>
        /// The product's average purchase price; 0 when the product is missing.
        /// </summary>
        public decimal GetAvePurchasePrice(int ProductId)
        {
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                // Reading as decimal? lets both a missing row and a NULL AvePurchasePrice become 0
                // through the ?? operator. No catch is used here, so a connection or query error
                // propagates to the caller instead of showing a message.
                return objConnection.QueryFirstOrDefault<decimal?>("SELECT AvePurchasePrice FROM dbo.Product WHERE ProductId=@ProductId", new { ProductId }) ?? 0m;
            }
        }

        /// <summary>
        /// Returns the product's name, or "" when the product is missing or the query fails. It
        /// mirrors GetProductCodeById.
        /// </summary>
        public String GetProductNameById(int ProductId)
        {
            String _ProductName = "";
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      ISNULL(ProductName,'') AS  ProductName  FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                objReader.Read();

                                int columnNo = objReader.GetOrdinal("ProductName");
                                if (!objReader.IsDBNull(columnNo))
                                {
                                    // ISNULL in the SQL already replaced NULL with '', so a
                                    // matched row always reaches this branch.
                                    _ProductName = objReader[columnNo].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                _ProductName = "";
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        _ProductName = "";
                        XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    }

                }
            }
            return _ProductName;
        }


        /// <summary>
        /// Finds the ProductId for a product code. It returns 0 when no product has that code, and
        /// 0 also covers a failed query.
        /// </summary>
        public int GetProductIdByProductCode(String ProductCode)
        {
            int _ProductId = 0;
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    // When several products share the code, only the first row the server returns
                    // is read, because the reader is advanced just once.
                    cmd.CommandText = "SELECT      ISNULL(ProductId,0) AS  ProductId  FROM         dbo.Product  where ProductCode=@ProductCode";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductCode", ProductCode);
                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {
                            try
                            {
                                // With no matching code, IsDBNull throws after this Read. The
                                // inner catch yields 0 quietly, with no message box.
                                objReader.Read();

                                int columnNo = objReader.GetOrdinal("ProductId");
                                if (!objReader.IsDBNull(columnNo))
                                {
                                    _ProductId = Convert.ToInt32(objReader[columnNo]);
                                }
                            }
                            catch (Exception)
                            {
                                _ProductId = 0;
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        _ProductId = 0;
                        XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }


            }
            return _ProductId;
        }

        /// <summary>
        /// Reads a reduced column list that stops at SectionOfDibal and loads no related objects.
        /// </summary>
        public ProductData GetSimpleByIdByDapper(int productId)
        {
            ProductData product = new ProductData();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // This list leaves out DefaultPro_UOMId, the Shenaseh and profit-percent
                    // columns and the LastUpdate columns, so those ProductData properties keep
                    // their default values.
                    var query = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId" +
                        " ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale" +
                        "  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode" +
                        " ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz" +
                        ",ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap " +
                        ",IsCake  ,DiscountValue,ForceDiscountByValue" +
                        ",ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  " +
                        ",ISNULL(SectionOfDibal,0) AS SectionOfDibal " +
                        " FROM         dbo.Product  where ProductId=@ProductId ";
                    product = conn.Query<ProductData>(query, new { productId }).FirstOrDefault();
                }

            }
            catch (Exception ed)
            {
                // Unlike the other Dapper readers here, an exception makes this method return null
                // rather than the empty ProductData. No row also gives null through
                // FirstOrDefault.
                product = null;
                XtraMessageBox.Show(ed.Message);
            }
            return product;
        }


        /// <summary>
        /// Resolves a PLU number to a full product. It first reads the ProductId for the PluNo and
        /// then reloads everything through GetByIdByDapper.
        /// </summary>
        public ProductData GetProductByPLUNO(int _PLU)
        {
            ProductData product = new ProductData();

            int _ProductId = 0;
            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    // The PLU number is written into the SQL text through ToString instead of
                    // being bound as a parameter, so the Clear call that follows has nothing to
                    // remove.
                    cmd.CommandText = "SELECT      ProductId  FROM         dbo.Product  where (PluNo=" + _PLU.ToString() + ") ";
                    cmd.Parameters.Clear();

                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {

                            // With no matching row, null is returned without a message. With
                            // several matching rows, only the first is used.
                            if (!objReader.Read())
                            {
                                return null;
                            }

                            int columnNo = objReader.GetOrdinal("ProductId");
                            if (!objReader.IsDBNull(columnNo))
                            {
                                // The unboxing cast needs ProductId to come back as an int. Any
                                // other type throws, which the catch turns into 0 plus a message.
                                _ProductId = ((int)objReader[columnNo]);
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        _ProductId = 0;
                        XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // A 0 id, from a NULL ProductId or a caught error, returns null. A positive id returns
            // GetByIdByDapper's result, which is itself null when that product row is no longer
            // found.
            if (_ProductId > 0)
            {
                product = GetByIdByDapper(_ProductId);
            }
            else
            {
                product = null;
            }
            return product;
        }

        /// <summary>
        /// Looks a product up by code for the speed invoice. It returns a ProductData with only
        /// ProductCode, AnbarId and ProductId filled, and null when the lookup fails.
        /// </summary>
        public ProductData GetByCodeSearchInSpeedInvoice(String Product_Code)
        {
            ProductData product = new ProductData();

            using (SqlConnection objConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = objConnection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     AnbarId, ProductId   FROM         dbo.Product  where ProductCode=@ProductCode";
                    cmd.Parameters.Clear();
                    // A null code is sent as "", so a null argument is looked up as an empty
                    // product code.
                    cmd.Parameters.AddWithValue("@ProductCode", Product_Code ?? "");

                    try
                    {
                        objConnection.Open();

                        using (SqlDataReader objReader = cmd.ExecuteReader())
                        {

                            // With no matching code, the IsDBNull calls below throw, so the outer
                            // catch returns null and shows the message.
                            objReader.Read();

                            int columnAnbarId = objReader.GetOrdinal("AnbarId");
                            int columnProductId = objReader.GetOrdinal("ProductId");
                            // ProductCode is copied from the argument rather than read from the
                            // row, so it keeps the caller's original value, including null.
                            product.ProductCode = Product_Code;
                            if (!objReader.IsDBNull(columnAnbarId))
                            {
                                product.AnbarId = ((int)objReader[columnAnbarId]);
                            }
                            if (!objReader.IsDBNull(columnProductId))
                            {
                                product.ProductId = ((int)objReader[columnProductId]);
                            }

                        }
                    }
                    catch (Exception ed)
                    {
                        // Null is returned on any failure, including when no product has this
                        // code.
                        product = null;
                        XtraMessageBox.Show((ed.Message), "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);


                    }
                }
            }
            return product;

        }
    }
}
