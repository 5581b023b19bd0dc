/*
 * Stores and reads the edited-destination copy of an invoice. That copy includes the invoice
 * header with its accounting voucher (sanad) and voucher lines, its item rows with product serial
 * links, adjustments, vaseteh rows, checks, and the sanad index rows that tie the sanad, invoice
 * and checks together. Insert writes that whole graph on a caller-supplied command, so it joins
 * the caller's transaction. Delete opens its own connection and transaction and removes the same
 * graph in reverse dependency order. The Find methods return DataSets, and FindDataSetDTO also
 * computes per-invoice profit from the item rows it loaded. The lookups catch their own exceptions
 * and return a default value, while Insert does not catch, so its failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for the InvoiceEditedDest table and its child tables; an instance holds
    /// only the connection string, and every child DA is created fresh inside the method that uses
    /// it.
    /// </summary>
    public class InvoiceEditedDestDA
    {
        /// <summary>
        /// Connection string used by every method that opens its own connection; Insert does not
        /// use it because it runs entirely on the caller's command.
        /// </summary>
        private string _ConSTR;
        public InvoiceEditedDestDA()
        {
           // Read once from SplashForm.ConStr at construction, so an instance keeps the string
           // that was current when it was created even if the static value is reassigned later.
           _ConSTR= Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        //==============================
        public int Insert(InvoiceEditedDestDATA my_InvoiceEditedDest, int SanadEditedSourceId, SqlCommand theCommand)
        {
            // theCommand must already have an open connection and, for the writes to be atomic, a
            // transaction. Nothing here commits, rolls back or catches, so any failure propagates
            // to the caller that owns the transaction. The steps follow the foreign keys: sanad
            // header, sanad lines, invoice header, items with their serials, adjustments, vaseteh
            // rows, then checks and sanad index rows. Returns the new InvoiceEditedDestId.
            int theInvoiceEditedDestId = 0;
 
            // All child DAs receive the same theCommand, so each of their inserts runs on the
            // caller's connection and transaction.
            InvoiceEditedDestItemDA InvoiceEditedDestItemDA = new InvoiceEditedDestItemDA();
            InvoiceEditedDestAdjustmentDA InvoiceEditedDestAdjustmentDA = new InvoiceEditedDestAdjustmentDA();
            InvoiceEditedDestVasetehDA InvoiceEditedDestVasetehDA = new InvoiceEditedDestVasetehDA();
            CheckEditedDestDA CheckEditedDestDA = new CheckEditedDestDA();
            SanadIndexEditedDestDA SanadIndexEditedDestDA = new SanadIndexEditedDestDA();
            SanadEditedDestDA SanadEditedDestDA = new SanadEditedDestDA();
            SanadDetailEditedDestDA SanadDetailEditedDest = new SanadDetailEditedDestDA();
            Product_Serial_InvoiceEditedDestDA Product_Serial_InvoiceEditedDest = new Product_Serial_InvoiceEditedDestDA();




            // The sanad header is built as a fresh copy of TheSanadEditedDest plus the source id
            // and an edit stamp. It is inserted first because its generated id is needed by the
            // sanad lines, the invoice row, the vaseteh rows and the index rows.
            SanadEditedDestDATA saneset = new SanadEditedDestDATA();
            saneset.SanadEditedSourceId = SanadEditedSourceId;
            saneset.SanadId = my_InvoiceEditedDest.TheSanadEditedDest.SanadId;
            saneset.SanadNumber1 = my_InvoiceEditedDest.TheSanadEditedDest.SanadNumber1;
            saneset.SanadNumber2 = my_InvoiceEditedDest.TheSanadEditedDest.SanadNumber2;
            saneset.SanadDate = my_InvoiceEditedDest.TheSanadEditedDest.SanadDate;

            saneset.Comment = my_InvoiceEditedDest.TheSanadEditedDest.Comment;

            saneset.End_Save = my_InvoiceEditedDest.TheSanadEditedDest.End_Save;
            saneset.SaveFromInvoice = my_InvoiceEditedDest.TheSanadEditedDest.SaveFromInvoice;
            saneset.SaveFromAuto = my_InvoiceEditedDest.TheSanadEditedDest.SaveFromAuto;

            saneset.UserId = my_InvoiceEditedDest.TheSanadEditedDest.UserId;
            saneset.StatusId = my_InvoiceEditedDest.TheSanadEditedDest.StatusId;
            saneset.SanadType = my_InvoiceEditedDest.TheSanadEditedDest.SanadType;
            saneset.SanadTime = my_InvoiceEditedDest.TheSanadEditedDest.SanadTime;


            saneset.VasetehId = my_InvoiceEditedDest.TheSanadEditedDest.VasetehId;// پرداختی و دریافتی

            saneset.AtfNumber = my_InvoiceEditedDest.TheSanadEditedDest.AtfNumber;


            //اطلاعات ذخیره  این ویرایش در کارتابل
            saneset.EditedDate = my_InvoiceEditedDest.EditedDate;
            saneset.EditedTime = my_InvoiceEditedDest.EditedTime;
            // The sanad's edit stamp takes its user from the logged-in user on HomePageForm,
            // whereas the invoice row below takes EditedByUser from the passed data object; the
            // two differ if the caller sets a different user.
            saneset.EditeByUser = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;


            // Id of the new sanad header, reused for every link written below.
            int sanadEditedId = SanadEditedDestDA.Insert(saneset, theCommand);



            // One sanad line row per entry in TheSanadDetailEditedDest, each pointed at the new
            // sanad header; an empty list inserts no lines.
            for (int i = 0; i < my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest.Count; i++)
            {

                SanadDetailEditedDestDATA tempSanadDetail = new SanadDetailEditedDestDATA();
               
                tempSanadDetail.SanadEditedDestId = sanadEditedId;
                tempSanadDetail.Col_Code = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].Col_Code;
                tempSanadDetail.Moien_Code = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].Moien_Code;
                tempSanadDetail.Tafzili_Code = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].Tafzili_Code;

                // CommentLine must be non-null here because its Length is read directly. Text
                // longer than 500 characters is cut to its first 500, so a 620-character comment
                // keeps characters 0 to 499. The cut is written back into the caller's object, not
                // only into the copy being inserted.
                if (my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].CommentLine.Length > 500)
                {
                    my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].CommentLine = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].CommentLine.Substring(0,500);
                }

                tempSanadDetail.CommentLine = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].CommentLine;
                tempSanadDetail.Bed = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].Bed;
                tempSanadDetail.Bes = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].Bes;
                tempSanadDetail.TypeLine = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].TypeLine;

                tempSanadDetail.ExpenseCenterId = my_InvoiceEditedDest.TheSanadEditedDest.TheSanadDetailEditedDest[i].ExpenseCenterId;




                // The line insert's result is not kept; no other row written here refers to sanad
                // lines.
                SanadDetailEditedDest.Insert(tempSanadDetail, theCommand);


            }





            // The same command was just used by the child inserts, so its type and text are reset
            // and its parameters cleared below before this statement's own are added.
            theCommand.CommandType = CommandType.Text;
            // The trailing select scope_identity() returns the identity generated by this insert
            // in the current scope, so ExecuteScalar yields the new InvoiceEditedDestId even
            // though the command has run other inserts before it.
            theCommand.CommandText = "Insert Into InvoiceEditedDest " +
            " (InvoiceEditedSourceId,InvoiceId,CustomerId,SanadEditedDestId,StatusId,UserId,InvoiceType,InvoiceNumber,InvoiceDate," +
            "FNaghd, Fcart,FCheck,FNesieh,SubTotalPrice,TotalDiscount,TotalCharge,TotalPrice,TotalProduct,Description, TasviehDate,EndComment," +
             "TimeUser,HasTasviehDate,CaschId,BankAccountIdForCart,Outer_Order, ShiftId,RestCustom,DeskNumber,LocationId,Bon,BonBes,SarfaslIdForBon," +
               "FewGuest,Personeli,ExpenseCenterId, SumMaliat, SumAvarez,GerdShodeh,MohlatTasviyehRaas,BranchSerial," +
               "RFID,TakhfifPersent,TotalVazn,SumTakhfifSatri,SumFewBox, PreInvoiceId,TasviehShodeh,TasviehKonandehName, ExtraComment, EditedDate,EditedTime,EditedByUser) " +
                "  values (@InvoiceEditedSourceId, @InvoiceId, @CustomerId, @SanadEditedDestId,@StatusId, @UserId, @InvoiceType,@InvoiceNumber,@InvoiceDate, " +
            " @FNaghd, @Fcart,@FCheck, @FNesieh, @SubTotalPrice,@TotalDiscount, @TotalCharge, @TotalPrice,@TotalProduct, @Description, @TasviehDate,@EndComment, " +
               "@TimeUser, @HasTasviehDate,@CaschId,@BankAccountIdForCart, @Outer_Order,  @ShiftId,@RestCustom, @DeskNumber, @LocationId,@Bon,@BonBes, " +
               "@SarfaslIdForBon, @FewGuest,@Personeli,@ExpenseCenterId, @SumMaliat, @SumAvarez,@GerdShodeh,@MohlatTasviyehRaas, @BranchSerial, " +
               "@RFID,@TakhfifPersent,@TotalVazn,@SumTakhfifSatri,@SumFewBox, @PreInvoiceId,@TasviehShodeh,@TasviehKonandehName, @ExtraComment, @EditedDate,@EditedTime,@EditedByUser)   " +
               " select scope_identity() as InvoiceEditedDestId ";

            theCommand.Parameters.Clear();


            theCommand.Parameters.AddWithValue("@InvoiceEditedSourceId", my_InvoiceEditedDest.InvoiceEditedSourceId);
            theCommand.Parameters.AddWithValue("@InvoiceId", my_InvoiceEditedDest.InvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", my_InvoiceEditedDest.CustomerId);
            // The invoice header links to the sanad header created above, not to any sanad id
            // carried in the input object.
            theCommand.Parameters.AddWithValue("@SanadEditedDestId", sanadEditedId);
            //-------------------------
            theCommand.Parameters.AddWithValue("@StatusId", my_InvoiceEditedDest.StatusId);
            theCommand.Parameters.AddWithValue("@UserId", my_InvoiceEditedDest.UserId);
            // InvoiceType is stored in its string form, the single-letter code that the Find
            // queries and GetInvoiceTypeByInvoiceEditedDestId read back, such as 'F'.
            theCommand.Parameters.AddWithValue("@InvoiceType", my_InvoiceEditedDest.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@InvoiceNumber", my_InvoiceEditedDest.InvoiceNumber);
            theCommand.Parameters.AddWithValue("@InvoiceDate", my_InvoiceEditedDest.InvoiceDate);
            theCommand.Parameters.AddWithValue("@FNaghd", my_InvoiceEditedDest.FNaghd);
            theCommand.Parameters.AddWithValue("@Fcart", my_InvoiceEditedDest.Fcart);
            theCommand.Parameters.AddWithValue("@FCheck", my_InvoiceEditedDest.FCheck);
            theCommand.Parameters.AddWithValue("@FNesieh", my_InvoiceEditedDest.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", my_InvoiceEditedDest.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", my_InvoiceEditedDest.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", my_InvoiceEditedDest.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", my_InvoiceEditedDest.TotalPrice);
            theCommand.Parameters.AddWithValue("@TotalProduct", my_InvoiceEditedDest.TotalProduct);
            theCommand.Parameters.AddWithValue("@Description", my_InvoiceEditedDest.Description);
            // DateTime.MinValue is treated as "no settlement date" and written as NULL; any other
            // value is stored as given.
            if (my_InvoiceEditedDest.TasviehDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", my_InvoiceEditedDest.TasviehDate);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", DBNull.Value);
            }

            theCommand.Parameters.AddWithValue("@EndComment", my_InvoiceEditedDest.EndComment);
            theCommand.Parameters.AddWithValue("@TimeUser", my_InvoiceEditedDest.TimeUser);
            theCommand.Parameters.AddWithValue("@HasTasviehDate", my_InvoiceEditedDest.HasTasviehDate);
            theCommand.Parameters.AddWithValue("@CaschId", my_InvoiceEditedDest.CaschId);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", my_InvoiceEditedDest.BankAccountIdForCart);

            theCommand.Parameters.AddWithValue("@Outer_Order", my_InvoiceEditedDest.Outer_Order);
            theCommand.Parameters.AddWithValue("@ShiftId", my_InvoiceEditedDest.ShiftId);
            theCommand.Parameters.AddWithValue("@RestCustom", my_InvoiceEditedDest.RestCustom);
            theCommand.Parameters.AddWithValue("@DeskNumber", my_InvoiceEditedDest.DeskNumber);
            theCommand.Parameters.AddWithValue("@LocationId", my_InvoiceEditedDest.LocationId);

            theCommand.Parameters.AddWithValue("@Bon", my_InvoiceEditedDest.Bon);
            theCommand.Parameters.AddWithValue("@BonBes", my_InvoiceEditedDest.BonBes);
            theCommand.Parameters.AddWithValue("@SarfaslIdForBon", my_InvoiceEditedDest.SarfaslIdForBon);
            theCommand.Parameters.AddWithValue("@FewGuest", my_InvoiceEditedDest.FewGuest);
            theCommand.Parameters.AddWithValue("@Personeli", my_InvoiceEditedDest.Personeli);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", my_InvoiceEditedDest.ExpenseCenterId);

            theCommand.Parameters.AddWithValue("@SumMaliat", my_InvoiceEditedDest.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", my_InvoiceEditedDest.SumAvarez);
            theCommand.Parameters.AddWithValue("@GerdShodeh", my_InvoiceEditedDest.GerdShodeh);
            theCommand.Parameters.AddWithValue("@MohlatTasviyehRaas", my_InvoiceEditedDest.MohlatTasviyehRaas);
            theCommand.Parameters.AddWithValue("@BranchSerial", my_InvoiceEditedDest.BranchSerial);

            theCommand.Parameters.AddWithValue("@RFID", my_InvoiceEditedDest.RFID);
            theCommand.Parameters.AddWithValue("@TakhfifPersent", my_InvoiceEditedDest.TakhfifPersent);

            theCommand.Parameters.AddWithValue("@PreInvoiceId", my_InvoiceEditedDest.PreInvoiceId);
            theCommand.Parameters.AddWithValue("@TasviehShodeh", my_InvoiceEditedDest.TasviehShodeh);
            theCommand.Parameters.AddWithValue("@TasviehKonandehName", my_InvoiceEditedDest.TasviehKonandehName);
            theCommand.Parameters.AddWithValue("@ExtraComment", my_InvoiceEditedDest.ExtraComment);

            theCommand.Parameters.AddWithValue("@EditedDate", my_InvoiceEditedDest.EditedDate);
            theCommand.Parameters.AddWithValue("@EditedTime", my_InvoiceEditedDest.EditedTime);
            theCommand.Parameters.AddWithValue("@EditedByUser", my_InvoiceEditedDest.EditedByUser);


            // SqlClient binds parameters by name, so adding these three after the edit stamp still
            // fills the TotalVazn, SumTakhfifSatri and SumFewBox placeholders of the values
            // clause.
            theCommand.Parameters.AddWithValue("@TotalVazn", my_InvoiceEditedDest.TotalVazn);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", my_InvoiceEditedDest.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@SumFewBox", my_InvoiceEditedDest.SumFewBox);


            // scope_identity comes back as a numeric value, hence the conversion to int.
            theInvoiceEditedDestId = Convert.ToInt32(theCommand.ExecuteScalar());




            // Each item gets the new invoice id written into the caller's object before its
            // insert. The item insert returns a long id that the serial links need, so an item's
            // serials are inserted right after it. TheInvoiceEditedDestItem and each item's serial
            // list are read without a null check and must be non-null, though they may be empty.
            for (int i = 0; i < my_InvoiceEditedDest.TheInvoiceEditedDestItem.Count; i++)
            {
                my_InvoiceEditedDest.TheInvoiceEditedDestItem[i].InvoiceEditedDestId = theInvoiceEditedDestId;
                long InvoiceEditedDestItemId = InvoiceEditedDestItemDA.Insert(my_InvoiceEditedDest.TheInvoiceEditedDestItem[i], theCommand);
                for (int j = 0; j < my_InvoiceEditedDest.TheInvoiceEditedDestItem[i].TheProduct_Serial_InvoiceEditedDest.Count; j++)
                {
                    // Each link row carries only the serial id and the new item id; no other field
                    // of the input serial entry is copied.
                    Product_Serial_InvoiceEditedDestDATA myPSAnbarEditedDest = new Product_Serial_InvoiceEditedDestDATA();
                    myPSAnbarEditedDest.Product_SerialId = my_InvoiceEditedDest.TheInvoiceEditedDestItem[i].TheProduct_Serial_InvoiceEditedDest[j].Product_SerialId;
                    myPSAnbarEditedDest.InvoiceEditedDestItemId = InvoiceEditedDestItemId;
                    Product_Serial_InvoiceEditedDest.Insert(myPSAnbarEditedDest, theCommand);
                }

            }
            // Adjustments and vaseteh rows are optional: a null list skips them, and an empty list
            // also inserts nothing.
            if (my_InvoiceEditedDest.TheInvoiceEditedDestAdjustment != null)
            {
                for (int i = 0; i < my_InvoiceEditedDest.TheInvoiceEditedDestAdjustment.Count; i++)
                {
                    my_InvoiceEditedDest.TheInvoiceEditedDestAdjustment[i].InvoiceEditedDestId = theInvoiceEditedDestId;
                    InvoiceEditedDestAdjustmentDA.Insert(my_InvoiceEditedDest.TheInvoiceEditedDestAdjustment[i], theCommand);
                }
            }

            if (my_InvoiceEditedDest.TheInvoiceEditedDestVaseteh != null)
            {
                for (int i = 0; i < my_InvoiceEditedDest.TheInvoiceEditedDestVaseteh.Count; i++)
                {
                    // Vaseteh rows are the only children linked to both the new invoice and the
                    // new sanad header.
                    my_InvoiceEditedDest.TheInvoiceEditedDestVaseteh[i].InvoiceEditedDestId = theInvoiceEditedDestId;
                    my_InvoiceEditedDest.TheInvoiceEditedDestVaseteh[i].SanadEditedDestId = sanadEditedId;
                    InvoiceEditedDestVasetehDA.Insert(my_InvoiceEditedDest.TheInvoiceEditedDestVaseteh[i], theCommand);
                }
            }


            // When there are no checks, one sanad index row is written with CheckEditedDestId 0
            // meaning no check; otherwise one row per check. For example, two checks give two
            // index rows that share the invoice and sanad ids and differ only in their check id.
            // TheCheckEditedDest must be non-null.
            if (my_InvoiceEditedDest.TheCheckEditedDest.Count == 0)
            {
                SanadIndexEditedDestDATA sanadIndexRecord = new SanadIndexEditedDestDATA();
                sanadIndexRecord.CheckEditedDestId = 0;
                sanadIndexRecord.InvoiceEditedDestId = theInvoiceEditedDestId;
                sanadIndexRecord.SanadEditedDestId = sanadEditedId;
                SanadIndexEditedDestDA.Insert(sanadIndexRecord, theCommand);


            }
            else
            {
                for (int i = 0; i < my_InvoiceEditedDest.TheCheckEditedDest.Count; i++)
                {
                    // Each check is inserted before its index row because that row stores the
                    // check's generated id.
                    int CheckEditedDestId = CheckEditedDestDA.Insert(my_InvoiceEditedDest.TheCheckEditedDest[i], theCommand);

                    SanadIndexEditedDestDATA sanadIndexRecord = new SanadIndexEditedDestDATA();
                    sanadIndexRecord.CheckEditedDestId = CheckEditedDestId;
                    sanadIndexRecord.InvoiceEditedDestId = theInvoiceEditedDestId;
                    sanadIndexRecord.SanadEditedDestId = sanadEditedId;
                    SanadIndexEditedDestDA.Insert(sanadIndexRecord, theCommand);
                }

            }





            return theInvoiceEditedDestId;
        }
        //==============================
        public long GetInvoiceEditedDestItemIdByInvoiceEditedDestId(int InvoiceEditedDestId)
        {
            // Returns the id of an item row of the given invoice, or 0 when it has none or the
            // query fails. With several items the query has no ORDER BY, so which id comes back is
            // up to the database.
            long outValue = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    var sqlText = " Select InvoiceEditedDestItemId from InvoiceEditedDestItem " +
                    " where InvoiceEditedDestId=@InvoiceEditedDestId  ";

                    // The positional arguments are Dapper's transaction (none), buffered (true),
                    // command timeout (default) and command type.
                    long tempValue = cnn.Query<long>(sqlText
                        , new { InvoiceEditedDestId = InvoiceEditedDestId }
                        , null, true, null, CommandType.Text).FirstOrDefault();
                    outValue = tempValue;
                }
            }
            catch (Exception ex)
            {
                // The error is shown in a dialog and swallowed, so the caller sees 0 just as for
                // an invoice without items.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return outValue;
        }


        //==============================
        public void Delete(int InvoiceEditedDestId)
        {


            // Deletes one edited invoice and everything Insert wrote for it inside a single
            // transaction of its own. Either all rows go, or on any exception the transaction is
            // rolled back and the message is shown. Nothing is returned or rethrown, so the
            // outcome reaches the user only through the dialog.
            InvoiceEditedDestItemDA InvoiceEditedDestItemDA = new InvoiceEditedDestItemDA();
            InvoiceEditedDestAdjustmentDA InvoiceEditedDestAdjustmentDA = new InvoiceEditedDestAdjustmentDA();
            InvoiceEditedDestVasetehDA InvoiceEditedDestVasetehDA = new InvoiceEditedDestVasetehDA();
            CheckEditedDestDA CheckEditedDestDA = new CheckEditedDestDA();
            SanadIndexEditedDestDA SanadIndexEditedDestDA = new SanadIndexEditedDestDA();
            SanadEditedDestDA SanadEditedDestDA = new SanadEditedDestDA();
            SanadDetailEditedDestDA SanadDetailEditedDest = new SanadDetailEditedDestDA();
            Product_Serial_InvoiceEditedDestDA Product_Serial_InvoiceEditedDest = new Product_Serial_InvoiceEditedDestDA();


            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {
                try
                {
                    SQLCon.Open();
                    // The transaction is begun on the connection and assigned to theCommand so
                    // that every child delete, all of which run on theCommand, is part of it.
                    using (SqlTransaction SQLTrans = SQLCon.BeginTransaction())
                    {
                        using (SqlCommand theCommand = new SqlCommand())
                        {
                            try
                            {
                                theCommand.Connection = SQLCon;
                                theCommand.Transaction = SQLTrans;
                                theCommand.CommandType = CommandType.Text;
                                // Serial links are removed first, while the item rows that
                                // identify them still exist. The item-id query passes SQLTrans
                                // because SqlClient rejects a command on a connection with a
                                // pending transaction unless it is enlisted. Dapper buffers the
                                // ids by default, so the reader is closed before the deletes in
                                // the loop reuse the connection.
                                foreach (long itemId in SQLCon.Query<long>(" Select InvoiceEditedDestItemId from InvoiceEditedDestItem where InvoiceEditedDestId=@InvoiceEditedDestId ", new { InvoiceEditedDestId = InvoiceEditedDestId }, SQLTrans))
                                {
                                    Product_Serial_InvoiceEditedDest.DeleteByInvoiceEditedDestItemId(itemId, theCommand);
                                }


                                // Items, adjustments and vaseteh rows are keyed directly by the
                                // invoice id, so once the serial links are gone their relative
                                // order does not matter.
                                InvoiceEditedDestItemDA.DeleteByInvoiceEditedDestId(InvoiceEditedDestId, theCommand);
                                InvoiceEditedDestAdjustmentDA.DeleteByInvoiceEditedDestId(InvoiceEditedDestId, theCommand);
                                InvoiceEditedDestVasetehDA.DeleteByInvoiceEditedDestId(InvoiceEditedDestId, theCommand);

                                // The sanad header id is found through the sanad index rows, so
                                // this lookup must happen before those rows are deleted below.
                                int SanadIndexDestId = SanadIndexEditedDestDA.FindSanadEditedDestIdByInvoiceEditedDestId(InvoiceEditedDestId, theCommand);

                                // Sanad lines go before the header they belong to.
                                SanadDetailEditedDest.DeleteBySanadEditedDestId(SanadIndexDestId, theCommand);

                                // Check ids are also collected from the index rows before those
                                // rows are deleted; each check is then removed individually.
                                List<int> tempCheckIdList = SanadIndexEditedDestDA.FindCheckEditedDestIdListByInvoiceEditedDestId(InvoiceEditedDestId, theCommand);
                                for (int i = 0; i < tempCheckIdList.Count; i++)
                                {
                                    CheckEditedDestDA.Delete(tempCheckIdList[i], theCommand);
                                }


                                // Index rows are deleted before the sanad header they point to,
                                // and the header before the invoice row.
                                SanadIndexEditedDestDA.DeleteBySanadEditedDestId(SanadIndexDestId, theCommand);
                                SanadEditedDestDA.DeleteBySanadEditedDestId(SanadIndexDestId, theCommand);




                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = " Delete From InvoiceEditedDest " +
                            " where InvoiceEditedDestId=@InvoiceEditedDestId";

                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);


                                theCommand.ExecuteNonQuery();


                                // Commit only after every delete above has succeeded.
                                SQLTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the steps above undoes all of them.
                                SQLTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from opening the connection or starting the transaction land here and
                    // are shown without a title or icon.
                    XtraMessageBox.Show(ex.Message);
                }



            }
        }

        public DataSet FindDataSetDTO(string Criteria)
        {
            // Fills up to three related tables in one DataSet: InvoiceEditedDestDT with headers,
            // InvoiceEditedDestItemDT with their items and, when the kit includes product serials,
            // ProductSerialDT. Criteria is appended verbatim to each of the three queries. It must
            // therefore be a SQL tail, such as a WHERE clause, whose column names resolve in all
            // three joins; qualifying them with dbo.InvoiceEditedDest works because that table is
            // in every one.
            DataSet theDataSet = new DataSet();
            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;


                    // INNER JOINs to Status, to Users for the creator and to Users again as
                    // UserEdit for the editor keep a header only when all three match; the
                    // customer is a LEFT join, so a missing customer gives an empty FullName. The
                    // CASE maps each single-letter InvoiceType to a display title, empty for other
                    // codes. TotalPrice is the stored TotalPrice plus SumMaliat, SumAvarez and
                    // GerdShodeh, each NULL taken as 0, for example 1000 + 90 + 10 + 0 = 1100.
                    // Both Sood columns start at 0.0 and are filled in after loading.
                    theCommand.CommandText = " SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId, dbo.InvoiceEditedDest.InvoiceEditedSourceId, dbo.InvoiceEditedDest.InvoiceId,dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.StatusId,  dbo.InvoiceEditedDest.SanadEditedDestId, dbo.InvoiceEditedDest.UserId,  dbo.InvoiceEditedDest.InvoiceType, cast(CASE WHEN dbo.InvoiceEditedDest.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'K' THEN 'خرید'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'X' THEN 'برگشت از خرید'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'Z' THEN 'ضایعات'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'Q' THEN 'مصرفی'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'R' THEN 'فروش رستوران'           ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate,dbo.InvoiceEditedDest.TimeUser,  dbo.InvoiceEditedDest.TotalProduct, dbo.InvoiceEditedDest.SumFewBox ,dbo.InvoiceEditedDest.TotalVazn,  dbo.InvoiceEditedDest.SubTotalPrice,dbo.InvoiceEditedDest.SumTakhfifSatri, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TotalPrice + ISNULL(dbo.InvoiceEditedDest.SumMaliat, 0) + ISNULL(dbo.InvoiceEditedDest.SumAvarez, 0)   + ISNULL(dbo.InvoiceEditedDest.GerdShodeh, 0)   AS TotalPrice,  ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.Users.UserName  , dbo.InvoiceEditedDest.Description,  ISNULL(dbo.InvoiceEditedDest.ExtraComment,'') AS ExtraComment,  dbo.InvoiceEditedDest.FNaghd, dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.Bon, dbo.InvoiceEditedDest.BonBes , 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , dbo.InvoiceEditedDest.EditedDate, dbo.InvoiceEditedDest.EditedTime,UserEdit.UserName AS EditedUserName  FROM         dbo.InvoiceEditedDest INNER JOIN        dbo.Status ON dbo.InvoiceEditedDest.StatusId = dbo.Status.StatusId INNER JOIN        dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId  INNER JOIN        dbo.Users AS UserEdit ON dbo.InvoiceEditedDest.EditedByUser = UserEdit.UserId LEFT OUTER JOIN        dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId  ";



                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened explicitly here and stays open for the later
                        // fills, since a DataAdapter leaves an already open connection open.
                        SQLCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;

                            // A timeout of 0 lets the query run without a time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // The table name given here is the key that the post-processing loop
                            // and callers use to find the headers.
                            da.Fill(theDataSet, "InvoiceEditedDestDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the header table is never created, and the check after the
                        // using block turns that into an early return.
                        XtraMessageBox.Show(ex.Message);
                    }

                }

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;


                    // Item TotalPrice is SubTotalPrice - DiscountValue + Maliat + Avarez. For type
                    // 'F', each row's profit is the net amount minus Few * purchase price *
                    // FewInUOM, computed once with PurchasePrice and once with AvePurchasePrice.
                    // For example, SubTotalPrice 500, DiscountValue 50, Few 2, PurchasePrice 100
                    // and FewInUOM 1 give 450 - 200 = 250. Other types get 0.0. The INNER JOINs
                    // drop items without a matching Product_Anbar row, product groups or both
                    // units; the second unit is optional.
                    theCommand.CommandText =
                               "SELECT       TOP (100) PERCENT dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId,  dbo.InvoiceEditedDestItem.AnbarId,dbo.InvoiceEditedDestItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceEditedDestItem.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceEditedDestItem.Few,  dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM, dbo.InvoiceEditedDestItem.Price,  dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue,  dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez,(dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceEditedDestItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceEditedDestItem.Description,'') AS Description , CASE WHEN dbo.InvoiceEditedDest.InvoiceType='F' then  (dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue) - dbo.InvoiceEditedDestItem.Few * dbo.InvoiceEditedDestItem.PurchasePrice * dbo.InvoiceEditedDestItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.InvoiceEditedDest.InvoiceType='F' then  (dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue) - dbo.InvoiceEditedDestItem.Few * dbo.InvoiceEditedDestItem.AvePurchasePrice * dbo.InvoiceEditedDestItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice,  dbo.InvoiceEditedDestItem.Vazn , dbo.InvoiceEditedDestItem.FewBox  FROM        dbo.InvoiceEditedDest INNER JOIN  dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN  dbo.Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN dbo.UOM AS UOM2 ON dbo.InvoiceEditedDestItem.UOMId2=UOM2.UOMId ";

                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(theDataSet, "InvoiceEditedDestItemDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Returning here leaves only the headers, without profit figures. It also
                        // means InvoiceEditedDestItemDT exists whenever the profit loop below
                        // runs.
                        return theDataSet;
                    }

                }






                // Serial rows are loaded only when _Kit contains "ProductSerial" at an index above
                // 0; otherwise ProductSerialDT is absent from the result and callers must check
                // for it.
                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = SQLCon;
                        theCommand.CommandType = CommandType.Text;


                        // Joins back through items to InvoiceEditedDest so that the same Criteria
                        // filters serials exactly as it filters headers and items.
                        theCommand.CommandText =
                                  "SELECT   dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_InvoiceEditedDest INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_InvoiceEditedDest.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId= dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId INNER JOIN  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId= dbo.InvoiceEditedDestItem.InvoiceEditedDestId  ";

                        theCommand.CommandText += Criteria;
                        theCommand.Parameters.Clear();

                        try
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                            {
                                da.SelectCommand = theCommand;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(theDataSet, "ProductSerialDT");

                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure here is only reported; the method still continues to the
                            // profit step, since headers and items are already loaded.
                            XtraMessageBox.Show(ex.Message);
                        }

                    }

                }
            }

            // The header query failed, so there is nothing to post-process.
            if (theDataSet.Tables["InvoiceEditedDestDT"] == null)
            {
                return theDataSet;
            }

            // Replaces the 0.0 placeholders on each header. For a sale ('F'), the item profits of
            // that invoice are summed with DataTable.Compute, then the invoice-level charge is
            // added and the discount subtracted. Every other type gets 0.
            for (int i = 0; i < theDataSet.Tables["InvoiceEditedDestDT"].Rows.Count; i++)
            {
                if (Convert.ToString(theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["InvoiceType"]) == "F")
                {

                    int tempId = Convert.ToInt32(theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["InvoiceEditedDestId"]);
                    decimal charge = Convert.ToDecimal(theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["TotalCharge"]);
                    decimal Discount = Convert.ToDecimal(theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["TotalDiscount"]);

                    // Compute returns DBNull when no item row matches, such as a sale without
                    // items, and that is read as 0. Worked case: item profits 250 and 100,
                    // TotalCharge 20 and TotalDiscount 30 give 350 + 20 - 30 = 340.
                    object _PurchaseSum = theDataSet.Tables["InvoiceEditedDestItemDT"].Compute("SUM(SoodByPurchasePrice)", "InvoiceEditedDestId=" + tempId);
                    decimal tempSoodPurchasePrice = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);
                    object _AvePurchaseSum = theDataSet.Tables["InvoiceEditedDestItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "InvoiceEditedDestId=" + tempId);
                    decimal tempSoodPurchasePriceAve = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);



                    // The profit values are written into the DataTable only; nothing is saved back
                    // to the database.
                    theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["SoodByPurchasePrice"] = tempSoodPurchasePrice + charge - Discount;
                    theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["SoodByAvePurchasePrice"] = tempSoodPurchasePriceAve + charge - Discount;

                }
                else
                {
                    theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    theDataSet.Tables["InvoiceEditedDestDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }

            }


            return theDataSet;
        }
        public DataSet FindDownDTOByDapper(int InvoiceEditedDestId)
        {
            // Loads the items of one invoice into InvoiceEditedDestItemDT and, with the serial
            // kit, its serial links into ProductSerialDT. The columns and profit formula match
            // FindDataSetDTO's item query, except that Vazn and FewBox are absent. The connection
            // is never opened explicitly: each Fill opens it and closes it again afterwards. No
            // header table and no invoice-level profit adjustment are produced.
            DataSet theDataSet = new DataSet();
            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {



                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;


                    // The int id is concatenated into the text, so the filter is the literal
                    // number, for example "Where (dbo.InvoiceEditedDest.InvoiceEditedDestId=42)".
                    theCommand.CommandText =
                                "SELECT       TOP (100) PERCENT dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId, dbo.InvoiceEditedDestItem.InvoiceEditedDestId, dbo.InvoiceEditedDestItem.AnbarId,dbo.InvoiceEditedDestItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceEditedDestItem.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceEditedDestItem.Few, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedDestItem.FewInUOM, dbo.InvoiceEditedDestItem.Price,  dbo.InvoiceEditedDestItem.SubTotalPrice, dbo.InvoiceEditedDestItem.DiscountPercent, dbo.InvoiceEditedDestItem.DiscountValue,  dbo.InvoiceEditedDestItem.Maliat, dbo.InvoiceEditedDestItem.Avarez,(dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue + dbo.InvoiceEditedDestItem.Maliat + dbo.InvoiceEditedDestItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceEditedDestItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceEditedDestItem.Description,'') AS Description , CASE WHEN dbo.InvoiceEditedDest.InvoiceType='F' then  (dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue) - dbo.InvoiceEditedDestItem.Few * dbo.InvoiceEditedDestItem.PurchasePrice * dbo.InvoiceEditedDestItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.InvoiceEditedDest.InvoiceType='F' then  (dbo.InvoiceEditedDestItem.SubTotalPrice - dbo.InvoiceEditedDestItem.DiscountValue) - dbo.InvoiceEditedDestItem.Few * dbo.InvoiceEditedDestItem.AvePurchasePrice * dbo.InvoiceEditedDestItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice  FROM        dbo.InvoiceEditedDest INNER JOIN  dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceEditedDestItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedDestItem.UOMId = UOM_1.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  dbo.UOM AS UOM2 ON dbo.InvoiceEditedDestItem.UOMId2=UOM2.UOMId  Where (dbo.InvoiceEditedDest.InvoiceEditedDestId=" +
                              InvoiceEditedDestId + ")";

                    theCommand.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(theDataSet, "InvoiceEditedDestItemDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed item fill is only reported; the method still attempts the
                        // serial query.
                        XtraMessageBox.Show(ex.Message);
                    }

                }






                // Same kit check as in FindDataSetDTO, so ProductSerialDT may be absent.
                if (Welvevik.WinUI.Forms.SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = SQLCon;
                        theCommand.CommandType = CommandType.Text;


                        theCommand.CommandText =
                                    "SELECT   dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_InvoiceEditedDest INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_InvoiceEditedDest.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDestItem.InvoiceEditedDestItemId= dbo.Product_Serial_InvoiceEditedDest.InvoiceEditedDestItemId INNER JOIN  dbo.InvoiceEditedDest ON dbo.InvoiceEditedDest.InvoiceEditedDestId= dbo.InvoiceEditedDestItem.InvoiceEditedDestId   Where (dbo.InvoiceEditedDest.InvoiceEditedDestId=" +
                              InvoiceEditedDestId + ")";

                        theCommand.Parameters.Clear();

                        try
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                            {
                                da.SelectCommand = theCommand;
                                da.SelectCommand.CommandTimeout = 0;
                                da.Fill(theDataSet, "ProductSerialDT");

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }

                    }

                }
            }



            // On any failure, the DataSet simply lacks the table whose fill failed.
            return theDataSet;
        }
        public InvoiceEditedDestDATA GetInvoiceEditedDestWithoutDetailById(int InvoiceEditedDest_Id)
        {
            // Returns the header row alone, mapped by Dapper onto InvoiceEditedDestDATA by column
            // name; child lists such as items, checks and the sanad are not loaded.
            InvoiceEditedDestDATA InvoiceEditedDest = new InvoiceEditedDestDATA();
            try
            {

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {



                    // SumMaliat and SumAvarez are aliased to SumMaliatSatri and SumAvarezSatri so
                    // that they map onto those properties. The ISNULLs give empty strings or 0
                    // instead of null for the optional text columns and TasviehShodeh.
                    // InvoiceEditedSourceId, InvoiceId and the edit stamp are not selected.
                    var sqlText = " SELECT   InvoiceEditedDestId, CustomerId, SanadEditedDestId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment  FROM         dbo.InvoiceEditedDest where InvoiceEditedDestId=@InvoiceEditedDestId ";

                    // FirstOrDefault yields null when no row has this id.
                    InvoiceEditedDestDATA tempInvoiceEditedDest = cnn.Query<InvoiceEditedDestDATA>(sqlText, new { InvoiceEditedDestId = InvoiceEditedDest_Id }, null, true, null, CommandType.Text).FirstOrDefault();

                    InvoiceEditedDest = tempInvoiceEditedDest;

                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed without a dialog, so a null result means either "not
                // found" or "query failed".
                InvoiceEditedDest = null;
            }

            return InvoiceEditedDest;
        }
        public DataSet FindDataSetTopInvoiceDTO(string Criteria)
        {
            // Header-only variant of FindDataSetDTO's first query, with the same joins, type
            // titles and TotalPrice formula, filled into InvoiceEditedDestDT with Criteria
            // appended verbatim. No items are loaded and no profit is computed, so both Sood
            // columns stay 0.0 in every row.
            DataSet theDataSet = new DataSet();
            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;


                    theCommand.CommandText = " SELECT     dbo.InvoiceEditedDest.InvoiceEditedDestId,  dbo.InvoiceEditedDest.CustomerId, dbo.InvoiceEditedDest.StatusId,  dbo.InvoiceEditedDest.SanadEditedDestId, dbo.InvoiceEditedDest.UserId,  dbo.InvoiceEditedDest.InvoiceType, cast(CASE WHEN dbo.InvoiceEditedDest.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'K' THEN 'خرید'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'X' THEN 'برگشت از خرید'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.InvoiceEditedDest.InvoiceType = 'Z' THEN 'ضایعات'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'Q' THEN 'مصرفی'           WHEN dbo.InvoiceEditedDest.InvoiceType = 'R' THEN 'فروش رستوران'           ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.InvoiceEditedDest.InvoiceNumber, dbo.InvoiceEditedDest.InvoiceDate,dbo.InvoiceEditedDest.TimeUser,  dbo.InvoiceEditedDest.SubTotalPrice, dbo.InvoiceEditedDest.TotalDiscount, dbo.InvoiceEditedDest.TotalCharge, dbo.InvoiceEditedDest.SumMaliat, dbo.InvoiceEditedDest.SumAvarez, dbo.InvoiceEditedDest.TotalPrice + ISNULL(dbo.InvoiceEditedDest.SumMaliat, 0) + ISNULL(dbo.InvoiceEditedDest.SumAvarez, 0)   + ISNULL(dbo.InvoiceEditedDest.GerdShodeh, 0)   AS TotalPrice, dbo.InvoiceEditedDest.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.Users.UserName  , dbo.InvoiceEditedDest.Description,  ISNULL(dbo.InvoiceEditedDest.ExtraComment,'') AS ExtraComment,  dbo.InvoiceEditedDest.FNaghd, dbo.InvoiceEditedDest.Fcart, dbo.InvoiceEditedDest.FCheck, dbo.InvoiceEditedDest.FNesieh, dbo.InvoiceEditedDest.Bon, dbo.InvoiceEditedDest.BonBes , 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , dbo.InvoiceEditedDest.EditedDate, dbo.InvoiceEditedDest.EditedTime,UserEdit.UserName AS EditedUserName  FROM         dbo.InvoiceEditedDest INNER JOIN        dbo.Status ON dbo.InvoiceEditedDest.StatusId = dbo.Status.StatusId INNER JOIN        dbo.Users ON dbo.InvoiceEditedDest.UserId = dbo.Users.UserId  INNER JOIN        dbo.Users AS UserEdit ON dbo.InvoiceEditedDest.EditedByUser = UserEdit.UserId LEFT OUTER JOIN        dbo.Customer ON dbo.InvoiceEditedDest.CustomerId = dbo.Customer.CustomerId  ";



                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        SQLCon.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;

                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(theDataSet, "InvoiceEditedDestDT");

                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure, the DataSet is returned without the InvoiceEditedDestDT
                        // table.
                        XtraMessageBox.Show(ex.Message);
                    }

                }

            }

            return theDataSet;
        }

        public Boolean InvoiceEditedDestIsValid(int InvoiceEditedDestId)
        {
            // True when a row with this id exists; false when it does not or when the query fails,
            // the latter also showing an error dialog.
            Boolean res = false;
            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " SELECT     InvoiceEditedDestId  FROM  dbo.InvoiceEditedDest  WHERE     (InvoiceEditedDestId = @InvoiceEditedDestId)";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);


                    try
                    {
                        SQLCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            // HasRows reports whether the result had any row at all, regardless of
                            // what the Read call before it returned.
                            if (myReader.HasRows == true)
                            {
                                res = true;

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        res = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }

            return res;
        }
        public int GetInvoiceEditedDestId(int InvoiceEditedSourceId)
        {
            // Maps an InvoiceEditedSourceId to its InvoiceEditedDestId. Returns 0 when there is no
            // match or the query fails. If several dest rows share the source id, the first one
            // returned is used, with no ORDER BY deciding which.
            int outValue = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    var sqlText = "Select InvoiceEditedDestId from InvoiceEditedDest where InvoiceEditedSourceId=@InvoiceEditedSourceId  ";

                    int tempValue = cnn.Query<int>(sqlText
                        , new { InvoiceEditedSourceId = InvoiceEditedSourceId }
                        , null, true, null, CommandType.Text).FirstOrDefault();
                    outValue = tempValue;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }


            return outValue;

        }
        public char GetInvoiceTypeByInvoiceEditedDestId(int InvoiceEditedDestId)
        {
            // Starts as 'F', which is also what is returned when the stored InvoiceType is NULL.
            char tempInvoiceType = 'F';
            using (SqlConnection SQLCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = SQLCon;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " SELECT     InvoiceType  FROM  dbo.InvoiceEditedDest  WHERE     (InvoiceEditedDestId = @InvoiceEditedDestId)";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceEditedDestId", InvoiceEditedDestId);


                    try
                    {
                        SQLCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            // If no row matches, Read returns false and the IsDBNull call below
                            // throws, which the catch turns into ' ' plus an error dialog. So ' '
                            // means "missing or failed", while 'F' can mean a real 'F' or a NULL
                            // type.
                            myReader.Read();
                            int i = myReader.GetOrdinal("InvoiceType");
                            if (myReader.IsDBNull(i) == false)
                            {
                                // Convert.ToChar accepts only a one-character string; a longer
                                // stored value throws and also ends in ' '.
                                tempInvoiceType = Convert.ToChar(myReader[i]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        tempInvoiceType = ' ';
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }

            }

            return tempInvoiceType;
        }
    

    }
}
