/*
 * Loads products from dbo.Product by trimmed product code or by ProductFanniCode through Dapper,
 * and checks whether a product code is already used by another product in dbo.Product or
 * dbo.ProductCodes. GetByCode and GetByFanniCode fill the related warehouse, subgroup, unit,
 * Sarfasl, kitchen, serial, country and brand objects onto the loaded row. The GetSimple variants
 * return only the mapped row. GetMoienWithProduct reads invoice lines by SanadId with ADO.NET.
 * FindAvvaleDorehProductExistDTO and SumProductAvvaleDoreh total price times FirstExist over a
 * WHERE text supplied by the caller. Database errors in the try blocks are shown in an
 * XtraMessageBox and do not reach the caller, which then gets a default, empty or partly filled
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;




namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {



        #region MyRedingAndCreating
        /// <summary>
        /// Finds the product whose trimmed ProductCode equals Product_Code and attaches its related
        /// objects. It returns null when no row matches. Exceptions from the main query are not
        /// caught here and reach the caller. Failures while loading related objects show a message,
        /// and the product is returned with only the parts loaded before the failure.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductData GetByCode(String Product_Code)
        {
            // This instance is replaced by the query result below, so a missing row leaves null
            // here, not an empty product.
            var searchedProuct = new Welvevik.MODEL.DATA.ProductData();
            using (IDbConnection cn = new SqlConnection(_ConSTR))
            {
                // conn is passed to Dapper while still closed, so Dapper opens it for the single
                // Query call and closes it again; the using block then disposes it.
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {

                    // Only the column is trimmed, not the parameter: a stored code of " A12 "
                    // matches "A12", but a value of "A12 " passed in does not. ISNULL turns NULL
                    // text columns into '' and NULL numeric columns into 0, so those properties
                    // receive values instead of nulls.
                    string sql = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake  ,DiscountValue,ForceDiscountByValue,ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  ,ISNULL(SectionOfDibal,0) AS SectionOfDibal,ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent ,ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent , ISNULL(Shenaseh,'') AS Shenaseh, DefaultPro_UOMId ,LastUpdateByUserId ,LastUpdateDate, LastUpdateTime , ProductAgeGroupId  FROM         dbo.Product  where (LTRIM(RTRIM(ProductCode)))=@ProductCode";
                    // buffered: true reads every matching row into a list first, and
                    // FirstOrDefault keeps the first one. If several rows share the trimmed code,
                    // which one is kept is not fixed by the query.
                    searchedProuct = conn.Query<Welvevik.MODEL.DATA.ProductData>(sql,
                                                                                                param: new { ProductCode = Product_Code },
                                                                                                buffered: true,
                                                                                                commandType: System.Data.CommandType.Text).FirstOrDefault();

                }
            }
            // Stopping here keeps the lookups below from reading ids off a null product.
            if (searchedProuct == null)
                return null;

            // The try covers only the lookups of related objects. An exception in one of them
            // skips every lookup after it, in the order written below.
            try
            {
                // The warehouse, subgroup and unit are looked up by id without checking for a
                // positive value. A zero id is passed through as it is.
                AnbarDA theAnbarDA = new AnbarDA();
                searchedProuct.TheAnbar = theAnbarDA.GetByIdByDapper(searchedProuct.AnbarId);

                ProductSubGroupDA theProductSubGroupDA = new ProductSubGroupDA();
                searchedProuct.theProductSubGroup = theProductSubGroupDA.GetByIdByDapper(searchedProuct.ProductSubGroupId);

                UOMDA theUOMDA = new UOMDA();
                searchedProuct.theUOM = theUOMDA.GetByIdByDapper(searchedProuct.UOMId);

                // The service Sarfasl is loaded only for a positive id and, unlike the Sarfasl
                // fields below, has no fallback code. With 0 the property keeps whatever
                // ProductData gives it.
                if (searchedProuct.SarfaslIdForKhadamat > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.thesarfaslForKhadamat = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForKhadamat);
                }



                if (searchedProuct.UserId > 0)
                {
                    UserDA theUserDa = new UserDA();
                }

                // The kitchen is attached only when PlaceId is exactly 2 and KitchenId is
                // positive. Any other PlaceId leaves TheKitchen unset even if KitchenId is filled.
                if (searchedProuct.PlaceId == 2)
                {
                    if (searchedProuct.KitchenId > 0)
                    {
                        KitchenDA theKitchenDa = new KitchenDA();
                        searchedProuct.TheKitchen = theKitchenDa.GetByIdByDapper(searchedProuct.KitchenId);
                    }
                }

                // Each of the five account fields below follows the same rule: a positive stored
                // id loads that Sarfasl by id, and 0 or a negative id loads a fixed Sarfasl by
                // code. For example, SarfaslIdForForosh = 0 makes TheSarfaslIdForForosh come from
                // GetSarfaslByCode("9010001").
                if (searchedProuct.SarfaslIdForForosh > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForForosh = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForForosh);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForForosh = theSarfaslDA.GetSarfaslByCode("9010001");
                }


                if (searchedProuct.SarfaslIdForKharid > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForKharid = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForKharid);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForKharid = theSarfaslDA.GetSarfaslByCode("8010001");
                }


                if (searchedProuct.SarfaslIdForBarForosh > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarForosh = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForBarForosh);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarForosh = theSarfaslDA.GetSarfaslByCode("9020001");
                }

                if (searchedProuct.SarfaslIdForBarKharid > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarKharid = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForBarKharid);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarKharid = theSarfaslDA.GetSarfaslByCode("8020001");
                }

                // The HazinehZayeat fallback and the Masrafi fallback below both use the same
                // code, "6010006".
                if (searchedProuct.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForHazinehZayeat = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForHazinehZayeat);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForHazinehZayeat = theSarfaslDA.GetSarfaslByCode("6010006");
                }

                if (searchedProuct.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForMasrafi = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForMasrafi);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForMasrafi = theSarfaslDA.GetSarfaslByCode("6010006");
                }




                // Serials are read only when "ProductSerial" occurs in SplashForm._Kit at index 1
                // or later. IndexOf returns -1 when the text is absent and 0 when it starts the
                // string, and both skip this block.
                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Product_SerialDA ProductSerialDA = new Product_SerialDA();

                    searchedProuct.TheProduct_Sarial = ProductSerialDA.FindAllSerialOfProductId(searchedProuct.AnbarId, searchedProuct.ProductId, " ");
                }



                // Both conditions are needed: HasOtherKitchen = true with OtherKitchenId = 0 loads
                // nothing, and a positive OtherKitchenId with the flag false is ignored.
                if (searchedProuct.HasOtherKitchen && searchedProuct.OtherKitchenId > 0)
                {
                    KitchenDA theKitchenDA = new KitchenDA();
                    searchedProuct.TheOtherKitchen = theKitchenDA.GetByIdByDapper(searchedProuct.OtherKitchenId);
                }
                // Country and brand use GetById rather than GetByIdByDapper. They are loaded only
                // for positive ids and otherwise stay unset.
                if (searchedProuct.CountryId > 0)
                {
                    CountryDA theCountryDA = new CountryDA();
                    searchedProuct.TheCountry = theCountryDA.GetById(searchedProuct.CountryId);
                }
                if (searchedProuct.BrandId > 0)
                {
                    BrandDA theBrandDA = new BrandDA();
                    searchedProuct.TheBrand = theBrandDA.GetById(searchedProuct.BrandId);
                }
            }

            catch (Exception ex)
            {
                // The message is shown and the method continues to the return, so the caller
                // cannot tell a partly filled product from a complete one.
                XtraMessageBox.Show(ex.Message);
            }

            return searchedProuct;
        }


        /// <summary>
        /// Returns the product row for a trimmed code with no related objects attached. If no row
        /// matches it returns null. If the query throws, the message is shown and the empty
        /// ProductData created below is returned instead of null.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductData GetSimpleByCode(String Product_Code)
        {
            var searchedProuct = new Welvevik.MODEL.DATA.ProductData();
            // Unlike GetByCode, the query itself is inside the try, so connection or SQL errors
            // are caught here and never reach the caller.
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    using (IDbConnection conn = new SqlConnection(_ConSTR))
                    {

                        // This column list stops at Shenaseh. DefaultPro_UOMId,
                        // LastUpdateByUserId, LastUpdateDate, LastUpdateTime and ProductAgeGroupId
                        // are not read, so those properties keep the values ProductData sets on
                        // construction.
                        string sql = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake  ,DiscountValue,ForceDiscountByValue,ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  ,ISNULL(SectionOfDibal,0) AS SectionOfDibal,ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent ,ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent , ISNULL(Shenaseh,'') AS Shenaseh  FROM         dbo.Product  where (LTRIM(RTRIM(ProductCode)))=@ProductCode";
                        searchedProuct = conn.Query<Welvevik.MODEL.DATA.ProductData>(sql,
                                                                                                    param: new { ProductCode = Product_Code },
                                                                                                    buffered: true,
                                                                                                    commandType: System.Data.CommandType.Text).FirstOrDefault();

                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

            }

            // The result is either the mapped row, null for no match, or the blank instance when
            // an exception occurred.
            return searchedProuct;
        }

        /// <summary>
        /// Same as GetByCode, except that the match is on the trimmed ProductFanniCode. Returns
        /// null for no match. Query errors propagate, and errors in the related lookups are shown
        /// while the partly filled product is still returned.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductData GetByFanniCode(String Product_FanniCode)
        {
            var searchedProuct = new Welvevik.MODEL.DATA.ProductData();
            using (IDbConnection cn = new SqlConnection(_ConSTR))
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {

                    // The match trims only ProductFanniCode in the table, so any spaces in
                    // Product_FanniCode must already be removed by the caller for a match.
                    string sql = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake  ,DiscountValue,ForceDiscountByValue,ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  ,ISNULL(SectionOfDibal,0) AS SectionOfDibal ,ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent ,ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent , ISNULL(Shenaseh,'') AS Shenaseh, DefaultPro_UOMId  ,LastUpdateByUserId ,LastUpdateDate, LastUpdateTime, ProductAgeGroupId   FROM         dbo.Product  where (LTRIM(RTRIM(ProductFanniCode))) =@ProductFanniCode";
                    searchedProuct = conn.Query<Welvevik.MODEL.DATA.ProductData>(sql,
                                                                                                param: new { ProductFanniCode = Product_FanniCode },
                                                                                                buffered: true,
                                                                                                commandType: System.Data.CommandType.Text).FirstOrDefault();

                }
            }

            // A missing row returns null before any related lookup runs.
            if (searchedProuct == null)
                return null;

            // The lookups repeat GetByCode's order, fallback codes and conditions, except that
            // there is no UserId step.
            try
            {
                AnbarDA theAnbarDA = new AnbarDA();
                searchedProuct.TheAnbar = theAnbarDA.GetByIdByDapper(searchedProuct.AnbarId);

                ProductSubGroupDA theProductSubGroupDA = new ProductSubGroupDA();
                searchedProuct.theProductSubGroup = theProductSubGroupDA.GetByIdByDapper(searchedProuct.ProductSubGroupId);

                UOMDA theUOMDA = new UOMDA();
                searchedProuct.theUOM = theUOMDA.GetByIdByDapper(searchedProuct.UOMId);

                if (searchedProuct.SarfaslIdForKhadamat > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.thesarfaslForKhadamat = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForKhadamat);
                }

               
                if (searchedProuct.PlaceId == 2)
                {
                    if (searchedProuct.KitchenId > 0)
                    {
                        KitchenDA theKitchenDa = new KitchenDA();
                        searchedProuct.TheKitchen = theKitchenDa.GetByIdByDapper(searchedProuct.KitchenId);
                    }
                }

                if (searchedProuct.SarfaslIdForForosh > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForForosh = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForForosh);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForForosh = theSarfaslDA.GetSarfaslByCode("9010001");
                }


                if (searchedProuct.SarfaslIdForKharid > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForKharid = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForKharid);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForKharid = theSarfaslDA.GetSarfaslByCode("8010001");
                }


                if (searchedProuct.SarfaslIdForBarForosh > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarForosh = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForBarForosh);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarForosh = theSarfaslDA.GetSarfaslByCode("9020001");
                }

                if (searchedProuct.SarfaslIdForBarKharid > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarKharid = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForBarKharid);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslIdForBarKharid = theSarfaslDA.GetSarfaslByCode("8020001");
                }

                if (searchedProuct.SarfaslIdForHazinehZayeat > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForHazinehZayeat = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForHazinehZayeat);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForHazinehZayeat = theSarfaslDA.GetSarfaslByCode("6010006");
                }

                if (searchedProuct.SarfaslIdForMasrafi > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForMasrafi = theSarfaslDA.GetByIdByDapper(searchedProuct.SarfaslIdForMasrafi);
                }
                else
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    searchedProuct.TheSarfaslForMasrafi = theSarfaslDA.GetSarfaslByCode("6010006");
                }




                // The serial load depends on the same SplashForm._Kit index test as in GetByCode:
                // the text must be found at an index greater than zero.
                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    Product_SerialDA ProductSerialDA = new Product_SerialDA();

                    searchedProuct.TheProduct_Sarial = ProductSerialDA.FindAllSerialOfProductId(searchedProuct.AnbarId, searchedProuct.ProductId, " ");
                }



                if (searchedProuct.HasOtherKitchen && searchedProuct.OtherKitchenId > 0)
                {
                    KitchenDA theKitchenDA = new KitchenDA();
                    searchedProuct.TheOtherKitchen = theKitchenDA.GetByIdByDapper(searchedProuct.OtherKitchenId);
                }
                if (searchedProuct.CountryId > 0)
                {
                    CountryDA theCountryDA = new CountryDA();
                    searchedProuct.TheCountry = theCountryDA.GetById(searchedProuct.CountryId);
                }
                if (searchedProuct.BrandId > 0)
                {
                    BrandDA theBrandDA = new BrandDA();
                    searchedProuct.TheBrand = theBrandDA.GetById(searchedProuct.BrandId);
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return searchedProuct;
        }

        /// <summary>
        /// Returns the bare product row for a trimmed ProductFanniCode. It gives null for no match
        /// and the empty ProductData for a caught exception.
        /// </summary>
        public Welvevik.MODEL.DATA.ProductData GetSimpleByFanniCode(String Product_FanniCode)
        {
            var searchedProuct = new Welvevik.MODEL.DATA.ProductData();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    using (IDbConnection conn = new SqlConnection(_ConSTR))
                    {

                        // As in GetSimpleByCode, the last five columns that GetByFanniCode reads
                        // are absent here, so those properties keep their constructed values.
                        string sql = "SELECT     AnbarId,ProductId, ProductSubGroupId, UOMId, ProductCode, ProductName, FirstPurchasePrice, AvePurchasePrice, PurchasePrice, SalePrice, LastSalePrice,IsActive, Model, P_Country,Description,Picture, SarfaslIdForKhadamat,UserId ,KitchenId ,PlaceId,VasetehPercent ,myTimeStamp,  IsSaleWithDiscount,SalePriceWithDiscount,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,  Include_MaliatAvarez , Maliat , Avarez , SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale  ,Makan ,PercentDiscount ,SarfaslIdForMasrafi, PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode ,SarfaslIdForForosh,SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Tool,Arz,ISNULL(Jens,'') AS Jens ,ISNULL(PaperOfChap,0) AS PaperOfChap ,IsCake  ,DiscountValue,ForceDiscountByValue,ISNULL(ProductSizeCode,'') AS ProductSizeCode,ISNULL(ProductColorCode,'') AS ProductColorCode  ,ISNULL(SectionOfDibal,0) AS SectionOfDibal ,ISNULL(PhiTolidKonandeh,0) AS PhiTolidKonandeh,ISNULL(TolidKonandehSoodPercent,0) AS TolidKonandehSoodPercent ,ISNULL(KhordehForoshiSoodPercent,0) AS KhordehForoshiSoodPercent , ISNULL(Shenaseh,'') AS Shenaseh   FROM         dbo.Product  where (LTRIM(RTRIM(ProductFanniCode))) =@ProductFanniCode";
                        searchedProuct = conn.Query<Welvevik.MODEL.DATA.ProductData>(sql,
                                                                                                    param: new { ProductFanniCode = Product_FanniCode },
                                                                                                    buffered: true,
                                                                                                    commandType: System.Data.CommandType.Text).FirstOrDefault();

                    }
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

            }

            // Callers that need to tell an error from a real product can only rely on the blank
            // instance's default field values.
            return searchedProuct;
        }







        #endregion





        /// <summary>
        /// Builds one ProductMoienDTO for each invoice line whose invoice has the given SanadId. If
        /// an exception occurs while reading, the message is shown and the lines read so far are
        /// returned. No match gives an empty list, never null.
        /// </summary>
        public System.Collections.Generic.IList<Welvevik.MODEL.DTO.ProductMoienDTO> GetMoienWithProduct(int Sanad_Id)
        {
            System.Collections.Generic.IList<Welvevik.MODEL.DTO.ProductMoienDTO> productMoienList = new System.Collections.Generic.List<Welvevik.MODEL.DTO.ProductMoienDTO>();

            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    // All joins are inner joins, so an invoice line is left out if its product,
                    // that product's subgroup or its unit row is missing. The row's own
                    // description is aliased DescriptionOfRow so it does not clash with the
                    // invoice Description.
                    cmd_1.CommandText = "SELECT     dbo.Invoice.SanadId, dbo.Invoice.InvoiceType, dbo.Invoice.InvoiceNumber, dbo.InvoiceItem.Few, dbo.InvoiceItem.Price, dbo.UOM.UOMName, dbo.Product.ProductName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.Description AS DescriptionOfRow,dbo.Invoice.Description, dbo.Invoice.EndComment " + " FROM         dbo.Invoice INNER JOIN " + "       dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN " + "       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN " + "       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " + "       dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId " + "where SanadId=@SanadId";


                    cmd_1.Parameters.Clear();
                    cmd_1.Parameters.AddWithValue("@SanadId", Sanad_Id);
                    try
                    {
                        // Opening inside the try means a connection failure ends in the message
                        // box with an empty list.
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Welvevik.MODEL.DTO.ProductMoienDTO productMoienTemp = new Welvevik.MODEL.DTO.ProductMoienDTO();
                                // Convert.ToInt32 and Convert.ToDecimal throw on DBNull, so a NULL
                                // in any of these columns stops the loop and leaves only the
                                // earlier rows in the list. Convert.ToChar on a string value
                                // accepts only a one-character string.
                                productMoienTemp.SanadId = Convert.ToInt32(reader["SanadId"]);
                                productMoienTemp.InvoiceType = Convert.ToChar(reader["InvoiceType"]);
                                productMoienTemp.InvoiceNumber = Convert.ToInt32(reader["InvoiceNumber"]);
                                productMoienTemp.Few = Convert.ToDecimal(reader["Few"]);
                                productMoienTemp.Price = Convert.ToDecimal(reader["Price"]);
                                // ToString on a DBNull value gives an empty string, so NULL text
                                // columns become "" rather than null.
                                productMoienTemp.UOMName = reader["UOMName"].ToString();
                                productMoienTemp.ProductName = reader["ProductName"].ToString();
                                productMoienTemp.ProductSubGroupName = reader["ProductSubGroupName"].ToString();
                                productMoienTemp.DescriptonOfRow = reader["DescriptionOfRow"].ToString();
                                productMoienTemp.Description = reader["Description"].ToString();
                                productMoienTemp.EndComment = reader["EndComment"].ToString();

                                productMoienList.Add(productMoienTemp);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // The message is shown, and productMoienList keeps every row added before
                        // the failure.
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            // The list is created before the query, so it is returned even when nothing matched or
            // an error occurred.
            return productMoienList;
        }

        /// <summary>
        /// Returns the ProductId of some other product whose ProductCode equals Product_Code
        /// exactly, or 0 if there is none. The product identified by ProductId itself and empty
        /// codes are excluded. For example, with code "100" used by products 7 and 12, calling with
        /// ProductId 7 returns 12.
        /// </summary>
        public int FindProductCodesInProductTable(string Product_Code, int ProductId)
        {
            int searchedCode = 0;
            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    // The comparison here is exact and does not trim either side, unlike the
                    // lookups in GetByCode. ProductCode <> '' keeps products with an empty code
                    // from matching each other.
                    cmd_1.CommandText = "SELECT     ProductId, ProductCode " + " FROM         dbo.Product " + " WHERE   ProductCode=@ProductCode AND ProductId <> @ProductId   AND ProductCode<>''";
                    cmd_1.Parameters.Clear();
                    cmd_1.Parameters.AddWithValue("@ProductCode", Product_Code);
                    cmd_1.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {
                            // Only the first row is examined. The result of Read is ignored, and
                            // HasRows decides whether that row may be read.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                int _colId = reader.GetOrdinal("ProductId");
                                // A NULL ProductId leaves the result at 0, the same value as for
                                // no match.
                                if (!reader.IsDBNull(_colId))
                                {
                                    searchedCode = Convert.ToInt32(reader[_colId]);

                                }
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            // 0 is returned for no match, a NULL id, and any caught exception alike.
            return searchedCode;
        }

        /// <summary>
        /// Looks up Product_Code in both dbo.Product and dbo.ProductCodes and returns the ProductId
        /// of the first row read, or 0 when the code is found in neither.
        /// </summary>
        private int FindProductCodes(string Product_Code)
        {
            int searchedCode = 0;
            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    // UNION merges the two tables and drops duplicate (ProductId, ProductCode)
                    // pairs, so a code stored in both tables for the same product yields one row.
                    cmd_1.CommandText = "SELECT     ProductId, ProductCode " + " FROM         dbo.Product " + " WHERE   ProductCode=@ProductCode " + " UNION " + " SELECT    ProductId, ProductCode " + " FROM         dbo.ProductCodes " + " WHERE   ProductCode=@ProductCode";
                    cmd_1.Parameters.Clear();
                    cmd_1.Parameters.AddWithValue("@ProductCode", Product_Code);
                    try
                    {
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {
                            reader.Read();
                            if (reader.HasRows)
                            {
                                int _colId = reader.GetOrdinal("ProductId");
                                if (!reader.IsDBNull(_colId))
                                {
                                    searchedCode = Convert.ToInt32(reader[_colId]);

                                }
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return searchedCode;
        }

        /// <summary>
        /// Searches both code tables and returns a ProductId other than Product_Id if one uses the
        /// code. Otherwise it returns Product_Id itself when only that product has it, or 0 when no
        /// row matches.
        /// </summary>
        public int FindProductCodesForEdit(string Product_Code, int Product_Id)
        {
            int searchedCode = 0;
            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    cmd_1.CommandText = "SELECT     ProductId, ProductCode " + " FROM         dbo.Product " + " WHERE   ProductCode=@ProductCode " + " UNION " + " SELECT    ProductId, ProductCode " + " FROM         dbo.ProductCodes " + " WHERE   ProductCode=@ProductCode";
                    cmd_1.Parameters.Clear();
                    cmd_1.Parameters.AddWithValue("@ProductCode", Product_Code);
                    try
                    {
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {
                            // HasRows is always true inside this loop once Read has returned a
                            // row, so every row is processed until the break.
                            while (reader.Read())
                            {
                                if (reader.HasRows)
                                {
                                    int _colId = reader.GetOrdinal("ProductId");
                                    if (!reader.IsDBNull(_colId))
                                    {
                                        searchedCode = Convert.ToInt32(reader[_colId]);

                                    }
                                    // The loop stops at the first id that differs from Product_Id.
                                    // Rows belonging to the product being edited are passed over.
                                    if (searchedCode != Product_Id)
                                    {
                                        break;
                                    }
                                }
                            }

                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            // Worked cases: rows 5 and 9 with Product_Id 5 return 9; only row 5 returns 5; no rows
            // return 0. A caught exception also returns the last value set, which may be 0.
            return searchedCode;
        }




        /// <summary>
        /// Returns, for each warehouse, the sum of FirstPurchasePrice times FirstExist over the
        /// product rows kept by Criteria. Criteria is inserted as raw SQL, so the list is empty
        /// when nothing matches or an error occurs.
        /// </summary>
        public System.Collections.Generic.IList<Welvevik.MODEL.DTO.AvvaleDorehProductExistDTO> FindAvvaleDorehProductExistDTO(String Criteria)
        {
            System.Collections.Generic.IList<Welvevik.MODEL.DTO.AvvaleDorehProductExistDTO> AvvaleDorehProductExistDTOList = new System.Collections.Generic.List<Welvevik.MODEL.DTO.AvvaleDorehProductExistDTO>();

            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    // Example: in warehouse 3, a product priced 1000 with FirstExist 5 and one
                    // priced 200 with FirstExist 10 give Mandeh = 5000 + 2000 = 7000.
                    cmd_1.CommandText = "SELECT     dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName " + " , SUM(dbo.Product.FirstPurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh " + " FROM         dbo.Product_Anbar INNER JOIN " + "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " + "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";
                    // Criteria is placed between the joins and GROUP BY, so it must be empty or a
                    // complete WHERE clause that starts with a space. No parameters are added, so
                    // any values in it must be written into the text.
                    cmd_1.CommandText += Criteria;
                    cmd_1.CommandText += " GROUP BY dbo.Product_Anbar.AnbarId, dbo.Anbar.AnbarName";
                    cmd_1.Parameters.Clear();
                    try
                    {
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                Welvevik.MODEL.DTO.AvvaleDorehProductExistDTO AvvaleDorehProductExistDTOTemp = new Welvevik.MODEL.DTO.AvvaleDorehProductExistDTO();
                                // The direct (int) cast requires AnbarId to come back as an int;
                                // any other type throws and is caught below.
                                AvvaleDorehProductExistDTOTemp.AnbarId = (int)reader["AnbarId"];
                                AvvaleDorehProductExistDTOTemp.AnbarName = Convert.ToString(reader["AnbarName"]);
                                // If every product row in a group has a NULL price or FirstExist,
                                // SUM returns NULL and Convert.ToDecimal throws. The list then
                                // holds only the groups read before that one.
                                AvvaleDorehProductExistDTOTemp.Mandeh = Convert.ToDecimal(reader["Mandeh"]);

                                AvvaleDorehProductExistDTOList.Add(AvvaleDorehProductExistDTOTemp);

                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }

            }
            return AvvaleDorehProductExistDTOList;
        }

        /// <summary>
        /// Returns one total of AvePurchasePrice times FirstExist over all Product_Anbar rows kept
        /// by Criteria. Unlike FindAvvaleDorehProductExistDTO, it uses the average purchase price
        /// and has no grouping. The result is 0 when nothing matches or an error occurs.
        /// </summary>
        public decimal SumProductAvvaleDoreh(String Criteria)
        {
            decimal dummy;
            dummy = 0m;

            using (SqlConnection conn_1 = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd_1 = new SqlCommand())
                {
                    cmd_1.Connection = conn_1;
                    cmd_1.CommandType = CommandType.Text;
                    // With no GROUP BY this aggregate always yields exactly one row, even when no
                    // row matches the filter.
                    cmd_1.CommandText = "SELECT SUM(dbo.Product.AvePurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh " + " FROM         dbo.Product_Anbar INNER JOIN " + "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId ";
                    // Criteria is appended directly after the join, so it must be empty or a WHERE
                    // clause that starts with a space.
                    cmd_1.CommandText += Criteria;
                    cmd_1.Parameters.Clear();
                    try
                    {
                        conn_1.Open();
                        using (SqlDataReader reader = cmd_1.ExecuteReader())
                        {

                            // SUM over no rows, or over only NULL products, returns DBNull, whose
                            // ToString is "". That case skips the conversion and keeps the 0 set
                            // above; a filter that matches nothing therefore returns 0.
                            if (reader.Read() && reader["Mandeh"].ToString() != "")
                            {
                                dummy = Convert.ToDecimal(reader["Mandeh"]);
                            }
                        }

                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }

            }
            // Returns the total, or 0 when the sum was NULL or the query threw.
            return dummy;
        }
    }
}
