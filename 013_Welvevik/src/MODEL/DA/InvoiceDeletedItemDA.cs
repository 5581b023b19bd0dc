/*
 * Stores the line items of a deleted invoice in the InvoiceDeletedItem table and reads their ids
 * back. Insert and Delete open no connection of their own: they overwrite the text, type and
 * parameters of a SqlCommand the caller passes in. That lets the caller choose the connection and
 * any transaction, and pass the same command to several calls in a row.
 * FindInvoiceDeletedItemIdListByDapper instead opens its own connection with Dapper, using the
 * connection string read when the object is built. Insert returns the identity of the row it
 * added, and Delete removes every line that belongs to one InvoiceDeletedId.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    public class InvoiceDeletedItemDA
    {
        /// <summary>
        /// Taken from SplashForm.ConStr once in the constructor; if that static is reassigned
        /// later, this instance keeps the earlier string.
        /// </summary>
        string _ConSTR;
        public InvoiceDeletedItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Adds one deleted-invoice line and returns its new InvoiceDeletedItemId, or 0 if the
        /// scalar query yields no value. Each column comes straight from the matching property of
        /// DeletedItemData, except PExpireDate, which is handled below.
        /// </summary>
        public long Insert(InvoiceDeletedItemDATA DeletedItemData, SqlCommand theCommand)
        {
            //Return Added InvoiceDeletedItemId
            long x = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            // The insert and the SELECT scope_identity() run as one batch, so ExecuteScalar
            // returns the identity created by this insert in this scope, not one made by a trigger
            // or by another session.
            theCommand.CommandText =
                 @"Insert Into InvoiceDeletedItem (InvoiceDeletedId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Price,
                                            SubTotalPrice,DiscountPercent,DiscountValue,TotalPrice,Description,PurchasePrice,AvePurchasePrice,VasetehId,Porsant,
                                            SahmVaseteh,ExpenseCenterId,SarfaslMHazinehId,UOMId2,UOM2Value,Maliat,Avarez,SarfaslIdForHazinehZayeat,
                                            SeriSakht,PExpireDate,SarfaslIdForMasrafi,TimeWork,MohlatTasviyeh,Vazn,FewBox,Mazad,Kasri,ProductOrderId,
                                            ProductOrderItemId,ProductArea,Arz,Tool,MasrafkonandehPrice,PhiTolidKonandeh,TolidKonandehSoodPercent,KhordehForoshiSoodPercent)                      
                                   values (@InvoiceDeletedId, @AnbarId, @ProductId,@ProductCode, @BaseUOMId, @UOMId,@FewInUOM,@Few, @Price, @SubTotalPrice,@DiscountPercent, 
                                           @DiscountValue, @TotalPrice,@Description, @PurchasePrice, @AvePurchasePrice,@VasetehId, @Porsant, @SahmVaseteh,@ExpenseCenterId,
                                           @SarfaslMHazinehId, @UOMId2,@UOM2Value,@Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht,@PExpireDate, @SarfaslIdForMasrafi,
                                           @TimeWork,@MohlatTasviyeh,@Vazn, @FewBox, @Mazad,@Kasri,@ProductOrderId, @ProductOrderItemId, @ProductArea,@Arz,@Tool, 
                                           @MasrafkonandehPrice, @PhiTolidKonandeh,@TolidKonandehSoodPercent,@KhordehForoshiSoodPercent)                  
                                   select scope_identity() as InvoiceDeletedItemId ";

            // Clearing first matters when the same command is reused for several lines: without it
            // the second call would add @InvoiceDeletedId again and the command would hold
            // duplicate parameter names.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", DeletedItemData.InvoiceDeletedId);
            theCommand.Parameters.AddWithValue("@AnbarId", DeletedItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", DeletedItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", DeletedItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", DeletedItemData.BaseUOMId);

            theCommand.Parameters.AddWithValue("@UOMId", DeletedItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", DeletedItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", DeletedItemData.Few);
            theCommand.Parameters.AddWithValue("@Price", DeletedItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", DeletedItemData.SubTotalPrice);

            theCommand.Parameters.AddWithValue("@DiscountPercent", DeletedItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", DeletedItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@TotalPrice", DeletedItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", DeletedItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", DeletedItemData.PurchasePrice);

            theCommand.Parameters.AddWithValue("@AvePurchasePrice", DeletedItemData.AvePurchasePrice);

            theCommand.Parameters.AddWithValue("@VasetehId", DeletedItemData.VasetehId);
            theCommand.Parameters.AddWithValue("@Porsant", DeletedItemData.Porsant);
            theCommand.Parameters.AddWithValue("@SahmVaseteh", DeletedItemData.SahmVaseteh);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", DeletedItemData.ExpenseCenterId);
            theCommand.Parameters.AddWithValue("@SarfaslMHazinehId", DeletedItemData.SarfaslMHazinehId);

            theCommand.Parameters.AddWithValue("@UOMId2", DeletedItemData.UOMId2);
            theCommand.Parameters.AddWithValue("@UOM2Value", DeletedItemData.UOM2Value);
            theCommand.Parameters.AddWithValue("@Maliat", DeletedItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", DeletedItemData.Avarez);
            theCommand.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", DeletedItemData.SarfaslIdForHazinehZayeat);


            theCommand.Parameters.AddWithValue("@SeriSakht", DeletedItemData.SeriSakht);
            // DateTime.MinValue marks a line with no expiry date, and that line gets NULL in the
            // column instead of the date itself.
            if (DeletedItemData.PExpireDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@PExpireDate", DeletedItemData.PExpireDate);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@PExpireDate", DBNull.Value);
            }


            theCommand.Parameters.AddWithValue("@SarfaslIdForMasrafi", DeletedItemData.SarfaslIdForMasrafi);
            theCommand.Parameters.AddWithValue("@TimeWork", DeletedItemData.TimeWork);
            theCommand.Parameters.AddWithValue("@MohlatTasviyeh", DeletedItemData.MohlatTasviyeh);
            theCommand.Parameters.AddWithValue("@Vazn", DeletedItemData.Vazn);

            theCommand.Parameters.AddWithValue("@FewBox", DeletedItemData.FewBox);
            theCommand.Parameters.AddWithValue("@Mazad", DeletedItemData.Mazad);
            theCommand.Parameters.AddWithValue("@Kasri", DeletedItemData.Kasri);
            theCommand.Parameters.AddWithValue("@ProductOrderId", DeletedItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", DeletedItemData.ProductOrderItemId);

            theCommand.Parameters.AddWithValue("@ProductArea", DeletedItemData.ProductArea);
            theCommand.Parameters.AddWithValue("@Arz", DeletedItemData.Arz);
            theCommand.Parameters.AddWithValue("@Tool", DeletedItemData.Tool);
            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", DeletedItemData.MasrafkonandehPrice);
            theCommand.Parameters.AddWithValue("@PhiTolidKonandeh", DeletedItemData.PhiTolidKonandeh);

            theCommand.Parameters.AddWithValue("@TolidKonandehSoodPercent", DeletedItemData.TolidKonandehSoodPercent);
            theCommand.Parameters.AddWithValue("@KhordehForoshiSoodPercent", DeletedItemData.KhordehForoshiSoodPercent);


            // scope_identity() comes back as a decimal, which Convert.ToInt64 turns into the long
            // id, so 1234 as a decimal becomes 1234L.
            object o = theCommand.ExecuteScalar();
            if (o != null)
            {
                x = Convert.ToInt64(o);
            }

            return x;
        }
        /// <summary>
        /// Removes all lines of the given InvoiceDeletedId through the caller's command. If there
        /// are none, nothing is deleted and no error is raised. Parameters are cleared for the same
        /// reason as in Insert.
        /// </summary>
        public void Delete(int InvoiceDeletedId, SqlCommand theCommand)
        {

            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceDeletedItem  Where (InvoiceDeletedId=@InvoiceDeletedId)";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);

            theCommand.ExecuteNonQuery();

        }


        public List<long> FindInvoiceDeletedItemIdListByDapper(int InvoiceDeletedId)
        {

            List<long> Result = new List<long>();

            try
            {

                // The using block closes the connection even when the query throws. Dapper opens
                // the connection itself because it is passed in closed.
                using (System.Data.IDbConnection db = new SqlConnection(_ConSTR))
                {

                    string Qry = @"SELECT     InvoiceDeletedItemId  FROM dbo.InvoiceDeletedItem  WHERE (InvoiceDeletedId = @InvoiceDeletedId) ";
                    
                    // The anonymous object's property name InvoiceDeletedId binds to
                    // @InvoiceDeletedId, and with no matching rows the list is empty.
                    Result = db.Query<long>(Qry,new { InvoiceDeletedId }).ToList();
                }

            }

            catch (Exception ex)
            {
                // Any error is shown to the user and then passed on to the caller, so a failed
                // query is not mistaken for an invoice with no lines.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                throw;

            }

            return Result;
        }


    }
}
