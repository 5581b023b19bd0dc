/*
 * Reads and writes product order item rows in SQL Server. FindDTO runs a fixed join query with
 * caller-supplied SQL text appended and maps each row to a display DTO. FillProductOrderItemList
 * loads one order's items through a stored procedure, then fills each item's Anbar, product and
 * UOM objects through other DA classes. Insert and Delete open no connection: they reuse a
 * SqlCommand the caller passes in, so the caller owns the connection, its open state and any
 * transaction. The read methods open their own connection from the string captured at
 * construction. They show failures in an XtraMessageBox; FindDTO then returns what it has, while
 * the others rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using System.Data;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class ProductOrderItemDA
    {
        /// <summary>
        /// Holds the value SplashForm.ConStr had when this instance was built; a later assignment
        /// to SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public ProductOrderItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Criteria is appended verbatim after the last join, so it must begin with a space and be
        /// a complete clause, such as " WHERE dbo.ProductOrder.ProductOrderId = 5". An empty string
        /// returns every joined row. Every join is INNER, so an item with no matching
        /// Product_Anbar, subgroup, main group, UOM or Anbar row is left out of the result.
        /// </summary>
        public IList<ProductOrderItemDTO> FindDTO(string Criteria)
        {
            IList<ProductOrderItemDTO> list = new List<ProductOrderItemDTO>();


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theConnection;
                    thecommand.CommandType = CommandType.Text;

                    // The selected column names must stay identical to the names read from
                    // theReader below, or the indexer throws for the missing name.
                    thecommand.CommandText = " SELECT     dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                                             "  dbo.ProductOrderItem.ProductCode, dbo.Product.ProductName, dbo.ProductOrderItem.Few, dbo.UOM.UOMName, dbo.ProductOrderItem.Price,  " +
                                             "  dbo.ProductOrderItem.TotalPrice, dbo.ProductOrderItem.Description " +
                                             " FROM         dbo.ProductOrder INNER JOIN " +
                                             "  dbo.ProductOrderItem ON dbo.ProductOrder.ProductOrderId = dbo.ProductOrderItem.ProductOrderId INNER JOIN " +
                                             "  dbo.Product_Anbar ON dbo.ProductOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                             "  dbo.ProductOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                             "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                             "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                             "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                             "  dbo.UOM ON dbo.ProductOrderItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                             "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId ";

                    // No parameters are attached, so any values the filter needs must already be
                    // written into the Criteria text.
                    thecommand.CommandText += Criteria;
                    thecommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = thecommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                ProductOrderItemDTO theData = new ProductOrderItemDTO();

                                theData.AnbarName = Convert.ToString(theReader["AnbarName"]);
                                theData.ProductMainGroupName = Convert.ToString(theReader["ProductMainGroupName"]);
                                theData.ProductSubGroupName = Convert.ToString(theReader["ProductSubGroupName"]);
                                theData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                theData.ProductName = Convert.ToString(theReader["ProductName"]);

                                // A NULL here reaches Convert.ToDecimal as DBNull and throws
                                // InvalidCastException, which ends the loop through the catch
                                // below. The Convert.ToString reads instead turn NULL into an
                                // empty string.
                                theData.Few = Convert.ToDecimal(theReader["Few"]);
                                theData.UOMName = Convert.ToString(theReader["UOMName"]);
                                theData.Price = Convert.ToDecimal(theReader["Price"]);
                                theData.TotalPrice = Convert.ToDecimal(theReader["TotalPrice"]);
                                theData.Description = Convert.ToString(theReader["Description"]);


                                list.Add(theData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown, so the caller receives the rows read
                        // before the failure, possibly none, and cannot tell an error from an
                        // empty result.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Overwrites the type, text and parameters of the caller's command and executes it at
        /// once. The caller must have set the command's connection, opened it and attached any
        /// transaction. The same command can then be passed through several Insert and Delete calls
        /// inside one transaction. Parameter names must match those of InsertToProductOrderItem.
        /// </summary>
        public void Insert(ProductOrderItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToProductOrderItem";
            // Clears parameters left by an earlier use of the same command; without this step the
            // names would be added twice and the execution would fail.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@ProductOrderId", ItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);

            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);

            theCommand.Parameters.AddWithValue("@Price", ItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", ItemData.SubTotalPrice);

            theCommand.Parameters.AddWithValue("@DiscountPercent", ItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", ItemData.DiscountValue);

            theCommand.Parameters.AddWithValue("@Maliat", ItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", ItemData.Avarez);

            theCommand.Parameters.AddWithValue("@TotalPrice", ItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Works in two phases. It first reads the order's rows through
        /// usp_Inv_ProductOrderItem_GetByProductOrderId. Once the connection is closed, it fills
        /// each item's related objects. An order with no rows returns an empty list.
        /// </summary>
        public IList<ProductOrderItemDATA> FillProductOrderItemList(int ProductOrderId)
        {
            // These helpers are created once per call and shared by every row and by the lookup
            // loop at the end.
            AnbarDA MyAnbarDA = new AnbarDA();
            ProductDA MyProductDA = new ProductDA();
            UOMDA MyUOMDA = new UOMDA();
            ExpenseCenterDA ExpenseCenterDA = new ExpenseCenterDA();
            SarfaslDA SarfaslDA = new SarfaslDA();
            ProductDA ProductDA = new ProductDA();
            Pro_UOMDA Pro_UOMDA = new Pro_UOMDA();
            IList<ProductOrderItemDATA> list = new List<ProductOrderItemDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theConnection;
                    thecommand.CommandType = CommandType.StoredProcedure;
                    thecommand.CommandText = "usp_Inv_ProductOrderItem_GetByProductOrderId";

                    thecommand.Parameters.Clear();
                    thecommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);


                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = thecommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                ProductOrderItemDATA theData = new ProductOrderItemDATA();

                                // Ordinals are looked up again for each row. GetOrdinal throws
                                // IndexOutOfRangeException if the procedure stops returning one of
                                // these columns.
                                int ProductOrderItemId_col = theReader.GetOrdinal("ProductOrderItemId");
                                int ProductOrderId_col = theReader.GetOrdinal("ProductOrderId");
                                int AnbarId_col = theReader.GetOrdinal("AnbarId");
                                int ProductId_col = theReader.GetOrdinal("ProductId");
                                int ProductCode_col = theReader.GetOrdinal("ProductCode");
                                int Few_col = theReader.GetOrdinal("Few");
                                int BaseUOMId_col = theReader.GetOrdinal("BaseUOMId");
                                int UOMId_col = theReader.GetOrdinal("UOMId");
                                int FewInUOM_col = theReader.GetOrdinal("FewInUOM");
                                int Price_col = theReader.GetOrdinal("Price");
                                int SubTotalPrice_col = theReader.GetOrdinal("SubTotalPrice");
                                int DiscountPercent_col = theReader.GetOrdinal("DiscountPercent");
                                int DiscountValue_col = theReader.GetOrdinal("DiscountValue");
                                int Maliat_col = theReader.GetOrdinal("Maliat");
                                int Avarez_col = theReader.GetOrdinal("Avarez");
                                int TotalPrice_col = theReader.GetOrdinal("TotalPrice");
                                int Description_col = theReader.GetOrdinal("Description");

                                // Each property is assigned only when its column is not NULL.
                                // Otherwise it keeps whatever value a new ProductOrderItemDATA
                                // starts with.
                                if (!theReader.IsDBNull(ProductOrderItemId_col))
                                {
                                    theData.ProductOrderItemId = Convert.ToInt32(theReader[ProductOrderItemId_col]);
                                }

                                if (!theReader.IsDBNull(ProductOrderId_col))
                                {
                                    theData.ProductOrderId = Convert.ToInt32(theReader[ProductOrderId_col]);
                                }
                                
                                if (!theReader.IsDBNull(AnbarId_col))
                                {
                                    theData.AnbarId = Convert.ToInt32(theReader[AnbarId_col]);
                                }

                                if (!theReader.IsDBNull(ProductId_col))
                                {
                                    theData.ProductId = Convert.ToInt32(theReader[ProductId_col]);
                                }
                                
                                if (!theReader.IsDBNull(ProductCode_col))
                                {
                                    theData.ProductCode = Convert.ToString(theReader[ProductCode_col]);
                                }
                                
                                if (!theReader.IsDBNull(Few_col))
                                {
                                    theData.Few = Convert.ToDecimal(theReader[Few_col]);
                                }

                                if (!theReader.IsDBNull(BaseUOMId_col))
                                {
                                    theData.BaseUOMId = Convert.ToInt32(theReader[BaseUOMId_col]);
                                }
                                
                                // This block must come after the ProductId block, because it uses
                                // theData.ProductId. When no Pro_UOM entry exists for this product
                                // and unit (UOMId comes back 0), FewInUOM becomes 1 and TheUOM is
                                // the row's own unit. Otherwise FewInUOM takes ConvertionFactor,
                                // for example 12, and TheUOM is the unit stored on the product
                                // itself.
                                if (!theReader.IsDBNull(UOMId_col))
                                {
                                    theData.UOMId = Convert.ToInt32(theReader[UOMId_col]);

                                    Pro_UOMDATA MyPro_UOMDATA = Pro_UOMDA.GetByProductId_UOMId(theData.ProductId, theData.UOMId);
                                    if (MyPro_UOMDATA.UOMId == 0)
                                    {
                                        theData.FewInUOM = 1;
                                        theData.TheUOM = MyUOMDA.GetByIdByDapper(theData.UOMId);
                                    }
                                    else
                                    {
                                        theData.FewInUOM = MyPro_UOMDATA.ConvertionFactor;
                                        ProductData MyProductData = ProductDA.GetByIdByDapper(theData.ProductId);
                                        theData.TheUOM = MyUOMDA.GetByIdByDapper(MyProductData.UOMId);
                                    }
                                }

                                // Runs after the UOM block, so a non-NULL FewInUOM column replaces
                                // the value worked out above. The computed value remains only when
                                // this column is NULL.
                                if (!theReader.IsDBNull(FewInUOM_col))
                                {
                                    theData.FewInUOM = Convert.ToDecimal(theReader[FewInUOM_col]);
                                }

                                if (!theReader.IsDBNull(Price_col))
                                {
                                    theData.Price = Convert.ToDecimal(theReader[Price_col]);
                                }

                                if (!theReader.IsDBNull(DiscountPercent_col))
                                {
                                    theData.DiscountPercent = Convert.ToDecimal(theReader[DiscountPercent_col]);
                                }
                                
                                if (!theReader.IsDBNull(DiscountValue_col))
                                {
                                    theData.DiscountValue = Convert.ToDecimal(theReader[DiscountValue_col]);
                                }

                                // SubTotalPrice is read after the discount fields here, while
                                // Insert sends it before them; the order of the reads does not
                                // matter because each column is looked up by name.
                                if (!theReader.IsDBNull(SubTotalPrice_col))
                                {
                                    theData.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPrice_col]);
                                }

                                if (!theReader.IsDBNull(Maliat_col))
                                {
                                    theData.Maliat = Convert.ToDecimal(theReader[Maliat_col]);
                                }

                                if (!theReader.IsDBNull(Avarez_col))
                                {
                                    theData.Avarez = Convert.ToDecimal(theReader[Avarez_col]);
                                }

                                if (!theReader.IsDBNull(TotalPrice_col))
                                {
                                    theData.TotalPrice = Convert.ToDecimal(theReader[TotalPrice_col]);
                                }

                                if (!theReader.IsDBNull(Description_col))
                                {
                                    theData.Description = Convert.ToString(theReader[Description_col]);
                                }


                                list.Add(theData);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The message is shown and the exception is rethrown with its original
                        // stack, so the caller never gets a partly filled list from this method.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }


            // Runs after the reader and connection are disposed and makes three lookups per item,
            // so an order with 10 items makes 30 calls. Setting TheUOM here from UOMId replaces
            // the value chosen in the UOM block. After return, TheUOM is therefore the row's own
            // unit in every case.
            for (int i = 0; i < list.Count; i++)
            {
                list[i].TheAnbar = MyAnbarDA.GetByIdByDapper(list[i].AnbarId);
                list[i].TheProduct = MyProductDA.GetByIdByDapper(list[i].ProductId);
                list[i].TheUOM = MyUOMDA.GetByIdByDapper(list[i].UOMId);
            }

            return list;
        }

        /// <summary>
        /// Removes every item of the given order in a single statement on the caller's command and
        /// open connection. An order with no items affects zero rows without error.
        /// </summary>
        public void Delete(int ProductOrderId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductOrderItem where ProductOrderId=@ProductOrderId";
            // Clears any parameters left on the shared command by an earlier Insert before adding
            // the single one this statement needs.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductOrderId", ProductOrderId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Opens its own connection, unlike Insert and Delete. The result is true only when at
        /// least one item row references ProductId. Errors are shown and then rethrown rather than
        /// reported as false.
        /// </summary>
        public bool IsProductInProductOrderItem(int ProductId)
        {
            bool IsProductInInvoice = false;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theConnection;
                    thecommand.CommandType = CommandType.Text;
                    // The batch always yields exactly one value, 1 or 0, so ExecuteScalar never
                    // returns null here.
                    thecommand.CommandText = " if exists( select ProductOrderItemId from ProductOrderItem WHERE ProductId=@ProductId  ) " +
                                             " select 1 else select 0 ";

                    thecommand.Parameters.Clear();
                    thecommand.Parameters.AddWithValue("@ProductId", ProductId);

                    try
                    {
                        theConnection.Open();

                        // ExecuteScalar returns the first column of the first result row, which is
                        // the 1 or 0 selected by the batch.
                        int RSLT = Convert.ToInt32(thecommand.ExecuteScalar());
                        if (RSLT == 1)
                        {
                            IsProductInInvoice = true;
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return IsProductInInvoice;
        }
    }
}
