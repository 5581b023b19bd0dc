/*
 * Deletes, sums and updates rows of the SpeedInvoice table and its child tables through ADO.NET,
 * and builds snapshot copies of an invoice for edit history. Methods that open their own
 * connection wrap the database work in try/catch, show the exception message in a DevExpress
 * message box and return normally, so a caller cannot tell a failed call from a successful one.
 * The overloads that take a SqlCommand run on the caller's connection and transaction, reuse that
 * one command for every statement, and let exceptions pass up. The single-argument Delete chains
 * the child-table DA classes on one command inside one transaction, archives the invoice, and
 * removes the parent row last. The two private snapshot builders copy an invoice with its items,
 * adjustments and optional vaseteh row into the edited-source and edited-dest shapes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Totals FNaghd over every final (StatusId=1) invoice of type 'W', with no filter on user or shift;
        /// given both dates, only those whose StartDate lies between them.
        /// </summary>
        public decimal SumNaghdBarghashtiOfAllUser(string _MiladiFromDate = "", string _MiladiToDate = "")
        {
            // Stays 0 when no row matches, when SUM yields NULL, or when the query throws, so a
            // result of 0 can come from any of these.
            decimal sumNaghdBarghashti = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = " SELECT  SUM(FNaghd) AS mySum  FROM         dbo.SpeedInvoice  WHERE     (StatusId=1) AND (InvoiceType='W' ) ";
                    // The date range is added only when both bounds differ from ""; with just one
                    // bound given, every date is summed. A null argument is not equal to "" and so
                    // counts as given.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        theCommand.CommandText += " AND (dbo.SpeedInvoice.StartDate>=@FromDate) AND (dbo.SpeedInvoice.StartDate<=@ToDate)";
                    }

                    // This command is new, so the collection is already empty; clearing it keeps
                    // the pattern used on shared commands elsewhere in this class.
                    theCommand.Parameters.Clear();
                    // Uses the same test as the SQL text above, so the parameters exist exactly
                    // when the SQL names them; if the two tests drifted apart, the command would
                    // fail on an undeclared @FromDate.
                    if (_MiladiFromDate != "" && _MiladiToDate != "")
                    {
                        // Also reached for null arguments, which ?? sends as empty strings. The
                        // values go as string parameters, and the server does the comparison with
                        // StartDate.
                        theCommand.Parameters.AddWithValue("@FromDate", _MiladiFromDate ?? "");
                        theCommand.Parameters.AddWithValue("@ToDate", _MiladiToDate ?? "");
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader dr = theCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY returns exactly one row even when
                            // nothing matches, so Read always lands on a row here. SUM over no
                            // rows gives NULL, which the IsDBNull test turns into 0.
                            dr.Read();
                            int theColIndex_mySum = dr.GetOrdinal("mySum");
                            if (!dr.IsDBNull(theColIndex_mySum))
                            { sumNaghdBarghashti = Convert.ToDecimal(dr[theColIndex_mySum]); }
                        }

                    }
                    catch (Exception err)
                    { XtraMessageBox.Show(err.Message); }

                }
            }
            return sumNaghdBarghashti;
        }
        /// <summary>
        /// Deletes one invoice and its dependent rows in a single transaction, after archiving a
        /// copy of it. The child deletes and the archive insert all run on one shared command, and
        /// the parent row goes last. Any failure inside rolls everything back and shows the
        /// message; nothing is rethrown.
        /// </summary>
        public void Delete(int SpeedInvoice_Id)
        {
            SpeedInvoiceItemDA theSpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            LocationNumbersDA theLocationNumbersDA = new LocationNumbersDA();
            // Read through its own call before the connection and transaction exist, so it
            // reflects the row just before deletion. Its values feed the archive copy and supply
            // SpeedInvoiceMobileId further down.
            SpeedInvoiceDATA theSpeedInvoiceDATA = GetById(SpeedInvoice_Id);
            SpeedInvoiceDeletedDA theSpeedInvoiceDeletedDA = new SpeedInvoiceDeletedDA();
            LotteryNumbersDA theLotteryNumbersDA = new LotteryNumbersDA();
            SpeedInvoiceMobileDA theSpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    theConnection.Open();
                    using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                // Every DA call below receives this same command, so setting
                                // Transaction here puts all of their statements into the one unit
                                // that Commit or Rollback decides.
                                theCommand.Transaction = theTransaction;
                                theCommand.CommandType = System.Data.CommandType.Text;

                                // Rows that refer to this invoice id are removed before the
                                // SpeedInvoice row itself. If the database enforces references to
                                // SpeedInvoice, this order is what lets the final delete succeed.
                                theSpeedInvoiceItemDA.Delete(SpeedInvoice_Id, theCommand);

                                theSpeedInvoiceAdjustmentDA.Delete(SpeedInvoice_Id, theCommand);

                                theSpeedInvoiceVasetehDA.Delete(SpeedInvoice_Id, theCommand);

                                SpeedInvoice_GhabzDA theSpeedInvoice_GhabzDA = new SpeedInvoice_GhabzDA();
                                theSpeedInvoice_GhabzDA.Delete(SpeedInvoice_Id, theCommand);

                                // Location-number and lottery-number rows are removed only by this
                                // overload, not by the overload that takes a caller's command.
                                theLocationNumbersDA.DeleteSpeedInvoice(SpeedInvoice_Id, theCommand);

                                theLotteryNumbersDA.DeleteMutli(SpeedInvoice_Id, theCommand);

                                // The archive row is built from the snapshot read before the
                                // transaction but inserted inside it. It therefore persists only
                                // if the whole delete commits.
                                SpeedInvoiceDeletedDATA theSpeedInvoiceDeletedDATA = Save_SpeedInvoiceDeleted_From_EditSpeedInvoice(theSpeedInvoiceDATA);
                                theSpeedInvoiceDeletedDA.Insert(theSpeedInvoiceDeletedDATA, theCommand);

                                // Keyed by the mobile id taken from the loaded invoice, not by
                                // SpeedInvoice_Id.
                                theSpeedInvoiceMobileDA.Delete(theSpeedInvoiceDATA.SpeedInvoiceMobileId, theCommand);

                                // The callees leave their own text and parameters on the shared
                                // command, so the type, text and parameter list are all reset
                                // before the final delete.
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandText = "Delete From SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
                                theCommand.ExecuteNonQuery();

                                // Commit is the last step inside the try. An exception from any
                                // call above skips it and lands in the rollback below.
                                theTransaction.Commit();
                            }

                        }
                        catch (Exception err)
                        {
                            // Undoes every child delete and the archive insert together. The error
                            // is shown and swallowed, so the method returns as if it had finished.
                            theTransaction.Rollback();
                            XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                catch (Exception err)
                { XtraMessageBox.Show(err.Message); }
            }
        }

        /// <summary>
        /// Empties the item, adjustment and vaseteh tables and SpeedInvoice itself, reseeding their
        /// identities, but only when SpeedInvoice holds no rows. The method runs on the caller's
        /// command, so the connection, any transaction and the error handling for the deletes and
        /// DBCC calls belong to the caller.
        /// </summary>
        public void TruncateSpeedInvoiceTable(SqlCommand theCommand)
        {
            int couunt = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT     COUNT(*) AS myFew  FROM         SpeedInvoice";
            theCommand.Parameters.Clear();
            // The reader is disposed before the first ExecuteNonQuery. Unless MARS is enabled, a
            // connection cannot run another statement while a reader is still open on it.
            using (SqlDataReader dr = theCommand.ExecuteReader())
            {
                try
                {
                    if (dr.Read())
                    {
                        int theColIndex_myFew = dr.GetOrdinal("myFew");
                        if (!dr.IsDBNull(theColIndex_myFew))
                        { couunt = Convert.ToInt32(dr[theColIndex_myFew]); }
                    }
                }
                catch (Exception err)
                {
                    // An error while reading the count leaves couunt at 0, which lets the clearing
                    // below run.
                    couunt = 0;
                    XtraMessageBox.Show(err.Message);
                }
            }
            // Example: with 5 SpeedInvoice rows nothing else happens. With 0 rows, the three child
            // tables are emptied and all four identities are reseeded.
            if (couunt == 0)
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                // Each table is emptied first and then reseeded with RESEED 0, so its identity
                // numbering restarts from the reseed value instead of continuing from the old
                // highest id.
                theCommand.CommandText = "Delete From SpeedInvoiceItem";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "DBCC CHECKIDENT('dbo.SpeedInvoiceItem',RESEED, 0)";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "Delete From SpeedInvoiceAdjustment";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "DBCC CHECKIDENT('dbo.SpeedInvoiceAdjustment',RESEED, 0)";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "Delete From SpeedInvoiceVaseteh";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "DBCC CHECKIDENT('dbo.SpeedInvoiceVaseteh',RESEED, 0)";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();

                theCommand.CommandType = System.Data.CommandType.Text;
                // SpeedInvoice is cleared after its child tables. Because the count was 0, this
                // delete finds rows only if some were added since the count; it mainly comes
                // before the reseed.
                theCommand.CommandText = "Delete From SpeedInvoice";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
                theCommand.CommandType = System.Data.CommandType.Text;
                theCommand.CommandText = "DBCC CHECKIDENT('dbo.SpeedInvoice',RESEED, 0)";
                theCommand.Parameters.Clear();
                theCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lighter delete for callers that already hold a command with its connection and
        /// transaction. It removes the item, adjustment, vaseteh and ghabz rows, then the invoice
        /// row. Unlike the single-argument Delete, it leaves location numbers, lottery numbers and
        /// the mobile record in place and writes no archive copy. Exceptions are not caught, so the
        /// caller decides whether to roll back.
        /// </summary>
        public void Delete(int SpeedInvoice_Id,
                SqlCommand theCommand)
        {
            SpeedInvoiceItemDA theSpeedInvoiceItemDA = new SpeedInvoiceItemDA();
            theSpeedInvoiceItemDA.Delete(SpeedInvoice_Id, theCommand);
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            theSpeedInvoiceAdjustmentDA.Delete(SpeedInvoice_Id, theCommand);
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            theSpeedInvoiceVasetehDA.Delete(SpeedInvoice_Id, theCommand);
            SpeedInvoice_GhabzDA theSpeedInvoice_GhabzDA = new SpeedInvoice_GhabzDA();
            theSpeedInvoice_GhabzDA.Delete(SpeedInvoice_Id, theCommand);
            // The reset is needed because the four child DA calls reuse this command and may leave
            // their own text and parameters on it.
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Delete From SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every invoice of type 'C' in one statement, on its own connection and without a
        /// transaction. Only SpeedInvoice rows are deleted; the child tables that the Delete
        /// methods clear are not touched here.
        /// </summary>
        public void DeleteTempFromPockectPc()
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // A single statement with no parameters, so it either removes all matching
                    // rows or none. With no 'C' rows it succeeds with zero rows affected.
                    theCommand.CommandText = "Delete From SpeedInvoice where InvoiceType='C'";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Moves an invoice's payment wholly to FNaghd: FNaghd is replaced by the given amount and
        /// FNesieh is set to 0. The value replaces FNaghd rather than adding to it, so for an
        /// invoice with FNaghd 200 and FNesieh 300, the caller must pass 500 to keep the total. An
        /// id that matches no row updates nothing and raises no error.
        /// </summary>
        public void UpdateNesiehSetForNaghd(int SpeedInvoiceId, decimal NesiehSetForNaghd)
        {
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Update SpeedInvoice  set FNaghd=@NesiehSetForNaghd, FNesieh = 0  where SpeedInvoiceId=@SpeedInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@NesiehSetForNaghd", NesiehSetForNaghd);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        /// <summary>
        /// Builds an edited-source snapshot of an invoice in memory, without touching the database.
        /// Header fields, each item, each adjustment and, when present, the vaseteh row are copied
        /// into new objects of the EditedSource types. Bon and SarfaslIdForBon are not copied here,
        /// unlike in the edited-dest builder below.
        /// </summary>
        private SpeedInvoiceEditedSourceDATA Save_EditSpeedInvoice_To_SpeedInvoiceEditedSource(SpeedInvoiceDATA EditSpeedInvoice)
        {
            SpeedInvoiceEditedSourceDATA theSpeedInvoiceEditedSourceDATA = new SpeedInvoiceEditedSourceDATA();
            theSpeedInvoiceEditedSourceDATA.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            theSpeedInvoiceEditedSourceDATA.CustomerId = EditSpeedInvoice.CustomerId;
            theSpeedInvoiceEditedSourceDATA.Description = EditSpeedInvoice.Description;
            theSpeedInvoiceEditedSourceDATA.DeskNumber = EditSpeedInvoice.DeskNumber;
            theSpeedInvoiceEditedSourceDATA.Fcart = EditSpeedInvoice.Fcart;
            theSpeedInvoiceEditedSourceDATA.FewGuest = EditSpeedInvoice.FewGuest;
            theSpeedInvoiceEditedSourceDATA.FNaghd = EditSpeedInvoice.FNaghd;
            theSpeedInvoiceEditedSourceDATA.FNesieh = EditSpeedInvoice.FNesieh;
            theSpeedInvoiceEditedSourceDATA.InvoiceType = EditSpeedInvoice.InvoiceType;
            theSpeedInvoiceEditedSourceDATA.LocationId = EditSpeedInvoice.LocationId;
            theSpeedInvoiceEditedSourceDATA.Outer_Order = EditSpeedInvoice.Outer_Order;
            theSpeedInvoiceEditedSourceDATA.Personeli = EditSpeedInvoice.Personeli;
            theSpeedInvoiceEditedSourceDATA.SaveFlag = EditSpeedInvoice.SaveFlag;
            theSpeedInvoiceEditedSourceDATA.ShiftId = EditSpeedInvoice.ShiftId;
            theSpeedInvoiceEditedSourceDATA.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            theSpeedInvoiceEditedSourceDATA.InvoiceVasetehId = EditSpeedInvoice.InvoiceVasetehId;
            theSpeedInvoiceEditedSourceDATA.StartDate = EditSpeedInvoice.StartDate;
            theSpeedInvoiceEditedSourceDATA.StartTime = EditSpeedInvoice.StartTime;
            theSpeedInvoiceEditedSourceDATA.StatusId = EditSpeedInvoice.StatusId;
            theSpeedInvoiceEditedSourceDATA.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            // Related objects such as theCustomer, TheLocation, TheShift, theStatus and theUser
            // are assigned directly rather than rebuilt field by field.
            theSpeedInvoiceEditedSourceDATA.theCustomer = EditSpeedInvoice.theCustomer;
            theSpeedInvoiceEditedSourceDATA.TheLocation = EditSpeedInvoice.TheLocation;
            theSpeedInvoiceEditedSourceDATA.TheShift = EditSpeedInvoice.TheShift;
            theSpeedInvoiceEditedSourceDATA.theStatus = EditSpeedInvoice.theStatus;
            theSpeedInvoiceEditedSourceDATA.theUser = EditSpeedInvoice.theUser;
            theSpeedInvoiceEditedSourceDATA.TotalCharge = EditSpeedInvoice.TotalCharge;
            theSpeedInvoiceEditedSourceDATA.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            theSpeedInvoiceEditedSourceDATA.TotalPrice = EditSpeedInvoice.TotalPrice;
            theSpeedInvoiceEditedSourceDATA.TotalProduct = EditSpeedInvoice.TotalProduct;
            theSpeedInvoiceEditedSourceDATA.UserId = EditSpeedInvoice.UserId;
            theSpeedInvoiceEditedSourceDATA.TotalVazn = EditSpeedInvoice.TotalVazn;
            theSpeedInvoiceEditedSourceDATA.SumTakhfifSatri = EditSpeedInvoice.SumTakhfifSatri;
            theSpeedInvoiceEditedSourceDATA.SumFewBox = EditSpeedInvoice.SumFewBox;
            // Items are copied in list order, with one new snapshot item per source item, so an
            // empty list gives an empty snapshot list. The source list must not be null because
            // its Count is read.
            for (int index = 0; index < EditSpeedInvoice.theSpeedInvoiceItem.Count; index++)
            {
                SpeedInvoiceEditedSourceItemDATA theSpeedInvoiceEditedSourceItem = new SpeedInvoiceEditedSourceItemDATA();
                theSpeedInvoiceEditedSourceItem.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[index].AnbarId;
                theSpeedInvoiceEditedSourceItem.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[index].AvePurchasePrice;
                theSpeedInvoiceEditedSourceItem.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[index].BaseUOMId;
                theSpeedInvoiceEditedSourceItem.Description = EditSpeedInvoice.theSpeedInvoiceItem[index].Description;
                theSpeedInvoiceEditedSourceItem.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[index].DiscountPercent;
                theSpeedInvoiceEditedSourceItem.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[index].DiscountValue;
                theSpeedInvoiceEditedSourceItem.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[index].EndTime;
                theSpeedInvoiceEditedSourceItem.Few = EditSpeedInvoice.theSpeedInvoiceItem[index].Few;
                theSpeedInvoiceEditedSourceItem.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].FewInUOM;
                theSpeedInvoiceEditedSourceItem.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[index].FirstTime;
                theSpeedInvoiceEditedSourceItem.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[index].IsSaleWithDiscount;
                theSpeedInvoiceEditedSourceItem.Price = EditSpeedInvoice.theSpeedInvoiceItem[index].Price;
                theSpeedInvoiceEditedSourceItem.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[index].ProductCode;
                theSpeedInvoiceEditedSourceItem.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[index].ProductId;
                theSpeedInvoiceEditedSourceItem.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[index].PurchasePrice;
                theSpeedInvoiceEditedSourceItem.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[index].SubTotalPrice;
                theSpeedInvoiceEditedSourceItem.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[index].TheAnbar;
                theSpeedInvoiceEditedSourceItem.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].TheBaseUOM;
                theSpeedInvoiceEditedSourceItem.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[index].TheProduct;
                theSpeedInvoiceEditedSourceItem.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].theUOM;
                theSpeedInvoiceEditedSourceItem.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[index].TotalPrice;
                theSpeedInvoiceEditedSourceItem.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[index].UOMId;
                theSpeedInvoiceEditedSourceItem.Vazn = EditSpeedInvoice.theSpeedInvoiceItem[index].Vazn;
                theSpeedInvoiceEditedSourceItem.FewBox = EditSpeedInvoice.theSpeedInvoiceItem[index].FewBox;
                theSpeedInvoiceEditedSourceDATA.theSpeedInvoiceItem.Add(theSpeedInvoiceEditedSourceItem);
            }
            // Adjustments follow the same rule: one new snapshot adjustment per source entry, in
            // order, with an empty source list adding nothing.
            for (int index = 0; index < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; index++)
            {
                SpeedInvoiceAdjustmentEditedSourceDATA theSpeedInvoiceAdjustmentEditedSource = new SpeedInvoiceAdjustmentEditedSourceDATA();
                theSpeedInvoiceAdjustmentEditedSource.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].AdjustmentId;
                theSpeedInvoiceAdjustmentEditedSource.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].Amount;
                theSpeedInvoiceAdjustmentEditedSource.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].BaseValue;
                theSpeedInvoiceAdjustmentEditedSource.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].CommentLine;
                theSpeedInvoiceAdjustmentEditedSource.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].Ispercent;
                theSpeedInvoiceAdjustmentEditedSource.SpeedInvoiceAdjustmentModel = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].SpeedInvoiceAdjustmentModel;
                theSpeedInvoiceEditedSourceDATA.TheSpeedInvoiceAdjustment.Add(theSpeedInvoiceAdjustmentEditedSource);
            }
            // TheSpeedInvoiceVaseteh is read unconditionally, so it must not be null. A
            // SpeedInvoiceId above 0 marks a real vaseteh row; otherwise this method leaves the
            // snapshot's TheSpeedInvoiceVaseteh unassigned.
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                SpeedInvoiceVasetehEditedSourceDATA theSpeedInvoiceVasetehEditedSourceDATA = new SpeedInvoiceVasetehEditedSourceDATA();
                // Only the porsant values, price, vaseteh object and VasetehId are carried over;
                // the vaseteh's own SpeedInvoiceId is not copied.
                theSpeedInvoiceVasetehEditedSourceDATA.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                theSpeedInvoiceVasetehEditedSourceDATA.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                theSpeedInvoiceVasetehEditedSourceDATA.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                theSpeedInvoiceVasetehEditedSourceDATA.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                theSpeedInvoiceVasetehEditedSourceDATA.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;
                theSpeedInvoiceEditedSourceDATA.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehEditedSourceDATA;
            }
            return theSpeedInvoiceEditedSourceDATA;
        }
        /// <summary>
        /// Performs the same copy as the edited-source builder, but into the EditedDest types, and
        /// it also carries Bon and SarfaslIdForBon. The local names say Source, although every
        /// object built here is a Dest type.
        /// </summary>
        private SpeedInvoiceEditedDestDATA Save_SpeedInvoiceEditedDest_From_EditSpeedInvoice(SpeedInvoiceDATA EditSpeedInvoice)
        {
            SpeedInvoiceEditedDestDATA theSpeedInvoiceEditedSourceDATA = new SpeedInvoiceEditedDestDATA();
            theSpeedInvoiceEditedSourceDATA.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            // Bon and SarfaslIdForBon are the two header fields that this builder copies and the
            // edited-source builder does not.
            theSpeedInvoiceEditedSourceDATA.Bon = EditSpeedInvoice.Bon;
            theSpeedInvoiceEditedSourceDATA.CustomerId = EditSpeedInvoice.CustomerId;
            theSpeedInvoiceEditedSourceDATA.Description = EditSpeedInvoice.Description;
            theSpeedInvoiceEditedSourceDATA.DeskNumber = EditSpeedInvoice.DeskNumber;
            theSpeedInvoiceEditedSourceDATA.Fcart = EditSpeedInvoice.Fcart;
            theSpeedInvoiceEditedSourceDATA.FewGuest = EditSpeedInvoice.FewGuest;
            theSpeedInvoiceEditedSourceDATA.FNaghd = EditSpeedInvoice.FNaghd;
            theSpeedInvoiceEditedSourceDATA.FNesieh = EditSpeedInvoice.FNesieh;
            theSpeedInvoiceEditedSourceDATA.InvoiceType = EditSpeedInvoice.InvoiceType;
            theSpeedInvoiceEditedSourceDATA.LocationId = EditSpeedInvoice.LocationId;
            theSpeedInvoiceEditedSourceDATA.Outer_Order = EditSpeedInvoice.Outer_Order;
            theSpeedInvoiceEditedSourceDATA.Personeli = EditSpeedInvoice.Personeli;
            theSpeedInvoiceEditedSourceDATA.SarfaslIdForBon = EditSpeedInvoice.SarfaslIdForBon;
            theSpeedInvoiceEditedSourceDATA.SaveFlag = EditSpeedInvoice.SaveFlag;
            theSpeedInvoiceEditedSourceDATA.ShiftId = EditSpeedInvoice.ShiftId;
            theSpeedInvoiceEditedSourceDATA.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            theSpeedInvoiceEditedSourceDATA.InvoiceVasetehId = EditSpeedInvoice.InvoiceVasetehId;
            theSpeedInvoiceEditedSourceDATA.StartDate = EditSpeedInvoice.StartDate;
            theSpeedInvoiceEditedSourceDATA.StartTime = EditSpeedInvoice.StartTime;
            theSpeedInvoiceEditedSourceDATA.StatusId = EditSpeedInvoice.StatusId;
            theSpeedInvoiceEditedSourceDATA.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            theSpeedInvoiceEditedSourceDATA.theCustomer = EditSpeedInvoice.theCustomer;
            theSpeedInvoiceEditedSourceDATA.TheLocation = EditSpeedInvoice.TheLocation;
            theSpeedInvoiceEditedSourceDATA.TheShift = EditSpeedInvoice.TheShift;
            theSpeedInvoiceEditedSourceDATA.theStatus = EditSpeedInvoice.theStatus;
            theSpeedInvoiceEditedSourceDATA.theUser = EditSpeedInvoice.theUser;
            theSpeedInvoiceEditedSourceDATA.TotalCharge = EditSpeedInvoice.TotalCharge;
            theSpeedInvoiceEditedSourceDATA.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            theSpeedInvoiceEditedSourceDATA.TotalPrice = EditSpeedInvoice.TotalPrice;
            theSpeedInvoiceEditedSourceDATA.TotalProduct = EditSpeedInvoice.TotalProduct;
            theSpeedInvoiceEditedSourceDATA.UserId = EditSpeedInvoice.UserId;
            theSpeedInvoiceEditedSourceDATA.TotalVazn = EditSpeedInvoice.TotalVazn;
            theSpeedInvoiceEditedSourceDATA.SumTakhfifSatri = EditSpeedInvoice.SumTakhfifSatri;
            theSpeedInvoiceEditedSourceDATA.SumFewBox = EditSpeedInvoice.SumFewBox;
            // Items are copied one for one in list order into new edited-dest items, with the same
            // fields as in the source builder; an empty list adds nothing.
            for (int index = 0; index < EditSpeedInvoice.theSpeedInvoiceItem.Count; index++)
            {
                SpeedInvoiceEditedDestItemDATA theSpeedInvoiceEditedSourceItem = new SpeedInvoiceEditedDestItemDATA();
                theSpeedInvoiceEditedSourceItem.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[index].AnbarId;
                theSpeedInvoiceEditedSourceItem.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[index].AvePurchasePrice;
                theSpeedInvoiceEditedSourceItem.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[index].BaseUOMId;
                theSpeedInvoiceEditedSourceItem.Description = EditSpeedInvoice.theSpeedInvoiceItem[index].Description;
                theSpeedInvoiceEditedSourceItem.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[index].DiscountPercent;
                theSpeedInvoiceEditedSourceItem.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[index].DiscountValue;
                theSpeedInvoiceEditedSourceItem.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[index].EndTime;
                theSpeedInvoiceEditedSourceItem.Few = EditSpeedInvoice.theSpeedInvoiceItem[index].Few;
                theSpeedInvoiceEditedSourceItem.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].FewInUOM;
                theSpeedInvoiceEditedSourceItem.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[index].FirstTime;
                theSpeedInvoiceEditedSourceItem.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[index].IsSaleWithDiscount;
                theSpeedInvoiceEditedSourceItem.Price = EditSpeedInvoice.theSpeedInvoiceItem[index].Price;
                theSpeedInvoiceEditedSourceItem.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[index].ProductCode;
                theSpeedInvoiceEditedSourceItem.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[index].ProductId;
                theSpeedInvoiceEditedSourceItem.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[index].PurchasePrice;
                theSpeedInvoiceEditedSourceItem.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[index].SubTotalPrice;
                theSpeedInvoiceEditedSourceItem.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[index].TheAnbar;
                theSpeedInvoiceEditedSourceItem.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].TheBaseUOM;
                theSpeedInvoiceEditedSourceItem.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[index].TheProduct;
                theSpeedInvoiceEditedSourceItem.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[index].theUOM;
                theSpeedInvoiceEditedSourceItem.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[index].TotalPrice;
                theSpeedInvoiceEditedSourceItem.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[index].UOMId;
                theSpeedInvoiceEditedSourceItem.Vazn = EditSpeedInvoice.theSpeedInvoiceItem[index].Vazn;
                theSpeedInvoiceEditedSourceItem.FewBox = EditSpeedInvoice.theSpeedInvoiceItem[index].FewBox;
                theSpeedInvoiceEditedSourceDATA.theSpeedInvoiceItem.Add(theSpeedInvoiceEditedSourceItem);
            }
            // Adjustments are copied one for one in order into new edited-dest adjustments; the
            // source list must not be null.
            for (int index = 0; index < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; index++)
            {
                SpeedInvoiceAdjustmentEditedDestDATA theSpeedInvoiceAdjustmentEditedSource = new SpeedInvoiceAdjustmentEditedDestDATA();
                theSpeedInvoiceAdjustmentEditedSource.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].AdjustmentId;
                theSpeedInvoiceAdjustmentEditedSource.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].Amount;
                theSpeedInvoiceAdjustmentEditedSource.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].BaseValue;
                theSpeedInvoiceAdjustmentEditedSource.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].CommentLine;
                theSpeedInvoiceAdjustmentEditedSource.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].Ispercent;
                theSpeedInvoiceAdjustmentEditedSource.SpeedInvoiceAdjustmentModel = EditSpeedInvoice.TheSpeedInvoiceAdjustment[index].SpeedInvoiceAdjustmentModel;
                theSpeedInvoiceEditedSourceDATA.TheSpeedInvoiceAdjustment.Add(theSpeedInvoiceAdjustmentEditedSource);
            }
            // As in the source builder, the vaseteh is attached only when its SpeedInvoiceId is
            // above 0, and a null TheSpeedInvoiceVaseteh would throw here.
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                SpeedInvoiceVasetehEditedDestDATA theSpeedInvoiceVasetehEditedSourceDATA = new SpeedInvoiceVasetehEditedDestDATA();
                theSpeedInvoiceVasetehEditedSourceDATA.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                theSpeedInvoiceVasetehEditedSourceDATA.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                theSpeedInvoiceVasetehEditedSourceDATA.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                theSpeedInvoiceVasetehEditedSourceDATA.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                theSpeedInvoiceVasetehEditedSourceDATA.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;
                theSpeedInvoiceEditedSourceDATA.TheSpeedInvoiceVaseteh = theSpeedInvoiceVasetehEditedSourceDATA;
            }
            return theSpeedInvoiceEditedSourceDATA;
        }
    }
}
