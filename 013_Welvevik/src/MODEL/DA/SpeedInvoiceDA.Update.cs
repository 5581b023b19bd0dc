/*
 * Rebuilds invoices from stored edit snapshots, saves edits to an existing speed invoice, and
 * loads a short invoice summary. Save_SpeedInvoiceEditedDest_To_SpeedInvoice copies a destination
 * snapshot's header, item lines, adjustments and optional vaseteh record into a fresh
 * SpeedInvoiceDATA. Update first checks that the stored row still matches the caller's
 * MyTimeStamp. It then rewrites the header, replaces the child rows and records a before/after
 * edit pair inside one SqlTransaction, and reports the outcome through NetWorkCode instead of
 * throwing. GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat reads
 * one joined row, then fills the location and user through their own DA classes after the
 * connection is closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Padding = System.Windows.Forms.Padding;
using System.Windows.Forms.VisualStyles;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Turns a SpeedInvoiceEditedDestDATA snapshot into a SpeedInvoiceDATA shaped like a live
        /// invoice, without touching the database. Every child object gets the snapshot header's
        /// SpeedInvoiceId rather than an id of its own, so all children of the result point at the
        /// same parent invoice.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceEditedDest_To_SpeedInvoice(SpeedInvoiceEditedDestDATA SpeedInvoiceEditedDest)
        {
            SpeedInvoiceDATA TheData = new SpeedInvoiceDATA();
            TheData.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
            TheData.BankAccountIdForCart = SpeedInvoiceEditedDest.BankAccountIdForCart;
            TheData.CustomerId = SpeedInvoiceEditedDest.CustomerId;
            TheData.Description = SpeedInvoiceEditedDest.Description;
            TheData.DeskNumber = SpeedInvoiceEditedDest.DeskNumber;
            TheData.Fcart = SpeedInvoiceEditedDest.Fcart;
            TheData.FewGuest = SpeedInvoiceEditedDest.FewGuest;
            TheData.FNaghd = SpeedInvoiceEditedDest.FNaghd;
            TheData.FNesieh = SpeedInvoiceEditedDest.FNesieh;
            TheData.InvoiceType = SpeedInvoiceEditedDest.InvoiceType;
            TheData.LocationId = SpeedInvoiceEditedDest.LocationId;
            TheData.Outer_Order = SpeedInvoiceEditedDest.Outer_Order;
            TheData.Personeli = SpeedInvoiceEditedDest.Personeli;
            TheData.SaveFlag = SpeedInvoiceEditedDest.SaveFlag;
            TheData.ShiftId = SpeedInvoiceEditedDest.ShiftId;
            TheData.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
            TheData.InvoiceVasetehId = SpeedInvoiceEditedDest.InvoiceVasetehId;
            TheData.StartDate = SpeedInvoiceEditedDest.StartDate;
            TheData.StartTime = SpeedInvoiceEditedDest.StartTime;
            TheData.StatusId = SpeedInvoiceEditedDest.StatusId;
            TheData.SubTotalPrice = SpeedInvoiceEditedDest.SubTotalPrice;
            TheData.theCustomer = SpeedInvoiceEditedDest.theCustomer;
            TheData.TheLocation = SpeedInvoiceEditedDest.TheLocation;
            TheData.TheShift = SpeedInvoiceEditedDest.TheShift;
            TheData.theStatus = SpeedInvoiceEditedDest.theStatus;
            TheData.theUser = SpeedInvoiceEditedDest.theUser;
            TheData.TotalCharge = SpeedInvoiceEditedDest.TotalCharge;
            TheData.TotalDiscount = SpeedInvoiceEditedDest.TotalDiscount;
            TheData.TotalPrice = SpeedInvoiceEditedDest.TotalPrice;
            TheData.TotalProduct = SpeedInvoiceEditedDest.TotalProduct;
            TheData.UserId = SpeedInvoiceEditedDest.UserId;


            //theDetail
            for (int j = 0; j < SpeedInvoiceEditedDest.theSpeedInvoiceItem.Count; j++)
            {

                // One new item object is made per snapshot line, so the output list keeps the
                // input's order and count; an empty snapshot list adds no lines.
                SpeedInvoiceItemDATA TheDetailData = new SpeedInvoiceItemDATA();

                TheDetailData.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                TheDetailData.AnbarId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].AnbarId;
                TheDetailData.AvePurchasePrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].AvePurchasePrice;
                TheDetailData.BaseUOMId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].BaseUOMId;
                TheDetailData.Description = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].Description;
                TheDetailData.DiscountPercent = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].DiscountPercent;
                TheDetailData.DiscountValue = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].DiscountValue;
                TheDetailData.EndTime = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].EndTime;
                TheDetailData.Few = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].Few;
                TheDetailData.FewInUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].FewInUOM;
                TheDetailData.FirstTime = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].FirstTime;
                TheDetailData.IsSaleWithDiscount = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].IsSaleWithDiscount;
                TheDetailData.Price = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].Price;
                TheDetailData.ProductCode = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].ProductCode;
                TheDetailData.ProductId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].ProductId;
                TheDetailData.PurchasePrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].PurchasePrice;
                TheDetailData.SubTotalPrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].SubTotalPrice;
                TheDetailData.TheAnbar = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].TheAnbar;
                TheDetailData.TheBaseUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].TheBaseUOM;
                TheDetailData.TheProduct = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].TheProduct;
                TheDetailData.theUOM = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].theUOM;
                TheDetailData.TotalPrice = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].TotalPrice;
                TheDetailData.UOMId = SpeedInvoiceEditedDest.theSpeedInvoiceItem[j].UOMId;

                TheData.theSpeedInvoiceItem.Add(TheDetailData);
            }

            //theAdjustment    
            for (int j = 0; j < SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment.Count; j++)
            {


                // Adjustments are copied field by field in the same way as the lines, and their
                // SpeedInvoiceId also comes from the header.
                SpeedInvoiceAdjustmentDATA TheAdjustmentData = new SpeedInvoiceAdjustmentDATA();

                TheAdjustmentData.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                TheAdjustmentData.AdjustmentId = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].AdjustmentId;
                TheAdjustmentData.Amount = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].Amount;
                TheAdjustmentData.BaseValue = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].BaseValue;
                TheAdjustmentData.CommentLine = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].CommentLine;
                TheAdjustmentData.Ispercent = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].Ispercent;
                TheAdjustmentData.SpeedInvoiceAdjustmentModel = SpeedInvoiceEditedDest.TheSpeedInvoiceAdjustment[j].SpeedInvoiceAdjustmentModel;


                TheData.TheSpeedInvoiceAdjustment.Add(TheAdjustmentData);

            }
            // The vaseteh record is copied only when its SpeedInvoiceEditedDestId is positive.
            // With 0 the snapshot is treated as having no vaseteh, and TheData keeps the
            // TheSpeedInvoiceVaseteh it was constructed with.
            if (SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.SpeedInvoiceEditedDestId > 0)
            {


                SpeedInvoiceVasetehDATA theVaseteh = new SpeedInvoiceVasetehDATA();


                theVaseteh.SpeedInvoiceId = SpeedInvoiceEditedDest.SpeedInvoiceId;
                theVaseteh.Darsad_Porsant = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                theVaseteh.Price = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Price;
                theVaseteh.Thevaseteh = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Thevaseteh;
                theVaseteh.Value_Porsant = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.Value_Porsant;
                theVaseteh.VasetehId = SpeedInvoiceEditedDest.TheSpeedInvoiceVaseteh.VasetehId;

                TheData.TheSpeedInvoiceVaseteh = theVaseteh;
            }
            return TheData;
        }


        /// <summary>
        /// Saves an edited invoice. NetWorkCode ends as 0 on success and -1 when the invoice no
        /// longer exists. It ends as 1 when the timestamp no longer matches, the guarded UPDATE
        /// touches no row, or any step throws. Callers must check it, because failures are shown in
        /// a message box and are not rethrown.
        /// </summary>
        public void Update(SpeedInvoiceDATA myData, out int NetWorkCode)
        {


            NetWorkCode = 0;
            #region مقایسه تارخ فاکتور
            // The stored row is loaded before anything is written, because it serves both the
            // concurrency check and the "before" snapshot of the edit history.
            SpeedInvoiceDATA TheOld = GetById(myData.SpeedInvoiceId);



            if (TheOld == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares, element by element, the rowversion the caller loaded with the one stored
            // now. Any difference means another save happened in between, so the method stops with
            // code 1 before opening a connection. The loop runs over the stored array's length.
            int Age = TheOld.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Age; i++)
            {
                string X = myData.MyTimeStamp.GetValue(i).ToString();
                string Y = TheOld.MyTimeStamp.GetValue(i).ToString();
                if (X != Y)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            #endregion


            // These DA helpers take TheCom in the writes below, so their statements run on this
            // method's connection and transaction.
            SpeedInvoiceItemDA TheSpeedInvoiceItemDA = new SpeedInvoiceItemDA();

            SoftwareSettingDA TheSoftwareSettingDA = new SoftwareSettingDA();

            SpeedInvoiceAdjustmentDA TheSpeedInvoiceCalcDA = new SpeedInvoiceAdjustmentDA();

            SpeedInvoiceVasetehDA TheSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();

            MyPcDefaultDA TheMyPcDefaultDA = new MyPcDefaultDA();

            SpeedInvoiceEditedSourceDA TheSpeedInvoiceEditedSourceDA = new SpeedInvoiceEditedSourceDA();
            SpeedInvoiceEditedDestDA TheSpeedInvoiceEditedDestDA = new SpeedInvoiceEditedDestDA();
            CustomerDA TheCustomerDA = new CustomerDA();
            Pro_UOMDA ThePro_UOMDA = new Pro_UOMDA();
            ProductDA TheProductDA = new ProductDA();
            SpeedInvoiceMobileDA TheSpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();

            SpeedInvoiceEditedSourceDATA TheSource;

            // The "before" snapshot is built from TheOld ahead of the UPDATE, so it captures the
            // values as they were stored.
            TheSource = Save_EditSpeedInvoice_To_SpeedInvoiceEditedSource(TheOld);
            decimal p = 0;
            decimal p2 = 0;
            int TheVasetehMethod = 0;
            // Delivery-cost inputs are read before the connection opens and outside the
            // transaction. p is the fixed HazinehPeik setting, p2 is the vaseteh customer's
            // percentage, and TheVasetehMethod chooses how they are used further down. Without a
            // vaseteh all three stay 0.
            if (myData.InvoiceVasetehId > 0)
            {
                p = TheSoftwareSettingDA.GetDecimalByName("HazinehPeik");
                p2 = TheCustomerDA.GetPorsantById(myData.InvoiceVasetehId);
                TheVasetehMethod = TheSoftwareSettingDA.GetIdByName("HazinehPeikType");
            }
            // One connection and one command serve the whole save; the statement text and
            // parameters are set before the transaction begins.
            using (SqlConnection TheCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCom = new SqlCommand())
                {
                    TheCom.Connection = TheCon;
                    TheCom.CommandType = System.Data.CommandType.Text;
                    // The WHERE clause repeats the timestamp check inside the transaction, so a
                    // save that lands after the loop above makes this UPDATE affect zero rows. The
                    // statement always resets Editting and GetFromMarkaz to 0.
                    TheCom.CommandText = "Update SpeedInvoice  set CustomerId=@CustomerId,InvoiceVasetehId=@InvoiceVasetehId,UserId=@UserId,StatusId=@StatusId,DeskNumber=@DeskNumber,Outer_Order=@Outer_Order,FNaghd=@FNaghd,FNesieh=@FNesieh,Bon=@Bon,BonBes=@BonBes,SarfaslIdForBon=@SarfaslIdForBon, SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,Description=@Description,TotalProduct=@TotalProduct,SaveFlag=@SaveFlag,InvoiceType=@InvoiceType,ShiftId=@ShiftId,LocationId=@LocationId,Fcart=@Fcart ,BankAccountIdForCart=@BankAccountIdForCart ,FewGuest=@FewGuest ,Personeli=@Personeli, GerdShodeh=@GerdShodeh ,Editting = 0 ,RFID=@RFID ,SumMaliat=@SumMaliat , SumAvarez=@SumAvarez, TotalVazn=@TotalVazn, SumTakhfifSatri=@SumTakhfifSatri,SumFewBox=@SumFewBox, GetFromMarkaz=0  where (SpeedInvoiceId=@SpeedInvoiceId) and myTimeStamp=@myTimeStamp ";
                    TheCom.Parameters.Clear();

                    TheCom.Parameters.AddWithValue("@CustomerId", myData.CustomerId);
                    TheCom.Parameters.AddWithValue("@InvoiceVasetehId", myData.InvoiceVasetehId);
                    TheCom.Parameters.AddWithValue("@UserId", myData.UserId);
                    TheCom.Parameters.AddWithValue("@StatusId", myData.StatusId);
                    TheCom.Parameters.AddWithValue("@DeskNumber", myData.DeskNumber);
                    TheCom.Parameters.AddWithValue("@Outer_Order", myData.Outer_Order);
                    TheCom.Parameters.AddWithValue("@FNaghd", myData.FNaghd);
                    TheCom.Parameters.AddWithValue("@FNesieh", myData.FNesieh);
                    TheCom.Parameters.AddWithValue("@Bon", myData.Bon);
                    TheCom.Parameters.AddWithValue("@BonBes", myData.BonBes);
                    TheCom.Parameters.AddWithValue("@SarfaslIdForBon", myData.SarfaslIdForBon);
                    TheCom.Parameters.AddWithValue("@SubTotalPrice", myData.SubTotalPrice);
                    TheCom.Parameters.AddWithValue("@TotalDiscount", myData.TotalDiscount);
                    TheCom.Parameters.AddWithValue("@TotalCharge", myData.TotalCharge);
                    TheCom.Parameters.AddWithValue("@TotalPrice", myData.TotalPrice);
                    TheCom.Parameters.AddWithValue("@Description", myData.Description);
                    TheCom.Parameters.AddWithValue("@TotalProduct", myData.TotalProduct);
                    TheCom.Parameters.AddWithValue("@SaveFlag", myData.SaveFlag);
                    // InvoiceType is sent in its string form rather than as a number.
                    TheCom.Parameters.AddWithValue("@InvoiceType", myData.InvoiceType.ToString());
                    TheCom.Parameters.AddWithValue("@ShiftId", myData.ShiftId);
                    TheCom.Parameters.AddWithValue("@LocationId", myData.LocationId);
                    TheCom.Parameters.AddWithValue("@Fcart", myData.Fcart);
                    TheCom.Parameters.AddWithValue("@BankAccountIdForCart", myData.BankAccountIdForCart);
                    TheCom.Parameters.AddWithValue("@FewGuest", myData.FewGuest);
                    TheCom.Parameters.AddWithValue("@Personeli", myData.Personeli);
                    TheCom.Parameters.AddWithValue("@GerdShodeh", myData.GerdShodeh);
                    TheCom.Parameters.AddWithValue("@RFID", myData.RFID);
                    TheCom.Parameters.AddWithValue("@SumMaliat", myData.SumMaliat);
                    TheCom.Parameters.AddWithValue("@SumAvarez", myData.SumAvarez);
                    TheCom.Parameters.AddWithValue("@TotalVazn", myData.TotalVazn);
                    TheCom.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
                    TheCom.Parameters.AddWithValue("@SumTakhfifSatri", myData.SumTakhfifSatri);
                    TheCom.Parameters.AddWithValue("@SumFewBox", myData.SumFewBox);
                    // @myTimeStamp is the caller's original value, which the WHERE clause compares
                    // against the stored one.
                    TheCom.Parameters.AddWithValue("@myTimeStamp", myData.MyTimeStamp);




                    try
                    {
                        TheCon.Open();
                        // Every write below shares TheCom and Mytransaction. The header, lines,
                        // adjustments, vaseteh, mobile, edit history and bon-bes update are
                        // therefore committed together or rolled back together.
                        using (SqlTransaction Mytransaction = TheCon.BeginTransaction())
                        {


                            TheCom.Transaction = Mytransaction;

                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matches.
                                // The transaction is rolled back and code 1 is returned with
                                // nothing changed.
                                if (TheCom.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    Mytransaction.Rollback();
                                    return;
                                }

                                // Item lines are replaced wholesale: all stored lines for the
                                // invoice are deleted and the edited list is inserted again.
                                // Removed lines disappear and new lines need no separate handling.
                                TheSpeedInvoiceItemDA.Delete(myData.SpeedInvoiceId, TheCom);

                                for (int j = 0; j < myData.theSpeedInvoiceItem.Count; j++)
                                {
                                    // Each line is stamped with the header id before insert, so
                                    // inserted lines always belong to this invoice whatever id
                                    // they held.
                                    myData.theSpeedInvoiceItem[j].SpeedInvoiceId = myData.SpeedInvoiceId;
                                    TheSpeedInvoiceItemDA.Insert(myData.theSpeedInvoiceItem[j], TheCom);

                                    // A Pro_UOMId of 0 is read as "no conversion row for this
                                    // product and unit", and a factor of 1 is used. Otherwise the
                                    // line price is divided by the factor to give a per-base-unit
                                    // price. For example, a price of 1200 in a unit with factor 12
                                    // stores 100.
                                    Pro_UOMDATA x = ThePro_UOMDA.GetByProductId_UOMId(myData.theSpeedInvoiceItem[j].ProductId, myData.theSpeedInvoiceItem[j].UOMId, TheCom);
                                    decimal ConvertionFactor = 0;
                                    if (x.Pro_UOMId == 0)
                                    {
                                        ConvertionFactor = 1;
                                    }
                                    else
                                    {
                                        ConvertionFactor = x.ConvertionFactor;
                                    }

                                    // This runs once per line, so when several lines share a
                                    // product, the last of them in the list sets that product's
                                    // last sale price.
                                    TheProductDA.UpdateLastSalePrice(myData.theSpeedInvoiceItem[j].ProductId, myData.theSpeedInvoiceItem[j].Price / ConvertionFactor, TheCom);

                                }



                                // Adjustments follow the same delete-then-reinsert pattern as the
                                // item lines.
                                TheSpeedInvoiceCalcDA.Delete(myData.SpeedInvoiceId, TheCom);

                                for (int i = 0; i < myData.TheSpeedInvoiceAdjustment.Count; i++)
                                {
                                    TheSpeedInvoiceCalcDA.Insert(myData.TheSpeedInvoiceAdjustment[i], TheCom);
                                }



                                // The vaseteh row is always deleted first, so an edit that clears
                                // InvoiceVasetehId leaves the invoice with no vaseteh row.
                                TheSpeedInvoiceVasetehDA.Delete(myData.SpeedInvoiceId, TheCom);

                                if (myData.InvoiceVasetehId > 0)
                                {
                                    SpeedInvoiceVasetehDATA TheVaseteh = new SpeedInvoiceVasetehDATA();
                                    TheVaseteh.SpeedInvoiceId = myData.SpeedInvoiceId;
                                    TheVaseteh.VasetehId = myData.InvoiceVasetehId;
                                    // The commission base is the discounted subtotal. For example,
                                    // SubTotalPrice 500000 with TotalDiscount 50000 gives Price
                                    // 450000.
                                    TheVaseteh.Price = myData.SubTotalPrice - myData.TotalDiscount;
                                    // Method 1 uses the delivery cost stored on the customer's
                                    // region, so myData.theCustomer and its TheRegion must be
                                    // filled. Method 2 takes p2 as a percentage of Price: with p2
                                    // = 10 and Price 450000 the value is 45000. Method 0 and any
                                    // other value use the fixed setting p.
                                    switch (TheVasetehMethod)
                                    {
                                        case 0:
                                            TheVaseteh.Value_Porsant = p;
                                            break;


                                        case 1:
                                            TheVaseteh.Value_Porsant = myData.theCustomer.TheRegion.HazinehPeik;
                                            break;
                                        case 2:
                                            TheVaseteh.Value_Porsant = p2 * TheVaseteh.Price / 100;
                                            break;

                                        default:
                                            TheVaseteh.Value_Porsant = p;
                                            break;
                                    }
                                    // The built record is put back on myData, so the caller and
                                    // the "after" snapshot both see the vaseteh that was stored.
                                    myData.TheSpeedInvoiceVaseteh = TheVaseteh;

                                    TheSpeedInvoiceVasetehDA.Insert(TheVaseteh, TheCom);

                                }

                                // An empty or null mobile (none asked for) skips the insert.
                                if (!string.IsNullOrEmpty(myData.TheSpeedInvoiceMobileDATA.Mobile))
                                {
                                    myData.TheSpeedInvoiceMobileDATA.SpeedInvoiceId = myData.SpeedInvoiceId;
                                    // The new mobile row's id is linked back to the header with a
                                    // second command. TheCom2 is given the same transaction
                                    // because SqlClient rejects a command on a connection with a
                                    // pending local transaction unless the command is enlisted in
                                    // it.
                                    int SpeedInvoiceMobileId = TheSpeedInvoiceMobileDA.Insert(myData.TheSpeedInvoiceMobileDATA, TheCom);
                                    using (SqlCommand TheCom2 = new SqlCommand())
                                    {
                                        TheCom2.Transaction = Mytransaction;
                                        TheCom2.Connection = TheCon;
                                        TheCom2.CommandType = System.Data.CommandType.Text;
                                        TheCom2.CommandText = "update SpeedInvoice  set SpeedInvoiceMobileId=@SpeedInvoiceMobileId where SpeedInvoiceId=@SpeedInvoiceId";

                                        TheCom2.Parameters.Clear();
                                        TheCom2.Parameters.AddWithValue("@SpeedInvoiceId", myData.SpeedInvoiceId);
                                        TheCom2.Parameters.AddWithValue("@SpeedInvoiceMobileId", SpeedInvoiceMobileId);

                                        TheCom2.ExecuteNonQuery();

                                    }
                                }
                                // The "after" snapshot is built from myData once it holds the new
                                // vaseteh. The source row is inserted first because its returned
                                // id is what links the destination row to it.
                                SpeedInvoiceEditedDestDATA theDest = Save_SpeedInvoiceEditedDest_From_EditSpeedInvoice(myData);
                                long id = TheSpeedInvoiceEditedSourceDA.Insert(TheSource, TheCom);

                                TheSpeedInvoiceEditedDestDA.Insert(theDest, id, TheCom);

                                // Only invoices with a positive SourceSpeedInvoiceIdForBonBes get
                                // this extra update, which runs on the same command and
                                // transaction.
                                if (myData.SourceSpeedInvoiceIdForBonBes > 0)
                                {

                                    Update_SourceSpeedInvoiceIdForBonBes(myData, TheCom);
                                }


                                Mytransaction.Commit();


                            }
                            catch (Exception ex)
                            {
                                // Any exception from the writes rolls back everything and is shown
                                // to the user; code 1 tells the caller the save did not happen.
                                NetWorkCode = 1;
                                Mytransaction.Rollback();


                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }



                        }


                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails,
                        // before anything has been written.
                        NetWorkCode = 1;

                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }


        #region متدهای مربوط به سهیا ویو


        /// <summary>
        /// Loads the fields a panel needs for one invoice: customer name, description, total,
        /// location, desk number, outer-order flag and user. Returns null when the query fails or
        /// finds no row.
        /// </summary>
        public SpeedInvoiceDATA GetFullName_Description_TotalPrice_LocationId_DeskNumber_ById_ForPanelMovaghat(int SpeedInvoice_Id)
        {
            UserDA TheUserDA = new UserDA();

            SpeedInvoiceDATA x = new SpeedInvoiceDATA();


            using (SqlConnection TheCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand TheCom = new SqlCommand())
                {
                    TheCom.Connection = TheCon;
                    TheCom.CommandType = System.Data.CommandType.Text;
                    // Because of the INNER JOIN, an invoice whose CustomerId has no Customer row
                    // returns no row and so yields null.
                    TheCom.CommandText = "SELECT     dbo.Customer.FullName,  dbo.SpeedInvoice.Description, dbo.SpeedInvoice.TotalPrice, dbo.SpeedInvoice.LocationId, dbo.SpeedInvoice.DeskNumber, dbo.SpeedInvoice.Outer_Order,  dbo.SpeedInvoice.UserId  FROM dbo.SpeedInvoice INNER JOIN  dbo.Customer ON dbo.SpeedInvoice.CustomerId = dbo.Customer.CustomerId  where SpeedInvoiceId=@SpeedInvoiceId";

                    TheCom.Parameters.Clear();
                    TheCom.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);


                    try
                    {
                        TheCon.Open();
                        using (SqlDataReader MyDataReader = TheCom.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked. When no row exists, the first
                                // IsDBNull call throws, and the inner catch turns that into null.
                                MyDataReader.Read();

                                int IFullName = MyDataReader.GetOrdinal("FullName");
                                int IDescription = MyDataReader.GetOrdinal("Description");
                                int ITotalPrice = MyDataReader.GetOrdinal("TotalPrice");
                                int ILocationId = MyDataReader.GetOrdinal("LocationId");
                                int IDeskNumber = MyDataReader.GetOrdinal("DeskNumber");
                                int IOuter_Order = MyDataReader.GetOrdinal("Outer_Order");
                                int IUserId = MyDataReader.GetOrdinal("UserId");

                                // Each column is copied only when it is not null, so null columns
                                // keep the defaults of a new SpeedInvoiceDATA.
                                x.SpeedInvoiceId = SpeedInvoice_Id;
                                if (!MyDataReader.IsDBNull(IFullName))
                                {
                                    x.theCustomer.FullName = Convert.ToString(MyDataReader[IFullName]);
                                }
                                if (!MyDataReader.IsDBNull(IDescription))
                                {
                                    x.Description = Convert.ToString(MyDataReader[IDescription]);
                                }
                                if (!MyDataReader.IsDBNull(ITotalPrice))
                                {
                                    x.TotalPrice = Convert.ToDecimal(MyDataReader[ITotalPrice]);
                                }
                                if (!MyDataReader.IsDBNull(ILocationId))
                                {
                                    x.LocationId = Convert.ToInt32(MyDataReader[ILocationId]);
                                }
                                if (!MyDataReader.IsDBNull(IDeskNumber))
                                {
                                    x.DeskNumber = Convert.ToDecimal(MyDataReader[IDeskNumber]);
                                }
                                if (!MyDataReader.IsDBNull(IOuter_Order))
                                {
                                    x.Outer_Order = Convert.ToBoolean(MyDataReader[IOuter_Order]);
                                }
                                if (!MyDataReader.IsDBNull(IUserId))
                                {
                                    x.UserId = Convert.ToInt32(MyDataReader[IUserId]);
                                }



                            }
                            catch (Exception)
                            {
                                // Read and conversion errors end here without a message. Only
                                // connection or command errors reach the outer catch, which also
                                // shows one.
                                x = null;

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        x = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }

            }

            if (x == null)
            {
                return x;
            }

            // The location and user are fetched after the connection is disposed, each through its
            // own DA. A LocationId of 0 skips the location lookup, while the user is looked up
            // even when UserId stayed 0.
            if (x.LocationId > 0)
            {
                RestInvoiceLocationDA TheRestInvoiceLocationDA = new RestInvoiceLocationDA();
                x.TheLocation = TheRestInvoiceLocationDA.GetById(x.LocationId);
            }

            x.theUser = TheUserDA.GetById(x.UserId);


            return x;
        }
        #endregion
    }

}
