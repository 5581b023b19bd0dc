/*
 * Handles the items of a remote order: deleting them as part of a caller's transaction, listing
 * them with product, group and unit names, and loading full item objects for one order. Delete
 * does no connection handling of its own and runs on whatever command RemoteOrderDA.Delete passes
 * in. FillRemoteOrderList reads the rows through a stored procedure, then, after that connection
 * is closed, attaches the product and Anbar objects for each item through ProductDA and AnbarDA.
 * FindDTO shows its errors and returns, while FillRemoteOrderList shows them and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class RemoteOrderItemDA
    {

        /// <summary>
        /// Captured once at construction from SplashForm.ConStr and used by the methods that open
        /// their own connection.
        /// </summary>
        private string _ConSTR;

        public RemoteOrderItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }




        #region Method     

        /// <summary>
        /// The command must already have an open connection and, when called from
        /// RemoteOrderDA.Delete, that caller's transaction. This method replaces the command's text
        /// and parameters and lets exceptions propagate, so the caller can roll back.
        /// </summary>
        public void Delete(int RemoteOrderId, SqlCommand theCommand)
        {
          

            theCommand.CommandText = "Delete From RemoteOrderItem  where RemoteOrderId=@RemoteOrderId ";

            theCommand.CommandType = CommandType.Text;
            // Clearing drops the @RemoteOrderId parameter left over from the header delete, so the
            // collection holds only the one parameter this statement uses.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrderId);



            // Deleting zero rows is not an error, so an order with no items still commits.
            theCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Criteria is appended verbatim after the last join, e.g. "WHERE
        /// dbo.RemoteOrderItem.RemoteOrderId = 7". An empty string lists all items that survive the
        /// joins.
        /// </summary>
        public IList<RemoteOrderItemDTO> FindDTO(string Criteria)
        {
            IList<RemoteOrderItemDTO> ListOfRemoteOrderItemDTO = new List<RemoteOrderItemDTO>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheSqlCommand = new SqlCommand())
                {
                    TheSqlCommand.Connection = TheSqlConnection;
                    TheSqlCommand.CommandType = CommandType.Text;

                    // Because every join is an INNER JOIN, an item is listed only when its
                    // AnbarId/ProductId pair exists in Product_Anbar and its product, subgroup,
                    // main group and UOM rows all exist.
                    TheSqlCommand.CommandText = @"SELECT     dbo.ProductMainGroup.ProductMainGroupName, 
                         dbo.ProductSubGroup.ProductSubGroupName, dbo.RemoteOrderItem.ProductCode, 
                         dbo.Product.ProductName, dbo.RemoteOrderItem.Few, dbo.UOM.UOMName, 
                         dbo.RemoteOrderItem.Price, dbo.RemoteOrderItem.SubTotalPrice
FROM  dbo.RemoteOrderItem INNER JOIN
                         dbo.Product_Anbar ON dbo.RemoteOrderItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                         dbo.RemoteOrderItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                         dbo.Product ON dbo.RemoteOrderItem.ProductId = dbo.Product.ProductId INNER JOIN
                         dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
                         dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
                         dbo.UOM ON dbo.RemoteOrderItem.UOMId = dbo.UOM.UOMId
";
                    TheSqlCommand.CommandText = TheSqlCommand.CommandText + Criteria;
                    TheSqlCommand.Parameters.Clear();
                 
                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {

                            while (dr.Read())
                            {
                                RemoteOrderItemDTO TheRemoteOrderItemDTO = new RemoteOrderItemDTO();
                                TheRemoteOrderItemDTO.ProductMainGroupName = dr["ProductMainGroupName"].ToString();
                                TheRemoteOrderItemDTO.ProductSubGroupName = dr["ProductSubGroupName"].ToString();
                                TheRemoteOrderItemDTO.ProductCode = dr["ProductCode"].ToString();
                                TheRemoteOrderItemDTO.ProductName = dr["ProductName"].ToString();
                                // Few, Price and SubTotalPrice are converted without NULL checks.
                                // A NULL throws, the error is shown, and the rows read so far are
                                // returned.
                                TheRemoteOrderItemDTO.Few = Convert.ToDecimal(dr["Few"]);
                                TheRemoteOrderItemDTO.UOMName = dr["UOMName"].ToString();
                                TheRemoteOrderItemDTO.Price = Convert.ToDecimal(dr["Price"]);
                                TheRemoteOrderItemDTO.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);

                                ListOfRemoteOrderItemDTO.Add(TheRemoteOrderItemDTO);
                            }
                        }
                    }
                    catch (Exception TheException)
                    {
                        XtraMessageBox.Show(TheException.Message);
                    }
                }
            }

            return ListOfRemoteOrderItemDTO;

        }

        /// <summary>
        /// Returns every item of the order with its product and Anbar objects attached, or an empty
        /// list when the order has none. Failures while reading rows are shown and rethrown;
        /// failures from the per-item lookups propagate without a message box.
        /// </summary>
        public IList<RemoteOrderItemDATA> FillRemoteOrderList(int RemoteOrder_ID)

        {

           
            AnbarDA TheAnbarDA = new AnbarDA();            
            ProductDA TheProductDA = new ProductDA();

            UOMDA TheUOMDA = new UOMDA();


            IList<RemoteOrderItemDATA> theRemoteOrderItemDATAList = new List<RemoteOrderItemDATA>();
            using (SqlConnection TheSqlConnection = new SqlConnection(_ConSTR))
               
            {

                using (SqlCommand TheSqlCommand = new SqlCommand())
                {



                    TheSqlCommand.Connection = TheSqlConnection;
                    // The procedure's result set must contain every column name looked up below,
                    // or GetOrdinal throws.
                    TheSqlCommand.CommandType = CommandType.StoredProcedure;
                    TheSqlCommand.CommandText = "usp_Inv_RemotOrderItem_GetByRemoteOrderId";
                    TheSqlCommand.Parameters.Clear();
                    TheSqlCommand.Parameters.AddWithValue("@RemoteOrderId", RemoteOrder_ID);

                    try
                    {
                        TheSqlConnection.Open();

                        using (SqlDataReader dr = TheSqlCommand.ExecuteReader())
                        {


                            while (dr.Read())
                            {
                                RemoteOrderItemDATA theRemoteOrderItemDATA = new RemoteOrderItemDATA();                             

                                // Ordinals are looked up again on every row, and they yield the
                                // same values each time.
                                int ordRemoteOrderItemId = dr.GetOrdinal("RemoteOrderItemId");
                                int ordRemoteOrderId = dr.GetOrdinal("RemoteOrderId");
                                int ordAnbarId = dr.GetOrdinal("AnbarId");
                                int ordProductId = dr.GetOrdinal("ProductId");
                                int ordProductCode = dr.GetOrdinal("ProductCode");
                                int ordUOMId = dr.GetOrdinal("UOMId");
                                int ordFew = dr.GetOrdinal("Few");
                                int ordPrice = dr.GetOrdinal("Price");
                                int ordSubTotalPrice = dr.GetOrdinal("SubTotalPrice");
                                int ordDescription = dr.GetOrdinal("Description");

                                // NULL columns are skipped and keep the defaults of a new
                                // RemoteOrderItemDATA, so a NULL ProductId or AnbarId is passed on
                                // to the lookups as that default.
                                if (!dr.IsDBNull(ordRemoteOrderItemId))
                                    theRemoteOrderItemDATA.RemoteOrderItemId = Convert.ToInt32(dr[ordRemoteOrderItemId]);
                                if (!dr.IsDBNull(ordRemoteOrderId))
                                    theRemoteOrderItemDATA.RemoteOrderId = Convert.ToInt32(dr[ordRemoteOrderId]);
                                if (!dr.IsDBNull(ordAnbarId))
                                    theRemoteOrderItemDATA.AnbarId = Convert.ToInt32(dr[ordAnbarId]);
                                if (!dr.IsDBNull(ordProductId))
                                    theRemoteOrderItemDATA.ProductId = Convert.ToInt32(dr[ordProductId]);
                                if (!dr.IsDBNull(ordProductCode))
                                    theRemoteOrderItemDATA.ProductCode = Convert.ToString(dr[ordProductCode]);
                                if (!dr.IsDBNull(ordUOMId))
                                    theRemoteOrderItemDATA.UOMId = Convert.ToInt32(dr[ordUOMId]);
                                if (!dr.IsDBNull(ordFew))
                                    theRemoteOrderItemDATA.Few = Convert.ToDecimal(dr[ordFew]);
                                if (!dr.IsDBNull(ordPrice))
                                    theRemoteOrderItemDATA.Price = Convert.ToDecimal(dr[ordPrice]);
                                if (!dr.IsDBNull(ordSubTotalPrice))
                                    theRemoteOrderItemDATA.SubTotalPrice = Convert.ToDecimal(dr[ordSubTotalPrice]);
                                if (!dr.IsDBNull(ordDescription))
                                    theRemoteOrderItemDATA.Description = Convert.ToString(dr[ordDescription]);




                                theRemoteOrderItemDATAList.Add(theRemoteOrderItemDATA); 
                            }
                        }
                    }
                    catch (Exception TheException)
                    {
                        XtraMessageBox.Show(TheException.Message);
                        // Rethrowing after the message lets RemoteOrderDA.GetById turn the failure
                        // into a null order.
                        throw;
                    }
                }
            }


            // The lookups run after the reader and connection are disposed, so no reader is held
            // open while they run. Each item costs two extra calls, e.g. 10 items mean 20 lookups.
            for (int i = 0; i < theRemoteOrderItemDATAList.Count; i++)
            {
                theRemoteOrderItemDATAList[i].TheProduct= TheProductDA.GetByIdByDapper(theRemoteOrderItemDATAList[i].ProductId);                              
                theRemoteOrderItemDATAList[i].TheAnbar = TheAnbarDA.GetByIdByDapper(theRemoteOrderItemDATAList[i].AnbarId);

            }

            return theRemoteOrderItemDATAList;

        }


    


      
       
        #endregion Method
    }
}
