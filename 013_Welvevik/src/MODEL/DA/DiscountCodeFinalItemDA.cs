/*
 * Writes one DiscountCodeFinalItem row inside a command and transaction opened elsewhere.
 * DiscountCodeFinalDA calls it once per item, after stamping the header's new id on the item, so
 * every item row commits or rolls back with its header.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DapperDATA;
using Dapper;
using Welvevik.MODEL.DapperDTO;

namespace Welvevik.MODEL.DA
{
    public class DiscountCodeFinalItemDA
    {
        #region Defualt
        private string _ConSTR;
        public DiscountCodeFinalItemDA()
        {

            // Copied once from SplashForm.ConStr at construction; the insert below runs on the
            // caller's command instead.
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        #endregion

        #region Methods
        #region InsertInLocal

        /// <summary>
        /// ///Insert موقت استفاده کد های تخفیف خود شرکت در فروشگاه در زمان فعال بودن
        /// </summary>
        /// <param name="myDiscountCodeFinalItem"></param> 
        /// <param name="theCommand"></param>
        /// <returns></returns>
        public long InsertInLocal(DiscountCodeFinalItemDapperDATA myDiscountCodeFinalItem, SqlCommand theCommand)
        {
            long result = 0;
            // Reusing the caller's command makes this insert part of the caller's transaction. It
            // also replaces the command's previous text and parameters.
            theCommand.CommandType = CommandType.Text;
            // SCOPE_IDENTITY() after the insert returns the identity generated for this item row.
            theCommand.CommandText = " Insert Into DiscountCodeFinalItem  (DiscountCodeFinalId,ProductCode,ProductName,BaseUOMName,UOMName,FewInUOM, Few,Price,SubTotalPrice,DiscountPercent,DiscountValue,Maliat,Avarez,TotalPrice, Description)   values " +
                            @" (@DiscountCodeFinalId,@ProductCode,@ProductName,@BaseUOMName,@UOMName,@FewInUOM, @Few,@Price,@SubTotalPrice ,@DiscountPercent,@DiscountValue,@Maliat,@Avarez,@TotalPrice, @Description) " +
                            "     select scope_identity() as DiscountCodeFinalItemId ";
            // Clear removes the parameters left on the shared command by the header insert or the
            // previous item, which would otherwise still be attached to this statement.
            theCommand.Parameters.Clear();

            // DiscountCodeFinalId must already hold the header's id; this method does not look it
            // up.
            theCommand.Parameters.AddWithValue("@DiscountCodeFinalId", myDiscountCodeFinalItem.DiscountCodeFinalId);
            theCommand.Parameters.AddWithValue("@ProductCode", myDiscountCodeFinalItem.ProductCode);
            theCommand.Parameters.AddWithValue("@ProductName", myDiscountCodeFinalItem.ProductName);
            theCommand.Parameters.AddWithValue("@BaseUOMName", myDiscountCodeFinalItem.BaseUOMName);
            theCommand.Parameters.AddWithValue("@UOMName", myDiscountCodeFinalItem.UOMName);
            theCommand.Parameters.AddWithValue("@FewInUOM", myDiscountCodeFinalItem.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", myDiscountCodeFinalItem.Few);
            theCommand.Parameters.AddWithValue("@Price", myDiscountCodeFinalItem.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myDiscountCodeFinalItem.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", myDiscountCodeFinalItem.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", myDiscountCodeFinalItem.DiscountValue);
            theCommand.Parameters.AddWithValue("@Maliat", myDiscountCodeFinalItem.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", myDiscountCodeFinalItem.Avarez);
            theCommand.Parameters.AddWithValue("@TotalPrice", myDiscountCodeFinalItem.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myDiscountCodeFinalItem.Description);

            // There is no exception handling, so a failed insert propagates and lets the caller
            // roll back the header and all its items.
            Object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                result = Convert.ToInt64(o);

            }



            // Returns the new item id, or 0 when no value came back.
            return result;
        }



        #endregion



        #endregion
    }
}
