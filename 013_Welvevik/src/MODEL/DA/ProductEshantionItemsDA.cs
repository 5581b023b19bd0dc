/*
 * Reads and writes ProductEshantionItems rows that belong to one ProductEshantion header. The
 * write methods take the caller's SqlCommand, which must already have an open connection and the
 * active transaction, so they run inside the header's transaction. Each write resets CommandText
 * and clears Parameters first, because the command still carries the previous statement. Updating
 * means deleting every item of the header and inserting the current list again. Reads open their
 * own Dapper connection and show errors in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class ProductEshantionItemsDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr at construction and used only by the read methods. The
        /// write methods use the connection of the command they are given.
        /// </summary>
        string _ConSTR;

        public ProductEshantionItemsDA()
        {
            _ConSTR =WinUI.Forms.SplashForm.ConStr;
        }

       

        /// <summary>
        /// Returns the header's items with TheProduct loaded for each, one extra query per item. On
        /// a failed query the error is shown and an empty list is returned, which callers cannot
        /// tell apart from a header with no items.
        /// </summary>
        public List<ProductEshantionItemsDATA> FillProductEshantionItemsList(int ProductEshantionId)

        {
            ProductDA TheProductDA=new ProductDA();
            AnbarDA TheAnbarDA=new AnbarDA();
            

            List<ProductEshantionItemsDATA> Result = new List<ProductEshantionItemsDATA>();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = " SELECT    ProductEshantionItemsId, ProductEshantionId, AnbarId, ProductId, Few " +
                                      " FROM    ProductEshantionItems " +
                                      " WHERE  ProductEshantionId = @ProductEshantionId ";

                    
                    Result =
                     db.Query<ProductEshantionItemsDATA>(SqlStr,
                      new { ProductEshantionId = ProductEshantionId }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            if(Result!=null)
            {
                for (int i = 0; i < Result.Count; i++)
                {
                    Result[i].TheProduct= TheProductDA.GetByIdByDapper(Result[i].ProductId);
                }

            }
            return Result;
        }

        /// <summary>
        /// Items are not matched by ProductEshantionItemsId. The stored rows are all removed and
        /// the current list is written anew, so an empty list leaves the header with no items.
        /// </summary>
        public void Update(ProductEshantionDATA ProductEshantion_Data, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductEshantionItems  " +
                                     " where   ProductEshantionId=@ProductEshantionId  ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantion_Data.ProductEshantionId);
            theCommand.ExecuteNonQuery();



            for (int i = 0; i < ProductEshantion_Data.TheProductEshantionItems.Count; i++)
            {

                // Any header id already on an item is overwritten, so each row is written under
                // the header being saved.
                ProductEshantion_Data.TheProductEshantionItems[i].ProductEshantionId = ProductEshantion_Data.ProductEshantionId;
                Insert(ProductEshantion_Data.TheProductEshantionItems[i],
                        theCommand);


            }

        }

        /// <summary>
        /// Removes every item of one header through the caller's command, inside the caller's
        /// transaction. Returns nothing, and exceptions pass to the caller so it can roll back.
        /// </summary>
        public void Delete(int ProductEshantionId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from ProductEshantionItems  " +
                                     " where   ProductEshantionId=@ProductEshantionId  ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantionId);
            theCommand.ExecuteNonQuery();

        }


        /// <summary>
        /// Writes one item through the caller's command. ProductEshantionItemsId is not sent, so
        /// the server decides that column.
        /// </summary>
        public void Insert(ProductEshantionItemsDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into ProductEshantionItems" +
                                      "  (ProductEshantionId,AnbarId,ProductId,Few) " +
                                      " values" +
                                      "  (@ProductEshantionId,@AnbarId,@ProductId,@Few) " +
                                      "   ";
            // Clearing is required because the command comes with the previous statement's
            // parameters. Adding a name that is already present would make the statement fail.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@ProductEshantionId", ItemData.ProductEshantionId);
            theCommand.Parameters.AddWithValue("@AnbarId", ItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", ItemData.ProductId);
            theCommand.Parameters.AddWithValue("@Few", ItemData.Few);

            theCommand.ExecuteNonQuery();
        }




        /// <summary>
        /// Lists items joined with product, UOM and Anbar data. Criteria is appended directly after
        /// the last join, so it must be valid SQL that continues the statement, such as a WHERE
        /// clause on dbo.ProductEshantion columns. On failure the error is shown and an empty list
        /// is returned.
        /// </summary>
        public List<ProductEshantionItemsDTO> FindDTO(string Criteria)
       {

            List<ProductEshantionItemsDTO> Result = new List<ProductEshantionItemsDTO>();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "SELECT  dbo.ProductEshantionItems.AnbarId, dbo.ProductEshantionItems.ProductId, " +
                                       " dbo.Anbar.AnbarName, dbo.Product.ProductCode, dbo.Product.ProductName, dbo.ProductEshantionItems.Few, " +
                                       "  dbo.UOM.UOMName " +
                                       "  FROM         dbo.ProductEshantion INNER JOIN " +
                                       " dbo.ProductEshantionItems ON dbo.ProductEshantion.ProductEshantionId = dbo.ProductEshantionItems.ProductEshantionId INNER JOIN " +
                                       " dbo.Product_Anbar ON dbo.ProductEshantionItems.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                       "                       dbo.ProductEshantionItems.ProductId = dbo.Product_Anbar.ProductId  INNER JOIN " +
                                       " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId  INNER JOIN " +
                                       " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                       " dbo.Anbar ON dbo.ProductEshantionItems.AnbarId = dbo.Anbar.AnbarId " + Criteria;

                    
                    Result =db.Query<ProductEshantionItemsDTO>(SqlStr).ToList();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }
    }
}
