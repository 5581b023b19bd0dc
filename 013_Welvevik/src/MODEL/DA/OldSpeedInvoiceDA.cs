/*
 * Reads, writes and totals rows of the OldSpeedInvoice table and its OldSpeedInvoiceItem,
 * OldSpeedInvoiceAdjustment and OldSpeedInvoiceVaseteh child tables on SQL Server, and most
 * methods catch database errors, show them in a DevExpress XtraMessageBox and return a default
 * value instead of throwing. Insert writes a header and its children through a command the caller
 * owns, while Delete opens its own transaction and removes the children before the header.
 * GetByIdByDapper rebuilds the same graph, which ConvertOldSpeedInvoiceToSpeedInvoice copies into
 * a SpeedInvoiceDATA. Most report methods append a caller-built SQL fragment to a fixed SELECT and
 * return a DataSet, a scalar or a Dapper-mapped list. KholaseFYWithDetail runs a chain of
 * aggregate queries and folds them into two rows plus a computed difference row, and the branch
 * methods take their own connection string so they can query another database.
 */
#region using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DapperDTO;
#endregion

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds only the connection string, so instances share no other state between calls; every
    /// method builds its helper DA objects and its connections fresh and disposes the connections
    /// before returning.
    /// </summary>
    public class OldSpeedInvoiceDA
    {
        #region Field
        /// <summary>
        /// Connection string used by every method that opens its own connection; the branch report
        /// methods ignore it and use the connection string passed to them, and Insert uses whatever
        /// connection the caller's command carries.
        /// </summary>
        private string _ConSTR;
        #endregion

        /// <summary>
        /// The value of SplashForm.ConStr is read once, here; reassigning SplashForm.ConStr later
        /// does not affect an instance that already exists, because only the string reference was
        /// copied, so an instance built before the string is set keeps the old value.
        /// </summary>
        public OldSpeedInvoiceDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        #region Delete
        /// <summary>
        /// Removes one archived invoice with its items, adjustments and Vaseteh row inside a single
        /// transaction. The children go first, in that order, then the header, so no header row is
        /// removed while rows that point at it remain. Nothing is returned: a failure rolls back
        /// every delete and is reported only through a message box, so callers cannot tell success
        /// from failure. An id with no rows deletes nothing and still commits.
        /// </summary>
        public void Delete(long OldSpeedInvoiceId)
        {
            // The three child DAs receive the shared command below instead of opening connections
            // of their own, and that command carries the transaction, which is how their deletes
            // become part of this unit of work.
            OldSpeedInvoiceItemDA myItemDA = new OldSpeedInvoiceItemDA();
            OldSpeedInvoiceAdjustmentDA myAdjDA = new OldSpeedInvoiceAdjustmentDA();
            OldSpeedInvoiceVasetehDA myVasetehDA = new OldSpeedInvoiceVasetehDA();

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                try
                {
                    theCon.Open();
                    // SqlClient requires every command run on a connection with a pending local
                    // transaction to have that transaction assigned, otherwise ExecuteNonQuery
                    // throws; the command gets it right after creation, before any child delete
                    // runs.
                    using (SqlTransaction myTrans = theCon.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theCon;
                                theCommand.Transaction = myTrans;
                                theCommand.CommandType = CommandType.Text;

                                // Delete Speed Invoice Item  
                                myItemDA.Delete(OldSpeedInvoiceId, theCommand);
                                // Delete Speed Invoice AdjustmentId
                                myAdjDA.Delete(OldSpeedInvoiceId, theCommand);
                                // Delete Speed Invoice Vaseteh
                                myVasetehDA.Delete(OldSpeedInvoiceId, theCommand);

                                // Delete Speed Invoice 
                                theCommand.CommandType = CommandType.Text;
                                // Each child Delete works on the same command and may leave its
                                // own text and parameters on it, so the header statement is set
                                // afresh and the parameter list is cleared before the id is added;
                                // a leftover parameter with the same name would make the server
                                // reject the batch for a duplicate variable.
                                theCommand.CommandText = "Delete From OldSpeedInvoice where OldSpeedInvoiceId=@OldSpeedInvoiceId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", OldSpeedInvoiceId);
                                theCommand.ExecuteNonQuery();
                                // Commit is reached only after all four deletes succeed; any
                                // exception before it jumps to the rollback, so either every row
                                // for the id is gone or none is.
                                myTrans.Commit();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes the child deletes that already ran, so a failure
                            // leaves the invoice as it was. The error is then shown and swallowed,
                            // and the method returns normally.
                            myTrans.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when the connection cannot be opened or the transaction cannot be
                    // begun; nothing has been written at that point.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region GetByIdByDapper
        /// <summary>
        /// Loads one header row through Dapper and then attaches its Vaseteh row, adjustments and
        /// items through the child DAs, producing the graph that
        /// ConvertOldSpeedInvoiceToSpeedInvoice consumes. Returns null when the id has no row:
        /// FirstOrDefault yields null, the next block dereferences it, and its catch sets the
        /// result to null. If the header query itself throws, the message is shown and the empty
        /// object created below is kept and filled with children.
        /// </summary>
        public OldSpeedInvoiceDATA GetByIdByDapper(long OldSpeedInvoiceId     )
        {
            CommonDA myCommonDA = new CommonDA();
            OldSpeedInvoiceItemDA myOldItemDA = new OldSpeedInvoiceItemDA();
            OldSpeedInvoiceVasetehDA myOldVasetehDA = new OldSpeedInvoiceVasetehDA();
            OldSpeedInvoiceAdjustmentDA myOldAdjDA = new OldSpeedInvoiceAdjustmentDA();
            // Starts as an empty object, so a failing header query still leaves a non-null value
            // to fill; a successful query replaces it, possibly with null.
            OldSpeedInvoiceDATA myData = new OldSpeedInvoiceDATA();

            try
            {
                // Dapper opens a closed connection itself for the query and closes it afterwards,
                // so no Open call is needed here; the using block still disposes it.
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    // Dapper  
      string query = @"
SELECT     OldSpeedInvoiceId, SpeedInvoiceId, StartDate, StartTime, CustomerId, 
                      InvoiceVasetehId, UserId, StatusId, LocationId, DeskNumber, Outer_Order,
                      FNaghd, FNesieh, 
                      SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, Description, TotalProduct, 
                      SaveFlag, InvoiceType, ShiftId, Fcart,
                      BankAccountIdForCart,
                      Bon, BonBes,
                      SarfaslIdForBon,
                      FewGuest,
                      Personeli, GerdShodeh,   
                      SumMaliat,
                      SumAvarez, SpeedInvoiceMobileId, 
                      SourceSpeedInvoiceIdForBonBes, SourceSpeedInvoiceDateForBonBes, 
                      SourceSpeedInvoiceTimeForBonBes,TotalVazn,SumTakhfifSatri 
FROM         dbo.OldSpeedInvoice 
where OldSpeedInvoiceId=@OldSpeedInvoiceId";

                    // The anonymous object's member name supplies @OldSpeedInvoiceId. Columns are
                    // matched to OldSpeedInvoiceDATA properties by name, so a column added to this
                    // SELECT only reaches the object if a property of the same name exists; the
                    // Shamsi columns written by Insert are not selected and are not filled here.
                    myData= connection.Query<OldSpeedInvoiceDATA>(query, new { OldSpeedInvoiceId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // The child loads run after the Dapper connection has been disposed; each child DA is
            // called on its own. Any exception in this block, including the null dereference when
            // no header was found, discards the whole result.
            try
            {
                // The Vaseteh row is fetched only when the header points to one, so
                // TheOldSpeedInvoiceVaseteh keeps its initial value for invoices whose
                // InvoiceVasetehId is zero or less; Insert applies the same test when writing.
                if (myData.InvoiceVasetehId > 0)
                    myData.TheOldSpeedInvoiceVaseteh = myOldVasetehDA.GetByOldSpeedInvoiceId(OldSpeedInvoiceId);
                myData.TheOldSpeedInvoiceAdjustment = myOldAdjDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(OldSpeedInvoiceId);
                myData.TheOldSpeedInvoiceItem = myOldItemDA.FillOldSpeedInvoiceList(OldSpeedInvoiceId);
            }
            catch (Exception)
            {
                myData = null;
            }

            return myData;
        }
        #endregion
 
        #region Insert
        /// <summary>
        /// Writes one header plus its items, adjustments and optional Vaseteh row through
        /// theCommand, which must already have an open connection and, for all-or-nothing
        /// behaviour, a transaction. The method neither opens, commits nor catches, so any SQL
        /// error propagates to the caller, who decides whether to roll back. Returns the new
        /// OldSpeedInvoiceId, which is also written into every child row as the parent key.
        /// </summary>
        public long Insert(OldSpeedInvoiceDATA myData, SqlCommand theCommand)
        {
            long InsertedOldSpeedInvoiceId = 0;
            // Each derived Shamsi field is computed from StartDate by CommonDA and overwrites
            // whatever the caller put there, so callers need not fill them; changing StartDate
            // after this point would leave them out of step with it.
            CommonDA myCommonDA = new CommonDA();

            // Make Shamsi Date
            myData.ShamsiDate = myCommonDA.MiladiToShamsi(myData.StartDate);
            //Make Sayfasl Index
            myData.ShamsiSeasonIndex = myCommonDA.SayFaslIndex(myData.StartDate);
            //Make SAyFasl Name
            myData.ShamsiSeasonName = myCommonDA.SayFaslName(myData.StartDate);
            //Make sayMonthIndex
            myData.ShamsiMonthIndex = myCommonDA.SayMonthIndex(myData.StartDate);
            //Make SayMonthName
            myData.ShamsiMonthName = myCommonDA.SayMonthName(myData.StartDate);
            //Make DayOfWeakIndex
            myData.ShamsiDayOfWeekIndex = myCommonDA.RetIndexDayOfWeak(myData.StartDate);
            //Make DayOfWeakName
            myData.ShamsiDayOfWeekName = myCommonDA.RetDayOfWeak(myData.StartDate);

            // Make the Speed Invoice
            theCommand.CommandType = CommandType.Text;
            // The two statement texts differ only in the three SourceSpeedInvoice...ForBonBes
            // columns, which are written only when SourceSpeedInvoiceIdForBonBes is positive;
            // otherwise those columns receive their database defaults. The same test further down
            // adds the matching parameters, so both tests must change together or the statement
            // would reference a variable that was never declared. The trailing select
            // scope_identity() returns the identity created by this insert in this scope,
            // unaffected by identities produced by triggers.
            if (myData.SourceSpeedInvoiceIdForBonBes > 0)
                theCommand.CommandText = "Insert Into OldSpeedInvoice " +
                    " (SpeedInvoiceId,StartDate,StartTime," +
                    " CustomerId,InvoiceVasetehId, UserId,StatusId,LocationId," +
                    "DeskNumber , Outer_Order ,FNaghd ,FNesieh , SubTotalPrice , " +
                    " TotalDiscount,TotalCharge , TotalPrice ,Description," +
                    "TotalProduct ,SaveFlag,InvoiceType,ShiftId, " +
                    " Fcart,BankAccountIdForCart,Bon, BonBes, SarfaslIdForBon , FewGuest, Personeli, GerdShodeh , " +
                    " SumMaliat,SumAvarez,SpeedInvoiceMobileId, SourceSpeedInvoiceIdForBonBes , SourceSpeedInvoiceDateForBonBes , SourceSpeedInvoiceTimeForBonBes,TotalVazn,SumTakhfifSatri, Shenaseh_Taeed, " +
                    " ShamsiDate ,ShamsiSeasonIndex,ShamsiSeasonName,ShamsiMonthIndex,ShamsiMonthName,ShamsiDayOfWeekIndex,ShamsiDayOfWeekName )     values   " +
                    " (@SpeedInvoiceId,@StartDate,@StartTime, " +
                    " @CustomerId,@InvoiceVasetehId, @UserId,@StatusId,@LocationId, " +
                    " @DeskNumber , @Outer_Order ,@FNaghd ,@FNesieh , @SubTotalPrice , " +
                    " @TotalDiscount,@TotalCharge, @TotalPrice ,@Description, " +
                    " @TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,  " +
                    " @Fcart,@BankAccountIdForCart,@Bon, @BonBes, @SarfaslIdForBon , @FewGuest, @Personeli, @GerdShodeh , " +
                    " @SumMaliat,@SumAvarez,@SpeedInvoiceMobileId, @SourceSpeedInvoiceIdForBonBes , @SourceSpeedInvoiceDateForBonBes , @SourceSpeedInvoiceTimeForBonBes,@TotalVazn,@SumTakhfifSatri ,@Shenaseh_Taeed, " +
                    " @ShamsiDate ,@ShamsiSeasonIndex,@ShamsiSeasonName,@ShamsiMonthIndex,@ShamsiMonthName,@ShamsiDayOfWeekIndex,@ShamsiDayOfWeekName)" +
                    "  select scope_identity() as OldSpeedInvoiceId ";
            else
                theCommand.CommandText = "Insert Into OldSpeedInvoice " +
                    " (SpeedInvoiceId,StartDate,StartTime," +
                    " CustomerId,InvoiceVasetehId, UserId,StatusId,LocationId," +
                    "DeskNumber , Outer_Order ,FNaghd ,FNesieh , SubTotalPrice , " +
                    " TotalDiscount,TotalCharge ,TotalPrice ,Description," +
                    "TotalProduct ,SaveFlag,InvoiceType,ShiftId, " +
                    " Fcart,BankAccountIdForCart,Bon, BonBes, SarfaslIdForBon , FewGuest, Personeli, GerdShodeh , " +
                    " SumMaliat,SumAvarez,SpeedInvoiceMobileId,TotalVazn,SumTakhfifSatri,Shenaseh_Taeed, " +
                    " ShamsiDate ,ShamsiSeasonIndex,ShamsiSeasonName,ShamsiMonthIndex,ShamsiMonthName,ShamsiDayOfWeekIndex,ShamsiDayOfWeekName )" +
                    " values   " +
                    " (@SpeedInvoiceId,@StartDate,@StartTime, " +
                    " @CustomerId,@InvoiceVasetehId, @UserId,@StatusId,@LocationId, " +
                    " @DeskNumber , @Outer_Order ,@FNaghd ,@FNesieh , @SubTotalPrice , " +
                    " @TotalDiscount,@TotalCharge, @TotalPrice ,@Description, " +
                    " @TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,  " +
                    " @Fcart,@BankAccountIdForCart,@Bon, @BonBes, @SarfaslIdForBon , @FewGuest, @Personeli, @GerdShodeh , " +
                    " @SumMaliat,@SumAvarez,@SpeedInvoiceMobileId,@TotalVazn,@SumTakhfifSatri,@Shenaseh_Taeed, " +
                    " @ShamsiDate ,@ShamsiSeasonIndex,@ShamsiSeasonName,@ShamsiMonthIndex,@ShamsiMonthName,@ShamsiDayOfWeekIndex,@ShamsiDayOfWeekName ) " +
                    " select scope_identity() as OldSpeedInvoiceId ";

            // Clears whatever parameters an earlier use of the shared command left behind, since
            // the caller may hand the same command to several inserts.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            // AddWithValue with a null reference leaves the parameter value unset, and SqlClient
            // then rejects the statement for a missing parameter, so string values such as
            // Description need a non-null value before Insert is called.
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            // InvoiceType is converted with ToString() before binding, the same way the chart
            // methods bind their char argument, so the stored value and the values they filter on
            // have the same text form.
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@Bon", myData.Bon);
            theCommand.Parameters.AddWithValue("@BonBes", myData.BonBes);
            theCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
            theCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
            theCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
            theCommand.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);
            theCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
            theCommand.Parameters.AddWithValue("@SpeedInvoiceMobileId", myData.SpeedInvoiceMobileId);
            // Must stay in step with the test that chose the statement text: the three ForBonBes
            // parameters exist only when the text references them.
            if (myData.SourceSpeedInvoiceIdForBonBes > 0)
            {
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceIdForBonBes", myData.SourceSpeedInvoiceIdForBonBes);
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceDateForBonBes", myData.SourceSpeedInvoiceDateForBonBes);
                theCommand.Parameters.AddWithValue("@SourceSpeedInvoiceTimeForBonBes", myData.SourceSpeedInvoiceTimeForBonBes);
            }
            theCommand.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@Shenaseh_Taeed", myData.Shenaseh_Taeed);   
            theCommand.Parameters.AddWithValue("@ShamsiDate", myData.ShamsiDate);
            theCommand.Parameters.AddWithValue("@ShamsiSeasonIndex", myData.ShamsiSeasonIndex);
            theCommand.Parameters.AddWithValue("@ShamsiSeasonName", myData.ShamsiSeasonName);
            theCommand.Parameters.AddWithValue("@ShamsiMonthIndex", myData.ShamsiMonthIndex);
            theCommand.Parameters.AddWithValue("@ShamsiMonthName", myData.ShamsiMonthName);
            theCommand.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", myData.ShamsiDayOfWeekIndex);
            theCommand.Parameters.AddWithValue("@ShamsiDayOfWeekName", myData.ShamsiDayOfWeekName);
            // ExecuteScalar returns the first column of the first result set, which is the value
            // of the trailing select, since the INSERT itself produces no result set. SQL Server
            // returns scope_identity() as a decimal, hence Convert.ToInt64: an identity of 1205
            // comes back as 1205m and becomes 1205L.
            InsertedOldSpeedInvoiceId = Convert.ToInt64(theCommand.ExecuteScalar());

            // Make Item lines
            for (int i = 0; i < myData.TheOldSpeedInvoiceItem.Count; i++)
            {
                // Every item row reuses the same command, so type, text and parameters are reset
                // on each pass. The parent key is the identity just read, not any id the item
                // object carries; an empty TheOldSpeedInvoiceItem list writes a header with no
                // items.
                OldSpeedInvoiceItemDATA theItemDATA = myData.TheOldSpeedInvoiceItem[i];
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into OldSpeedInvoiceItem " +
                    " (OldSpeedInvoiceId,AnbarId,ProductId,ProductCode,"+
                    " BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice," +
                    " Description,"+
                    " PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice, "+
                    " DiscountPercent,DiscountValue,FirstTime,EndTime,Maliat,Avarez,Vazn,FewBox,MasrafkonandehPrice) " +
                    "  values   "+
                    " (@OldSpeedInvoiceId,@AnbarId,@ProductId,@ProductCode,"+
                    " @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,@Description," +
                    " @PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount, @SubTotalPrice," +
                    " @DiscountPercent,@DiscountValue,@FirstTime,@EndTime, @Maliat,@Avarez,@Vazn,@FewBox,@MasrafkonandehPrice)" ;

                // The parameters are added in a different order from the columns (@Few before
                // @FewInUOM); SqlClient binds by name, so only the names have to match the text.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", InsertedOldSpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@AnbarId", theItemDATA.AnbarId);
                theCommand.Parameters.AddWithValue("@ProductId", theItemDATA.ProductId);
                theCommand.Parameters.AddWithValue("@ProductCode", theItemDATA.ProductCode);
                theCommand.Parameters.AddWithValue("@BaseUOMId", theItemDATA.BaseUOMId);
                theCommand.Parameters.AddWithValue("@UOMId", theItemDATA.UOMId);
                theCommand.Parameters.AddWithValue("@Few", theItemDATA.Few);
                theCommand.Parameters.AddWithValue("@FewInUOM", theItemDATA.FewInUOM);
                theCommand.Parameters.AddWithValue("@Price", theItemDATA.Price);
                theCommand.Parameters.AddWithValue("@TotalPrice", theItemDATA.TotalPrice);
                theCommand.Parameters.AddWithValue("@Description", theItemDATA.Description);
                theCommand.Parameters.AddWithValue("@PurchasePrice", theItemDATA.PurchasePrice);
                theCommand.Parameters.AddWithValue("@AvePurchasePrice", theItemDATA.AvePurchasePrice);
                theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", theItemDATA.IsSaleWithDiscount);
                theCommand.Parameters.AddWithValue("@SubTotalPrice", theItemDATA.SubTotalPrice);
                theCommand.Parameters.AddWithValue("@DiscountPercent", theItemDATA.DiscountPercent);
                theCommand.Parameters.AddWithValue("@DiscountValue", theItemDATA.DiscountValue);
                theCommand.Parameters.AddWithValue("@FirstTime", theItemDATA.FirstTime);
                theCommand.Parameters.AddWithValue("@EndTime", theItemDATA.EndTime);
                theCommand.Parameters.AddWithValue("@Maliat", theItemDATA.Maliat);
                theCommand.Parameters.AddWithValue("@Avarez", theItemDATA.Avarez);
                theCommand.Parameters.AddWithValue("@Vazn", theItemDATA.Vazn);
                theCommand.Parameters.AddWithValue("@FewBox", theItemDATA.FewBox);
                theCommand.Parameters.AddWithValue("@MasrafkonandehPrice", theItemDATA.MasrafkonandehPrice);
                theCommand.ExecuteNonQuery();
            }

            // Adjustments are written after all items, each again keyed by
            // InsertedOldSpeedInvoiceId; an empty list writes nothing.
            for (int j = 0; j < myData.TheOldSpeedInvoiceAdjustment.Count; j++)
            {
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into OldSpeedInvoiceAdjustment " +
                    " (OldSpeedInvoiceId,AdjustmentId,IsPercent," +
                    " BaseValue,Amount,CommentLine,SpeedInvoiceAdjustmentModel) "+
                    "      values  "+
                    " (@OldSpeedInvoiceId,@AdjustmentId,@IsPercent, "+
                    " @BaseValue,@Amount, "+
                    " @CommentLine,@SpeedInvoiceAdjustmentModel)";

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", InsertedOldSpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheOldSpeedInvoiceAdjustment[j].AdjustmentId);
                theCommand.Parameters.AddWithValue("@IsPercent", myData.TheOldSpeedInvoiceAdjustment[j].IsPercent);
                theCommand.Parameters.AddWithValue("@BaseValue", myData.TheOldSpeedInvoiceAdjustment[j].BaseValue);
                theCommand.Parameters.AddWithValue("@Amount", myData.TheOldSpeedInvoiceAdjustment[j].Amount);
                theCommand.Parameters.AddWithValue("@CommentLine", myData.TheOldSpeedInvoiceAdjustment[j].CommentLine);
                theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentModel", myData.TheOldSpeedInvoiceAdjustment[j].SpeedInvoiceAdjustmentModel);
                theCommand.ExecuteNonQuery();
            }
           
            //  Insert Invoice Vaseteh
            if (myData.InvoiceVasetehId > 0)
            {
                // The Vaseteh row is written only when the header's InvoiceVasetehId is positive,
                // and its values come from TheOldSpeedInvoiceVaseteh rather than from
                // InvoiceVasetehId itself; GetByIdByDapper loads it back under the same condition.
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Insert Into OldSpeedInvoiceVaseteh (OldSpeedInvoiceId,SanadId,VasetehId, " +
                    "Darsad_Porsant,Price,Value_Porsant) "+
                    "     values    " +
                    "(@OldSpeedInvoiceId,@SanadId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";  

                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@OldSpeedInvoiceId", InsertedOldSpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@SanadId", myData.TheOldSpeedInvoiceVaseteh.SanadId);
                theCommand.Parameters.AddWithValue("@VasetehId", myData.TheOldSpeedInvoiceVaseteh.VasetehId);
                theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheOldSpeedInvoiceVaseteh.Darsad_Porsant);
                theCommand.Parameters.AddWithValue("@Price", myData.TheOldSpeedInvoiceVaseteh.Price);
                theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheOldSpeedInvoiceVaseteh.Value_Porsant);
                theCommand.ExecuteNonQuery();
            }
            // Only the header id is returned; ids of the child rows written above are not read
            // back.
            return InsertedOldSpeedInvoiceId;
        }
        #endregion

        #region Fill
        /// <summary>
        /// Fills two tables from one connection: OldSpeedInvoiceDT with one row per header and
        /// OldSpeedInvoiceItemDT with item lines joined to their store, product, unit and group
        /// names. The same Criteria text is appended to both SELECTs, so it must be a whole clause
        /// such as a WHERE that is valid against both join sets; the item query has no Customer,
        /// Users, Status or bank joins, so a condition on those tables breaks it. A failing query
        /// shows its error and leaves its table out of the returned DataSet.
        /// </summary>
        public DataSet FindDTODataSet(string Criteria)
        {
            DataSet myDS = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER joins to Customer, Users and Status drop any header whose
                    // customer, user or status row is missing, while the LEFT joins keep headers
                    // without a bank account or mobile record. The CASE yields a single space when
                    // Fcart is null or zero, otherwise a label built from bank name and account
                    // number, which falls back to an empty string when either part is null because
                    // concatenating a NULL gives NULL.
                    theCommand.CommandText = "SELECT   DISTINCT   dbo.OldSpeedInvoice.OldSpeedInvoiceId,dbo.OldSpeedInvoice.SpeedInvoiceId,   dbo.Customer.FullName AS CustomerName, "+
                            "dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime,   dbo.OldSpeedInvoice.TotalProduct, "+
                            "dbo.OldSpeedInvoice.SumFewBox ,dbo.OldSpeedInvoice.TotalVazn, dbo.OldSpeedInvoice.SubTotalPrice, dbo.OldSpeedInvoice.SumTakhfifSatri, dbo.OldSpeedInvoice.TotalDiscount, dbo.OldSpeedInvoice.TotalCharge, " +
                            " dbo.OldSpeedInvoice.TotalPrice, dbo.OldSpeedInvoice.FNaghd, dbo.OldSpeedInvoice.FNesieh, " +
                            " ISNULL(dbo.OldSpeedInvoice.Fcart,0.0) AS Fcart, " +
                            "   CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' "+
                            "ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName " +
                            " + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber,'')  " +
                            "  END AS BankAccountName,   dbo.Users.UserName, dbo.Status.StatusName, "+
                            " ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, "+
                            "  ISNULL(dbo.OldSpeedInvoice.Bon,0.0) AS Bon , " +
                            " ISNULL(dbo.OldSpeedInvoice.BonBes,0) AS BonBes, "+
                            " ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceIdForBonBes,0.0) AS SourceSpeedInvoiceIdForBonBes, " +
                            " dbo.OldSpeedInvoice.SourceSpeedInvoiceDateForBonBes, "+
                            " ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes, "+
                            " dbo.OldSpeedInvoice.Description"+
                            " , ISNULL(dbo.OldSpeedInvoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed"+
                            "  FROM         dbo.OldSpeedInvoice INNER JOIN "+
                            "  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN "+
                            "  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId INNER JOIN "+
                            "  dbo.Status ON dbo.OldSpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN"+
                            " dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.OldSpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN "+
                            "  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN " +
                            " dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.OldSpeedInvoice.SpeedInvoiceMobileId ";
                    // Criteria is appended verbatim after the last join and is the only filter, so
                    // an empty string returns every archived header.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            // A CommandTimeout of zero means no time limit; a slow query blocks
                            // the calling thread until it ends.
                            theDA.SelectCommand.CommandTimeout = 0; 
                            // Fill creates the table under the name OldSpeedInvoiceDT from the
                            // result's columns, and callers find the header rows under that name.
                            theDA.Fill(myDS, "OldSpeedInvoiceDT");  
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                // Reuses theCon, which the first block opened; if that Open failed,
                // SqlDataAdapter.Fill opens and closes the closed connection itself, so the item
                // query still runs.
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // TOP (100) PERCENT without ORDER BY imposes no order, so item rows come back
                    // in whatever order the server picks; FindDownDTOByDapper adds an explicit
                    // ORDER BY. Items whose store-product pair, unit, product or group rows are
                    // missing fall out of the INNER joins.
                    theCommand1.CommandText = "SELECT   TOP (100) PERCENT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId, dbo.Anbar.AnbarName," +
                        "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                        " dbo.Product.ProductName, dbo.OldSpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price, " +
                        " ISNULL(dbo.OldSpeedInvoiceItem.SubTotalPrice,0.0) AS SubTotalPrice, ISNULL(dbo.OldSpeedInvoiceItem.DiscountPercent,0.0) AS DiscountPercent, " +
                        " ISNULL(dbo.OldSpeedInvoiceItem.DiscountValue,0.0) AS DiscountValue, " +
                        " ISNULL(dbo.OldSpeedInvoiceItem.Maliat,0.0) AS Maliat,  " +
                        "  ISNULL(dbo.OldSpeedInvoiceItem.Avarez,0.0) AS Avarez, dbo.OldSpeedInvoiceItem.TotalPrice " +
                        ", dbo.OldSpeedInvoiceItem.Description, "+
                        " dbo.OldSpeedInvoiceItem.Vazn, dbo.OldSpeedInvoiceItem.FewBox, " +
                        " ISNULL(dbo.OldSpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice " +
                        " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                        " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId INNER JOIN  " +
                        "  dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                        "  dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    // Same Criteria as the header query, so the item rows belong to the headers
                    // selected there only as long as the clause filters on OldSpeedInvoice columns
                    // alone.
                    theCommand1.CommandText += Criteria;
                    theCommand1.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand1))
                        {
                            theDA.SelectCommand = theCommand1;
                            theDA.SelectCommand.CommandTimeout = 0;  
                            theDA.Fill(myDS, "OldSpeedInvoiceItemDT");  
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Returned even when one or both fills failed, so callers should check that a table
            // exists before reading it by name.
            return myDS;
        }

        /// <summary>
        /// Runs the same header query into the same OldSpeedInvoiceDT table as FindDTODataSet,
        /// without the item table, so Criteria only has to be valid against the header joins. On
        /// failure the DataSet comes back with no tables.
        /// </summary>
        public DataSet FindDataSetTopInvoiceSDTO(string Criteria)
        {
            DataSet myDS = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   DISTINCT   dbo.OldSpeedInvoice.OldSpeedInvoiceId,dbo.OldSpeedInvoice.SpeedInvoiceId,   dbo.Customer.FullName AS CustomerName, " +
                            "dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime,   dbo.OldSpeedInvoice.TotalProduct, " +
                            "dbo.OldSpeedInvoice.SumFewBox ,dbo.OldSpeedInvoice.TotalVazn, dbo.OldSpeedInvoice.SubTotalPrice, dbo.OldSpeedInvoice.SumTakhfifSatri, dbo.OldSpeedInvoice.TotalDiscount, dbo.OldSpeedInvoice.TotalCharge, " +
                            " dbo.OldSpeedInvoice.TotalPrice, dbo.OldSpeedInvoice.FNaghd, dbo.OldSpeedInvoice.FNesieh, " +
                            " ISNULL(dbo.OldSpeedInvoice.Fcart,0.0) AS Fcart, " +
                            "   CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' " +
                            "ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName " +
                            " + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber,'')  " +
                            "  END AS BankAccountName,   dbo.Users.UserName, dbo.Status.StatusName, " +
                            " ISNULL(dbo.SpeedInvoiceMobile.Mobile,'') AS Mobile, " +
                            "  ISNULL(dbo.OldSpeedInvoice.Bon,0.0) AS Bon , " +
                            " ISNULL(dbo.OldSpeedInvoice.BonBes,0) AS BonBes, " +
                            " ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceIdForBonBes,0.0) AS SourceSpeedInvoiceIdForBonBes, " +
                            " dbo.OldSpeedInvoice.SourceSpeedInvoiceDateForBonBes, " +
                            " ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceTimeForBonBes,'') AS SourceSpeedInvoiceTimeForBonBes, " +
                            " dbo.OldSpeedInvoice.Description" +
                            " , ISNULL(dbo.OldSpeedInvoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed" +
                            "  FROM         dbo.OldSpeedInvoice INNER JOIN " +
                            "  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                            "  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId INNER JOIN " +
                            "  dbo.Status ON dbo.OldSpeedInvoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN" +
                            " dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.OldSpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN " +
                            "  dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN " +
                            " dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.OldSpeedInvoice.SpeedInvoiceMobileId ";
                    // Anything appended must follow the FROM list, for example a WHERE on
                    // dbo.OldSpeedInvoice.StartDate followed by an ORDER BY; an empty string
                    // returns every header.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0;
                            theDA.Fill(myDS, "OldSpeedInvoiceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDS;
        }

        /// <summary>
        /// Loads the item lines of one archived invoice into OldSpeedInvoiceItemDT through a
        /// SqlDataAdapter, with the same columns and joins as the item query of FindDTODataSet but
        /// filtered by id and ordered by ascending OldSpeedInvoiceItemId. An id with no items
        /// yields an empty table. Errors are caught at two levels: the inner catch covers the fill,
        /// the outer one covers opening the connection.
        /// </summary>
        public DataSet FindDownDTOByDapper(long oldSpeedInvoiceId)
        {
            DataSet myDS = new DataSet();
            try
            {
                using (SqlConnection theCon = new SqlConnection(_ConSTR))
                {
                    theCon.Open();
                    using (SqlCommand theCommand1 = new SqlCommand())
                    {
                        theCommand1.Connection = theCon;
                        theCommand1.CommandType = CommandType.Text;
                        theCommand1.CommandText = "SELECT   TOP (100) PERCENT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId, dbo.Anbar.AnbarName," +
                            "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, " +
                            " dbo.Product.ProductName, dbo.OldSpeedInvoiceItem.Few, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price, " +
                            " ISNULL(dbo.OldSpeedInvoiceItem.SubTotalPrice,0.0) AS SubTotalPrice, ISNULL(dbo.OldSpeedInvoiceItem.DiscountPercent,0.0) AS DiscountPercent, " +
                            " ISNULL(dbo.OldSpeedInvoiceItem.DiscountValue,0.0) AS DiscountValue, " +
                            " ISNULL(dbo.OldSpeedInvoiceItem.Maliat,0.0) AS Maliat,  " +
                            "  ISNULL(dbo.OldSpeedInvoiceItem.Avarez,0.0) AS Avarez, dbo.OldSpeedInvoiceItem.TotalPrice " +
                            ", dbo.OldSpeedInvoiceItem.Description, " +
                            " dbo.OldSpeedInvoiceItem.Vazn, dbo.OldSpeedInvoiceItem.FewBox, " +
                            " ISNULL(dbo.OldSpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice " +
                            " FROM         dbo.OldSpeedInvoice INNER JOIN " +
                            " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId INNER JOIN  " +
                            "  dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
                            "  dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                            " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                            " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                            " dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN " +
                            " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                            " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                        // The id is a long, so concatenation yields plain digits: an id of 42
                        // produces (dbo.OldSpeedInvoice.OldSpeedInvoiceId=42).
                        theCommand1.CommandText += " Where (dbo.OldSpeedInvoice.OldSpeedInvoiceId=" + oldSpeedInvoiceId + ") ";
                        theCommand1.CommandText += " ORDER BY dbo.OldSpeedInvoiceItem.OldSpeedInvoiceItemId ";
                         
                        theCommand1.Parameters.Clear();
                        try
                        {
                            using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand1))
                            {
                                theDA.SelectCommand = theCommand1;
                                theDA.SelectCommand.CommandTimeout = 0;
                                // The table is named OldSpeedInvoiceItemDT, the same name
                                // FindDTODataSet uses, so code reading item rows can take either
                                // DataSet.
                                theDA.Fill(myDS, "OldSpeedInvoiceItemDT");
                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the connection cannot be opened; the empty DataSet is still
                // returned.
                XtraMessageBox.Show(ex.Message);
            }
            return myDS;
        }

        /// <summary>
        /// Returns a flat OldSpeedInvoiceListiDT table in which each row pairs a header with one
        /// item line, so header columns repeat for every line of the same invoice. Item columns
        /// whose names clash with header ones (SubTotalPrice, TotalPrice, Description) are aliased
        /// with an OldSpeedInvoiceItem prefix, letting both sit in one row. All item-side joins are
        /// INNER, so an invoice with no items, or whose items lack a product, unit or group row,
        /// does not appear at all.
        /// </summary>
        public DataSet FindDTODataSetListi(string Criteria)
        {
            DataSet myDS = new DataSet();
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;

                    // Optional header values such as Fcart, Bon, BonBes, Mobile and the BonBes
                    // source fields are wrapped in ISNULL, so the result carries zeros or empty
                    // strings instead of DBNull for them.
                    theCommand.CommandText =
                        "SELECT DISTINCT    dbo.OldSpeedInvoice.OldSpeedInvoiceId, dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.Customer.FullName AS CustomerName, " +
                        " dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime,   " +
                        " dbo.OldSpeedInvoice.TotalProduct, dbo.OldSpeedInvoice.SumFewBox , " +
                        "dbo.OldSpeedInvoice.TotalVazn, dbo.OldSpeedInvoice.SubTotalPrice, dbo.OldSpeedInvoice.SumTakhfifSatri,dbo.OldSpeedInvoice.TotalDiscount, dbo.OldSpeedInvoice.TotalCharge, " +
                        "dbo.OldSpeedInvoice.TotalPrice, dbo.OldSpeedInvoice.FNaghd,   dbo.OldSpeedInvoice.FNesieh, " +
                        "ISNULL(dbo.OldSpeedInvoice.Fcart, 0.0) AS Fcart, CASE WHEN ISNULL(Fcart, 0)   " +
                        " = 0 THEN ' ' ELSE  ISNULL('بانک' + ' ' + dbo.Banks.BankName  + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '') " +
                        "  END AS BankAccountName, dbo.Users.UserName, dbo.Status.StatusName, " +
                        "   ISNULL(dbo.SpeedInvoiceMobile.Mobile, '') AS Mobile, ISNULL(dbo.OldSpeedInvoice.Bon, 0) AS Bon, " +
                        "ISNULL(dbo.OldSpeedInvoice.BonBes, 0.0) AS BonBes,  " +
                        "ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceIdForBonBes, 0.0) AS SourceSpeedInvoiceIdForBonBes,  " +
                        "dbo.OldSpeedInvoice.SourceSpeedInvoiceDateForBonBes,   " +
                        "ISNULL(dbo.OldSpeedInvoice.SourceSpeedInvoiceTimeForBonBes, '') AS SourceSpeedInvoiceTimeForBonBes, " +
                        "dbo.OldSpeedInvoice.Description, dbo.Anbar.AnbarName,  " +
                        "dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,   " +
                        "dbo.Product.ProductName, dbo.OldSpeedInvoiceItem.Few,   " +
                        "dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price, ISNULL(dbo.OldSpeedInvoiceItem.SubTotalPrice, 0.0) AS OldSpeedInvoiceItemSubTotalPrice,   " +
                        "ISNULL(dbo.OldSpeedInvoiceItem.DiscountPercent, 0.0) AS DiscountPercent, ISNULL(dbo.OldSpeedInvoiceItem.DiscountValue, 0.0) AS DiscountValue, ISNULL(dbo.OldSpeedInvoiceItem.Maliat, 0.0)  " +
                        " AS Maliat, ISNULL(dbo.OldSpeedInvoiceItem.Avarez, 0.0) AS Avarez, dbo.OldSpeedInvoiceItem.TotalPrice AS OldSpeedInvoiceItemTotalPrice,   " +
                        " dbo.OldSpeedInvoiceItem.Description AS OldSpeedInvoiceItemDescription, dbo.OldSpeedInvoiceItem.Vazn, dbo.OldSpeedInvoiceItem.FewBox , " +
                        "ISNULL(dbo.OldSpeedInvoiceItem.MasrafkonandehPrice,0.0) AS MasrafkonandehPrice, ISNULL(dbo.OldSpeedInvoice.Shenaseh_Taeed,0) AS Shenaseh_Taeed " +
                        "  FROM         dbo.OldSpeedInvoice INNER JOIN  " +
                        "  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN  " +
                        " dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId INNER JOIN  " +
                        " dbo.Status ON dbo.OldSpeedInvoice.StatusId = dbo.Status.StatusId INNER JOIN " +
                        "  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId INNER JOIN  " +
                        "  dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                        "dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                        "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                        "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                        " dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                        "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId LEFT OUTER JOIN  " +
                        " dbo.BankAccounts ON dbo.BankAccounts.AccountId = dbo.OldSpeedInvoice.BankAccountIdForCart LEFT OUTER JOIN  " +
                        " dbo.Banks ON dbo.Banks.BankId = dbo.BankAccounts.BankId LEFT OUTER JOIN  " +
                        " dbo.SpeedInvoiceMobile ON dbo.SpeedInvoiceMobile.SpeedInvoiceMobileId = dbo.OldSpeedInvoice.SpeedInvoiceMobileId ";
                    // Because every joined table is in scope here, Criteria may also filter on
                    // item, product, store or group columns; it is appended verbatim after the
                    // last join.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand))
                        {
                            theDA.SelectCommand = theCommand;
                            theDA.SelectCommand.CommandTimeout = 0; 
                            // On failure the message is shown and the DataSet is returned without
                            // the OldSpeedInvoiceListiDT table.
                            theDA.Fill(myDS, "OldSpeedInvoiceListiDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return myDS;
        }                
        #endregion

        #region SumGerdShodehOfUsers
        /// <summary>
        /// Returns the total GerdShodeh over rows matched by Criteria, which is appended directly
        /// after FROM dbo.OldSpeedInvoice and so must be empty or start with WHERE; no other table
        /// is in scope. On any error the message is shown and zero is returned.
        /// </summary>
        public decimal SumGerdShodehOfUsersForosh(string Criteria)
        {
            decimal sumOfGerdShodeh = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that SUM gives over zero rows into 0, so the IsDBNull
                    // test below always passes for this query; the sibling sums without ISNULL
                    // rely on that test instead.
                    theCommand.CommandText =
                        " SELECT     ISNULL(SUM(GerdShodeh),0)  AS GerdShodeh " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY yields exactly one row even when
                            // nothing matches, so the result of Read() is not checked; a Criteria
                            // that added GROUP BY could return no rows and the column access would
                            // then throw into the catch.
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("GerdShodeh");
                            // Convert.ToDecimal accepts whatever numeric type the SUM produces;
                            // GerdShodeh values of 120 and -80 give 40.
                            if (!theDR.IsDBNull(theDRCol0)) sumOfGerdShodeh = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfGerdShodeh;
        }
        #endregion

        #region Ezafat And Kosorat OfUsers
        /// <summary>
        /// Sums TotalCharge over rows matched by Criteria, appended after FROM as in
        /// SumGerdShodehOfUsersForosh. No ISNULL is applied, so an empty match yields NULL, which
        /// the IsDBNull check turns into the initial 0: a Criteria matching no rows returns 0, one
        /// matching charges of 500 and 1,500 returns 2,000.
        /// </summary>
        public decimal SumEzafatOfUsersForosh(string Criteria)
        {
            decimal sumOfTotalEzafat = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     SUM(TotalCharge) AS TotalEzafat " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalEzafat");
                            if (!theDR.IsDBNull(theDRCol0)) sumOfTotalEzafat = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalEzafat;   
        }

        /// <summary>
        /// Same shape as SumEzafatOfUsersForosh but over TotalDiscount; a NULL sum from an empty
        /// match leaves the result at 0.
        /// </summary>
        public decimal SumKosoratOfUsersForosh(string Criteria)
        {
            decimal sumOfTotalKosorat = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT   SUM(TotalDiscount) AS TotalKosorat " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalKosorat");
                            if (!theDR.IsDBNull(theDRCol0)) sumOfTotalKosorat = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalKosorat;
        }
        #endregion
                
        #region sum FNaghd ,FCart, FNesieh 
        /// <summary>
        /// Sums FNaghd over rows matched by Criteria; without ISNULL an empty match gives NULL and
        /// the method returns 0.
        /// </summary>
        public decimal SumNaghdOfUsersForosh(string Criteria)
        {
            decimal sumOfTotalNaghd = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     SUM(FNaghd) AS Naghd " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("Naghd");
                            if (!theDR.IsDBNull(theDRCol0)) sumOfTotalNaghd = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalNaghd;
        }

        /// <summary>
        /// Sums FCart over rows matched by Criteria; under a case-insensitive collation FCart here
        /// and Fcart in the other queries name the same column. An empty match returns 0.
        /// </summary>
        public decimal SumCartOfUsersForosh(string Criteria)
        {
            decimal sumOfTotalCart = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     SUM(FCart) AS Cart " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("Cart");
                            if (!theDR.IsDBNull(theDRCol0)) sumOfTotalCart = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalCart;
        }

        /// <summary>
        /// Sums FNesieh over rows matched by Criteria; an empty match returns 0.
        /// </summary>
        public decimal SumNesiehOfUsersForosh(string Criteria)
        {
            decimal sumOfTotalNesieh = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     SUM(FNesieh) AS Nesieh " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("Nesieh");
                            if (!theDR.IsDBNull(theDRCol0)) sumOfTotalNesieh = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalNesieh;
        }
        #endregion
                
        #region SumOfFewGuest
        /// <summary>
        /// Sums FewGuest over rows matched by Criteria and returns an int; ISNULL makes an empty
        /// match 0.
        /// </summary>
        public int SumFewGuest(string Criteria)
        {
            int fewGuest = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     ISNULL(SUM(FewGuest), 0) AS FewGuest " +
                        " FROM         dbo.OldSpeedInvoice ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("FewGuest");
                            // If the sum does not fit the target type, the error from the server
                            // or from Convert.ToInt32 is caught and shown, and 0 is returned.
                            if (!theDR.IsDBNull(theDRCol0)) fewGuest = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return fewGuest;
        }
        #endregion
                         
        #region Sum for Chart
        /// <summary>
        /// Sums TotalPrice for one InvoiceType over an inclusive date range and an hour window,
        /// across all users. Whole hours become HH:00:00 strings compared with StartTime as text:
        /// StartTime must be at or after the start hour and strictly before the end hour. For
        /// _StartTime 8 and _EndTime 12 the window is 08:00:00 to before 12:00:00, so a row at
        /// 12:00:00 is excluded. ISNULL makes an empty match 0.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChart(char _InvoiceType, DateTime _StartDate ,DateTime _EndDate,int _StartTime, int _EndTime)
        {
            decimal sumOfTotalPrice = 0;

            #region fmt
            // Single-digit hours get a leading zero so the text comparison orders correctly;
            // without it 9:00:00 would sort after 10:00:00. Hours of 10 or more are used as they
            // are.
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    // Dates are put into the SQL as text from ToString("yyyy/MM/dd"); in .NET the
                    // slash in a custom format becomes the current culture's date separator and
                    // the year comes from the current culture's calendar, so the server receives
                    // whatever the thread culture produces.
                    theCommand.CommandText =
                        " SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum " +
                        " FROM         dbo.OldSpeedInvoice " +
                        " WHERE  (InvoiceType=@InvoiceType ) AND  (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "')  " +
                                    " AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "')  " +
                                    " AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') ";
                    theCommand.Parameters.Clear();
                    // InvoiceType is the only bound parameter; the char is sent as a one-character
                    // string.
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            // SUM without GROUP BY always returns one row, so Read() always finds
                            // it.
                            theDR.Read();
                            int theDRCOl0 = theDR.GetOrdinal("mySum");
                            if (!theDR.IsDBNull(theDRCOl0)) sumOfTotalPrice = Convert.ToDecimal(theDR[theDRCOl0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalPrice;
        }

        /// <summary>
        /// Counts invoices under the same type, date and hour filter as
        /// SumTotalPriceOfAllUserForChart; COUNT never returns NULL, so a match of no rows gives 0
        /// directly.
        /// </summary>
        public int SumCountOfAllUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            int sumOfCountOfInvoice = 0;

            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand2 = new SqlCommand())
                {
                    theCommand2.Connection = theCon;
                    theCommand2.CommandType = CommandType.Text;
                    // COUNT(OldSpeedInvoiceId) counts every matching header, since the key column
                    // is filled on each inserted row.
                    theCommand2.CommandText =
                       " SELECT   COUNT(OldSpeedInvoiceId) AS mySumCount " +
                       " FROM         dbo.OldSpeedInvoice " +
                       " WHERE  (InvoiceType=@InvoiceType ) AND  (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "')  " +
                                    " AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "')  " +
                                    " AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') ";
                    theCommand2.Parameters.Clear();
                    theCommand2.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand2.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCOl0 = theDR.GetOrdinal("mySumCount");
                            if (!theDR.IsDBNull(theDRCOl0)) sumOfCountOfInvoice = Convert.ToInt32(theDR[theDRCOl0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            } return sumOfCountOfInvoice;
        }

        public decimal SumTotalPriceOfUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            decimal sumOfTotalPrice = 0;
            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theCon;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT   ISNULL(SUM(TotalPrice), 0) AS mySum " +
                        " FROM         dbo.OldSpeedInvoice " +
                        " WHERE  (InvoiceType=@InvoiceType ) AND   (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "')  " +
                                    " AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "')  " +
                                    " AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') " +
                                    " AND (UserId = @UserId)";
                    theCommand.Parameters.Clear();
                    // @UserId is added before @InvoiceType, the reverse of their order in the
                    // text; SqlClient binds by name, so the order does not matter.
                    theCommand.Parameters.AddWithValue("@UserId", _UserId);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCOl0 = theDR.GetOrdinal("mySum");
                            if (!theDR.IsDBNull(theDRCOl0)) sumOfTotalPrice = Convert.ToDecimal(theDR[theDRCOl0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfTotalPrice;
        }

        public int SumCountOfUserForChart(char _InvoiceType,DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime, int _UserId)
        {
            int sumOfCountOfInvoice = 0;
            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand2 = new SqlCommand())
                {
                    theCommand2.Connection = theCon;
                    theCommand2.CommandType = CommandType.Text;
                    theCommand2.CommandText =
                       " SELECT   COUNT(OldSpeedInvoiceId) AS mySumCount " +
                       " FROM         dbo.OldSpeedInvoice " +
                       " WHERE  (InvoiceType=@InvoiceType ) AND   (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "')  " +
                                    " AND (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "')  " +
                                    " AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "') " +
                                    " AND (UserId = @UserId)";
                    theCommand2.Parameters.Clear();
                    theCommand2.Parameters.AddWithValue("@UserId", _UserId);
                    theCommand2.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand2.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCOl0 = theDR.GetOrdinal("mySumCount");
                            if (!theDR.IsDBNull(theDRCOl0)) sumOfCountOfInvoice = Convert.ToInt32(theDR[theDRCOl0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return sumOfCountOfInvoice;
        }
        #endregion
         
         #region KholaseFYWithDetail
        /// <summary>
        /// Builds a summary table for a date range: row 0 aggregates invoices with InvoiceType 'S'
        /// or 'D', row 1 those with 'W', and an appended third row holds row 0 minus row 1 for
        /// every column. Each figure comes from its own query on a new connection, and all share
        /// the same date bounds and the extra filter built first. A failure of the first query
        /// returns the DataSet with no rows; a failure of a later one shows the error and leaves
        /// that figure at zero.
        /// </summary>
        public Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet KholaseFYWithDetail(DateTime _StartDate, DateTime _EndDate, int _UserId, int _VasetehId, IList<int> _MyCustomerList)
        {
            // A typed dataset: the table name used below must match one of its tables, and the
            // columns written after the first fill but absent from its SELECT, such as
            // SumFewInvoiceWithRowDiscount and SumGerdShodeh, must already exist there.
            Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet myDS = new Welvevik.WinUI.Forms.stiDataSet.KholasehFYWithDetail_DataSet();

            #region sp1

            // Extra WHERE terms shared by every query in this method. Each excluded customer adds
            // one inequality: a list of 3 and 7 gives AND (CustomerId <> 3) AND (CustomerId <> 7);
            // an empty list adds nothing.
            string WhereSPOfCustomer = "";

            // _MyCustomerList must not be null; its Count is read before any query runs.
            for (int i = 0; i < _MyCustomerList.Count; i++)
            {
                WhereSPOfCustomer = WhereSPOfCustomer + " AND (CustomerId <> " + _MyCustomerList[i].ToString() + ")";
            }

            // The user and Vaseteh filters are named parameters, and every command below adds the
            // same parameters under the same conditions, so the text and the parameter list always
            // agree.
            if (_UserId > 0)
                WhereSPOfCustomer += " AND (UserId = @UserId) ";

            // This term names dbo.OldSpeedInvoiceVaseteh, so it is valid only in the query
            // variants that join that table, which is why each query has a second text used when
            // _VasetehId is not zero. A negative _VasetehId adds no term but still selects the
            // joined variants, which keep only invoices that have a Vaseteh row.
            if (_VasetehId > 0)
                WhereSPOfCustomer += " AND (dbo.OldSpeedInvoiceVaseteh.VasetehId  = @VasetehId ) ";


            #endregion

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // UNION ALL of two single-row aggregates, so the result always has exactly two
                    // rows in this order, and later code relies on Rows[0] and Rows[1]. Column
                    // names come from the first SELECT, so the second part's SumTakhfifSatrii
                    // alias does not create a new column. SumFew and the three Kolli columns are
                    // zero placeholders filled in afterwards.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =

                        "SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  " +
                                            " isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat),0)  AS SumMaliati, " +
                                            " isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  " +
                        "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId  = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                        " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                        " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer +
                        " union all  " +
                        "SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  " +
                            "isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  " +
                            "isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  " +
                            "isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat) ,0) AS SumMaliati, " +
                            "isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  " +
                            "isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                        "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                        "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId  " +
                        "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =

                         "SELECT     'فروش' AS Title, 0 AS SumFew,   isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice),0)  AS SumSubTotalPrice,  " +
                                            " isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatri,  isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat),0)  AS SumMaliati, " +
                                            " isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice),0)  AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli  " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                            " INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                            "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer +
                            " union all  " +
                            "SELECT     'برگشت از فروش' AS Title,  0 AS SumFew,  " +
                                "isnull(SUM(dbo.OldSpeedInvoiceItem.SubTotalPrice) ,0) AS SumSubTotalPrice,  " +
                                "isnull(SUM(dbo.OldSpeedInvoiceItem.DiscountValue) ,0) AS SumTakhfifSatrii,  " +
                                "isnull(SUM(dbo.OldSpeedInvoiceItem.Maliat) ,0) AS SumMaliati, " +
                                "isnull(SUM(dbo.OldSpeedInvoiceItem.Avarez) ,0) AS SumAvarez,  " +
                                "isnull(SUM(dbo.OldSpeedInvoiceItem.TotalPrice) ,0) AS SumTotalPrice, 0 as TakhfifKolli,0 as EzafatKolli , 0 as KhalesKolli " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                            "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                            " INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                            " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                            "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    // Parameters are added only when their terms were added to WhereSPOfCustomer,
                    // matching the conditions used to build it.
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);

                    try
                    {
                        theCon.Open();
                        using (SqlDataAdapter theDA = new SqlDataAdapter(theCommand1))
                        {
                            theDA.SelectCommand = theCommand1;
                            theDA.SelectCommand.CommandTimeout = 0;  
                            // Fill maps the result into the typed table named by this Persian
                            // string; the same literal is used for every later access to the
                            // table.
                            theDA.Fill(myDS, "اطلاعات فاکتور");      
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        // Returning here skips the remaining queries and the row arithmetic, which
                        // would otherwise index rows that were never filled.
                        return myDS;
                    }
                }
            }

            #region Fill Fee fields of Codak

            // SumFew comes from separate counts over OldSpeedInvoice alone, one per header row;
            // counting over the item join above would count each invoice once per item line.
            int srtOfSale = 0;
            int srtOfRet = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // COUNT(SpeedInvoiceId) skips rows whose SpeedInvoiceId is NULL; the joined
                    // variant qualifies the column because the Vaseteh table is also in scope.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                        "SELECT  COUNT(SpeedInvoiceId) AS ForoshSumFew  " +
                        "FROM         dbo.OldSpeedInvoice  " +
                        "WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D') " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                         "SELECT  COUNT(dbo.OldSpeedInvoice.SpeedInvoiceId) AS ForoshSumFew  " +
                         "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                         "WHERE     (InvoiceType = 'S' OR  InvoiceType = 'D') " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    // The same optional parameters as the first query, in the same conditions,
                    // since the same WhereSPOfCustomer text is appended.
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("ForoshSumFew");
                            if (!theDR.IsDBNull(theDRCol0)) srtOfSale = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // Same count for InvoiceType 'W', stored in srtOfRet for row 1.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                        "SELECT   COUNT(SpeedInvoiceId) AS BargashtazForoshSumFew  " +
                        "FROM         dbo.OldSpeedInvoice " +
                        " WHERE     (InvoiceType = 'W' ) " +
                        " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') " +
                        " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                         "SELECT   COUNT(dbo.OldSpeedInvoice.SpeedInvoiceId) AS BargashtazForoshSumFew  " +
                         "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                         "WHERE     (InvoiceType = 'W' ) " +
                        " AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") + "') " +
                        " AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("BargashtazForoshSumFew");
                            if (!theDR.IsDBNull(theDRCol0)) srtOfRet = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Written into the rows the first query created: index 0 is the 'S'/'D' row, index 1
            // the 'W' row.
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"] = srtOfSale;  
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"] = srtOfRet;   
            #endregion

            #region Takhfif and Ezafat
            // Header-level TotalDiscount and TotalCharge sums, read separately for each row type;
            // they become TakhfifKolli and EzafatKolli and feed KhalesKolli.
            decimal TotalTakhfifOfSale = 0;
            decimal TotalTakhfifOfRet = 0;
            decimal TotalEzafatOfSale = 0;
            decimal TotalEzafatOfRet = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // ISNULL makes a range with no matching invoices give 0 rather than NULL.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                          "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  " +
                          "FROM         dbo.OldSpeedInvoice  " +
                          "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D')  " +
                          "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                           "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  " +
                           "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                           " WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D')  " +
                          "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) TotalTakhfifOfSale = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // TotalCharge for the 'S'/'D' invoices, used as EzafatKolli of row 0.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                         "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  " +
                         "FROM         dbo.OldSpeedInvoice  " +
                         "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D')  " +
                                      "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                                      "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                              "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  " +
                              "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                              "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'S' OR  dbo.OldSpeedInvoice.InvoiceType = 'D')  " +
                                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                                           "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalCharge");
                            if (!theDR.IsDBNull(theDRCol0)) TotalEzafatOfSale = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // TotalDiscount for the 'W' invoices, used as TakhfifKolli of row 1.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                         "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  " +
                         "FROM         dbo.OldSpeedInvoice  " +
                         "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                         "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                         "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                           "SELECT     ISNULL(SUM(TotalDiscount), 0) AS TotalDiscount  " +
                           "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                           "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                         "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                         "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) TotalTakhfifOfRet = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // TotalCharge for the 'W' invoices, used as EzafatKolli of row 1.
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                          "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  " +
                          "FROM         dbo.OldSpeedInvoice  " +
                          "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                              "SELECT     ISNULL(SUM(TotalCharge), 0) AS TotalCharge  " +
                              "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                              "WHERE     (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("TotalCharge");
                            if (!theDR.IsDBNull(theDRCol0)) TotalEzafatOfRet = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            #region Takhfif satr ha
            // Numbers of invoices that have at least one item line with DiscountValue above zero,
            // one count per row type.
            int sumSatrTakhfifOfSale = 0;
            int sumSatrTakhfifOfRet = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // COUNT(DISTINCT item.OldSpeedInvoiceId) counts each invoice once however many
                    // discounted lines it has: an invoice with three discounted lines plus one
                    // with none gives 1. TOP (100) PERCENT has no effect on a single aggregate
                    // row.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                          "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount  " +
                          "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                          "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                          "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                          "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") +
                          "') AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) " + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                            "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId) AS SumFewInvoiceFWithRowDiscount  " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                            "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                            " INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                          "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") +
                          "') AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) " + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFewInvoiceFWithRowDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) sumSatrTakhfifOfSale = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // Same count for the 'W' invoices, stored for row 1.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                          "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount  " +
                          "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                          "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
                          "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W'  ) " +
                          "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") +
                          "') AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) " + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                             "SELECT     TOP (100) PERCENT COUNT(DISTINCT dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId) AS SumFewInvoiceYWithRowDiscount  " +
                             "FROM         dbo.OldSpeedInvoice INNER JOIN " +
                             "dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId  " +
                             "INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                             "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W'  ) " +
                          "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") +
                          "') AND  (dbo.OldSpeedInvoiceItem.DiscountValue > 0) " + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFewInvoiceYWithRowDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) sumSatrTakhfifOfRet = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            #region Takhfif Kol ha
            // Numbers of invoices whose header TotalDiscount is above zero, one count per row
            // type.
            int sumKolTakhfifOfSale = 0;
            int sumKolTakhfifOfRet = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // The inner query groups by SpeedInvoiceId, StartDate and StartTime and the
                    // outer one counts the groups, so rows sharing all three values count once:
                    // two archived rows with SpeedInvoiceId 15 at the same date and time give 1,
                    // while the same number on two different dates gives 2.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                        "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount  " +
                        "FROM         (SELECT     SpeedInvoiceId, StartDate, StartTime   " +
                        "FROM         dbo.OldSpeedInvoice   " +
                        "WHERE     (InvoiceType = 'S' OR InvoiceType = 'D') AND  (StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')  AND (TotalDiscount > 0)" + WhereSPOfCustomer +
                        "  GROUP BY SpeedInvoiceId, StartDate, StartTime) AS derivedtbl_1 ";
                    else
                        theCommand1.CommandText =
                      "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceFWithTotalDiscount  " +
                      "FROM         (SELECT     dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime   " +
                      "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                      "WHERE     (InvoiceType = 'S' OR InvoiceType = 'D') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                      "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')  AND (TotalDiscount > 0)" + WhereSPOfCustomer +
                      "  GROUP BY dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime) AS derivedtbl_1 ";

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFewInvoiceFWithTotalDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) sumKolTakhfifOfSale = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // Same grouped count for the 'W' invoices, stored for row 1.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                         "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount  " +
                         "FROM         (SELECT     SpeedInvoiceId, StartDate, StartTime   " +
                         "FROM         dbo.OldSpeedInvoice   " +
                         "WHERE     (InvoiceType = 'W') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                         "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')  AND (TotalDiscount > 0)" + WhereSPOfCustomer +
                         "  GROUP BY SpeedInvoiceId, StartDate, StartTime) AS derivedtbl_1 ";
                    else
                        theCommand1.CommandText =
                         "SELECT     COUNT(SpeedInvoiceId) AS SumFewInvoiceYWithTotalDiscount  " +
                         "FROM         (SELECT     dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime   " +
                         "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                         "WHERE     (InvoiceType = 'W') AND  (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                         "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')  AND (TotalDiscount > 0)" + WhereSPOfCustomer +
                         "  GROUP BY dbo.OldSpeedInvoice.SpeedInvoiceId, dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.StartTime) AS derivedtbl_1 ";

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFewInvoiceYWithTotalDiscount");
                            if (!theDR.IsDBNull(theDRCol0)) sumKolTakhfifOfRet = Convert.ToInt32(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion
                      
            #region Sum FNaghd +  Sum FCart +Sum FChque + Sum Fnesieh 
            // Payment sums per row type. SumFCheck is a literal 0 in both queries, so the check
            // column of all three rows is always zero.
            decimal sumFNaghdOfSale = 0;
            decimal sumFcartOfSale = 0;
            decimal sumFCheckOfSale = 0;
            decimal sumFNesiehOfSale = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    // All four sums come from one query, read by column name below.
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                        "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  0 AS SumFCheck, " +
                                      "ISNULL(SUM(FNesieh), 0) AS SumFNesieh  " +
                        "FROM         dbo.OldSpeedInvoice  " +
                        "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                            "SELECT     ISNULL(SUM(FNaghd), 0) AS SumFNaghd, ISNULL(SUM(Fcart), 0) AS SumFcart,  0 AS SumFCheck, " +
                                          "ISNULL(SUM(FNesieh), 0) AS SumFNesieh  " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                             "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);

                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFNaghd");
                            int theDRCol1 = theDR.GetOrdinal("SumFcart");
                            int theDRCol2 = theDR.GetOrdinal("SumFCheck");
                            int theDRCol3 = theDR.GetOrdinal("SumFNesieh");

                            if (!theDR.IsDBNull(theDRCol0)) sumFNaghdOfSale = Convert.ToDecimal(theDR[theDRCol0]);
                            if (!theDR.IsDBNull(theDRCol1)) sumFcartOfSale = Convert.ToDecimal(theDR[theDRCol1]);
                            // The literal 0 is never NULL, so this assignment always stores zero.
                            if (!theDR.IsDBNull(theDRCol2)) sumFCheckOfSale = Convert.ToDecimal(theDR[theDRCol2]);
                            if (!theDR.IsDBNull(theDRCol3)) sumFNesiehOfSale = Convert.ToDecimal(theDR[theDRCol3]);

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // The same four sums for the 'W' invoices; the Y-prefixed aliases only distinguish the
            // reader columns and are stored in the row 1 fields.
            decimal sumFNaghdOfRet = 0;
            decimal sumFcartOfRet = 0;
            decimal sumFCheckOfRet = 0;
            decimal sumFNesiehOfRet = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                         "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  0 AS SumYCheck, " +
                         "ISNULL(SUM(FNesieh), 0) AS SumYNesieh  " +
                          "FROM         dbo.OldSpeedInvoice  " +
                          "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                           "SELECT     ISNULL(SUM(FNaghd), 0) AS SumYNaghd, ISNULL(SUM(Fcart), 0) AS SumYcart,  0 AS SumYCheck, " +
                           "ISNULL(SUM(FNesieh), 0) AS SumYNesieh  " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                             "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;

                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumYNaghd");
                            int theDRCol1 = theDR.GetOrdinal("SumYcart");
                            int theDRCol2 = theDR.GetOrdinal("SumYCheck");
                            int theDRCol3 = theDR.GetOrdinal("SumYNesieh");

                            if (!theDR.IsDBNull(theDRCol0)) sumFNaghdOfRet = Convert.ToDecimal(theDR[theDRCol0]);
                            if (!theDR.IsDBNull(theDRCol1)) sumFcartOfRet = Convert.ToDecimal(theDR[theDRCol1]);
                            if (!theDR.IsDBNull(theDRCol2)) sumFCheckOfRet = Convert.ToDecimal(theDR[theDRCol2]);
                            if (!theDR.IsDBNull(theDRCol3)) sumFNesiehOfRet = Convert.ToDecimal(theDR[theDRCol3]);

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            #region SumGerdShodehOfUsers
            // GerdShodeh sums per row type; each is added to the row's KhalesKolli to give
            // SumTotalPriceAfterGerdshodeh.
            decimal sumFGerdShodehOfSale = 0;
            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                        " SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                        " FROM         dbo.OldSpeedInvoice " +
                        "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                        "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                        "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                             " SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumFGerdShodeh " +
                            "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D' ) " +
                             "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumFGerdShodeh");
                            if (!theDR.IsDBNull(theDRCol0)) sumFGerdShodehOfSale = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // GerdShodeh sum for the 'W' invoices, stored for row 1.
            decimal sumFGerdShodehOfRet = 0;

            using (SqlConnection theCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand1 = new SqlCommand())
                {
                    theCommand1.Connection = theCon;
                    theCommand1.CommandType = CommandType.Text;
                    if (_VasetehId == 0)
                        theCommand1.CommandText =
                          " SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                          "FROM         dbo.OldSpeedInvoice " +
                          "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    else
                        theCommand1.CommandText =
                             " SELECT     ISNULL(SUM(GerdShodeh), 0) AS SumYGerdShodeh " +
                              "FROM         dbo.OldSpeedInvoice INNER JOIN  dbo.OldSpeedInvoiceVaseteh ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceVaseteh.OldSpeedInvoiceId " +
                            "WHERE  (dbo.OldSpeedInvoice.InvoiceType = 'W' ) " +
                           "AND (dbo.OldSpeedInvoice.StartDate >= '" + _StartDate.ToString("yyyy/MM/dd") +
                          "') AND (dbo.OldSpeedInvoice.StartDate <= '" + _EndDate.ToString("yyyy/MM/dd") + "')" + WhereSPOfCustomer;
                    theCommand1.Parameters.Clear();
                    if (_UserId > 0) theCommand1.Parameters.AddWithValue("@UserId", _UserId);
                    if (_VasetehId > 0) theCommand1.Parameters.AddWithValue("@VasetehId", _VasetehId);
                    try
                    {
                        theCon.Open();
                        using (SqlDataReader theDR = theCommand1.ExecuteReader())
                        {
                            theDR.Read();
                            int theDRCol0 = theDR.GetOrdinal("SumYGerdShodeh");
                            if (!theDR.IsDBNull(theDRCol0)) sumFGerdShodehOfRet = Convert.ToDecimal(theDR[theDRCol0]);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #endregion

            // The collected figures are written into row 0 here and into row 1 below; the third
            // row is derived entirely from these two rows, so both must be complete before it is
            // built.
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"] = TotalTakhfifOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"] = TotalEzafatOfSale;
            // KhalesKolli = SumTotalPrice − TakhfifKolli + EzafatKolli. With item totals of
            // 1,000,000, header discounts of 50,000 and charges of 20,000 it is 970,000.
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"] = (Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"]) - TotalTakhfifOfSale) + TotalEzafatOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"] = sumSatrTakhfifOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"] = sumKolTakhfifOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"] = sumFNaghdOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"] = sumFcartOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"] = sumFCheckOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"] = sumFNesiehOfSale;
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"] = sumFGerdShodehOfSale;
            // Uses the KhalesKolli value just stored, so it must follow that assignment; with a
            // GerdShodeh total of −300 the example above gives 969,700.
            myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"] = (Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"])) + sumFGerdShodehOfSale;

            // Row 1 gets the same formulas from the 'W' figures.
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"] = TotalTakhfifOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"] = TotalEzafatOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"] = (Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]) - TotalTakhfifOfRet) + TotalEzafatOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"] = sumSatrTakhfifOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"] = sumKolTakhfifOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"] = sumFNaghdOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"] = sumFcartOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"] = sumFCheckOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"] = sumFNesiehOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"] = sumFGerdShodehOfRet;
            myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"] = (Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"])) + sumFGerdShodehOfRet;

            // NewRow builds a detached row with the table's schema; it joins the table only at
            // Rows.Add, so Rows[0] and Rows[1] are still the two source rows while it is filled.
            DataRow theNewRow = myDS.Tables["اطلاعات فاکتور"].NewRow();
            
            theNewRow["Title"] = "خالص";
            // Every column is row 0 minus row 1: 120 'S'/'D' invoices and 5 'W' invoices give 115.
            // The discount counts further down are subtracted as Int32, the other columns as
            // decimals.
            theNewRow["SumFew"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFew"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFew"]);
            theNewRow["SumSubTotalPrice"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumSubTotalPrice"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumSubTotalPrice"]);
            theNewRow["SumTakhfifSatri"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumTakhfifSatri"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumTakhfifSatri"]);
            theNewRow["SumMaliati"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumMaliati"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumMaliati"]);
            theNewRow["SumAvarez"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumAvarez"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumAvarez"]);
            theNewRow["SumTotalPrice"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPrice"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPrice"]);
            theNewRow["TakhfifKolli"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["TakhfifKolli"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["TakhfifKolli"]);
            theNewRow["EzafatKolli"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["EzafatKolli"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["EzafatKolli"]);
            theNewRow["KhalesKolli"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["KhalesKolli"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["KhalesKolli"]);
            theNewRow["SumFewInvoiceWithRowDiscount"] = Convert.ToInt32(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithRowDiscount"]) - Convert.ToInt32(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithRowDiscount"]);
            theNewRow["SumFewInvoiceWithTotalDiscount"] = Convert.ToInt32(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFewInvoiceWithTotalDiscount"]) - Convert.ToInt32(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFewInvoiceWithTotalDiscount"]);
            theNewRow["SumFNaghd"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFNaghd"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFNaghd"]);
            theNewRow["SumFcart"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFcart"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFcart"]);
            theNewRow["SumFCheck"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFCheck"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFCheck"]);
            theNewRow["SumFNesieh"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumFNesieh"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumFNesieh"]);
            theNewRow["SumGerdShodeh"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumGerdShodeh"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumGerdShodeh"]);
            theNewRow["SumTotalPriceAfterGerdshodeh"] = Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[0]["SumTotalPriceAfterGerdshodeh"]) - Convert.ToDecimal(myDS.Tables["اطلاعات فاکتور"].Rows[1]["SumTotalPriceAfterGerdshodeh"]);

            // Appended as the third row after the two source rows; the method returns all three.
            myDS.Tables["اطلاعات فاکتور"].Rows.Add(theNewRow);

            return myDS;
        }
        #endregion      
                
        #region Conversion
        /// <summary>
        /// Copies an archived invoice graph, as built by GetByIdByDapper, into a new
        /// SpeedInvoiceDATA with the same SpeedInvoiceId, and fetches the customer, user, store,
        /// product and unit objects the new type carries. Each item needs four extra lookups
        /// (store, product, base unit and unit), so a 30-line invoice makes 120 lookups plus two
        /// for the header. The method itself writes nothing to the database.
        /// </summary>
        public SpeedInvoiceDATA ConvertOldSpeedInvoiceToSpeedInvoice(OldSpeedInvoiceDATA myOldData)
        {
            CustomerDA myCustomerDA = new CustomerDA();
            ProductDA myProductDA = new ProductDA();
            AnbarDA myAnbarDA = new AnbarDA();
            UOMDA myUOMDA = new UOMDA();
            UserDA myUserDA = new UserDA();
            SpeedInvoiceDATA theSpeedInvoice = new SpeedInvoiceDATA();

            // Speed invoice  
            theSpeedInvoice.SpeedInvoiceId = myOldData.SpeedInvoiceId;
            theSpeedInvoice.CustomerId = myOldData.CustomerId;
            // Related objects are looked up by the copied ids; whatever the lookup returns for an
            // id it cannot find is stored as is.
            theSpeedInvoice.theCustomer = myCustomerDA.GetByIdByDapper(theSpeedInvoice.CustomerId);
            theSpeedInvoice.InvoiceVasetehId = myOldData.InvoiceVasetehId;
            theSpeedInvoice.UserId = myOldData.UserId;
            theSpeedInvoice.theUser = myUserDA.GetById(theSpeedInvoice.UserId);
            theSpeedInvoice.StatusId = myOldData.StatusId;
            theSpeedInvoice.StartDate = myOldData.StartDate;
            theSpeedInvoice.StartTime = myOldData.StartTime;
            theSpeedInvoice.LocationId = myOldData.LocationId;
            theSpeedInvoice.DeskNumber = myOldData.DeskNumber;
            theSpeedInvoice.Outer_Order = myOldData.Outer_Order;
            theSpeedInvoice.FNaghd = myOldData.FNaghd;
            theSpeedInvoice.FNesieh = myOldData.FNesieh;
            theSpeedInvoice.SubTotalPrice = myOldData.SubTotalPrice;
            theSpeedInvoice.TotalDiscount = myOldData.TotalDiscount;
            theSpeedInvoice.TotalCharge = myOldData.TotalCharge;
            theSpeedInvoice.TotalPrice = myOldData.TotalPrice;
            theSpeedInvoice.Description = myOldData.Description;
            theSpeedInvoice.TotalProduct = myOldData.TotalProduct;
            theSpeedInvoice.SaveFlag = myOldData.SaveFlag;
            theSpeedInvoice.InvoiceType = myOldData.InvoiceType;
            theSpeedInvoice.ShiftId = myOldData.ShiftId;
            theSpeedInvoice.Fcart = myOldData.Fcart;
            theSpeedInvoice.BankAccountIdForCart = myOldData.BankAccountIdForCart;
            theSpeedInvoice.Bon = myOldData.Bon;
            theSpeedInvoice.SarfaslIdForBon = myOldData.SarfaslIdForBon;
            theSpeedInvoice.FewGuest = myOldData.FewGuest;
            theSpeedInvoice.Personeli = myOldData.Personeli;
            theSpeedInvoice.GerdShodeh = myOldData.GerdShodeh;
            // RFID has no counterpart in the archived row and is set to an empty string.
            theSpeedInvoice.RFID = "";
            theSpeedInvoice.SumMaliat = myOldData.SumMaliat;
            theSpeedInvoice.SumAvarez = myOldData.SumAvarez;
            theSpeedInvoice.BonBes = myOldData.BonBes;
            theSpeedInvoice.SpeedInvoiceMobileId = myOldData.SpeedInvoiceMobileId;
            theSpeedInvoice.SourceSpeedInvoiceIdForBonBes = myOldData.SourceSpeedInvoiceIdForBonBes;
            theSpeedInvoice.SourceSpeedInvoiceDateForBonBes = myOldData.SourceSpeedInvoiceDateForBonBes;
            theSpeedInvoice.SourceSpeedInvoiceTimeForBonBes = myOldData.SourceSpeedInvoiceTimeForBonBes;


            // TheOldSpeedInvoiceItem must not be null; an empty list yields an invoice with no
            // items. Item ids are not copied, and each new item takes the header's SpeedInvoiceId
            // as its link.
            for (int i = 0; i < myOldData.TheOldSpeedInvoiceItem.Count; i++)
            {
                // make speed Invoice item
                SpeedInvoiceItemDATA theSpeedInvoiceItem = new SpeedInvoiceItemDATA();
                theSpeedInvoiceItem.SpeedInvoiceId = myOldData.SpeedInvoiceId;
                theSpeedInvoiceItem.AnbarId = myOldData.TheOldSpeedInvoiceItem[i].AnbarId;
                // When BaseUOMId and UOMId are equal, the same unit is fetched twice, once for
                // each field.
                theSpeedInvoiceItem.TheAnbar = myAnbarDA.GetByIdByDapper(theSpeedInvoiceItem.AnbarId);
                theSpeedInvoiceItem.ProductId = myOldData.TheOldSpeedInvoiceItem[i].ProductId;
                theSpeedInvoiceItem.TheProduct = myProductDA.GetByIdByDapper(theSpeedInvoiceItem.ProductId);
                theSpeedInvoiceItem.ProductCode = myOldData.TheOldSpeedInvoiceItem[i].ProductCode;
                theSpeedInvoiceItem.BaseUOMId = myOldData.TheOldSpeedInvoiceItem[i].BaseUOMId;
                theSpeedInvoiceItem.TheBaseUOM = myUOMDA.GetByIdByDapper(theSpeedInvoiceItem.BaseUOMId);
                theSpeedInvoiceItem.UOMId = myOldData.TheOldSpeedInvoiceItem[i].UOMId;
                theSpeedInvoiceItem.theUOM = myUOMDA.GetByIdByDapper(theSpeedInvoiceItem.UOMId);
                theSpeedInvoiceItem.FewInUOM = myOldData.TheOldSpeedInvoiceItem[i].FewInUOM;
                theSpeedInvoiceItem.Few = myOldData.TheOldSpeedInvoiceItem[i].Few;
                theSpeedInvoiceItem.Price = myOldData.TheOldSpeedInvoiceItem[i].Price;
                theSpeedInvoiceItem.TotalPrice = myOldData.TheOldSpeedInvoiceItem[i].TotalPrice;
                theSpeedInvoiceItem.Description = myOldData.TheOldSpeedInvoiceItem[i].Description;
                theSpeedInvoiceItem.PurchasePrice = myOldData.TheOldSpeedInvoiceItem[i].PurchasePrice;
                theSpeedInvoiceItem.AvePurchasePrice = myOldData.TheOldSpeedInvoiceItem[i].AvePurchasePrice;
                theSpeedInvoiceItem.IsSaleWithDiscount = myOldData.TheOldSpeedInvoiceItem[i].IsSaleWithDiscount;
                theSpeedInvoiceItem.SubTotalPrice = myOldData.TheOldSpeedInvoiceItem[i].SubTotalPrice;
                theSpeedInvoiceItem.DiscountPercent = myOldData.TheOldSpeedInvoiceItem[i].DiscountPercent;
                theSpeedInvoiceItem.DiscountValue = myOldData.TheOldSpeedInvoiceItem[i].DiscountValue;
                theSpeedInvoiceItem.FirstTime = myOldData.TheOldSpeedInvoiceItem[i].FirstTime;
                theSpeedInvoiceItem.KitchenId = myOldData.TheOldSpeedInvoiceItem[i].KitchenId;
                theSpeedInvoiceItem.OtherKitchen = myOldData.TheOldSpeedInvoiceItem[i].OtherKitchen;
                theSpeedInvoiceItem.EndTime = myOldData.TheOldSpeedInvoiceItem[i].EndTime;
                theSpeedInvoiceItem.Maliat = myOldData.TheOldSpeedInvoiceItem[i].Maliat;
                theSpeedInvoiceItem.Avarez = myOldData.TheOldSpeedInvoiceItem[i].Avarez;

                theSpeedInvoice.theSpeedInvoiceItem.Add(theSpeedInvoiceItem);
            }

            //Make adjustment
            for (int i = 0; i < myOldData.TheOldSpeedInvoiceAdjustment.Count; i++)
            {
                //Make speed invoice adjustment
                SpeedInvoiceAdjustmentDATA myItem = new SpeedInvoiceAdjustmentDATA();
                // Adjustments copy their id, flag, base value, amount and comment one to one,
                // linked by the header's SpeedInvoiceId; the archived IsPercent goes into
                // Ispercent.
                myItem.SpeedInvoiceId = myOldData.SpeedInvoiceId;
                myItem.AdjustmentId = myOldData.TheOldSpeedInvoiceAdjustment[i].AdjustmentId;
                myItem.Ispercent = myOldData.TheOldSpeedInvoiceAdjustment[i].IsPercent;
                myItem.BaseValue = myOldData.TheOldSpeedInvoiceAdjustment[i].BaseValue;
                myItem.Amount = myOldData.TheOldSpeedInvoiceAdjustment[i].Amount;
                myItem.CommentLine = myOldData.TheOldSpeedInvoiceAdjustment[i].CommentLine;

                theSpeedInvoice.TheSpeedInvoiceAdjustment.Add(myItem);
            }

            //make Vaseteh
            if (myOldData.TheOldSpeedInvoiceVaseteh != null && myOldData.TheOldSpeedInvoiceVaseteh.OldSpeedInvoiceId > 0)
            {
                // make speed invoice Vaseteh
                SpeedInvoiceVasetehDATA theInvoiceVASTData = new SpeedInvoiceVasetehDATA();
                // Copied only when a Vaseteh object exists and carries a positive
                // OldSpeedInvoiceId; otherwise TheSpeedInvoiceVaseteh keeps whatever the new
                // SpeedInvoiceDATA started with.
                theInvoiceVASTData.SpeedInvoiceId = myOldData.SpeedInvoiceId;
                theInvoiceVASTData.VasetehId = myOldData.TheOldSpeedInvoiceVaseteh.VasetehId;
                theInvoiceVASTData.Darsad_Porsant = myOldData.TheOldSpeedInvoiceVaseteh.Darsad_Porsant;
                theInvoiceVASTData.Price = myOldData.TheOldSpeedInvoiceVaseteh.Price;
                theInvoiceVASTData.Value_Porsant = myOldData.TheOldSpeedInvoiceVaseteh.Value_Porsant;
                theSpeedInvoice.TheSpeedInvoiceVaseteh = theInvoiceVASTData;
            }
            // The returned graph has no database ids of its own beyond SpeedInvoiceId; saving it
            // is left to the caller.
            return theSpeedInvoice;
        }
        #endregion
          
        #region Netbook Replicatin report
        /// <summary>
        /// Totals archived invoices in another database given by _MyConSTR: TotalPrice, SumMaliat,
        /// SumAvarez and GerdShodeh are each summed, null-replaced with zero, then added, so
        /// TotalPrice 100,000, SumMaliat 9,000, SumAvarez 3,000 and GerdShodeh −500 give 111,500.
        /// Criteria must start with a WHERE clause because the hour window is appended with AND.
        /// Errors are shown and 0 returned.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForBranch(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            decimal sumOfTotalPrice = 0;

            #region fmt
            // Same hour formatting as the chart methods: single-digit hours are zero-padded and
            // the window runs from the start hour up to, but not including, the end hour.
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                        " SELECT   ISNULL(SUM(dbo.OldSpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.SumMaliat), 0) "+
                            " +  ISNULL(SUM(dbo.OldSpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.GerdShodeh), 0) AS mySum " +
                        " FROM         dbo.OldSpeedInvoice " + Criteria + " AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') ";
                    // QuerySingle<decimal> expects exactly one row, which an aggregate without
                    // GROUP BY always returns; Dapper opens and closes the connection itself.
                    sumOfTotalPrice = db.QuerySingle<decimal>(sqlQuery);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return sumOfTotalPrice;
        }

        public decimal SumTotalPriceOfAllUserForBranch_Offline(string connectionString, string BranchSerial,string Criteria, int _StartTime, int _EndTime)
        {
            decimal sumOfTotalPrice = 0;

            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    // Same four-column sum as SumTotalPriceOfAllUserForBranch, restricted to one
                    // branch's rows.
                    var sqlQuery =
                        " SELECT   ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumMaliat), 0) " +
                            " +  ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS mySum " +
                        " FROM         dbo.OldSpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') ";
                    sumOfTotalPrice = db.QuerySingle<decimal>(sqlQuery, new { BranchSerial });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return sumOfTotalPrice;
        }

        /// <summary>
        /// Counts archived invoices in the database given by _MyConSTR under the same Criteria and
        /// hour window as SumTotalPriceOfAllUserForBranch; Criteria must start with WHERE, and
        /// COUNT gives 0 for an empty match.
        /// </summary>
        public int SumCountOfAllUserForBracnh(string _MyConSTR, string Criteria, int _StartTime, int _EndTime)
        {
            int sumOfCountOfInvoice = 0;

            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    // Dapper maps the single CountOfInvoice value to int through QuerySingle<int>.
                    var sqlQuery =
                        " SELECT   COUNT(OldSpeedInvoiceId) AS CountOfInvoice " +
                        " FROM         dbo.OldSpeedInvoice " + Criteria + " AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') ";
                    sumOfCountOfInvoice = db.QuerySingle<int>(sqlQuery);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return sumOfCountOfInvoice;
        }

        /// <summary>
        /// Branch-filtered count over OldSpeedInvoiceOfBranchOffline, counting its
        /// OldSpeedInvoiceOfBranchOfflineId key; Criteria must start with WHERE because the
        /// BranchSerial and hour terms follow with AND.
        /// </summary>
        public int SumCountOfAllUserForBracnh_Offline(string connectionString, string BranchSerial, string Criteria, int _StartTime, int _EndTime)
        {
            int sumOfCountOfInvoice = 0;

            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    var sqlQuery =
                        " SELECT   COUNT(OldSpeedInvoiceOfBranchOfflineId) AS CountOfInvoice " +
                        " FROM         dbo.OldSpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') ";
                    sumOfCountOfInvoice = db.QuerySingle<int>(sqlQuery, new { BranchSerial });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return sumOfCountOfInvoice;
        }
                
        /// <summary>
        /// Returns one row per StartDate with the combined total and the invoice count, mapped into
        /// BranchInvoiceDaylyDTO by the column names InvoiceDate, SumPrice and CountOfInvoice.
        /// Criteria sits between FROM and GROUP BY, so it may be a WHERE clause or empty. No ORDER
        /// BY is given, so the order of dates is up to the server; on error an empty list is
        /// returned.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceDaylyDTO> theBranchInvoiceDaylyDTOList = new List<BranchInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    // The total per date is the same four-column sum used by
                    // SumTotalPriceOfAllUserForBranch, applied within each StartDate group.
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.SumMaliat), 0) " +
                            " +  ISNULL(SUM(dbo.OldSpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.GerdShodeh), 0) AS SumPrice, COUNT(OldSpeedInvoiceId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoice " + Criteria +
                        " GROUP BY dbo.OldSpeedInvoice.StartDate ";
                    theBranchInvoiceDaylyDTOList = db.Query<BranchInvoiceDaylyDTO>(sqlQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceDaylyDTOList;
        }

        /// <summary>
        /// Offline per-date list over OldSpeedInvoiceOfBranchOffline for one BranchSerial; the
        /// branch term follows Criteria with AND, so here Criteria must start with WHERE.
        /// </summary>
        public List<BranchInvoiceDaylyDTO> InvoiceDaylyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceDaylyDTO> theBranchInvoiceDaylyDTOList = new List<BranchInvoiceDaylyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumMaliat), 0) " +
                            " +  ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice, COUNT(OldSpeedInvoiceOfBranchOfflineId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoiceOfBranchOffline " + Criteria +" AND (BranchSerial=@BranchSerial) " +
                        " GROUP BY dbo.OldSpeedInvoiceOfBranchOffline.StartDate ";
                    theBranchInvoiceDaylyDTOList = db.Query<BranchInvoiceDaylyDTO>(sqlQuery, new { BranchSerial }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceDaylyDTOList;
        }

        /// <summary>
        /// Same SQL as the daily list; only the DTO type differs, so grouping is still per
        /// StartDate, not per month.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> theBranchInvoiceMonthlyDTOList = new List<BranchInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.SumMaliat), 0) " +
                                " +  ISNULL(SUM(dbo.OldSpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.GerdShodeh), 0) AS SumPrice, " +
                                " COUNT(OldSpeedInvoiceId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoice " + Criteria +
                        " GROUP BY dbo.OldSpeedInvoice.StartDate ";
                    // Dapper fills BranchInvoiceMonthlyDTO through the same column names as the
                    // daily DTO.
                    theBranchInvoiceMonthlyDTOList = db.Query<BranchInvoiceMonthlyDTO>(sqlQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceMonthlyDTOList;
        }

        /// <summary>
        /// Offline counterpart of the monthly list, grouped per StartDate for one BranchSerial;
        /// Criteria must start with WHERE.
        /// </summary>
        public List<BranchInvoiceMonthlyDTO> InvoiceMonthlyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceMonthlyDTO> theBranchInvoiceMonthlyDTOList = new List<BranchInvoiceMonthlyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumMaliat), 0) " +
                                " +  ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice, " +
                                " COUNT(OldSpeedInvoiceOfBranchOfflineId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) " +
                        " GROUP BY dbo.OldSpeedInvoiceOfBranchOffline.StartDate ";
                    theBranchInvoiceMonthlyDTOList = db.Query<BranchInvoiceMonthlyDTO>(sqlQuery, new { BranchSerial }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceMonthlyDTOList;
        }

        /// <summary>
        /// Same SQL as the daily list, mapped into BranchInvoiceFasllyDTO; grouping is per
        /// StartDate.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate(string _MyConSTR, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> theBranchInvoiceFasllyDTOList = new List<BranchInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoice.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoice.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.SumMaliat), 0) " +
                            " +  ISNULL(SUM(dbo.OldSpeedInvoice.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoice.GerdShodeh), 0) AS SumPrice, " +
                            " COUNT(OldSpeedInvoiceId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoice " + Criteria +
                        " GROUP BY dbo.OldSpeedInvoice.StartDate ";
                    theBranchInvoiceFasllyDTOList = db.Query<BranchInvoiceFasllyDTO>(sqlQuery).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceFasllyDTOList;
        }

        /// <summary>
        /// Offline counterpart of the Faslly list, grouped per StartDate for one BranchSerial;
        /// Criteria must start with WHERE.
        /// </summary>
        public List<BranchInvoiceFasllyDTO> InvoiceFasllyListOfAllUserForBranchGroupByDate_Offline(string connectionString, string BranchSerial, string Criteria)
        {
            List<BranchInvoiceFasllyDTO> theBranchInvoiceFasllyDTOList = new List<BranchInvoiceFasllyDTO>();
            try
            {
                using (IDbConnection db = new SqlConnection(connectionString))
                {
                    var sqlQuery =
                        " SELECT  dbo.OldSpeedInvoiceOfBranchOffline.StartDate AS InvoiceDate, ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.TotalPrice), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumMaliat), 0) " +
                            " +  ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.SumAvarez), 0) + ISNULL(SUM(dbo.OldSpeedInvoiceOfBranchOffline.GerdShodeh), 0) AS SumPrice, " +
                            " COUNT(OldSpeedInvoiceOfBranchOfflineId) AS CountOfInvoice " +
                        "  FROM         dbo.OldSpeedInvoiceOfBranchOffline " + Criteria + " AND (BranchSerial=@BranchSerial) " +
                        " GROUP BY dbo.OldSpeedInvoiceOfBranchOffline.StartDate ";
                    theBranchInvoiceFasllyDTOList = db.Query<BranchInvoiceFasllyDTO>(sqlQuery, new { BranchSerial }).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theBranchInvoiceFasllyDTOList;
        }
                        
        /// <summary>
        /// Lists, for one product within an hour window, the quantity sold per archived invoice and
        /// date for InvoiceType 'S' or 'D'. The quantity is FewInUOM times Few summed over the
        /// invoice's lines: two lines of 3 units of 12 and 1 unit of 1 give 37. fixedValue's
        /// BranchSerial, BranchName, HourName and HourNameLTR are sent as parameters and returned
        /// as constant columns, so every DTO carries them. InvoiceSDate follows the product
        /// condition and must start with AND.
        /// </summary>
        public List<BranchProductInInvoiceHourlyDTO>GetProductInOldInvoiceSGroupByDateAndNumberList(string _MyConSTR,int ProductId
            , string InvoiceSDate,int _StartTime, int _EndTime,BranchProductInInvoiceHourlyDTO fixedValue)
        {
            
            List <BranchProductInInvoiceHourlyDTO > theListAnbarQuantityDTO=new List <BranchProductInInvoiceHourlyDTO >();

             #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion
      
            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    // Grouping by StartDate and SpeedInvoiceId gives one row per invoice and date;
                    // SpeedInvoiceId is returned as InvoiceNumber.
                    var sqlQuery =
                    " SELECT    " +
                                "@BranchSerial AS BranchSerial," +
                                "@BranchName AS BranchName," +
                                "@HourName AS HourName,"+
                                "@HourNameLTR AS HourNameLTR," +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct, " +
                                " dbo.OldSpeedInvoice.SpeedInvoiceId AS InvoiceNumber "+
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
                 " AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') " +
       " GROUP BY dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.SpeedInvoiceId ";
  
                    // Dapper names parameters after the anonymous members, so
                    // fixedValue.BranchSerial binds @BranchSerial and likewise for the other
                    // three; fixedValue must not be null.
                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceHourlyDTO>(sqlQuery, new { ProductId, fixedValue.BranchSerial, fixedValue.BranchName, fixedValue.HourName, fixedValue.HourNameLTR })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }
        
        /// <summary>
        /// Same filters and constant columns as the per-invoice hourly list, but grouped only by
        /// StartDate, so all matching invoices of a day merge into one quantity and no
        /// InvoiceNumber column is returned.
        /// </summary>
        public List<BranchProductInInvoiceHourlyDTO> GetProductInOldInvoiceSGroupByDateList(string _MyConSTR, int ProductId
            , string InvoiceSDate,int _StartTime, int _EndTime, BranchProductInInvoiceHourlyDTO fixedValue)
        {

            List<BranchProductInInvoiceHourlyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceHourlyDTO>();

            #region fmt
            string fmt = "";
            string fmt2 = "";
            if (_StartTime < 10)
                fmt = "0" + _StartTime.ToString() + ":00:00";
            else
                fmt = _StartTime.ToString() + ":00:00";

            if (_EndTime < 10)
                fmt2 = "0" + _EndTime.ToString() + ":00:00";
            else
                fmt2 = _EndTime.ToString() + ":00:00";
            #endregion

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    // StartTime is unqualified; it resolves to the OldSpeedInvoice column because
                    // that is the only joined table with that name in this statement's text.
                    var sqlQuery =
                    " SELECT    " +
                                "@BranchSerial AS BranchSerial," +
                                "@BranchName AS BranchName," +
                                "@HourName AS HourName," +
                                "@HourNameLTR AS HourNameLTR," +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
                 " AND (StartTime >= '" + fmt + "') AND (StartTime < '" + fmt2 + "') " +
         " GROUP BY dbo.OldSpeedInvoice.StartDate ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceHourlyDTO>(sqlQuery, new { ProductId, fixedValue.BranchSerial, fixedValue.BranchName, fixedValue.HourName, fixedValue.HourNameLTR })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// No hour window here: one row per StartDate and SpeedInvoiceId with the summed FewInUOM
        /// times Few, a constant InvoiceId of 0 and the SpeedInvoiceId as InvoiceNumber.
        /// InvoiceSDate must start with AND, since it follows the product condition.
        /// </summary>
        public List<BranchProductInInvoiceDaylyDTO> GetProductInOldInvoiceSDaylyGroupByDateAndNumberList(string _MyConSTR, int ProductId
            , string InvoiceSDate)
        {

            List<BranchProductInInvoiceDaylyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceDaylyDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    // ISNULL returns 0 for the quantity when the product's Few or FewInUOM values
                    // make the sum NULL.
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct, " +
                                " 0 AS InvoiceId " +
                                " ,dbo.OldSpeedInvoice.SpeedInvoiceId AS InvoiceNumber "+
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
                
         " GROUP BY dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.SpeedInvoiceId ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceDaylyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// Daily quantities of one product grouped only by StartDate, without InvoiceId or
        /// InvoiceNumber columns.
        /// </summary>
        public List<BranchProductInInvoiceDaylyDTO> GetProductInOldInvoiceSDaylyGroupByDateList(string _MyConSTR, int ProductId
            , string InvoiceSDate)
        {

            List<BranchProductInInvoiceDaylyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceDaylyDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
         " GROUP BY dbo.OldSpeedInvoice.StartDate ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceDaylyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// Same SQL as the daily per-invoice list, mapped into BranchProductInInvoiceMonthlyDTO;
        /// grouping stays per StartDate and SpeedInvoiceId.
        /// </summary>
        public List<BranchProductInInvoiceMonthlyDTO> GetProductInOldInvoiceSMonthlyGroupByDateAndNumberList(string _MyConSTR, int ProductId
            , string InvoiceSDate)
        {

            List<BranchProductInInvoiceMonthlyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceMonthlyDTO>();
      
            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct, " +
                                " 0 AS InvoiceId " +
                                " ,dbo.OldSpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +

         " GROUP BY dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.SpeedInvoiceId ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceMonthlyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// Same SQL as the daily per-invoice list, mapped into BranchProductInInvoiceFasllyDTO;
        /// grouping stays per StartDate and SpeedInvoiceId.
        /// </summary>
        public List<BranchProductInInvoiceFasllyDTO> GetProductInOldInvoiceSFasllyGroupByDateAndNumberList(string _MyConSTR, int ProductId
            , string InvoiceSDate)
        {

            List<BranchProductInInvoiceFasllyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceFasllyDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct, " +
                                " 0 AS InvoiceId " +
                                " ,dbo.OldSpeedInvoice.SpeedInvoiceId AS InvoiceNumber " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
                
         " GROUP BY dbo.OldSpeedInvoice.StartDate, dbo.OldSpeedInvoice.SpeedInvoiceId ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceFasllyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// Same SQL as the daily per-date list, mapped into BranchProductInInvoiceMonthlyDTO; one
        /// row per StartDate.
        /// </summary>
        public List<BranchProductInInvoiceMonthlyDTO> GetProductInOldInvoiceSMonthlyGroupByDateList(string _MyConSTR, int ProductId
            , string InvoiceSDate)
        {

            List<BranchProductInInvoiceMonthlyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceMonthlyDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
         " GROUP BY dbo.OldSpeedInvoice.StartDate ";

                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceMonthlyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }

        /// <summary>
        /// Same SQL as the daily per-date list, mapped into BranchProductInInvoiceFasllyDTO; one
        /// row per StartDate, and an empty list on error.
        /// </summary>
        public List<BranchProductInInvoiceFasllyDTO> GetProductInOldInvoiceSFasllyGroupByDateList(string _MyConSTR, int ProductId
           , string InvoiceSDate)
        {

            List<BranchProductInInvoiceFasllyDTO> theListAnbarQuantityDTO = new List<BranchProductInInvoiceFasllyDTO>();

            try
            {
                using (IDbConnection db = new SqlConnection(_MyConSTR))
                {
                    var sqlQuery =
                    " SELECT   " +
                                "dbo.OldSpeedInvoice.StartDate AS InvoiceDate, 'فروش فوری بایگانی شده' AS Description, " +
                                " ISNULL(SUM(dbo.OldSpeedInvoiceItem.FewInUOM * dbo.OldSpeedInvoiceItem.Few), 0) AS SumFewProduct " +
                     " FROM dbo.OldSpeedInvoice INNER JOIN " +
             " dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.OldSpeedInvoiceId = dbo.OldSpeedInvoiceItem.OldSpeedInvoiceId " +
         " WHERE (dbo.OldSpeedInvoice.InvoiceType = 'S' OR dbo.OldSpeedInvoice.InvoiceType = 'D') " +
                " AND (dbo.OldSpeedInvoiceItem.ProductId = @ProductId) " + InvoiceSDate +
         " GROUP BY dbo.OldSpeedInvoice.StartDate ";

                    // Only @ProductId is bound; any values inside InvoiceSDate reach the server as
                    // part of the text.
                    theListAnbarQuantityDTO = (db.Query<BranchProductInInvoiceFasllyDTO>(sqlQuery, new { ProductId })).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theListAnbarQuantityDTO;
        }
     
        #endregion
     }
}
