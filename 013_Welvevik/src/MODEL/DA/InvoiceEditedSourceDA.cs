/*
 * Reads and writes InvoiceEditedSource records in SQL Server, along with the Sanad, Sanad detail,
 * item, serial, adjustment, Vaseteh, check and SanadIndex rows that hang off each one. Insert runs
 * on a SqlCommand the caller supplies. It writes the Sanad first, so its new id can be stamped
 * into the invoice row and the rows after it, then passes the same command to the other DA
 * classes. Delete opens its own connection and transaction and removes the same rows, children
 * before parents, ending with the invoice row. The read methods open short-lived connections from
 * the connection string captured at construction and return DataSets, Dapper-mapped objects or
 * scalars. Most of them catch their own exceptions, usually showing a DevExpress message box,
 * whereas Insert has no handler and lets failures reach the caller that owns the command.
 */
using Welvevik.MODEL.DATA;
using Dapper;
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;
using System.Linq;
using System.Net;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state beyond the connection string, so an instance can be created per operation.
    /// Insert ignores that string and uses whatever connection and transaction are attached to the
    /// command it receives.
    /// </summary>
    public class InvoiceEditedSourceDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the object is built, so a later reassignment of
        /// SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        string _ConSTR;
        #region New Region
        public InvoiceEditedSourceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Writes one edited-source invoice and everything under it through theCommand, which must
        /// already have an open connection attached, plus any transaction the caller wants; nothing
        /// here commits or rolls back. It returns the new InvoiceEditedSourceId and hands the new
        /// SanadEditedSourceId back through the out parameter. Rows go parent-first: Sanad, Sanad
        /// details, invoice, items with serials, adjustments, Vaseteh rows, then checks with
        /// SanadIndex links, because each later step needs an id made by an earlier one.
        /// </summary>
        public int Insert(InvoiceEditedSourceDATA my_InvoiceEditedSource, out int SanadEditedSourceId, SqlCommand theCommand)
        {
            int InvoiceEditedSourceId_ = 0;           
            // Every child data-access object below receives this same theCommand, so all rows of
            // the invoice go through the one connection and transaction the caller set up.
            InvoiceEditedSourceItemDA invoiceItemDA = new InvoiceEditedSourceItemDA();
            InvoiceEditedSourceAdjustmentDA InvoiceAdjustmentDA = new InvoiceEditedSourceAdjustmentDA();
            InvoiceEditedSourceVasetehDA InvoiceEditedSourceVasetehDA = new InvoiceEditedSourceVasetehDA();
            CheckEditedSourceDA CheckDA = new CheckEditedSourceDA();
            SanadIndexEditedSourceDA SanadIndexDA = new SanadIndexEditedSourceDA();
            SanadEditedSourceDA SanadDA = new SanadEditedSourceDA();
            SanadDetailEditedSourceDA SanadDetailDA = new SanadDetailEditedSourceDA();
            Product_Serial_InvoiceEditedSourceDA Product_Serial_InvoiceEditedSourceDA = new Product_Serial_InvoiceEditedSourceDA();
            #region Sanad
            // A fresh SanadEditedSourceDATA is built field by field from TheSanadEditedSource,
            // which must not be null. Only the fields copied here and the edit stamps below reach
            // SanadDA.Insert; any other member keeps its default.
            SanadEditedSourceDATA mySanad = new SanadEditedSourceDATA();
            mySanad.SanadId = my_InvoiceEditedSource.TheSanadEditedSource.SanadId;
            mySanad.SanadNumber1 = my_InvoiceEditedSource.TheSanadEditedSource.SanadNumber1;
            mySanad.SanadNumber2 = my_InvoiceEditedSource.TheSanadEditedSource.SanadNumber2;
            mySanad.SanadDate = my_InvoiceEditedSource.TheSanadEditedSource.SanadDate;
            mySanad.Comment = my_InvoiceEditedSource.TheSanadEditedSource.Comment;
            mySanad.End_Save = my_InvoiceEditedSource.TheSanadEditedSource.End_Save;
            mySanad.SaveFromInvoice = my_InvoiceEditedSource.TheSanadEditedSource.SaveFromInvoice;
            mySanad.SaveFromAuto = my_InvoiceEditedSource.TheSanadEditedSource.SaveFromAuto;
            mySanad.UserId = my_InvoiceEditedSource.TheSanadEditedSource.UserId;
            mySanad.StatusId = my_InvoiceEditedSource.TheSanadEditedSource.StatusId;
            mySanad.SanadType = my_InvoiceEditedSource.TheSanadEditedSource.SanadType;
            mySanad.SanadTime = my_InvoiceEditedSource.TheSanadEditedSource.SanadTime;
            mySanad.VasetehId = my_InvoiceEditedSource.TheSanadEditedSource.VasetehId;
            mySanad.AtfNumber = my_InvoiceEditedSource.TheSanadEditedSource.AtfNumber;
            // The edit date and time come from the invoice object. The editing user, however, is
            // read from HomePageForm.CurrentUser_Data at call time, while the invoice row below
            // stores my_InvoiceEditedSource.EditedByUser, so the two agree only if the caller set
            // that property to the current user.
            mySanad.EditedDate = my_InvoiceEditedSource.EditedDate;
            mySanad.EditedTime = my_InvoiceEditedSource.EditedTime;
            mySanad.EditeByUser = HomePageForm.CurrentUser_Data.UserId;
            // The out parameter is assigned as soon as the Sanad row exists, so it is already set
            // if a later step throws. The details, the invoice row, the Vaseteh rows and the
            // SanadIndex rows all point at this value.
            SanadEditedSourceId = SanadDA.Insert(mySanad, theCommand);
          

            // TheSanadDetailEditedSource is dereferenced without a null check and must be an
            // initialised list; an empty list writes a Sanad with no detail lines.
            for (int index = 0; index < my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource.Count; index++)
            {
                SanadDetailEditedSourceDATA SanadDetail = new SanadDetailEditedSourceDATA();
                // Each detail is rebuilt as a new object so that it carries the Sanad id just
                // created, not whatever id the incoming detail held.
                SanadDetail.SanadEditedSourceId = SanadEditedSourceId;
                SanadDetail.Col_Code = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].Col_Code;
                SanadDetail.Moien_Code = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].Moien_Code;
                SanadDetail.Tafzili_Code = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].Tafzili_Code;
                SanadDetail.CommentLine = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].CommentLine;
                SanadDetail.Bed = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].Bed;
                SanadDetail.Bes = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].Bes;
                SanadDetail.TypeLine = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].TypeLine;
                SanadDetail.ExpenseCenterId = my_InvoiceEditedSource.TheSanadEditedSource.TheSanadDetailEditedSource[index].ExpenseCenterId;
                SanadDetailDA.Insert(SanadDetail, theCommand);
            }
            #endregion

            // The Sanad DAs have just used theCommand, so its type, text and parameters are all
            // set again before the invoice insert.
            theCommand.CommandType = CommandType.Text;
            // The trailing select scope_identity() returns the identity created by this INSERT in
            // the current scope, and ExecuteScalar reads that value back. Each @name in VALUES
            // must have a matching AddWithValue below; parameters are matched by name, so the
            // order of the calls does not matter.
            theCommand.CommandText = "Insert Into InvoiceEditedSource (InvoiceId,CustomerId,SanadEditedSourceId,StatusId,UserId,InvoiceType,InvoiceNumber,InvoiceDate,FNaghd, Fcart,FCheck,FNesieh,SubTotalPrice,TotalDiscount,TotalCharge,TotalPrice,TotalProduct,Description, TasviehDate,EndComment,TimeUser,HasTasviehDate,CaschId,BankAccountIdForCart,Outer_Order, ShiftId,RestCustom,DeskNumber,LocationId,Bon,BonBes,SarfaslIdForBon,FewGuest,Personeli,ExpenseCenterId, SumMaliat,SumAvarez,GerdShodeh,MohlatTasviyehRaas,BranchSerial,RFID,TakhfifPersent,TotalVazn,SumTakhfifSatri,SumFewBox, PreInvoiceId,TasviehShodeh,TasviehKonandehName,ExtraComment,EditedDate,EditedTime,EditedByUser,EditedByPcName)   values (@InvoiceId, @CustomerId, @SanadEditedSourceId,@StatusId, @UserId, @InvoiceType,@InvoiceNumber,@InvoiceDate, @FNaghd, @Fcart,@FCheck, @FNesieh, @SubTotalPrice,@TotalDiscount, @TotalCharge, @TotalPrice,@TotalProduct, @Description, @TasviehDate,@EndComment, @TimeUser, @HasTasviehDate,@CaschId,@BankAccountIdForCart, @Outer_Order,  @ShiftId,@RestCustom, @DeskNumber, @LocationId,@Bon,@BonBes, @SarfaslIdForBon, @FewGuest,@Personeli,@ExpenseCenterId, @SumMaliat, @SumAvarez,@GerdShodeh,@MohlatTasviyehRaas, @BranchSerial, @RFID,@TakhfifPersent,@TotalVazn,@SumTakhfifSatri,@SumFewBox, @PreInvoiceId,@TasviehShodeh,@TasviehKonandehName, @ExtraComment, @EditedDate,@EditedTime,@EditedByUser,@EditedByPcName)   select scope_identity() as InvoiceEditedSourceId ";
            // Clearing is needed because parameters left by earlier inserts on the shared command
            // would otherwise stay attached and could clash by name with the ones added here.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@InvoiceId", my_InvoiceEditedSource.InvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", my_InvoiceEditedSource.CustomerId);
            theCommand.Parameters.AddWithValue("@SanadEditedSourceId", SanadEditedSourceId);
            theCommand.Parameters.AddWithValue("@StatusId", my_InvoiceEditedSource.StatusId);
            theCommand.Parameters.AddWithValue("@UserId", my_InvoiceEditedSource.UserId);
            // InvoiceType is sent in its ToString form. The read queries compare the stored value
            // with single letters such as 'F' and 'K'.
            theCommand.Parameters.AddWithValue("@InvoiceType", my_InvoiceEditedSource.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@InvoiceNumber", my_InvoiceEditedSource.InvoiceNumber);
            theCommand.Parameters.AddWithValue("@InvoiceDate", my_InvoiceEditedSource.InvoiceDate);
            theCommand.Parameters.AddWithValue("@FNaghd", my_InvoiceEditedSource.FNaghd);
            theCommand.Parameters.AddWithValue("@Fcart", my_InvoiceEditedSource.Fcart);
            theCommand.Parameters.AddWithValue("@FCheck", my_InvoiceEditedSource.FCheck);
            theCommand.Parameters.AddWithValue("@FNesieh", my_InvoiceEditedSource.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", my_InvoiceEditedSource.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", my_InvoiceEditedSource.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", my_InvoiceEditedSource.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", my_InvoiceEditedSource.TotalPrice);
            theCommand.Parameters.AddWithValue("@TotalProduct", my_InvoiceEditedSource.TotalProduct);
            theCommand.Parameters.AddWithValue("@Description", my_InvoiceEditedSource.Description);
            // DateTime.MinValue stands for "no settlement date" and is stored as NULL. Any other
            // value is stored as given, whatever HasTasviehDate holds.
            if (my_InvoiceEditedSource.TasviehDate != DateTime.MinValue)
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", my_InvoiceEditedSource.TasviehDate);
            }
            else
            {
                theCommand.Parameters.AddWithValue("@TasviehDate", DBNull.Value);
            }
            theCommand.Parameters.AddWithValue("@EndComment", my_InvoiceEditedSource.EndComment);
            theCommand.Parameters.AddWithValue("@TimeUser", my_InvoiceEditedSource.TimeUser);
            theCommand.Parameters.AddWithValue("@HasTasviehDate", my_InvoiceEditedSource.HasTasviehDate);
            theCommand.Parameters.AddWithValue("@CaschId", my_InvoiceEditedSource.CaschId);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", my_InvoiceEditedSource.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@Outer_Order", my_InvoiceEditedSource.Outer_Order);
            theCommand.Parameters.AddWithValue("@ShiftId", my_InvoiceEditedSource.ShiftId);
            theCommand.Parameters.AddWithValue("@RestCustom", my_InvoiceEditedSource.RestCustom);
            theCommand.Parameters.AddWithValue("@DeskNumber", my_InvoiceEditedSource.DeskNumber);
            theCommand.Parameters.AddWithValue("@LocationId", my_InvoiceEditedSource.LocationId);
            theCommand.Parameters.AddWithValue("@Bon", my_InvoiceEditedSource.Bon);
            theCommand.Parameters.AddWithValue("@BonBes", my_InvoiceEditedSource.BonBes);
            theCommand.Parameters.AddWithValue("@SarfaslIdForBon", my_InvoiceEditedSource.SarfaslIdForBon);
            theCommand.Parameters.AddWithValue("@FewGuest", my_InvoiceEditedSource.FewGuest);
            theCommand.Parameters.AddWithValue("@Personeli", my_InvoiceEditedSource.Personeli);
            theCommand.Parameters.AddWithValue("@ExpenseCenterId", my_InvoiceEditedSource.ExpenseCenterId);
            theCommand.Parameters.AddWithValue("@SumMaliat", my_InvoiceEditedSource.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", my_InvoiceEditedSource.SumAvarez);
            theCommand.Parameters.AddWithValue("@GerdShodeh", my_InvoiceEditedSource.GerdShodeh);
            theCommand.Parameters.AddWithValue("@MohlatTasviyehRaas", my_InvoiceEditedSource.MohlatTasviyehRaas);
            theCommand.Parameters.AddWithValue("@BranchSerial", my_InvoiceEditedSource.BranchSerial);
            theCommand.Parameters.AddWithValue("@RFID", my_InvoiceEditedSource.RFID);
            theCommand.Parameters.AddWithValue("@TakhfifPersent", my_InvoiceEditedSource.TakhfifPersent);
            theCommand.Parameters.AddWithValue("@PreInvoiceId", my_InvoiceEditedSource.PreInvoiceId);
            theCommand.Parameters.AddWithValue("@TasviehShodeh", my_InvoiceEditedSource.TasviehShodeh);
            theCommand.Parameters.AddWithValue("@TasviehKonandehName", my_InvoiceEditedSource.TasviehKonandehName);
            theCommand.Parameters.AddWithValue("@ExtraComment", my_InvoiceEditedSource.ExtraComment);
            theCommand.Parameters.AddWithValue("@EditedDate", my_InvoiceEditedSource.EditedDate);
            theCommand.Parameters.AddWithValue("@EditedTime", my_InvoiceEditedSource.EditedTime);
            theCommand.Parameters.AddWithValue("@EditedByUser", my_InvoiceEditedSource.EditedByUser);
            // The machine name comes from Dns.GetHostName at insert time, not from the invoice
            // object, so it records the computer that ran this call.
            theCommand.Parameters.AddWithValue("@EditedByPcName", Dns.GetHostName().Trim());
            theCommand.Parameters.AddWithValue("@TotalVazn", my_InvoiceEditedSource.TotalVazn);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", my_InvoiceEditedSource.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@SumFewBox", my_InvoiceEditedSource.SumFewBox);



            // ExecuteScalar returns the first column of the first row, here the scope_identity()
            // value. SQL Server returns that value as numeric, and Convert.ToInt32 narrows it to
            // int; an identity beyond int range would throw OverflowException.
            InvoiceEditedSourceId_ = Convert.ToInt32(theCommand.ExecuteScalar());

            #region InvoiceEditedSourceItems
            // TheInvoiceEditedSourceItem must be non-null. The loop writes the new invoice id into
            // each item object in the caller's list, so those objects stay modified even if a
            // later insert fails.
            for (int i = 0; i < my_InvoiceEditedSource.TheInvoiceEditedSourceItem.Count; i++)
            {
                my_InvoiceEditedSource.TheInvoiceEditedSourceItem[i].InvoiceEditedSourceId = InvoiceEditedSourceId_;
                // The item insert returns the new item id as a long, which becomes
                // InvoiceEditedSourceItemId on every serial link for that item. Each item's
                // TheProduct_Serial_InvoiceEditedSource list must also be non-null.
                long   InvoiceItemId = invoiceItemDA.Insert(my_InvoiceEditedSource.TheInvoiceEditedSourceItem[i], theCommand);
                for (int index = 0; index < my_InvoiceEditedSource.TheInvoiceEditedSourceItem[i].TheProduct_Serial_InvoiceEditedSource.Count; index++)
                {
                    Product_Serial_InvoiceEditedSourceDATA my = new Product_Serial_InvoiceEditedSourceDATA();
                    my.Product_SerialId = my_InvoiceEditedSource.TheInvoiceEditedSourceItem[i].TheProduct_Serial_InvoiceEditedSource[index].Product_SerialId;
                    my.InvoiceEditedSourceItemId = InvoiceItemId;
                    Product_Serial_InvoiceEditedSourceDA.Insert(my, theCommand);
                }
            }
            #endregion

            #region InvoiceEditedSourceAdjustment
            // Adjustments are optional: a null list skips this block and an empty list writes
            // nothing.
            if (my_InvoiceEditedSource.TheInvoiceEditedSourceAdjustment != null)
            {
                for (int i = 0; i < my_InvoiceEditedSource.TheInvoiceEditedSourceAdjustment.Count; i++)
                {
                    my_InvoiceEditedSource.TheInvoiceEditedSourceAdjustment[i].InvoiceEditedSourceId = InvoiceEditedSourceId_;
                    InvoiceAdjustmentDA.Insert(my_InvoiceEditedSource.TheInvoiceEditedSourceAdjustment[i], theCommand);
                }
            }
            #endregion

            #region InvoiceEditedSourceDestVaseteh
            // Vaseteh rows are optional like adjustments. They are the only child rows stamped
            // with both the new invoice id and the new Sanad id.
            if (my_InvoiceEditedSource.TheInvoiceEditedSourceVaseteh != null)
            {
                for (int i = 0; i < my_InvoiceEditedSource.TheInvoiceEditedSourceVaseteh.Count; i++)
                {
                    my_InvoiceEditedSource.TheInvoiceEditedSourceVaseteh[i].InvoiceEditedSourceId = InvoiceEditedSourceId_;
                    my_InvoiceEditedSource.TheInvoiceEditedSourceVaseteh[i].SanadEditedSourceId = SanadEditedSourceId;
                    InvoiceEditedSourceVasetehDA.Insert(my_InvoiceEditedSource.TheInvoiceEditedSourceVaseteh[i], theCommand);
                }
            }
            #endregion

            #region Check And SanadIndex
            // Every invoice gets at least one SanadIndex row linking it to its Sanad. With no
            // checks, a single row with CheckEditedSourceId 0 is written; with 3 checks, 3 rows
            // are written, one per check. Delete later finds the Sanad id and the check ids
            // through these rows. TheCheckEditedSource must be non-null.
            if (my_InvoiceEditedSource.TheCheckEditedSource.Count == 0)
            {
                SanadIndexEditedSourceDATA mySanadIndex = new SanadIndexEditedSourceDATA();
                mySanadIndex.CheckEditedSourceId = 0;
                mySanadIndex.InvoiceEditedSourceId = InvoiceEditedSourceId_;
                mySanadIndex.SanadEditedSourceId = SanadEditedSourceId;
                SanadIndexDA.Insert(mySanadIndex, theCommand);
            }
            else
            {
                for (int i = 0; i < my_InvoiceEditedSource.TheCheckEditedSource.Count; i++)
                {
                    // The id returned for the check links the SanadIndex row to it. The check
                    // objects themselves are passed on as they are, without the invoice id being
                    // set on them here.
                    int CheckId = CheckDA.Insert(my_InvoiceEditedSource.TheCheckEditedSource[i], theCommand);
                    SanadIndexEditedSourceDATA mySanadIndex = new SanadIndexEditedSourceDATA();
                    mySanadIndex.CheckEditedSourceId = CheckId;
                    mySanadIndex.InvoiceEditedSourceId = InvoiceEditedSourceId_;
                    mySanadIndex.SanadEditedSourceId = SanadEditedSourceId;
                    SanadIndexDA.Insert(mySanadIndex, theCommand);
                }
            }
            #endregion


            // Only the invoice id is returned; the Sanad id reached the caller through the out
            // parameter.
            return InvoiceEditedSourceId_;
        }
        /// <summary>
        /// Returns the id of one item belonging to the given invoice, or 0 when the invoice has no
        /// items or the query fails. If there are several items, the query has no ORDER BY, so SQL
        /// Server decides which id comes back.
        /// </summary>
        public long GetInvoiceEditedSourceItemIdByInvoiceEditedSourceId(int InvoiceEditedSourceId)
        {

            long InvoiceItemId = 0;
            try
            {
                using (System.Data.IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    string SQuery = "Select InvoiceEditedSourceItemId from InvoiceEditedSourceItem " +
                                  " where InvoiceEditedSourceId=@InvoiceEditedSourceId  ";
                    // Dapper binds the anonymous object's InvoiceEditedSourceId property to
                    // @InvoiceEditedSourceId. FirstOrDefault on long yields 0 for an empty result.
                    InvoiceItemId = conn.Query<long>(SQuery, new { InvoiceEditedSourceId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // The error is shown and swallowed, so a failure and an invoice without items both
                // return 0.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return InvoiceItemId;
        }
        /// <summary>
        /// Removes one edited-source invoice and every row Insert created for it, in one
        /// transaction on a new connection, children before parents. Either all of it is deleted
        /// or, on any error, none of it is, and the error is shown in a message box instead of
        /// being passed back.
        /// </summary>
        public void Delete(int InvoiceEditedSourceId)
        {
            InvoiceEditedSourceItemDA invoiceItemDA = new InvoiceEditedSourceItemDA();
            InvoiceEditedSourceAdjustmentDA InvoiceAdjustmentDA = new InvoiceEditedSourceAdjustmentDA();
            InvoiceEditedSourceVasetehDA InvoiceVasetehDA = new InvoiceEditedSourceVasetehDA();
            CheckEditedSourceDA CheckDA = new CheckEditedSourceDA();
            SanadIndexEditedSourceDA SanadIndexDA = new SanadIndexEditedSourceDA();
            SanadEditedSourceDA SanadDA = new SanadEditedSourceDA();
            SanadDetailEditedSourceDA SanadDetailDA = new SanadDetailEditedSourceDA();
            Product_Serial_InvoiceEditedSourceDA Product_Serial_InvoiceEditedSourceDA = new Product_Serial_InvoiceEditedSourceDA();

            #region Submit
            // Unlike Insert, this method manages its own connection instead of relying on a
            // command from the caller.
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                try
                {
                    cn.Open();
                    // Every statement below runs under this transaction; any exception before
                    // Commit leads to the Rollback in the catch.
                    using (SqlTransaction transaction = cn.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand cm = new SqlCommand())
                            {
                                cm.Connection = cn;
                                // A SqlCommand on a connection with a pending local transaction
                                // must have Transaction set or it fails to execute. This cm is
                                // then passed to every child DA.
                                cm.Transaction = transaction;
                                cm.CommandType = CommandType.Text;
                                // The item ids are read inside the transaction, passed as the
                                // third argument. Dapper buffers Query results by default, so the
                                // whole list is loaded before the loop's delete commands run on
                                // the same connection. Serial links are removed first because they
                                // store the ids of the items deleted next.
                                foreach (long itemId in cn.Query<long>(" Select InvoiceEditedSourceItemId from InvoiceEditedSourceItem where InvoiceEditedSourceId=@InvoiceEditedSourceId ", new { InvoiceEditedSourceId = InvoiceEditedSourceId }, transaction))
                                {
                                    Product_Serial_InvoiceEditedSourceDA.DeleteByInvoiceEditedSourceItemId(itemId, cm);
                                }
                                // Items, adjustments and Vaseteh rows are all removed by invoice
                                // id, reversing the order Insert wrote them in.
                                invoiceItemDA.DeleteByInvoiceEditedSourceId(InvoiceEditedSourceId, cm);
                                InvoiceAdjustmentDA.DeleteByInvoiceEditedSourceId(InvoiceEditedSourceId, cm);
                                InvoiceVasetehDA.DeleteByInvoiceEditedSourceId(InvoiceEditedSourceId, cm);
                                // The Sanad id is found through SanadIndex before any SanadIndex
                                // row is removed, and the following steps depend on it.
                                int SanadEditedSourceId = SanadIndexDA.FindSanadEditedSourceIdByInvoiceEditedSourceId(InvoiceEditedSourceId, cm);
                                // Sanad details carry the Sanad id and are removed before the
                                // Sanad itself.
                                SanadDetailDA.DeleteBySanadEditedSourceId(SanadEditedSourceId, cm);
                                // The check ids are also collected from SanadIndex while those
                                // rows still exist, and each check is then deleted in turn.
                                List<int> CheckEditedSourceIdLst = SanadIndexDA.FindCheckEditedSourceIdListByInvoiceEditedSourceId(InvoiceEditedSourceId, cm);
                                for (int i = 0; i < CheckEditedSourceIdLst.Count; i++)
                                {
                                    CheckDA.Delete(CheckEditedSourceIdLst[i], cm);
                                }
                                // SanadIndex rows are removed by Sanad id, then the Sanad itself,
                                // leaving only the invoice row.
                                SanadIndexDA.DeleteBySanadEditedSourceId(SanadEditedSourceId, cm);
                                SanadDA.DeleteBySanadEditedSourceId(SanadEditedSourceId, cm);
                                // The type and parameters are set again because cm has passed
                                // through every child DA. Clearing keeps parameters from those
                                // calls off the final DELETE.
                                cm.CommandType = CommandType.Text;
                                cm.CommandText = " Delete From InvoiceEditedSource " +
                                                  " where InvoiceEditedSourceId=@InvoiceEditedSourceId";
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);
                                cm.ExecuteNonQuery();

                                // Commit is reached only after every delete has succeeded; the
                                // using blocks then dispose the command, transaction and
                                // connection.
                                transaction.Commit();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure undoes all deletes made so far. An error naming either
                            // foreign key from the edited-destination tables is replaced by a
                            // Persian message asking the user to delete the edited invoice before
                            // the original one. Any other error shows its own text.
                            transaction.Rollback();
                            string s = ex.Message;
                            if (s.Contains("FK_InvoiceEditedDest_InvoiceEditedSource") || s.Contains("FK_SanadEditedDest_SanadEditedSource"))
                            {
                                s = "کاربر گرامی : \n\nجهت حذف فاکتور اصلی ، ابتدا فاکتور ویرایش شده را حذف نمایید";
                            }
                            XtraMessageBox.Show(s, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside the transaction block, such as cn.Open or
                    // BeginTransaction throwing, and shows the raw message.
                    XtraMessageBox.Show(ex.Message);
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds a DataSet for listing edited-source invoices: InvoiceEditedSourceDT with one row
        /// per header, InvoiceEditedSourceItemDT with their lines and, when enabled,
        /// ProductSerialDT. Criteria is appended verbatim to each of the three queries, so it must
        /// be valid SQL after their FROM/JOIN part, usually a WHERE clause. It may only use columns
        /// every query can see; all three join dbo.InvoiceEditedSource. An empty Criteria returns
        /// all rows.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            #region FindInvoiceEditedSourceDTDapper 
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // TotalPrice is returned as the stored TotalPrice plus SumMaliat, SumAvarez
                    // and GerdShodeh, each NULL counting as 0; for example, 10000 + 900 + 300 +
                    // (-200) = 11000. InvoiceTypeTitle maps the letters F, K, X, Y, Z, Q and R to
                    // Persian titles and any other value to ''. The two Sood columns start as 0.0
                    // placeholders and are filled in after the lines load. The inner joins drop
                    // headers whose StatusId, UserId or EditedByUser has no match; a missing
                    // customer only leaves FullName empty.
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId,dbo.InvoiceEditedSource.InvoiceId,  dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.StatusId,  dbo.InvoiceEditedSource.SanadEditedSourceId, dbo.InvoiceEditedSource.UserId,  dbo.InvoiceEditedSource.InvoiceType, cast(CASE WHEN dbo.InvoiceEditedSource.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'K' THEN 'خرید'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'X' THEN 'برگشت از خرید'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'Z' THEN 'ضایعات'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'Q' THEN 'مصرفی'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'R' THEN 'فروش رستوران'           ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate,dbo.InvoiceEditedSource.TimeUser,  dbo.InvoiceEditedSource.TotalProduct, dbo.InvoiceEditedSource.SumFewBox ,dbo.InvoiceEditedSource.TotalVazn,  dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.SumTakhfifSatri,dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TotalPrice + ISNULL(dbo.InvoiceEditedSource.SumMaliat, 0) + ISNULL(dbo.InvoiceEditedSource.SumAvarez, 0)   + ISNULL(dbo.InvoiceEditedSource.GerdShodeh, 0)   AS TotalPrice,  ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.Users.UserName  , dbo.InvoiceEditedSource.Description,  ISNULL(dbo.InvoiceEditedSource.ExtraComment,'') AS ExtraComment,  dbo.InvoiceEditedSource.FNaghd, dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.Bon, dbo.InvoiceEditedSource.BonBes , 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , dbo.InvoiceEditedSource.EditedDate, dbo.InvoiceEditedSource.EditedTime,UserEdit.UserName AS EditedUserName,ISNULL(dbo.InvoiceEditedSource.EditedByPcName, '') AS EditedByPcName  FROM         dbo.InvoiceEditedSource INNER JOIN        dbo.Status ON dbo.InvoiceEditedSource.StatusId = dbo.Status.StatusId INNER JOIN        dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  INNER JOIN        dbo.Users AS UserEdit ON dbo.InvoiceEditedSource.EditedByUser = UserEdit.UserId LEFT OUTER JOIN        dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId  ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        // The connection is opened once here and stays open for the line and
                        // serial queries that follow inside the same using block.
                        cn.Open();
                        using (SqlDataAdapter da_InvoiceEditedSource = new SqlDataAdapter(cmd))
                        {
                            da_InvoiceEditedSource.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            da_InvoiceEditedSource.SelectCommand.CommandTimeout = 0;
                            da_InvoiceEditedSource.Fill(ds, "InvoiceEditedSourceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // On failure the DataSet is returned with no table at all. This skips the
                        // later queries and the profit pass, which needs InvoiceEditedSourceDT.
                        return ds;
                    }
                }
                #endregion

                #region FindProductsDT
                using (SqlCommand cmd2 = new SqlCommand())
                {
                    cmd2.Connection = cn;
                    cmd2.CommandType = CommandType.Text;
                    // Line profit is computed only for type 'F': the net line amount minus Few ×
                    // PurchasePrice × FewInUOM. For example, SubTotalPrice 1000, DiscountValue
                    // 100, Few 2, PurchasePrice 150 and FewInUOM 2 give 900 − 600 = 300; other
                    // types get 0.0. The same formula with AvePurchasePrice gives
                    // SoodByAvePurchasePrice. The line TotalPrice is SubTotalPrice − DiscountValue
                    // + Maliat + Avarez. The inner joins drop lines without a Product_Anbar row
                    // for their AnbarId/ProductId pair, or without a matching product, group or
                    // first two UOMs. UOMId2 is optional.
                    cmd2.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId,  dbo.InvoiceEditedSourceItem.AnbarId,dbo.InvoiceEditedSourceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceEditedSourceItem.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceEditedSourceItem.Few,  dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM, dbo.InvoiceEditedSourceItem.Price,  dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue,  dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,(dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceEditedSourceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceEditedSourceItem.Description,'') AS Description , CASE WHEN dbo.InvoiceEditedSource.InvoiceType='F' then  (dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue) - dbo.InvoiceEditedSourceItem.Few * dbo.InvoiceEditedSourceItem.PurchasePrice * dbo.InvoiceEditedSourceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.InvoiceEditedSource.InvoiceType='F' then  (dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue) - dbo.InvoiceEditedSourceItem.Few * dbo.InvoiceEditedSourceItem.AvePurchasePrice * dbo.InvoiceEditedSourceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice,  dbo.InvoiceEditedSourceItem.Vazn , dbo.InvoiceEditedSourceItem.FewBox  FROM        dbo.InvoiceEditedSource INNER JOIN  dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  dbo.Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  INNER JOIN  dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId LEFT OUTER JOIN dbo.UOM AS UOM2 ON dbo.InvoiceEditedSourceItem.UOMId2=UOM2.UOMId ";
                    // The same Criteria as the header query is reused, so the lines belong to the
                    // same set of invoices.
                    cmd2.CommandText += Criteria;
                    cmd2.Parameters.Clear();

                    try
                    {
                        using (SqlDataAdapter da_InvoiceItems = new SqlDataAdapter(cmd2))
                        {
                            da_InvoiceItems.SelectCommand = cmd2;
                            da_InvoiceItems.SelectCommand.CommandTimeout = 0;
                            da_InvoiceItems.Fill(ds, "InvoiceEditedSourceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Returning here leaves only InvoiceEditedSourceDT, with its profit
                        // columns still at the 0.0 placeholders.
                        return ds;
                    }
                }
                #endregion

                #region Product_Serial_InvoiceEditedSourceItem
                // Serial rows are loaded only when SplashForm._Kit.IndexOf("ProductSerial") is
                // positive. Otherwise the DataSet has no ProductSerialDT table, so callers must
                // check that it exists before using it.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    using (SqlCommand cmd3 = new SqlCommand())
                    {
                        cmd3.Connection = cn;
                        cmd3.CommandType = CommandType.Text;
                        // Joins back through the item to the header so that the shared Criteria
                        // can filter serials by header columns.
                        cmd3.CommandText = "SELECT   dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_InvoiceEditedSource INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_InvoiceEditedSource.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId= dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId INNER JOIN  dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId= dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId  ";
                        cmd3.CommandText += Criteria;
                        cmd3.Parameters.Clear();

                        try
                        {
                            using (SqlDataAdapter da_Product_Serial = new SqlDataAdapter(cmd3))
                            {
                                da_Product_Serial.SelectCommand = cmd3;
                                da_Product_Serial.SelectCommand.CommandTimeout = 0;
                                da_Product_Serial.Fill(ds, "ProductSerialDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure of the serial query is reported but does not return early,
                            // so the profit pass still runs.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            #endregion

            #region Set SoodByPurchasePrice and  SoodByAvePurchasePrice Per Row             

            // Rolls the line profits up into each 'F' header: the sum of that invoice's line
            // values plus TotalCharge minus TotalDiscount. The pass works only on tables already
            // filled, after the connection has been closed.
            for (int i = 0; i < ds.Tables["InvoiceEditedSourceDT"].Rows.Count; i++)
            {
                if (Convert.ToString(ds.Tables["InvoiceEditedSourceDT"].Rows[i]["InvoiceType"]) == "F")
                {
                    int InvoiceEditedSourceId = Convert.ToInt32(ds.Tables["InvoiceEditedSourceDT"].Rows[i]["InvoiceEditedSourceId"]);
                    decimal TotalCharge = Convert.ToDecimal(ds.Tables["InvoiceEditedSourceDT"].Rows[i]["TotalCharge"]);
                    decimal TotalDiscount = Convert.ToDecimal(ds.Tables["InvoiceEditedSourceDT"].Rows[i]["TotalDiscount"]);

                    // DataTable.Compute sums SoodByPurchasePrice over the lines whose
                    // InvoiceEditedSourceId equals this header's id. When no line matches it
                    // returns DBNull, which is turned into 0.
                    object _PurchaseSum = ds.Tables["InvoiceEditedSourceItemDT"].Compute("SUM(SoodByPurchasePrice)", "InvoiceEditedSourceId=" + InvoiceEditedSourceId);
                    decimal SoodByPurchasePrice1 = _PurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_PurchaseSum);
                    object _AvePurchaseSum = ds.Tables["InvoiceEditedSourceItemDT"].Compute("SUM(SoodByAvePurchasePrice)", "InvoiceEditedSourceId=" + InvoiceEditedSourceId);
                    decimal SoodByAvePurchasePrice2 = _AvePurchaseSum == DBNull.Value ? 0m : Convert.ToDecimal(_AvePurchaseSum);

                    // For example, lines with profits of 300 and 200 give 500; with TotalCharge 50
                    // and TotalDiscount 20, the header gets 500 + 50 − 20 = 530.
                    ds.Tables["InvoiceEditedSourceDT"].Rows[i]["SoodByPurchasePrice"] = SoodByPurchasePrice1 + TotalCharge - TotalDiscount;
                    ds.Tables["InvoiceEditedSourceDT"].Rows[i]["SoodByAvePurchasePrice"] = SoodByAvePurchasePrice2 + TotalCharge - TotalDiscount;
                }
                else
                {
                    // Headers of any other type are set to 0 explicitly, matching the 0.0 the line
                    // query gives their lines.
                    ds.Tables["InvoiceEditedSourceDT"].Rows[i]["SoodByPurchasePrice"] = 0;
                    ds.Tables["InvoiceEditedSourceDT"].Rows[i]["SoodByAvePurchasePrice"] = 0;
                }

            }

            #endregion

            return ds;
        }

        /// <summary>
        /// Loads the lines of a single invoice into InvoiceEditedSourceItemDT and, when the serial
        /// check passes, their serials into ProductSerialDT. Unlike FindDataSetDTO there is no
        /// header table and no profit roll-up; the line profit columns come straight from SQL.
        /// </summary>
        public DataSet FindDownDTOByDapper(int InvoiceEditedSourceId)
        {
            DataSet ds = new DataSet();
            #region Find Product InvEditedSource In DataSet_InvoiceEditedSourceItem
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // The id is an int, so concatenating it adds only digits and possibly a minus
                    // sign. The joins and computed columns follow the line query in
                    // FindDataSetDTO, except that Anbar is reached through Product_Anbar instead
                    // of directly from the item.
                    cmd.CommandText = "SELECT       TOP (100) PERCENT dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId, dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId, dbo.InvoiceEditedSourceItem.AnbarId,dbo.InvoiceEditedSourceItem.ProductId,dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceEditedSourceItem.ProductCode,dbo.Product.ProductFanniCode,  dbo.Product.ProductName, dbo.InvoiceEditedSourceItem.Few, dbo.UOM.UOMName AS BaseUOMName, UOM_1.UOMName, dbo.InvoiceEditedSourceItem.FewInUOM, dbo.InvoiceEditedSourceItem.Price,  dbo.InvoiceEditedSourceItem.SubTotalPrice, dbo.InvoiceEditedSourceItem.DiscountPercent, dbo.InvoiceEditedSourceItem.DiscountValue,  dbo.InvoiceEditedSourceItem.Maliat, dbo.InvoiceEditedSourceItem.Avarez,(dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue + dbo.InvoiceEditedSourceItem.Maliat + dbo.InvoiceEditedSourceItem.Avarez ) AS TotalPrice,  ISNULL(dbo.InvoiceEditedSourceItem.UOM2Value,0) AS UOM2Value, ISNULL(UOM2.UOMName,'') AS UOMName2 ,  ISNULL(dbo.InvoiceEditedSourceItem.Description,'') AS Description , CASE WHEN dbo.InvoiceEditedSource.InvoiceType='F' then  (dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue) - dbo.InvoiceEditedSourceItem.Few * dbo.InvoiceEditedSourceItem.PurchasePrice * dbo.InvoiceEditedSourceItem.FewInUOM else 0.0 END AS SoodByPurchasePrice, CASE WHEN dbo.InvoiceEditedSource.InvoiceType='F' then  (dbo.InvoiceEditedSourceItem.SubTotalPrice - dbo.InvoiceEditedSourceItem.DiscountValue) - dbo.InvoiceEditedSourceItem.Few * dbo.InvoiceEditedSourceItem.AvePurchasePrice * dbo.InvoiceEditedSourceItem.FewInUOM else 0.0 END AS SoodByAvePurchasePrice,  dbo.InvoiceEditedSourceItem.Vazn , dbo.InvoiceEditedSourceItem.FewBox  FROM        dbo.InvoiceEditedSource INNER JOIN  dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.UOM ON dbo.InvoiceEditedSourceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.UOM AS UOM_1 ON dbo.InvoiceEditedSourceItem.UOMId = UOM_1.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  dbo.UOM AS UOM2 ON dbo.InvoiceEditedSourceItem.UOMId2=UOM2.UOMId " +
                                    " Where (dbo.InvoiceEditedSource.InvoiceEditedSourceId=" + InvoiceEditedSourceId + ")";
                    cmd.Parameters.Clear();

                    try
                    {
                        // The connection is never opened explicitly: SqlDataAdapter.Fill opens a
                        // closed connection itself and closes it again afterwards.
                        using (SqlDataAdapter da_InvoiceEditedSourceItem = new SqlDataAdapter(cmd))
                        {
                            da_InvoiceEditedSourceItem.SelectCommand = cmd;
                            da_InvoiceEditedSourceItem.SelectCommand.CommandTimeout = 0;
                            da_InvoiceEditedSourceItem.Fill(ds, "InvoiceEditedSourceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown and processing continues, so the returned DataSet may
                        // lack InvoiceEditedSourceItemDT.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                #endregion

                // Same serial check as in FindDataSetDTO; when it fails, ProductSerialDT is
                // absent.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    #region Find Serial InvoiceEditedSource In DataSet_InvoiceEditedSourceItem
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // Joins back through the item to the header so that serials can be
                        // filtered by the invoice id.
                        cmd.CommandText = "SELECT   dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId,  dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_InvoiceEditedSource INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_InvoiceEditedSource.Product_SerialId = dbo.Product_Serial.Product_SerialId INNER JOIN dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSourceItem.InvoiceEditedSourceItemId= dbo.Product_Serial_InvoiceEditedSource.InvoiceEditedSourceItemId INNER JOIN  dbo.InvoiceEditedSource ON dbo.InvoiceEditedSource.InvoiceEditedSourceId= dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId   Where (dbo.InvoiceEditedSource.InvoiceEditedSourceId=" + InvoiceEditedSourceId + ")";
                        cmd.Parameters.Clear();

                        try
                        {
                            using (SqlDataAdapter da_Product_Serial = new SqlDataAdapter(cmd))
                            {
                                da_Product_Serial.SelectCommand = cmd;
                                da_Product_Serial.SelectCommand.CommandTimeout = 0;
                                da_Product_Serial.Fill(ds, "ProductSerialDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            #endregion

            // Callers get whatever tables were filled successfully, possibly none.
            return ds;
        }

        /// <summary>
        /// Returns the header row of one invoice mapped by Dapper, without items, Sanad or other
        /// child rows. It returns null both when no row matches and when the query throws, and
        /// shows no message.
        /// </summary>
        public InvoiceEditedSourceDATA GetInvoiceEditedSourceWithoutDetailById(int InvoiceEditedSource_Id)
        {
            InvoiceEditedSourceDATA myInvoiceEditedSourceDestDATA = new InvoiceEditedSourceDATA();
            try
            {
                using (System.Data.IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Dapper maps by column name, so SumMaliat and SumAvarez arrive in members
                    // named SumMaliatSatri and SumAvarezSatri. The ISNULL wrappers give empty
                    // strings or 0 instead of NULL for BranchSerial, RFID, TasviehShodeh,
                    // TasviehKonandehName and ExtraComment. InvoiceId and the Edited columns are
                    // not selected, so those members keep their defaults.
                    string SQuery = " SELECT   InvoiceEditedSourceId, CustomerId, SanadEditedSourceId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment  FROM         dbo.InvoiceEditedSource where InvoiceEditedSourceId=@InvoiceEditedSourceId ";
                    // FirstOrDefault replaces the object created above, giving null when the id
                    // does not exist.
                    myInvoiceEditedSourceDestDATA = conn.Query<InvoiceEditedSourceDATA>(SQuery, new { InvoiceEditedSourceId = InvoiceEditedSource_Id }).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                // Any exception yields null, the same result as a missing row.
                myInvoiceEditedSourceDestDATA = null;
            }
            return myInvoiceEditedSourceDestDATA;
        }

        /// <summary>
        /// Header-only version of FindDataSetDTO: it fills InvoiceEditedSourceDT with Criteria
        /// appended but runs no line or serial query, so both Sood columns stay 0.0 on every row.
        /// Its column list also leaves out InvoiceId, SumFewBox, TotalVazn, SumTakhfifSatri and
        /// EditedByPcName.
        /// </summary>
        public DataSet FindDataSetTopInvoiceDTO(string Criteria)
        {
            DataSet ds = new DataSet();

            #region FindTopInvoiceEditedSourceDapper 
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId,  dbo.InvoiceEditedSource.CustomerId, dbo.InvoiceEditedSource.StatusId,  dbo.InvoiceEditedSource.SanadEditedSourceId, dbo.InvoiceEditedSource.UserId,  dbo.InvoiceEditedSource.InvoiceType, cast(CASE WHEN dbo.InvoiceEditedSource.InvoiceType = 'F' THEN 'فروش'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'K' THEN 'خرید'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'X' THEN 'برگشت از خرید'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'Y' THEN 'برگشت از فروش'            WHEN dbo.InvoiceEditedSource.InvoiceType = 'Z' THEN 'ضایعات'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'Q' THEN 'مصرفی'           WHEN dbo.InvoiceEditedSource.InvoiceType = 'R' THEN 'فروش رستوران'           ELSE '' END AS varchar(30)) AS InvoiceTypeTitle,  dbo.InvoiceEditedSource.InvoiceNumber, dbo.InvoiceEditedSource.InvoiceDate,dbo.InvoiceEditedSource.TimeUser,  dbo.InvoiceEditedSource.SubTotalPrice, dbo.InvoiceEditedSource.TotalDiscount, dbo.InvoiceEditedSource.TotalCharge, dbo.InvoiceEditedSource.SumMaliat, dbo.InvoiceEditedSource.SumAvarez, dbo.InvoiceEditedSource.TotalPrice + ISNULL(dbo.InvoiceEditedSource.SumMaliat, 0) + ISNULL(dbo.InvoiceEditedSource.SumAvarez, 0)   + ISNULL(dbo.InvoiceEditedSource.GerdShodeh, 0)   AS TotalPrice, dbo.InvoiceEditedSource.TotalProduct, ISNULL(dbo.Customer.FullName, '') AS FullName,   dbo.Users.UserName  , dbo.InvoiceEditedSource.Description,  ISNULL(dbo.InvoiceEditedSource.ExtraComment,'') AS ExtraComment,  dbo.InvoiceEditedSource.FNaghd, dbo.InvoiceEditedSource.Fcart, dbo.InvoiceEditedSource.FCheck, dbo.InvoiceEditedSource.FNesieh, dbo.InvoiceEditedSource.Bon, dbo.InvoiceEditedSource.BonBes , 0.0 AS SoodByPurchasePrice, 0.0 AS SoodByAvePurchasePrice , dbo.InvoiceEditedSource.EditedDate, dbo.InvoiceEditedSource.EditedTime,UserEdit.UserName AS EditedUserName  FROM         dbo.InvoiceEditedSource INNER JOIN        dbo.Status ON dbo.InvoiceEditedSource.StatusId = dbo.Status.StatusId INNER JOIN        dbo.Users ON dbo.InvoiceEditedSource.UserId = dbo.Users.UserId  INNER JOIN        dbo.Users AS UserEdit ON dbo.InvoiceEditedSource.EditedByUser = UserEdit.UserId LEFT OUTER JOIN        dbo.Customer ON dbo.InvoiceEditedSource.CustomerId = dbo.Customer.CustomerId  ";
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da_InvoiceEditedSource = new SqlDataAdapter(cmd))
                        {
                            da_InvoiceEditedSource.SelectCommand = cmd;
                            da_InvoiceEditedSource.SelectCommand.CommandTimeout = 0;
                            da_InvoiceEditedSource.Fill(ds, "InvoiceEditedSourceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the error is shown and the DataSet is returned without a
                        // table.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                #endregion
            }
            return ds;
        }
        /// <summary>
        /// Returns true when a row with the given id exists, and false when none does or the query
        /// fails; a failure also shows the error.
        /// </summary>
        public bool InvoiceEditedSourceIsValid(int InvoiceEditedSourceId)
        {
            bool Result = false;

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     InvoiceEditedSourceId  FROM  dbo.InvoiceEditedSource  WHERE     (InvoiceEditedSourceId = @InvoiceEditedSourceId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr_InvoiceEditedSource = cmd.ExecuteReader())
                        {
                            // Read moves to the first row; HasRows reports whether the result had
                            // any row at all, whatever Read returned.
                            dr_InvoiceEditedSource.Read();
                            if (dr_InvoiceEditedSource.HasRows)
                            {
                                Result = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the stored InvoiceType letter of one invoice. A NULL column leaves the default
        /// 'F'. A missing row, or a value Convert.ToChar cannot handle, ends in the catch, which
        /// shows the error and returns a space.
        /// </summary>
        public char GetInvoiceTypeByInvoiceEditedSourceId(int InvoiceEditedSourceId)
        {
            char Result = 'F';

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = " SELECT     InvoiceType  FROM  dbo.InvoiceEditedSource  WHERE     (InvoiceEditedSourceId = @InvoiceEditedSourceId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceEditedSourceId", InvoiceEditedSourceId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr_InvoiceEditedSource = cmd.ExecuteReader())
                        {
                            // The result of Read is not checked. With no matching row, the
                            // IsDBNull call below throws InvalidOperationException, which lands in
                            // the catch.
                            dr_InvoiceEditedSource.Read();

                            int Col_index = dr_InvoiceEditedSource.GetOrdinal("InvoiceType");
                            if (!dr_InvoiceEditedSource.IsDBNull(Col_index))
                            {
                                // Convert.ToChar on a string value needs exactly one character; a
                                // longer or empty string throws FormatException.
                                Result = Convert.ToChar(dr_InvoiceEditedSource[Col_index]);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Result = ' ';
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Finds an edited-source invoice whose edited-destination invoice has a line for the given
        /// AnbarId and ProductId, and returns its id, number, date and InvoiceEditedDestId. It
        /// returns null when nothing matches. If the query throws, the error is shown and the empty
        /// object created first is returned instead.
        /// </summary>
        public InvoiceEditedSourceSimpleDATA GetInvoiceEditedSourceSimpleOfDeleteingProductInInvoiceEditedDestItem(int AnbarId, int ProductId)
        {
            InvoiceEditedSourceSimpleDATA myInvoiceEditedSourceSimpleDATA = new InvoiceEditedSourceSimpleDATA();
            try
            {
                using (System.Data.IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // The inner join with InvoiceEditedSourceItem adds no condition of its own. It
                    // still requires the source invoice to have at least one line and repeats rows
                    // once per line. Only the first row is kept, and with several matches, which
                    // one is not specified.
                    string SQuery = "SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId, dbo.InvoiceEditedSource.InvoiceNumber,  dbo.InvoiceEditedSource.InvoiceDate, dbo.InvoiceEditedDest.InvoiceEditedDestId   FROM dbo.InvoiceEditedSource INNER JOIN   dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId INNER JOIN   dbo.InvoiceEditedDest ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedDest.InvoiceEditedSourceId INNER JOIN   dbo.InvoiceEditedDestItem ON dbo.InvoiceEditedDest.InvoiceEditedDestId = dbo.InvoiceEditedDestItem.InvoiceEditedDestId   WHERE     (dbo.InvoiceEditedDestItem.AnbarId = @AnbarId) AND (dbo.InvoiceEditedDestItem.ProductId = @ProductId)  ";
                    myInvoiceEditedSourceSimpleDATA = conn.Query<InvoiceEditedSourceSimpleDATA>(SQuery, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return myInvoiceEditedSourceSimpleDATA;
        }
        /// <summary>
        /// Same lookup against the source invoice's own lines: finds an edited-source invoice that
        /// contains the given AnbarId and ProductId. Null means no such line exists; an empty
        /// object means the query failed and was reported.
        /// </summary>
        public InvoiceEditedSourceSimpleDATA GetInvoiceEditedSourceSimpleOfDeleteingProductInInvoiceEditedSourceItem(int AnbarId, int ProductId)
        {
            InvoiceEditedSourceSimpleDATA myInvoiceEditedSourceSimpleDATA = new InvoiceEditedSourceSimpleDATA();
            try
            {
                using (System.Data.IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Without an ORDER BY, FirstOrDefault keeps whichever matching invoice SQL
                    // Server returns first.
                    string SQuery = "SELECT     dbo.InvoiceEditedSource.InvoiceEditedSourceId, dbo.InvoiceEditedSource.InvoiceNumber,  dbo.InvoiceEditedSource.InvoiceDate   FROM dbo.InvoiceEditedSource INNER JOIN   dbo.InvoiceEditedSourceItem ON dbo.InvoiceEditedSource.InvoiceEditedSourceId = dbo.InvoiceEditedSourceItem.InvoiceEditedSourceId   WHERE     (dbo.InvoiceEditedSourceItem.AnbarId = @AnbarId) AND (dbo.InvoiceEditedSourceItem.ProductId = @ProductId)  ";
                    myInvoiceEditedSourceSimpleDATA = conn.Query<InvoiceEditedSourceSimpleDATA>(SQuery, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            // After a failure this is still the empty object created at the start, not null, which
            // lets callers tell a failure from no match.
            return myInvoiceEditedSourceSimpleDATA;
        }
        #endregion
    }
}
