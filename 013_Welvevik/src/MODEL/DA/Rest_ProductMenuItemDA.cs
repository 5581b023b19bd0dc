/*
 * Data access for dbo.Rest_ProductMenuItem rows, each of which places one Product_Anbar item on a
 * numbered button of a menu identified by Rest_ProductMenuId. Most methods open their own
 * SqlConnection through Dapper and show any exception in an XtraMessageBox rather than throwing
 * it. The two methods that take a SqlCommand instead run on the caller's connection and let
 * exceptions reach the caller. Loaders returning Rest_ProductMenuItemDATA also fill
 * TheProduct_Anbar with one Product_AnbarDA.GetByIdByDapper call per item, and the simple-list
 * query works out the discounted price in SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DTO;
using Newtonsoft.Json;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// کلاسی که شامل متدهای اطلاعاتی (دسترسی به اطلاعات)تبلیاتRest_ProductMenuItem
    /// می باشد
    /// </summary>
    public class Rest_ProductMenuItemDA
    {
        #region Properties

        /// <summary>
        /// Connection string captured from SplashForm.ConStr when the object is created; each
        /// method opens its own connection with it.
        /// </summary>
        string _ConSTR;
        #endregion
        #region Constructor

        public Rest_ProductMenuItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads every item of one menu, then makes one extra Product_AnbarDA call per item to
        /// attach its product, so a menu with 20 items costs 21 queries. If the item query fails
        /// the list stays empty and the loop does nothing.
        /// </summary>
        public List<Rest_ProductMenuItemDATA> FillInvoiceListByDapper(int Rest_ProductMenuId)
        {
            Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
            List<Rest_ProductMenuItemDATA> myRest_ProductMenuItemDatas = new List<Rest_ProductMenuItemDATA>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = "SELECT Rest_ProductMenuItemId, Rest_ProductMenuId, ButtonNo, Product_AnbarID,  ProductMinName, ProductCode, ProductMinName, IsActive, HasOtherKitchen" +
                    "  FROM dbo.Rest_ProductMenuItem " +
                    " WHERE Rest_ProductMenuId = @Rest_ProductMenuId ";


                    myRest_ProductMenuItemDatas = db.Query<Rest_ProductMenuItemDATA>(sql, new { Rest_ProductMenuId = Rest_ProductMenuId }).ToList<Rest_ProductMenuItemDATA>();
                }
            }

            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            for (int i = 0; i < myRest_ProductMenuItemDatas.Count; i++)
            {
                myRest_ProductMenuItemDatas[i].TheProduct_Anbar = myProduct_AnbarDA.GetByIdByDapper(myRest_ProductMenuItemDatas[i].Product_AnbarID);
            }

            return myRest_ProductMenuItemDatas;

        }

        /// <summary>
        /// Removes only the item on one button of one menu; when nothing matches, nothing is
        /// deleted and nothing is reported.
        /// </summary>
        public void DeleteByDapper(int Rest_ProductMenuId, int ButtonNo)
        {

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = "delete from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId AND ButtonNo=@ButtonNo";

                    db.Execute(sql, new { Rest_ProductMenuId = Rest_ProductMenuId, ButtonNo = ButtonNo });


                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }


        /// <summary>
        /// Clears every button of the menu on its own connection, so it does not take part in any
        /// transaction the caller may hold.
        /// </summary>
        public void DeleteByRest_ProductMenuId(int Rest_ProductMenuId)
        {

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    var sql = "delete from Rest_ProductMenuItem  where (Rest_ProductMenuId=@Rest_ProductMenuId) ";

                    db.Execute(sql, new { Rest_ProductMenuId = Rest_ProductMenuId });
                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Same delete as DeleteByRest_ProductMenuId but on the caller's command, so it uses
        /// whatever connection and transaction that command carries; nothing is caught here, so a
        /// failure reaches the caller, who can roll back.
        /// </summary>
        public void Delete(int Rest_ProductMenuId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId";
            // The command object is reused across calls, so its old parameters must be removed
            // before this statement's parameter is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Rest_ProductMenuId", Rest_ProductMenuId);
            theCommand.ExecuteNonQuery();
        }

        public bool InsertByDapper(Rest_ProductMenuItemDATA myRest_ProductMenuItemData)
        {
            // Inverted flag: the method returns true when the insert failed and false when it
            // succeeded.
            bool _Error = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = " Insert Into Rest_ProductMenuItem " +
                    " (Rest_ProductMenuId,ButtonNo,Product_AnbarID,ProductCode, ProductMinName,IsActive,HasOtherKitchen) " +
                    " values " +
                    " (@Rest_ProductMenuId,@ButtonNo,@Product_AnbarID,@ProductCode, @ProductMinName,@IsActive,@HasOtherKitchen)";

                    db.Execute(sql,
                       new
                       {
                           Rest_ProductMenuId = myRest_ProductMenuItemData.Rest_ProductMenuId,
                           ButtonNo = myRest_ProductMenuItemData.ButtonNo,
                           Product_AnbarID = myRest_ProductMenuItemData.Product_AnbarID,
                           ProductCode = myRest_ProductMenuItemData.ProductCode,
                           ProductMinName = myRest_ProductMenuItemData.ProductMinName,
                           IsActive = myRest_ProductMenuItemData.IsActive,
                           HasOtherKitchen = myRest_ProductMenuItemData.HasOtherKitchen

                       });
                }
            }
            catch (Exception Exp)
            {
                _Error = true;
                string errorMessage = Exp.Message;
                // A message naming the unique index IX_Rest_ProductMenuItem_UniquButtonNo is
                // replaced with a fixed message saying that a button in one menu can hold only one
                // product.
                if (errorMessage.IndexOf("IX_Rest_ProductMenuItem_UniquButtonNo") > 0)
                {
                    errorMessage = "در یک سربرگ به یک دکمه نمی توان بیشتر از یک کالا اختصاص داد";
                }
                XtraMessageBox.Show(errorMessage, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return _Error;

        }


        public List<Rest_ProductMenuItemDTO> FindDTOByDapper(string Criteria)
        {
            List<Rest_ProductMenuItemDTO> myRest_ProductMenuItemDTOs = new List<Rest_ProductMenuItemDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Criteria is appended verbatim, so it must bring its own WHERE or ORDER BY
                    // keyword. ISNULL turns a NULL HasOtherKitchen into 0, so the DTO reads false
                    // rather than a null.
                    var sql = "SELECT     Rest_ProductMenuItemId, Rest_ProductMenuId, ButtonNo, Product_AnbarID, ProductCode, ProductMinName, IsActive, ISNULL(HasOtherKitchen,0) AS HasOtherKitchen" +
                    "  FROM         dbo.Rest_ProductMenuItem " + Criteria;

                    myRest_ProductMenuItemDTOs = db.Query<Rest_ProductMenuItemDTO>(sql).ToList<Rest_ProductMenuItemDTO>();

                }
            }
            catch (Exception Exp)
            {
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myRest_ProductMenuItemDTOs;
        }



        /// <summary>
        /// Overwrites every column of the row matched by Rest_ProductMenuItemId with the caller's
        /// values, without any timestamp check, so the last write wins; returns true on failure and
        /// false on success.
        /// </summary>
        public bool UpdateByDapper(Rest_ProductMenuItemDATA myRest_ProductMenuItemData)
        {
            bool _Error = false;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = " Update Rest_ProductMenuItem  " +
                    "  SET Rest_ProductMenuId=@Rest_ProductMenuId, ButtonNo=@ButtonNo,Product_AnbarID=@Product_AnbarID,ProductCode=@ProductCode, ProductMinName=@ProductMinName,IsActive=@IsActive, HasOtherKitchen=@HasOtherKitchen" +

                    "  Where Rest_ProductMenuItemId=@Rest_ProductMenuItemId ";

                    db.Execute(sql,
                        new
                        {
                            Rest_ProductMenuId = myRest_ProductMenuItemData.Rest_ProductMenuId,
                            ButtonNo = myRest_ProductMenuItemData.ButtonNo,
                            Product_AnbarID = myRest_ProductMenuItemData.Product_AnbarID,
                            ProductCode = myRest_ProductMenuItemData.ProductCode,
                            ProductMinName = myRest_ProductMenuItemData.ProductMinName,
                            IsActive = myRest_ProductMenuItemData.IsActive,
                            HasOtherKitchen = myRest_ProductMenuItemData.HasOtherKitchen,
                            Rest_ProductMenuItemId = myRest_ProductMenuItemData.Rest_ProductMenuItemId

                        }
                        );
                }
            }
            catch (Exception Exp)
            {
                _Error = true;
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return _Error;

        }

        public Decimal GetSalePriceFromProductMenuItemByDapper(int Rest_ProductMenuId, int ButtonNo)
        {

            Decimal myRes;
            myRes = 0;
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Follows the menu item to Product_Anbar and then to Product to read the sale
                    // price, with ISNULL turning a missing price into 0. QuerySingleOrDefault
                    // returns 0 when no item sits on that button and throws when more than one row
                    // matches, which the catch also turns into 0.
                    var sql = "SELECT     ISNULL(dbo.Product.SalePrice, 0) AS SalePrice" +
                                " FROM         dbo.Rest_ProductMenuItem INNER JOIN " +
                                 " dbo.Product_Anbar ON dbo.Rest_ProductMenuItem.Product_AnbarID = dbo.Product_Anbar.Product_AnbarID INNER JOIN " +
                                 " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId " +
                                 " WHERE     (dbo.Rest_ProductMenuItem.Rest_ProductMenuId = @Rest_ProductMenuId) AND (dbo.Rest_ProductMenuItem.ButtonNo = @ButtonNo)";

                    myRes = db.QuerySingleOrDefault<Decimal>(sql, new { Rest_ProductMenuId = Rest_ProductMenuId, ButtonNo = ButtonNo });
                }
            }

            catch (Exception Exp)
            {
                myRes = 0;
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myRes;
        }

        public Rest_ProductMenuItemDATA GetByRest_ProductMenuIdANDButtonNoByDapper(int Rest_ProductMenuId, int ButtonNo)
        {

            // Returns null when no item sits on the button or when either the item query or the
            // product lookup throws; otherwise it returns the item with myTimeStamp and
            // TheProduct_Anbar filled.
            Rest_ProductMenuItemDATA myRest_ProductMenuItemData = new Rest_ProductMenuItemDATA();
            try
            {

                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var sql = "select Rest_ProductMenuId,ButtonNo,Rest_ProductMenuItemId,Product_AnbarID, ProductCode,ProductMinName,IsActive ,HasOtherKitchen,myTimeStamp" +
                        "  from Rest_ProductMenuItem where Rest_ProductMenuId=@Rest_ProductMenuId AND ButtonNo=@ButtonNo";

                    myRest_ProductMenuItemData = db.Query<Rest_ProductMenuItemDATA>(sql, new { Rest_ProductMenuId = Rest_ProductMenuId, ButtonNo = ButtonNo }).FirstOrDefault<Rest_ProductMenuItemDATA>();

                }
            }

            catch (Exception Exp)
            {
                myRest_ProductMenuItemData = null;
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            // Returns early so that the product lookup below never runs on a null item.
            if (myRest_ProductMenuItemData == null)
                return null;

            try
            {
                Product_AnbarDA myProduct_AnbarDA = new Product_AnbarDA();
                myRest_ProductMenuItemData.TheProduct_Anbar = myProduct_AnbarDA.GetByIdByDapper(myRest_ProductMenuItemData.Product_AnbarID);


            }
            catch (Exception Exp)
            {
                myRest_ProductMenuItemData = null;
                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return myRest_ProductMenuItemData;
        }

        /// <summary>
        /// Sets the flag on every menu item, in every menu, that uses the given Product_Anbar. It
        /// runs through the caller's command, so it shares that command's connection and
        /// transaction, and exceptions reach the caller. The parameters are cleared first because
        /// the command is reused.
        /// </summary>
        public void UpdateHasOtherKitchen(int Product_AnbarID, Boolean HasOtherKitchen, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Rest_ProductMenuItem  Set HasOtherKitchen=@HasOtherKitchen where Product_AnbarID=@Product_AnbarID";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@HasOtherKitchen", HasOtherKitchen);
            theCommand.Parameters.AddWithValue("@Product_AnbarID", Product_AnbarID);
            theCommand.ExecuteNonQuery();
        }

        #region FindAllRest_ProductMenuItemSimpleByRest_ProductMenuId
        /// <summary>
        /// Returns only the active items of one menu, in the order given by OrderBy, which is
        /// appended as passed and sorts by button number by default. Count comes back from the
        /// query as a constant 0.
        /// </summary>
        public List<Rest_ProductMenuItemSimpleDTO> FindAllRest_ProductMenuItemSimpleByRest_ProductMenuId(int Rest_ProductMenuId, string OrderBy = " Order By R.ButtonNo ")
        {
            List<Rest_ProductMenuItemSimpleDTO> myRest_ProductMenuItemSimpleDTOs = new List<Rest_ProductMenuItemSimpleDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // SalePriceAfterDiscount applies a percentage unless ForceDiscountByValue is
                    // set. With SalePrice 200000 and PercentDiscount 10 it gives 200000 -
                    // 200000*10/100 = 180000; with ForceDiscountByValue 1 and DiscountValue 15000
                    // it gives 185000. NULLs count as 0, so a product without a discount keeps its
                    // full price. Product is joined on both AnbarId and ProductId, so the price
                    // comes from the Product row with the same AnbarId as the Product_Anbar row.
                    var sql = "SELECT     TOP (100) PERCENT R.Rest_ProductMenuItemId, R.Rest_ProductMenuId, R.Product_AnbarID, P.ProductId, R.ProductMinName, " +
                              "  P.SalePrice,  CASE WHEN ISNULL(P.ForceDiscountByValue, 0) = 0 THEN ISNULL(P.SalePrice, 0) - ISNULL(P.SalePrice, 0) * ISNULL(P.PercentDiscount, 0) / 100 ELSE ISNULL(P.SalePrice, 0) - ISNULL(P.DiscountValue, 0) END AS SalePriceAfterDiscount, " +
                              "   P.Picture,P.Description , 0 AS Count " +
                                "  FROM dbo.Rest_ProductMenuItem AS R INNER JOIN " +
                             " dbo.Product_Anbar AS PA ON R.Product_AnbarID = PA.Product_AnbarID INNER JOIN " +
                            "  dbo.Product AS P ON PA.AnbarId = P.AnbarId AND PA.ProductId = P.ProductId " +
                           " Where (R.Rest_ProductMenuId=@Rest_ProductMenuId) AND (R.IsActive=1) " + OrderBy;


                    myRest_ProductMenuItemSimpleDTOs = db.Query<Rest_ProductMenuItemSimpleDTO>(sql, new { Rest_ProductMenuId = Rest_ProductMenuId }).ToList<Rest_ProductMenuItemSimpleDTO>();
                }
            }
            catch (Exception Exp)
            {

                XtraMessageBox.Show(Exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return myRest_ProductMenuItemSimpleDTOs;
        }
        #endregion


        #endregion

    }
}
