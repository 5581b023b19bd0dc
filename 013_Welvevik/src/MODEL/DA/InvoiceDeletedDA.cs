/*
 * Archives deleted invoices, reads them back and removes them again, working against SQL Server
 * through ADO.NET commands and, in two lookups, Dapper. Insert writes a deleted-invoice graph on a
 * command object the caller supplies. The order is the archived accounting voucher and its lines,
 * then the invoice header, its items with their serial links, adjustments, Vaseteh rows, and
 * finally check rows with their voucher-index rows. Delete removes that same graph inside its own
 * transaction, children first and the header last. The Find methods fill DataSets for display:
 * header rows, item rows and optionally serial rows. For sale-type headers, FindDataSetDTO also
 * works out profit figures in memory from the item rows. Every method except Insert opens its own
 * connections from the connection string captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;


namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for the InvoiceDeleted table and the tables hanging off it; it keeps no
    /// state besides the connection string.
    /// </summary>
    public class InvoiceDeletedDA
    {
        /// <summary>
        /// Connection string used by every method except Insert, which instead runs on the command
        /// passed in.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Copies the application-wide connection string from SplashForm at construction, so a
        /// later change to SplashForm.ConStr does not reach an instance that already exists.
        /// </summary>
        public InvoiceDeletedDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Writes one deleted invoice and its whole dependent graph through theCommand and returns
        /// the new InvoiceDeletedId. Every insert shares the caller's command, and with it that
        /// command's connection and any transaction set on it. The voucher must be inserted first
        /// because its new id goes into the header and the index rows. The header id must exist
        /// before the items, adjustments, Vaseteh rows and index rows can point at it.
        /// my_InvoiceDelete.TheInvoiceDeletedItem, each item's serial list and TheCheckDeleted are
        /// read without null checks, so they must be non-null (empty is allowed).
        /// </summary>
        public int Insert(InvoiceDeletedDATA my_InvoiceDelete, SanadDATA mySanad, SqlCommand theCommand)
        {
            int ret = 0;

            // Helper data-access objects, one per child table; each Insert below hands them the
            // same theCommand.
            InvoiceDeletedItemDA TheInvoiceDeletedItemDA = new InvoiceDeletedItemDA();

            InvoiceDeletedAdjustmentDA TheInvoiceDeletedAdjustmentDA = new InvoiceDeletedAdjustmentDA();

            InvoiceDeletedVasetehDA TheInvoiceDeletedVasetehDA = new InvoiceDeletedVasetehDA();


            CheckDeletedDA TheCheckDeletedDA = new CheckDeletedDA();
            SanadIndexDeletedDA TheSanadIndexDeletedDA = new SanadIndexDeletedDA();

            SanadDeletedDA TheSanadDeletedDA = new SanadDeletedDA();
            SanadDetailDeletedDA TheSanadDetailDeletedDA = new SanadDetailDeletedDA();

            Product_Serial_InvoiceDeletedDA TheProduct_Serial_InvoiceDeletedDA = new Product_Serial_InvoiceDeletedDA();


            // Builds the archived copy of the accounting voucher field by field from mySanad, plus
            // the deletion stamp.
            SanadDeletedDATA TheSanadDeleted = new SanadDeletedDATA();

            TheSanadDeleted.SanadId = mySanad.SanadId;
            TheSanadDeleted.SanadNumber1 = mySanad.SanadNumber1;
            TheSanadDeleted.SanadNumber2 = mySanad.SanadNumber2;
            TheSanadDeleted.SanadDate = mySanad.SanadDate;
            TheSanadDeleted.Comment = mySanad.Comment;
            TheSanadDeleted.End_Save = mySanad.End_Save;
            TheSanadDeleted.SaveFromInvoice = mySanad.SaveFromInvoice;
            TheSanadDeleted.SaveFromAuto = mySanad.SaveFromAuto;
            TheSanadDeleted.UserId = mySanad.UserId;
            TheSanadDeleted.StatusId = mySanad.StatusId;
            TheSanadDeleted.SanadType = mySanad.SanadType;
            TheSanadDeleted.SanadTime = mySanad.SanadTime;
            TheSanadDeleted.VasetehId = mySanad.VasetehId;

            // The deleting user's name comes from the user currently logged in on HomePageForm,
            // not from my_InvoiceDelete.
            TheSanadDeleted.DeletedUserName = WinUI.Forms.HomePageForm.CurrentUser_Data.UserName;

            // The voucher's deletion date and time are taken from the invoice record, so both
            // archived rows carry the same stamp.
            TheSanadDeleted.DeletedDate = my_InvoiceDelete.DeletedDate;
            TheSanadDeleted.DeletedTime = my_InvoiceDelete.DeletedTime;
            // No deletion reason is recorded here; the field is always set to an empty string.
            TheSanadDeleted.ReasonOfDelete = "";

            

            // The returned id links the voucher lines, the invoice header, the Vaseteh rows and
            // the index rows to this archived voucher.
            int SanadDeletedId = TheSanadDeletedDA.Insert(TheSanadDeleted, theCommand);

            // One archived line per voucher line; if SanadDetails is empty, the voucher is stored
            // with no lines.
            for (int i = 0; i < mySanad.SanadDetails.Count; i++)
            {
                SanadDetailDeletedDATA TheSanadDetailDeleted = new SanadDetailDeletedDATA();

                TheSanadDetailDeleted.SanadDeletedId = SanadDeletedId;
                TheSanadDetailDeleted.Col_Code = mySanad.SanadDetails[i].Col_Code;
                TheSanadDetailDeleted.Moien_Code = mySanad.SanadDetails[i].Moien_Code;
                TheSanadDetailDeleted.Tafzili_Code = mySanad.SanadDetails[i].Tafzili_Code;
                TheSanadDetailDeleted.CommentLine = mySanad.SanadDetails[i].CommentLine;
                TheSanadDetailDeleted.Bed = mySanad.SanadDetails[i].Bed;
                TheSanadDetailDeleted.Bes = mySanad.SanadDetails[i].Bes;
                TheSanadDetailDeleted.TypeLine = mySanad.SanadDetails[i].TypeLine;
                TheSanadDetailDeleted.ExpenseCenterId = mySanad.SanadDetails[i].ExpenseCenterId;

                TheSanadDetailDeletedDA.Insert(TheSanadDetailDeleted, theCommand);

            }
            // theCommand has just been used by the voucher inserts, so the header insert resets
            // its type, text and parameters before reuse.
            theCommand.CommandType = System.Data.CommandType.Text;
            // The trailing "select scope_identity()" returns the identity created by this insert
            // in the same scope, which ExecuteScalar reads below.
            theCommand.CommandText = "Insert Into InvoiceDeleted (InvoiceId,CustomerId,SanadDeletedId,StatusId,UserId,InvoiceType,InvoiceNumber,InvoiceDate,FNaghd, Fcart,FCheck,FNesieh,SubTotalPrice,SumTakhfifSatri,TotalDiscount,TotalCharge,TotalPrice,TotalProduct,Description, TasviehDate,EndComment,TimeUser,HasTasviehDate,CaschId,BankAccountIdForCart,Outer_Order,CorrectTasviehDate, ShiftId,RestCustom,DeskNumber,LocationId,Bon,BonBes,SarfaslIdForBon,FewGuest,Personeli,ExpenseCenterId, SumMaliat,SumAvarez,GerdShodeh,MohlatTasviyehRaas,BranchSerial,RFID,TakhfifPersent,TotalVazn,SanadNumber, PreInvoiceId,TasviehShodeh,TasviehKonandehName,ExtraComment,DeletedDate,DeletedTime,DelByUser,DeletedByPcName,SumFewBox)   values (@InvoiceId, @CustomerId, @SanadDeletedId,@StatusId, @UserId, @InvoiceType,@InvoiceNumber,@InvoiceDate, @FNaghd, @Fcart,@FCheck, @FNesieh, @SubTotalPrice,@SumTakhfifSatri,@TotalDiscount, @TotalCharge, @TotalPrice,@TotalProduct, @Description, @TasviehDate,@EndComment, @TimeUser, @HasTasviehDate,@CaschId,@BankAccountIdForCart, @Outer_Order, @CorrectTasviehDate, @ShiftId,@RestCustom, @DeskNumber, @LocationId,@Bon,@BonBes, @SarfaslIdForBon, @FewGuest,@Personeli,@ExpenseCenterId, @SumMaliat, @SumAvarez,@GerdShodeh,@MohlatTasviyehRaas, @BranchSerial, @RFID,@TakhfifPersent,@TotalVazn,@SanadNumber, @PreInvoiceId,@TasviehShodeh,@TasviehKonandehName, @ExtraComment, @DeletedDate,@DeletedTime,@DelByUser,@DeletedByPcName,@SumFewBox)   select scope_identity() as InvoiceDeletedId ";
            // Clearing is required because the earlier inserts left their own parameters on the
            // shared command; adding "@InvoiceId" again without it would duplicate names.
            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@InvoiceId", my_InvoiceDelete.InvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", my_InvoiceDelete.CustomerId);
            theCommand.Parameters.AddWithValue("@SanadDeletedId", SanadDeletedId);
            theCommand.Parameters.AddWithValue("@StatusId", my_InvoiceDelete.StatusId);
            theCommand.Parameters.AddWithValue("@UserId", my_InvoiceDelete.UserId);
            // InvoiceType is sent as its string form, so a char such as 'F' is stored as "F",
            // which is the form the read queries compare against.
            theCommand.Parameters.AddWithValue("@InvoiceType", my_InvoiceDelete.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@InvoiceNumber", my_InvoiceDelete.InvoiceNumber);
            theCommand.Parameters.AddWithValue("@InvoiceDate", my_InvoiceDelete.InvoiceDate);
            theCommand.Parameters.AddWithValue("@FNaghd", my_InvoiceDelete.FNaghd);
            theCommand.Parameters.AddWithValue("@Fcart", my_InvoiceDelete.Fcart);
            theCommand.Parameters.AddWithValue("@FCheck", my_InvoiceDelete.FCheck);
            theCommand.Parameters.AddWithValue("@FNesieh", my_InvoiceDelete.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", my_InvoiceDelete.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", my_InvoiceDelete.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@TotalDiscount", my_InvoiceDelete.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", my_InvoiceDelete.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", my_InvoiceDelete.TotalPrice);
            theCommand.Parameters.AddWithValue("@TotalProduct", my_InvoiceDelete.TotalProduct);
            theCommand.Parameters.AddWithValue("@Description", my_InvoiceDelete.Description);
            // DateTime.MinValue marks "no settlement date" and is stored as SQL NULL instead of
            // the minimum date.
            if (my_InvoiceDelete.TasviehDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", my_InvoiceDelete.TasviehDate);

            }
            else
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", DBNull.Value);
            }

            theCommand.Parameters.AddWithValue("@EndComment", my_InvoiceDelete.EndComment);
            theCommand.Parameters.AddWithValue("@TimeUser", my_InvoiceDelete.TimeUser);

            theCommand.Parameters.AddWithValue("@HasTasviehDate", my_InvoiceDelete.HasTasviehDate);
            theCommand.Parameters.AddWithValue("@CaschId", my_InvoiceDelete.CaschId);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", my_InvoiceDelete.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@Outer_Order", my_InvoiceDelete.Outer_Order);

            // Same MinValue-to-NULL rule for the corrected settlement date.
            if (my_InvoiceDelete.CorrectTasviehDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@CorrectTasviehDate", my_InvoiceDelete.CorrectTasviehDate);

            }
            else
            {
                theCommand.Parameters.AddWithValue("@CorrectTasviehDate", DBNull.Value);
            }


            theCommand.Parameters.AddWithValue("@ShiftId", my_InvoiceDelete.ShiftId);
            theCommand.Parameters.AddWithValue("@RestCustom", my_InvoiceDelete.RestCustom);
            theCommand.Parameters.AddWithValue("@DeskNumber", my_InvoiceDelete.DeskNumber);
            theCommand.Parameters.AddWithValue("@LocationId", my_InvoiceDelete.LocationId);

            theCommand.Parameters.AddWithValue("@Bon", my_InvoiceDelete.Bon);
            theCommand.Parameters.AddWithValue("@BonBes", my_InvoiceDelete.BonBes);

            theCommand.Parameters.AddWithValue("@SarfaslIdForBon", my_InvoiceDelete.SarfaslIdForBon);
            theCommand.Parameters.AddWithValue("@FewGuest", my_InvoiceDelete.FewGuest);
            theCommand.Parameters.AddWithValue("@Personeli", my_InvoiceDelete.Personeli);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", my_InvoiceDelete.ExpenseCenterId);

            theCommand.Parameters.AddWithValue("@SumMaliat", my_InvoiceDelete.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", my_InvoiceDelete.SumAvarez);

            theCommand.Parameters.AddWithValue("@GerdShodeh", my_InvoiceDelete.GerdShodeh);
            theCommand.Parameters.AddWithValue("@MohlatTasviyehRaas", my_InvoiceDelete.MohlatTasviyehRaas);

            theCommand.Parameters.AddWithValue("@BranchSerial", my_InvoiceDelete.BranchSerial);
            theCommand.Parameters.AddWithValue("@RFID", my_InvoiceDelete.RFID);

            theCommand.Parameters.AddWithValue("@TakhfifPersent", my_InvoiceDelete.TakhfifPersent);
            theCommand.Parameters.AddWithValue("@TotalVazn", my_InvoiceDelete.TotalVazn);
            theCommand.Parameters.AddWithValue("@SanadNumber", my_InvoiceDelete.SanadNumber);
            theCommand.Parameters.AddWithValue("@PreInvoiceId", my_InvoiceDelete.PreInvoiceId);

            theCommand.Parameters.AddWithValue("@TasviehShodeh", my_InvoiceDelete.TasviehShodeh);
            theCommand.Parameters.AddWithValue("@TasviehKonandehName", my_InvoiceDelete.TasviehKonandehName);
            theCommand.Parameters.AddWithValue("@ExtraComment", my_InvoiceDelete.ExtraComment);
            theCommand.Parameters.AddWithValue("@DeletedDate", my_InvoiceDelete.DeletedDate);
            theCommand.Parameters.AddWithValue("@DeletedTime", my_InvoiceDelete.DeletedTime);

            theCommand.Parameters.AddWithValue("@DelByUser", my_InvoiceDelete.DelByUser);
            // Records the name of the machine running the deletion, with surrounding whitespace
            // trimmed.
            theCommand.Parameters.AddWithValue("@DeletedByPcName", System.Net.Dns.GetHostName().Trim());

            theCommand.Parameters.AddWithValue("@SumFewBox", my_InvoiceDelete.SumFewBox);



            // scope_identity returns a numeric value; Convert.ToInt32 turns it into the int id
            // used for all child rows below. Example: an identity of 1523 comes back as 1523m and
            // becomes 1523.
            ret = Convert.ToInt32(theCommand.ExecuteScalar());





            // Each item gets the new header id, is inserted, and then its serial links are
            // inserted under the item id that insert returns.
            for (int i = 0; i < my_InvoiceDelete.TheInvoiceDeletedItem.Count; i++)
            {
                // The foreign key is written onto the caller's item object itself, so
                // my_InvoiceDelete leaves this method carrying the new ids.
                my_InvoiceDelete.TheInvoiceDeletedItem[i].InvoiceDeletedId = ret;

                // The item insert returns a 64-bit id, which is why the serial links store an
                // Int64 InvoiceDeletedItemId.
                Int64 InvoiceDeleteItemId = TheInvoiceDeletedItemDA.Insert(my_InvoiceDelete.TheInvoiceDeletedItem[i], theCommand);

                // An item with an empty serial list inserts no link rows.
                for (int j = 0; j < my_InvoiceDelete.TheInvoiceDeletedItem[i].TheProduct_Serial_InvoiceDeleted.Count; j++)
                {
                    my_InvoiceDelete.TheInvoiceDeletedItem[i].TheProduct_Serial_InvoiceDeleted[j].InvoiceDeletedItemId = InvoiceDeleteItemId;

                    TheProduct_Serial_InvoiceDeletedDA.Insert(my_InvoiceDelete.TheInvoiceDeletedItem[i].TheProduct_Serial_InvoiceDeleted[j], theCommand);
                }


            }


            // Adjustments are optional: a null list is skipped, while an empty list inserts
            // nothing.
            if (my_InvoiceDelete.TheInvoiceDeletedAdjustment != null)
            {
                for (int k = 0; k < my_InvoiceDelete.TheInvoiceDeletedAdjustment.Count; k++)
                {
                    my_InvoiceDelete.TheInvoiceDeletedAdjustment[k].InvoiceDeletedId = ret;
                    TheInvoiceDeletedAdjustmentDA.Insert(my_InvoiceDelete.TheInvoiceDeletedAdjustment[k], theCommand);
                }
            }


            // Vaseteh rows are optional as well, and each one is tied to both the new header and
            // the archived voucher.
            if (my_InvoiceDelete.TheInvoiceDeletedVaseteh != null)
            {
                for (int k = 0; k < my_InvoiceDelete.TheInvoiceDeletedVaseteh.Count; k++)
                {
                    my_InvoiceDelete.TheInvoiceDeletedVaseteh[k].InvoiceDeletedId = ret;
                    // Unlike items and adjustments, Vaseteh rows also get SanadDeletedId, so they
                    // can be found from the voucher side too.
                    my_InvoiceDelete.TheInvoiceDeletedVaseteh[k].SanadDeletedId = SanadDeletedId;
                    TheInvoiceDeletedVasetehDA.Insert(my_InvoiceDelete.TheInvoiceDeletedVaseteh[k], theCommand);
                }
            }


            // The voucher index always gets at least one row for this invoice. With no checks it
            // gets a single row with CheckDeletedId 0. With checks it gets one row per check, each
            // carrying that check's new id. Example: two checks give two index rows sharing the
            // same InvoiceDeletedId and SanadDeletedId.
            if (my_InvoiceDelete.TheCheckDeleted.Count == 0)
            {
                SanadIndexDeletedDATA TheSanadIndexDeleted = new SanadIndexDeletedDATA();

                // Zero stands for "no check" in the index row.
                TheSanadIndexDeleted.CheckDeletedId = 0;
                TheSanadIndexDeleted.InvoiceDeletedId = ret;
                TheSanadIndexDeleted.SanadDeletedId = SanadDeletedId;
                TheSanadIndexDeletedDA.Insert(TheSanadIndexDeleted, theCommand);
            }
            else
            {
                for (int k = 0; k < my_InvoiceDelete.TheCheckDeleted.Count; k++)
                {
                    // Each check is archived first so that its new id can be put into the matching
                    // index row.
                    int CheckDeletedId = TheCheckDeletedDA.InsertCheckDeleted(my_InvoiceDelete.TheCheckDeleted[k], theCommand);

                    SanadIndexDeletedDATA TheSanadIndexDeleted = new SanadIndexDeletedDATA();

                    TheSanadIndexDeleted.CheckDeletedId = CheckDeletedId;
                    TheSanadIndexDeleted.InvoiceDeletedId = ret;
                    TheSanadIndexDeleted.SanadDeletedId = SanadDeletedId;
                    TheSanadIndexDeletedDA.Insert(TheSanadIndexDeleted, theCommand);

                }
            }


            // The InvoiceDeletedId from scope_identity, and the same value that every child row
            // now references.
            return ret;
        }


        /// <summary>
        /// Permanently removes one archived invoice and everything Insert wrote for it, in a single
        /// transaction. Children are deleted before their parents: adjustments, Vaseteh rows,
        /// serial links per item, items, voucher lines, checks, index rows, the voucher, and last
        /// the header. Any failure inside the transaction rolls everything back and shows the
        /// error; no result or exception reaches the caller.
        /// </summary>
        public void Delete(int InvoiceDeletedId)
        {


            InvoiceDeletedItemDA TheInvoiceDeletedItemDA = new InvoiceDeletedItemDA();

            InvoiceDeletedAdjustmentDA TheInvoiceDeletedAdjustmentDA = new InvoiceDeletedAdjustmentDA();

            InvoiceDeletedVasetehDA TheInvoiceDeletedVasetehDA = new InvoiceDeletedVasetehDA();


            CheckDeletedDA TheCheckDeletedDA = new CheckDeletedDA();

            SanadIndexDeletedDA TheSanadIndexDeletedDA = new SanadIndexDeletedDA();

            SanadDeletedDA TheSanadDeletedDA = new SanadDeletedDA();

            SanadDetailDeletedDA TheSanadDetailDeletedDA = new SanadDetailDeletedDA();

            Product_Serial_InvoiceDeletedDA TheProduct_Serial_InvoiceDeletedDA = new Product_Serial_InvoiceDeletedDA();






            // The connection is created here, but the item-id lookup just below runs before it is
            // opened and outside the transaction.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    // Item ids are needed because serial links are keyed by item id, not invoice
                    // id; they must be fetched before the items themselves are deleted. With no
                    // items the list is empty and no serial deletes run.
                    List<Int64> InvoiceDeletedItemId_Ds = TheInvoiceDeletedItemDA.FindInvoiceDeletedItemIdListByDapper(InvoiceDeletedId);
                    // Opening can fail, for example when the server is unreachable; that lands in
                    // the outer catch, which only shows the message.
                    theConnection.Open();
                    // Every delete below runs in this transaction through one command, so a
                    // failure at any step leaves all the rows in place.
                    using (SqlTransaction myTransaction = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                theCommand.Transaction = myTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;


                                // Adjustments and Vaseteh rows reference the header id, so they go
                                // before the header delete at the end.
                                TheInvoiceDeletedAdjustmentDA.Delete(InvoiceDeletedId, theCommand);

                                TheInvoiceDeletedVasetehDA.Delete(InvoiceDeletedId, theCommand);


                                // Serial links for every item go before the items they point to.
                                for (int i = 0; i < InvoiceDeletedItemId_Ds.Count; i++)
                                {
                                    TheProduct_Serial_InvoiceDeletedDA.Delete(InvoiceDeletedItemId_Ds[i], theCommand);
                                }



                                // All items of this invoice are removed in one call by header id.
                                TheInvoiceDeletedItemDA.Delete(InvoiceDeletedId, theCommand);


                                // The voucher id is read through the index rows, so this lookup
                                // has to happen before DeleteBySanadDeletedId removes them.
                                int SanadDeletedId = TheSanadIndexDeletedDA.FindSanadDeletedIdByInvoiceDeletedId(InvoiceDeletedId, theCommand);


                                // Voucher lines go before the voucher row that they reference.
                                TheSanadDetailDeletedDA.Delete(SanadDeletedId, theCommand);


                                // The check ids likewise come from the index rows, so they are
                                // gathered while those rows still exist.
                                List<int> CheckDeletedId_Ds = TheSanadIndexDeletedDA.FindCheckDeletedIdListByInvoiceDeletedId(InvoiceDeletedId, theCommand);

                                for (int i = 0; i < CheckDeletedId_Ds.Count; i++)
                                {
                                    TheCheckDeletedDA.Delete(CheckDeletedId_Ds[i], theCommand);
                                }


                                // Index rows go after their checks have been read and deleted but
                                // before the voucher they reference.
                                TheSanadIndexDeletedDA.DeleteBySanadDeletedId(SanadDeletedId, theCommand);



                                // The voucher can go only once its lines, index rows and Vaseteh
                                // rows are gone.
                                TheSanadDeletedDA.DeleteBySanadDeletedId(SanadDeletedId, theCommand);


                                theCommand.CommandType = System.Data.CommandType.Text;
                                // The header row goes last because every other deleted table
                                // pointed at it.
                                theCommand.CommandText = " Delete From InvoiceDeleted  where InvoiceDeletedId=@InvoiceDeletedId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);
                                theCommand.ExecuteNonQuery();


                                // Commit is reached only if every step above succeeded.
                                myTransaction.Commit();
                            }

                        }
                        catch (Exception ex)
                        {
                            // Undoes every delete already done in this transaction, then shows the
                            // error message in a dialog.
                            myTransaction.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }

                    }




                }
                catch (Exception ex)
                {
                    // Reached for failures outside the transaction, such as the item-id lookup or
                    // opening the connection.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }




        /// <summary>
        /// Builds a DataSet for a list of deleted invoices. Criteria is appended as-is to the end
        /// of each SELECT, so it must be a clause that is valid for all three queries; each of them
        /// includes dbo.InvoiceDeleted. It fills InvoiceDeletedDT with headers and
        /// InvoiceDeletedItemDT with items. ProductSerialDT is filled only when the product-serial
        /// test passes. Sale-type headers then get their profit columns computed from the items.
        /// Each query catches its own error and shows it, so a failed query just leaves its table
        /// out of the DataSet.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet TheDataSetER = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    // Header query. The invoice type letter is mapped to a display title, and
                    // unknown letters give an empty string. TotalPrice is returned with tax, duty
                    // and rounding added back, with NULLs counted as 0. The two profit columns
                    // start at 0.0 and are filled in after loading. The joins to Status and both
                    // Users aliases are INNER, so a header drops out when its status, creating
                    // user or deleting user has no matching row; the customer join is LEFT, so a
                    // missing customer gives an empty FullName.
                    theCommand.CommandText = @" SELECT      
dbo.InvoiceDeleted.InvoiceDeletedId, 
dbo.InvoiceDeleted.CustomerId, 
dbo.InvoiceDeleted.StatusId, 
dbo.InvoiceDeleted.SanadDeletedId,
dbo.InvoiceDeleted.UserId, 
dbo.InvoiceDeleted.InvoiceType,
cast(CASE 
WHEN dbo.InvoiceDeleted.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'K' THEN 'خرید' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'X' THEN 'برگشت از خرید' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'Z' THEN 'ضایعات'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30))
          AS InvoiceTypeTitle, 
 dbo.InvoiceDeleted.InvoiceNumber, 
 dbo.InvoiceDeleted.InvoiceDate,
dbo.InvoiceDeleted.TimeUser, 
 dbo.InvoiceDeleted.TotalProduct, 
dbo.InvoiceDeleted.SumFewBox ,
dbo.InvoiceDeleted.TotalVazn, 
 dbo.InvoiceDeleted.SubTotalPrice, 
 dbo.InvoiceDeleted.SumTakhfifSatri,
dbo.InvoiceDeleted.TotalDiscount, 
dbo.InvoiceDeleted.TotalCharge, 
dbo.InvoiceDeleted.SumMaliat, 
dbo.InvoiceDeleted.SumAvarez, 
 dbo.InvoiceDeleted.TotalPrice + ISNULL(dbo.InvoiceDeleted.SumMaliat, 0) + ISNULL(dbo.InvoiceDeleted.SumAvarez, 0)  
 + ISNULL(dbo.InvoiceDeleted.GerdShodeh, 0)  
 AS TotalPrice, 
 ISNULL(dbo.Customer.FullName, '') AS FullName,  
 dbo.Users.UserName ,
dbo.InvoiceDeleted.Description, 
 ISNULL(dbo.InvoiceDeleted.ExtraComment,'') AS ExtraComment, 
dbo.InvoiceDeleted.FNaghd, 
dbo.InvoiceDeleted.Fcart, 
dbo.InvoiceDeleted.FCheck, 
dbo.InvoiceDeleted.FNesieh, 
dbo.InvoiceDeleted.Bon, 
dbo.InvoiceDeleted.BonBes, 
0.0 AS SoodByPurchasePrice,
0.0 AS SoodByAvePurchasePrice, 
dbo.InvoiceDeleted.DeletedDate,
dbo.InvoiceDeleted.DeletedTime,
UserDel.UserName AS DelUserName, ISNULL(dbo.InvoiceDeleted.DeletedByPcName, '') AS DeletedByPcName 
 FROM         dbo.InvoiceDeleted INNER JOIN  
     dbo.Status ON dbo.InvoiceDeleted.StatusId = dbo.Status.StatusId INNER JOIN 
       dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId 
 INNER JOIN        dbo.Users AS UserDel ON dbo.InvoiceDeleted.DelByUser = UserDel.UserId LEFT OUTER JOIN 
       dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId 
 ";


                    // The caller's filter or ordering text is added straight after the final join.
                    theCommand.CommandText += Criteria;



                    // The SQL uses no parameters; clearing only ensures the command carries none.
                    theCommand.Parameters.Clear();




                    try
                    {
                        // This query opens the connection explicitly, while the other two rely on
                        // SqlDataAdapter.Fill, which opens and closes a closed connection by
                        // itself.
                        theConnection.Open();

                        using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                        {
                            DA.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a large result
                            // waits for as long as the server takes.
                            DA.SelectCommand.CommandTimeout = 0;

                            // The table name is what later code and callers use to find these
                            // rows.
                            DA.Fill(TheDataSetER, "InvoiceDeletedDT");

                        }




                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }



                }
            }



            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    // Item query. Line TotalPrice is SubTotalPrice - DiscountValue + Maliat +
                    // Avarez. For sale-type ('F') headers, each profit column is the net line
                    // amount minus Few * cost * FewInUOM; other types get 0.0. Example:
                    // SubTotalPrice 1000, DiscountValue 100, Few 2, PurchasePrice 150, FewInUOM 2
                    // gives 900 - 600 = 300. The INNER join to Product_Anbar means an item whose
                    // product-store pair is missing is left out.
                    theCommand.CommandText = @"SELECT       TOP (100) PERCENT dbo.InvoiceDeletedItem.InvoiceDeletedItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId, 
 dbo.InvoiceDeletedItem.AnbarId,dbo.InvoiceDeletedItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, 
 dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceDeletedItem.ProductCode,dbo.Product.ProductFanniCode, 
 dbo.Product.ProductName, dbo.InvoiceDeletedItem.Few, 
 dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM, dbo.InvoiceDeletedItem.Price, 
 dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, 
 dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez,(dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue + 
 dbo.InvoiceDeletedItem.Maliat + dbo.InvoiceDeletedItem.Avarez ) AS TotalPrice, 
 ISNULL(dbo.InvoiceDeletedItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 , 
 ISNULL(dbo.InvoiceDeletedItem.Description,'') AS Description , 
 CASE WHEN dbo.InvoiceDeleted.InvoiceType='F' then 
 (dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue) - 
 dbo.InvoiceDeletedItem.Few * dbo.InvoiceDeletedItem.PurchasePrice * dbo.InvoiceDeletedItem.FewInUOM else 0.0 END AS SoodByPurchasePrice,
 CASE WHEN dbo.InvoiceDeleted.InvoiceType='F' then 
 (dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue) - 
 dbo.InvoiceDeletedItem.Few * dbo.InvoiceDeletedItem.AvePurchasePrice * dbo.InvoiceDeletedItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice, 
 dbo.InvoiceDeletedItem.Vazn , dbo.InvoiceDeletedItem.FewBox 
 FROM        dbo.InvoiceDeleted INNER JOIN 
 dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN 
 dbo.Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
 dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId 
 INNER JOIN 
 dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN 
 dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN dbo.UOM AS UOM2 ON dbo.InvoiceDeletedItem.UOMId2=UOM2.UOMId
 ";
                    // The same Criteria is appended here, so it has to make sense against this
                    // join set as well as the header query's.
                    theCommand.CommandText += Criteria;



                    theCommand.Parameters.Clear();


                    try
                    {


                        using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                        {
                            DA.SelectCommand = theCommand;
                            DA.SelectCommand.CommandTimeout = 0;

                            // Item rows land in their own table; nothing declares a relation
                            // between the two tables, and the profit step below matches them by
                            // InvoiceDeletedId instead.
                            DA.Fill(TheDataSetER, "InvoiceDeletedItemDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }

                }
            }


            //سریال های کالایی فاکتورهای حذف شده
            if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // This block runs only when the IndexOf check on SplashForm._Kit for
                // "ProductSerial" returns a value above zero; otherwise ProductSerialDT is not
                // added at all. The query lists each serial linked to an archived item, and
                // Criteria again filters it.
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = System.Data.CommandType.Text;


                        theCommand.CommandText = @"SELECT   dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId, 
 dbo.Product_Serial.Product_SerialId, 
 dbo.Product_Serial.AnbarId,
dbo.Product_Serial.ProductId,
dbo.Product_Serial.ProductSerial, 
 dbo.Product_Serial.ShenasehRahgiri,
dbo.Product_Serial.Description 
 FROM         dbo.Product_Serial_InvoiceDeleted INNER JOIN 
 dbo.Product_Serial ON dbo.Product_Serial_InvoiceDeleted.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN
dbo.InvoiceDeletedItem ON dbo.InvoiceDeletedItem.InvoiceDeletedItemId=
 dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId INNER JOIN 
 dbo.InvoiceDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId=dbo.InvoiceDeletedItem.InvoiceDeletedId 
 ";


                        theCommand.CommandText += Criteria;



                        theCommand.Parameters.Clear();




                        try
                        {


                            using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                            {
                                DA.SelectCommand = theCommand;
                                DA.SelectCommand.CommandTimeout = 0;

                                DA.Fill(TheDataSetER, "ProductSerialDT");
                            }

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }

                    }
                }



            }

            // Profit pass over the loaded headers. Only sale-type 'F' headers get real values,
            // computed from their item rows; every other type is set to 0. This step needs both
            // InvoiceDeletedDT and InvoiceDeletedItemDT to be present in the DataSet.
            for (int i = 0; i < TheDataSetER.Tables["InvoiceDeletedDT"].Rows.Count; i++)
            {
                // The comparison is on the type letter column, not on the display title.
                if (Convert.ToString(TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["InvoiceType"]) == "F")
                {
                    //پیدا کردن سود فاکتورهای حذف شده
                    int InvoiceDeletedId = Convert.ToInt32(TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["InvoiceDeletedId"]);

                    // Header-level charges add to the profit and header-level discounts reduce it,
                    // on top of the sum of the item profits.
                    decimal TotalCharge = Convert.ToDecimal(TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["TotalCharge"]);
                    decimal TotalDiscount = Convert.ToDecimal(TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["TotalDiscount"]);

                    // DataTable.Compute sums the item profit column over the rows of this header.
                    // With no matching rows it returns DBNull, which is turned into 0.
                    object _PurchaseSum = TheDataSetER.Tables["InvoiceDeletedItemDT"].Compute("SUM(SoodByPurchasePrice)", "InvoiceDeletedId=" + InvoiceDeletedId);
                    decimal SoodByPurchasePrice = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);

                    object _AvePurchaseSum = TheDataSetER.Tables["InvoiceDeletedItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "InvoiceDeletedId=" + InvoiceDeletedId);
                    decimal SoodByAvePurchasePrice = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);

                    // Example: item profits of 300 and 200, TotalCharge 50 and TotalDiscount 30
                    // give 500 + 50 - 30 = 520. The average-cost column is worked out the same way
                    // from its own item sum.
                    TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["SoodByPurchasePrice"] = SoodByPurchasePrice + TotalCharge - TotalDiscount;
                    TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["SoodByAvePurchasePrice"] = SoodByAvePurchasePrice + TotalCharge - TotalDiscount;
                }
                else
                {
                    // Non-sale types overwrite the 0.0 placeholders with 0.
                    TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    TheDataSetER.Tables["InvoiceDeletedDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }
            }



            // The DataSet holds whichever of the three tables loaded successfully, with the profit
            // columns filled in.
            return TheDataSetER;

        }




        /// <summary>
        /// Loads the item rows, and when the serial test passes also the serial rows, for one
        /// archived invoice into InvoiceDeletedItemDT and ProductSerialDT. The work is done with
        /// SqlDataAdapter, not with Dapper calls. The id is an int concatenated into the WHERE
        /// clause. The profit formulas match FindDataSetDTO's item query, but no header table is
        /// loaded and no header-level profit is worked out.
        /// </summary>
        public DataSet FindDownDTOByDapper(int InvoiceDeletedId)
        {
            DataSet TheDataSetER = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {



                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;



                    theCommand.CommandType = System.Data.CommandType.Text;



                    // Same columns and profit rules as the item query in FindDataSetDTO, fixed to
                    // a single InvoiceDeletedId; an unknown id gives an empty table.
                    theCommand.CommandText = @"SELECT       TOP (100) PERCENT dbo.InvoiceDeletedItem.InvoiceDeletedItemId, dbo.InvoiceDeletedItem.InvoiceDeletedId, 
 dbo.InvoiceDeletedItem.AnbarId,dbo.InvoiceDeletedItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName, 
 dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceDeletedItem.ProductCode,dbo.Product.ProductFanniCode, 
 dbo.Product.ProductName, dbo.InvoiceDeletedItem.Few,
 dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceDeletedItem.FewInUOM, dbo.InvoiceDeletedItem.Price, 
 dbo.InvoiceDeletedItem.SubTotalPrice, dbo.InvoiceDeletedItem.DiscountPercent, dbo.InvoiceDeletedItem.DiscountValue, 
 dbo.InvoiceDeletedItem.Maliat, dbo.InvoiceDeletedItem.Avarez,(dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue + 
 dbo.InvoiceDeletedItem.Maliat + dbo.InvoiceDeletedItem.Avarez ) AS TotalPrice, 
 ISNULL(dbo.InvoiceDeletedItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 , 
 ISNULL(dbo.InvoiceDeletedItem.Description,'') AS Description , 
 CASE WHEN dbo.InvoiceDeleted.InvoiceType='F' then 
 (dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue) - 
 dbo.InvoiceDeletedItem.Few * dbo.InvoiceDeletedItem.PurchasePrice * dbo.InvoiceDeletedItem.FewInUOM else 0.0 END AS SoodByPurchasePrice,
 CASE WHEN dbo.InvoiceDeleted.InvoiceType='F' then 
 (dbo.InvoiceDeletedItem.SubTotalPrice - dbo.InvoiceDeletedItem.DiscountValue) - 
 dbo.InvoiceDeletedItem.Few * dbo.InvoiceDeletedItem.AvePurchasePrice * dbo.InvoiceDeletedItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice, 
 dbo.InvoiceDeletedItem.Vazn, dbo.InvoiceDeletedItem.FewBox 
 FROM        dbo.InvoiceDeleted INNER JOIN 
 dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId INNER JOIN 
 dbo.Product_Anbar ON dbo.InvoiceDeletedItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceDeletedItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
 dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
 dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
 dbo.UOM ON dbo.InvoiceDeletedItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN 
 dbo.UOM AS UOM_1 ON dbo.InvoiceDeletedItem.UOMId = UOM_1.UOMId INNER JOIN 
 dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
 dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId 
 LEFT OUTER JOIN 
 dbo.UOM AS UOM2 ON dbo.InvoiceDeletedItem.UOMId2=UOM2.UOMId
  Where (dbo.InvoiceDeleted.InvoiceDeletedId=" + InvoiceDeletedId + ")";




                    // No parameters are used, because the id is already part of the SQL text.
                    theCommand.Parameters.Clear();




                    try
                    {


                        using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                        {
                            DA.SelectCommand = theCommand;
                            DA.SelectCommand.CommandTimeout = 0;

                            // Fill opens and closes the connection itself, since it was never
                            // opened here.
                            DA.Fill(TheDataSetER, "InvoiceDeletedItemDT");
                        }

                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }

                }
            }


            //سریال های کالایی فاکتورهای حذف شده
            if (WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Same _Kit test as FindDataSetDTO: when it fails, the returned DataSet has only
                // the item table.
                using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = theConnection;
                        theCommand.CommandType = System.Data.CommandType.Text;


                        theCommand.CommandText = @"SELECT   dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId, 
 dbo.Product_Serial.Product_SerialId, 
 dbo.Product_Serial.AnbarId,
dbo.Product_Serial.ProductId,
dbo.Product_Serial.ProductSerial, 
 dbo.Product_Serial.ShenasehRahgiri,
dbo.Product_Serial.Description 
 FROM         dbo.Product_Serial_InvoiceDeleted INNER JOIN 
 dbo.Product_Serial ON dbo.Product_Serial_InvoiceDeleted.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN
dbo.InvoiceDeletedItem ON dbo.InvoiceDeletedItem.InvoiceDeletedItemId=
 dbo.Product_Serial_InvoiceDeleted.InvoiceDeletedItemId INNER JOIN 
 dbo.InvoiceDeleted ON dbo.InvoiceDeleted.InvoiceDeletedId=dbo.InvoiceDeletedItem.InvoiceDeletedId  
  Where (dbo.InvoiceDeleted.InvoiceDeletedId=" + InvoiceDeletedId + ")";




                        theCommand.Parameters.Clear();




                        try
                        {


                            using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                            {
                                DA.SelectCommand = theCommand;
                                DA.SelectCommand.CommandTimeout = 0;

                                DA.Fill(TheDataSetER, "ProductSerialDT");
                            }

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }

                    }
                }



            }


            // Errors are shown per query, so an empty or partial DataSet can come back without an
            // exception.
            return TheDataSetER;

        }




        /// <summary>
        /// Reads one header row into an InvoiceDeletedDATA through Dapper, without any items,
        /// adjustments or checks. It returns null both when no row matches (FirstOrDefault) and
        /// when the query throws, because that exception is swallowed without a message.
        /// </summary>
        public InvoiceDeletedDATA GetInvoiceDeletedWithoutDetailById(int InvoiceDeleted_Id)
        {
            InvoiceDeletedDATA invoiceDeletedDATA = new InvoiceDeletedDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Dapper maps columns to members by name, so the SumMaliat and SumAvarez
                    // aliases fill members called SumMaliatSatri and SumAvarezSatri. The ISNULL
                    // defaults stand in for NULLs, giving an empty string or 0 in the object.
                    string sql = @" SELECT   InvoiceDeletedId, CustomerId, SanadDeletedId, 
StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, 
BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, 
 TotalDiscount, TotalCharge, TotalPrice, TotalProduct, 
 Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,
  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId,
 Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas, 
 ISNULL(BranchSerial, '') AS BranchSerial, ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn,
  SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId,
 ISNULL(TasviehShodeh,0) AS TasviehShodeh, 
 ISNULL(TasviehKonandehName,'') AS 
 TasviehKonandehName 
 FROM         dbo.InvoiceDeleted where InvoiceDeletedId=@InvoiceDeletedId ";

                    // The anonymous object supplies @InvoiceDeletedId by property name, and Dapper
                    // opens and closes the connection itself.
                    invoiceDeletedDATA = (from i in db.Query<InvoiceDeletedDATA>(sql, new { InvoiceDeletedId = InvoiceDeleted_Id }) select i).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                // A failed query gives the same null result as a missing row; callers cannot tell
                // the two apart.
                invoiceDeletedDATA = null;
            }

            return invoiceDeletedDATA;
        }





        /// <summary>
        /// Same header query and Criteria handling as the first part of FindDataSetDTO, but only
        /// InvoiceDeletedDT is filled. No profit pass runs, so SoodByPurchasePrice and
        /// SoodByAvePurchasePrice stay at the query's 0.0.
        /// </summary>
        public DataSet FindDataSetTopInvoiceDTO(string Criteria)
        {
            DataSet TheDataSetER = new DataSet();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    // Identical to the header SELECT in FindDataSetDTO; a change to one should be
                    // reflected in the other so both lists show the same columns.
                    theCommand.CommandText = @" SELECT      
dbo.InvoiceDeleted.InvoiceDeletedId, 
dbo.InvoiceDeleted.CustomerId, 
dbo.InvoiceDeleted.StatusId, 
dbo.InvoiceDeleted.SanadDeletedId,
dbo.InvoiceDeleted.UserId, 
dbo.InvoiceDeleted.InvoiceType,
cast(CASE 
WHEN dbo.InvoiceDeleted.InvoiceType = 'F' THEN 'فروش'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'K' THEN 'خرید' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'X' THEN 'برگشت از خرید' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'Y' THEN 'برگشت از فروش' 
           WHEN dbo.InvoiceDeleted.InvoiceType = 'Z' THEN 'ضایعات'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'Q' THEN 'مصرفی'
          WHEN dbo.InvoiceDeleted.InvoiceType = 'R' THEN 'فروش رستوران'
          ELSE '' END AS varchar(30))
          AS InvoiceTypeTitle, 
 dbo.InvoiceDeleted.InvoiceNumber, 
 dbo.InvoiceDeleted.InvoiceDate,
dbo.InvoiceDeleted.TimeUser, 
 dbo.InvoiceDeleted.TotalProduct, 
dbo.InvoiceDeleted.SumFewBox ,
dbo.InvoiceDeleted.TotalVazn, 
 dbo.InvoiceDeleted.SubTotalPrice, 
 dbo.InvoiceDeleted.SumTakhfifSatri,
dbo.InvoiceDeleted.TotalDiscount, 
dbo.InvoiceDeleted.TotalCharge, 
dbo.InvoiceDeleted.SumMaliat, 
dbo.InvoiceDeleted.SumAvarez, 
 dbo.InvoiceDeleted.TotalPrice + ISNULL(dbo.InvoiceDeleted.SumMaliat, 0) + ISNULL(dbo.InvoiceDeleted.SumAvarez, 0)  
 + ISNULL(dbo.InvoiceDeleted.GerdShodeh, 0)  
 AS TotalPrice, 
 ISNULL(dbo.Customer.FullName, '') AS FullName,  
 dbo.Users.UserName ,
dbo.InvoiceDeleted.Description, 
 ISNULL(dbo.InvoiceDeleted.ExtraComment,'') AS ExtraComment, 
dbo.InvoiceDeleted.FNaghd, 
dbo.InvoiceDeleted.Fcart, 
dbo.InvoiceDeleted.FCheck, 
dbo.InvoiceDeleted.FNesieh, 
dbo.InvoiceDeleted.Bon, 
dbo.InvoiceDeleted.BonBes, 
0.0 AS SoodByPurchasePrice,
0.0 AS SoodByAvePurchasePrice, 
dbo.InvoiceDeleted.DeletedDate,
dbo.InvoiceDeleted.DeletedTime,
UserDel.UserName AS DelUserName, ISNULL(dbo.InvoiceDeleted.DeletedByPcName, '') AS DeletedByPcName 
 FROM         dbo.InvoiceDeleted INNER JOIN  
     dbo.Status ON dbo.InvoiceDeleted.StatusId = dbo.Status.StatusId INNER JOIN 
       dbo.Users ON dbo.InvoiceDeleted.UserId = dbo.Users.UserId 
 INNER JOIN        dbo.Users AS UserDel ON dbo.InvoiceDeleted.DelByUser = UserDel.UserId LEFT OUTER JOIN 
       dbo.Customer ON dbo.InvoiceDeleted.CustomerId = dbo.Customer.CustomerId 
 ";


                    // Criteria is appended unchanged after the joins.
                    theCommand.CommandText += Criteria;



                    theCommand.Parameters.Clear();




                    try
                    {
                        theConnection.Open();

                        using (SqlDataAdapter DA = new SqlDataAdapter(theCommand))
                        {
                            DA.SelectCommand = theCommand;
                            DA.SelectCommand.CommandTimeout = 0;

                            DA.Fill(TheDataSetER, "InvoiceDeletedDT");

                        }




                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }



                }
            }

            // On a query error the DataSet is returned empty, after the message has been shown.
            return TheDataSetER;

        }






        /// <summary>
        /// Returns true when an InvoiceDeleted row with this id exists. It returns false when none
        /// exists, and also when the query fails, in which case the error is shown as well.
        /// </summary>
        public bool InvoiceDeletedIsValid(int InvoiceDeletedId)
        {

            bool RetVal = false;


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    theCommand.CommandText =
                       " SELECT     InvoiceDeletedId  FROM  dbo.InvoiceDeleted  WHERE     (InvoiceDeletedId = @InvoiceDeletedId)";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);


                    try
                    {
                        theConnection.Open();
                        // Read moves to the first row if there is one; HasRows then reports
                        // whether the result had any row at all.
                        using (SqlDataReader TheSqlDataReader = theCommand.ExecuteReader())
                        {
                            TheSqlDataReader.Read();
                            if (TheSqlDataReader.HasRows == true)
                            {
                                RetVal = true;

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed lookup is reported as "not found".
                        RetVal = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }



                }
            }

            return RetVal;
        }





        /// <summary>
        /// Returns the stored InvoiceType letter of one archived invoice. The default 'F' is kept
        /// when the column is NULL. On any exception a space is returned after the error is shown.
        /// </summary>
        public char GetInvoiceTypeByInvoiceDeletedId(int InvoiceDeletedId)
        {
            // Starting value, returned unchanged when the row exists but InvoiceType is NULL.
            char RetVal = 'F';

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;


                    theCommand.CommandText =
                       " SELECT     InvoiceType  FROM  dbo.InvoiceDeleted  WHERE     (InvoiceDeletedId = @InvoiceDeletedId)";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceDeletedId", InvoiceDeletedId);


                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader TheSqlDataReader = theCommand.ExecuteReader())
                        {
                            TheSqlDataReader.Read();
                            // If no row matches, Read returns false and the column access below
                            // throws. The catch then returns ' ' and shows the message, so an
                            // unknown id yields a space, not 'F'.
                            int IndexInvoiceType = TheSqlDataReader.GetOrdinal("InvoiceType");
                            if (!TheSqlDataReader.IsDBNull(IndexInvoiceType))
                            {
                                // Convert.ToChar needs a single-character value; a longer string
                                // stored in the column would throw and go to the catch.
                                RetVal = Convert.ToChar(TheSqlDataReader[IndexInvoiceType]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        RetVal = ' ';
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }



                }
            }

            return RetVal;
        }





        /// <summary>
        /// کنترل حذف یک کالا بابت وجود هر گونه فاکتور حذف شده با آن کالا در یک انبار
        /// </summary>
        public InvoiceDeletedSimpleDATA GetInvoiceDeletedSimpleOfDeleteingProduct(int AnbarId, int ProductId)
        {
            // Starts as an empty object, which is what comes back if the query throws.
            InvoiceDeletedSimpleDATA RetVal = new InvoiceDeletedSimpleDATA();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Lists the archived invoices that have an item with this store and product
                    // pair. The join to items can repeat a header once per matching item, and only
                    // the first row is kept.
                    string sql = @"SELECT     dbo.InvoiceDeleted.InvoiceDeletedId, dbo.InvoiceDeleted.InvoiceNumber, dbo.InvoiceDeleted.InvoiceDate 
  FROM dbo.InvoiceDeleted INNER JOIN 
  dbo.InvoiceDeletedItem ON dbo.InvoiceDeleted.InvoiceDeletedId = dbo.InvoiceDeletedItem.InvoiceDeletedId 
  WHERE (dbo.InvoiceDeletedItem.AnbarId = @AnbarId) AND (dbo.InvoiceDeletedItem.ProductId = @ProductId) ";

                    // FirstOrDefault gives null when no archived invoice uses the pair. So null
                    // means no match, while a non-null object carries the first match's id, number
                    // and date.
                    RetVal = (from i in db.Query<InvoiceDeletedSimpleDATA>(sql, new { AnbarId = AnbarId, ProductId = ProductId }) select i).FirstOrDefault();


                }
            }
            catch (Exception ex)
            {
                // After showing the error the method still returns the empty object created at the
                // start, not null.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // Null means no archived invoice references this store and product; otherwise the
            // result carries one that does.
            return RetVal;

        }
      


    }
}
