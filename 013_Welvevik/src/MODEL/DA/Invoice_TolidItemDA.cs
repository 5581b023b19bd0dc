/*
 * Reads and writes the item rows of a Tolid invoice in the Invoice_TolidItem table and counts how
 * item rows use products and units. Delete, Insert and UpdateBaseUOMId run on a SqlCommand
 * supplied by the caller, so they share that command's connection and any transaction on it, and
 * each clears the parameter list before use. The read methods open their own connection from the
 * string captured at construction. FillInvoiceTolidList maps rows from a stored procedure, then
 * attaches related product, unit and Anbar objects after its connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using System.Data.SqlTypes;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class Invoice_TolidItemDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor, so a later change to that static
        /// value does not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public Invoice_TolidItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Removes every item row of one invoice; zero matching rows is not an error. The caller's
        /// command must already have an open connection, and clearing its parameters keeps values
        /// from an earlier use of the same command out of this statement.
        /// </summary>
        public void Delete(int Invoice_TolidId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from Invoice_TolidItem where Invoice_TolidId=@Invoice_TolidId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId); theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the items of one invoice in the order the stored procedure yields them, each
        /// with its related objects loaded, or an empty list when it yields no rows. A database
        /// error is shown in a message box and then rethrown to the caller.
        /// </summary>
        public IList<Invoice_TolidItemDATA> FillInvoiceTolidList(int invoice_TolidID)
        {
            AnbarDA tAnbarDA = new AnbarDA();
            ProductDA tProductDA = new ProductDA();
            UOMDA tUOMDA = new UOMDA();
            ProductDA obj_pro = new ProductDA();
            Pro_UOMDA obj_pro_uom = new Pro_UOMDA();


            IList<Invoice_TolidItemDATA> Invoice_TolidItemsDataList = new List<Invoice_TolidItemDATA>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = cn;
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "usp_Inv_InvoiceTolidItem_GetByInvoiceTolidId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@Invoice_TolidID", invoice_TolidID);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                Invoice_TolidItemDATA tInvoice_TolidItemDATA = new Invoice_TolidItemDATA();

                                // Ordinals are looked up again on every row; a missing column
                                // makes GetOrdinal throw, which ends the read through the catch
                                // below.
                                int Invoice_TolidItemIdIndex = myReader.GetOrdinal("Invoice_TolidItemId");
                                int Invoice_TolidIdIndex = myReader.GetOrdinal("Invoice_TolidId");
                                int AnbarIdIndex = myReader.GetOrdinal("AnbarId");
                                int ProductIdIndex = myReader.GetOrdinal("ProductId");
                                int ProductCodeIndex = myReader.GetOrdinal("ProductCode");
                                int BaseUOMIdIndex = myReader.GetOrdinal("BaseUOMId");
                                int UOMIdIndex = myReader.GetOrdinal("UOMId");
                                int FewInUOMIndex = myReader.GetOrdinal("FewInUOM");
                                int FewIndex = myReader.GetOrdinal("Few");
                                int AvePurchasePriceIndex = myReader.GetOrdinal("AvePurchasePrice");
                                int DescriptionIndex = myReader.GetOrdinal("Description");

                                // Each column is copied only when it is not NULL, so a NULL leaves
                                // that property at the new object's default.
                                if (!myReader.IsDBNull(Invoice_TolidItemIdIndex))
                                    tInvoice_TolidItemDATA.Invoice_TolidItemId = Convert.ToInt64(myReader[Invoice_TolidItemIdIndex]);
                                if (!myReader.IsDBNull(Invoice_TolidIdIndex))
                                    tInvoice_TolidItemDATA.Invoice_TolidId = Convert.ToInt32(myReader[Invoice_TolidIdIndex]);
                                if (!myReader.IsDBNull(AnbarIdIndex))
                                    tInvoice_TolidItemDATA.AnbarId = Convert.ToInt32(myReader[AnbarIdIndex]);
                                if (!myReader.IsDBNull(ProductIdIndex))
                                    tInvoice_TolidItemDATA.ProductId = Convert.ToInt32(myReader[ProductIdIndex]);
                                if (!myReader.IsDBNull(ProductCodeIndex))
                                    tInvoice_TolidItemDATA.ProductCode = Convert.ToString(myReader[ProductCodeIndex]);
                                if (!myReader.IsDBNull(BaseUOMIdIndex))
                                    tInvoice_TolidItemDATA.BaseUOMId = Convert.ToInt32(myReader[BaseUOMIdIndex]);
                                if (!myReader.IsDBNull(UOMIdIndex))
                                {
                                    tInvoice_TolidItemDATA.UOMId = Convert.ToInt32(myReader[UOMIdIndex]);

                                    // When the row has a unit, the product-unit link sets a
                                    // provisional conversion factor: a link whose UOMId is 0 is
                                    // taken as no conversion, giving factor 1 and the row's own
                                    // unit. Otherwise the link's ConvertionFactor and the
                                    // product's own unit are used. Example: a link with factor 12
                                    // gives FewInUOM 12 until the column below is read.
                                    Pro_UOMDATA TempPro_UOMDATA = obj_pro_uom.GetByProductId_UOMId(tInvoice_TolidItemDATA.ProductId, tInvoice_TolidItemDATA.UOMId);
                                    if (TempPro_UOMDATA.UOMId == 0)
                                    {
                                        tInvoice_TolidItemDATA.FewInUOM = 1;
                                        tInvoice_TolidItemDATA.TheUOM = tUOMDA.GetByIdByDapper(tInvoice_TolidItemDATA.UOMId);
                                    }
                                    else
                                    {
                                        tInvoice_TolidItemDATA.FewInUOM = TempPro_UOMDATA.ConvertionFactor;
                                        ProductData MyProduct = obj_pro.GetByIdByDapper(tInvoice_TolidItemDATA.ProductId);
                                        tInvoice_TolidItemDATA.TheUOM = tUOMDA.GetByIdByDapper(MyProduct.UOMId);
                                    }
                                }

                                // A non-NULL FewInUOM column replaces the factor worked out above,
                                // so the looked-up factor survives only when this column is NULL.
                                if (!myReader.IsDBNull(FewInUOMIndex))
                                    tInvoice_TolidItemDATA.FewInUOM = Convert.ToDecimal(myReader[FewInUOMIndex]);
                                if (!myReader.IsDBNull(FewIndex))
                                    tInvoice_TolidItemDATA.Few = Convert.ToDecimal(myReader[FewIndex]);
                                if (!myReader.IsDBNull(AvePurchasePriceIndex))
                                    tInvoice_TolidItemDATA.AvePurchasePrice = Convert.ToDecimal(myReader[AvePurchasePriceIndex]);
                                if (!myReader.IsDBNull(DescriptionIndex))
                                    tInvoice_TolidItemDATA.Description = Convert.ToString(myReader[DescriptionIndex]);

                                Invoice_TolidItemsDataList.Add(tInvoice_TolidItemDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The bare throw keeps the original exception and stack trace for the
                        // caller after the user has seen the message.
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }


            // Runs after the reader and connection are disposed and issues four lookups per item,
            // so N items cost 4N calls. TheUOM is loaded here again from UOMId, replacing the
            // value set in the read loop.
            for (int i = 0; i < Invoice_TolidItemsDataList.Count; i++)
            {
                Invoice_TolidItemsDataList[i].TheProduct = tProductDA.GetByIdByDapper(Invoice_TolidItemsDataList[i].ProductId);
                Invoice_TolidItemsDataList[i].TheBaseUOM = tUOMDA.GetByIdByDapper(Invoice_TolidItemsDataList[i].BaseUOMId);
                Invoice_TolidItemsDataList[i].TheUOM = tUOMDA.GetByIdByDapper(Invoice_TolidItemsDataList[i].UOMId);
                Invoice_TolidItemsDataList[i].TheAnbar = tAnbarDA.GetByIdByDapper(Invoice_TolidItemsDataList[i].AnbarId);
            }

            return Invoice_TolidItemsDataList;
        }

        /// <summary>
        /// Adds one item row through a stored procedure on the caller's command and connection;
        /// every field of ItemData is bound, with types inferred from the values by AddWithValue.
        /// </summary>
        public void Insert(Invoice_TolidItemDATA ItemData, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToInvoice_TolidItem";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", ItemData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", ItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@UOMId", ItemData.UOMId);
            theCommand.Parameters.AddWithValue("@BaseUOMId", ItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", ItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", ItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@Description", ItemData.Description);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns the invoice id of each item row that survives the joins plus the caller's
        /// Criteria, which is appended to the query text as it is. Criteria must therefore be valid
        /// SQL following the last join, such as a WHERE clause on these table names. Ids repeat
        /// once per matching item, so an invoice with three matching items appears three times. On
        /// a database error the message is shown and the ids gathered so far are returned without
        /// rethrowing.
        /// </summary>
        public IList<int> GetInvoiceTolidIdByInvoiceTolidItems(string Criteria)
        {
            IList<int> Invoice_TolidIdList = new List<int>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = cn;
                    myCommand.CommandType = CommandType.Text;
                    // The inner joins keep only items whose Anbar and product pair exists in
                    // Product_Anbar and whose product, product groups and both units exist. UOM_1
                    // is a second join to UOM for the base unit, so Criteria can filter on either
                    // unit.
                    myCommand.CommandText = "SELECT      dbo.Invoice_TolidItem.Invoice_TolidId  " +
                        "FROM         dbo.Invoice_TolidItem INNER JOIN  " +
                        " dbo.Product_Anbar ON dbo.Invoice_TolidItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                        " dbo.Invoice_TolidItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        " dbo.UOM ON dbo.Invoice_TolidItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  " +
                        " dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  " +
                        " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                        " dbo.UOM AS UOM_1 ON dbo.Invoice_TolidItem.BaseUOMId = UOM_1.UOMId ";
                    myCommand.CommandText += Criteria;
                    myCommand.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            while (myReader.Read())
                            {
                                // A NULL id is added as 0 rather than skipped.
                                int Invoice_TolidId = 0;

                                int Invoice_TolidIdIndex = myReader.GetOrdinal("Invoice_TolidId");

                                if (!myReader.IsDBNull(Invoice_TolidIdIndex))
                                    Invoice_TolidId = Convert.ToInt32(myReader[Invoice_TolidIdIndex]);


                                Invoice_TolidIdList.Add(Invoice_TolidId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return Invoice_TolidIdList;
        }

        /// <summary>
        /// Counts the item rows for one Anbar and product pair rather than summing quantities. For
        /// example, two rows with Few 5 and 7 give 2. Errors are shown and then rethrown.
        /// </summary>
        public int SumExistProductInTolidItemTable(int _AnbarId, int _ProductId)
        {
            int i = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT     COUNT(*) AS Few " +
                    "  FROM         dbo.Invoice_TolidItem  " +
                    " WHERE      (AnbarId = @AnbarId) AND (ProductId = @ProductId)";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    myCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);

                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            // COUNT(*) yields a single row, with 0 when nothing matches, so the
                            // returned value is the row count.
                            if (myReader.Read() && myReader["Few"].ToString() != "")
                                i = Convert.ToInt32(myReader["Few"]);

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Counts the item rows of a product that use the given unit as either UOMId or BaseUOMId.
        /// AND binds tighter than OR, so the WHERE reads as (UOMId and product) or (BaseUOMId and
        /// product). Example: rows for product 5 with units (2, base 1) and (1, base 1) give 2 for
        /// unit 1 and 1 for unit 2. Errors are shown and 0 is returned, without rethrowing.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int i = 0;
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = " SELECT     COUNT(*) AS FewUOMId " +
                    " FROM     dbo.Invoice_TolidItem  " +
                    " WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) OR  " +
                    " (BaseUOMId = @BaseUOMId) AND (ProductId = @ProductId) ";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    myCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    // The same unit id is bound under two names, one for each alternative in the
                    // WHERE clause.
                    myCommand.Parameters.AddWithValue("@BaseUOMId", myUOMId);


                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            if (myReader.Read() && myReader["FewUOMId"].ToString() != "")
                                i = Convert.ToInt32(myReader["FewUOMId"]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Sets both unit columns of every item row of the product to the given base unit, so each
        /// such row afterwards has UOMId equal to BaseUOMId. It runs on the caller's command, so it
        /// joins any transaction open on that command.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.Invoice_TolidItem " +
                " set BaseUOMId=@BaseUOMId, UOMId=@BaseUOMId " +
                " where ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }
    }
}
