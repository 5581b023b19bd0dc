/*
 * Writes line items of an edited invoice source into the InvoiceEditedSourceItem table and deletes
 * them by source id. Neither method opens a connection. Each takes a SqlCommand from the caller,
 * overwrites its command type, text and parameter list, and runs it, so the caller supplies the
 * open connection and any transaction. Because each call rewrites the command fully, one command
 * can be passed to several calls in a row. Insert maps the fields of an
 * InvoiceEditedSourceItemDATA object to named parameters and reads back the new row's identity,
 * while DeleteByInvoiceEditedSourceId removes all rows that share one source id.
 */
using System;
using System.Data.SqlClient;
using System.Windows;
using System.Data;
using System.Windows.Forms;

using Welvevik.MODEL.DATA;

using Welvevik.WinUI.Forms;



namespace Welvevik.MODEL.DA
{
    public class InvoiceEditedSourceItemDA
    {
        /// <summary>
        /// Filled from SplashForm.ConStr once, when the object is built, so later changes to that
        /// static value are not seen by this instance.
        /// </summary>
        private string _ConSTR = "";

        public InvoiceEditedSourceItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the identity of the inserted row, or 0 if the batch yields no value. The insert
        /// joins whatever connection and transaction the caller has set on theCommand.
        /// </summary>
        public Int64 Insert(InvoiceEditedSourceItemDATA InvoiceEditedSourceItemData, SqlCommand theCommand)
        {
            Int64 Result = 0;
            theCommand.CommandType = CommandType.Text;
            // The INSERT and SELECT scope_identity() run as one batch on the same command, so the
            // identity read is the one generated by this insert in this scope, not by a trigger or
            // another session. Every @name here needs a matching AddWithValue call below, and the
            // column list and values list must stay in the same order.
            theCommand.CommandText = @"Insert Into InvoiceEditedSourceItem (InvoiceEditedSourceId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Price, SubTotalPrice,DiscountPercent,DiscountValue,TotalPrice,Description,PurchasePrice,AvePurchasePrice,VasetehId,Porsant, SahmVaseteh,ExpenseCenterId,SarfaslMHazinehId,UOMId2,UOM2Value,Maliat,Avarez,SarfaslIdForHazinehZayeat, SeriSakht,PExpireDate,SarfaslIdForMasrafi,TimeWork,MohlatTasviyeh,Vazn,FewBox,Mazad,Kasri,ProductOrderId, ProductOrderItemId,ProductArea,Arz,Tool,MasrafkonandehPrice,PhiTolidKonandeh,TolidKonandehSoodPercent,KhordehForoshiSoodPercent) " +
                                                              "  values (@InvoiceEditedSourceId, @AnbarId, @ProductId,@ProductCode, @BaseUOMId, @UOMId,@FewInUOM,@Few, @Price, @SubTotalPrice,@DiscountPercent, @DiscountValue, @TotalPrice,@Description, @PurchasePrice, @AvePurchasePrice,@VasetehId, @Porsant, @SahmVaseteh,@ExpenseCenterId, @SarfaslMHazinehId, @UOMId2,@UOM2Value,@Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht,@PExpireDate, @SarfaslIdForMasrafi, @TimeWork,@MohlatTasviyeh,@Vazn, @FewBox, @Mazad,@Kasri,@ProductOrderId, @ProductOrderItemId, @ProductArea,@Arz,@Tool, @MasrafkonandehPrice, @PhiTolidKonandeh,@TolidKonandehSoodPercent,@KhordehForoshiSoodPercent) " +
                                                              "  select scope_identity() as InvoiceEditedSourceItemId ";



            // Needed because the command is reused across calls: without this, parameters from an
            // earlier Insert or Delete on this command would stay attached alongside the new ones.
            theCommand.Parameters.Clear();

            // AddWithValue infers each SQL type from the property's runtime value. Parameters are
            // matched by name, so the order of these calls need not follow the column list. A
            // column meant to be empty must get DBNull.Value, because a property holding C# null
            // leaves its parameter without a value.
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceItemData.InvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@AnbarId", InvoiceEditedSourceItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", InvoiceEditedSourceItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", InvoiceEditedSourceItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", InvoiceEditedSourceItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", InvoiceEditedSourceItemData.UOMId);



            theCommand.Parameters.AddWithValue("@FewInUOM", InvoiceEditedSourceItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", InvoiceEditedSourceItemData.Few);


            theCommand.Parameters.AddWithValue("@Price", InvoiceEditedSourceItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", InvoiceEditedSourceItemData.SubTotalPrice);

            theCommand.Parameters.AddWithValue("@DiscountPercent", InvoiceEditedSourceItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", InvoiceEditedSourceItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@TotalPrice", InvoiceEditedSourceItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", InvoiceEditedSourceItemData.Description);

            theCommand.Parameters.AddWithValue("@PurchasePrice", InvoiceEditedSourceItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", InvoiceEditedSourceItemData.AvePurchasePrice);



            theCommand.Parameters.AddWithValue("@VasetehId", InvoiceEditedSourceItemData.VasetehId);

            theCommand.Parameters.AddWithValue("@Porsant", InvoiceEditedSourceItemData.Porsant);

            theCommand.Parameters.AddWithValue("@SahmVaseteh", InvoiceEditedSourceItemData.SahmVaseteh);

            theCommand.Parameters.AddWithValue("@ExpenseCenterId", InvoiceEditedSourceItemData.ExpenseCenterId);
            theCommand.Parameters.AddWithValue("@SarfaslMHazinehId", InvoiceEditedSourceItemData.SarfaslMHazinehId);


            theCommand.Parameters.AddWithValue("@UOMId2", InvoiceEditedSourceItemData.UOMId2);

            theCommand.Parameters.AddWithValue("@UOM2Value", InvoiceEditedSourceItemData.UOM2Value);

            theCommand.Parameters.AddWithValue("@Maliat", InvoiceEditedSourceItemData.Maliat);

            theCommand.Parameters.AddWithValue("@Avarez", InvoiceEditedSourceItemData.Avarez);

            theCommand.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", InvoiceEditedSourceItemData.SarfaslIdForHazinehZayeat);

            theCommand.Parameters.AddWithValue("@SeriSakht", InvoiceEditedSourceItemData.SeriSakht);
            theCommand.Parameters.AddWithValue("@PExpireDate", InvoiceEditedSourceItemData.PExpireDate);

            theCommand.Parameters.AddWithValue("@SarfaslIdForMasrafi", InvoiceEditedSourceItemData.SarfaslIdForMasrafi);
            theCommand.Parameters.AddWithValue("@TimeWork", InvoiceEditedSourceItemData.TimeWork);
            theCommand.Parameters.AddWithValue("@MohlatTasviyeh", InvoiceEditedSourceItemData.MohlatTasviyeh);
            theCommand.Parameters.AddWithValue("@Vazn", InvoiceEditedSourceItemData.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", InvoiceEditedSourceItemData.FewBox);
            theCommand.Parameters.AddWithValue("@Mazad", InvoiceEditedSourceItemData.Mazad);
            theCommand.Parameters.AddWithValue("@Kasri", InvoiceEditedSourceItemData.Kasri);

            theCommand.Parameters.AddWithValue("@ProductOrderId", InvoiceEditedSourceItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", InvoiceEditedSourceItemData.ProductOrderItemId);
            theCommand.Parameters.AddWithValue("@ProductArea", InvoiceEditedSourceItemData.ProductArea);
            theCommand.Parameters.AddWithValue("@Arz", InvoiceEditedSourceItemData.Arz);
            theCommand.Parameters.AddWithValue("@Tool", InvoiceEditedSourceItemData.Tool);


            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", InvoiceEditedSourceItemData.MasrafkonandehPrice);
            theCommand.Parameters.AddWithValue("@PhiTolidKonandeh", InvoiceEditedSourceItemData.PhiTolidKonandeh);
            theCommand.Parameters.AddWithValue("@TolidKonandehSoodPercent", InvoiceEditedSourceItemData.TolidKonandehSoodPercent);
            theCommand.Parameters.AddWithValue("@KhordehForoshiSoodPercent", InvoiceEditedSourceItemData.KhordehForoshiSoodPercent);



            // ExecuteScalar returns the first column of the first row, which here is the
            // scope_identity() value from the batch's second statement. SQL Server sends it as a
            // decimal, so Convert.ToInt64 turns it into the Int64 result. For example, 1205 as a
            // decimal becomes the long 1205.
            object obj = theCommand.ExecuteScalar();
            // Only a null reference is checked, and in that case the method returns its initial 0,
            // which stands for no id.
            if (obj != null)
            {
                Result = Convert.ToInt64(obj);
            }

            return Result;
        }


        /// <summary>
        /// Removes every item row of one invoice edited source, using the caller's command in the
        /// same way as Insert. The affected row count is discarded, so a source with no items is
        /// not an error. The source id is an int, while Insert returns Int64 identities for the
        /// item rows themselves.
        /// </summary>
        public void DeleteByInvoiceEditedSourceId(int InvoiceEditedSourceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"Delete From InvoiceEditedSourceItem  Where (InvoiceEditedSourceId=@InvoiceEditedSourceId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
            theCommand.ExecuteNonQuery();
        }




    }
}
