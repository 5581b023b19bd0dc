/*
 * Stores and loads the line items of speed invoices. Write methods (Delete, Update, Insert,
 * UpdateBaseUOMId) run on a SqlCommand the caller supplies, so the caller owns its open connection
 * and any transaction. Read methods open their own connection from the connection string captured
 * at construction. Update replaces an invoice's items wholesale: it deletes them and then
 * re-inserts each item through Insert on the same command. FillSpeedInvoiceList reads the raw rows
 * first, then attaches warehouse, product and unit objects through other DA classes, and for some
 * TAG_CODE values sorts the result by kitchen print order. Read errors are shown in a message box
 * instead of being thrown, and the method returns what it had gathered so far.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using System.Linq;
using Welvevik.WinUI.Forms;


namespace Welvevik.MODEL.DA
{
    public class SpeedInvoiceItemDA
    {
        /// <summary>
        /// Set once in the constructor, so an instance keeps the connection string that
        /// SplashForm.ConStr held when it was created, even if that value changes later.
        /// </summary>
        private string _ConSTR;
        
        public SpeedInvoiceItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Removes every item row of one invoice. It runs on the caller's command, so it runs on
        /// that command's connection and in its transaction, and the connection must already be
        /// open.
        /// </summary>
        public void Delete(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceItem  where SpeedInvoiceId=@SpeedInvoiceId";
            // The command is shared across calls, so parameters left from an earlier use (such as
            // the many added by Insert) are cleared first.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            
            theCommand.ExecuteNonQuery();
        }

       

        
        /// <summary>
        /// Makes the stored items match SpeedInvoice_Data.theSpeedInvoiceItem: all existing rows
        /// for the invoice are deleted, then each list entry is inserted as a new row. An empty
        /// list leaves the invoice with no items. If an insert throws partway, the delete and
        /// earlier inserts are only undone if the caller rolls back its transaction. The same
        /// object is returned, with each item's SpeedInvoiceId overwritten.
        /// </summary>
        public SpeedInvoiceDATA Update(SpeedInvoiceDATA SpeedInvoice_Data, SqlCommand theCommand)
        {
            // The caller may have left the command set to StoredProcedure from a previous Insert,
            // so the type is reset to Text before the delete.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceItem  where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Data.SpeedInvoiceId);

            theCommand.ExecuteNonQuery();
            for ( int i = 0 ; i < SpeedInvoice_Data.theSpeedInvoiceItem.Count; i++)
	        {
               
                // Stamps the parent id onto each item before inserting it. This links items to the
                // invoice even if they were built before the invoice id was known.
                SpeedInvoice_Data.theSpeedInvoiceItem[i].SpeedInvoiceId=SpeedInvoice_Data.SpeedInvoiceId;
                Insert(SpeedInvoice_Data.theSpeedInvoiceItem[i], theCommand);
	        }
            

            return SpeedInvoice_Data;
        }




        /// <summary>
        /// Inserts one item row through the InsertToSpeedInvoiceItem stored procedure on the
        /// caller's command. It switches the shared command to StoredProcedure, so later users of
        /// that command must set CommandType again, as Delete and Update do.
        /// </summary>
        public void Insert(SpeedInvoiceItemDATA SpeedItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceItem";

            // Clears parameters left from the previous use of the shared command, such as the
            // single @SpeedInvoiceId added by Update's delete or by an earlier Insert in the same
            // loop.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedItemData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@AnbarId", SpeedItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", SpeedItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", SpeedItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", SpeedItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", SpeedItemData.UOMId);
            theCommand.Parameters.AddWithValue("@Few", SpeedItemData.Few);
            theCommand.Parameters.AddWithValue("@FewInUOM", SpeedItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Price", SpeedItemData.Price);
            theCommand.Parameters.AddWithValue("@TotalPrice", SpeedItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", SpeedItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", SpeedItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", SpeedItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", SpeedItemData.IsSaleWithDiscount);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", SpeedItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", SpeedItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", SpeedItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@FirstTime", SpeedItemData.FirstTime);
            theCommand.Parameters.AddWithValue("@EndTime", SpeedItemData.EndTime);
            // A KitchenId of 0 is sent as SQL NULL through an explicitly Int-typed parameter, and
            // any other value is sent as is. For example, 0 becomes NULL and 5 becomes 5.
            if (SpeedItemData.KitchenId == 0)
            {
                theCommand.Parameters.Add(new SqlParameter("@KitchenId", SqlDbType.Int)).Value = DBNull.Value;
            }
            else
            {
                theCommand.Parameters.AddWithValue("@KitchenId", SpeedItemData.KitchenId);
            }
            theCommand.Parameters.AddWithValue("@OtherKitchen", SpeedItemData.OtherKitchen);
            theCommand.Parameters.AddWithValue("@Maliat", SpeedItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", SpeedItemData.Avarez);
            theCommand.Parameters.AddWithValue("@PhiTolidKonandeh", SpeedItemData.PhiTolidKonandeh);
            theCommand.Parameters.AddWithValue("@TolidKonandehSoodPercent", SpeedItemData.TolidKonandehSoodPercent);
            theCommand.Parameters.AddWithValue("@KhordehForoshiSoodPercent", SpeedItemData.KhordehForoshiSoodPercent);
            theCommand.Parameters.AddWithValue("@Vazn", SpeedItemData.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", SpeedItemData.FewBox);
            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", SpeedItemData.MasrafkonandehPrice);
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Returns display rows for invoice items with names joined in from warehouse, product,
        /// unit and group tables. Criteria is appended verbatim after the last JOIN, so it must be
        /// valid T-SQL in that position, for example " WHERE dbo.SpeedInvoiceItem.SpeedInvoiceId =
        /// 12 ORDER BY dbo.Product.ProductCode". An empty Criteria returns every item row that
        /// survives the joins.
        /// </summary>
        public IList<SpeedInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceItemDTO> thelist = new List<SpeedInvoiceItemDTO>();

            using (SqlConnection theconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theconnection;
                    thecommand.CommandType = CommandType.Text;
                    // Each join is INNER, so an item is left out if its warehouse/product pair has
                    // no Product_Anbar row or if its unit, subgroup or main group row is missing.
                    // ISNULL turns NULL discount, tax and subtotal amounts into 0 so their decimal
                    // conversions succeed. Price and TotalPrice have no such wrapping.
                    thecommand.CommandText =
                      "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, " +
                      " dbo.Product.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.SpeedInvoiceItem.Price,   " +
                      "ISNULL(dbo.SpeedInvoiceItem.SubTotalPrice,0) AS SubTotalPrice, ISNULL(dbo.SpeedInvoiceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceItem.Maliat,0) AS Maliat,  " +
                      " ISNULL(dbo.SpeedInvoiceItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceItem.TotalPrice , dbo.SpeedInvoiceItem.Description " +
                      " FROM    dbo.SpeedInvoiceItem INNER JOIN " +
                      " dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                      " dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                      " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                      " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                      " dbo.UOM ON dbo.SpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                      " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                      " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Criteria is joined directly after the last join clause, so it needs its own
                    // leading space or keyword.
                    thecommand.CommandText = thecommand.CommandText + Criteria;
                    thecommand.Parameters.Clear();                    
                    try
                    {
                        theconnection.Open();
                        using (SqlDataReader thereader = thecommand.ExecuteReader())
                        {                            
                            while (thereader.Read())
                            {
                                SpeedInvoiceItemDTO theSpeedInvItemDTO = new SpeedInvoiceItemDTO();
                                theSpeedInvItemDTO.AnbarName = thereader["AnbarName"].ToString();
                                theSpeedInvItemDTO.ProductMainGroupName = thereader["ProductMainGroupName"].ToString();
                                theSpeedInvItemDTO.ProductSubGroupName = thereader["ProductSubGroupName"].ToString();
                                theSpeedInvItemDTO.ProductCode = thereader["ProductCode"].ToString();
                                theSpeedInvItemDTO.ProductName = thereader["ProductName"].ToString();
                                // Few is carried as the text form of the stored number, not as a
                                // decimal.
                                theSpeedInvItemDTO.Few = thereader["Few"].ToString();
                                theSpeedInvItemDTO.UOMName = thereader["UOMName"].ToString();
                                // Convert.ToDecimal throws on a DBNull value. A NULL Price or
                                // TotalPrice therefore ends the read at that row, and the catch
                                // below keeps the rows read before it.
                                theSpeedInvItemDTO.Price = Convert.ToDecimal(thereader["Price"]);
                                theSpeedInvItemDTO.SubTotalPrice = Convert.ToDecimal(thereader["SubTotalPrice"]);
                                theSpeedInvItemDTO.DiscountPercent = Convert.ToDecimal(thereader["DiscountPercent"]);
                                theSpeedInvItemDTO.DiscountValue = Convert.ToDecimal(thereader["DiscountValue"]);
                                theSpeedInvItemDTO.Maliat = Convert.ToDecimal(thereader["Maliat"]);
                                theSpeedInvItemDTO.Avarez = Convert.ToDecimal(thereader["Avarez"]);
   
                                theSpeedInvItemDTO.TotalPrice = Convert.ToDecimal(thereader["TotalPrice"]);
                                theSpeedInvItemDTO.Description = thereader["Description"].ToString();
                                
                                thelist.Add(theSpeedInvItemDTO);
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure (connection, SQL error from Criteria, conversion) is shown
                        // to the user and swallowed. The caller then receives a possibly partial
                        // or empty list.
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return thelist;
        }
        /// <summary>
        /// Loads every item of one invoice through the usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId
        /// procedure into DATA objects. After the reader and connection are closed, it fills each
        /// item's navigation properties from other DA classes.
        /// </summary>
        public IList<SpeedInvoiceItemDATA> FillSpeedInvoiceList(int Speedinvoice_ID)
        {
            // These helpers are only used after the database read, to look up related objects per
            // item.
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            Pro_UOMDA theProUOMDA = new Pro_UOMDA();
            IList<SpeedInvoiceItemDATA> thelist = new List<SpeedInvoiceItemDATA>();
            //Create a SQLCommand to execute the sproc.
            using (SqlConnection theconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theconnection;
                    thecommand.CommandType = CommandType.StoredProcedure;
                    thecommand.CommandText = "usp_Inv_SpeedInvoiceItem_GetBySpeedInvoiceId";
                    thecommand.Parameters.Clear();
                    thecommand.Parameters.AddWithValue("@SpeedInvoiceID", Speedinvoice_ID);
                    try
                    {
                        theconnection.Open();
                        using (SqlDataReader thereader = thecommand.ExecuteReader())
                        {
                            // Column ordinals are resolved once, before the loop. If the procedure
                            // stops returning any of these columns, GetOrdinal throws, the catch
                            // shows the message, and the list stays empty.
                            int SpeedInvoiceItemIdIndex = thereader.GetOrdinal("SpeedInvoiceItemId");
                            int SpeedInvoiceIdIndex = thereader.GetOrdinal("SpeedInvoiceId");
                            int AnbarIdIndex = thereader.GetOrdinal("AnbarId");
                            int ProductIdIndex = thereader.GetOrdinal("ProductId");
                            int ProductCodeIndex = thereader.GetOrdinal("ProductCode");
                            int BaseUOMIdIndex = thereader.GetOrdinal("BaseUOMId");
                            int UOMIdIndex = thereader.GetOrdinal("UOMId");
                            int FewInUOMIndex = thereader.GetOrdinal("FewInUOM");
                            int FewIndex = thereader.GetOrdinal("Few");
                            int PriceIndex = thereader.GetOrdinal("Price");
                            int TotalPriceIndex = thereader.GetOrdinal("TotalPrice");
                            int DescriptionIndex = thereader.GetOrdinal("Description");
                            int PurchasePriceIndex = thereader.GetOrdinal("PurchasePrice");
                            int AvePurchasePriceIndex = thereader.GetOrdinal("AvePurchasePrice");
                            int SubTotalPriceIndex = thereader.GetOrdinal("SubTotalPrice");
                            int DiscountPercentIndex= thereader.GetOrdinal("DiscountPercent");
                            int DiscountValueIndex = thereader.GetOrdinal("DiscountValue");
                            int FirstTimeIndex = thereader.GetOrdinal("FirstTime");
                            int EndTimeIndex = thereader.GetOrdinal("EndTime");
                            int KitchenIdIndex = thereader.GetOrdinal("KitchenId");
                            int OtherKitchenIndex = thereader.GetOrdinal("OtherKitchen");
                            int MaliatIndex = thereader.GetOrdinal("Maliat");
                            int AvarezIndex = thereader.GetOrdinal("Avarez");
                            int VaznIndex = thereader.GetOrdinal("Vazn");
                            int FewBoxIndex = thereader.GetOrdinal("FewBox");
                            int MasrafkonandehPriceIndex = thereader.GetOrdinal("MasrafkonandehPrice");
                          
                            while (thereader.Read())
                            {
                                SpeedInvoiceItemDATA theSpeedInvoiceItemData = new SpeedInvoiceItemDATA();
                                // Every column is guarded by IsDBNull, so a NULL leaves the
                                // matching DATA property at whatever default the class gives it.
                                // For example, a NULL KitchenId leaves KitchenId unchanged rather
                                // than throwing.
                                if (!(thereader.IsDBNull(SpeedInvoiceItemIdIndex)))
                                {
                                    theSpeedInvoiceItemData.SpeedInvoiceItemId = Convert.ToInt32(thereader[SpeedInvoiceItemIdIndex]);
                                }
                                if (!(thereader.IsDBNull(SpeedInvoiceIdIndex)))
                                {
                                    theSpeedInvoiceItemData.SpeedInvoiceId = Convert.ToInt32(thereader[SpeedInvoiceIdIndex]);
                                }
                                if (!(thereader.IsDBNull(AnbarIdIndex)))
                                {
                                    theSpeedInvoiceItemData.AnbarId = Convert.ToInt32(thereader[AnbarIdIndex]);
                                }
                                if (!(thereader.IsDBNull(ProductIdIndex)))
                                {
                                    theSpeedInvoiceItemData.ProductId = Convert.ToInt32(thereader[ProductIdIndex]);
                                }
                                if (!(thereader.IsDBNull(ProductCodeIndex)))
                                {
                                    theSpeedInvoiceItemData.ProductCode = Convert.ToString(thereader[ProductCodeIndex]);
                                }
                                if (!(thereader.IsDBNull(BaseUOMIdIndex)))
                                {
                                    theSpeedInvoiceItemData.BaseUOMId = Convert.ToInt32(thereader[BaseUOMIdIndex]);
                                }
                                if (!(thereader.IsDBNull(UOMIdIndex)))
                                {
                                    theSpeedInvoiceItemData.UOMId = Convert.ToInt32(thereader[UOMIdIndex]);
                                }
                                if (!(thereader.IsDBNull(FewInUOMIndex)))
                                {
                                    theSpeedInvoiceItemData.FewInUOM = Convert.ToDecimal(thereader[FewInUOMIndex]);
                                }
                                if (!(thereader.IsDBNull(FewIndex)))
                                {
                                    theSpeedInvoiceItemData.Few = Convert.ToDecimal(thereader[FewIndex]);
                                }
                                if (!(thereader.IsDBNull(PriceIndex)))
                                {
                                    theSpeedInvoiceItemData.Price = Convert.ToDecimal(thereader[PriceIndex]);
                                }
                                if (!(thereader.IsDBNull(TotalPriceIndex)))
                                {
                                    theSpeedInvoiceItemData.TotalPrice = Convert.ToDecimal(thereader[TotalPriceIndex]);
                                }
                                if (!(thereader.IsDBNull(DescriptionIndex)))
                                {
                                    theSpeedInvoiceItemData.Description = Convert.ToString(thereader[DescriptionIndex]);
                                }
                                if (!(thereader.IsDBNull(PurchasePriceIndex)))
                                {
                                    theSpeedInvoiceItemData.PurchasePrice = Convert.ToDecimal(thereader[PurchasePriceIndex]);
                                }
                                if (!(thereader.IsDBNull(AvePurchasePriceIndex)))
                                {
                                    theSpeedInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(thereader[AvePurchasePriceIndex]);
                                }
                                if (!(thereader.IsDBNull(SubTotalPriceIndex)))
                                {
                                    theSpeedInvoiceItemData.SubTotalPrice = Convert.ToDecimal(thereader[SubTotalPriceIndex]);
                                }
                                if (!(thereader.IsDBNull(DiscountPercentIndex)))
                                {
                                    theSpeedInvoiceItemData.DiscountPercent = Convert.ToDecimal(thereader[DiscountPercentIndex]);
                                }
                                if (!(thereader.IsDBNull(DiscountValueIndex)))
                                {
                                    theSpeedInvoiceItemData.DiscountValue = Convert.ToDecimal(thereader[DiscountValueIndex]);
                                }
                                if (!(thereader.IsDBNull(FirstTimeIndex)))
                                {
                                    // FirstTime and EndTime are read as strings, in the same form
                                    // Insert sends them back.
                                    theSpeedInvoiceItemData.FirstTime = Convert.ToString(thereader[FirstTimeIndex]);
                                }
                                if (!(thereader.IsDBNull(EndTimeIndex)))
                                {
                                    theSpeedInvoiceItemData.EndTime = Convert.ToString(thereader[EndTimeIndex]);
                                }
                                if (!(thereader.IsDBNull(KitchenIdIndex)))
                                {
                                    theSpeedInvoiceItemData.KitchenId = Convert.ToInt32(thereader[KitchenIdIndex]);
                                }
                                if (!(thereader.IsDBNull(OtherKitchenIndex)))
                                {
                                    theSpeedInvoiceItemData.OtherKitchen = Convert.ToInt32(thereader[OtherKitchenIndex]);
                                }
                                if (!(thereader.IsDBNull(MaliatIndex)))
                                {
                                    theSpeedInvoiceItemData.Maliat = Convert.ToDecimal(thereader[MaliatIndex]);
                                }
                                if (!(thereader.IsDBNull(AvarezIndex)))
                                {
                                    theSpeedInvoiceItemData.Avarez = Convert.ToDecimal(thereader[AvarezIndex]);
                                }
                                if (!(thereader.IsDBNull(VaznIndex)))
                                {
                                    theSpeedInvoiceItemData.Vazn = Convert.ToDecimal(thereader[VaznIndex]);
                                }
                                if (!(thereader.IsDBNull(FewBoxIndex)))
                                {
                                    theSpeedInvoiceItemData.FewBox = Convert.ToInt32(thereader[FewBoxIndex]);
                                }
                                if (!(thereader.IsDBNull(MasrafkonandehPriceIndex)))
                                {
                                    theSpeedInvoiceItemData.MasrafkonandehPrice = Convert.ToDecimal(thereader[MasrafkonandehPriceIndex]);
                                }
                                
                                
                                
                                thelist.Add(theSpeedInvoiceItemData);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }

            // Runs outside the try block, so an exception from a lookup reaches the caller instead
            // of a message box. Each item costs four separate lookups: warehouse, product, base
            // unit and unit. Ten items mean forty calls.
            for (int j = 0; j < thelist.Count; j++)
            {
                thelist[j].TheAnbar = theAnbarDA.GetByIdByDapper(thelist[j].AnbarId);
                thelist[j].TheProduct = theProductDA.GetByIdByDapper(thelist[j].ProductId);
                
                thelist[j].TheBaseUOM= theUOMDA.GetByIdByDapper(thelist[j].BaseUOMId);
                thelist[j].theUOM = theUOMDA.GetByIdByDapper(thelist[j].UOMId);
                

            }
            // Sorting applies only when HomePageForm.TAG_CODE is one of these five values.
            // Otherwise the procedure's row order is kept.
            if (HomePageForm.TAG_CODE== "20" || HomePageForm.TAG_CODE == "21" || HomePageForm.TAG_CODE == "22" || HomePageForm.TAG_CODE == "23" || HomePageForm.TAG_CODE == "29")
            {
                // Orders by the product's kitchen print order, then by product sort code. Every
                // item's TheProduct and its TheKitchen must be non-null here, or the sort throws.
                // ToList replaces thelist with a new list.
                thelist = thelist.OrderBy(x => x.TheProduct.TheKitchen.OrderPrint).ThenBy(x => x.TheProduct.SortCode).ToList();

            }

             return thelist;

        }

        /// <summary>
        /// For every item of the product across all invoices, sets both BaseUOMId and UOMId to the
        /// given base unit. Quantities and prices in those rows are left unchanged. It runs on the
        /// caller's command and transaction.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id,int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.SpeedInvoiceItem  set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId  where ProductId=@ProductId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Despite the name, returns a row count: the number of item rows for the product whose
        /// UOMId or BaseUOMId equals myUOMId. AND binds tighter than OR, so the WHERE clause reads
        /// as (UOMId match AND product) OR (BaseUOMId match AND product). For product 7 and unit 3,
        /// rows with (UOMId 3, BaseUOMId 1), (UOMId 2, BaseUOMId 3) and (UOMId 2, BaseUOMId 2) give
        /// 2. On error it returns 0.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int k = 0;
            using (SqlConnection theconnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand thecommand = new SqlCommand())
                {
                    thecommand.Connection = theconnection;
                    thecommand.CommandType = CommandType.Text;
                    thecommand.CommandText =
                        " SELECT     COUNT(*) AS FewUOMId  FROM     dbo.SpeedInvoiceItem " +
                        "  WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR " +
                        "  (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";

                    thecommand.Parameters.Clear();
                    thecommand.Parameters.AddWithValue("@ProductId", myProductId);
                    // The same unit id is bound to both @UOMId and @BaseUOMId, so one value is
                    // tested against both columns.
                    thecommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    thecommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);
                    try
                    {
                        theconnection.Open();
                        using (SqlDataReader thereader = thecommand.ExecuteReader())
                        {
                            // COUNT(*) with no GROUP BY yields exactly one row, so k is assigned
                            // once.
                            while (thereader.Read())
                            {
                                if(thereader["FewUOMId"].ToString() != "")
                                    k = Convert.ToInt32(thereader["FewUOMId"]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return k;

        }
    }
}
