/*
 * Saves, reads and deletes the SpeedInvoiceEditedSource record of an edited invoice, together with
 * its item, adjustment and Vaseteh rows. Insert runs on a command the caller supplies: it writes
 * the header first and then uses the identity it gets back as the foreign key for every child row.
 * FindDataSetDTO runs two SELECTs that share the same appended criteria text and fills one DataSet
 * with a header table and an item table. Delete removes the related EditedDest record and its
 * children, then the source children and the source header, all inside one transaction on one
 * shared command. Two Dapper lookups find an edited source that uses a given AnbarId/ProductId
 * pair. The read and delete methods show errors in a DevExpress message box and do not rethrow
 * them.
 */
using Dapper;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using static Welvevik.WinUI.Forms.SplashForm;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access for the SpeedInvoiceEditedSource tables. The only state is the connection
    /// string, so each method opens its own connection or uses the command it is given.
    /// </summary>
    public class SpeedInvoiceEditedSourceDA
    {
        //Start Of  Variables Area
        private string _ConSTR;
        //End Of  Variables Area

        //Start Of Constructor Area 
        public SpeedInvoiceEditedSourceDA()
        {
            // ConStr comes from the static import of SplashForm and is read once here, so if
            // ConStr is reassigned later, this instance keeps the old connection string.
            _ConSTR = ConStr;
        }
        //End Of Constructor Area 

        //Start Of Methods Area 
        public long Insert(SpeedInvoiceEditedSourceDATA myData, SqlCommand theCommand)
        {
            // Stays 0 when the insert batch returns no row, so a 0 return tells the caller that no
            // header id was obtained.
            int lastSpeedInvoiceId = 0;
            // The command is not given a connection here, so the caller's command must already
            // have an open connection, and any transaction on it covers every insert below.
            theCommand.CommandType = CommandType.Text;
            // The batch ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar returns the identity
            // of the header row just inserted in this scope, not one inserted by a trigger or by
            // another session.
            theCommand.CommandText = "Insert Into SpeedInvoiceEditedSource "
                                     + "(SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber "
                                     + " , Outer_Order ,FNaghd ,FNesieh , SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description "
                                     + " ,TotalProduct ,SaveFlag , InvoiceType,ShiftId,Fcart,BankAccountIdForCart,FewGuest,Personeli,SumMaliat, "
                                     + " SumAvarez,EditedByPcName,TotalVazn,SumTakhfifSatri,SumFewBox)     "
                                     + "values "
                                     + "(@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  "
                                     + "@LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh ,  @SubTotalPrice ,@TotalDiscount ,@TotalCharge "
                                     + ",@TotalPrice ,    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  "
                                     + "@BankAccountIdForCart,@FewGuest,@Personeli,@SumMaliat,@SumAvarez,@EditedByPcName,@TotalVazn,@SumTakhfifSatri,@SumFewBox)  "
                                     + "select SCOPE_iDENTITY() AS SpeedInvoiceEditedSourceId ";

            // The command may be shared with earlier calls, so parameters left from previous
            // statements are removed before this statement's parameters are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
            theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);
            theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
            theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
            theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
            theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
            theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
            theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
            theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
            theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
            theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
            theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
            theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
            theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
            theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
            theCommand.Parameters.AddWithValue("@Description", myData.Description);
            theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
            theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
            // InvoiceType is sent as its ToString() text; for an enum that is the member name, not
            // its numeric value.
            theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
            theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
            theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
            theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
            theCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
            theCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
            theCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
            theCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
            // The PC name is not taken from myData; it is read from the local machine's host name
            // at the moment of insert, with surrounding whitespace trimmed.
            theCommand.Parameters.AddWithValue("@EditedByPcName", Dns.GetHostName().Trim());
            theCommand.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
            theCommand.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
            theCommand.Parameters.AddWithValue("@SumFewBox", myData.SumFewBox);




            // ExecuteScalar returns the first column of the first row, which here is the new
            // header identity.
            object result = theCommand.ExecuteScalar();
            if (result != null)
            {
                // SCOPE_IDENTITY comes back as a numeric value, so it is converted to int before
                // it is used as the foreign key for the child rows.
                lastSpeedInvoiceId = Convert.ToInt32(result);
                // Each item is inserted as its own statement on the same command, so the command
                // text and parameters are reset on every pass.
                for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                {
                    SpeedInvoiceEditedSourceItemDATA theItem = myData.theSpeedInvoiceItem[i];
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceEditedSourceItem " +
                                             " (SpeedInvoiceEditedSourceId,AnbarId,ProductId,ProductCode,  BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,"
                                             + " PurchasePrice,AvePurchasePrice,IsSaleWithDiscount,SubTotalPrice, "
                                             + " DiscountPercent,DiscountValue,FirstTime,EndTime,Maliat,Avarez,Vazn,FewBox) "
                                             + "  values  " +
                                             "(@SpeedInvoiceEditedSourceId,@AnbarId,@ProductId,@ProductCode,  "
                                             + "@BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice, "
                                             + " @Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount,@SubTotalPrice, "
                                             + " @DiscountPercent,@DiscountValue,@FirstTime,@EndTime,@Maliat,@Avarez,@Vazn,@FewBox)";

                    // Clears the previous statement's parameters, which are either the header's or
                    // the last item's, so names such as @TotalPrice and @Description are not added
                    // twice.
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", lastSpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@AnbarId", theItem.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", theItem.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", theItem.ProductCode);
                    theCommand.Parameters.AddWithValue("@BaseUOMId", theItem.BaseUOMId);
                    theCommand.Parameters.AddWithValue("@UOMId", theItem.UOMId);
                    // @Few and @FewInUOM are added in a different order from the column list; this
                    // is harmless because SqlClient matches parameters by name, not by position.
                    theCommand.Parameters.AddWithValue("@Few", theItem.Few);
                    theCommand.Parameters.AddWithValue("@FewInUOM", theItem.FewInUOM);
                    theCommand.Parameters.AddWithValue("@Price", theItem.Price);

                    theCommand.Parameters.AddWithValue("@TotalPrice", theItem.TotalPrice);
                    theCommand.Parameters.AddWithValue("@Description", theItem.Description);
                    theCommand.Parameters.AddWithValue("@PurchasePrice", theItem.PurchasePrice);
                    theCommand.Parameters.AddWithValue("@AvePurchasePrice", theItem.AvePurchasePrice);
                    theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", theItem.IsSaleWithDiscount);
                    theCommand.Parameters.AddWithValue("@SubTotalPrice", theItem.SubTotalPrice);
                    theCommand.Parameters.AddWithValue("@DiscountPercent", theItem.DiscountPercent);
                    theCommand.Parameters.AddWithValue("@DiscountValue", theItem.DiscountValue);
                    theCommand.Parameters.AddWithValue("@FirstTime", theItem.FirstTime);
                    theCommand.Parameters.AddWithValue("@EndTime", theItem.EndTime);
                    theCommand.Parameters.AddWithValue("@Maliat", theItem.Maliat);
                    theCommand.Parameters.AddWithValue("@Avarez", theItem.Avarez);
                    theCommand.Parameters.AddWithValue("@Vazn", theItem.Vazn);
                    theCommand.Parameters.AddWithValue("@FewBox", theItem.FewBox);

                    // The item insert returns nothing, so no item ids are collected.
                    theCommand.ExecuteNonQuery();
                }

                // Each adjustment row is linked to the same new header id; an empty list writes no
                // adjustment rows.
                for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceAdjustmentEditedSource " 
                                             + " (SpeedInvoiceEditedSourceId,AdjustmentId,IsPercent,  BaseValue,Amount,CommentLine,SpeedInvoiceAdjustmentModel) "
                                             + "      values "
                                             + " (@SpeedInvoiceEditedSourceId,@AdjustmentId,@IsPercent,  @BaseValue,@Amount,  @CommentLine,@SpeedInvoiceAdjustmentModel)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", lastSpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[i].AdjustmentId);
                    // The data property is spelled Ispercent but is sent as @IsPercent into the
                    // IsPercent column.
                    theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[i].Ispercent);
                    theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[i].BaseValue);
                    theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[i].Amount);
                    theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[i].CommentLine);
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentModel", myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentModel);
                    theCommand.ExecuteNonQuery();
                }

                // A Vaseteh row is written only when InvoiceVasetehId is positive. For example,
                // with InvoiceVasetehId = 0 the block is skipped and TheSpeedInvoiceVaseteh is
                // never read.
                if (myData.InvoiceVasetehId > 0)
                {
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into SpeedInvoiceVasetehEditedSource "
                                             +"(SpeedInvoiceEditedSourceId,VasetehId, Darsad_Porsant,Price,Value_Porsant)      values "
                                             + "  (@SpeedInvoiceEditedSourceId,@VasetehId,@Darsad_Porsant,@Price,@Value_Porsant)";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", lastSpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                    theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                    theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                    theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);

                    theCommand.ExecuteNonQuery();
                }
            }
            // Returns the header id widened to long, or 0 if no id was returned.
            return lastSpeedInvoiceId;
        }


        //Start Of  Select
       
        public DataSet FindDataSetDTO(string Criteria)
        {
            // Both queries below append Criteria as raw SQL after their FROM/JOIN clauses, so
            // Criteria must begin with a clause such as WHERE and name only columns valid in both
            // queries.
            DataSet theDS = new DataSet();
            // One connection serves both queries: it is opened before the first Fill and closed
            // when this using block ends.
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    // Customer, Users and Status use inner joins, so a header with no matching row
                    // in any of them is left out. The bank joins are outer joins, so a missing
                    // account still keeps the row.
                    theCommand.CommandText =
                        "SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedSource.SpeedInvoiceId,      dbo.SpeedInvoiceEditedSource.StartDate, dbo.SpeedInvoiceEditedSource.StartTime,       dbo.Customer.FullName AS CustomerName, dbo.SpeedInvoiceEditedSource.TotalProduct, dbo.SpeedInvoiceEditedSource.SumTakhfifSatri,      dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceEditedSource.SubTotalPrice, dbo.SpeedInvoiceEditedSource.TotalPrice,       dbo.SpeedInvoiceEditedSource.Description,dbo.SpeedInvoiceEditedSource.FNaghd, dbo.SpeedInvoiceEditedSource.FNesieh, ISNULL(dbo.SpeedInvoiceEditedSource.Fcart, 0) AS Fcart,       CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')       END AS BankAccountName,CASE WHEN isnull(dbo.SpeedInvoiceEditedSource.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order,     ISNULL(dbo.SpeedInvoiceEditedSource.EditedByPcName, '') AS EditedByPcName , ISNULL(dbo.SpeedInvoiceEditedSource.TotalVazn,0.0) as TotalVazn    FROM         dbo.SpeedInvoiceEditedSource INNER JOIN      dbo.Customer ON dbo.SpeedInvoiceEditedSource.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoiceEditedSource.UserId = dbo.Users.UserId INNER JOIN      dbo.Status ON dbo.SpeedInvoiceEditedSource.StatusId = dbo.Status.StatusId LEFT OUTER JOIN      dbo.BankAccounts ON dbo.SpeedInvoiceEditedSource.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId ";


                    // Example: with Criteria " WHERE
                    // dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = 5", the header
                    // table gets header 5 and the item query below gets only header 5's items.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection is opened explicitly, so Fill leaves it open for the
                        // second query. If this Open fails, the second Fill opens and closes the
                        // connection by itself.
                        theConnection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            // A timeout of 0 lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Callers read the results by the table names
                            // SpeedInvoiceEditedSourceDT and SpeedInvoiceEditedSourceItemDT.
                            adapter.Fill(theDS, "SpeedInvoiceEditedSourceDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown but not thrown, so the DataSet is returned without
                        // this table.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand theCommand = new SqlCommand())
                {

                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    // Product_Anbar is joined on both AnbarId and ProductId, and Anbar, Product,
                    // UOM and the product groups are all inner joins. An item lacking any of these
                    // rows is omitted, while null numeric columns default to 0.
                    theCommand.CommandText = "SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceEditedSourceItem.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceEditedSourceItem.Few, dbo.UOM.UOMName,      dbo.SpeedInvoiceEditedSourceItem.Price, ISNULL(dbo.SpeedInvoiceEditedSourceItem.SubTotalPrice,0) AS SubTotalPrice,    ISNULL(dbo.SpeedInvoiceEditedSourceItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceEditedSourceItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceEditedSourceItem.Maliat,0) AS Maliat,     ISNULL(dbo.SpeedInvoiceEditedSourceItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceEditedSourceItem.TotalPrice, dbo.SpeedInvoiceEditedSourceItem.Description,     ISNULL(dbo.SpeedInvoiceEditedSourceItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceEditedSourceItem.FewBox, 0) AS FewBox     FROM         dbo.SpeedInvoiceEditedSource INNER JOIN    dbo.SpeedInvoiceEditedSourceItem ON dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId INNER JOIN     dbo.Product_Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Product_Anbar.AnbarId AND      dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN     dbo.Anbar ON dbo.SpeedInvoiceEditedSourceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN     dbo.Product ON dbo.SpeedInvoiceEditedSourceItem.ProductId = dbo.Product.ProductId INNER JOIN     dbo.UOM ON dbo.SpeedInvoiceEditedSourceItem.UOMId = dbo.UOM.UOMId INNER JOIN     dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection may already be open from the first query. Fill leaves an
                        // open connection open, and it opens then closes a closed one.
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(theDS, "SpeedInvoiceEditedSourceItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here still returns the header table filled above.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
       
            // The DataSet can hold two, one or zero tables, depending on which Fill calls
            // succeeded.
            return theDS;
        }
        //End Of Select

        public bool Delete(long SpeedInvoiceEditedSourceId)
        {
            // Set to true only after the commit succeeds, so any failure returns false.
            bool done = false;
            // Each helper's Delete gets theCommand, so it runs on this connection and inside this
            // transaction.
            SpeedInvoiceEditedDestDA theSpeedInvoiceEditedDestDA = new SpeedInvoiceEditedDestDA();
            SpeedInvoiceEditedDestItemDA theSpeedInvoiceEditedDestItemDA = new SpeedInvoiceEditedDestItemDA();
            SpeedInvoiceAdjustmentEditedDestDA theSpeedInvoiceAdjustmentEditedDestDA = new SpeedInvoiceAdjustmentEditedDestDA();
            SpeedInvoiceVasetehEditedDestDA theSpeedInvoiceVasetehEditedDestDA = new SpeedInvoiceVasetehEditedDestDA();

            SpeedInvoiceEditedSourceItemDA theSpeedInvoiceEditedSourceItemDA = new SpeedInvoiceEditedSourceItemDA();
            SpeedInvoiceAdjustmentEditedSourceDA theSpeedInvoiceAdjustmentEditedSourceDA = new SpeedInvoiceAdjustmentEditedSourceDA();
            SpeedInvoiceVasetehEditedSourceDA theSpeedInvoiceVasetehEditedSourceDA = new SpeedInvoiceVasetehEditedSourceDA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    theConnection.Open();
                    using (SqlTransaction transactionScope = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {

                                theCommand.Connection = theConnection;
                                // Every statement on this command joins the transaction, so a
                                // failure at any step rolls back all earlier deletes.
                                theCommand.Transaction = transactionScope;
                                theCommand.CommandType = CommandType.Text;

                                #region  Delete SpeedInvoiceEditedDest

                                // This lookup is called without theCommand, so it does not run in
                                // this transaction.
                                long SpeedInvoiceEditedDestId = theSpeedInvoiceEditedDestDA.GetSpeedInvoiceEditedDestId(SpeedInvoiceEditedSourceId);

                                // Children are deleted before their parent rows: dest children,
                                // then the dest row, then source children, then the source row.
                                // This keeps each delete clear of child rows that still point at
                                // the row being deleted.
                                theSpeedInvoiceEditedDestItemDA.Delete(SpeedInvoiceEditedDestId, theCommand);
                                theSpeedInvoiceAdjustmentEditedDestDA.Delete(SpeedInvoiceEditedDestId, theCommand);
                                theSpeedInvoiceVasetehEditedDestDA.Delete(SpeedInvoiceEditedDestId, theCommand);



                                theCommand.CommandType = CommandType.Text;
                                theCommand.CommandText = " Delete From SpeedInvoiceEditedDest " + " where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                                theCommand.ExecuteNonQuery();

                                #endregion region  Delete SpeedInvoiceEditedDest

                                theSpeedInvoiceEditedSourceItemDA.Delete(SpeedInvoiceEditedSourceId, theCommand);
                                theSpeedInvoiceAdjustmentEditedSourceDA.Delete(SpeedInvoiceEditedSourceId, theCommand);
                                theSpeedInvoiceVasetehEditedSourceDA.Delete(SpeedInvoiceEditedSourceId, theCommand);


                                theCommand.CommandType = CommandType.Text;
                                // The header is deleted last because every earlier step removed
                                // rows that refer to it.
                                theCommand.CommandText = " Delete From SpeedInvoiceEditedSource " + " where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                                theCommand.ExecuteNonQuery();

                                // Commit comes only after all deletes succeed, and done is set
                                // only after the commit.
                                transactionScope.Commit();
                                done = true;
                            }
                        }
                        catch (Exception e)
                        {
                            // Any failure undoes the whole delete. When the message names the
                            // foreign key FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource, a
                            // fixed user message is shown instead of the server text.
                            transactionScope.Rollback();
                            if (e.Message.Contains("FK_SpeedInvoiceEditedDest_SpeedInvoiceEditedSource"))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nجهت حذف فاکتور اصلی ، ابتدا فاکتور ویرایش شده را حذف نمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            }
                        }


                    }
                }
                catch (Exception ex)
                {
                    // Catches failures from Open or BeginTransaction, before any delete runs; done
                    // stays false.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }



            }


            return done;
        }

        /// <summary>
        /// Finds an edited source whose items use the given AnbarId and ProductId, returning its id
        /// and StartDate. With no ORDER BY, which match comes first is not fixed.
        /// </summary>
        public SpeedInvoiceEditedSourceSimpleDATA GetSpeedInvoiceEditedSourceSimpleOfDeleteingProduct(int AnbarId , int ProductId)
        {
            SpeedInvoiceEditedSourceSimpleDATA TheItem = new SpeedInvoiceEditedSourceSimpleDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    var thisQuery =
            "SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedSource.StartDate   "
            + "FROM dbo.SpeedInvoiceEditedSource INNER JOIN   dbo.SpeedInvoiceEditedSourceItem "
            + "ON dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId   "
            + "WHERE (dbo.SpeedInvoiceEditedSourceItem.AnbarId = @AnbarId) AND (dbo.SpeedInvoiceEditedSourceItem.ProductId = @ProductId) ";

                    // Dapper fills the parameters from the anonymous object and maps result
                    // columns to properties by name. FirstOrDefault yields null when nothing
                    // matches, so a null return means no match.
                    TheItem = db.Query<SpeedInvoiceEditedSourceSimpleDATA>(thisQuery, new { AnbarId = AnbarId
                        , ProductId =ProductId}, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                // On error the default-constructed object from the start is returned, not null, so
                // an error and a real match both give a non-null result.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return TheItem;
        }


        /// <summary>
        /// Same check as the lookup above, but it follows source to dest to dest items, finding
        /// sources whose edited dest items use the given AnbarId and ProductId.
        /// </summary>
        public SpeedInvoiceEditedSourceSimpleDATA GetSpeedInvoiceEditedSourceSimpleOfDeleteingProductInSpeedInvoiceEditedDestItem(int AnbarId, int ProductId)
        {
            SpeedInvoiceEditedSourceSimpleDATA TheItem = new SpeedInvoiceEditedSourceSimpleDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // SpeedInvoiceEditedDestId is also selected. Dapper ignores a column with no
                    // matching property, so it is filled only if the result type has a property of
                    // that name.
                    var thisQuery =
            "SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedSource.StartDate, " +
            " dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId " +
            " FROM dbo.SpeedInvoiceEditedSource INNER JOIN " +
            " dbo.SpeedInvoiceEditedDest ON dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId INNER JOIN " +
            " dbo.SpeedInvoiceEditedDestItem ON dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId = dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId " +
            " WHERE(dbo.SpeedInvoiceEditedDestItem.AnbarId = @AnbarId) AND(dbo.SpeedInvoiceEditedDestItem.ProductId = @ProductId) ";

                    // Returns null when no dest item matches, and the pre-created empty object if
                    // the query throws.
                    TheItem = db.Query<SpeedInvoiceEditedSourceSimpleDATA>(thisQuery, new
                    {
                        AnbarId = AnbarId,
                        ProductId = ProductId
                    }, commandType: CommandType.Text).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
            }
            return TheItem;
        }

        //End Of Methods Area 
    }
}
