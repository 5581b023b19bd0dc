/*
 * Writes and reads Product_Anbar rows, each of which pairs a ProductId with an AnbarId and holds
 * quantity fields such as Exist, FirstExist, MinValue and MaxValue. Insert1 creates a Product row
 * and its Product_Anbar row through two stored procedures inside one SqlTransaction, while Insert
 * and Update change only the Product_Anbar row of an existing product. The read methods look up
 * one row by the AnbarId and ProductId pair, using either a SqlDataReader or Dapper's Query with
 * FirstOrDefault. Each method opens its own connection from _ConSTR. All but
 * GetProductSpecForGroupKardexTedadi catch errors and show the message in an XtraMessageBox
 * instead of throwing.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using Dapper;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Creates a product and its stock row for one Anbar in a single transaction.
        /// InsertToProduct runs first, and its scalar result becomes the ProductId passed to
        /// InsertToProduct_Anbar. It returns the new Product_AnbarID. The result is 0 when either
        /// insert throws or yields 0, and in that case both inserts are rolled back. It also
        /// changes the object it is given: a KitchenId of 0 becomes null, and null ProductSizeCode,
        /// ProductColorCode and Shenaseh become empty strings.
        /// </summary>
        public int Insert1(Product_AnbarDATA ProductAnbar_Data)
        {
            int _ProductAnbarID = 0;
            using (SqlConnection _Con_ = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _Cmd = new SqlCommand())
                {
                    _Cmd.Connection = _Con_;
                    _Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    _Cmd.CommandText = "InsertToProduct";
                    _Cmd.Parameters.Clear();
                    _Cmd.Parameters.AddWithValue("@AnbarId", ProductAnbar_Data.TheProduct.AnbarId);
                    // Parameter building runs before any try block. A null TheProduct or
                    // theProductSubGroup therefore throws to the caller instead of reaching a
                    // message box.
                    _Cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId);
                    _Cmd.Parameters.AddWithValue("@UOMId", ProductAnbar_Data.TheProduct.UOMId);
                    _Cmd.Parameters.AddWithValue("@ProductCode", ProductAnbar_Data.TheProduct.ProductCode);
                    _Cmd.Parameters.AddWithValue("@ProductName", ProductAnbar_Data.TheProduct.ProductName);
                    _Cmd.Parameters.AddWithValue("@SalePrice", ProductAnbar_Data.TheProduct.SalePrice);
                    _Cmd.Parameters.AddWithValue("@LastSalePrice", ProductAnbar_Data.TheProduct.LastSalePrice);
                    _Cmd.Parameters.AddWithValue("@FirstPurchasePrice", ProductAnbar_Data.TheProduct.FirstPurchasePrice);
                    _Cmd.Parameters.AddWithValue("@PurchasePrice", ProductAnbar_Data.TheProduct.PurchasePrice);
                    _Cmd.Parameters.AddWithValue("@AvePurchasePrice", ProductAnbar_Data.TheProduct.AvePurchasePrice);
                    _Cmd.Parameters.AddWithValue("@IsActive", ProductAnbar_Data.TheProduct.IsActive);
                    _Cmd.Parameters.AddWithValue("@Model", ProductAnbar_Data.TheProduct.Model);
                    _Cmd.Parameters.AddWithValue("@P_Country", ProductAnbar_Data.TheProduct.P_Country);
                    _Cmd.Parameters.AddWithValue("@Description", ProductAnbar_Data.TheProduct.Description);

                    // KitchenId 0 means no kitchen, and it is written back as null on the caller's
                    // object. The explicit DBNull.Value then sends SQL NULL, because a parameter
                    // whose value is plain null is not sent at all.
                    if (ProductAnbar_Data.TheProduct.KitchenId == 0)
                        ProductAnbar_Data.TheProduct.KitchenId = null;
                    if (ProductAnbar_Data.TheProduct.KitchenId == null)
                        _Cmd.Parameters.Add(new SqlParameter("@KitchenId", System.Data.SqlDbType.Int)).Value = DBNull.Value;
                    else
                        _Cmd.Parameters.Add(new SqlParameter("@KitchenId", System.Data.SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.KitchenId.Value;

                    // DefaultPro_UOMId gets the same 0-or-null to NULL mapping as KitchenId, but
                    // the object keeps its own value. For example, 0 stays 0 on the object while
                    // the procedure receives NULL.
                    if (ProductAnbar_Data.TheProduct.DefaultPro_UOMId == 0 || ProductAnbar_Data.TheProduct.DefaultPro_UOMId == null)
                        _Cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", System.Data.SqlDbType.Int)).Value = DBNull.Value;
                    else
                        _Cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", System.Data.SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.DefaultPro_UOMId.Value;
                    _Cmd.Parameters.AddWithValue("@PlaceId", ProductAnbar_Data.TheProduct.PlaceId);
                    // The user id is read from the static HomePageForm.CurrentUser_Data. If that
                    // is null, a NullReferenceException leaves this method before the connection
                    // is opened.
                    _Cmd.Parameters.AddWithValue("@UserId", HomePageForm.CurrentUser_Data.UserId);
                    _Cmd.Parameters.AddWithValue("@VasetehPercent", ProductAnbar_Data.TheProduct.VasetehPercent);
                    _Cmd.Parameters.AddWithValue("@IsSaleWithDiscount", ProductAnbar_Data.TheProduct.IsSaleWithDiscount);
                    _Cmd.Parameters.AddWithValue("@SalePriceWithDiscount", ProductAnbar_Data.TheProduct.SalePriceWithDiscount);
                    _Cmd.Parameters.AddWithValue("@SoodType", ProductAnbar_Data.TheProduct.SoodType);
                    _Cmd.Parameters.AddWithValue("@Personeli", ProductAnbar_Data.TheProduct.Personeli);
                    _Cmd.Parameters.AddWithValue("@PluNo", ProductAnbar_Data.TheProduct.PluNo);
                    _Cmd.Parameters.AddWithValue("@WeightUnit", ProductAnbar_Data.TheProduct.WeightUnit);
                    _Cmd.Parameters.AddWithValue("@Tarazoee", ProductAnbar_Data.TheProduct.Tarazoee);
                    _Cmd.Parameters.AddWithValue("@UOMId2", ProductAnbar_Data.TheProduct.UOMId2);
                    _Cmd.Parameters.AddWithValue("@UOM2Value", ProductAnbar_Data.TheProduct.UOM2Value);
                    _Cmd.Parameters.AddWithValue("@Include_MaliatAvarez", ProductAnbar_Data.TheProduct.Include_MaliatAvarez);
                    _Cmd.Parameters.AddWithValue("@Maliat", ProductAnbar_Data.TheProduct.Maliat);
                    _Cmd.Parameters.AddWithValue("@Avarez", ProductAnbar_Data.TheProduct.Avarez);
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat);

                    _Cmd.Parameters.AddWithValue("@ProductFanniCode", ProductAnbar_Data.TheProduct.ProductFanniCode);
                    _Cmd.Parameters.AddWithValue("@BarcodeForScale", ProductAnbar_Data.TheProduct.BarcodeForScale);

                    _Cmd.Parameters.AddWithValue("@Makan", ProductAnbar_Data.TheProduct.Makan);
                    _Cmd.Parameters.AddWithValue("@PercentDiscount", ProductAnbar_Data.TheProduct.PercentDiscount);
                    _Cmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez", ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez);
                    _Cmd.Parameters.AddWithValue("@ProductSize", ProductAnbar_Data.TheProduct.ProductSize);
                    _Cmd.Parameters.AddWithValue("@ProductColor", ProductAnbar_Data.TheProduct.ProductColor);
                    _Cmd.Parameters.AddWithValue("@SortCode", ProductAnbar_Data.TheProduct.SortCode);

                    _Cmd.Parameters.AddWithValue("@SarfaslIdForForosh", ProductAnbar_Data.TheProduct.SarfaslIdForForosh);
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForKharid", ProductAnbar_Data.TheProduct.SarfaslIdForKharid);
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForBarForosh", ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh);
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForBarKharid", ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid);

                    _Cmd.Parameters.AddWithValue("@MohlatTasviyeh", ProductAnbar_Data.TheProduct.MohlatTasviyeh);
                    _Cmd.Parameters.AddWithValue("@HasOtherKitchen", ProductAnbar_Data.TheProduct.HasOtherKitchen);
                    _Cmd.Parameters.AddWithValue("@OtherKitchenId", ProductAnbar_Data.TheProduct.OtherKitchenId);
                    _Cmd.Parameters.AddWithValue("@Vazn", ProductAnbar_Data.TheProduct.Vazn);
                    _Cmd.Parameters.AddWithValue("@CountryId", ProductAnbar_Data.TheProduct.CountryId);
                    _Cmd.Parameters.AddWithValue("@BrandId", ProductAnbar_Data.TheProduct.BrandId);
                    _Cmd.Parameters.AddWithValue("@TaminkonandehBarcode", ProductAnbar_Data.TheProduct.TaminkonandehBarcode);
                    _Cmd.Parameters.AddWithValue("@Taminkonandehcode", ProductAnbar_Data.TheProduct.Taminkonandehcode);
                    _Cmd.Parameters.AddWithValue("@PagePLU", ProductAnbar_Data.TheProduct.PagePLU);
                    _Cmd.Parameters.AddWithValue("@PLUKey", ProductAnbar_Data.TheProduct.PLUKey);
                    _Cmd.Parameters.AddWithValue("@ForFishPrinting", ProductAnbar_Data.TheProduct.ForFishPrinting);
                    _Cmd.Parameters.AddWithValue("@ProductArea", ProductAnbar_Data.TheProduct.ProductArea);
                    _Cmd.Parameters.AddWithValue("@MasrafkonandehPrice", ProductAnbar_Data.TheProduct.MasrafkonandehPrice);
                    // The parameter is typed VarBinary explicitly, so a null picture goes as a
                    // binary-typed NULL and a byte array goes as binary data.
                    if (ProductAnbar_Data.TheProduct.Picture == null)
                        _Cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = DBNull.Value;
                    else
                        _Cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = ProductAnbar_Data.TheProduct.Picture;
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForKhadamat", ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat);
                    _Cmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi);

                    _Cmd.Parameters.AddWithValue("@Tool", ProductAnbar_Data.TheProduct.Tool);
                    _Cmd.Parameters.AddWithValue("@Arz", ProductAnbar_Data.TheProduct.Arz);
                    _Cmd.Parameters.AddWithValue("@Jens", ProductAnbar_Data.TheProduct.Jens);
                    _Cmd.Parameters.AddWithValue("@PaperOfChap", ProductAnbar_Data.TheProduct.PaperOfChap);
                    _Cmd.Parameters.AddWithValue("@IsCake", ProductAnbar_Data.TheProduct.IsCake);
                    _Cmd.Parameters.AddWithValue("@DiscountValue", ProductAnbar_Data.TheProduct.DiscountValue);
                    _Cmd.Parameters.AddWithValue("@ForceDiscountByValue", ProductAnbar_Data.TheProduct.ForceDiscountByValue);
                    // Empty strings replace null here and for Shenaseh below, so these parameters
                    // are always supplied to the procedure. A null value would leave them unsent.
                    // The replacement stays on the caller's object.
                    if (ProductAnbar_Data.TheProduct.ProductSizeCode == null)
                        ProductAnbar_Data.TheProduct.ProductSizeCode = "";
                    if (ProductAnbar_Data.TheProduct.ProductColorCode == null)
                        ProductAnbar_Data.TheProduct.ProductColorCode = "";
                    _Cmd.Parameters.AddWithValue("@ProductSizeCode", ProductAnbar_Data.TheProduct.ProductSizeCode);
                    _Cmd.Parameters.AddWithValue("@ProductColorCode", ProductAnbar_Data.TheProduct.ProductColorCode);

                    _Cmd.Parameters.AddWithValue("@SectionOfDibal", ProductAnbar_Data.TheProduct.SectionOfDibal);

                    _Cmd.Parameters.AddWithValue("@PhiTolidKonandeh", ProductAnbar_Data.TheProduct.PhiTolidKonandeh);
                    _Cmd.Parameters.AddWithValue("@TolidKonandehSoodPercent", ProductAnbar_Data.TheProduct.TolidKonandehSoodPercent);
                    _Cmd.Parameters.AddWithValue("@KhordehForoshiSoodPercent", ProductAnbar_Data.TheProduct.KhordehForoshiSoodPercent);
                    if (ProductAnbar_Data.TheProduct.Shenaseh == null)
                        ProductAnbar_Data.TheProduct.Shenaseh = "";
                    _Cmd.Parameters.AddWithValue("@Shenaseh", ProductAnbar_Data.TheProduct.Shenaseh);
                    // A ProductAgeGroupId of 0 or null is sent as NULL in the same way as
                    // DefaultPro_UOMId, and the object is left unchanged.
                    if (ProductAnbar_Data.TheProduct.ProductAgeGroupId == 0 || ProductAnbar_Data.TheProduct.ProductAgeGroupId == null)
                        _Cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", System.Data.SqlDbType.Int)).Value = DBNull.Value;
                    else
                        _Cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", System.Data.SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.ProductAgeGroupId.Value;
                    try
                    {
                        // The connection must be open before BeginTransaction. A failure while
                        // opening it or while starting the transaction is caught by the outer
                        // catch, and nothing is inserted.
                        _Con_.Open();
                        using (SqlTransaction _Tran = _Con_.BeginTransaction())
                        {
                            // SqlClient requires every command run on a connection that has a
                            // pending local transaction to carry that transaction, so both
                            // commands are given it.
                            _Cmd.Transaction = _Tran;
                            try
                            {
                                // The first column of the first row the procedure returns is taken
                                // as the new ProductId. A missing result is null and converts to
                                // 0.
                                int _ProductId = Convert.ToInt32(_Cmd.ExecuteScalar());
                                // A zero id is turned into a failure by dividing by zero. The
                                // DivideByZeroException lands in the inner catch, which rolls back
                                // and shows its message, so any Product row the procedure wrote is
                                // discarded.
                                if (_ProductId == 0)
                                {
                                    int x = 0;
                                    int y = 1 / x;

                                }
                                // This step uses the same connection and transaction, so it sees
                                // the Product row inserted above, and both rows are committed or
                                // rolled back together. The AnbarId here comes from
                                // ProductAnbar_Data.AnbarId, while the product procedure received
                                // TheProduct.AnbarId.
                                using (SqlCommand SqlCmd = new SqlCommand())
                                {
                                    SqlCmd.Transaction = _Tran;
                                    SqlCmd.Connection = _Con_;
                                    SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                                    SqlCmd.CommandText = "InsertToProduct_Anbar";
                                    SqlCmd.Parameters.Clear();
                                    SqlCmd.Parameters.AddWithValue("@ProductId", _ProductId);
                                    SqlCmd.Parameters.AddWithValue("@AnbarId", ProductAnbar_Data.AnbarId);
                                    SqlCmd.Parameters.AddWithValue("@FirstExist", ProductAnbar_Data.FirstExist);
                                    SqlCmd.Parameters.AddWithValue("@Exist", ProductAnbar_Data.Exist);
                                    SqlCmd.Parameters.AddWithValue("@ReorderPoint", ProductAnbar_Data.ReorderPoint);
                                    SqlCmd.Parameters.AddWithValue("@MinValue", ProductAnbar_Data.MinValue);
                                    SqlCmd.Parameters.AddWithValue("@MaxValue", ProductAnbar_Data.MaxValue);
                                    SqlCmd.Parameters.AddWithValue("@FirstDate", ProductAnbar_Data.FirstDate);
                                    SqlCmd.Parameters.AddWithValue("@FirstExist2", ProductAnbar_Data.FirstExist2);
                                    SqlCmd.Parameters.AddWithValue("@Exist2", ProductAnbar_Data.Exist2);
                                    SqlCmd.Parameters.AddWithValue("@AccessInSite", ProductAnbar_Data.AccessInSite);
                                    _ProductAnbarID = Convert.ToInt32(SqlCmd.ExecuteScalar());
                                    // A Product_AnbarID of 0 aborts the whole transaction the same
                                    // way, and that includes the Product row from the first step.
                                    if (_ProductAnbarID == 0)
                                    {
                                        int x = 0;
                                        int y = 1 / x;
                                    }

                                }
                                // Commit is reached only after both procedures have returned
                                // nonzero ids without throwing.
                                _Tran.Commit();
                            }
                            catch (Exception _Exception)
                            {
                                // Rollback undoes both procedure calls. The exception is not
                                // rethrown, so callers learn of the failure only through the
                                // returned id.
                                _Tran.Rollback();
                                XtraMessageBox.Show(_Exception.Message);
                            }
                        }

                    }
                    catch (Exception _Exception)
                    {
                        XtraMessageBox.Show(_Exception.Message);
                    }

                }
            }

            return _ProductAnbarID;
        }

        /// <summary>
        /// Adds only the Product_Anbar row for a product that already exists. It uses the same
        /// InsertToProduct_Anbar procedure as Insert1, but without a transaction. It returns the
        /// procedure's scalar converted to int. The result is 0 when the call throws or when the
        /// scalar is null.
        /// </summary>
        public int Insert(Product_AnbarDATA ProAnbar_Data)
        {
            int Product_AnbarId = 0;
            using (SqlConnection SqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SqlCmd = new SqlCommand())
                {
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    SqlCmd.CommandText = "InsertToProduct_Anbar";
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@ProductId", ProAnbar_Data.ProductId);
                    SqlCmd.Parameters.AddWithValue("@AnbarId", ProAnbar_Data.AnbarId);
                    SqlCmd.Parameters.AddWithValue("@Exist", ProAnbar_Data.Exist);
                    SqlCmd.Parameters.AddWithValue("@FirstExist", ProAnbar_Data.FirstExist);
                    SqlCmd.Parameters.AddWithValue("@MinValue", ProAnbar_Data.MinValue);
                    SqlCmd.Parameters.AddWithValue("@MaxValue", ProAnbar_Data.MaxValue);

                    SqlCmd.Parameters.AddWithValue("@ReorderPoint", ProAnbar_Data.ReorderPoint);
                    SqlCmd.Parameters.AddWithValue("@FirstDate", ProAnbar_Data.FirstDate);
                    SqlCmd.Parameters.AddWithValue("@Exist2", ProAnbar_Data.Exist2);
                    SqlCmd.Parameters.AddWithValue("@FirstExist2", ProAnbar_Data.FirstExist2);
                    SqlCmd.Parameters.AddWithValue("@AccessInSite", ProAnbar_Data.AccessInSite);
                    try
                    {
                        SqlCon.Open();
                        Product_AnbarId = Convert.ToInt32(SqlCmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return Product_AnbarId;
        }

        /// <summary>
        /// Overwrites the quantity and date columns of the Product_Anbar row that matches the
        /// ProductId and AnbarId pair. AccessInSite is not in the SET list and keeps its stored
        /// value. The affected-row count is discarded, so the caller cannot tell whether any row
        /// matched.
        /// </summary>
        public void Update(Product_AnbarDATA ProAnbar_Data)
        {
            using (SqlConnection SqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SqlCmd = new SqlCommand())
                {
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.CommandType = System.Data.CommandType.Text;
                    SqlCmd.CommandText = "update Product_Anbar  set Exist=@Exist , FirstExist=@FirstExist ,MinValue=@MinValue , MaxValue=@MaxValue,ReorderPoint=@ReorderPoint , FirstDate=@FirstDate,Exist2=@Exist2 , FirstExist2=@FirstExist2  where ProductId=@ProductId AND AnbarId=@AnbarId";
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("@Exist", ProAnbar_Data.Exist);
                    SqlCmd.Parameters.AddWithValue("@FirstExist", ProAnbar_Data.FirstExist);
                    SqlCmd.Parameters.AddWithValue("@MinValue", ProAnbar_Data.MinValue);
                    SqlCmd.Parameters.AddWithValue("@MaxValue", ProAnbar_Data.MaxValue);
                    SqlCmd.Parameters.AddWithValue("@ReorderPoint", ProAnbar_Data.ReorderPoint);
                    SqlCmd.Parameters.AddWithValue("@FirstDate", ProAnbar_Data.FirstDate);

                    // Parameters in a text command bind by name, so their order here does not need
                    // to match the SQL.
                    SqlCmd.Parameters.AddWithValue("@ProductId", ProAnbar_Data.ProductId);
                    SqlCmd.Parameters.AddWithValue("@AnbarId", ProAnbar_Data.AnbarId);
                    SqlCmd.Parameters.AddWithValue("@Exist2", ProAnbar_Data.Exist2);
                    SqlCmd.Parameters.AddWithValue("@FirstExist2", ProAnbar_Data.FirstExist2);

                    try
                    {
                        SqlCon.Open();

                        SqlCmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Product_AnbarID for the pair through a data reader. The result is 0 when no
        /// row matches, when the column is NULL, or when the read fails.
        /// </summary>
        public int GetProduct_AnbarIDByAnbarIdProductId(int _AnbarId, int _ProductId)
        {
            int _Product_AnbarID = 0;
            using (SqlConnection SqlCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand SqlCmd = new SqlCommand())
                {
                    SqlCmd.Connection = SqlCon;
                    SqlCmd.CommandType = System.Data.CommandType.Text;
                    SqlCmd.CommandText = "SELECT     Product_AnbarID   FROM         dbo.Product_Anbar " +
                  " Where ProductId=@ProductId AND AnbarId=@AnbarId ";
                    SqlCmd.Parameters.Clear();
                    SqlCmd.Parameters.AddWithValue("AnbarId", _AnbarId);
                    SqlCmd.Parameters.AddWithValue("ProductId", _ProductId);
                    try
                    {
                        SqlCon.Open();

                        using (SqlDataReader Dr = SqlCmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row matches,
                                // GetOrdinal still works from the result schema, but IsDBNull
                                // throws because there is no current row, and the inner catch
                                // leaves the result at 0.
                                Dr.Read();

                                int orProduct_AnbarID = Dr.GetOrdinal("Product_AnbarID");

                                if (Dr.IsDBNull(orProduct_AnbarID) == false)
                                {
                                    _Product_AnbarID = Convert.ToInt32(Dr[orProduct_AnbarID]);
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return _Product_AnbarID;
        }
        /// <summary>
        /// Loads one grid row for the pair with group names, codes, UOM name and current Exist,
        /// plus a constant Shomaresh column of 0.0. It returns null when no row matches, because
        /// FirstOrDefault gives null. On an error it returns the empty object created below,
        /// because the assignment never happens.
        /// </summary>
        public AnbargardaniItemGrid_DapperDATA GetAnbargardaniItemGridByAnbarIdProductId(int AnbarId, int ProductId)
        {
            AnbargardaniItemGrid_DapperDATA _AnbargardaniItemGrid_DapperDATA = new AnbargardaniItemGrid_DapperDATA();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // Every join is INNER, so a product without a matching subgroup, main group,
                    // UOM or Anbar row gives no result. Products whose Model equals the literal
                    // marker string are excluded as well.
                    string sQuery = @"SELECT     dbo.Product_Anbar.Product_AnbarID, dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, 
                     dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, 
                     dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Product_Anbar.Exist, 0.0 AS Shomaresh 
    FROM dbo.Product INNER JOIN
                          dbo.Product_Anbar ON dbo.Product.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                          dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                          dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                          dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                          dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId WHERE (dbo.Product.Model <> '#*Not_Article*#') AND (dbo.Product_Anbar.AnbarId = @AnbarId) AND (dbo.Product.ProductId = @ProductId) ";



                    // The positional Dapper arguments mean no transaction, buffered results, the
                    // default timeout and a text command. The properties of the anonymous object
                    // bind to @AnbarId and @ProductId by name.
                    _AnbargardaniItemGrid_DapperDATA = dbConnection.Query<AnbargardaniItemGrid_DapperDATA>(sQuery,
                        new { AnbarId = AnbarId, ProductId = ProductId }, null, true, null, CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception Exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return _AnbargardaniItemGrid_DapperDATA;
        }

        /// <summary>
        /// Builds a full Product_AnbarDATA. It reads the stock row from Product_Anbar, then fills
        /// TheProduct and TheAnbar through ProductDA and AnbarDA. It returns null when no stock row
        /// exists or when any step throws.
        /// </summary>
        public Product_AnbarDATA GetByAnbarIdProductIdByDapper(int anbarId, int productId)
        {
            AnbarDA _AnbarDA = new AnbarDA();
            ProductDA _ProductDA = new ProductDA();
            Product_AnbarDATA _Product_AnbarDATA = new Product_AnbarDATA();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns a NULL AccessInSite into 0, so a row that stores NULL is mapped
                    // with AccessInSite 0.
                    string sQuery = @"SELECT     Product_AnbarID,AnbarId, ProductId, Exist, FirstExist , ReorderPoint, MinValue, MaxValue, FirstDate, Exist2, FirstExist2 , 
                     ISNULL(AccessInSite,0) AS AccessInSite " +
                         @" FROM         dbo.Product_Anbar " +
                @" Where ProductId=@ProductId AND AnbarId=@AnbarId ";


                    _Product_AnbarDATA = dbConnection.Query<Product_AnbarDATA>(sQuery,
                        new { ProductId = productId, AnbarId = anbarId }, null, true, null, CommandType.Text).FirstOrDefault();

                }
                // Returning here skips the product and Anbar lookups when the pair has no stock
                // row.
                if (_Product_AnbarDATA == null) return null;
                _Product_AnbarDATA.TheProduct = _ProductDA.GetByIdByDapper(productId);
                _Product_AnbarDATA.TheAnbar = _AnbarDA.GetByIdByDapper(anbarId);
                // The product is pointed at the requested Anbar so that it matches this stock row.
                // If the product lookup gave null, this line throws and the catch returns null.
                _Product_AnbarDATA.TheProduct.AnbarId = anbarId;
                _Product_AnbarDATA.TheProduct.TheAnbar = _Product_AnbarDATA.TheAnbar;
            }
            catch (Exception Exc)
            {
                _Product_AnbarDATA = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return _Product_AnbarDATA;
        }

        /// <summary>
        /// Reads the header fields for a single-product Kardex report: subgroup and main group ids,
        /// Anbar name, product code and name, UOM name, FirstExist and FirstPurchasePrice. It
        /// returns null both when no row matches and when the query throws, and in the error case
        /// it shows the message first.
        /// </summary>
        public ProductSpecForKardexTedadiDTO GetProductSpecForKardexTedadi(int anbarId, int productId)
        {
            ProductSpecForKardexTedadiDTO _ProductSpecForKardexTedadiDTO = new ProductSpecForKardexTedadiDTO();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // TOP (100) PERCENT does not limit the rows. FirstOrDefault below keeps only
                    // the first row, and the pair filter is expected to match at most one.
                    string sQuery = @"SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.ProductSubGroup.ProductSubGroupId, dbo.ProductSubGroup.ProductMainGroupId, 
                         dbo.Anbar.AnbarName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, 
                         dbo.Product_Anbar.FirstExist, dbo.Product.FirstPurchasePrice
FROM            dbo.Product_Anbar INNER JOIN
                         dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                         dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId
WHERE        (dbo.Product_Anbar.AnbarId = @AnbarId) AND(dbo.Product_Anbar.ProductId = @ProductId) ";





                    _ProductSpecForKardexTedadiDTO = dbConnection.Query<ProductSpecForKardexTedadiDTO>(sQuery,
                        new { AnbarId = anbarId, ProductId = productId }, null, true, null, CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception Exc)
            {
                _ProductSpecForKardexTedadiDTO = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(Exc.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return _ProductSpecForKardexTedadiDTO;
        }

        /// <summary>
        /// Same as the single-product ledger header, plus the main and subgroup names and the sale
        /// price, for group ledger reports. It returns null when not found and rethrows an error.
        /// </summary>
        public ProductSpecForGroupKardexTedadiDTO GetProductSpecForGroupKardexTedadi(int anbarId, int productId)
        {
            ProductSpecForGroupKardexTedadiDTO _ProductSpecForGroupKardexTedadiDTO = new ProductSpecForGroupKardexTedadiDTO();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // This query also joins ProductMainGroup, so a subgroup without a main group
                    // row gives no result here, even if the single-product query above finds one.
                    string sQuery = @"SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId, dbo.Anbar.AnbarName, 
                      dbo.Product.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, 
                      dbo.Product_Anbar.FirstExist, dbo.Product.ProductSubGroupId, dbo.ProductSubGroup.ProductMainGroupId, 
                      dbo.Product.FirstPurchasePrice, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                      dbo.Product.SalePrice   FROM         dbo.Product_Anbar INNER JOIN dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN dbo.ProductSubGroup 
ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId 
WHERE (dbo.Product_Anbar.AnbarId = @AnbarId) AND (dbo.Product_Anbar.ProductId = @ProductId) ";


                    _ProductSpecForGroupKardexTedadiDTO = dbConnection.Query<ProductSpecForGroupKardexTedadiDTO>(sQuery,
                        new { AnbarId = anbarId, ProductId = productId }, null, true, null, CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so the
                // caller sees where the query failed.
                throw;

            }
            return _ProductSpecForGroupKardexTedadiDTO;
        }
    }
}
