/*
 * Writes and removes rows of the InvoiceEditedDestItem table through a SqlCommand the caller
 * supplies. Insert fills a parameterized INSERT from an InvoiceEditedDestItemDATA object and reads
 * back the new identity in the same batch. DeleteByInvoiceEditedDestId removes every item row that
 * carries a given InvoiceEditedDestId. Neither method opens, closes or commits anything, so the
 * command must already have an open connection, and any transaction set on it covers both calls.
 * Each method rewrites the command's type, text and parameters before running it, so one command
 * can be passed to many calls in a row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class InvoiceEditedDestItemDA
    {
        private string _ConSTR;
        /// <summary>
        /// Reads the static SplashForm.ConStr once, when the object is built, so a later assignment
        /// to that static is not seen by an existing instance.
        /// </summary>
        public InvoiceEditedDestItemDA()
        {

            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Returns the identity value SQL Server generated for the new row, or 0 when the query
        /// yields no row at all. The caller's command is used as it is, so its connection and any
        /// transaction decide where the row is written and whether it is kept.
        /// </summary>
        public long Insert(InvoiceEditedDestItemDATA InvoiceEditedDestItemData, SqlCommand theCommand)
        {
            long Result = 0;
            theCommand.CommandType = CommandType.Text;
            // The INSERT produces no result set, so the first result set ExecuteScalar sees is the
            // SELECT of scope_identity(). That function gives the identity made by this INSERT in
            // the current scope, not one made by a trigger. Columns and the values list match by
            // position, and the values list and the AddWithValue calls below match by name, so a
            // new column needs an entry in all three places.
            theCommand.CommandText = "Insert Into InvoiceEditedDestItem " +
            " (InvoiceEditedDestId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Price, SubTotalPrice," +
            "DiscountPercent,DiscountValue,TotalPrice,Description,PurchasePrice,AvePurchasePrice,VasetehId,Porsant, SahmVaseteh," +
            "ExpenseCenterId,SarfaslMHazinehId,UOMId2,UOM2Value,Maliat,Avarez,SarfaslIdForHazinehZayeat, SeriSakht,PExpireDate,SarfaslIdForMasrafi," +
            "TimeWork,MohlatTasviyeh,Vazn,FewBox, Mazad,Kasri,ProductOrderId, ProductOrderItemId,ProductArea,Arz,Tool,MasrafkonandehPrice, PhiTolidKonandeh," +
            "TolidKonandehSoodPercent,KhordehForoshiSoodPercent) " +
            "  values (@InvoiceEditedDestId, @AnbarId, @ProductId,@ProductCode, @BaseUOMId, @UOMId,@FewInUOM,@Few, @Price, @SubTotalPrice,@DiscountPercent, " +
                    "@DiscountValue, @TotalPrice,@Description, @PurchasePrice, @AvePurchasePrice,@VasetehId, @Porsant, @SahmVaseteh," +
                    "@ExpenseCenterId, @SarfaslMHazinehId, @UOMId2,@UOM2Value,@Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht,@PExpireDate, @SarfaslIdForMasrafi," +
                    "@TimeWork,@MohlatTasviyeh,@Vazn, @FewBox, @Mazad,@Kasri,@ProductOrderId, @ProductOrderItemId, @ProductArea,@Arz,@Tool, @MasrafkonandehPrice, " +
                    "@PhiTolidKonandeh,@TolidKonandehSoodPercent,@KhordehForoshiSoodPercent) " +
                    "  select scope_identity() as InvoiceEditedDestItemId ";

            // The same command object may arrive still holding the parameters of an earlier call,
            // and without this those would stay attached next to the ones added here.
            theCommand.Parameters.Clear();

            // AddWithValue infers each parameter's SQL type from the runtime type of the property
            // value.
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestItemData.InvoiceEditedDestId);
            theCommand.Parameters.AddWithValue("@AnbarId", InvoiceEditedDestItemData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", InvoiceEditedDestItemData.ProductId);
            theCommand.Parameters.AddWithValue("@ProductCode", InvoiceEditedDestItemData.ProductCode);
            theCommand.Parameters.AddWithValue("@BaseUOMId", InvoiceEditedDestItemData.BaseUOMId);
            theCommand.Parameters.AddWithValue("@UOMId", InvoiceEditedDestItemData.UOMId);
            theCommand.Parameters.AddWithValue("@FewInUOM", InvoiceEditedDestItemData.FewInUOM);
            theCommand.Parameters.AddWithValue("@Few", InvoiceEditedDestItemData.Few);
            theCommand.Parameters.AddWithValue("@Price", InvoiceEditedDestItemData.Price);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", InvoiceEditedDestItemData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@DiscountPercent", InvoiceEditedDestItemData.DiscountPercent);
            theCommand.Parameters.AddWithValue("@DiscountValue", InvoiceEditedDestItemData.DiscountValue);
            theCommand.Parameters.AddWithValue("@TotalPrice", InvoiceEditedDestItemData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", InvoiceEditedDestItemData.Description);
            theCommand.Parameters.AddWithValue("@PurchasePrice", InvoiceEditedDestItemData.PurchasePrice);
            theCommand.Parameters.AddWithValue("@AvePurchasePrice", InvoiceEditedDestItemData.AvePurchasePrice);
            theCommand.Parameters.AddWithValue("@VasetehId", InvoiceEditedDestItemData.VasetehId);
            theCommand.Parameters.AddWithValue("@Porsant", InvoiceEditedDestItemData.Porsant);
            theCommand.Parameters.AddWithValue("@SahmVaseteh", InvoiceEditedDestItemData.SahmVaseteh);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", InvoiceEditedDestItemData.ExpenseCenterId);
            theCommand.Parameters.AddWithValue("@SarfaslMHazinehId", InvoiceEditedDestItemData.SarfaslMHazinehId);
            theCommand.Parameters.AddWithValue("@UOMId2", InvoiceEditedDestItemData.UOMId2);
            theCommand.Parameters.AddWithValue("@UOM2Value", InvoiceEditedDestItemData.UOM2Value);
            theCommand.Parameters.AddWithValue("@Maliat", InvoiceEditedDestItemData.Maliat);
            theCommand.Parameters.AddWithValue("@Avarez", InvoiceEditedDestItemData.Avarez);
            theCommand.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", InvoiceEditedDestItemData.SarfaslIdForHazinehZayeat);
            theCommand.Parameters.AddWithValue("@SeriSakht", InvoiceEditedDestItemData.SeriSakht);
            theCommand.Parameters.AddWithValue("@PExpireDate", InvoiceEditedDestItemData.PExpireDate);
            theCommand.Parameters.AddWithValue("@SarfaslIdForMasrafi", InvoiceEditedDestItemData.SarfaslIdForMasrafi);
            theCommand.Parameters.AddWithValue("@TimeWork", InvoiceEditedDestItemData.TimeWork);
            theCommand.Parameters.AddWithValue("@MohlatTasviyeh", InvoiceEditedDestItemData.MohlatTasviyeh);
            theCommand.Parameters.AddWithValue("@Vazn", InvoiceEditedDestItemData.Vazn);
            theCommand.Parameters.AddWithValue("@FewBox", InvoiceEditedDestItemData.FewBox);
            theCommand.Parameters.AddWithValue("@Mazad", InvoiceEditedDestItemData.Mazad);
            theCommand.Parameters.AddWithValue("@Kasri", InvoiceEditedDestItemData.Kasri);
            theCommand.Parameters.AddWithValue("@ProductOrderId", InvoiceEditedDestItemData.ProductOrderId);
            theCommand.Parameters.AddWithValue("@ProductOrderItemId", InvoiceEditedDestItemData.ProductOrderItemId);
            theCommand.Parameters.AddWithValue("@ProductArea", InvoiceEditedDestItemData.ProductArea);
            theCommand.Parameters.AddWithValue("@Arz", InvoiceEditedDestItemData.Arz);
            theCommand.Parameters.AddWithValue("@Tool", InvoiceEditedDestItemData.Tool);
            theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", InvoiceEditedDestItemData.MasrafkonandehPrice);
            theCommand.Parameters.AddWithValue("@PhiTolidKonandeh", InvoiceEditedDestItemData.PhiTolidKonandeh);
            theCommand.Parameters.AddWithValue("@TolidKonandehSoodPercent", InvoiceEditedDestItemData.TolidKonandehSoodPercent);
            theCommand.Parameters.AddWithValue("@KhordehForoshiSoodPercent", InvoiceEditedDestItemData.KhordehForoshiSoodPercent);

            // ExecuteScalar reads the first column of the first row. scope_identity() comes back
            // as a decimal, e.g. 1523, which Convert.ToInt64 turns into 1523L.
            object theResult = theCommand.ExecuteScalar();
            // Only a null reference is checked here, and in that case the method returns 0.
            if (theResult != null)
            {
                Result = Convert.ToInt64(theResult);
            }

            return Result;
        }
        /// <summary>
        /// Removes all item rows whose InvoiceEditedDestId equals the given value, using the
        /// caller's command as Insert does. When no row matches, nothing is removed and no error is
        /// raised. The row count returned by ExecuteNonQuery is discarded.
        /// </summary>
        public void DeleteByInvoiceEditedDestId(int InvoiceEditedDestId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete From InvoiceEditedDestItem " +
                                                       "Where (InvoiceEditedDestId=@InvoiceEditedDestId)";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);
            theCommand.ExecuteNonQuery();

        }
    }
}
