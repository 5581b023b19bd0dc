/*
 * Reads and writes product records in SQL Server through ADO.NET and Dapper. Insert writes a new
 * product and its first warehouse-stock row inside one transaction, using caller-chosen identity
 * values. IsValidProductId checks whether a product id exists. The three search methods build one
 * lookup query that joins products with their groups, warehouse stock and warehouse names. When an
 * edit-mode filter is given, the query is combined with a second query over a particular item
 * table. Database errors are mostly caught and shown in a DevExpress message box, and the caller
 * gets a default result: false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        #region Constructors
        /// <summary>
        /// تعیین رشته اتصال به بانک اطلاعاتی
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Takes the connection string from SplashForm.ConStr when the object is built, so a later
        /// change to that value does not reach this instance. Only the three search methods read
        /// _ConSTR; IsValidProductId and Insert use the connection string passed to them.
        /// </summary>
        public ProductDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Stores the given connection string for the search methods. Nothing checks it here, so a
        /// bad string only fails when a search opens its connection.
        /// </summary>
        public ProductDA(string connectionString)
        {
            _ConSTR = connectionString;
        }

        
        #endregion

        #region IsValideProductId

        /// <summary>
        /// Returns true only when a Product row with this id is found and its id is greater than
        /// zero. Any failure, including a connection or query error, leaves the count at 0 and
        /// gives false. With withMessage false, such a failure is silent.
        /// </summary>
        public Boolean IsValidProductId(string connectionString, int ProductId, Boolean withMessage = false)
        {
            Boolean result = false;
            int RowEffect = 0;

            try
            {
                // Opens a connection from the argument, not from _ConSTR, so the caller chooses
                // the database for each check.
                using (IDbConnection conn = new SqlConnection(connectionString))
                {
                    // ISNULL turns a null id into 0, and the greater-than-zero test below then
                    // treats that row as not found.
                    string myQuery = @" SELECT     ISNULL(ProductId,0) AS ProductId
                                        FROM         dbo.Product
                                        WHERE     (ProductId = @ProductId)";
                    // Dapper's QuerySingleOrDefault gives default(int), which is 0, when no row
                    // matches. It throws when more than one row comes back, and the catch below
                    // handles that case.
                    RowEffect = conn.QuerySingleOrDefault<int>(myQuery, new { ProductId }, commandType: CommandType.Text);
                }

            } // try
            catch (Exception exc)
            {
                // The error box appears only on request; otherwise the exception is swallowed and
                // the method just returns false.
                if (withMessage)
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK,
                              MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // For example, an existing ProductId 15 returns 15 and gives true, while a missing id
            // returns 0 and gives false.
            if (RowEffect > 0)
                result = true;

            return result;
        }
        #endregion


        #region Insert
        #region
        /// <summary>
        /// Inserts one Product row and one Product_Anbar row as a single unit: both succeed and
        /// commit, or the transaction is rolled back. Returns true only after the commit. Errors
        /// raised while opening the connection or executing the commands are shown in a message box
        /// and give false. Errors raised while the parameters are being built, such as a null
        /// theProductSubGroup, happen before the try and go to the caller.
        /// </summary>
        public bool Insert(string connectionString, ProductData myProduct, Product_AnbarDATA myProAnbar)
        {
            bool result = false;
            // The connection is created here but opened only inside the try, after every parameter
            // is in place.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    // IDENTITY_INSERT lets the statement write an explicit value into the identity
                    // column, so the row keeps the ProductId chosen by the caller instead of one
                    // the server generates. It is switched off again in the same batch.
                    cmd.CommandText = @"SET IDENTITY_INSERT dbo.Product ON
                                        Insert Into dbo.Product
                                                (ProductId,AnbarId,ProductSubGroupId,UOMId,ProductCode,ProductName,SalePrice,LastSalePrice,FirstPurchasePrice,PurchasePrice,
                                                AvePurchasePrice,IsActive,Model,P_Country,Description,KitchenId,PlaceId,UserId,VasetehPercent,IsSaleWithDiscount,SalePriceWithDiscount,
                                                SoodType,Personeli,PluNo,WeightUnit,Tarazoee,UOMId2,UOM2Value,Include_MaliatAvarez,Maliat,Avarez,SarfaslIdForHazinehZayeat,ProductFanniCode,
                                                BarcodeForScale,Makan,PercentDiscount,PhiTamamShodehAfterMaliatAvarez,ProductSize,ProductColor,SortCode,SarfaslIdForForosh,SarfaslIdForKharid,
                                                SarfaslIdForBarForosh,SarfaslIdForBarKharid,MohlatTasviyeh,HasOtherKitchen,OtherKitchenId,Vazn,CountryId,BrandId,TaminkonandehBarcode,Taminkonandehcode,
                                                PagePLU,PLUKey,ForFishPrinting,ProductArea,MasrafkonandehPrice,Picture,
                                                SarfaslIdForKhadamat,SarfaslIdForMasrafi,Tool,Arz,Jens,PaperOfChap,IsCake,DiscountValue,ForceDiscountByValue,ProductSizeCode,ProductColorCode,
                                                SectionOfDibal,PhiTolidKonandeh,TolidKonandehSoodPercent,KhordehForoshiSoodPercent,Shenaseh, DefaultPro_UOMId, ProductAgeGroupId
                                                 )
                                        Values
                                                (@ProductId,@AnbarId,@ProductSubGroupId,@UOMId,@ProductCode,@ProductName,@SalePrice,@LastSalePrice,@FirstPurchasePrice,@PurchasePrice,
                                                @AvePurchasePrice,@IsActive,@Model,@P_Country,@Description,@KitchenId,@PlaceId,@UserId,@VasetehPercent,@IsSaleWithDiscount,@SalePriceWithDiscount,
                                                @SoodType,@Personeli,@PluNo,@WeightUnit,@Tarazoee,@UOMId2,@UOM2Value,@Include_MaliatAvarez,@Maliat,@Avarez,@SarfaslIdForHazinehZayeat,@ProductFanniCode,
                                                @BarcodeForScale,@Makan,@PercentDiscount,@PhiTamamShodehAfterMaliatAvarez,@ProductSize,@ProductColor,@SortCode,@SarfaslIdForForosh,@SarfaslIdForKharid,
                                                @SarfaslIdForBarForosh,@SarfaslIdForBarKharid,@MohlatTasviyeh,@HasOtherKitchen,@OtherKitchenId,@Vazn,@CountryId,@BrandId,@TaminkonandehBarcode,@Taminkonandehcode,
                                                @PagePLU,@PLUKey,@ForFishPrinting,@ProductArea,@MasrafkonandehPrice,@Picture,
                                                @SarfaslIdForKhadamat,@SarfaslIdForMasrafi,@Tool,@Arz,@Jens,@PaperOfChap,@IsCake,@DiscountValue,@ForceDiscountByValue,@ProductSizeCode,@ProductColorCode,
                                                @SectionOfDibal,@PhiTolidKonandeh,@TolidKonandehSoodPercent,@KhordehForoshiSoodPercent,@Shenaseh, @DefaultPro_UOMId, @ProductAgeGroupId
                                                )
                                      SET IDENTITY_INSERT dbo.Product OFF 
                                    ";
                    // The command is new, so Clear has nothing to remove at this point.
                    cmd.Parameters.Clear();
                    // کد کالا
                    cmd.Parameters.AddWithValue("@ProductId", myProduct.ProductId);

                    cmd.Parameters.AddWithValue("@AnbarId", myProduct.AnbarId);
                    // Reads the id through the theProductSubGroup object rather than a plain id
                    // property, so that object must be set or this line throws before the
                    // transaction starts.
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", myProduct.theProductSubGroup.ProductSubGroupId);
                    cmd.Parameters.AddWithValue("@UOMId", myProduct.UOMId);

                    cmd.Parameters.AddWithValue("@ProductCode", myProduct.ProductCode);
                    cmd.Parameters.AddWithValue("@ProductName", myProduct.ProductName);

                    cmd.Parameters.AddWithValue("@SalePrice", myProduct.SalePrice);
                    cmd.Parameters.AddWithValue("@LastSalePrice", myProduct.LastSalePrice);
                    cmd.Parameters.AddWithValue("@FirstPurchasePrice", myProduct.FirstPurchasePrice);
                    cmd.Parameters.AddWithValue("@PurchasePrice", myProduct.PurchasePrice);
                    cmd.Parameters.AddWithValue("@AvePurchasePrice", myProduct.AvePurchasePrice);

                    cmd.Parameters.AddWithValue("@IsActive", myProduct.IsActive);
                    cmd.Parameters.AddWithValue("@Model", myProduct.Model);
                    cmd.Parameters.AddWithValue("@P_Country", myProduct.P_Country);
                    cmd.Parameters.AddWithValue("@Description", myProduct.Description);

                    // AddWithValue cannot carry a null into SQL, so the nullable kitchen id goes
                    // in as a typed Int parameter holding DBNull.Value when it has no value.
                    if (myProduct.KitchenId == null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@KitchenId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    else
                        cmd.Parameters.Add(new SqlParameter("@KitchenId", SqlDbType.Int)).Value = myProduct.KitchenId.Value;

                    cmd.Parameters.AddWithValue("@PlaceId", myProduct.PlaceId);
                    // The user id is always written as 1, whatever the product object holds.
                    cmd.Parameters.AddWithValue("@UserId", 1);

                    cmd.Parameters.AddWithValue("@VasetehPercent", myProduct.VasetehPercent);
                    cmd.Parameters.AddWithValue("@IsSaleWithDiscount", myProduct.IsSaleWithDiscount);
                    cmd.Parameters.AddWithValue("@SalePriceWithDiscount", myProduct.SalePriceWithDiscount);
                    cmd.Parameters.AddWithValue("@SoodType", myProduct.SoodType);
                    cmd.Parameters.AddWithValue("@Personeli", myProduct.Personeli);


                    // فیلد شماره کالا
                    cmd.Parameters.AddWithValue("@PluNo", myProduct.PluNo);

                    cmd.Parameters.AddWithValue("@WeightUnit", myProduct.WeightUnit);
                    cmd.Parameters.AddWithValue("@Tarazoee", myProduct.Tarazoee);
                    cmd.Parameters.AddWithValue("@UOMId2", myProduct.UOMId2);
                    cmd.Parameters.AddWithValue("@UOM2Value", myProduct.UOM2Value);

                    cmd.Parameters.AddWithValue("@Include_MaliatAvarez", myProduct.Include_MaliatAvarez);
                    cmd.Parameters.AddWithValue("@Maliat", myProduct.Maliat);
                    cmd.Parameters.AddWithValue("@Avarez", myProduct.Avarez);


                    cmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", myProduct.SarfaslIdForHazinehZayeat);

                    cmd.Parameters.AddWithValue("@ProductFanniCode", myProduct.ProductFanniCode);
                    cmd.Parameters.AddWithValue("@BarcodeForScale", myProduct.BarcodeForScale);
                    cmd.Parameters.AddWithValue("@Makan", myProduct.Makan);
                    cmd.Parameters.AddWithValue("@PercentDiscount", myProduct.PercentDiscount);
                    cmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", myProduct.PhiTamamShodehAfterMaliatAvarez);
                    cmd.Parameters.AddWithValue("@ProductSize", myProduct.ProductSize);
                    cmd.Parameters.AddWithValue("@ProductColor", myProduct.ProductColor);
                    cmd.Parameters.AddWithValue("@SortCode", myProduct.SortCode);

                    cmd.Parameters.AddWithValue("@SarfaslIdForForosh", myProduct.SarfaslIdForForosh);
                    cmd.Parameters.AddWithValue("@SarfaslIdForKharid", myProduct.SarfaslIdForKharid);
                    cmd.Parameters.AddWithValue("@SarfaslIdForBarForosh", myProduct.SarfaslIdForBarForosh);
                    cmd.Parameters.AddWithValue("@SarfaslIdForBarKharid", myProduct.SarfaslIdForBarKharid);



                    cmd.Parameters.AddWithValue("@MohlatTasviyeh", myProduct.MohlatTasviyeh);
                    cmd.Parameters.AddWithValue("@HasOtherKitchen", myProduct.HasOtherKitchen);
                    cmd.Parameters.AddWithValue("@OtherKitchenId", myProduct.OtherKitchenId);
                    cmd.Parameters.AddWithValue("@Vazn", myProduct.Vazn);
                    cmd.Parameters.AddWithValue("@CountryId", myProduct.CountryId);
                    cmd.Parameters.AddWithValue("@BrandId", myProduct.BrandId);
                    cmd.Parameters.AddWithValue("@TaminkonandehBarcode", myProduct.TaminkonandehBarcode);
                    cmd.Parameters.AddWithValue("@Taminkonandehcode", myProduct.Taminkonandehcode);

                    cmd.Parameters.AddWithValue("@PagePLU", myProduct.PagePLU);
                    cmd.Parameters.AddWithValue("@PLUKey", myProduct.PLUKey);
                    cmd.Parameters.AddWithValue("@ForFishPrinting", myProduct.ForFishPrinting);
                    cmd.Parameters.AddWithValue("@ProductArea", myProduct.ProductArea);
                    cmd.Parameters.AddWithValue("@MasrafkonandehPrice", myProduct.MasrafkonandehPrice);

                    // A missing picture is sent as a typed VarBinary DBNull, so the column gets
                    // NULL rather than an unsupplied parameter.
                    if (myProduct.Picture == null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = DBNull.Value;

                    }
                    else
                    {
                        // A non-null picture byte array is passed as it stands in the VarBinary
                        // parameter.
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = myProduct.Picture;

                    }
                    cmd.Parameters.AddWithValue("@SarfaslIdForKhadamat", myProduct.SarfaslIdForKhadamat);
                    cmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", myProduct.SarfaslIdForMasrafi);
                    cmd.Parameters.AddWithValue("@Tool", myProduct.Tool);
                    cmd.Parameters.AddWithValue("@Arz", myProduct.Arz);
                    cmd.Parameters.AddWithValue("@Jens", myProduct.Jens);
                    cmd.Parameters.AddWithValue("@PaperOfChap", myProduct.PaperOfChap);
                    cmd.Parameters.AddWithValue("@IsCake", myProduct.IsCake);

                    cmd.Parameters.AddWithValue("@DiscountValue", myProduct.DiscountValue);
                    cmd.Parameters.AddWithValue("@ForceDiscountByValue", myProduct.ForceDiscountByValue);

                    // A null size code is replaced with an empty string on the caller's own
                    // product object. That object is changed even if the insert later fails.
                    if (myProduct.ProductSizeCode == null)
                        myProduct.ProductSizeCode = "";
                    cmd.Parameters.AddWithValue("@ProductSizeCode", myProduct.ProductSizeCode);
                    // The colour code follows the same rule: null becomes an empty string on the
                    // passed object before it is bound.
                    if (myProduct.ProductColorCode == null)
                        myProduct.ProductColorCode = "";
                    cmd.Parameters.AddWithValue("@ProductColorCode", myProduct.ProductColorCode);

                    cmd.Parameters.AddWithValue("@SectionOfDibal", myProduct.SectionOfDibal);
                    cmd.Parameters.AddWithValue("@PhiTolidKonandeh", myProduct.PhiTolidKonandeh);
                    cmd.Parameters.AddWithValue("@TolidKonandehSoodPercent", myProduct.TolidKonandehSoodPercent);
                    cmd.Parameters.AddWithValue("@KhordehForoshiSoodPercent", myProduct.KhordehForoshiSoodPercent);

                    // A null Shenaseh also becomes an empty string, so the database receives ""
                    // and never NULL for this column.
                    if (myProduct.Shenaseh == null)
                        myProduct.Shenaseh = "";
                    cmd.Parameters.AddWithValue("@Shenaseh", myProduct.Shenaseh);

                    // The nullable default unit id follows the same typed-parameter pattern as
                    // KitchenId: a missing value becomes DBNull, and a present one goes in as an
                    // Int.
                    if (myProduct.DefaultPro_UOMId == null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    else
                        cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", SqlDbType.Int)).Value = myProduct.DefaultPro_UOMId.Value;

                    // A missing age group id is stored as NULL through a typed Int parameter; a
                    // present one is stored as its Int value.
                    if (myProduct.ProductAgeGroupId == null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", SqlDbType.Int)).Value = DBNull.Value;
                    }
                    else
                        cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", SqlDbType.Int)).Value = myProduct.ProductAgeGroupId.Value;



                    // The outer try catches failures from Open and from the rethrow below, and
                    // shows them to the user. The inner try exists only to roll back before that
                    // happens.
                    try
                    {
                        conn.Open();
                        // Both inserts share this transaction, so a product without its first
                        // stock row is never committed.
                        using (SqlTransaction myTransaction = conn.BeginTransaction())
                        {
                            // The first command must be enlisted before it runs, because SqlClient
                            // rejects a command on a connection with a pending transaction unless
                            // its Transaction is set.
                            cmd.Transaction = myTransaction;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // The second command reuses the open connection and must also have
                                // the transaction assigned, for the same SqlClient rule.
                                using (var cmd1 = new SqlCommand())
                                { 
                                    cmd1.Transaction = myTransaction;
                                    cmd1.Connection = conn;
                                    cmd1.CommandType = CommandType.Text;

                                    // The stock row's key is also supplied by the caller, so
                                    // IDENTITY_INSERT is switched on for Product_Anbar just for
                                    // this statement.
                                    cmd1.CommandText = @"SET IDENTITY_INSERT dbo.Product_Anbar ON
                                        Insert Into dbo.Product_Anbar
                                                (Product_AnbarID,ProductId,AnbarId,FirstExist,Exist,ReorderPoint,MinValue,MaxValue,FirstDate,FirstExist2,Exist2)
                                        Values
                                                (@Product_AnbarID,@ProductId,@AnbarId,@FirstExist,@Exist,@ReorderPoint,@MinValue,@MaxValue,@FirstDate,@FirstExist2,@Exist2)
                                      SET IDENTITY_INSERT dbo.Product_Anbar OFF 
                                    ";
                                    cmd1.Parameters.Clear();
                                    // ProductId and AnbarId for the stock row come from
                                    // myProAnbar, not from myProduct, so the code here does not
                                    // tie the two rows to the same product.
                                    cmd1.Parameters.AddWithValue("@Product_AnbarID", myProAnbar.Product_AnbarId);
                                    cmd1.Parameters.AddWithValue("@ProductId", myProAnbar.ProductId);
                                    cmd1.Parameters.AddWithValue("@AnbarId", myProAnbar.AnbarId);
                                    // The opening and current quantities, and both second-unit
                                    // quantities, are always written as 0. Whatever myProAnbar
                                    // holds for them is ignored.
                                    cmd1.Parameters.AddWithValue("@FirstExist", 0);
                                    cmd1.Parameters.AddWithValue("@Exist", 0);
                                    cmd1.Parameters.AddWithValue("@ReorderPoint", myProAnbar.ReorderPoint);
                                    cmd1.Parameters.AddWithValue("@MinValue", myProAnbar.MinValue);
                                    cmd1.Parameters.AddWithValue("@MaxValue", myProAnbar.MaxValue);
                                    cmd1.Parameters.AddWithValue("@FirstDate", myProAnbar.FirstDate);
                                    cmd1.Parameters.AddWithValue("@FirstExist2", 0);
                                    cmd1.Parameters.AddWithValue("@Exist2", 0);
                                    cmd1.ExecuteNonQuery();
                                }

                                // Commit runs only after both ExecuteNonQuery calls succeed. Only
                                // then is result set to true.
                                myTransaction.Commit();
                                result = true;
                            }
                            catch (Exception)
                            {
                                // Any failure in either insert undoes both. The exception is then
                                // rethrown so the outer catch shows its message, and result stays
                                // false.
                                myTransaction.Rollback();
                                result = false;
                                throw;
                            }
                        }
                    } // try
                    catch (Exception exc)
                    {
                        // The plain message box has no title or icon, unlike the other error boxes
                        // in this class. The method then falls through and returns false.
                        XtraMessageBox.Show(exc.Message);
                    }
                }
            }
            // True only when the commit was reached.
            return result;
        }
        #endregion

        #endregion

        #region Products for consumption in restaurant and invoicing

        /// <summary>
        /// Returns the product-and-warehouse rows used by the invoice product lookup. Criteria
        /// filters the main query. A non-empty CriteriaForEditMode adds rows built from InvoiceItem
        /// through UNION. On any database error the user sees a message and gets back an empty
        /// list.
        /// </summary>
        public List<ProductSearchInInvoiceKDapperDTO> FindProductSearchInInvoiceKDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            List<ProductSearchInInvoiceKDapperDTO> myQueryResult = new List<ProductSearchInInvoiceKDapperDTO>();
            try
            {
                // Uses the connection string fixed when this instance was constructed.
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended verbatim after the last join, so it must be a complete
                    // SQL tail, such as a WHERE clause, or empty. The inner join to UOM drops any
                    // product whose UOMId has no UOM row.
                    string myQueryCommand1 = @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, 
                            dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                            dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , 
                            dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,  
                            ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, 
                            dbo.Product_Anbar.Exist 
                            FROM       Product INNER JOIN 
                            dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = 
                            dbo.ProductSubGroup.ProductSubGroupId 
                            INNER JOIN 
                            dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = 
                            dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                            dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId 
                            INNER JOIN 
                            dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                            dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                            Criteria;
                    // The edit-mode query starts from InvoiceItem. AnbarId, ProductId and
                    // ProductCode are taken from the item line, while names, prices and stock come
                    // from the joined tables. Unlike the first query, its prices are not wrapped
                    // in ISNULL.
                    string myQueryCommand2 = @" SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, 
                               dbo.InvoiceItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,
                               dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, 
                               ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, 
                               dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist 
                               FROM         dbo.InvoiceItem INNER JOIN 
                               dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                               dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                               dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                               dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                               dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                               dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId " +CriteriaForEditMode;

                    string myQueryCommand = string.Empty;
                    // Only an exact empty string skips the second query. A null
                    // CriteriaForEditMode does not equal "", so it takes the UNION branch and the
                    // second query runs with no filter.
                    if (CriteriaForEditMode == "")
                        myQueryCommand = myQueryCommand1;
                    else
                        myQueryCommand = myQueryCommand1 + @" UNION " + myQueryCommand2;
                    
                    // buffered: true reads every row into memory before the connection is
                    // disposed, so the list stays usable after the using block ends.
                    myQueryResult = conn.Query<ProductSearchInInvoiceKDapperDTO>(myQueryCommand, commandType: CommandType.Text, buffered: true).ToList();

                } //End Using
            }
            catch (Exception exc)
            {
                // An error leaves myQueryResult as the empty list created at the start, so callers
                // cannot tell a failure from a search with no matches.
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return myQueryResult;
        }

        #endregion

        #region Products for Anbar gardani

        /// <summary>
        /// Works the same way as the invoice lookup and returns the same columns. Here the
        /// edit-mode rows come from AnbarGardaniItem instead of InvoiceItem, and they map to the
        /// warehouse-transfer DTO.
        /// </summary>
        public List<ProductSearchInAnbargardaniDapperDTO> FindProductSearchInAnbargardaniDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            List<ProductSearchInAnbargardaniDapperDTO> myQueryResult = new List<ProductSearchInAnbargardaniDapperDTO>();
            try
            {
                // Opens a connection from _ConSTR, as the other search methods do.
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Identical to the invoice main query: Criteria must be an empty string or a
                    // full SQL tail appended after the joins.
                    string myQueryCommand1 = @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, 
                            dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                            dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , 
                            dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,  
                            ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, 
                            dbo.Product_Anbar.Exist 
                            FROM       Product INNER JOIN 
                            dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = 
                            dbo.ProductSubGroup.ProductSubGroupId 
                            INNER JOIN 
                            dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = 
                            dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                            dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId 
                            INNER JOIN 
                            dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                            dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                            Criteria;
                    // Items are matched to stock on both AnbarId and ProductId. An item whose
                    // warehouse has no Product_Anbar row for that product therefore drops out of
                    // the result.
                    string myQueryCommand2 = @" SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.AnbarGardaniItem.AnbarId, 
                               dbo.AnbarGardaniItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,
                               dbo.ProductSubGroup.ProductSubGroupName, dbo.AnbarGardaniItem.ProductCode, 
                               ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, 
                               dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist FROM         dbo.AnbarGardaniItem INNER JOIN 
                               dbo.Product_Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                               dbo.AnbarGardaniItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                               dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                               dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                               dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                               dbo.Anbar ON dbo.AnbarGardaniItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode ;
                    string myQueryCommand = string.Empty;
                    // The same rule as the invoice search: only "" leaves out the AnbarGardaniItem
                    // rows.
                    if (CriteriaForEditMode == "")
                        myQueryCommand = myQueryCommand1;
                    else
                        myQueryCommand = myQueryCommand1 + @" UNION " + myQueryCommand2;
                    
                    // Dapper maps the result columns by name onto the warehouse-transfer DTO.
                    myQueryResult = conn.Query<ProductSearchInAnbargardaniDapperDTO>(myQueryCommand, commandType: CommandType.Text, buffered: true).ToList();

                }
            }
            catch (Exception exc)
            {
                // The same failure handling as the invoice search: a message box and an empty
                // list.
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            return myQueryResult;
        }

        #endregion

        #region Products for TolidNoFormul in invoice

        /// <summary>
        /// A third copy of the lookup for production invoice items that have no formula. The only
        /// differences are that the edit-mode rows come from Invoice_TolidItem and map to their own
        /// DTO.
        /// </summary>
        public List<ProductSearchInInvoiceTolidNoFormulDapperDTO> FindProductSearchInInvoiceTolidNoFormulDTOByDapper(string Criteria, string CriteriaForEditMode)
        {
            List<ProductSearchInInvoiceTolidNoFormulDapperDTO> myQueryResult = new List<ProductSearchInInvoiceTolidNoFormulDapperDTO>();
            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // The main query is identical to the other two searches, including the UOM
                    // join and the ISNULL defaults on the prices.
                    string myQueryCommand1 = @" SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.Product_Anbar.AnbarId, 
                            dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, 
                            dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, ISNULL(dbo.Product.ProductFanniCode,'') AS ProductFanniCode , 
                            dbo.Product.ProductName, ISNULL(dbo.Product.PurchasePrice, 0) AS PurchasePrice  ,  
                            ISNULL(dbo.Product.SalePrice, 0) AS SalePrice, 
                            dbo.Product_Anbar.Exist 
                            FROM       Product INNER JOIN 
                            dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = 
                            dbo.ProductSubGroup.ProductSubGroupId 
                            INNER JOIN 
                            dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = 
                            dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                            dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId 
                            INNER JOIN 
                            dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                            dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId " +
                            Criteria;

                    // The edit-mode rows come from Invoice_TolidItem and are joined to stock,
                    // product, groups and warehouse in the same way as the other item tables.
                    string myQueryCommand2 = @" SELECT    dbo.Product_Anbar.Product_AnbarId, dbo.Invoice_TolidItem.AnbarId, 
                               dbo.Invoice_TolidItem.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,
                               dbo.ProductSubGroup.ProductSubGroupName, dbo.Invoice_TolidItem.ProductCode, 
                               ISNULL(dbo.Product.ProductFanniCode, '') AS ProductFanniCode, 
                               dbo.Product.ProductName, dbo.Product.PurchasePrice, dbo.Product.SalePrice, dbo.Product_Anbar.Exist FROM         dbo.Invoice_TolidItem INNER JOIN 
                               dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                               dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                               dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
                               dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                               dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                               dbo.Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Anbar.AnbarId " + CriteriaForEditMode;


                    string myQueryCommand = string.Empty;
                    // As in the other searches, the UNION is added whenever CriteriaForEditMode is
                    // anything other than the empty string.
                    if (CriteriaForEditMode == "")
                        myQueryCommand = myQueryCommand1;
                    else
                        myQueryCommand = myQueryCommand1 + @" UNION " + myQueryCommand2;

                    // The query runs with no Dapper parameters. Every filter value has to be
                    // contained in the two criteria strings.
                    myQueryResult = conn.Query<ProductSearchInInvoiceTolidNoFormulDapperDTO>(myQueryCommand, commandType: CommandType.Text, buffered: true).ToList();

                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK,
                                  MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // Returns the filled list, or the empty starting list when the query failed.
            return myQueryResult;
        }

        #endregion
    }
}
