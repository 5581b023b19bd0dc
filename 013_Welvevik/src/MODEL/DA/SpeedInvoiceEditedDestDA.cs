/*
 * Stores and reads edited speed-invoice destination records in SQL Server. Each record is a header
 * row in SpeedInvoiceEditedDest plus child rows for items, adjustments and an optional vaseteh
 * record, all keyed by the header's identity. Insert writes a header and its children through a
 * command the caller supplies, so the caller owns the connection and the transaction. Delete asks
 * the item, adjustment and vaseteh data-access classes to remove their rows and then deletes the
 * header, all inside its own transaction. GetById rebuilds one header from its source id and fills
 * related objects through other data-access classes, while FindDataSetDTO returns joined header
 * and item rows as two named tables. The reading and deleting methods catch exceptions around
 * their database work and show them in message boxes instead of rethrowing them.
 */
using System;
using System.Linq;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Dapper;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds only a connection string. Apart from Insert, which works on a caller's command, each
    /// method opens and disposes its own connections, so one instance can be reused across calls.
    /// </summary>
    public class SpeedInvoiceEditedDestDA
    {

        /// <summary>
        /// Connection string read from SplashForm.ConStr when the instance is built. The string
        /// reference is taken once here, so a later change to that static value does not reach an
        /// existing instance.
        /// </summary>
        string _ConSTR;
        public SpeedInvoiceEditedDestDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        // این متد باز نشستی است و باید توسط یک تراکنش محصور شود

        public Int64 Insert(SpeedInvoiceEditedDestDATA myData, Int64 SpeedInvoiceEditedSourceId, SqlCommand theCommand)
        {
            // Inserts the header, reads its new identity, then inserts every item, every
            // adjustment and, when a vaseteh id is set, one vaseteh row. All of these run through
            // the same command, so they use whatever connection and transaction the caller
            // attached to it. The caller must open the connection and commit or roll back; nothing
            // here does either. The identity is held in an int, so Convert.ToInt32 throws
            // OverflowException for an identity above Int32.MaxValue.
            int theId = 0;
            {
                theCommand.CommandType = System.Data.CommandType.Text;
                // The trailing SELECT SCOPE_IDENTITY() runs in the same batch as the INSERT.
                // ExecuteScalar therefore gets the identity generated by this INSERT in this
                // scope, not one produced elsewhere, such as by a trigger on the table.
                theCommand.CommandText = @"Insert Into SpeedInvoiceEditedDest (SpeedInvoiceEditedSourceId,SpeedInvoiceId,CustomerId,InvoiceVasetehId, UserId,StatusId,StartDate,StartTime,LocationId,DeskNumber , Outer_Order ,FNaghd ,FNesieh , Bon, SarfaslIdForBon, SubTotalPrice ,TotalDiscount , TotalCharge ,TotalPrice ,Description ,TotalProduct ,SaveFlag , InvoiceType,ShiftId,Fcart,BankAccountIdForCart,FewGuest,Personeli,SumMaliat, SumAvarez,TotalVazn,SumTakhfifSatri,SumFewBox)     values   (@SpeedInvoiceEditedSourceId,@SpeedInvoiceId,@CustomerId,@InvoiceVasetehId,@UserId,@StatusId,@StartDate,@StartTime,  @LocationId,@DeskNumber ,@Outer_Order ,@FNaghd ,@FNesieh , @Bon, @SarfaslIdForBon,  @SubTotalPrice ,@TotalDiscount ,@TotalCharge ,@TotalPrice ,    @Description ,@TotalProduct ,@SaveFlag,@InvoiceType,@ShiftId,@Fcart,  @BankAccountIdForCart,@FewGuest,@Personeli,@SumMaliat,@SumAvarez,@TotalVazn,@SumTakhfifSatri,@SumFewBox)  select SCOPE_iDENTITY() AS SpeedInvoiceEditedDestId ";
                // The command may arrive carrying parameters from an earlier statement, so they
                // are cleared before this batch binds its own. The same clear comes before each
                // child insert below, because the one command object is reused for every
                // statement.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
                theCommand.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);
                theCommand.Parameters.AddWithValue("@UserId", myData.UserId);
                theCommand.Parameters.AddWithValue("@StatusId", myData.StatusId);
                theCommand.Parameters.AddWithValue("@StartDate", myData.StartDate);
                theCommand.Parameters.AddWithValue("@StartTime", myData.StartTime);
                theCommand.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
                theCommand.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
                theCommand.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                theCommand.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                theCommand.Parameters.AddWithValue("@Bon", myData.Bon);
                theCommand.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
                theCommand.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                theCommand.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
                theCommand.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
                theCommand.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                theCommand.Parameters.AddWithValue("@Description", myData.Description);
                theCommand.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                theCommand.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
                // InvoiceType is sent as a string, and GetById reads it back with Convert.ToChar.
                // A value such as 'A' goes out as "A" and comes back as 'A'.
                theCommand.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
                theCommand.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
                theCommand.Parameters.AddWithValue("@LocationId", myData.LocationId);
                theCommand.Parameters.AddWithValue("@Fcart", myData.Fcart);
                theCommand.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
                theCommand.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
                theCommand.Parameters.AddWithValue("@Personeli", myData.Personeli);
                theCommand.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                theCommand.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                theCommand.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
                theCommand.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
                theCommand.Parameters.AddWithValue("@SumFewBox", myData.SumFewBox);

                // ExecuteScalar returns the first column of the first row, which here is the
                // SpeedInvoiceEditedDestId alias produced by the SELECT after the INSERT.
                object result = theCommand.ExecuteScalar();
                if (result != null)
                {
                    // The new header id becomes the foreign key value for every child insert
                    // below, which is why the children are written only after the header. For
                    // example, a header given identity 57 makes each item, adjustment and vaseteh
                    // row carry SpeedInvoiceEditedDestId 57.
                    theId = Convert.ToInt32(result);

                    #region ثبت ریزفاکتور ها

                    // One INSERT runs per item, and an empty list writes no items. A failing item
                    // throws out of the method after earlier rows were already sent, so only the
                    // caller's rollback keeps the header and its children consistent.
                    for (int i = 0; i < myData.theSpeedInvoiceItem.Count; i++)
                    {
                        SpeedInvoiceEditedDestItemDATA tmpItem = myData.theSpeedInvoiceItem[i];

                       
                        theCommand.CommandType = System.Data.CommandType.Text;
                        // Every item column is bound by parameter name, so the order of the
                        // AddWithValue calls (Few before FewInUOM) does not have to match the
                        // column list.
                        theCommand.CommandText = @"Insert Into SpeedInvoiceEditedDestItem  (SpeedInvoiceEditedDestId,AnbarId,ProductId,ProductCode,  BaseUOMId,UOMId,FewInUOM,Few,Price,TotalPrice,Description,  PurchasePrice,AvePurchasePrice,IsSaleWithDiscount, SubTotalPrice,DiscountPercent,DiscountValue,FirstTime,EndTime,Maliat,Avarez,Vazn,FewBox)   values     (@SpeedInvoiceEditedDestId,@AnbarId,@ProductId,@ProductCode,  @BaseUOMId,@UOMId,@FewInUOM,@Few,@Price,@TotalPrice,  @Description,@PurchasePrice,@AvePurchasePrice,@IsSaleWithDiscount, @SubTotalPrice,@DiscountPercent,@DiscountValue,@FirstTime,@EndTime,@Maliat,@Avarez,@Vazn,@FewBox)";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theId);
                        theCommand.Parameters.AddWithValue("@AnbarId", tmpItem.AnbarId);
                        theCommand.Parameters.AddWithValue("@ProductId", tmpItem.ProductId);
                        theCommand.Parameters.AddWithValue("@ProductCode", tmpItem.ProductCode);
                        theCommand.Parameters.AddWithValue("@BaseUOMId", tmpItem.BaseUOMId);
                        theCommand.Parameters.AddWithValue("@UOMId", tmpItem.UOMId);
                        theCommand.Parameters.AddWithValue("@Few", tmpItem.Few);
                        theCommand.Parameters.AddWithValue("@FewInUOM", tmpItem.FewInUOM);
                        theCommand.Parameters.AddWithValue("@Price", tmpItem.Price);
                        theCommand.Parameters.AddWithValue("@TotalPrice", tmpItem.TotalPrice);
                        theCommand.Parameters.AddWithValue("@Description", tmpItem.Description);
                        theCommand.Parameters.AddWithValue("@PurchasePrice", tmpItem.PurchasePrice);
                        theCommand.Parameters.AddWithValue("@AvePurchasePrice", tmpItem.AvePurchasePrice);
                        theCommand.Parameters.AddWithValue("@IsSaleWithDiscount", tmpItem.IsSaleWithDiscount);
                        theCommand.Parameters.AddWithValue("@SubTotalPrice", tmpItem.SubTotalPrice);
                        theCommand.Parameters.AddWithValue("@DiscountPercent", tmpItem.DiscountPercent);
                        theCommand.Parameters.AddWithValue("@DiscountValue", tmpItem.DiscountValue);
                        theCommand.Parameters.AddWithValue("@FirstTime", tmpItem.FirstTime);
                        theCommand.Parameters.AddWithValue("@EndTime", tmpItem.EndTime);
                        theCommand.Parameters.AddWithValue("@Maliat", tmpItem.Maliat);
                        theCommand.Parameters.AddWithValue("@Avarez", tmpItem.Avarez);
                        theCommand.Parameters.AddWithValue("@Vazn", tmpItem.Vazn);
                        theCommand.Parameters.AddWithValue("@FewBox", tmpItem.FewBox);
                        theCommand.ExecuteNonQuery();
                    }
                    #endregion

                    #region ثبت اضافات فاکتور 

                    // Adjustments follow the same one-row-per-entry pattern as items. The data
                    // property Ispercent feeds the IsPercent column.
                    for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                    {
                        theCommand.CommandType = System.Data.CommandType.Text;
                        theCommand.CommandText = @"Insert Into SpeedInvoiceAdjustmentEditedDest  (SpeedInvoiceEditedDestId,AdjustmentId,IsPercent,  BaseValue,Amount,CommentLine,SpeedInvoiceAdjustmentModel)       values  (@SpeedInvoiceEditedDestId,@AdjustmentId,@IsPercent,  @BaseValue,@Amount,  @CommentLine,@SpeedInvoiceAdjustmentModel)";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theId);
                        theCommand.Parameters.AddWithValue("@AdjustmentId", myData.TheSpeedInvoiceAdjustment[i].AdjustmentId);
                        theCommand.Parameters.AddWithValue("@IsPercent", myData.TheSpeedInvoiceAdjustment[i].Ispercent);
                        theCommand.Parameters.AddWithValue("@BaseValue", myData.TheSpeedInvoiceAdjustment[i].BaseValue);
                        theCommand.Parameters.AddWithValue("@Amount", myData.TheSpeedInvoiceAdjustment[i].Amount);
                        theCommand.Parameters.AddWithValue("@CommentLine", myData.TheSpeedInvoiceAdjustment[i].CommentLine);
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceAdjustmentModel", myData.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentModel);
                        theCommand.ExecuteNonQuery();
                    }

                    #endregion

                    #region ثبت  وصتیه   درصورت وجود
                    // A single vaseteh row is written only when InvoiceVasetehId is positive, and
                    // in that case TheSpeedInvoiceVaseteh must be set because its fields are read
                    // directly. An id of 0 or less skips the row, which matches GetById: it loads
                    // the vaseteh only under the same condition.
                    if (myData.InvoiceVasetehId > 0)
                    {
                            theCommand.CommandType = System.Data.CommandType.Text;
                            theCommand.CommandText = @"Insert Into SpeedInvoiceVasetehEditedDest (SpeedInvoiceEditedDestId,VasetehId, Darsad_Porsant,Price,Value_Porsant)      values    (@SpeedInvoiceEditedDestId,@VasetehId, @Darsad_Porsant,@Price,@Value_Porsant)";
                            theCommand.Parameters.Clear();
                            theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", theId);
                            theCommand.Parameters.AddWithValue("@VasetehId", myData.TheSpeedInvoiceVaseteh.VasetehId);
                            theCommand.Parameters.AddWithValue("@Darsad_Porsant", myData.TheSpeedInvoiceVaseteh.Darsad_Porsant);
                            theCommand.Parameters.AddWithValue("@Price", myData.TheSpeedInvoiceVaseteh.Price);
                            theCommand.Parameters.AddWithValue("@Value_Porsant", myData.TheSpeedInvoiceVaseteh.Value_Porsant);
                            theCommand.ExecuteNonQuery();
                    }
                    #endregion

                }
                // A return of 0 means the header insert yielded no value and no child rows were
                // written.
                return theId;
            }

        }

        // بازیابی با کوئری

        public DataSet FindDataSetDTO(string Criteria)
        {
            // Builds a DataSet with two tables, each filled by a separate query on a separate
            // connection. SpeedInvoiceEditedDestDT gets one joined row per header, and
            // SpeedInvoiceEditedDestItemDT gets one row per item. Both queries receive the same
            // Criteria text, so it must be valid SQL for each; a WHERE clause on
            // dbo.SpeedInvoiceEditedDest columns works, since both FROM lists contain that table.
            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Customer, Users and Status are inner joins, so a header whose customer, user
                    // or status row is missing is left out. The bank tables are left joins, so
                    // headers without a card account stay. BankAccountName is a single space when
                    // Fcart is NULL or 0. Otherwise it is a label built from the bank name and
                    // account number, which falls back to an empty string when either is NULL,
                    // because concatenating NULL yields NULL. Outer_Order becomes either a space
                    // or a text label.
                    theCommand.CommandText = @"SELECT     dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId,dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedDest.SpeedInvoiceId,      dbo.SpeedInvoiceEditedDest.StartDate, dbo.SpeedInvoiceEditedDest.StartTime,     dbo.SpeedInvoiceEditedDest.TotalProduct, dbo.SpeedInvoiceEditedDest.SumTakhfifSatri, dbo.Customer.FullName AS CustomerName,       dbo.Users.UserName, dbo.Status.StatusName, dbo.SpeedInvoiceEditedDest.SubTotalPrice, dbo.SpeedInvoiceEditedDest.TotalPrice,       dbo.SpeedInvoiceEditedDest.Description,dbo.SpeedInvoiceEditedDest.FNaghd, dbo.SpeedInvoiceEditedDest.FNesieh, ISNULL(dbo.SpeedInvoiceEditedDest.Fcart, 0) AS Fcart,       CASE WHEN ISNULL(Fcart, 0) = 0 THEN ' ' ELSE ISNULL('بانک' + ' ' + dbo.Banks.BankName + ' ' + 'شماره' + ' ' + dbo.BankAccounts.AccountNumber, '')       END AS BankAccountName,CASE WHEN isnull(dbo.SpeedInvoiceEditedDest.Outer_Order, 0) = 0 THEN ' ' ELSE 'بیرون بر' END AS Outer_Order,       ISNULL(dbo.SpeedInvoiceEditedDest.TotalVazn,0.0) as TotalVazn   FROM         dbo.SpeedInvoiceEditedDest INNER JOIN      dbo.Customer ON dbo.SpeedInvoiceEditedDest.CustomerId = dbo.Customer.CustomerId INNER JOIN      dbo.Users ON dbo.SpeedInvoiceEditedDest.UserId = dbo.Users.UserId INNER JOIN      dbo.Status ON dbo.SpeedInvoiceEditedDest.StatusId = dbo.Status.StatusId LEFT OUTER JOIN      dbo.BankAccounts ON dbo.SpeedInvoiceEditedDest.BankAccountIdForCart = dbo.BankAccounts.AccountId LEFT OUTER JOIN      dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId ";
                    // Criteria is appended verbatim after the last join, and the query text
                    // already ends with a space. The criteria must therefore start with its own
                    // keyword, such as WHERE; an empty string returns every row.
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // The connection was opened above, so Fill leaves it open. It reads
                            // all rows into a table named SpeedInvoiceEditedDestDT, creating that
                            // table on first use.
                            adapter.Fill(theDataSet, "SpeedInvoiceEditedDestDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            #region ریزفاکتور ها

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Item rows use inner joins to Product_Anbar, Anbar, Product, UOM,
                    // ProductSubGroup and ProductMainGroup, so an item whose warehouse-product
                    // pair or any lookup row is missing does not appear. ISNULL turns missing
                    // SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, Vazn and
                    // FewBox values into 0. The leading SpeedInvoiceEditedDestId column lets item
                    // rows be matched to header rows.
                    theCommand.CommandText = @"SELECT     dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,    dbo.SpeedInvoiceEditedDestItem.ProductCode, dbo.Product.ProductName, dbo.SpeedInvoiceEditedDestItem.Few, dbo.UOM.UOMName,      dbo.SpeedInvoiceEditedDestItem.Price,ISNULL(dbo.SpeedInvoiceEditedDestItem.SubTotalPrice,0) AS SubTotalPrice,    ISNULL(dbo.SpeedInvoiceEditedDestItem.DiscountPercent,0) AS DiscountPercent, ISNULL(dbo.SpeedInvoiceEditedDestItem.DiscountValue,0) AS DiscountValue, ISNULL(dbo.SpeedInvoiceEditedDestItem.Maliat,0) AS Maliat,     ISNULL(dbo.SpeedInvoiceEditedDestItem.Avarez,0) AS Avarez, dbo.SpeedInvoiceEditedDestItem.TotalPrice, dbo.SpeedInvoiceEditedDestItem.Description,     ISNULL(dbo.SpeedInvoiceEditedDestItem.Vazn, 0.0) AS Vazn, ISNULL(dbo.SpeedInvoiceEditedDestItem.FewBox, 0) AS FewBox     FROM         dbo.SpeedInvoiceEditedDest INNER JOIN     dbo.SpeedInvoiceEditedDestItem ON dbo.SpeedInvoiceEditedDestItem.SpeedInvoiceEditedDestId = dbo.SpeedInvoiceEditedDest.SpeedInvoiceEditedDestId INNER JOIN     dbo.Product_Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Product_Anbar.AnbarId AND      dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN     dbo.Anbar ON dbo.SpeedInvoiceEditedDestItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN     dbo.Product ON dbo.SpeedInvoiceEditedDestItem.ProductId = dbo.Product.ProductId INNER JOIN     dbo.UOM ON dbo.SpeedInvoiceEditedDestItem.UOMId = dbo.UOM.UOMId INNER JOIN     dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                    theCommand.CommandText += Criteria;
                    theCommand.Parameters.Clear();

                    try
                    {
         
                        // This connection is never opened explicitly. SqlDataAdapter.Fill opens a
                        // closed connection itself and closes it again when done.
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(theDataSet, "SpeedInvoiceEditedDestItemDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            #endregion
            // The DataSet is returned even when one or both queries failed, so either named table
            // may be absent or incomplete.
            return theDataSet;
        }


        /// <summary>
        /// Returns the id of the destination header recorded for a source invoice. Dapper's
        /// FirstOrDefault yields 0 when no row matches, and a query error also leaves 0 after the
        /// message box, so 0 stands for both cases. If several headers share the source id, the
        /// first row returned is used, and no ORDER BY fixes which one that is.
        /// </summary>
        public Int64 GetSpeedInvoiceEditedDestId(Int64 SpeedInvoiceEditedSourceId)
        {
            //Create SQL Statement
            Int64 SpeedInvoiceEditedDestId = 0;
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    string sQuery = "Select SpeedInvoiceEditedDestId from SpeedInvoiceEditedDest where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";
                    SpeedInvoiceEditedDestId = dbConnection.Query<Int64>(sQuery, new { SpeedInvoiceEditedSourceId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return SpeedInvoiceEditedDestId;
        }

        /// <summary>
        /// Loads a header by its source invoice id, not by its own id, and reads only the first
        /// matching row. It then attaches the user, customer, status, adjustments and items, plus
        /// the vaseteh, shift and location when their ids are positive. It returns null when no
        /// header exists for the source id or when either stage throws.
        /// </summary>
        public SpeedInvoiceEditedDestDATA GetById(Int64 SpeedInvoiceEditedSourceId)
        {
            CommonDA commonDAobj = new CommonDA();
            SpeedInvoiceEditedDestItemDA tmpSpeedInvoiceItemDA = new SpeedInvoiceEditedDestItemDA();
            SpeedInvoiceVasetehEditedDestDA tmpSpeedInvoiceVaasetiDA = new SpeedInvoiceVasetehEditedDestDA();
            SpeedInvoiceAdjustmentEditedDestDA tmpSpeedInvoiceAdjustmentEditedDestDA = new SpeedInvoiceAdjustmentEditedDestDA();

            SpeedInvoiceEditedDestDATA theSpeedInvoiceInfo = new SpeedInvoiceEditedDestDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = @"Select * from SpeedInvoiceEditedDest where SpeedInvoiceEditedSourceId=@SpeedInvoiceEditedSourceId  ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedSourceId", SpeedInvoiceEditedSourceId);

                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // When no header exists for the source id, null is returned from
                            // inside the usings. The usings still dispose the reader, command and
                            // connection, and the second stage below never runs.
                            if (!theReader.Read())
                            {
                                return null;
                            }

                            // Column ordinals are looked up once by name. GetOrdinal throws if a
                            // column is missing, which lands in the catch below and makes the
                            // whole result null.
                            int eSpeedInvoiceEditedDestId = theReader.GetOrdinal("SpeedInvoiceEditedDestId");
                            int eSpeedInvoiceId = theReader.GetOrdinal("SpeedInvoiceId");
                            int eCustomerId = theReader.GetOrdinal("CustomerId");
                            int eInvoiceVasetehId = theReader.GetOrdinal("InvoiceVasetehId");
                            int eUserId = theReader.GetOrdinal("UserId");
                            int eStatusId = theReader.GetOrdinal("StatusId");
                            int eStartDate = theReader.GetOrdinal("StartDate");
                            int eStartTime = theReader.GetOrdinal("StartTime");
                            int eLocationId = theReader.GetOrdinal("LocationId");
                            int eDeskNumber = theReader.GetOrdinal("DeskNumber");
                            int eOuter_Order = theReader.GetOrdinal("Outer_Order");


                            int eFNaghd = theReader.GetOrdinal("FNaghd");
                            int eFNesieh = theReader.GetOrdinal("FNesieh");

                            int eSubTotalPrice = theReader.GetOrdinal("SubTotalPrice");
                            int eTotalDiscount = theReader.GetOrdinal("TotalDiscount");
                            int eTotalCharge = theReader.GetOrdinal("TotalCharge");
                            int eTotalPrice = theReader.GetOrdinal("TotalPrice");
                            int eDescription = theReader.GetOrdinal("Description");
                            int eTotalProduct = theReader.GetOrdinal("TotalProduct");
                            int eSaveFlag = theReader.GetOrdinal("SaveFlag");
                            int eInvoiceType = theReader.GetOrdinal("InvoiceType");
                            int eShiftId = theReader.GetOrdinal("ShiftId");
                            int eFcart = theReader.GetOrdinal("Fcart");
                            int eBankAccountIdForCart = theReader.GetOrdinal("BankAccountIdForCart");
                            int eFewGuest = theReader.GetOrdinal("FewGuest");
                            int ePersoneli = theReader.GetOrdinal("Personeli");
                            int eSumMaliat = theReader.GetOrdinal("SumMaliat");
                            int eSumAvarez = theReader.GetOrdinal("SumAvarez");
                            int eTotalVazn = theReader.GetOrdinal("TotalVazn");
                            int eSumTakhfifSatri = theReader.GetOrdinal("SumTakhfifSatri");
                            int eSumFewBox = theReader.GetOrdinal("SumFewBox");

                            // The source id comes from the argument, not from the row. Each column
                            // below is copied only when it is not DBNull, so a NULL column keeps
                            // whatever default the new data object already has.
                            theSpeedInvoiceInfo.SpeedInvoiceEditedSourceId = SpeedInvoiceEditedSourceId;
                            if (!theReader.IsDBNull(eSpeedInvoiceEditedDestId))
                            {
                                theSpeedInvoiceInfo.SpeedInvoiceEditedDestId = System.Convert.ToInt64(theReader[eSpeedInvoiceEditedDestId]);
                            }

                            if (!theReader.IsDBNull(eSpeedInvoiceId))
                            {
                                theSpeedInvoiceInfo.SpeedInvoiceId = System.Convert.ToInt32(theReader[eSpeedInvoiceId]);
                            }

                            if (!theReader.IsDBNull(eCustomerId))
                            {
                                theSpeedInvoiceInfo.CustomerId = System.Convert.ToInt32(theReader[eCustomerId]);
                            }

                            if (!theReader.IsDBNull(eInvoiceVasetehId))
                            {
                                theSpeedInvoiceInfo.InvoiceVasetehId = System.Convert.ToInt32(theReader[eInvoiceVasetehId]);
                            }

                            if (!theReader.IsDBNull(eUserId))
                            {
                                theSpeedInvoiceInfo.UserId = System.Convert.ToInt32(theReader[eUserId]);
                            }

                            if (!theReader.IsDBNull(eStartDate))
                            {
                                theSpeedInvoiceInfo.StartDate = System.Convert.ToDateTime(theReader[eStartDate]);
                            }

                            if (!theReader.IsDBNull(eStartTime))
                            {
                                theSpeedInvoiceInfo.StartTime = System.Convert.ToString(theReader[eStartTime]);
                            }

                            if (!theReader.IsDBNull(eLocationId))
                            {
                                theSpeedInvoiceInfo.LocationId = System.Convert.ToInt32(theReader[eLocationId]);
                            }

                            if (!theReader.IsDBNull(eStatusId))
                            {
                                theSpeedInvoiceInfo.StatusId = System.Convert.ToInt32(theReader[eStatusId]);
                            }

                            if (!theReader.IsDBNull(eDeskNumber))
                            {
                                theSpeedInvoiceInfo.DeskNumber = System.Convert.ToDecimal(theReader[eDeskNumber]);
                            }

                            if (!theReader.IsDBNull(eOuter_Order))
                            {
                                theSpeedInvoiceInfo.Outer_Order = System.Convert.ToBoolean(theReader[eOuter_Order]);
                            }

                            if (!theReader.IsDBNull(eFNaghd))
                            {
                                theSpeedInvoiceInfo.FNaghd = System.Convert.ToDecimal(theReader[eFNaghd]);
                            }

                            if (!theReader.IsDBNull(eFNesieh))
                            {
                                theSpeedInvoiceInfo.FNesieh = System.Convert.ToDecimal(theReader[eFNesieh]);
                            }

                            if (!theReader.IsDBNull(eSubTotalPrice))
                            {
                                theSpeedInvoiceInfo.SubTotalPrice = System.Convert.ToDecimal(theReader[eSubTotalPrice]);
                            }


                            if (!theReader.IsDBNull(eTotalDiscount))
                            {
                                theSpeedInvoiceInfo.TotalDiscount = System.Convert.ToDecimal(theReader[eTotalDiscount]);
                            }

                            if (!theReader.IsDBNull(eTotalCharge))
                            {
                                theSpeedInvoiceInfo.TotalCharge = System.Convert.ToDecimal(theReader[eTotalCharge]);
                            }

                            if (!theReader.IsDBNull(eTotalPrice))
                            {
                                theSpeedInvoiceInfo.TotalPrice = System.Convert.ToDecimal(theReader[eTotalPrice]);
                            }

                            if (!theReader.IsDBNull(eDescription))
                            {
                                theSpeedInvoiceInfo.Description = System.Convert.ToString(theReader[eDescription]);
                            }

                            if (!theReader.IsDBNull(eTotalProduct))
                            {
                                theSpeedInvoiceInfo.TotalProduct = System.Convert.ToDecimal(theReader[eTotalProduct]);
                            }

                            if (!theReader.IsDBNull(eSaveFlag))
                            {
                                theSpeedInvoiceInfo.SaveFlag = System.Convert.ToBoolean(theReader[eSaveFlag]);
                            }

                            if (!theReader.IsDBNull(eShiftId))
                            {
                                theSpeedInvoiceInfo.ShiftId = System.Convert.ToInt32(theReader[eShiftId]);
                            }

                            if (!theReader.IsDBNull(eInvoiceType))
                            {
                                // InvoiceType is stored as text written by Insert from a char.
                                // Convert.ToChar succeeds only for a one-character string and
                                // throws otherwise, which nulls the result through the catch.
                                theSpeedInvoiceInfo.InvoiceType = System.Convert.ToChar(theReader[eInvoiceType]);
                            }

                            if (!theReader.IsDBNull(eFcart))
                            {
                                theSpeedInvoiceInfo.Fcart = System.Convert.ToDecimal(theReader[eFcart]);
                            }

                            if (!theReader.IsDBNull(eBankAccountIdForCart))
                            {
                                theSpeedInvoiceInfo.BankAccountIdForCart = System.Convert.ToInt32(theReader[eBankAccountIdForCart]);
                            }

                            if (!theReader.IsDBNull(eFewGuest))
                            {
                                theSpeedInvoiceInfo.FewGuest = System.Convert.ToInt32(theReader[eFewGuest]);
                            }

                            if (!theReader.IsDBNull(ePersoneli))
                            {
                                theSpeedInvoiceInfo.Personeli = System.Convert.ToBoolean(theReader[ePersoneli]);
                            }

                            if (!theReader.IsDBNull(eSumMaliat))
                            {
                                theSpeedInvoiceInfo.SumMaliat = System.Convert.ToDecimal(theReader[eSumMaliat]);
                            }

                            if (!theReader.IsDBNull(eSumAvarez))
                            {
                                theSpeedInvoiceInfo.SumAvarez = System.Convert.ToDecimal(theReader[eSumAvarez]);
                            }

                            if (!theReader.IsDBNull(eTotalVazn))
                            {
                                theSpeedInvoiceInfo.TotalVazn = System.Convert.ToDecimal(theReader[eTotalVazn]);
                            }

                            if (!theReader.IsDBNull(eSumTakhfifSatri))
                            {
                                theSpeedInvoiceInfo.SumTakhfifSatri = System.Convert.ToDecimal(theReader[eSumTakhfifSatri]);
                            }

                            if (!theReader.IsDBNull(eSumFewBox))
                            {
                                theSpeedInvoiceInfo.SumFewBox = System.Convert.ToInt32(theReader[eSumFewBox]);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // A read failure shows its message and sets the result to null. The second
                        // stage below then throws on its first dereference, and its catch returns
                        // null without showing a second message.
                        theSpeedInvoiceInfo = null;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Second stage: related objects are loaded after the reader and connection are closed,
            // each through its own data-access class, using ids read in the first stage.
            try
            {
                UserDA theUserDA = new UserDA();
                theSpeedInvoiceInfo.theUser = theUserDA.GetById(theSpeedInvoiceInfo.UserId);
                CustomerDA theCustomerDA = new CustomerDA();
                theSpeedInvoiceInfo.theCustomer = theCustomerDA.GetByIdByDapper(theSpeedInvoiceInfo.CustomerId);
                StatusDA theStatusDAobj = new StatusDA();
                theSpeedInvoiceInfo.theStatus = theStatusDAobj.GetById(theSpeedInvoiceInfo.StatusId);

                // The vaseteh, shift and location lookups run only for ids above 0, so a value of
                // 0 or less skips them. Adjustments and items are requested unconditionally, keyed
                // by the header's own id rather than the source id.
                if (theSpeedInvoiceInfo.InvoiceVasetehId > 0)
                {
                    theSpeedInvoiceInfo.TheSpeedInvoiceVaseteh = tmpSpeedInvoiceVaasetiDA.GetBySpeedInvoiceEditedDestId(theSpeedInvoiceInfo.SpeedInvoiceEditedDestId);
                }

                theSpeedInvoiceInfo.TheSpeedInvoiceAdjustment = tmpSpeedInvoiceAdjustmentEditedDestDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedDestId(theSpeedInvoiceInfo.SpeedInvoiceEditedDestId);

                theSpeedInvoiceInfo.theSpeedInvoiceItem = tmpSpeedInvoiceItemDA.FillSpeedInvoiceEditedDestItem(theSpeedInvoiceInfo.SpeedInvoiceEditedDestId);

                if (theSpeedInvoiceInfo.ShiftId > 0)
                {
                    RestShiftDA theRestShiftDA = new RestShiftDA();
                    theSpeedInvoiceInfo.TheShift = theRestShiftDA.GetById(theSpeedInvoiceInfo.ShiftId);
                }

                if (theSpeedInvoiceInfo.LocationId > 0)
                {
                    RestInvoiceLocationDA theRestInvoiceLocationDA = new RestInvoiceLocationDA();
                    theSpeedInvoiceInfo.TheLocation = theRestInvoiceLocationDA.GetById(theSpeedInvoiceInfo.LocationId);
                }
            }
            catch (Exception ex)
            {
                // The message is shown only when the header was actually read. If the first stage
                // already reported an error and nulled the result, the exception here is a
                // consequence of that, and it is swallowed without a message.
                if (theSpeedInvoiceInfo != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
                theSpeedInvoiceInfo = null;
            }

            // Null covers three cases: no header, a read error, or a failure while loading related
            // objects. The return value alone does not tell them apart.
            return theSpeedInvoiceInfo;

        }

        /// <summary>
        /// Deletes one header and its children by the header's own id inside one transaction on one
        /// command. The item, adjustment and vaseteh rows are removed first through their
        /// data-access classes, then the header row, so no child row is left pointing at a deleted
        /// header id. Any failure rolls everything back and shows an error; success commits and
        /// shows a confirmation.
        /// </summary>
        public void Delete(Int64 SpeedInvoiceEditedDestId)
        {
            SpeedInvoiceEditedDestItemDA tmpSpeedInvoiceItemDA = new SpeedInvoiceEditedDestItemDA();
            SpeedInvoiceAdjustmentEditedDestDA tmpSpeedInvoiceAdjustmentEditedDestDA = new SpeedInvoiceAdjustmentEditedDestDA();
            SpeedInvoiceVasetehEditedDestDA tmpSpeedInvoiceVaasetiDA = new SpeedInvoiceVasetehEditedDestDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                try
                {
                    theConnection.Open();
                    // The transaction is bound to this connection, so every statement run through
                    // the shared command below joins it.
                    using (SqlTransaction tran = theConnection.BeginTransaction())
                    {
                        try
                        {
                            using (SqlCommand theCommand = new SqlCommand())
                            {
                                theCommand.Connection = theConnection;
                                // SqlClient requires a command on a connection with a pending
                                // local transaction to have that transaction assigned. That is why
                                // it is set here, before any helper uses the command.
                                theCommand.Transaction = tran;
                                theCommand.CommandType = System.Data.CommandType.Text;

                                // The helpers receive this same command, so their statements run
                                // inside tran. This order places all child deletes before the
                                // header delete.
                                tmpSpeedInvoiceItemDA.Delete(SpeedInvoiceEditedDestId, theCommand);
                                tmpSpeedInvoiceAdjustmentEditedDestDA.Delete(SpeedInvoiceEditedDestId, theCommand);
                                tmpSpeedInvoiceVaasetiDA.Delete(SpeedInvoiceEditedDestId, theCommand);
                                
                                // CommandType and parameters are reset because the helpers may
                                // have left their own text and parameters on the shared command.
                                theCommand.CommandType = System.Data.CommandType.Text;
                                theCommand.CommandText = " Delete From SpeedInvoiceEditedDest  where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                                theCommand.ExecuteNonQuery();

                                // The confirmation is shown only after Commit returns, so it
                                // appears only for a completed delete.
                                tran.Commit();
                                XtraMessageBox.Show("فاکتور با موفقیت حذف شد");
                            }

                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes any child or header rows already deleted by earlier
                            // statements, so a failure partway through leaves the invoice intact.
                            tran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                        }
                    }
                }
                catch (Exception ex)
                {
                    // This outer catch covers failures before the transaction exists, such as
                    // opening the connection or beginning the transaction, where there is nothing
                    // to roll back.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        //برسی وجود هر کالائیرا که باید حذف شود در فاکتور
        public SpeedInvoiceEditedSourceSimpleDATA GetSpeedInvoiceEditedSourceSimpleOfDeleteingProduct(int AnbarId, int ProductId)
        {
            // Looks for any source invoice line that uses the given warehouse and product, and
            // returns that invoice's id and StartDate. When nothing matches, FirstOrDefault yields
            // null, which replaces the empty instance created here. A query error keeps that empty
            // instance, so a non-null return does not by itself prove a match.
            SpeedInvoiceEditedSourceSimpleDATA theSpeedInvoiceEditedSourceSimpleInfo = new SpeedInvoiceEditedSourceSimpleDATA();
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // The query reads SpeedInvoiceEditedSource and its items, not the destination
                    // tables this class writes. A source invoice with several matching lines
                    // appears once per line, and FirstOrDefault takes one of them with no ORDER BY
                    // deciding which.
                    string sQuery = "SELECT     dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId, dbo.SpeedInvoiceEditedSource.StartDate   FROM dbo.SpeedInvoiceEditedSource INNER JOIN   dbo.SpeedInvoiceEditedSourceItem ON dbo.SpeedInvoiceEditedSource.SpeedInvoiceEditedSourceId = dbo.SpeedInvoiceEditedSourceItem.SpeedInvoiceEditedSourceId   WHERE (dbo.SpeedInvoiceEditedSourceItem.AnbarId = @AnbarId) AND (dbo.SpeedInvoiceEditedSourceItem.ProductId = @ProductId) ";
                    theSpeedInvoiceEditedSourceSimpleInfo = dbConnection.Query<SpeedInvoiceEditedSourceSimpleDATA>(sQuery, new { AnbarId, ProductId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return theSpeedInvoiceEditedSourceSimpleInfo;
        }
    }
}
