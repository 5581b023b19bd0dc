/*
 * Reads and writes the TolidFormulaItem rows, each tying a formula to an anbar, a product, two
 * units and an amount. Insert, Delete and UpdateBaseUOMId run on a SqlCommand the caller supplies,
 * so its connection and any transaction belong to the caller. The read methods each open their own
 * connection from the string captured at construction. FillTolidFormulaList reads item rows
 * through a stored procedure, then fills each one with product, unit and anbar objects from other
 * data-access classes. The other queries count item rows, sum an amount, or list formula ids for a
 * given anbar/product pair or unit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using Dapper;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class TolidFormulaItemDA
    {
        /// <summary>
        /// Set once from SplashForm.ConStr in the constructor, so reassigning that value later does
        /// not affect an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public TolidFormulaItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Runs InsertToTolidFormulaItem on the caller's command and connection; no item id is
        /// sent. Clearing the parameters first lets one command be reused for several items, or
        /// after Delete, without duplicate-parameter errors.
        /// </summary>
        public void Insert(TolidFormulaItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToTolidFormulaItem";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", ItemData.TolidFormulaId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few); 
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Builds the item list in two phases: first it reads all rows while the connection is
        /// open, then, after the connection is disposed, it attaches the related objects to each
        /// item. An empty result gives an empty list rather than null, and any read error is shown
        /// and then rethrown.
        /// </summary>
        public IList<TolidFormulaItemDATA> FillTolidFormulaList(int TolidFormulaId)
        {
            AnbarDA AnbarDA = new AnbarDA();
            ProductDA ProductDA = new ProductDA();
            UOMDA UOMDA = new UOMDA();
            ProductDA ProductDataDA = new ProductDA();
            Pro_UOMDA Pro_UOM = new Pro_UOMDA();
            IList<TolidFormulaItemDATA> ListTolidFormulaItem = new List<TolidFormulaItemDATA>();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_TolidFormulaItem_GetByTolidFormulaId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop; if the procedure's
                            // result lacks any of these columns, GetOrdinal throws and the catch
                            // below reports and rethrows it.
                            int TolidFormulaItemId_Index = reader.GetOrdinal("TolidFormulaItemId");
                            int TolidFormulaId_Index = reader.GetOrdinal("TolidFormulaId");
                            int AnbarId_Index = reader.GetOrdinal("AnbarId");
                            int ProductId_Index = reader.GetOrdinal("ProductId");
                            int ProductCode_Index = reader.GetOrdinal("ProductCode");
                            int BaseUOMId_Index = reader.GetOrdinal("BaseUOMId");
                            int UOMId_Index = reader.GetOrdinal("UOMId");
                            int FewInUOM_Index = reader.GetOrdinal("FewInUOM");
                            int Few_Index = reader.GetOrdinal("Few");
                            int Description_Index = reader.GetOrdinal("Description");
                            while (reader.Read())
                            {
                                TolidFormulaItemDATA ItemData = new TolidFormulaItemDATA();
                                // Each column is guarded against DBNull, so a null leaves the
                                // property at its type default (0 or null).
                                if (!reader.IsDBNull(TolidFormulaItemId_Index))
                                {
                                    ItemData.TolidFormulaItemId = Convert.ToInt64(reader[TolidFormulaItemId_Index]);
                                }
                                if (!reader.IsDBNull(TolidFormulaId_Index))
                                {
                                    ItemData.TolidFormulaId = Convert.ToInt32(reader[TolidFormulaId_Index]);
                                }
                                if (!reader.IsDBNull(AnbarId_Index))
                                {
                                    ItemData.AnbarId = Convert.ToInt32(reader[AnbarId_Index]);
                                }
                                if (!reader.IsDBNull(ProductId_Index))
                                {
                                    ItemData.ProductId = Convert.ToInt32(reader[ProductId_Index]);
                                }
                                if (!reader.IsDBNull(ProductCode_Index))
                                {
                                    ItemData.ProductCode = Convert.ToString(reader[ProductCode_Index]);
                                }
                                if (!reader.IsDBNull(BaseUOMId_Index))
                                {
                                    ItemData.BaseUOMId = Convert.ToInt32(reader[BaseUOMId_Index]);
                                }
                                if (!reader.IsDBNull(UOMId_Index))
                                {
                                    ItemData.UOMId = Convert.ToInt32(reader[UOMId_Index]);
                                    // Relies on ProductId already being set from the column above;
                                    // if ProductId was null, the lookup runs with 0.
                                    Pro_UOMDATA PIC_Data = Pro_UOM.GetByProductId_UOMId(ItemData.ProductId, ItemData.UOMId);
                                    // A returned record with UOMId 0 is treated as "no conversion
                                    // defined": the factor becomes 1 and the unit comes from the
                                    // item's UOMId. Otherwise the record's ConvertionFactor is
                                    // used and the unit is taken from the product's own UOMId; for
                                    // example, a factor of 12 sets FewInUOM to 12.
                                    if (PIC_Data.UOMId == 0)
                                    {
                                        ItemData.FewInUOM = 1;
                                        ItemData.TheUOM = UOMDA.GetByIdByDapper(ItemData.UOMId);
                                    }
                                    else
                                    {
                                        ItemData.FewInUOM = PIC_Data.ConvertionFactor;
                                        ProductData PData = ProductDataDA.GetByIdByDapper(ItemData.ProductId);
                                        ItemData.TheUOM = UOMDA.GetByIdByDapper(PData.UOMId);
                                    }
                                }

                                // Runs after the unit block, so a non-null FewInUOM column takes
                                // precedence over the factor chosen above; only a null column
                                // keeps that factor.
                                if (!reader.IsDBNull(FewInUOM_Index))
                                {
                                    ItemData.FewInUOM = Convert.ToDecimal(reader[FewInUOM_Index]);
                                }
                                if (!reader.IsDBNull(Few_Index))
                                {
                                    ItemData.Few = Convert.ToDecimal(reader[Few_Index]);
                                }
                                if (!reader.IsDBNull(Description_Index))
                                {
                                    ItemData.Description = Convert.ToString(reader[Description_Index]);
                                }

                                ListTolidFormulaItem.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // Each item costs four extra lookups (product, base unit, unit, anbar), so 10 items
            // mean 40 calls. These run only after the reader and connection are disposed.
            for (int i = 0; i < ListTolidFormulaItem.Count; i++)
            {
                ListTolidFormulaItem[i].TheProduct = ProductDA.GetByIdByDapper(ListTolidFormulaItem[i].ProductId);
                ListTolidFormulaItem[i].TheBaseUOM = UOMDA.GetByIdByDapper(ListTolidFormulaItem[i].BaseUOMId);
                ListTolidFormulaItem[i].TheUOM = UOMDA.GetByIdByDapper(ListTolidFormulaItem[i].UOMId);
                ListTolidFormulaItem[i].TheAnbar = AnbarDA.GetByIdByDapper(ListTolidFormulaItem[i].AnbarId);
            }
            return ListTolidFormulaItem;
        }
        /// <summary>
        /// Deletes every item row of the formula in one text statement; a formula with no items
        /// simply affects zero rows.
        /// </summary>
        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from TolidFormulaItem where TolidFormulaId=@TolidFormulaId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns one TolidFormulaId per matching item row, so a formula with three matching items
        /// appears three times. The inner joins leave out items that have no matching
        /// Product_Anbar, Product, Anbar or either UOM row.
        /// </summary>
        public IList<int> GetTolidFormulaIdByTolidFormulaItems(string Criteria)
        {
            IList<int> ListDataId = new List<int>();
            using (SqlConnection Connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT      dbo.TolidFormulaItem.TolidFormulaId  " +
                         " FROM         dbo.TolidFormulaItem INNER JOIN   " +
                         " dbo.Product_Anbar ON dbo.TolidFormulaItem.AnbarId = dbo.Product_Anbar.AnbarId AND   " +
                         " dbo.TolidFormulaItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                         " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   " +
                         " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   " +
                         " dbo.UOM ON dbo.TolidFormulaItem.UOMId = dbo.UOM.UOMId INNER JOIN   " +
                         " dbo.UOM AS UOM_1 ON dbo.TolidFormulaItem.BaseUOMId = UOM_1.UOMId ";
                    // Criteria is appended as raw SQL right after the final join (the base text
                    // ends with a space), so it must begin with a clause such as WHERE; an empty
                    // string returns every joined item.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        Connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            int TolidFormulaId_Indext = reader.GetOrdinal("TolidFormulaId");
                            while (reader.Read())
                            {
                                // A null TolidFormulaId is added as 0 rather than skipped.
                                int TolidFormulaId = 0;
                                if (!reader.IsDBNull(TolidFormulaId_Indext))
                                {
                                    TolidFormulaId = Convert.ToInt32(reader[TolidFormulaId_Indext]);
                                }
                                ListDataId.Add(TolidFormulaId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown but not rethrown, so the caller receives whatever ids
                        // were read before the failure, possibly none.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ListDataId;
        }
        /// <summary>
        /// Despite the name, this returns COUNT(*), the number of item rows using this
        /// anbar/product pair, not a sum of amounts; for example, two formulas each holding the
        /// pair once give 2.
        /// </summary>
        public int SumExistProductInTolidFormulaItemTable(int _AnbarId, int _ProductId)
        {
            int SumExistProductInTolidFormulaItem = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     COUNT(*) AS Few " +
                          "  FROM         dbo.TolidFormulaItem   " +
                          "  WHERE   (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", _ProductId);
                    cmd.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // COUNT(*) always yields exactly one non-null row, so on success the
                            // value is read; on any error the message is shown and 0 is returned.
                            if (reader.Read())
                            {
                                if (reader["Few"].ToString() != "")
                                {
                                    SumExistProductInTolidFormulaItem = Convert.ToInt32(reader["Few"]);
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
            return SumExistProductInTolidFormulaItem;
        }
        /// <summary>
        /// Counts the item rows of the product in which the given unit appears as either UOMId or
        /// BaseUOMId.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int SumFewUOMId = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // AND binds tighter than OR, so the condition reads as (UOMId match AND
                    // product match) OR (BaseUOMId match AND product match).
                    cmd.CommandText = " SELECT     COUNT(*) AS FewUOMId  FROM     dbo.TolidFormulaItem   " +
                           " WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR   " +
                           " (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductId", myProductId);
                    cmd.Parameters.AddWithValue("@UOMId", myUOMId);
                    // The same unit id is bound to both placeholders so both columns are compared
                    // with one value.
                    cmd.Parameters.AddWithValue("@BaseUOMId", myUOMId);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                if (reader["FewUOMId"].ToString() != "")
                                {
                                    SumFewUOMId = Convert.ToInt32(reader["FewUOMId"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and swallowed, so a failed query returns 0, the same as
                        // "not used".
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumFewUOMId;
        }
        /// <summary>
        /// On the caller's command, sets both BaseUOMId and UOMId to the new base unit for every
        /// item of the product, whatever formula it is in; FewInUOM is left unchanged.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.TolidFormulaItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Uses Dapper to list the ids of formulas whose TypeLine is 'J' and that contain the
        /// anbar/product pair; a formula appears once per matching item row.
        /// </summary>
        public List<int> GetTolidFormulaIdListFromTajziyeh(int AnbarId, int ProductId)
        {
            List<int> TolidFormulaIdListFromTajziyeh = new List<int>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sQuery = "SELECT     dbo.TolidFormulaItem.TolidFormulaId" +
                          "  FROM dbo.TolidFormula INNER JOIN" +
                          "  dbo.TolidFormulaItem ON dbo.TolidFormula.TolidFormulaId = dbo.TolidFormulaItem.TolidFormulaId" +
                          "  WHERE (dbo.TolidFormulaItem.AnbarId = @AnbarId) AND" +
                          "  (dbo.TolidFormulaItem.ProductId = @ProductId) AND" +
                          "  (dbo.TolidFormula.TypeLine = 'J')";

                    TolidFormulaIdListFromTajziyeh = cn.Query<int>(sQuery, new { AnbarId = AnbarId, ProductId = ProductId }, buffered: true, commandType: System.Data.CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so the method returns an empty list, the same
                // as when there are no matches.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            return TolidFormulaIdListFromTajziyeh;
        }
        /// <summary>
        /// Returns Few * FewInUOM for the single item of this formula with the anbar/product pair;
        /// for example, Few 2.5 with FewInUOM 12 gives 30.
        /// </summary>
        public decimal GetSumFewInFormulItem(int TolidFormulaId, int AnbarId, int ProductId)
        {
            decimal SumFewInFormulItem = 0;
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sQuery = @" SELECT     Few * FewInUOM AS SumFewInFormulItem  FROM dbo.TolidFormulaItem  WHERE (TolidFormulaId = @TolidFormulaId) AND (AnbarId = @AnbarId) AND (ProductId = @ProductId) ";
                    // QuerySingle throws when the query returns zero rows or more than one row, so
                    // exactly one matching item must exist. That exception, like any other, is
                    // shown and rethrown.
                    SumFewInFormulItem = cn.QuerySingle<decimal>(sQuery, new { TolidFormulaId = TolidFormulaId, AnbarId = AnbarId, ProductId = ProductId }, commandType: System.Data.CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                throw;
            }

            // Formatting with N0 and parsing back rounds to a whole number using the current
            // culture; for example, 12.6 becomes "13" and then 13, and 1234.4 becomes "1,234" and
            // then 1234 under a culture that groups digits with commas.
            SumFewInFormulItem = Convert.ToDecimal(string.Format("{0:N0}", SumFewInFormulItem));

            return SumFewInFormulItem;
        }
        /// <summary>
        /// Returns the id and type label of the first formula found whose items use the
        /// anbar/product pair. The CASE maps TypeLine 'T' to one label and every other value to the
        /// second label.
        /// </summary>
        public TolidFormulaSimpleDATA GetTolidFormulaSimpleOfDeleteingProduct(int AnbarId, int ProductId)
        {
            TolidFormulaSimpleDATA TolidFormulaSimple = new TolidFormulaSimpleDATA();

            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sQuery = @"SELECT     dbo.TolidFormula.TolidFormulaId, CASE WHEN dbo.TolidFormula.TypeLine = 'T' THEN 'تولید' ELSE 'تجزیه' END AS FormulType  " +
                        "  FROM dbo.TolidFormula INNER JOIN  " +
                        "  dbo.TolidFormulaItem ON dbo.TolidFormula.TolidFormulaId = dbo.TolidFormulaItem.TolidFormulaId   " +
                        "  WHERE (dbo.TolidFormulaItem.AnbarId = @AnbarId) AND (dbo.TolidFormulaItem.ProductId = @ProductId)";

                    // FirstOrDefault replaces the pre-built instance with null when no formula
                    // uses the pair, so callers must check for null.
                    TolidFormulaSimple = cn.Query<TolidFormulaSimpleDATA>(sQuery, new { AnbarId = AnbarId, ProductId = ProductId }, buffered: true, commandType: System.Data.CommandType.Text).FirstOrDefault<TolidFormulaSimpleDATA>();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

            }
            // On a query error the message is shown, and the empty instance created at the start
            // is returned instead of null.
            return TolidFormulaSimple;
        }


        

    }
}
