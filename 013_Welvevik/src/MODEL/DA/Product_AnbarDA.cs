/*
 * Reads and updates the link between products and anbars (the Product_Anbar table) in SQL Server,
 * using hand-built SqlCommand and SqlDataAdapter queries plus one Dapper query. Each method opens
 * its own connection from the connection string fixed at construction and closes it through a
 * using block. Query failures are not thrown to callers: they are shown in a DevExpress message
 * box, and the method returns its default value (false, an empty list, or a DataSet that may lack
 * its table). Update1 is the one writer. It checks the product's row version against the stored
 * row. Then, in one transaction, it updates the Product row, the Product_Anbar row and, through
 * other data-access classes handed the same command, the records that depend on them, and reports
 * the outcome through NetWorkCode.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Connection string used by every method of this instance; it is set only by the
        /// constructors and never changes afterwards.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Copies the static SplashForm.ConStr at construction time, so a later change to that
        /// static does not reach instances that already exist.
        /// </summary>
        public Product_AnbarDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Lets the caller choose the database, independent of the static connection string the
        /// parameterless constructor uses.
        /// </summary>
        public Product_AnbarDA(string connectionString)
        {
            _ConSTR = connectionString;
        }
        #region IsDefineProductIdInAnbarId

        /// <summary>
        /// Returns true when at least one Product_Anbar row pairs this anbar with this product. On
        /// any database error it shows the message and returns false, so a false result can mean
        /// either "no row" or "query failed".
        /// </summary>
        public bool IsDefineProductIdInAnbarId(int _AnbarId, int _ProductId)
        {
            // Starts as false, so it stays false when the reader finds no row.
            bool _Return = false;
            SqlConnection Con = new SqlConnection(_ConSTR);
            using (Con)
            {
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                Cmd.CommandText = "SELECT     Product_AnbarID  " +
                                  "FROM         dbo.Product_Anbar  " +
                                  "Where  AnbarId=@AnbarId AND ProductId=@ProductId ";
                Cmd.Parameters.Clear();

                Cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);
                Cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                try
                {
                    Con.Open();
                    using (SqlDataReader Reader = Cmd.ExecuteReader())
                    {
                        // Read advances to the first row if there is one. HasRows is then checked,
                        // so a single matching row is enough, and duplicates give the same true
                        // result.
                        Reader.Read();
                        if (Reader.HasRows)
                        {
                            _Return = true;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The error path reports "not defined" instead of throwing. Callers cannot
                    // tell a failure apart from a missing pairing.
                    _Return = false;
                    XtraMessageBox.Show(ex.Message);
                }
            }
            return _Return;
        }
        #endregion 
        
        /// <summary>
        /// Returns the Id and name of every anbar linked to the product, as AnbarDTO objects. An
        /// error yields an empty list after the message box is shown.
        /// </summary>
        public List<AnbarDTO> FindAllAnbarOfProductByDapper(int ProductId, string Criteria)
        {
            var _Result = new List<AnbarDTO>();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended verbatim after the ProductId condition. It must
                    // therefore be empty or begin with a connector such as " AND ...", for example
                    // " AND dbo.Anbar.AnbarName LIKE '%a%'", or the SQL will not parse.
                    string Query = " SELECT  dbo.Anbar.AnbarId, dbo.Anbar.AnbarName  " + 
                                  "FROM dbo.Product_Anbar INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId  " +
                                  "WHERE (dbo.Product_Anbar.ProductId = @ProductId) " +
                                    Criteria;
                    // Dapper binds @ProductId from the anonymous object and maps the AnbarId and
                    // AnbarName columns onto AnbarDTO properties by name. ToList materialises the
                    // rows before the connection is disposed.
                    _Result = connection.Query<AnbarDTO>(Query,new {ProductId = ProductId}).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the connection or the query, ends here; _Result keeps the
                // empty list it was created with.
                XtraMessageBox.Show(ex.Message, "خطا  ",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return _Result;
        }
        /// <summary>
        /// Same join as FindAllAnbarOfProductByDapper, without the extra criteria. The result comes
        /// back as a DataSet whose table is named "Anbar", for callers that bind grids or lookups
        /// to a DataTable.
        /// </summary>
        public DataSet FindAllAnbarOfProductInDataSet(int ProductId)
        {
            DataSet DS = new DataSet();
            SqlConnection Con = new SqlConnection(_ConSTR);
            using (Con)
            {
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // The join returns only anbars that both have a Product_Anbar row for the product
                // and exist in Anbar.
                Cmd.CommandText = " SELECT     dbo.Anbar.AnbarId, dbo.Anbar.AnbarName  " +
                                  "FROM dbo.Product_Anbar INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId  " +
                                  "WHERE(dbo.Product_Anbar.ProductId = @ProductId) ";
                Cmd.Parameters.Clear();


                Cmd.Parameters.AddWithValue("@ProductId", ProductId);

                try
                {
                    Con.Open();
                    using (SqlDataAdapter DataAdapter = new SqlDataAdapter(Cmd))
                    {
                        DataAdapter.SelectCommand = Cmd;
                        // A CommandTimeout of 0 lets the query run without a time limit.
                        DataAdapter.SelectCommand.CommandTimeout = 0;
                        // Rows go into a table named "Anbar". Callers must look it up by that
                        // name, and after a failure it may not exist in the returned DataSet.
                        DataAdapter.Fill(DS, "Anbar");
                    }
                }
                catch (Exception ex)
                {
                    // On failure the DataSet created at the start is still returned, so callers
                    // receive an object rather than null.
                    XtraMessageBox.Show(ex.Message, "خطا  ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            return DS;
        }

        /// <summary>
        /// Lists every anbar/product pair for the group kardex. Criteria supplies the whole WHERE
        /// clause, since the query has none of its own; an empty string returns all pairs.
        /// </summary>
        public DataSet FindAllProductForGroupKardex(string Criteria)
        {
            DataSet DS = new DataSet();
            SqlConnection Con = new SqlConnection(_ConSTR);
            using (Con)
            {
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // The inner joins through Product, ProductSubGroup and ProductMainGroup keep only
                // pairs whose product resolves to a subgroup and a main group. They also let
                // Criteria filter on columns of any of those tables, for example "WHERE
                // dbo.ProductMainGroup.ProductMainGroupId = 3".
                Cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId  " +
                                  "FROM         dbo.Product_Anbar INNER JOIN " +
                                  "   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                  "   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                  "   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                                  Criteria +
                                  " ORDER BY dbo.Product_Anbar.AnbarId, dbo.Product_Anbar.ProductId ";
                // The query takes no parameters; all filtering comes through the Criteria text.
                Cmd.Parameters.Clear();
                try
                {
                    Con.Open();
                    using (SqlDataAdapter DataAdapter = new SqlDataAdapter(Cmd))
                    {
                        DataAdapter.SelectCommand = Cmd;
                        DataAdapter.SelectCommand.CommandTimeout = 0;
                        // Results are ordered by AnbarId, then ProductId, so all products of one
                        // anbar are adjacent in the "Product_Anbar" table.
                        DataAdapter.Fill(DS, "Product_Anbar");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            return DS;
        }
        #region FindAllProductInAnbar

        /// <summary>
        /// Returns the products held in one anbar that belong to one product subgroup. Each row
        /// carries the Ids plus the product code and name, sorted by name.
        /// </summary>
        public DataSet FindAllProductInAnbar(int AnbarId, int SubGroupId)
        {
            DataSet DS = new DataSet();
            SqlConnection Con = new SqlConnection(_ConSTR);
            using (Con)
            {
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // Both conditions must hold. A product in the right anbar but in a different
                // subgroup, or with no Product_Anbar row for this anbar, is left out.
                Cmd.CommandText = " SELECT   TOP (100) PERCENT dbo.Product_Anbar.AnbarId,  dbo.Product_Anbar.ProductId, dbo.Product.ProductCode, dbo.Product.ProductName  " +
                                  "FROM         dbo.Product_Anbar INNER JOIN " +
                                  "      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                                  " WHERE     (dbo.Product_Anbar.AnbarId = @AnbarId) AND " +
                                  " (dbo.Product.ProductSubGroupId = @ProductSubGroupId) " +
                                  " ORDER BY dbo.Product.ProductName";
                Cmd.Parameters.Clear();
                Cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                Cmd.Parameters.AddWithValue("@ProductSubGroupId", SubGroupId);
                try
                {
                    Con.Open();
                    using (SqlDataAdapter DataAdapter = new SqlDataAdapter(Cmd))
                    {
                        DataAdapter.SelectCommand = Cmd;
                        DataAdapter.SelectCommand.CommandTimeout = 0;
                        // The table is named "Product_Anbar", the same name
                        // FindAllProductForGroupKardex uses, although the columns differ.
                        DataAdapter.Fill(DS, "Product_Anbar");
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "خطا  ",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            return DS;
        }
        #endregion

        #region Update1

        /// <summary>
        /// Saves an edited product together with its stock settings in one anbar. NetWorkCode
        /// reports the outcome: 0 means success, 1 means the row changed since it was loaded (a
        /// row-version mismatch or no row updated), and -1 means the row is missing or an error
        /// occurred. When _ChangeUOMId is false, the stored unit stays _OldUOMId and the dependent
        /// unit updates are skipped.
        /// </summary>
        public void Update1(Product_AnbarDATA ProductAnbar_Data, bool _ChangeUOMId, int _OldUOMId,
                            out int NetWorkCode)
        {
            // ProductDA is needed only to look up the product's base anbar before the update.
            ProductDA _ProductDA = new ProductDA();
            NetWorkCode = 0;
            // Reloads the current stored row, so its row version can be compared with the one the
            // caller edited. A null means the row no longer exists, and the method stops with -1
            // before touching the database.
            Product_AnbarDATA _ProductAnbarDATA = GetByIdByDapper(ProductAnbar_Data.Product_AnbarId);
            if (_ProductAnbarDATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored timestamp byte by byte with the caller's copy, for as many bytes
            // as the stored one has. Any difference means another save happened in between, and
            // the method returns 1 without writing anything.
            int _TimeStampLength = _ProductAnbarDATA.TheProduct.MyTimeStamp.GetLength(0);
            for (int i = 0; i < _TimeStampLength; i++)
            {
                string _NewTimeStamp = ProductAnbar_Data.TheProduct.MyTimeStamp.GetValue(i).ToString();
                string _OldTimeStamp = _ProductAnbarDATA.TheProduct.MyTimeStamp.GetValue(i).ToString();
                if (_NewTimeStamp != _OldTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            // The Product update below is filtered on this base anbar, while the Product_Anbar
            // update uses the anbar from ProductAnbar_Data. The two can refer to different anbars.
            int _BaseAnbarId = _ProductDA.GetBaseAnbarIdByProductId(ProductAnbar_Data.ProductId);

            SqlConnection Con = new SqlConnection(_ConSTR);
            using (Con)
            {
                SqlCommand Cmd = new SqlCommand();
                Cmd.Connection = Con;
                Cmd.CommandType = CommandType.Text;
                // The WHERE clause includes myTimeStamp, so the update matches nothing if the row
                // version changed after the check above. This second guard is tested through the
                // ExecuteNonQuery result inside the transaction.
                Cmd.CommandText = "update Product  set ProductSubGroupId=@ProductSubGroupId,UOMId=@UOMId," +
                                  "ProductCode=@ProductCode,ProductName=@ProductName,SalePrice=@SalePrice ," +
                                  "FirstPurchasePrice=@FirstPurchasePrice,PurchasePrice=@PurchasePrice,AvePurchasePrice=@AvePurchasePrice,IsActive=@IsActive,Model=@Model,P_Country=@P_Country,Description=@Description,Makan=@Makan ,Picture=@Picture ,SarfaslIdForKhadamat=@SarfaslIdForKhadamat ,KitchenId=@KitchenId ,PlaceId=@PlaceId ,UserId=@UserId " +
                                  ",VasetehPercent=@VasetehPercent,IsSaleWithDiscount=@IsSaleWithDiscount,SalePriceWithDiscount=@SalePriceWithDiscount,SoodType=@SoodType ,Personeli=@Personeli ,PluNo=@PluNo ,WeightUnit=@WeightUnit ,Tarazoee=@Tarazoee ,UOMId2=@UOMId2 ,UOM2Value=@UOM2Value ,Include_MaliatAvarez=@Include_MaliatAvarez ,Maliat=@Maliat ,Avarez=@Avarez ,SarfaslIdForHazinehZayeat=@SarfaslIdForHazinehZayeat " +
                                  ",ProductFanniCode=@ProductFanniCode ,BarcodeForScale=@BarcodeForScale ,PercentDiscount=@PercentDiscount ,SarfaslIdForMasrafi=@SarfaslIdForMasrafi " +
                                  ",PhiTamamShodehAfterMaliatAvarez=@PhiTamamShodehAfterMaliatAvarez ,ProductSize=@ProductSize ,ProductColor=@ProductColor ,SortCode=@SortCode ,SarfaslIdForForosh=@SarfaslIdForForosh ,SarfaslIdForKharid=@SarfaslIdForKharid ,SarfaslIdForBarForosh=@SarfaslIdForBarForosh ,SarfaslIdForBarKharid=@SarfaslIdForBarKharid ,MohlatTasviyeh=@MohlatTasviyeh ,HasOtherKitchen=@HasOtherKitchen ,OtherKitchenId=@OtherKitchenId ,Vazn=@Vazn ,CountryId=@CountryId ,BrandId=@BrandId " +
                                  ",TaminkonandehBarcode=@TaminkonandehBarcode ,Taminkonandehcode=@Taminkonandehcode ,PagePLU=@PagePLU ,PLUKey=@PLUKey " +
                                  ",SectionOfDibal=@SectionOfDibal,ForFishPrinting=@ForFishPrinting ,ProductArea=@ProductArea ,MasrafkonandehPrice=@MasrafkonandehPrice ,Tool=@Tool ,Arz=@Arz ,Jens=@Jens ,PaperOfChap=@PaperOfChap ,IsCake=@IsCake ,DiscountValue=@DiscountValue ,ForceDiscountByValue=@ForceDiscountByValue ,ProductSizeCode=@ProductSizeCode ,ProductColorCode=@ProductColorCode ,PhiTolidKonandeh=@PhiTolidKonandeh ,TolidKonandehSoodPercent=@TolidKonandehSoodPercent ,KhordehForoshiSoodPercent=@KhordehForoshiSoodPercent ,Shenaseh=@Shenaseh ,DefaultPro_UOMId=@DefaultPro_UOMId ,LastUpdateByUserId=@LastUpdateByUserId ,LastUpdateDate=@LastUpdateDate ,LastUpdateTime=@LastUpdateTime " +
                                  ",ProductAgeGroupId=@ProductAgeGroupId where AnbarId=@AnbarId AND ProductId=@ProductId and myTimeStamp=@myTimeStamp ";
                Cmd.Parameters.Clear();

                Cmd.Parameters.AddWithValue("@AnbarId", _BaseAnbarId);
                Cmd.Parameters.AddWithValue("@ProductId", ProductAnbar_Data.ProductId);
                // The caller's timestamp bytes are the expected row version for the WHERE clause,
                // not a value being written.
                Cmd.Parameters.AddWithValue("@myTimeStamp", ProductAnbar_Data.TheProduct.MyTimeStamp);
                Cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductAnbar_Data.TheProduct.ProductSubGroupId);
                // With _ChangeUOMId false, _OldUOMId is written back, so a unit changed in the
                // edited object is not saved.
                if (_ChangeUOMId)
                {
                    Cmd.Parameters.AddWithValue("@UOMId", ProductAnbar_Data.TheProduct.UOMId);
                }
                else
                {
                    Cmd.Parameters.AddWithValue("@UOMId", _OldUOMId);
                }
                Cmd.Parameters.AddWithValue("@ProductCode", ProductAnbar_Data.TheProduct.ProductCode);
                Cmd.Parameters.AddWithValue("@ProductName", ProductAnbar_Data.TheProduct.ProductName);
                Cmd.Parameters.AddWithValue("@SalePrice", ProductAnbar_Data.TheProduct.SalePrice);
                Cmd.Parameters.AddWithValue("@FirstPurchasePrice", ProductAnbar_Data.TheProduct.FirstPurchasePrice);
                Cmd.Parameters.AddWithValue("@PurchasePrice", ProductAnbar_Data.TheProduct.PurchasePrice);
                Cmd.Parameters.AddWithValue("@AvePurchasePrice", ProductAnbar_Data.TheProduct.AvePurchasePrice);
                Cmd.Parameters.AddWithValue("@IsActive", ProductAnbar_Data.TheProduct.IsActive);
                Cmd.Parameters.AddWithValue("@Model", ProductAnbar_Data.TheProduct.Model);
                Cmd.Parameters.AddWithValue("@P_Country", ProductAnbar_Data.TheProduct.P_Country);
                // Picture is given an explicit VarBinary type. A null image is sent as DBNull,
                // which clears the stored picture.
                if (ProductAnbar_Data.TheProduct.Picture == null)
                {
                    Cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = DBNull.Value;
                }
                else
                {
                    Cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value =
                        ProductAnbar_Data.TheProduct.Picture;
                }
                Cmd.Parameters.AddWithValue("@Description", ProductAnbar_Data.TheProduct.Description);
                // A KitchenId of 0 is treated as "no kitchen". It is converted to null on the
                // caller's object itself, and then stored as DBNull.
                if (ProductAnbar_Data.TheProduct.KitchenId == 0)
                    ProductAnbar_Data.TheProduct.KitchenId = null;

                if (ProductAnbar_Data.TheProduct.KitchenId == null)
                {
                    Cmd.Parameters.Add(new SqlParameter("@KitchenId", SqlDbType.Int)).Value = DBNull.Value;
                }
                else
                {
                    Cmd.Parameters.Add(new SqlParameter("@KitchenId", SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.KitchenId.Value;
                }
                Cmd.Parameters.AddWithValue("@PlaceId", ProductAnbar_Data.TheProduct.PlaceId);
                Cmd.Parameters.AddWithValue("@SarfaslIdForKhadamat",
                                            ProductAnbar_Data.TheProduct.SarfaslIdForKhadamat);
                // UserId comes from the static current user on HomePageForm, not from the data
                // object, so a user must already be logged in when this runs.
                Cmd.Parameters.AddWithValue("@UserId", Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId);
                Cmd.Parameters.AddWithValue("@VasetehPercent", ProductAnbar_Data.TheProduct.VasetehPercent);
                Cmd.Parameters.AddWithValue("@IsSaleWithDiscount", ProductAnbar_Data.TheProduct.IsSaleWithDiscount);
                Cmd.Parameters.AddWithValue("@SalePriceWithDiscount",
                                            ProductAnbar_Data.TheProduct.SalePriceWithDiscount);
                Cmd.Parameters.AddWithValue("@SoodType", ProductAnbar_Data.TheProduct.SoodType);
                Cmd.Parameters.AddWithValue("@Personeli", ProductAnbar_Data.TheProduct.Personeli);
                Cmd.Parameters.AddWithValue("@PluNo", ProductAnbar_Data.TheProduct.PluNo);

                Cmd.Parameters.AddWithValue("@WeightUnit", ProductAnbar_Data.TheProduct.WeightUnit);
                Cmd.Parameters.AddWithValue("@Tarazoee", ProductAnbar_Data.TheProduct.Tarazoee);
                Cmd.Parameters.AddWithValue("@UOMId2", ProductAnbar_Data.TheProduct.UOMId2);
                Cmd.Parameters.AddWithValue("@UOM2Value", ProductAnbar_Data.TheProduct.UOM2Value);

                Cmd.Parameters.AddWithValue("@Include_MaliatAvarez", ProductAnbar_Data.TheProduct.Include_MaliatAvarez);
                Cmd.Parameters.AddWithValue("@Maliat", ProductAnbar_Data.TheProduct.Maliat);
                Cmd.Parameters.AddWithValue("@Avarez", ProductAnbar_Data.TheProduct.Avarez);
                Cmd.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat",
                                            ProductAnbar_Data.TheProduct.SarfaslIdForHazinehZayeat);

                Cmd.Parameters.AddWithValue("@ProductFanniCode", ProductAnbar_Data.TheProduct.ProductFanniCode);
                Cmd.Parameters.AddWithValue("@BarcodeForScale", ProductAnbar_Data.TheProduct.BarcodeForScale);
                Cmd.Parameters.AddWithValue("@Makan", ProductAnbar_Data.TheProduct.Makan);
                Cmd.Parameters.AddWithValue("@PercentDiscount", ProductAnbar_Data.TheProduct.PercentDiscount);
                Cmd.Parameters.AddWithValue("@SarfaslIdForMasrafi", ProductAnbar_Data.TheProduct.SarfaslIdForMasrafi);

                Cmd.Parameters.AddWithValue("@PhiTamamShodehAfterMaliatAvarez",
                                            ProductAnbar_Data.TheProduct.PhiTamamShodehAfterMaliatAvarez);
                Cmd.Parameters.AddWithValue("@ProductSize", ProductAnbar_Data.TheProduct.ProductSize);
                Cmd.Parameters.AddWithValue("@ProductColor", ProductAnbar_Data.TheProduct.ProductColor);
                Cmd.Parameters.AddWithValue("@SortCode", ProductAnbar_Data.TheProduct.SortCode);
                Cmd.Parameters.AddWithValue("@SarfaslIdForForosh", ProductAnbar_Data.TheProduct.SarfaslIdForForosh);
                Cmd.Parameters.AddWithValue("@SarfaslIdForKharid", ProductAnbar_Data.TheProduct.SarfaslIdForKharid);
                Cmd.Parameters.AddWithValue("@SarfaslIdForBarForosh",
                                            ProductAnbar_Data.TheProduct.SarfaslIdForBarForosh);
                Cmd.Parameters.AddWithValue("@SarfaslIdForBarKharid",
                                            ProductAnbar_Data.TheProduct.SarfaslIdForBarKharid);

                Cmd.Parameters.AddWithValue("@MohlatTasviyeh", ProductAnbar_Data.TheProduct.MohlatTasviyeh);
                Cmd.Parameters.AddWithValue("@HasOtherKitchen", ProductAnbar_Data.TheProduct.HasOtherKitchen);
                Cmd.Parameters.AddWithValue("@OtherKitchenId", ProductAnbar_Data.TheProduct.OtherKitchenId);
                Cmd.Parameters.AddWithValue("@Vazn", ProductAnbar_Data.TheProduct.Vazn);
                Cmd.Parameters.AddWithValue("@CountryId", ProductAnbar_Data.TheProduct.CountryId);
                Cmd.Parameters.AddWithValue("@BrandId", ProductAnbar_Data.TheProduct.BrandId);

                Cmd.Parameters.AddWithValue("@TaminkonandehBarcode", ProductAnbar_Data.TheProduct.TaminkonandehBarcode);
                Cmd.Parameters.AddWithValue("@Taminkonandehcode", ProductAnbar_Data.TheProduct.Taminkonandehcode);
                Cmd.Parameters.AddWithValue("@PagePLU", ProductAnbar_Data.TheProduct.PagePLU);
                Cmd.Parameters.AddWithValue("@PLUKey", ProductAnbar_Data.TheProduct.PLUKey);
                Cmd.Parameters.AddWithValue("@ForFishPrinting", ProductAnbar_Data.TheProduct.ForFishPrinting);
                Cmd.Parameters.AddWithValue("@ProductArea", ProductAnbar_Data.TheProduct.ProductArea);
                Cmd.Parameters.AddWithValue("@MasrafkonandehPrice", ProductAnbar_Data.TheProduct.MasrafkonandehPrice);
                Cmd.Parameters.AddWithValue("@Tool", ProductAnbar_Data.TheProduct.Tool);
                Cmd.Parameters.AddWithValue("@Arz", ProductAnbar_Data.TheProduct.Arz);
                Cmd.Parameters.AddWithValue("@Jens", ProductAnbar_Data.TheProduct.Jens);
                Cmd.Parameters.AddWithValue("@PaperOfChap", ProductAnbar_Data.TheProduct.PaperOfChap);
                Cmd.Parameters.AddWithValue("@IsCake", ProductAnbar_Data.TheProduct.IsCake);
                Cmd.Parameters.AddWithValue("@DiscountValue", ProductAnbar_Data.TheProduct.DiscountValue);
                Cmd.Parameters.AddWithValue("@ForceDiscountByValue", ProductAnbar_Data.TheProduct.ForceDiscountByValue);
                Cmd.Parameters.AddWithValue("@ProductSizeCode", ProductAnbar_Data.TheProduct.ProductSizeCode);
                Cmd.Parameters.AddWithValue("@ProductColorCode", ProductAnbar_Data.TheProduct.ProductColorCode);
                Cmd.Parameters.AddWithValue("@SectionOfDibal", ProductAnbar_Data.TheProduct.SectionOfDibal);
                Cmd.Parameters.AddWithValue("@PhiTolidKonandeh", ProductAnbar_Data.TheProduct.PhiTolidKonandeh);
                Cmd.Parameters.AddWithValue("@TolidKonandehSoodPercent", ProductAnbar_Data.TheProduct.TolidKonandehSoodPercent);
                Cmd.Parameters.AddWithValue("@KhordehForoshiSoodPercent", ProductAnbar_Data.TheProduct.KhordehForoshiSoodPercent);
                Cmd.Parameters.AddWithValue("@Shenaseh", ProductAnbar_Data.TheProduct.Shenaseh);

                // Both 0 and null mean "no default unit" and are stored as DBNull, so 0 is never
                // written to this column.
                if (ProductAnbar_Data.TheProduct.DefaultPro_UOMId == 0 || ProductAnbar_Data.TheProduct.DefaultPro_UOMId == null)
                {
                    Cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", SqlDbType.Int)).Value = DBNull.Value;
                }
                else
                {
                    Cmd.Parameters.Add(new SqlParameter("@DefaultPro_UOMId", SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.DefaultPro_UOMId.Value;
                }
                Cmd.Parameters.AddWithValue("@LastUpdateByUserId", ProductAnbar_Data.TheProduct.LastUpdateByUserId);
                Cmd.Parameters.AddWithValue("@LastUpdateDate", ProductAnbar_Data.TheProduct.LastUpdateDate);
                Cmd.Parameters.AddWithValue("@LastUpdateTime", ProductAnbar_Data.TheProduct.LastUpdateTime);
                // ProductAgeGroupId follows the same rule: 0 or null is stored as DBNull.
                if(ProductAnbar_Data.TheProduct.ProductAgeGroupId == 0 || ProductAnbar_Data.TheProduct.ProductAgeGroupId == null)
                {
                    Cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", SqlDbType.Int)).Value = DBNull.Value;
                }
                else
                {
                    Cmd.Parameters.Add(new SqlParameter("@ProductAgeGroupId", SqlDbType.Int)).Value = ProductAnbar_Data.TheProduct.ProductAgeGroupId.Value;
                }
                try
                {
                    Con.Open();
                    // Everything from here to Commit runs in one transaction. The Product update,
                    // the Product_Anbar update and every dependent update either all take effect
                    // or are all rolled back.
                    SqlTransaction Transaction = Con.BeginTransaction();
                    using (Transaction)
                    {
                        Cmd.Transaction = Transaction;
                        try
                        {
                            // Zero affected rows means the timestamp or key no longer matched, for
                            // example because someone saved after the earlier check. The method
                            // rolls back and returns 1, the same code as the pre-check.
                            if (Cmd.ExecuteNonQuery() == 0)
                            {
                                NetWorkCode = 1;
                                Transaction.Rollback();
                                return;
                            }
                            using (SqlCommand SqlCmd = new SqlCommand())
                            {
                                SqlCmd.Transaction = Transaction;
                                SqlCmd.Connection = Con;
                                SqlCmd.CommandType = CommandType.Text;
                                // Writes the stock fields: opening and current quantities in both
                                // units, reorder point, min/max limits, first date and
                                // AccessInSite. The row is keyed by the anbar and product in
                                // ProductAnbar_Data.
                                SqlCmd.CommandText =
                                    "  update Product_Anbar  Set FirstExist=@FirstExist,Exist=@Exist,ReorderPoint=@ReorderPoint " +
                                    " ,MinValue=@MinValue,MaxValue=@MaxValue,FirstDate=@FirstDate, FirstExist2=@FirstExist2,Exist2=@Exist2,AccessInSite=@AccessInSite " +
                                    " Where AnbarId=@AnbarId AND ProductId=@ProductId ";
                                SqlCmd.Parameters.Clear();
                                SqlCmd.Parameters.AddWithValue("@ProductId", ProductAnbar_Data.ProductId);
                                // Unlike the Product update, this one uses
                                // ProductAnbar_Data.AnbarId rather than the base anbar.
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
                                SqlCmd.ExecuteNonQuery();

                            }
                            // Only a unit change pushes the new UOMId to the invoice, pre-invoice,
                            // speed-invoice, production formula and production invoice records.
                            // Each helper receives Cmd, which is bound to this open connection and
                            // transaction.
                            if (_ChangeUOMId)
                            {
                                InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
                                InvoiceItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                                PreInvoiceItemDA PreInvoiceItemDA = new PreInvoiceItemDA();
                                PreInvoiceItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                                SpeedInvoiceItemDA SpeedInvoiceItemDA = new SpeedInvoiceItemDA();
                                SpeedInvoiceItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                                TolidFormulaDA TolidFormulaDA = new TolidFormulaDA();
                                TolidFormulaDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                                TolidFormulaItemDA TolidFormulaItemDA = new TolidFormulaItemDA();
                                TolidFormulaItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);

                                Invoice_TolidDA Invoice_TolidDA = new Invoice_TolidDA();
                                Invoice_TolidDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                                Invoice_TolidItemDA Invoice_TolidItemDA = new Invoice_TolidItemDA();
                                Invoice_TolidItemDA.UpdateBaseUOMId(ProductAnbar_Data.ProductId, ProductAnbar_Data.TheProduct.UOMId, Cmd);
                            }
                            // The HasOtherKitchen flag is pushed to the two menu-item tables on
                            // every save, whether or not it changed. The menu items are keyed by
                            // Product_AnbarId.
                            Rest_ProductMenuItemDA _Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
                            _Rest_ProductMenuItemDA.UpdateHasOtherKitchen(ProductAnbar_Data.Product_AnbarId,ProductAnbar_Data.TheProduct.HasOtherKitchen, Cmd);
                            PPC_ProductMenuItemDA _PPC_ProductMenuItemDA = new PPC_ProductMenuItemDA();
                            _PPC_ProductMenuItemDA.UpdateHasOtherKitchen(ProductAnbar_Data.Product_AnbarId,ProductAnbar_Data.TheProduct.HasOtherKitchen, Cmd);
                            
                            // The product code is also copied to the product code records through
                            // the same command, so a code change stays in step within the
                            // transaction.
                            ProductCodeDA ProductCodeDA = new ProductCodeDA();
                            ProductCodeDA.UpdateOriginalProductCode(ProductAnbar_Data.ProductId,ProductAnbar_Data.TheProduct.ProductCode, Cmd);

                            // Commit is reached only when every statement and helper call above
                            // completed without an exception; NetWorkCode stays 0.
                            Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Any failure inside the transaction, including one thrown by a
                            // helper, undoes all the updates made so far and reports -1.
                            NetWorkCode = -1;
                            Transaction.Rollback();
                            XtraMessageBox.Show(ex.Message, "خطا  ",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // This outer handler catches errors from opening the connection or starting
                    // the transaction, before anything has been written.
                    NetWorkCode = -1;
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
    }
}
