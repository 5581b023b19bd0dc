/*
 * Copies one invoice and its accounting records into the database named by connectionString,
 * keeping the source row ids instead of letting the target assign new ones. It first gathers the
 * invoice's SanadIndex rows, the cheques those rows point to and the sanad number through the
 * existing data-access helpers. It then opens the target connection and, inside one transaction,
 * inserts the invoice header, items, adjustments and vaseteh rows, the Sanad and its details,
 * links the invoice to that Sanad, copies the SanadIndex rows and adds any cheques not already
 * there. Any failure inside the transaction rolls everything back, so the target gets either the
 * whole invoice or none of it.
 */
using Dapper;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns true only after every insert has run and the transaction has committed. Failures
        /// from opening the connection onward are caught and turned into false, but exceptions
        /// thrown by the reads before that point still reach the caller. Invoice_Data must already
        /// carry its items, adjustments, vaseteh rows and theSanad with its details, because they
        /// are copied exactly as held in memory and never reloaded.
        /// </summary>
        public bool SabtInvoiceInOtherDatabase(string connectionString,InvoiceData Invoice_Data, bool withMessage)
        {
            // Starts false and becomes true only on the line right after Commit, so every early
            // exit through a catch block leaves the result false.
            bool isOk = false;
            // These three helpers are used only for the reads below, which run before the target
            // connection is opened and do not receive connectionString.
            SanadIndexDA sanadIndexDA = new SanadIndexDA();
            CheckDA checkDA = new CheckDA();
            SanadDA sanadDA = new SanadDA();

            // The same list serves twice: once to collect the cheques that must travel with the
            // invoice, and again later to copy the SanadIndex rows themselves, so it is read once
            // and reused.
            List<SanadIndexDATA> sanadIndecesLst = sanadIndexDA.FindAllSanadIndexDATAByInvoiceId(Invoice_Data.InvoiceId);
            List<CheckDATA> checkDATAsLst = new List<CheckDATA>();

            // The number is looked up by the invoice's own SanadId and written into the
            // Invoice.SanadNumber column of the copied header.
            string sanadNumber= sanadDA.GetSanadNumberBySanadId(Invoice_Data.SanadId);
            
            // Builds checkDATAsLst in the same order as the index rows, one entry per index row
            // that names a cheque, so one cheque referenced twice appears twice.
            for (int i = 0; i < sanadIndecesLst.Count; i++)
            {
                // A CheckId of zero or less is treated as no cheque. For index rows with CheckIds
                // 0, 12 and 12, only the last two pass, giving a two-entry list.
                if (sanadIndecesLst[i].CheckId > 0)
                {
                    // Each cheque is fetched with its own call. Nothing here checks the result for
                    // null before it is added to the list.
                    CheckDATA thisCheck = checkDA.GetByIdByDapper(sanadIndecesLst[i].CheckId);
                    checkDATAsLst.Add(thisCheck);
                }
            }
            // This connection is the copy target. The using block closes it even when an exception
            // escapes, which also discards any transaction that was never committed.
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                // This command carries only the invoice header insert. The child rows each get
                // their own command later on.
                using (SqlCommand cmnd = new SqlCommand())
                {
                    cmnd.Connection = conn;
                    cmnd.CommandType = System.Data.CommandType.Text;
                    // SQL Server accepts explicit values for an identity column only while
                    // IDENTITY_INSERT is ON, and it allows that for one table per session at a
                    // time. That is why every batch in this method switches it OFF again before
                    // the next table is touched.
                    cmnd.CommandText = "SET IDENTITY_INSERT dbo.Invoice ON " +
                                       "Insert INTO dbo.Invoice (InvoiceId,CustomerId,StatusId,UserId,InvoiceType,InvoiceNumber,InvoiceDate,FNaghd,FCart,FCheck,FNesieh,Bon,BonBes,SarfaslIdForBon, " +
                                       "SubTotalPrice,TotalDiscount,TotalCharge,TotalPrice,TotalProduct,Description,TasviehDate,EndComment,TimeUser,HasTasviehDate,CaschId,BankAccountIdForCart, " +
                                       "DeskNumber,Outer_Order,ShiftId,RestCustom,LocationId,FewGuest,Personeli,ExpenseCenterId,SumMaliat,SumAvarez,GerdShodeh,MohlatTasviyehRaas, " +
                                       "BranchSerial,RFID,TakhfifPersent,TotalVazn,SanadNumber,PreInvoiceId)" +
                                       "values(@InvoiceId,@CustomerId,@StatusId,@UserId,@InvoiceType,@InvoiceNumber,@InvoiceDate,@FNaghd,@FCart,@FCheck,@FNesieh,@Bon,@BonBes,@SarfaslIdForBon, " +
                                       "@SubTotalPrice,@TotalDiscount,@TotalCharge,@TotalPrice,@TotalProduct,@Description,@TasviehDate,@EndComment,@TimeUser,@HasTasviehDate,@CaschId,@BankAccountIdForCart, " +
                                       "@DeskNumber,@Outer_Order,@ShiftId,@RestCustom,@LocationId,@FewGuest,@Personeli,@ExpenseCenterId,@SumMaliat,@SumAvarez,@GerdShodeh,@MohlatTasviyehRaas, " +
                                       "@BranchSerial,@RFID,@TakhfifPersent,@TotalVazn,@SanadNumber,@PreInvoiceId)" +
                                       "      SET IDENTITY_INSERT dbo.Invoice OFF ";
                    cmnd.Parameters.Clear();
                    // The source InvoiceId is sent explicitly so that the InvoiceId values already
                    // stored on the items, adjustments, vaseteh rows and index rows still point at
                    // this header in the target.
                    cmnd.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
                    // Optional reference ids such as CustomerId, CaschId, ShiftId and LocationId
                    // pass through ToDbNullValueIfZero. Ids like StatusId and UserId are passed as
                    // they are.
                    cmnd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
                    cmnd.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    cmnd.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);
                    // InvoiceType is sent as its ToString() text, so the column receives that
                    // string form rather than the property's raw value.
                    cmnd.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType.ToString());
                    cmnd.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    cmnd.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    cmnd.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    cmnd.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    cmnd.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    cmnd.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    cmnd.Parameters.AddWithValue("@Bon", Invoice_Data.Bon);
                    cmnd.Parameters.AddWithValue("@BonBes", Invoice_Data.BonBes);
                    cmnd.Parameters.AddWithValue("@SarfaslIdForBon", Invoice_Data.SarfaslIdForBon);
                    cmnd.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    cmnd.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    cmnd.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    cmnd.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    cmnd.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    cmnd.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    cmnd.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    cmnd.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    cmnd.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    cmnd.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    cmnd.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
                    cmnd.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());

                    cmnd.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    cmnd.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    cmnd.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
                    cmnd.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    cmnd.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
                    cmnd.Parameters.AddWithValue("@FewGuest", Invoice_Data.FewGuest);
                    cmnd.Parameters.AddWithValue("@Personeli", Invoice_Data.Personeli);

                    cmnd.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.ExpenseCenterId.ToDbNullValueIfZero());
                    // The two column parameters take their values from properties with different
                    // names: SumMaliatSatri goes to SumMaliat and SumAvarezSatri goes to
                    // SumAvarez.
                    cmnd.Parameters.AddWithValue("@SumMaliat", Invoice_Data.SumMaliatSatri);
                    cmnd.Parameters.AddWithValue("@SumAvarez", Invoice_Data.SumAvarezSatri);
                    cmnd.Parameters.AddWithValue("@GerdShodeh", Invoice_Data.GerdShodeh);
                    cmnd.Parameters.AddWithValue("@MohlatTasviyehRaas", Invoice_Data.MohlatTasviyehRaas);

                    cmnd.Parameters.AddWithValue("@BranchSerial", Invoice_Data.BranchSerial);
                    cmnd.Parameters.AddWithValue("@RFID", Invoice_Data.RFID);
                    cmnd.Parameters.AddWithValue("@TakhfifPersent", Invoice_Data.TakhfifPersent);
                    cmnd.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);

                    // This is the value read from SanadDA before the connection opened, not a
                    // field taken from Invoice_Data.
                    cmnd.Parameters.AddWithValue("@SanadNumber", sanadNumber);

                    cmnd.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId.ToDbNullValueIfZero());

                    // This outer try covers Open and BeginTransaction. A failure there never
                    // reaches the inner catch, so there is no rollback and the method simply
                    // returns false.
                    try
                    {
                        // The connection is opened only after all parameters are built and the
                        // source reads are finished, so it is held only for the insert work
                        // itself.
                        conn.Open();
                        // Every command below joins this one transaction, so a failure at any
                        // table undoes the header and every earlier child row together.
                        using (SqlTransaction sqlTran = conn.BeginTransaction())
                        {
                            // SqlCommand refuses to execute on a connection that has a pending
                            // local transaction unless the command's Transaction is set, so each
                            // command in this method sets it before running.
                            cmnd.Transaction = sqlTran;
                            try
                            {
                                // The header is inserted first so the child rows inserted next in
                                // this transaction can refer to an existing InvoiceId.
                                cmnd.ExecuteNonQuery();
                                //insert works---------------------------
                                for (int j = 0; j < Invoice_Data.InvoiceItem.Count; j++)
                                {
                                    // Each item gets a fresh command with its own parameter set,
                                    // and the using block disposes it before the next item starts.
                                    // An empty InvoiceItem list just skips this loop.
                                    using (SqlCommand cmnd2 = new SqlCommand())
                                    {
                                        cmnd2.Transaction = sqlTran;
                                        cmnd2.Connection = conn;

                                        // Each item batch switches IDENTITY_INSERT ON for
                                        // dbo.InvoiceItem and then OFF again, which keeps only one
                                        // table switched on per session at any moment.
                                        cmnd2.CommandText = "SET IDENTITY_INSERT dbo.InvoiceItem ON " +
                                                             "Insert Into dbo.InvoiceItem (InvoiceItemId,InvoiceId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Price,DiscountPercent,DiscountValue,SubTotalPrice, " +
                                                             "TotalPrice,Description,PurchasePrice,AvePurchasePrice,VasetehId,SahmVaseteh,Porsant,ExpenseCenterId,SarfaslMHazinehId, " +
                                                             "UOMId2,Uom2Value,Maliat,Avarez,SarfaslIdForHazinehZayeat,SeriSakht,PExpireDate,SarfaslIdForMasrafi,TimeWork, " +
                                                             "MohlatTasviyeh,Vazn,FewBox,Mazad,Kasri,ProductArea,Arz,Tool,MasrafkonandehPrice, " +
                                                             "PhiTolidKonandeh,TolidKonandehSoodPercent,KhordehForoshiSoodPercent) " +

                                                             " values (@InvoiceItemId,@InvoiceId, @AnbarId, @ProductId, @ProductCode, @BaseUOMId, @UOMId," +
                                                             "@FewInUOM, @Few, @Price, @DiscountPercent, @DiscountValue, @SubTotalPrice, @TotalPrice, @Description, @PurchasePrice, @AvePurchasePrice, @VasetehId," +
                                                             "@SahmVaseteh, @Porsant, @ExpenseCenterId, @SarfaslMHazinehId, " +
                                                             " @UOMId2, @Uom2Value,@Maliat, @Avarez, @SarfaslIdForHazinehZayeat, @SeriSakht, @PExpireDate, @SarfaslIdForMasrafi, @TimeWork, " +
                                                             " @MohlatTasviyeh, @Vazn, @FewBox, @Mazad, @Kasri, @ProductArea, @Arz, @Tool, @MasrafkonandehPrice, @PhiTolidKonandeh, " +
                                                             "@TolidKonandehSoodPercent, @KhordehForoshiSoodPercent) " +
                                                             " SET IDENTITY_INSERT dbo.InvoiceItem OFF ";

                                        cmnd2.Parameters.Clear();
                                        // Both the item's own id and its InvoiceId come from the
                                        // item object. Invoice_Data.InvoiceId is not re-applied
                                        // here, so the link depends on what the items already
                                        // hold.
                                        cmnd2.Parameters.AddWithValue("@InvoiceItemId", Invoice_Data.InvoiceItem[j].InvoiceItemId);
                                        cmnd2.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceItem[j].InvoiceId);
                                        cmnd2.Parameters.AddWithValue("@AnbarId", Invoice_Data.InvoiceItem[j].AnbarId);
                                        cmnd2.Parameters.AddWithValue("@ProductId", Invoice_Data.InvoiceItem[j].ProductId);
                                        cmnd2.Parameters.AddWithValue("@ProductCode", Invoice_Data.InvoiceItem[j].ProductCode);
                                        // Parameters are matched by name, not by position, so the
                                        // order of these calls does not have to follow the column
                                        // list in the SQL text.
                                        cmnd2.Parameters.AddWithValue("@UOMId", Invoice_Data.InvoiceItem[j].UOMId);


                                        cmnd2.Parameters.AddWithValue("@BaseUOMId", Invoice_Data.InvoiceItem[j].BaseUOMId);

                                        cmnd2.Parameters.AddWithValue("@FewInUOM", Invoice_Data.InvoiceItem[j].FewInUOM);
                                        cmnd2.Parameters.AddWithValue("@Few", Invoice_Data.InvoiceItem[j].Few);
                                        cmnd2.Parameters.AddWithValue("@Mazad", Invoice_Data.InvoiceItem[j].Mazad);
                                        cmnd2.Parameters.AddWithValue("@Kasri", Invoice_Data.InvoiceItem[j].Kasri);
                                        // SQL Server matches parameter names without regard to
                                        // case, so @UOM2Value here fills the @Uom2Value
                                        // placeholder in the statement.
                                        cmnd2.Parameters.AddWithValue("@UOM2Value", Invoice_Data.InvoiceItem[j].UOM2Value);
                                        // The value comes from the lower-case price property of
                                        // the item, not from TotalPrice or SubTotalPrice.
                                        cmnd2.Parameters.AddWithValue("@Price", Invoice_Data.InvoiceItem[j].price);
                                        cmnd2.Parameters.AddWithValue("@DiscountPercent", Invoice_Data.InvoiceItem[j].DiscountPercent);
                                        cmnd2.Parameters.AddWithValue("@DiscountValue", Invoice_Data.InvoiceItem[j].DiscountValue);
                                        cmnd2.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.InvoiceItem[j].SubTotalPrice);
                                        cmnd2.Parameters.AddWithValue("@TotalPrice", Invoice_Data.InvoiceItem[j].TotalPrice);
                                        cmnd2.Parameters.AddWithValue("@Description", Invoice_Data.InvoiceItem[j].Description);
                                        cmnd2.Parameters.AddWithValue("@PurchasePrice", Invoice_Data.InvoiceItem[j].PurchasePrice);
                                        cmnd2.Parameters.AddWithValue("@AvePurchasePrice", Invoice_Data.InvoiceItem[j].AvePurchasePrice);
                                        // Only the optional reference ids on the item, such as
                                        // VasetehId, ExpenseCenterId and the Sarfasl ids, go
                                        // through ToDbNullValueIfZero. The numeric amounts are
                                        // sent as they are.
                                        cmnd2.Parameters.AddWithValue("@VasetehId", Invoice_Data.InvoiceItem[j].VasetehId.ToDbNullValueIfZero());

                                        cmnd2.Parameters.AddWithValue("@SahmVaseteh", Invoice_Data.InvoiceItem[j].SahmVaseteh);
                                        cmnd2.Parameters.AddWithValue("@Porsant", Invoice_Data.InvoiceItem[j].Porsant);
                                        cmnd2.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.InvoiceItem[j].ExpenseCenterId.ToDbNullValueIfZero());
                                        cmnd2.Parameters.AddWithValue("@SarfaslMHazinehId", Invoice_Data.InvoiceItem[j].SarfaslMHazinehId.ToDbNullValueIfZero());
                                        cmnd2.Parameters.AddWithValue("@UOMId2", Invoice_Data.InvoiceItem[j].UOMId2);
                                        cmnd2.Parameters.AddWithValue("@Maliat", Invoice_Data.InvoiceItem[j].Maliat);
                                        cmnd2.Parameters.AddWithValue("@Avarez", Invoice_Data.InvoiceItem[j].Avarez);
                                        cmnd2.Parameters.AddWithValue("@SarfaslIdForHazinehZayeat", Invoice_Data.InvoiceItem[j].SarfaslIdForHazinehZayeat.ToDbNullValueIfZero());

                                        cmnd2.Parameters.AddWithValue("@SeriSakht", Invoice_Data.InvoiceItem[j].SeriSakht);
                                        cmnd2.Parameters.AddWithValue("@PExpireDate", Invoice_Data.InvoiceItem[j].PExpireDate);
                                        cmnd2.Parameters.AddWithValue("@SarfaslIdForMasrafi", Invoice_Data.InvoiceItem[j].SarfaslIdForMasrafi.ToDbNullValueIfZero());

                                        cmnd2.Parameters.AddWithValue("@TimeWork", Invoice_Data.InvoiceItem[j].TimeWork);
                                        cmnd2.Parameters.AddWithValue("@MohlatTasviyeh", Invoice_Data.InvoiceItem[j].MohlatTasviyeh);
                                        cmnd2.Parameters.AddWithValue("@Vazn", Invoice_Data.InvoiceItem[j].Vazn);
                                        cmnd2.Parameters.AddWithValue("@FewBox", Invoice_Data.InvoiceItem[j].FewBox);
                                        cmnd2.Parameters.AddWithValue("@ProductArea", Invoice_Data.InvoiceItem[j].ProductArea);
                                        cmnd2.Parameters.AddWithValue("@Arz", Invoice_Data.InvoiceItem[j].Arz);
                                        cmnd2.Parameters.AddWithValue("@Tool", Invoice_Data.InvoiceItem[j].Tool);
                                        cmnd2.Parameters.AddWithValue("@MasrafkonandehPrice", Invoice_Data.InvoiceItem[j].MasrafkonandehPrice);

                                        cmnd2.Parameters.AddWithValue("@PhiTolidKonandeh", Invoice_Data.InvoiceItem[j].PhiTolidKonandeh);
                                        cmnd2.Parameters.AddWithValue("@TolidKonandehSoodPercent", Invoice_Data.InvoiceItem[j].TolidKonandehSoodPercent);
                                        cmnd2.Parameters.AddWithValue("@KhordehForoshiSoodPercent", Invoice_Data.InvoiceItem[j].KhordehForoshiSoodPercent);

                                        // Runs once per item inside the shared transaction. An
                                        // exception here jumps straight to the inner catch and
                                        // skips every later table.
                                        cmnd2.ExecuteNonQuery();
                                    }
                                }//end for j

                                // Copies the adjustment rows with their source ids. Each row's
                                // InvoiceId is taken from the adjustment object itself.
                                for (int l = 0; l < Invoice_Data.TheInvoiceAdjustment.Count; l++)
                                {
                                    using (SqlCommand cmnd3 = new SqlCommand())
                                    {
                                        cmnd3.Transaction = sqlTran;
                                        cmnd3.Connection = conn;

                                        // The statement switches IDENTITY_INSERT ON for
                                        // dbo.InvoiceAdjustment and OFF again in the same batch,
                                        // the same pattern used for every table in this method.
                                        cmnd3.CommandText = "SET IDENTITY_INSERT dbo.InvoiceAdjustment ON " +
                                                            "Insert Into dbo.InvoiceAdjustment (InvoiceAdjustmentId,AdjustmentId,InvoiceId,IsPercent,BaseValue,Amount,CommentLine) " +
                                                            " values (@InvoiceAdjustmentId,@AdjustmentId, @InvoiceId, @IsPercent, @BaseValue, @Amount, @CommentLine) " +
                                                            " SET IDENTITY_INSERT dbo.InvoiceAdjustment OFF ";

                                        cmnd3.Parameters.Clear();
                                        cmnd3.Parameters.AddWithValue("@InvoiceAdjustmentId", Invoice_Data.TheInvoiceAdjustment[l].InvoiceAdjustmentId);
                                        cmnd3.Parameters.AddWithValue("@AdjustmentId", Invoice_Data.TheInvoiceAdjustment[l].AdjustmentId);
                                        cmnd3.Parameters.AddWithValue("@InvoiceId", Invoice_Data.TheInvoiceAdjustment[l].InvoiceId);
                                        // The parameter name is spelled @Ispercent while the SQL
                                        // text uses @IsPercent. This still binds, because SQL
                                        // Server compares parameter names case-insensitively.
                                        cmnd3.Parameters.AddWithValue("@Ispercent", Invoice_Data.TheInvoiceAdjustment[l].Ispercent);
                                        cmnd3.Parameters.AddWithValue("@BaseValue", Invoice_Data.TheInvoiceAdjustment[l].BaseValue);
                                        cmnd3.Parameters.AddWithValue("@Amount", Invoice_Data.TheInvoiceAdjustment[l].Amount);
                                        cmnd3.Parameters.AddWithValue("@CommentLine", Invoice_Data.TheInvoiceAdjustment[l].CommentLine);

                                        // With an empty TheInvoiceAdjustment list no command is
                                        // created and control moves straight on to the vaseteh
                                        // rows.
                                        cmnd3.ExecuteNonQuery();
                                    }
                                }//end for l

                                // Copies the invoice's vaseteh rows. Each row carries its own
                                // InvoiceId and SanadId, and both are sent exactly as stored on
                                // the object.
                                for (int m = 0; m < Invoice_Data.TheInvoiceVaseteh.Count; m++)
                                {
                                    using (SqlCommand cmnd4 = new SqlCommand())
                                    {
                                        cmnd4.Transaction = sqlTran;
                                        cmnd4.Connection = conn;


                                        // The explicit InvoiceVasetehId needs IDENTITY_INSERT
                                        // switched ON for dbo.InvoiceVaseteh for the duration of
                                        // this batch only.
                                        cmnd4.CommandText = "SET IDENTITY_INSERT dbo.InvoiceVaseteh ON " +
                                                            "Insert Into dbo.InvoiceVaseteh (InvoiceVasetehId,InvoiceId,SanadId,VasetehId,Darsad_Porsant,Price,Value_Porsant,CommentLinePlus,HazinehSarfaslCode) " +
                                                            " values (@InvoiceVasetehId,@InvoiceId, @SanadId, @VasetehId, @Darsad_Porsant, @Price, @Value_Porsant, @CommentLinePlus, @HazinehSarfaslCode) " +
                                                            " SET IDENTITY_INSERT dbo.InvoiceVaseteh OFF ";

                                        cmnd4.Parameters.Clear();
                                        cmnd4.Parameters.AddWithValue("@InvoiceVasetehId", Invoice_Data.TheInvoiceVaseteh[m].InvoiceVasetehId);
                                        cmnd4.Parameters.AddWithValue("@InvoiceId", Invoice_Data.TheInvoiceVaseteh[m].InvoiceId);
                                        cmnd4.Parameters.AddWithValue("@SanadId", Invoice_Data.TheInvoiceVaseteh[m].SanadId);
                                        cmnd4.Parameters.AddWithValue("@VasetehId", Invoice_Data.TheInvoiceVaseteh[m].VasetehId);
                                        cmnd4.Parameters.AddWithValue("@Darsad_Porsant", Invoice_Data.TheInvoiceVaseteh[m].Darsad_Porsant);
                                        cmnd4.Parameters.AddWithValue("@Price", Invoice_Data.TheInvoiceVaseteh[m].Price);
                                        cmnd4.Parameters.AddWithValue("@Value_Porsant", Invoice_Data.TheInvoiceVaseteh[m].Value_Porsant);
                                        cmnd4.Parameters.AddWithValue("@CommentLinePlus", Invoice_Data.TheInvoiceVaseteh[m].CommentLinePlus);
                                        cmnd4.Parameters.AddWithValue("@HazinehSarfaslCode", Invoice_Data.TheInvoiceVaseteh[m].HazinehSarfaslCode);

                                        // One statement per vaseteh row runs under sqlTran, so a
                                        // failing row rolls back the header, the items and the
                                        // adjustments inserted before it.
                                        cmnd4.ExecuteNonQuery();
                                    }
                                }
                                //insert Sanads------------------------------
                                using (SqlCommand cmnd5 = new SqlCommand())
                                {
                                    // The Sanad is a single row, so it uses one command and no
                                    // loop. Invoice_Data.theSanad must be non-null here, otherwise
                                    // the inner catch rolls everything back.
                                    cmnd5.Transaction = sqlTran;
                                    cmnd5.Connection = conn;
                                    // The Sanad keeps its source SanadId, which is the value the
                                    // invoice update and the detail rows below refer to.
                                    cmnd5.CommandText = "SET IDENTITY_INSERT dbo.Sanad ON " +
                                                       "Insert Into dbo.Sanad (SanadId,SanadNumber1,SanadNumber2,SanadDate,Comment,End_Save,SaveFromInvoice,SaveFromAuto,UserId,StatusId,SanadType,SanadTime,VasetehId,AtfNumber) " +
                                                       " values (@SanadId,@SanadNumber1, @SanadNumber2, @SanadDate, @Comment, @End_Save, @SaveFromInvoice, @SaveFromAuto, @UserId, @StatusId,@SanadType,@SanadTime,@VasetehId,@AtfNumber) " +
                                                       " SET IDENTITY_INSERT dbo.Sanad OFF ";
                                    cmnd5.Parameters.Clear();
                                    cmnd5.Parameters.AddWithValue("@SanadId", Invoice_Data.theSanad.SanadId);
                                    cmnd5.Parameters.AddWithValue("@SanadNumber1", Invoice_Data.theSanad.SanadNumber1);
                                    cmnd5.Parameters.AddWithValue("@SanadNumber2", Invoice_Data.theSanad.SanadNumber2);
                                    cmnd5.Parameters.AddWithValue("@SanadDate", Invoice_Data.theSanad.SanadDate);
                                    cmnd5.Parameters.AddWithValue("@Comment", Invoice_Data.theSanad.Comment);
                                    cmnd5.Parameters.AddWithValue("@End_Save", Invoice_Data.theSanad.End_Save);
                                    cmnd5.Parameters.AddWithValue("@SaveFromInvoice", Invoice_Data.theSanad.SaveFromInvoice);
                                    cmnd5.Parameters.AddWithValue("@SaveFromAuto", Invoice_Data.theSanad.SaveFromAuto);
                                    cmnd5.Parameters.AddWithValue("@UserId", Invoice_Data.theSanad.UserId);
                                    cmnd5.Parameters.AddWithValue("@StatusId", Invoice_Data.theSanad.StatusId);
                                    cmnd5.Parameters.AddWithValue("@SanadType", Invoice_Data.theSanad.SanadType);
                                    cmnd5.Parameters.AddWithValue("@SanadTime", Invoice_Data.theSanad.SanadTime);
                                    cmnd5.Parameters.AddWithValue("@VasetehId", Invoice_Data.theSanad.VasetehId);
                                    cmnd5.Parameters.AddWithValue("@AtfNumber", Invoice_Data.theSanad.AtfNumber);

                                    // After this the Sanad row exists in the target, so the
                                    // invoice header can be pointed at it next.
                                    cmnd5.ExecuteNonQuery();
                                }
                                //Update Invoice sanadId------------------------------
                                using (SqlCommand cmnd6 = new SqlCommand())
                                {
                                    // The header insert left SanadId out, so the link between
                                    // invoice and Sanad is written only now that the Sanad row is
                                    // present.
                                    cmnd6.Transaction = sqlTran;
                                    cmnd6.Connection = conn;
                                    // The WHERE clause uses the InvoiceId inserted above, so
                                    // exactly the copied header is updated, inside the same
                                    // transaction.
                                    cmnd6.CommandText = "Update dbo.Invoice SET SanadId=@SanadId Where InvoiceId=@InvoiceId ";
                                    cmnd6.Parameters.Clear();
                                    cmnd6.Parameters.AddWithValue("@SanadId", Invoice_Data.theSanad.SanadId);
                                    cmnd6.Parameters.AddWithValue("@InvoiceId", Invoice_Data.InvoiceId);
                                    // The affected-row count is not checked, so an update that
                                    // matches no row would not stop the copy.
                                    cmnd6.ExecuteNonQuery();
                                }
                                //insert sanadDetails-------------------
                                for (int k = 0; k < Invoice_Data.theSanad.SanadDetails.Count; k++)
                                {
                                    // Copies every line of theSanad.SanadDetails. Each line's
                                    // SanadId comes from the detail object itself.
                                    using (SqlCommand cmnd7 = new SqlCommand())
                                    {
                                        cmnd7.Transaction = sqlTran;
                                        cmnd7.Connection = conn;
                                        // The explicit SanadDetailId requires IDENTITY_INSERT ON
                                        // for dbo.SanadDetail, which this batch turns OFF again at
                                        // its end.
                                        cmnd7.CommandText = "SET IDENTITY_INSERT dbo.SanadDetail ON " +
                                                            "Insert Into dbo.SanadDetail (SanadDetailId,SanadId,Col_Code,Moien_Code,Tafzili_Code,CommentLine,Bed,Bes,TypeLine,ExpenseCenterId) " +
                                                            " values (@SanadDetailId,@SanadId, @Col_Code, @Moien_Code, @Tafzili_Code, @CommentLine, @Bed, @Bes, @TypeLine,@ExpenseCenterId) " +
                                                            " SET IDENTITY_INSERT dbo.SanadDetail OFF ";

                                        cmnd7.Parameters.Clear();
                                        cmnd7.Parameters.AddWithValue("@SanadDetailId", Invoice_Data.theSanad.SanadDetails[k].SanadDetailId);
                                        cmnd7.Parameters.AddWithValue("@SanadId", Invoice_Data.theSanad.SanadDetails[k].SanadId);
                                        cmnd7.Parameters.AddWithValue("@Col_Code", Invoice_Data.theSanad.SanadDetails[k].Col_Code);
                                        cmnd7.Parameters.AddWithValue("@Moien_Code", Invoice_Data.theSanad.SanadDetails[k].Moien_Code);
                                        cmnd7.Parameters.AddWithValue("@Tafzili_Code", Invoice_Data.theSanad.SanadDetails[k].Tafzili_Code);
                                        cmnd7.Parameters.AddWithValue("@CommentLine", Invoice_Data.theSanad.SanadDetails[k].CommentLine);
                                        cmnd7.Parameters.AddWithValue("@Bed", Invoice_Data.theSanad.SanadDetails[k].Bed);
                                        cmnd7.Parameters.AddWithValue("@Bes", Invoice_Data.theSanad.SanadDetails[k].Bes);
                                        cmnd7.Parameters.AddWithValue("@TypeLine", Invoice_Data.theSanad.SanadDetails[k].TypeLine);
                                        // The detail's ExpenseCenterId is passed directly, without
                                        // the ToDbNullValueIfZero call used for ExpenseCenterId on
                                        // the header and on the items.
                                        cmnd7.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.theSanad.SanadDetails[k].ExpenseCenterId);



                                        // Runs once per detail line. A debit or credit row that
                                        // fails to insert rolls back the entire invoice copy.
                                        cmnd7.ExecuteNonQuery();
                                    }
                                }

                                //insert sanadindices-------------------
                                for (int j = 0; j < sanadIndecesLst.Count; j++)
                                {
                                    // This loop walks the list read at the start, so the index
                                    // rows copied are those found before the connection opened,
                                    // and they are not taken from Invoice_Data.
                                    using (SqlCommand cmnd9 = new SqlCommand())
                                    {
                                        cmnd9.Transaction = sqlTran;
                                        cmnd9.Connection = conn;
                                        // The explicit SanadIndexId needs IDENTITY_INSERT for
                                        // dbo.SanadIndex, switched ON and OFF within this one
                                        // batch.
                                        cmnd9.CommandText = "SET IDENTITY_INSERT dbo.SanadIndex ON " +
                                                            "Insert Into dbo.SanadIndex (SanadIndexId,SanadId,InvoiceId,CheckId) " +
                                                            " values (@SanadIndexId,@SanadId, @InvoiceId, @CheckId) " +
                                                            " SET IDENTITY_INSERT dbo.SanadIndex OFF ";

                                        cmnd9.Parameters.Clear();
                                        cmnd9.Parameters.AddWithValue("@SanadIndexId", sanadIndecesLst[j].SanadIndexId);
                                        cmnd9.Parameters.AddWithValue("@SanadId", sanadIndecesLst[j].SanadId);
                                        cmnd9.Parameters.AddWithValue("@InvoiceId", sanadIndecesLst[j].InvoiceId);
                                        // CheckId is copied exactly as read, including zero for
                                        // index rows that name no cheque. Only the cheque list
                                        // itself was filtered by CheckId > 0.
                                        cmnd9.Parameters.AddWithValue("@CheckId", sanadIndecesLst[j].CheckId);
                                        cmnd9.ExecuteNonQuery();
                                    }
                                }

                                // Cheques are inserted last and only when missing, so a cheque
                                // already present in the target is never duplicated. For CheckIds
                                // 12 and 12, the second entry has FindIndex 0, which is less than
                                // 1, and is skipped.
                                for (int m = 0; m < checkDATAsLst.Count; m++)
                                {
                                    // This check opens its own connection from connectionString
                                    // and runs outside sqlTran. It therefore sees only committed
                                    // rows, and cannot see a cheque inserted earlier in this same
                                    // loop.
                                    // An earlier entry with the same CheckId in this list counts
                                    // as already present.
                                    bool isExist = checkDATAsLst.FindIndex(c => c.CheckId == checkDATAsLst[m].CheckId) < m
                                                   || checkDA.IsValidCheckId(connectionString, checkDATAsLst[m].CheckId,false);
                                    // When isExist is true, nothing is inserted for this entry and
                                    // the loop moves on to the next cheque.
                                    if (isExist == false)
                                    {
                                        using (SqlCommand cmnd10 = new SqlCommand())
                                        {
                                            cmnd10.Transaction = sqlTran;
                                            cmnd10.Connection = conn;
                                            // Check is a reserved word in T-SQL, so the table name
                                            // is bracketed both in the IDENTITY_INSERT switch and
                                            // in the insert itself.
                                            cmnd10.CommandText = "SET IDENTITY_INSERT dbo.[Check] ON " +
                                                                "Insert Into dbo.[Check] (CheckId,BackNumber,SodoorDate,SarresidDate,BankId,AccountNumber,BranchName,BranchNumber,CheckNumber,Price, " +
                                                                "Comment,AccountIdSource,AccountIdDest,CustomerSourceId,CustomerDestId,LandevanSanadId,PardakhtSanadId,KharjSanadId, " +
                                                                "KharjiDate,VosoolSanadId,VosoolDate,BargashtSanadId,BargashtDate,BankToBank,SarfaslSourceId,SarfaslDestId,DarjaryanDate, " +
                                                                "BeHesabKhabandanSanadId,BeHesabKhabandanDate,ShenasehSayyad) " +
                                                                " values (@CheckId,@BackNumber,@SodoorDate,@SarresidDate,@BankId,@AccountNumber,@BranchName,@BranchNumber,@CheckNumber,@Price, " +
                                                                "@Comment,@AccountIdSource,@AccountIdDest,@CustomerSourceId,@CustomerDestId,@LandevanSanadId,@PardakhtSanadId,@KharjSanadId, " +
                                                                "@KharjiDate,@VosoolSanadId,@VosoolDate, @BargashtSanadId,@BargashtDate,@BankToBank,@SarfaslSourceId,@SarfaslDestId,@DarjaryanDate, " +
                                                                "@BeHesabKhabandanSanadId,@BeHesabKhabandanDate,@ShenasehSayyad) " +
                                                                " SET IDENTITY_INSERT dbo.[Check] OFF ";

                                            cmnd10.Parameters.Clear();
                                            // The cheque keeps its source CheckId, which matches
                                            // the CheckId already written into the SanadIndex rows
                                            // above.
                                            cmnd10.Parameters.AddWithValue("@CheckId", checkDATAsLst[m].CheckId);
                                            cmnd10.Parameters.AddWithValue("@BackNumber", checkDATAsLst[m].BackNumber);
                                            cmnd10.Parameters.AddWithValue("@SodoorDate", checkDATAsLst[m].SodoorDate);
                                            cmnd10.Parameters.AddWithValue("@SarresidDate", checkDATAsLst[m].SarresidDate);
                                            cmnd10.Parameters.AddWithValue("@BankId", checkDATAsLst[m].BankId);
                                            cmnd10.Parameters.AddWithValue("@AccountNumber", checkDATAsLst[m].AccountNumber);
                                            cmnd10.Parameters.AddWithValue("@BranchName", checkDATAsLst[m].BranchName);
                                            cmnd10.Parameters.AddWithValue("@BranchNumber", checkDATAsLst[m].BranchNumber);
                                            cmnd10.Parameters.AddWithValue("@CheckNumber", checkDATAsLst[m].CheckNumber);
                                            cmnd10.Parameters.AddWithValue("@Price", checkDATAsLst[m].Price);
                                            cmnd10.Parameters.AddWithValue("@Comment", checkDATAsLst[m].Comment);
                                            cmnd10.Parameters.AddWithValue("@AccountIdSource", checkDATAsLst[m].AccountIdSource);
                                            cmnd10.Parameters.AddWithValue("@AccountIdDest", checkDATAsLst[m].AccountIdDest);
                                            cmnd10.Parameters.AddWithValue("@CustomerSourceId", checkDATAsLst[m].CustomerSourceId);
                                            cmnd10.Parameters.AddWithValue("@CustomerDestId", checkDATAsLst[m].CustomerDestId);
                                            cmnd10.Parameters.AddWithValue("@LandevanSanadId", checkDATAsLst[m].LandevanSanadId);
                                            cmnd10.Parameters.AddWithValue("@PardakhtSanadId", checkDATAsLst[m].PardakhtSanadId);
                                            cmnd10.Parameters.AddWithValue("@KharjSanadId", checkDATAsLst[m].KharjSanadId);

                                            // An unset date held as DateTime.MinValue is stored as
                                            // NULL instead of year 0001. The same rule applies to
                                            // the VosoolDate, BargashtDate, DarjaryanDate and
                                            // BeHesabKhabandanDate columns below.
                                            if (checkDATAsLst[m].KharjiDate != DateTime.MinValue)
                                                cmnd10.Parameters.AddWithValue("@KharjiDate", checkDATAsLst[m].KharjiDate);
                                            else
                                                cmnd10.Parameters.AddWithValue("@KharjiDate", DBNull.Value);

                                            // The sanad id columns on the cheque, such as
                                            // VosoolSanadId, are passed as they are, with no zero
                                            // check.
                                            cmnd10.Parameters.AddWithValue("@VosoolSanadId", checkDATAsLst[m].VosoolSanadId);
                                            if (checkDATAsLst[m].VosoolDate != DateTime.MinValue)
                                                cmnd10.Parameters.AddWithValue("@VosoolDate", checkDATAsLst[m].VosoolDate);
                                            else
                                                cmnd10.Parameters.AddWithValue("@VosoolDate", DBNull.Value);

                                            cmnd10.Parameters.AddWithValue("@BargashtSanadId", checkDATAsLst[m].BargashtSanadId);
                                            if (checkDATAsLst[m].BargashtDate != DateTime.MinValue)
                                                cmnd10.Parameters.AddWithValue("@BargashtDate", checkDATAsLst[m].BargashtDate);
                                            else
                                                cmnd10.Parameters.AddWithValue("@BargashtDate", DBNull.Value);

                                            // BankToBank and the two Sarfasl ids are sent
                                            // unchanged. Only the five date columns get the
                                            // MinValue-to-NULL rule.
                                            cmnd10.Parameters.AddWithValue("@BankToBank", checkDATAsLst[m].BankToBank);
                                            cmnd10.Parameters.AddWithValue("@SarfaslSourceId", checkDATAsLst[m].SarfaslSourceId);
                                            cmnd10.Parameters.AddWithValue("@SarfaslDestId", checkDATAsLst[m].SarfaslDestId);

                                            if (checkDATAsLst[m].DarjaryanDate != DateTime.MinValue)
                                                cmnd10.Parameters.AddWithValue("@DarjaryanDate", checkDATAsLst[m].DarjaryanDate);
                                            else
                                                cmnd10.Parameters.AddWithValue("@DarjaryanDate", DBNull.Value);

                                            // As with the other sanad ids on the cheque, this
                                            // value is written as stored in the source object.
                                            cmnd10.Parameters.AddWithValue("@BeHesabKhabandanSanadId", checkDATAsLst[m].BeHesabKhabandanSanadId);

                                            if (checkDATAsLst[m].BeHesabKhabandanDate != DateTime.MinValue)
                                                cmnd10.Parameters.AddWithValue("@BeHesabKhabandanDate", checkDATAsLst[m].BeHesabKhabandanDate);
                                            else
                                                cmnd10.Parameters.AddWithValue("@BeHesabKhabandanDate", DBNull.Value);

                                            // ShenasehSayyad is the last column in the statement's
                                            // column list, and this is the last parameter bound
                                            // before the insert runs.
                                            cmnd10.Parameters.AddWithValue("@ShenasehSayyad", checkDATAsLst[m].ShenasehSayyad);


                                            // Inserted under sqlTran, so the new cheque row is
                                            // undone along with everything else if a later cheque
                                            // fails.
                                            cmnd10.ExecuteNonQuery();
                                        }
                                    }
                                }

                                // Commit is reached only after every table has been copied. This
                                // is the single point where the rows become visible to other
                                // connections.
                                sqlTran.Commit();
                                // isOk is set only after Commit returns, so a commit that throws
                                // leaves the result false.
                                isOk = true;
                            }
                            catch (Exception)
                            {
                                // Undoes every insert and the update made under this transaction.
                                // If Rollback itself throws, the outer catch still returns false.
                                sqlTran.Rollback();
                                // The exception is not rethrown or logged, so the caller learns of
                                // the failure only from the false return value.
                                isOk = false;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Reached when Open or BeginTransaction fails, or when Rollback throws.
                        // Either way nothing has been committed to the target.
                        isOk = false;
                    }
                }
            }
            // true means the full copy committed, and false means the target holds none of this
            // invoice's rows from this call.
            return isOk;
        }
    }
}
