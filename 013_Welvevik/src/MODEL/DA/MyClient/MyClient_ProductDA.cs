/*
 * Reads and writes rows of the Product table through ADO.NET. Every public method builds, opens
 * and disposes its own SqlConnection from the string given to the constructor, so no connection or
 * transaction is shared between calls. ExistProductId reports whether a ProductId row is present,
 * Update rewrites an existing row's editable columns, Insert adds a product together with one
 * Product_Anbar stock row in a single transaction, and GetByCode looks up a product name by its
 * code. Errors caught inside the try blocks are shown in an XtraMessageBox and then returned as a
 * message string, a false result or a partly filled object. Update and Insert each choose between
 * two SQL texts depending on whether Picture is null.
 */
using System;
using System.Windows.Forms; 
using System.Data;
using System.Data.SqlClient ; 
using DevExpress.XtraEditors; 
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Welvevik.MODEL.DATA.MyClient;
namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_ProductDA
    {
        /// <summary>
        /// The only state the class holds: it is set once by the constructor, and each method uses
        /// it to create a new connection.
        /// </summary>
        string _ConSTR;

        public MyClient_ProductDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// True when at least one Product row has the given ProductId. False when no row matches or
        /// when opening or reading fails; in that case the message has already been shown, so the
        /// return value alone does not tell an error from a missing row.
        /// </summary>
        public bool ExistProductId(int ProductId)
        {
            bool _ERR = false;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = @"SELECT     AnbarId, ProductId 
  FROM         dbo.Product
 where (ProductId=@ProductId)";
                
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {

                            // HasRows reflects whether the result set has any row, so one or
                            // several matches both give true.
                            Dr.Read();
                            if (Dr.HasRows)
                                _ERR = true;

                        }
                    }
                    catch (Exception ex)
                    {
                        _ERR = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _ERR ;
        }

        /// <summary>
        /// Overwrites the editable columns of the Product row whose ProductId matches the argument
        /// and returns an empty string on success or the exception message on failure. The
        /// affected-row count is not checked, so an id with no row updates nothing and still
        /// returns an empty string. AnbarId, ProductCode, UOMId, LastSalePrice and
        /// FirstPurchasePrice are in neither SQL text, so they keep their stored values.
        /// </summary>
        public string Update(MyClient_ProductDATA MyLocal_ProductDATA)
        {
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // The two texts differ only in Picture. With an image the column is bound to
                    // @Picture; without one it is written as a literal NULL, so saving a product
                    // with no picture clears any picture already stored.
                    if (MyLocal_ProductDATA.Picture != null)
                        cmd.CommandText = "update Product " +
                   " set ProductSubGroupId=@ProductSubGroupId" +
                   ",ProductName=@ProductName" +
                   ",Model=@Model" +
                   ",P_Country=@P_Country" +
                   ",Description=@Description" +
                   ",IsActive=@IsActive" +

                    ",Picture=@Picture " +
                   ",VasetehPercent=@VasetehPercent" +
                   ",WeightUnit=@WeightUnit " +
                   ",Tarazoee=@Tarazoee " +
                   ",Include_MaliatAvarez=@Include_MaliatAvarez " +
                   ",Maliat=@Maliat " +
                   ",Avarez=@Avarez " +
                   ",ProductFanniCode=@ProductFanniCode " +
                   ",BarcodeForScale=@BarcodeForScale " +
                   ",CountryId=@CountryId " +
                   ",BrandId=@BrandId " +
                   ",TaminkonandehBarcode=@TaminkonandehBarcode " +
                   ",Taminkonandehcode=@Taminkonandehcode " +
                  

                   ",AvePurchasePrice=@AvePurchasePrice"+
                   ",PurchasePrice=@PurchasePrice " +
                    ",SalePrice=@SalePrice"+
                    ",PercentDiscount=@PercentDiscount" +
                    ",PluNo=@PluNo" +

                   " where ProductId =@ProductId ";
                    else
                        cmd.CommandText = "update Product " +
                   " set ProductSubGroupId=@ProductSubGroupId" +
                   ",ProductName=@ProductName" +
                   ",Model=@Model" +
                   ",P_Country=@P_Country" +
                   ",Description=@Description" +
                   ",IsActive=@IsActive" +

                    ",Picture=NULL " +
                   ",VasetehPercent=@VasetehPercent" +
                   ",WeightUnit=@WeightUnit " +
                   ",Tarazoee=@Tarazoee " +
                   ",Include_MaliatAvarez=@Include_MaliatAvarez " +
                   ",Maliat=@Maliat " +
                   ",Avarez=@Avarez " +
                   ",ProductFanniCode=@ProductFanniCode " +
                   ",BarcodeForScale=@BarcodeForScale " +
                   ",CountryId=@CountryId " +
                   ",BrandId=@BrandId " +
                   ",TaminkonandehBarcode=@TaminkonandehBarcode " +
                   ",Taminkonandehcode=@Taminkonandehcode " +

                   ",AvePurchasePrice=@AvePurchasePrice" +
                   ",PurchasePrice=@PurchasePrice " +
                    ",SalePrice=@SalePrice" +
                              ",PercentDiscount=@PercentDiscount" +
                    ",PluNo=@PluNo" +

                   " where ProductId =@ProductId ";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@ProductId", MyLocal_ProductDATA.ProductId);

                    cmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductDATA.ProductSubGroupId);
                    // ProductCode and ProductName must not be null. Trim runs before the try
                    // block, so a null here throws a NullReferenceException to the caller instead
                    // of being shown and returned as a message.
                    cmd.Parameters.AddWithValue("@ProductCode", MyLocal_ProductDATA.ProductCode.Trim());
                    // Leading and trailing spaces are stripped, e.g. "  Tea " is stored as "Tea".
                    cmd.Parameters.AddWithValue("@ProductName", MyLocal_ProductDATA.ProductName.Trim());
                    cmd.Parameters.AddWithValue("@SalePrice", MyLocal_ProductDATA.SalePrice);
                    cmd.Parameters.AddWithValue("@IsActive", MyLocal_ProductDATA.IsActive);
                    cmd.Parameters.AddWithValue("@Model", MyLocal_ProductDATA.Model);
                    cmd.Parameters.AddWithValue("@P_Country", MyLocal_ProductDATA.P_Country);

                    // Added only when there is an image, to match the text chosen above; the
                    // no-picture text has no @Picture placeholder. Setting SqlDbType.Image sends
                    // the value as that SQL type rather than one inferred by AddWithValue.
                    if (MyLocal_ProductDATA.Picture != null)
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value = MyLocal_ProductDATA.Picture;

                    cmd.Parameters.AddWithValue("@Description", MyLocal_ProductDATA.Description);
                    cmd.Parameters.AddWithValue("@VasetehPercent", MyLocal_ProductDATA.VasetehPercent);

                    cmd.Parameters.AddWithValue("@PluNo", MyLocal_ProductDATA.PluNo);
                    cmd.Parameters.AddWithValue("@WeightUnit", MyLocal_ProductDATA.WeightUnit);
                    cmd.Parameters.AddWithValue("@Tarazoee", MyLocal_ProductDATA.Tarazoee);
                    cmd.Parameters.AddWithValue("@Include_MaliatAvarez", MyLocal_ProductDATA.Include_MaliatAvarez);
                    cmd.Parameters.AddWithValue("@Maliat", MyLocal_ProductDATA.Maliat);
                    cmd.Parameters.AddWithValue("@Avarez", MyLocal_ProductDATA.Avarez);

                    cmd.Parameters.AddWithValue("@ProductFanniCode", MyLocal_ProductDATA.ProductFanniCode);
                    cmd.Parameters.AddWithValue("@BarcodeForScale", MyLocal_ProductDATA.BarcodeForScale);
                    cmd.Parameters.AddWithValue("@PercentDiscount", MyLocal_ProductDATA.PercentDiscount);
                    cmd.Parameters.AddWithValue("@CountryId", MyLocal_ProductDATA.CountryId);
                    cmd.Parameters.AddWithValue("@BrandId", MyLocal_ProductDATA.BrandId);

                    cmd.Parameters.AddWithValue("@TaminkonandehBarcode", MyLocal_ProductDATA.TaminkonandehBarcode);
                    cmd.Parameters.AddWithValue("@Taminkonandehcode", MyLocal_ProductDATA.Taminkonandehcode);




                    cmd.Parameters.AddWithValue("@AvePurchasePrice", MyLocal_ProductDATA.AvePurchasePrice);
                    cmd.Parameters.AddWithValue("@PurchasePrice", MyLocal_ProductDATA.PurchasePrice);




                    // Errors from opening or executing, such as a constraint or conversion
                    // failure, are caught here, shown to the user and returned as the message
                    // text.
                    try
                    {
                        Conn.Open();

                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        _ErrStr = ex.Message;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return _ErrStr;
        }
        /// <summary>
        /// Adds a product row and its first Product_Anbar row for the same AnbarId in one
        /// transaction, and returns an empty string on success or the exception message on failure.
        /// Many columns are fixed here rather than read from the argument, for example KitchenId 0,
        /// SoodType 1 and several Sarfasl ids, so callers cannot set them through this method. The
        /// new ProductId is read back but not returned, and the argument is not changed.
        /// </summary>
        public string Insert(MyClient_ProductDATA MyLocal_ProductDATA)
        {
            // MyClient_CommonDA converts the current date to a Shamsi string and back to a
            // DateTime. The result, Dtemp, becomes FirstDate of the stock row, so FirstDate is
            // whatever ShamsiToMiladi gives for today's Shamsi date.
            MyClient_CommonDA _CDA = new MyClient_CommonDA();
            DateTime Dt = System.DateTime.Now;
            string Datestr = _CDA.MiladiToShamsi(Dt);
            DateTime Dtemp = _CDA.ShamsiToMiladi(Datestr);
            string _ErrStr = "";
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // With a picture, Picture and @Picture are listed; without one, the column is
                    // left out, so the row gets the table's default for it (NULL when there is
                    // none). Both texts end with SELECT SCOPE_IDENTITY(), which yields the
                    // identity generated by this insert in the current scope; an insert done by a
                    // trigger does not change the id read back.
                    if (MyLocal_ProductDATA.Picture != null)
                        cmd.CommandText = @"Insert Into Product (AnbarId,ProductSubGroupId,UOMId,ProductCode,ProductName	
                               ,SalePrice,LastSalePrice,FirstPurchasePrice,PurchasePrice,AvePurchasePrice,IsActive,Model,	 
                               P_Country,Description,KitchenId,PlaceId,Picture,SarfaslIdForKhadamat,UserId,VasetehPercent,IsSaleWithDiscount	
                               ,SalePriceWithDiscount,SoodType ,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value	
                               ,Include_MaliatAvarez , Maliat , Avarez, SarfaslIdForHazinehZayeat,ProductFanniCode,
                               BarcodeForScale,Makan ,PercentDiscount,SarfaslIdForMasrafi,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode	
                               ,SarfaslIdForForosh, SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen, OtherKitchenId ,Vazn   ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode)       values	
                               (@AnbarId,@ProductSubGroupId,@UOMId,@ProductCode,@ProductName	
                               ,@SalePrice,@LastSalePrice,@FirstPurchasePrice,@PurchasePrice,@AvePurchasePrice,@IsActive,@Model	    
                               ,@P_Country,@Description,@KitchenId,@PlaceId,@Picture,@SarfaslIdForKhadamat,@Userid,@VasetehPercent,@IsSaleWithDiscount	
                               ,@SalePriceWithDiscount,@SoodType,@Personeli,@PluNo,@WeightUnit,@Tarazoee ,@UOMId2,@UOM2Value	
                               ,@Include_MaliatAvarez ,@Maliat , @Avarez, @SarfaslIdForHazinehZayeat,@ProductFanniCode ,
                               @BarcodeForScale,@Makan ,@PercentDiscount,@SarfaslIdForMasrafi,@PhiTamamShodehAfterMaliatAvarez,@ProductSize,@ProductColor,@SortCode	
                               ,@SarfaslIdForForosh,@SarfaslIdForKharid,@SarfaslIdForBarForosh,@SarfaslIdForBarKharid,@MohlatTasviyeh ,@HasOtherKitchen, @OtherKitchenId,@Vazn   ,@CountryId,@BrandId,@TaminkonandehBarcode,@Taminkonandehcode)  
       select SCOPE_iDENTITY() AS  ProductId";                    
                    
             else
                        cmd.CommandText = @"Insert Into Product (AnbarId,ProductSubGroupId,UOMId,ProductCode,ProductName	
                              ,SalePrice,LastSalePrice,FirstPurchasePrice,PurchasePrice,AvePurchasePrice,IsActive,Model,	 
                              P_Country,Description,KitchenId,PlaceId,SarfaslIdForKhadamat,UserId,VasetehPercent,IsSaleWithDiscount	
                               ,SalePriceWithDiscount ,SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value	
                               ,Include_MaliatAvarez , Maliat , Avarez ,SarfaslIdForHazinehZayeat,ProductFanniCode,BarcodeForScale,Makan,
                              PercentDiscount,SarfaslIdForMasrafi,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode	
                               ,SarfaslIdForForosh, SarfaslIdForKharid,SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen, OtherKitchenId,Vazn   ,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode  )       values		
                                (@AnbarId,@ProductSubGroupId,@UOMId,@ProductCode,@ProductName	
                                ,@SalePrice,@LastSalePrice,@FirstPurchasePrice,@PurchasePrice,@AvePurchasePrice,@IsActive,@Model	   	 
                                ,@P_Country,@Description,@KitchenId,@PlaceId,@SarfaslIdForKhadamat,@UserId,@VasetehPercent,@IsSaleWithDiscount	
                                ,@SalePriceWithDiscount,@SoodType,@Personeli,@PluNo,@WeightUnit,@Tarazoee,@UOMId2,	 
                                @UOM2Value ,@Include_MaliatAvarez , @Maliat , @Avarez, @SarfaslIdForHazinehZayeat,@ProductFanniCode,@BarcodeForScale,@Makan, 	 
                               @PercentDiscount,@SarfaslIdForMasrafi,@PhiTamamShodehAfterMaliatAvarez,@ProductSize,@ProductColor,@SortCode	
                              ,@SarfaslIdForForosh ,@SarfaslIdForKharid,@SarfaslIdForBarForosh,@SarfaslIdForBarKharid,@MohlatTasviyeh ,@HasOtherKitchen, @OtherKitchenId,@Vazn    ,@CountryId,@BrandId,@TaminkonandehBarcode,@Taminkonandehcode )             
                              select SCOPE_iDENTITY() AS  ProductId ";

                    cmd.Parameters.Clear();

               

                    
                    // AnbarId is used twice: for this Product row and again for the Product_Anbar
                    // row inserted in the same transaction.
                    cmd.Parameters.AddWithValue("@AnbarId", MyLocal_ProductDATA.AnbarId);
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", MyLocal_ProductDATA.ProductSubGroupId);
                    cmd.Parameters.AddWithValue("@UOMId", MyLocal_ProductDATA.UOMId);
                    cmd.Parameters.AddWithValue("@ProductCode", MyLocal_ProductDATA.ProductCode.Trim());
                    cmd.Parameters.AddWithValue("@ProductName", MyLocal_ProductDATA.ProductName.Trim());
                    cmd.Parameters.AddWithValue("@SalePrice", MyLocal_ProductDATA.SalePrice);
                    cmd.Parameters.AddWithValue("@LastSalePrice", MyLocal_ProductDATA.LastSalePrice);
                    cmd.Parameters.AddWithValue("@FirstPurchasePrice", MyLocal_ProductDATA.FirstPurchasePrice);
                    cmd.Parameters.AddWithValue("@PurchasePrice", MyLocal_ProductDATA.PurchasePrice);
                    cmd.Parameters.AddWithValue("@AvePurchasePrice", MyLocal_ProductDATA.AvePurchasePrice);
                    cmd.Parameters.AddWithValue("@IsActive", MyLocal_ProductDATA.IsActive);
                    cmd.Parameters.AddWithValue("@Model", MyLocal_ProductDATA.Model);
                    cmd.Parameters.AddWithValue("@P_Country", MyLocal_ProductDATA.P_Country);
                    cmd.Parameters.AddWithValue("@Description", MyLocal_ProductDATA.Description);
                    // From here on, several parameters are literals rather than fields of the
                    // argument, so every new product starts with them. For example,
                    // SalePriceWithDiscount is 0, IsSaleWithDiscount is false, and Makan,
                    // ProductSize and ProductColor are empty strings.
                    cmd.Parameters.AddWithValue("@KitchenId", 0);
                    cmd.Parameters.AddWithValue("@PlaceId", 0);


                    cmd.Parameters.AddWithValue("@UserId",MyLocal_ProductDATA.UserId);
                    cmd.Parameters.AddWithValue("@VasetehPercent", MyLocal_ProductDATA.VasetehPercent);
                    cmd.Parameters.AddWithValue("@IsSaleWithDiscount", false);
                    cmd.Parameters.AddWithValue("@SalePriceWithDiscount", 0);
                    cmd.Parameters.AddWithValue("@SoodType", 1);
                    cmd.Parameters.AddWithValue("@Personeli", false);
                    cmd.Parameters.AddWithValue("@PluNo", MyLocal_ProductDATA.PluNo);
                    cmd.Parameters.AddWithValue("@WeightUnit", MyLocal_ProductDATA.WeightUnit);
                    cmd.Parameters.AddWithValue("@Tarazoee", MyLocal_ProductDATA.Tarazoee);
                    cmd.Parameters.AddWithValue("@UOMId2", 0);
                    cmd.Parameters.AddWithValue("@UOM2Value", 0);
                    cmd.Parameters.AddWithValue("@Include_MaliatAvarez", MyLocal_ProductDATA.Include_MaliatAvarez);
                    cmd.Parameters.AddWithValue("@Maliat", MyLocal_ProductDATA.Maliat);
                    cmd.Parameters.AddWithValue("@Avarez", MyLocal_ProductDATA.Avarez);
                    // The Sarfasl ids here and below are fixed values written as given for every
                    // product added through this method; changing one changes it for all of them.
                    cmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", 33);
                    cmd.Parameters.AddWithValue("@ProductFanniCode", MyLocal_ProductDATA.ProductFanniCode);
                    cmd.Parameters.AddWithValue("@BarcodeForScale", MyLocal_ProductDATA.BarcodeForScale);
                    cmd.Parameters.AddWithValue("@Makan", "");
                    cmd.Parameters.AddWithValue("@PercentDiscount", MyLocal_ProductDATA.PercentDiscount);
                    cmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", 0);
                    cmd.Parameters.AddWithValue("@ProductSize", "");
                    cmd.Parameters.AddWithValue("@ProductColor", "");
                    cmd.Parameters.AddWithValue("@SortCode", 0);
                    cmd.Parameters.AddWithValue("@SarfaslIdForForosh", 60);
                    cmd.Parameters.AddWithValue("@SarfaslIdForKharid", 54);
                    cmd.Parameters.AddWithValue("@SarfaslIdForBarForosh", 62);
                    cmd.Parameters.AddWithValue("@SarfaslIdForBarKharid", 56);
                    cmd.Parameters.AddWithValue("@MohlatTasviyeh", 0);
                    cmd.Parameters.AddWithValue("@HasOtherKitchen", false);
                    cmd.Parameters.AddWithValue("@OtherKitchenId", 0);
                    cmd.Parameters.AddWithValue("@Vazn", 0);
                    // Added only with an image, as in Update; the no-picture text has no @Picture
                    // placeholder.
                    if (MyLocal_ProductDATA.Picture != null)
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.Image)).Value = MyLocal_ProductDATA.Picture;
                    cmd.Parameters.AddWithValue("@SarfaslIdForKhadamat", 49);
                    cmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", 33);
                    cmd.Parameters.AddWithValue("@CountryId", MyLocal_ProductDATA.CountryId);
                    cmd.Parameters.AddWithValue("@BrandId", MyLocal_ProductDATA.BrandId);

                    cmd.Parameters.AddWithValue("@TaminkonandehBarcode", MyLocal_ProductDATA.TaminkonandehBarcode);
                    cmd.Parameters.AddWithValue("@Taminkonandehcode", MyLocal_ProductDATA.Taminkonandehcode);


                    
                    // This outer try catches failures to open the connection or begin the
                    // transaction. Nothing has been written at that point, so no rollback is
                    // needed.
                    try
                    {
                        Conn.Open();

                        // Both inserts share one local transaction, so a failure of the second
                        // insert also undoes the first.
                        using (SqlTransaction DbTrans = Conn.BeginTransaction())
                        {
                            // ADO.NET refuses to execute a command on a connection with a pending
                            // local transaction unless the command's Transaction property is set
                            // to it. The stock command below is given the same transaction for
                            // this reason.
                            cmd.Transaction =DbTrans;
                            try
                            {
                                // ExecuteScalar returns the first column of the first row, here
                                // the SCOPE_IDENTITY value, which SQL Server returns as a decimal.
                                // Convert.ToInt32 turns it into the new ProductId, e.g. 1042.0
                                // becomes 1042.
                                int ProductId = Convert.ToInt32(cmd.ExecuteScalar());
                                using (SqlCommand Slcmd_ProductAnbar = new SqlCommand())
                                {
                                    Slcmd_ProductAnbar.Transaction = DbTrans;
                                    Slcmd_ProductAnbar.Connection = Conn;
                                    Slcmd_ProductAnbar.CommandType = System.Data.CommandType.Text;
                                    // The stock row starts empty: every quantity and limit is 0,
                                    // and only ProductId, AnbarId and FirstDate carry real values.
                                    // Its trailing SCOPE_IDENTITY select runs, but ExecuteNonQuery
                                    // discards the result.
                                    Slcmd_ProductAnbar.CommandText = @"Insert Into Product_Anbar (ProductId,AnbarId,FirstExist,Exist
                              ,ReorderPoint,MinValue,MaxValue,FirstDate,FirstExist2,Exist2 )       values	
                               (@ProductId,@AnbarId,@FirstExist,@Exist,@ReorderPoint	
                               ,@MinValue,@MaxValue,@FirstDate,@FirstExist2,@Exist2)  
                                select SCOPE_iDENTITY() AS  Product_AnbarId";

                                    Slcmd_ProductAnbar.Parameters.Clear();

                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@ProductId", ProductId);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@AnbarId", MyLocal_ProductDATA.AnbarId);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@FirstExist", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@Exist", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@ReorderPoint", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@MinValue", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@MaxValue", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@FirstDate", Dtemp);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@FirstExist2", 0);
                                    Slcmd_ProductAnbar.Parameters.AddWithValue("@Exist2", 0);
                                    Slcmd_ProductAnbar.ExecuteNonQuery();
                                }
                                // Reached only when both inserts succeed.
                                DbTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                _ErrStr = ex.Message;
                                // Rolling back removes the Product row as well, so no product is
                                // left without its stock row. The message is then shown and
                                // returned.
                                DbTrans.Rollback();
                                XtraMessageBox.Show(ex.Message);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        _ErrStr = ex.Message;
                        XtraMessageBox.Show(ex.Message); ;
                        
                    }

                }
            }
            return _ErrStr;
        }
        /// <summary>
        /// Looks up a product by ProductCode and returns a new data object whose ProductCode is the
        /// argument and whose ProductName is the first match's name. With no match, a NULL name or
        /// an error, ProductName keeps the value the object got on construction. The method never
        /// returns null, so callers must check ProductName, not the reference, to learn whether a
        /// product was found.
        /// </summary>
        public MyClient_ProductDATA GetByCode(string Product_Code)
        {

            MyClient_ProductDATA oMyLocal_ProductDATA = new MyClient_ProductDATA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText =
        @"SELECT   ProductName
  FROM         dbo.Product
 where ProductCode=@ProductCode";
                    cmd.Parameters.Clear();
                    // A null code is sent as an empty string, so the query runs against
                    // ProductCode = '' instead of binding a null value.
                    cmd.Parameters.AddWithValue("@ProductCode", (object)Product_Code ?? "");
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Dr = cmd.ExecuteReader())
                        {
                            // GetOrdinal works from the result schema, so it succeeds even when no
                            // row matched. ProductName is the only selected column, so the ordinal
                            // is 0.
                            int OrdinalUKASNAME = Dr.GetOrdinal("ProductName");
                            try
                            {
                                // With no matching row, Read returns false and ProductName is
                                // left unset. With several matches,
                                // only the first row is used.
                                bool HasRow = Dr.Read();

                                // The code is copied as given, before the null-to-empty change
                                // used for the query, e.g. a null argument leaves ProductCode
                                // null.
                                oMyLocal_ProductDATA.ProductCode = Product_Code;
                               
                                if (HasRow && !Dr.IsDBNull(OrdinalUKASNAME))
                                {
                                    oMyLocal_ProductDATA.ProductName = Dr[OrdinalUKASNAME].ToString();
                                }

                    


                            }
                            catch (Exception ex)
                            {
                                // An error while reading is shown, and the partly filled object is
                                // still returned.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return oMyLocal_ProductDATA;
        


        }
    }
}
