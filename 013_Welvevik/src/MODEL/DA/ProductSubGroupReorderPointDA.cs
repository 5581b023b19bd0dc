/*
 * Reads and writes rows of the ProductSubGroupReorderPoint table through Dapper, with each method
 * opening its own SqlConnection from the connection string captured at construction. Insert and
 * Update send one parameterized statement. GetById and GetByProductSubGroupId read one row and
 * then fill its TheProductSubGroup through ProductSubGroupDA.GetByIdByDapper. FindDTO joins to sub
 * group and main group names for listing, and Delete removes one row by key. Errors raised inside
 * each try block are caught, shown to the user in an XtraMessageBox, and turned into a default
 * return value instead of reaching the caller.
 */
using Welvevik.MODEL.DATA;
using Dapper;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class ProductSubGroupReorderPointDA
    {

        /// <summary>
        /// Holds the connection string read once from SplashForm.ConStr in the constructor; if that
        /// static value is reassigned later, this instance keeps the old string.
        /// </summary>
        string _ConSTR;
        public ProductSubGroupReorderPointDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        public int Insert(ProductSubGroupReorderPointDATA ProductSubGroupReorderPointData)
        {
            int ReturnValue = 0;

            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The INSERT and the SELECT run as one batch on the same connection, so
                    // scope_identity() gives the identity created by this insert, and QuerySingle
                    // reads that single value as an int.
                    string SQL = @"Insert Into ProductSubGroupReorderPoint (ProductSubGroupId,ReorderPoint) 
                            values (@ProductSubGroupId, @ReorderPoint) 
                                    select scope_identity() as ProductSubGroupReorderPointId ";

                    ReturnValue = cnn.QuerySingle<int>(SQL,
                         new
                         {
                             ProductSubGroupId = ProductSubGroupReorderPointData.ProductSubGroupId,
                             ReorderPoint = ProductSubGroupReorderPointData.ReorderPoint
                              
                         }
                         , commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string p = ex.Message;
                // A message that names the IX_ProductSubGroupReorderPoint index is replaced with a
                // fixed Persian message about a repeated sub group, and any other message is shown
                // as it is. On any failure ReturnValue stays 0, so the caller gets 0 instead of a
                // new key.
                if (p.IndexOf("IX_ProductSubGroupReorderPoint") > 0)
                { p="گروه فرعی تکراری است"; }
                DevExpress.XtraEditors.XtraMessageBox.Show(p, @"خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error
                                                      , MessageBoxDefaultButton.Button1);
               
            }

            return ReturnValue;

        }

        public void Update(ProductSubGroupReorderPointDATA ProductSubGroupReorderPointData)
        {
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Every column is rewritten from the passed object and matched on its
                    // ProductSubGroupReorderPointId. If no row has that key, Execute changes
                    // nothing and no message is shown.
                    string sql = "update ProductSubGroupReorderPoint set ProductSubGroupId=@ProductSubGroupId,ReorderPoint=@ReorderPoint " +
                                " where ProductSubGroupReorderPointId=@ProductSubGroupReorderPointId";

                    cnn.Execute(sql,
                          new
                          {
                              ProductSubGroupId = ProductSubGroupReorderPointData.ProductSubGroupId,
                              ReorderPoint = ProductSubGroupReorderPointData.ReorderPoint,
                              ProductSubGroupReorderPointId= ProductSubGroupReorderPointData.ProductSubGroupReorderPointId
                          }
                         , commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                string p = ex.Message;
                // This uses the same duplicate-index message mapping as Insert, but the method
                // returns nothing, so the message box is the only sign of failure.
                if (p.IndexOf("IX_ProductSubGroupReorderPoint") > 0)
                { p = "گروه فرعی تکراری است"; }
                DevExpress.XtraEditors.XtraMessageBox.Show(p, @"خطا  ",
                                                      MessageBoxButtons.OK, MessageBoxIcon.Error
                                                      , MessageBoxDefaultButton.Button1);
            }
        }

        public ProductSubGroupReorderPointDATA GetById(int ProductSubGroupReorderPointId)
        {
             
            // Created outside the try, so it exists before the query runs and is used afterwards
            // to load the related sub group.
            ProductSubGroupDA ProductSubGroupDa = new ProductSubGroupDA();
      
            ProductSubGroupReorderPointDATA ProductSubGroupReorderPointData = new ProductSubGroupReorderPointDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string SQL = @"select ProductSubGroupReorderPointId,ProductSubGroupId,ReorderPoint from dbo.ProductSubGroupReorderPoint where ProductSubGroupReorderPointId=@ProductSubGroupReorderPointId";

                    // FirstOrDefault yields null when no row matches. The sub group lookup below
                    // is then skipped and null is returned.
                    ProductSubGroupReorderPointData = cnn.Query<ProductSubGroupReorderPointDATA>(SQL,
                        new
                        {
                            ProductSubGroupReorderPointId = ProductSubGroupReorderPointId
                        }
                        , commandType: CommandType.Text).FirstOrDefault();

                }
                if (ProductSubGroupReorderPointData != null)
                {
                   
                    ProductSubGroupReorderPointData.TheProductSubGroup = ProductSubGroupDa.GetByIdByDapper(ProductSubGroupReorderPointData.ProductSubGroupId);
                   
                }
                
            }
            catch (Exception Ex)
            {
                // Reset to null on error, so a caller never receives a half-loaded object after a
                // failure.
                ProductSubGroupReorderPointData = null;
                XtraMessageBox.Show(Ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                             , MessageBoxDefaultButton.Button1);
            }

            return ProductSubGroupReorderPointData;
        }

        public ProductSubGroupReorderPointDATA GetByProductSubGroupId(int ProductSubGroupId)
        {

            ProductSubGroupDA ProductSubGroupDa = new ProductSubGroupDA();
   

            ProductSubGroupReorderPointDATA ProductSubGroupReorderPointData = new ProductSubGroupReorderPointDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Filters on ProductSubGroupId rather than the table key. If several rows
                    // share a sub group, only the first row the server returns is used.
                    string SQL = @"select ProductSubGroupReorderPointId,ProductSubGroupId,ReorderPoint from dbo.ProductSubGroupReorderPoint where ProductSubGroupId=@ProductSubGroupId";

                    ProductSubGroupReorderPointData = cnn.Query<ProductSubGroupReorderPointDATA>(SQL,
                        new
                        {
                            ProductSubGroupId = ProductSubGroupId
                        }
                        , commandType: CommandType.Text).FirstOrDefault();

                }
                if (ProductSubGroupReorderPointData != null)
                {

                    ProductSubGroupReorderPointData.TheProductSubGroup = ProductSubGroupDa.GetByIdByDapper(ProductSubGroupReorderPointData.ProductSubGroupId);
                   

                }

            }
            catch (Exception Ex)
            {
                // The variable is not reset here. If the query itself threw, the caller receives
                // the empty object created before the try, not null.
                XtraMessageBox.Show(Ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                             , MessageBoxDefaultButton.Button1);
            }

            return ProductSubGroupReorderPointData;
        }

        public  List<Welvevik.MODEL.DapperDTO.ProductSubGroupReorderPointDTO> FindDTO(string Criteria)
        {
            List<Welvevik.MODEL.DapperDTO.ProductSubGroupReorderPointDTO> TheProductSubGroupReorderPoint=new List<Welvevik.MODEL.DapperDTO.ProductSubGroupReorderPointDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // Criteria is appended directly after the last join, so it must be empty or a
                    // clause that can follow it, such as WHERE or ORDER BY. The inner joins leave
                    // out reorder points whose sub group or main group row is missing.
                    string SQL = @"SELECT     dbo.ProductSubGroupReorderPoint.ProductSubGroupReorderPointId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.ProductSubGroupReorderPoint.ReorderPoint   
                                          FROM  dbo.ProductSubGroupReorderPoint 
                                          INNER JOIN dbo.ProductSubGroup ON dbo.ProductSubGroupReorderPoint.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId 
                                          INNER JOIN dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria;

                    // No parameters are passed. If the query fails, the empty list created before
                    // the try is returned.
                    TheProductSubGroupReorderPoint = cnn.Query<Welvevik.MODEL.DapperDTO.ProductSubGroupReorderPointDTO>(SQL,
                        null       
                        , commandType: CommandType.Text).ToList();

                }
               

            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                                             , MessageBoxDefaultButton.Button1);
            }


            return TheProductSubGroupReorderPoint;
        }

        public  bool Delete(int ProductSubGroupReorderPointId)
        {
            bool returnValue = false;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string SQL = "Delete From ProductSubGroupReorderPoint " +
                                "  where ProductSubGroupReorderPointId=@ProductSubGroupReorderPointId ";

            cnn.Execute(SQL,
                 new
                 {
                     ProductSubGroupReorderPointId = ProductSubGroupReorderPointId
                    
                 }
                 , commandType: CommandType.Text);
                    // Set only after Execute returns, so true means the statement ran even if no
                    // row had that key, and false means an error was shown.
                    returnValue = true;
                }
            }
            catch (Exception Ex)
            {
                XtraMessageBox.Show(Ex.Message, @"خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error
                                              , MessageBoxDefaultButton.Button1);
            }

            return returnValue;

        }

    }
}
