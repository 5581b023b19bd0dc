/*
 * Reads and writes single columns and small projections of the Product table for the ProductDA
 * partial class. Each method opens its own SQL Server connection, usually through the class's
 * _ConSTR string and in a few methods through a connection string the caller passes. Lookups fall
 * back to an empty string, 0, null or an empty list when no row matches or the query fails. Most
 * failures are shown in a DevExpress message box and are not rethrown. The Excel-import update
 * first fetches the row's stored timestamp bytes through GetMyTimeStamp and compares them with the
 * caller's copy, then runs an UPDATE guarded by the same timestamp, and reports the outcome
 * through an out code.
 */
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Welvevik;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Management;
using System.Drawing.Printing;
using System.Dynamic;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        public string GetMainProductCodeByProductId(int Product_Id)
        {
            // Stays empty when the product is missing or its ProductCode is NULL.
            string _MainProductCode = "";
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     ProductCode  FROM         dbo.Product  where ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row matches, the
                                // IsDBNull call below throws, the empty catch swallows it, and the
                                // method returns the empty string without showing a message.
                                dr.Read();
                                int ProductCodeInDB = dr.GetOrdinal("ProductCode");
                                if (!dr.IsDBNull(ProductCodeInDB))
                                {
                                    _MainProductCode = dr[ProductCodeInDB].ToString();
                                }
                            }
                            catch (Exception)
                            {
                                
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only connection or command failures reach this box. Read and lookup
                        // errors are absorbed by the inner catch.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }
                }
            }

            return _MainProductCode;
        }

        /// <summary> the same lookup without a message box on error (the branch reports run it off the UI thread) </summary>
        public int GetProductIdByProductCodeDapper(string mybranchConnectionString, string ProductCode)
        {
            // Passes withMessage as false, so a failure just returns 0.
            return GetProductIdByProductCodeDapper(mybranchConnectionString, ProductCode, false);
        }

        public int GetProductIdByProductCodeDapper(string mybranchConnectionString, string ProductCode, bool withMessage)
        {
            // Stays 0 when no row matches or the query throws, so a caller cannot tell "not found"
            // from "failed".
            int ProductId = 0;

            try
            {
                using (IDbConnection db = new SqlConnection(mybranchConnectionString))
                {
                    string Sql = @"SELECT      ISNULL(ProductId,0) AS  ProductId  FROM         dbo.Product  where ProductCode=@ProductCode";

                    // FirstOrDefault yields 0 for an empty result. If several products share the
                    // code, the first row the server returns wins, and the query gives it no ORDER
                    // BY.
                    ProductId = db.Query<int>(Sql, new
                    {
                        ProductCode = ProductCode
                    }, commandType: CommandType.Text).FirstOrDefault();



                }
            }
            catch (Exception ex)
            {
                // When withMessage is false the exception is dropped silently and the method still
                // returns 0.
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                
            }


            return ProductId;
        }

        public byte[] GetMyTimeStamp(int ProductId)
        {
            // Returned as null when the product has no row, the column holds NULL, or the query
            // fails. UpdateJustProductFromExcelFile treats all three cases as code -1.
            byte[] myTimeStamp = null;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @" select   myTimeStamp  from Product  where ProductId=@ProductId ";

                    myTimeStamp = db.Query<byte[]>(Sql, new
                    {
                        ProductId = ProductId
                    }, commandType: CommandType.Text).FirstOrDefault();



                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }


            return myTimeStamp;

        }

        /// <summary>
        /// NetWorkCode reports the outcome: 0 means the row was updated, 1 means the caller's
        /// MyTimeStamp no longer matches the database (the row changed since it was read), and -1
        /// means no stored timestamp was found or the update threw.
        /// </summary>
        public void UpdateJustProductFromExcelFile(ProductData myProduct,bool UpdatePurchasePrice, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // The stored timestamp is read before writing, so a stale copy is detected without
            // attempting the update.
            byte[] myServerTimeStamp = GetMyTimeStamp(myProduct.ProductId);

            if (myServerTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // The comparison walks the server array's length and reads the same index from the
            // caller's array. Both arrays are expected to have that length, and this part runs
            // outside the try block.
            int CntmyServerTimeStamp = myServerTimeStamp.GetLength(0);
            for (int i = 0; i < CntmyServerTimeStamp; i++)
            {
                // Bytes are compared one at a time through their string forms. For example, stored
                // {0,0,7} against a caller copy {0,0,6} differs at index 2 and returns code 1
                // without touching the row.
                string ProductMyTimeStamp = myProduct.MyTimeStamp.GetValue(i).ToString();
                string ServerProductMyTimeStamp = myServerTimeStamp.GetValue(i).ToString();

                if (ProductMyTimeStamp != ServerProductMyTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }

            }

            try
            {
                // The two branches run the same UPDATE, except that only this one also writes
                // PurchasePrice.
                if (UpdatePurchasePrice)
                {
                    using (IDbConnection db = new SqlConnection(_ConSTR))
                    {
                        // Keeping myTimeStamp in the WHERE clause makes the write fail, with zero
                        // rows affected, if another writer changed the row between the byte check
                        // above and this statement.
                        string Sql = @"update Product set ProductFanniCode=@ProductFanniCode,ProductCode=@ProductCode,ProductName=@ProductName,SalePrice=@SalePrice,PercentDiscount=@PercentDiscount, DiscountValue=@DiscountValue,ForceDiscountByValue=@ForceDiscountByValue,PurchasePrice=@PurchasePrice  where ProductId=@ProductId and myTimeStamp=@MyTimeStamp ";

                        int rows = db.Execute(Sql, new
                        {
                            ProductFanniCode = myProduct.ProductFanniCode,
                            ProductCode = myProduct.ProductCode,
                            ProductName = myProduct.ProductName,
                            SalePrice = myProduct.SalePrice,
                            PercentDiscount = myProduct.PercentDiscount,
                            DiscountValue = myProduct.DiscountValue,
                            ForceDiscountByValue = myProduct.ForceDiscountByValue,
                            PurchasePrice = myProduct.PurchasePrice,
                            ProductId = myProduct.ProductId,
                            MyTimeStamp = myProduct.MyTimeStamp

                        }, commandType: CommandType.Text);
                        // Zero affected rows means the guard found no row with this id and
                        // timestamp, which is reported like a mismatch.
                        if (rows == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                }
                else
                {
                    using (IDbConnection db = new SqlConnection(_ConSTR))
                    {
                        string Sql = @"update Product set ProductFanniCode=@ProductFanniCode,ProductCode=@ProductCode,ProductName=@ProductName,SalePrice=@SalePrice,PercentDiscount=@PercentDiscount, DiscountValue=@DiscountValue,ForceDiscountByValue=@ForceDiscountByValue  where ProductId=@ProductId and myTimeStamp=@MyTimeStamp ";

                        int rows = db.Execute(Sql, new
                        {
                            ProductFanniCode = myProduct.ProductFanniCode,
                            ProductCode = myProduct.ProductCode,
                            ProductName = myProduct.ProductName,
                            SalePrice = myProduct.SalePrice,
                            PercentDiscount = myProduct.PercentDiscount,
                            DiscountValue = myProduct.DiscountValue,
                            ForceDiscountByValue = myProduct.ForceDiscountByValue,
                            ProductId = myProduct.ProductId,
                            MyTimeStamp = myProduct.MyTimeStamp

                        }, commandType: CommandType.Text);
                        // Same zero-row rule as the purchase-price branch.
                        if (rows == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Set before the message box, so the caller sees -1 after the user dismisses it.
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }

        }

        /// <summary>
        /// Affects at most the row with this id. Nothing tells the caller whether a row matched or
        /// the command failed; a failure is only shown to the user.
        /// </summary>
        public void UpdateIsActiveOfProduct(int ProductId, bool IsActive)
        {
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update dbo.Product  set IsActive=@IsActive   where ProductId=@ProductId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    cmd.Parameters.AddWithValue("@IsActive", IsActive);
                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }

        /// <summary>
        /// Returns one entry per distinct pair of Product_AnbarId and picture for products that
        /// appear in an active menu, through an active menu item, and are active themselves.
        /// </summary>
        public List<ProductPicturesDTO> GetAllProductPicturesForDigitalMenu()
        {
            List<ProductPicturesDTO> ProductPicturesDTODataList = new List<ProductPicturesDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // The inner joins drop any menu item whose Product_Anbar or Product row is
                    // missing. DISTINCT collapses a product listed in several active menus, but a
                    // product with several Product_Anbar rows still appears once per
                    // Product_AnbarId.
                    string Sql = @"SELECT  DISTINCT   dbo.Product_Anbar.Product_AnbarId, dbo.Product.Picture     FROM dbo.Rest_ProductMenu INNER JOIN    dbo.Rest_ProductMenuItem ON dbo.Rest_ProductMenu.Rest_ProductMenuId = dbo.Rest_ProductMenuItem.Rest_ProductMenuId INNER JOIN    dbo.Product_Anbar ON dbo.Rest_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarID INNER JOIN    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId    WHERE (dbo.Rest_ProductMenu.IsActive = 1) AND(dbo.Rest_ProductMenuItem.IsActive = 1) AND(dbo.Product.IsActive = 1) ";


                    ProductPicturesDTODataList = db.Query<ProductPicturesDTO>(Sql, null, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            // Empty when nothing qualifies or the query fails.
            return ProductPicturesDTODataList;
        }

        /// <summary>
        /// Builds the product list for choosing what a kitchen reprints. Every product is loaded
        /// with its group, subgroup and unit names, and the products already assigned to KitchenId
        /// are flagged Selected so they sort to the top.
        /// </summary>
        public List<ProductToKitchenForRePrintingDTO> FindCheckedProductReprintInKitchenDTO(int KitchenId)
        {
            Kitchen_ProductDA Kitchen_ProductDataAccess = new Kitchen_ProductDA();

            List<ProductToKitchenForRePrintingDTO> ProductToKitchenFinal = new List<ProductToKitchenForRePrintingDTO>();
            List<ProductToKitchenForRePrintingDTO> ProductToKitchen = new List<ProductToKitchenForRePrintingDTO>();
            List<int> ProductIdListOfKithcenIdForReprinting;

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Because of the inner joins, products without a matching subgroup, main group
                    // or unit are not listed.
                    string Sql = @"SELECT    dbo.Product.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.UOM.UOMName  FROM         dbo.Product INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.Product.UOMId=dbo.UOM.UOMId ";

                    ProductToKitchen = db.Query<ProductToKitchenForRePrintingDTO>(Sql, null, commandType: CommandType.Text).ToList();



                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            // Runs even when the product query failed. In that case ProductToKitchen is empty and
            // nothing gets flagged.
            ProductIdListOfKithcenIdForReprinting = Kitchen_ProductDataAccess.GetProductIdListOfKithcenIdForReprinting(KitchenId);

            // Nested scan costing ids × products comparisons. An id with no matching product is
            // ignored, and a duplicated id just sets the same flag again.
            for (int k = 0; k < ProductIdListOfKithcenIdForReprinting.Count; k++)
            {

                for (int j = 0; j < ProductToKitchen.Count; j++)
                {
                    if (ProductToKitchen[j].ProductId == ProductIdListOfKithcenIdForReprinting[k])
                    {
                        ProductToKitchen[j].Selected = true;
                    }
                }
            }

            // Example: assigned ids {5}, products "Tea" (id 5) and "Cake" (id 7). Sorting Selected
            // descending puts true first and gives Tea, Cake. With no assigned ids everything is
            // ordered by name alone, giving Cake, Tea.
            if (ProductIdListOfKithcenIdForReprinting.Count > 0)
            {
                ProductToKitchenFinal = ProductToKitchen.OrderByDescending(x => x.Selected).ThenBy(x => x.ProductName).ToList();
            }
            else
            {
                ProductToKitchenFinal = ProductToKitchen.OrderBy(x => x.ProductName).ToList();
            }



            return ProductToKitchenFinal;
        }

        /// <summary>
        /// Lists every ProductId in the database reached through the given connection string, not
        /// through _ConSTR. The list is empty on failure.
        /// </summary>
        public List<int> GetProductList(string connectionString)
        {
            List<int> MasterProductIdList = new List<int>();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string Sql = @"SELECT ProductId  FROM   dbo.Product ";

                    MasterProductIdList = db.Query<int>(Sql, null, commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return MasterProductIdList;
        }

        public string GetShenaseh(int ProductId)
        {
            // The empty string covers only a NULL column. When no row matches, FirstOrDefault
            // replaces it with null, because this method has no ?? "" fallback.
            string Shenaseh = "";

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT ISNULL(Shenaseh,'') AS Shenaseh  FROM   dbo.Product   Where ProductId=@ProductId ";

                    Shenaseh = db.Query<string>(Sql, new { ProductId = ProductId },commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return Shenaseh;
        }

        /// <summary>
        /// The product's Model text; a model of "#*Not_Article*#" marks a product that takes no stock
        /// (carriage, labour). Empty when the product has none or is gone.
        /// </summary>
        public string GetModelOfProductId(int ProductId)
        {
            // The ?? "" below keeps the result non-null even when no row matches.
            string Model = "";

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT ISNULL(Model,'') AS Model  FROM   dbo.Product   Where ProductId=@ProductId ";

                    Model = db.Query<string>(Sql, new { ProductId = ProductId }, commandType: CommandType.Text).FirstOrDefault() ?? "";

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return Model;
        }

        /// <summary> whether the product is weighed (Tarazoee) and its weight unit (WeightUnit, 0 when unset) </summary>
        public void GetTarazoeeWeightUnitById(int ProductId, out bool Tarazoee, out int WeightUnit)
        {
            // These defaults are what the caller gets if the query throws.
            Tarazoee = false;
            WeightUnit = 0;

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT ISNULL(Tarazoee,0) AS Tarazoee, ISNULL(WeightUnit,0) AS WeightUnit  FROM   dbo.Product   Where ProductId=@ProductId ";

                    // Dapper fills the value tuple by column position, so the SELECT order
                    // Tarazoee, WeightUnit has to match the tuple. When no row matches,
                    // FirstOrDefault gives the default tuple (false, 0).
                    var row = db.Query<(bool Tarazoee, int WeightUnit)>(Sql, new { ProductId = ProductId }, commandType: CommandType.Text).FirstOrDefault();
                    Tarazoee = row.Tarazoee;
                    WeightUnit = row.WeightUnit;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes to the database named by connectionString, which may differ from the one _ConSTR
        /// points to. The number of affected rows is not checked.
        /// </summary>
        public void UpdateProductShenaseh(string connectionString,int ProductId ,string Shenaseh)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    string Sql = @"update Product set Shenaseh=@Shenaseh where ProductId=@ProductId";

                    db.Execute(Sql, new
                    {
                        ProductId=ProductId,
                        Shenaseh = Shenaseh,
                    }, commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Criteria_ProductIdSTR is appended verbatim after the SET clause, so its text alone
        /// decides which rows change. An empty string leaves the statement without a WHERE clause,
        /// and it then updates every product.
        /// </summary>
        public bool UpdateProductAgeGroupId(int ProductAgeGroupId, string Criteria_ProductIdSTR)
        {
            bool Result = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"update Product set ProductAgeGroupId=@ProductAgeGroupId " + Criteria_ProductIdSTR;

                    db.Execute(Sql, new
                    {
                        ProductAgeGroupId = ProductAgeGroupId,

                    }, commandType: CommandType.Text);

                }
                // True means only that the statement ran without throwing. It holds even when the
                // criteria matched no rows.
                Result = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Result;

        }

        /// <summary>
        /// Works like UpdateProductAgeGroupId. The caller's criteria text is appended after the SET
        /// clause, and true is returned whenever the statement does not throw.
        /// </summary>
        public bool UpdateVasetehPercent(decimal VasetehPercent, string Criteria_ProductIdSTR)
        {
            bool Result = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"update Product set VasetehPercent=@VasetehPercent " + Criteria_ProductIdSTR;

                    db.Execute(Sql, new
                    {
                        VasetehPercent = VasetehPercent,

                    }, commandType: CommandType.Text);

                }
                Result = true;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return Result;

        }

        public ProductCustom1DTO GetProductCustom1ById(int productId)
        {
            // This initial object is replaced by FirstOrDefault, which gives null when no row
            // matches. Callers therefore get null both for a missing product and, through the
            // catch, for a failed query.
            ProductCustom1DTO productCustom1DTO = new ProductCustom1DTO();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string Sql = @"SELECT     ProductId, ProductCode, ProductName,  SalePrice  FROM         dbo.Product  where ProductId=@ProductId ";

                    productCustom1DTO = db.Query<ProductCustom1DTO>(Sql, new { ProductId = productId }, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                productCustom1DTO = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return productCustom1DTO;

        }

    }
}
