/*
 * Maintains the Kitchen_Product link table between kitchens and products and reads it in both
 * directions. SetProductToKitchen_RePrint replaces a kitchen's whole product list inside one
 * transaction, while the two readers return the products of a kitchen or the other kitchens that
 * hold a product. Errors are shown in a DevExpress message box rather than thrown, and the readers
 * then return an empty list.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System;
using Dapper;
using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public class Kitchen_ProductDA
    {
        private string _ConSTR;

        public Kitchen_ProductDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Replaces every Kitchen_Product row of a kitchen with one row per id in ProductIdList,
        /// all with the same Description; an empty list just removes the kitchen's links. The
        /// delete and the inserts share one transaction, so a failing insert, such as a duplicate
        /// id in the list violating PK_Kitchen_Product, rolls back and leaves the previous list in
        /// place.
        /// </summary>
        public void SetProductToKitchen_RePrint(int KitchenId, List<int> ProductIdList, string Description)
        {
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Conn;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText = @"Delete From Kitchen_Product  where (KitchenId=@KitchenId)  ";
                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@KitchenId", KitchenId);

                    try
                    {
                        Conn.Open();
                        using (SqlTransaction trn = Conn.BeginTransaction())
                        {
                            Cmd.Transaction = trn;
                            try
                            {
                                Cmd.ExecuteNonQuery();

                                for (int i = 0; i < ProductIdList.Count; i++)
                                {
                                    using (SqlCommand cmdIns = new SqlCommand())
                                    {
                                        cmdIns.Transaction = trn;
                                        cmdIns.Connection = Conn;
                                        cmdIns.CommandType = CommandType.Text;
                                        cmdIns.CommandText = @"Insert Into Kitchen_Product  (KitchenId,ProductId,Description) Values  (@KitchenId,@ProductId,@Description)";
                                        cmdIns.Parameters.Clear();
                                        cmdIns.Parameters.AddWithValue("@KitchenId", KitchenId);
                                        cmdIns.Parameters.AddWithValue("@ProductId", ProductIdList[i]);
                                        cmdIns.Parameters.AddWithValue("@Description", Description);
                                        cmdIns.ExecuteNonQuery();
                                    }
                                }
                                trn.Commit();
                            }
                            catch (Exception ex)
                            {
                                trn.Rollback();
                                // A key violation is recognised by the constraint name appearing
                                // in the error text and gets its own message; any other error is
                                // shown as is.
                                if (ex.Message.IndexOf("PK_Kitchen_Product") > 0)
                                {
                                    XtraMessageBox.Show("لطفا کالاهای تکراری انتخاب نشود ، عملیات ثبت نشد\nلطفا برای رفع خطا تیک کالاهای مشابه را بردارید " +
                                        "\nکالاهای مشابه از انبار های دیگر نیز تیک خورده هستند");
                                }
                                else
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection or transaction cannot be opened, before any
                        // row has changed.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Returns each kitchen other than ElseThisKitchenId that links to the product, without
        /// repeats; e.g. product 7 linked to kitchens 1 and 4 with ElseThisKitchenId 1 gives [4]. A
        /// failed query returns an empty list after showing the error.
        /// </summary>
        public List<int> GetKitchenIdListForReprinting(int ProductId, int ElseThisKitchenId)
        {
            List<int> List = new List<int>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string Query = @"SELECT DISTINCT KitchenId  FROM         dbo.Kitchen_Product  WHERE     (KitchenId <> @KitchenId) AND (ProductId = @ProductId)";
                    List = con.Query<int>(Query, new { ProductId = ProductId, KitchenId = ElseThisKitchenId }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return List;
        }
        /// <summary>
        /// Returns every product id linked to the kitchen, without DISTINCT and in no guaranteed
        /// order; the list is empty when there are no links or the query fails.
        /// </summary>
        public List<int> GetProductIdListOfKithcenIdForReprinting(int KitchenId)
        {
            List<int> List = new List<int>();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    string Query = @"SELECT  ProductId  FROM         dbo.Kitchen_Product  WHERE     (KitchenId = @KitchenId)";
                    List = con.Query<int>(Query, new { KitchenId = KitchenId }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            return List;
        }
    }
}
