/*
 * Holds the Product data-access helpers. Each one opens its own SqlConnection from _ConSTR, runs
 * one SQL statement and closes the connection when its using blocks end, so calls share no
 * connection or transaction. Three methods total stock value with a single SUM. Three build
 * product codes from the subgroup and main-group codes plus a numeric part. Three update Product
 * columns. The remaining six read active products with Tarazoee = 1 for the Dibal, Diji and LSG
 * exports, returning ids, DTO lists or DataSets. Most methods append a caller-supplied Criteria
 * string unchanged to the SQL text, and most catch database errors, show the message in an
 * XtraMessageBox and return their default value instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public partial class ProductDA
    {
        /// <summary>
        /// Returns the stock value at average purchase price: the SUM of AvePurchasePrice × Exist
        /// over Product_Anbar rows joined to their Product. The join matches both ProductId and
        /// AnbarId, so only stock held in the product's own Anbar is counted. The SQL has no WHERE
        /// before Criteria is appended, so Criteria must be empty or start with WHERE. Example:
        /// rows 2.5 × 4 and 10 × 1 give 20.
        /// </summary>
        public decimal SumProductPrice_AveDarExist(string Criteria)
        {
            decimal Result = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.AvePurchasePrice * dbo.Product_Anbar.Exist) AS Mandeh FROM  " +
                    "       dbo.Product_Anbar INNER JOIN  " +
                    "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   " +
                    "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";

                    // Appended verbatim. With an empty string the sum covers every joined row.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // SUM over zero rows yields NULL, and its ToString() is empty. That
                            // case therefore goes to the else branch and returns 0 instead of
                            // failing in Convert.ToDecimal.
                            if (dr.Read() && dr["Mandeh"].ToString() != "")
                            {
                                Result = System.Convert.ToDecimal(dr["Mandeh"]);
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the message is shown and Result keeps its initial 0, the
                        // same value returned when no stock matches.
                        XtraMessageBox.Show(ex.Message );
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Same total as SumProductPrice_AveDarExist, but priced with PurchasePrice instead of
        /// AvePurchasePrice. The join, the Criteria rule and the zero-on-NULL handling are
        /// identical.
        /// </summary>
        public decimal SumProductPrice_LastKharidDarExist(string Criteria)
        {
            decimal Result = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.PurchasePrice * dbo.Product_Anbar.Exist) AS Mandeh FROM  " +
                    "       dbo.Product_Anbar INNER JOIN  " +
                    "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   " +
                    "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // A NULL SUM (no matching rows) reads as an empty string and yields 0
                            // rather than a conversion error.
                            if (dr.Read() && dr["Mandeh"].ToString() != "")
                            {
                                Result = System.Convert.ToDecimal(dr["Mandeh"]);
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Values the opening stock: it multiplies FirstPurchasePrice by FirstExist rather than by
        /// the current Exist. The join and Criteria handling are the same as in the two sums above,
        /// so the three totals are comparable for the same Criteria.
        /// </summary>
        public decimal SumProductPrice_FirstPurchasePriceDarFirstExist(string Criteria)
        {
            decimal Result = 0;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT SUM(dbo.Product.FirstPurchasePrice * dbo.Product_Anbar.FirstExist) AS Mandeh FROM  " +
                    "       dbo.Product_Anbar INNER JOIN  " +
                    "    dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId AND   " +
                    "dbo.Product_Anbar.AnbarId = dbo.Product.AnbarId ";

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // As above, no matching rows give a NULL sum and a result of 0.
                            if (dr.Read() && dr["Mandeh"].ToString() != "")
                            {
                                Result = System.Convert.ToDecimal(dr["Mandeh"]);
                            }
                            else
                            {
                                Result = 0;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Builds a product code from three parts, each zero-padded to an even length: the trimmed
        /// main-group code reached through the subgroup, the trimmed subgroup code, and the next
        /// ProductId, computed as MAX(ProductId)+1 over the whole Product table. Example: main code
        /// 5 becomes 05, subgroup code 12 stays 12 and next id 123 becomes 0123, giving 05120123.
        /// </summary>
        public string RetAutoProductCode(int MainProductId , int SubProductId)
        {
            ProductSubGroupDA TheProductSubGroupDA = new ProductSubGroupDA();
            // The subgroup is loaded before any connection opens. Its main group comes through
            // TheProductMainGroup, so the subgroup's own link decides the code prefix.
            ProductSubGroupDATA TheProductSubGroupDATA = TheProductSubGroupDA.GetByIdByDapper(SubProductId);

            string Result = "";
       
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL turns the NULL MAX of an empty table into 0, so the first id
                    // predicted is 1. The value is only read here; nothing is inserted or
                    // reserved.
                    cmd.CommandText = "SELECT   ISNULL ( MAX(ProductId),0)+1  AS ProductId   FROM         dbo.Product ";
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                int _ProductId = System.Convert.ToInt32(dr["ProductId"]);
                                // An odd-length part gets one leading zero so every segment has an
                                // even number of characters: 7 becomes 07, 45 stays 45.
                                if (TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim().Length % 2 != 0)
                                {
                                    Result += "0" + TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim();
                                }
                                else
                                {
                                    Result += TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim();
                                }

                                if (TheProductSubGroupDATA.ProductSubGroupCode.Trim().Length % 2 != 0)
                                {
                                    Result += "0" + TheProductSubGroupDATA.ProductSubGroupCode.Trim();
                                }
                                else
                                {
                                    Result += TheProductSubGroupDATA.ProductSubGroupCode.Trim();
                                }

                                // The numeric part follows the same rule: 99 stays 99, 100 becomes
                                // 0100.
                                if (_ProductId.ToString().Length % 2 != 0)
                                {
                                    Result += "0" + _ProductId.ToString();
                                }
                                else
                                {
                                    Result += _ProductId.ToString();
                                }

                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and Result is returned as it stands at
                        // that point; if no row was read it is empty.
                        XtraMessageBox.Show(ex.Message);

                    }

                }
            }
          
            return Result;

        }
        /// <summary>
        /// Suggests the next ProductCode within one subgroup. When the subgroup has no products,
        /// MAX is NULL, ISNULL makes it 0 and the +1 gives 1. That case returns main-group code +
        /// subgroup code + 1, so codes 3 and 7 give 371. Otherwise it returns MAX(ProductCode)+1
        /// alone, so later codes continue from the first one (371, then 372).
        /// </summary>
        public string RetAutoProductCode_SumSameInProductSubGroup(int ProductSubGroupId)
        {
            // The settings reader is created up front but queried only after the code is built.
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            ProductSubGroupDA TheProductSubGroupDA = new ProductSubGroupDA();
            ProductSubGroupDATA TheProductSubGroupDATA = TheProductSubGroupDA.GetByIdByDapper(ProductSubGroupId);
            string Result = "";
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // The +1 is applied in SQL, so the value read back is already the next code
                    // and only needs converting to Int64.
                    cmd.CommandText = "SELECT     ISNULL(MAX(ProductCode),0) + 1 AS MaxProductCode    " +
                                       " FROM         dbo.Product    " +
                                        "  WHERE     (ProductSubGroupId = @ProductSubGroupId) ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductSubGroupId", ProductSubGroupId);


                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                long _MaxProductCode = System.Convert.ToInt64(dr["MaxProductCode"]);
                                // A value of 1 comes only from an empty subgroup or a stored
                                // maximum of 0, and that is the only case in which the group
                                // prefix is added.
                                if (_MaxProductCode == 1)
                                {
                                    Result = TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim();
                                    Result += TheProductSubGroupDATA.ProductSubGroupCode.Trim();
                                    Result += _MaxProductCode.ToString();
                                }
                                else
                                {
                                    Result = _MaxProductCode.ToString();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Failures are swallowed without a message and give an empty string, which
                        // also skips the padding step below.
                        Result = "";
                    }
                }
            }
            // The setting is read only when a code was produced, because && stops at the first
            // false test. Example with the setting on: 371 becomes 0371, while 1024 stays 1024.
            if (Result!="" && SoftwareSettingDA.GetBoolByName("EvenProductCodeInAutoProductCode") &&   Result.Length % 2 != 0)
            {
                Result = "0" + Result;
            }
            return Result;
        }
        /// <summary>
        /// Builds the same three-part even-length code as the two-argument overload, but the
        /// numeric part is the given ProductId rather than a value read from Product, so no
        /// connection is opened. Example: main code 12, subgroup code 3 and ProductId 45 give 12 +
        /// 03 + 45 = 120345. This method has no try block, so any exception raised here propagates
        /// to the caller.
        /// </summary>
        public string RetAutoProductCode(int ProductId, int MainProductId, int SubProductId)
        {
            string Result = "";

            ProductSubGroupDA TheProductSubGroupDA = new ProductSubGroupDA();
            ProductSubGroupDATA TheProductSubGroupDATA = TheProductSubGroupDA.GetByIdByDapper(SubProductId);

            if (TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim().Length % 2 != 0)
            {
                Result += "0" + TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim();
            }
            else
            {
                Result += TheProductSubGroupDATA.TheProductMainGroup.ProductMainGroupCode.Trim();
            }

            if (TheProductSubGroupDATA.ProductSubGroupCode.Trim().Length % 2 != 0)
            {
                Result += "0" + TheProductSubGroupDATA.ProductSubGroupCode.Trim();
            }
            else
            {
                Result += TheProductSubGroupDATA.ProductSubGroupCode.Trim();
            }

            // ProductId 5 becomes 05; 1234 stays 1234.
            if (ProductId.ToString().Length % 2 != 0)
            {
                Result += "0" + ProductId.ToString();
            }
            else
            {
                Result += ProductId.ToString();
            }

            return Result;

        }


        /// <summary>
        /// Moves one product to another subgroup with a parameterized UPDATE. The stored
        /// ProductCode is left unchanged, even if it was built from the old subgroup's codes.
        /// Errors are shown in a message box and not rethrown, so the caller gets no failure
        /// signal.
        /// </summary>
        public void ChangeProductSubGroupId(int ProductId, int NewSubGroupId)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "update Product  set ProductSubGroupId=@NewSubGroupId  where ProductId=@ProductId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@NewSubGroupId", NewSubGroupId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        con.Open();
                        // The affected-row count is ignored, so an unknown ProductId completes
                        // without any message.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Assigns a product's KitchenId and, in the same statement, sets PlaceId to the fixed
        /// value 2. Because one UPDATE writes both columns, they change together or not at all.
        /// </summary>
        public void ChangeProductKitchenId(int ProductId, int KitchenId)
        {
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "update Product  set KitchenId=@KitchenId,PlaceId=2  where ProductId=@ProductId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KitchenId", KitchenId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        con.Open();
                        // The affected-row count is ignored, as in ChangeProductSubGroupId.
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Sets Include_MaliatAvarez on every Product row matched by Criteria. Criteria is appended
        /// after the SET list, so it must begin with WHERE to limit the rows; an empty Criteria
        /// updates the whole table. Returns true once ExecuteNonQuery completes, even when zero
        /// rows matched, and false after a shown error.
        /// </summary>
        public bool UpdateMaliatAvarez(string Criteria,bool Include_MaliatAvarez  , decimal Maliat, decimal Avarez)
        {
            bool blnResult = false;
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;

                    // When the flag is turned off, only the flag column is written, so the Maliat
                    // and Avarez values already stored are kept.
                    if (Include_MaliatAvarez )
                    {
                        // Maliat and Avarez are written as given, with the same values for every
                        // matched row.
                        cmd.CommandText = "update Product  set Include_MaliatAvarez=@Include_MaliatAvarez ,Maliat=@Maliat, Avarez=@Avarez ";
                        cmd.CommandText += Criteria;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Include_MaliatAvarez", Include_MaliatAvarez);
                        cmd.Parameters.AddWithValue("@Maliat", Maliat);
                        cmd.Parameters.AddWithValue("@Avarez", Avarez);
                        

                    }
                    else
                    {
                        cmd.CommandText = "update Product  set Include_MaliatAvarez=@Include_MaliatAvarez ";
                        cmd.CommandText += Criteria;

                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Include_MaliatAvarez", Include_MaliatAvarez);
                    }

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();
                        blnResult = true;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return blnResult;

        }
        /// <summary>
        /// Returns the ProductId of each active product with Tarazoee = 1. Criteria is appended
        /// after that WHERE clause, so it must start with AND to narrow the set; an empty Criteria
        /// returns all such products.
        /// </summary>
        public IList<int> FindAllProductIdForSyncDibalOrDigi(string Criteria)
        {
            IList<int> Result = new List<int>();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId " +
                              " FROM         dbo.Product  " +
                              " WHERE     (dbo.Product.Tarazoee = 1)  AND (dbo.Product.IsActive = 1) " ;

                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The ordinal is looked up once, before the loop, so each row is read
                            // by index.
                            int ProductId = dr.GetOrdinal("ProductId"); 
                            while (dr.Read())
                            {
                                int Fld_ProductId = 0; 
                                // A NULL id is added to the list as 0. The direct cast requires
                                // the column to be a SQL int.
                                if (!dr.IsDBNull(ProductId)) { Fld_ProductId = (int)(dr[ProductId]); }
                                Result.Add(Fld_ProductId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error, the ids read before it stay in the returned list.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }
        /// <summary>
        /// Loads the same active Tarazoee = 1 products as FindAllProductIdForSyncDibalOrDigi,
        /// joined to Anbar, ProductSubGroup and ProductMainGroup for their names, into one
        /// ProductForDibalDTO per row. The inner joins drop any product whose Anbar, subgroup or
        /// main-group row is missing. ProductType is one of three fixed labels chosen by weightunit
        /// 0, 1 or any other value. BarcodeForScale is returned as an empty string when NULL.
        /// </summary>
        public IList<ProductForDibalDTO> FindProductForDibalDTO(string Criteria)
        {
            IList<ProductForDibalDTO> Result = new List<ProductForDibalDTO>();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    "+
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,    " +
                        "CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,    "+
                        "dbo.Product.SalePrice  " +
                        " FROM         dbo.Product INNER JOIN   " +
                        "dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) ";
                    

                    // The query already ends in a WHERE clause, so Criteria must start with AND.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once per query by the column aliases in the
                            // SELECT above, so renaming an alias there requires the same change
                            // here.
                            int AnbarId = dr.GetOrdinal("AnbarId");
                            int ProductId = dr.GetOrdinal("ProductId");
                            int AnbarName = dr.GetOrdinal("AnbarName");
                            int ProductMainGroupName = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupName = dr.GetOrdinal("ProductSubGroupName");

                            int ProductCode = dr.GetOrdinal("ProductCode");
                            int BarcodeForScale = dr.GetOrdinal("BarcodeForScale");
                            int ProductType = dr.GetOrdinal("ProductType");
                            int ProductName = dr.GetOrdinal("ProductName");
                            int SalePrice = dr.GetOrdinal("SalePrice");

                            while (dr.Read())
                            {
                                ProductForDibalDTO TheProductForDibalDTO = new ProductForDibalDTO();
                                // Each field is set only when not NULL, so NULL columns leave the
                                // DTO's default value. The direct casts need exact SQL types (int,
                                // decimal). Any other type throws InvalidCastException, which ends
                                // the loop in the catch and keeps the rows added so far.
                                if (!dr.IsDBNull(AnbarId)) { TheProductForDibalDTO.AnbarId = (int)(dr[AnbarId]); }
                                if (!dr.IsDBNull(ProductId)) { TheProductForDibalDTO.ProductId= (int)(dr[ProductId]); }
                                if (!dr.IsDBNull(AnbarName)) { TheProductForDibalDTO.AnbarName = dr[AnbarName].ToString(); }
                                if (!dr.IsDBNull(ProductMainGroupName)) { TheProductForDibalDTO.ProductMainGroupName = dr[ProductMainGroupName].ToString(); }
                                if (!dr.IsDBNull(ProductSubGroupName)) { TheProductForDibalDTO.ProductSubGroupName = dr[ProductSubGroupName].ToString(); }

                                if (!dr.IsDBNull(ProductCode)) { TheProductForDibalDTO.ProductCode= dr[ProductCode].ToString(); }
                                if (!dr.IsDBNull(BarcodeForScale)) { TheProductForDibalDTO.BarcodeForScale = dr[BarcodeForScale].ToString(); }
                                if (!dr.IsDBNull(ProductType)) { TheProductForDibalDTO.ProductType= dr[ProductType].ToString(); }
                                if (!dr.IsDBNull(ProductName)) { TheProductForDibalDTO.ProductName= dr[ProductName].ToString(); }
                                if (!dr.IsDBNull(SalePrice)) { TheProductForDibalDTO.SalePrice = (decimal)(dr[SalePrice]); }


                                Result.Add(TheProductForDibalDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }


        /// <summary>
        /// DataSet variant for Dibal that adds PercentDiscount, PluNo, PLUKey and a computed
        /// SalePriceAfterDiscount, filled into a table named Product. Unlike the Diji and LSG
        /// queries, it does not require PluNo &gt; 0.
        /// </summary>
        public DataSet FindProductForDibalDatasetDTO(string Criteria)
        {
            DataSet Result = new DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // SalePriceAfterDiscount applies the percentage when ForceDiscountByValue is 0
                    // or NULL; otherwise it subtracts DiscountValue. Example: SalePrice 200 with
                    // PercentDiscount 10 gives 200 − 20 = 180, while ForceDiscountByValue 1 with
                    // DiscountValue 15 gives 185. NULL prices or discounts count as 0.
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,    " +
                        "CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,    " +
                        "dbo.Product.SalePrice ,  ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount , " +
                        "CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0)  - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE  " +
                        "ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, dbo.Product.PluNo , dbo.Product.PLUKey " +
                        "FROM         dbo.Product INNER JOIN   " +
                        "dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) ";


                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        // The connection is opened before Fill. SqlDataAdapter leaves an already
                        // open connection open, and the using block closes it afterwards.
                        con.Open();
                        using (var da = new SqlDataAdapter(cmd))
                        {
                            // The adapter already received cmd in its constructor; this assignment
                            // sets the same command again.
                            da.SelectCommand = cmd;
                            // A CommandTimeout of 0 removes the time limit, so a large catalog
                            // query runs until it completes.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(Result, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        // After an error, the message is shown and the DataSet is returned as it
                        // stands, possibly without a Product table.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns Diji products as a DataSet table named Product. Besides the active Tarazoee = 1
        /// filter, it keeps only rows whose PluNo is above 0; a NULL PluNo counts as 0 and is
        /// excluded. Criteria follows that WHERE clause, so it must start with AND.
        /// </summary>
        public DataSet FindProductForDijiDatasetDTO(string Criteria)
        {
            DataSet Result = new DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,    " +
                        "CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,    " +
                        "dbo.Product.SalePrice ,dbo.Product.PluNo  " +
                        "FROM         dbo.Product INNER JOIN   " +
                        "dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";


                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // No time limit, as in the Dibal DataSet query.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(Result, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }


        /// <summary>
        /// List form of FindProductForDijiDatasetDTO with the same SQL and PluNo filter. Each row
        /// is mapped into a ProductForDijiDTO that also carries PluNo.
        /// </summary>
        public IList<ProductForDijiDTO> FindProductForDijiDTO(string Criteria)
        {
            IList<ProductForDijiDTO> Result = new List<ProductForDijiDTO>();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,    " +
                        "CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,    " +
                        "dbo.Product.SalePrice ,dbo.Product.PluNo  " +
                        "FROM         dbo.Product INNER JOIN   " +
                        "dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE     (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";
                 


                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once by the aliases in the SELECT above and
                            // reused for every row.
                            int AnbarId = dr.GetOrdinal("AnbarId");
                            int ProductId = dr.GetOrdinal("ProductId");
                            int AnbarName = dr.GetOrdinal("AnbarName");
                            int ProductMainGroupName = dr.GetOrdinal("ProductMainGroupName");
                            int ProductSubGroupName = dr.GetOrdinal("ProductSubGroupName");

                            int ProductCode = dr.GetOrdinal("ProductCode");
                            int BarcodeForScale = dr.GetOrdinal("BarcodeForScale");
                            int ProductType = dr.GetOrdinal("ProductType");
                            int ProductName = dr.GetOrdinal("ProductName");
                            int SalePrice = dr.GetOrdinal("SalePrice");
                            int PluNo = dr.GetOrdinal("PluNo");

                            while (dr.Read())
                            {
                                ProductForDijiDTO TheProductForDijiDTO= new ProductForDijiDTO();
                                if (!dr.IsDBNull(AnbarId)) { TheProductForDijiDTO.AnbarId = (int)(dr[AnbarId]); }
                                if (!dr.IsDBNull(ProductId)) { TheProductForDijiDTO.ProductId = (int)(dr[ProductId]); }
                                if (!dr.IsDBNull(AnbarName)) { TheProductForDijiDTO.AnbarName = dr[AnbarName].ToString(); }
                                if (!dr.IsDBNull(ProductMainGroupName)) { TheProductForDijiDTO.ProductMainGroupName = dr[ProductMainGroupName].ToString(); }
                                if (!dr.IsDBNull(ProductSubGroupName)) { TheProductForDijiDTO.ProductSubGroupName = dr[ProductSubGroupName].ToString(); }

                                if (!dr.IsDBNull(ProductCode)) { TheProductForDijiDTO.ProductCode = dr[ProductCode].ToString(); }
                                if (!dr.IsDBNull(BarcodeForScale)) { TheProductForDijiDTO.BarcodeForScale = dr[BarcodeForScale].ToString(); }
                                if (!dr.IsDBNull(ProductType)) { TheProductForDijiDTO.ProductType = dr[ProductType].ToString(); }
                                if (!dr.IsDBNull(ProductName)) { TheProductForDijiDTO.ProductName = dr[ProductName].ToString(); }
                                if (!dr.IsDBNull(SalePrice)) { TheProductForDijiDTO.SalePrice = (decimal)(dr[SalePrice]); }
                                // The SQL filter ensures PluNo is positive for every row read
                                // here. It is cast directly to int, so the column must be a SQL
                                // int.
                                if (!dr.IsDBNull(PluNo)) { TheProductForDijiDTO.PluNo = (int)(dr[PluNo]); }


                                Result.Add(TheProductForDijiDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }


        /// <summary>
        /// Returns LSG products as a DataSet table named Product, using the same SELECT and PluNo
        /// &gt; 0 filter as FindProductForDijiDatasetDTO. Both exports therefore see the same rows
        /// for the same Criteria.
        /// </summary>
        public DataSet FindProductForLSGDatasetDTO(string Criteria)
        {
            DataSet Result = new DataSet();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     dbo.Product.ProductId, dbo.Product.AnbarId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    " +
                        "dbo.Product.ProductCode, ISNULL(dbo.Product.BarcodeForScale, '') AS BarcodeForScale,    " +
                        "CASE WHEN weightunit = 0 THEN 'وزنی' WHEN weightunit = 1 THEN 'تعدادی' ELSE 'نامشخص' END AS ProductType, dbo.Product.ProductName,    " +
                        "dbo.Product.SalePrice ,dbo.Product.PluNo  " +
                        "FROM         dbo.Product INNER JOIN   " +
                        "dbo.Anbar ON dbo.Product.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                    "  WHERE   (dbo.Product.Tarazoee = 1) AND (dbo.Product.IsActive = 1) AND (ISNULL(dbo.Product.PluNo,0) > 0 )";
                   


                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (var da = new SqlDataAdapter(cmd))
                        {
                            da.SelectCommand = cmd;
                            // 0 disables the command timeout.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(Result, "Product");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown, and the DataSet is returned as filled so far, possibly
                        // empty.
                        XtraMessageBox.Show(ex.Message);

                    }
                }
            }
            return Result;
        }
    }
}
