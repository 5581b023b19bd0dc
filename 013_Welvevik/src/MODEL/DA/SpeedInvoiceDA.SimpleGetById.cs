/*
 * Loads one SpeedInvoice row by its id and builds a full SpeedInvoiceDATA around it, in three
 * variants (S, W and D) that each fill a different item-grid list. Each method runs in two phases.
 * First it reads the header row, and if that returns nothing or throws, it returns null at once.
 * Then it attaches related objects from other DA classes (user, customer, Vaseteh, status,
 * adjustments, shift, location) and a joined item list read with Dapper. In the S and D variants,
 * when SplashForm._Kit contains "ShahreBazi", each item's TimeWork text is worked out from its
 * FirstTime and EndTime; any exception in the second phase turns the whole result into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.WinUI.Forms;
using System.Data;
using System.Data.SqlClient;
using Dapper;

namespace Welvevik.MODEL.DA
{
  public partial class SpeedInvoiceDA
    {
        #region Select

        /// <summary>
        /// Builds the S variant: header, related objects and an InvoiceSItemGrid_DapperDATA list
        /// whose TimeWork may be filled from item start and end times; returns null when the row is
        /// absent or any step throws.
        /// </summary>
        public SpeedInvoiceDATA GetSpeedInvoiceSSimpleById(int SpeedInvoiceId)
        {
            // Used only to format the TimeWork text further down.
            CommonDA commonda = new CommonDA();
        
            // This placeholder is always overwritten by the query result below, which may be null.
            SpeedInvoiceDATA TheSpeedInvoice = new SpeedInvoiceDATA();
            try
            {

                // Each query opens its own short-lived connection from _ConSTR; Dapper opens a
                // closed connection for the call and closes it again, and the using block disposes
                // it.
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Reads the header columns that Dapper maps by name onto SpeedInvoiceDATA; the
                    // id is passed as the @SpeedInvoiceId parameter, not spliced into the text.
                    const string query = " SELECT   SpeedInvoiceId, CustomerId, InvoiceVasetehId, UserId, StatusId, StartDate, StartTime, LocationId, DeskNumber, Outer_Order, FNaghd, FNesieh,  SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, Description, TotalProduct, SaveFlag, InvoiceType, ShiftId, Fcart, BankAccountIdForCart,  Bon, SarfaslIdForBon, FewGuest,Personeli,GerdShodeh,Editting,  RFID ,SumMaliat, SumAvarez,BonBes,SpeedInvoiceMobileId,SourceSpeedInvoiceIdForBonBes, SourceSpeedInvoiceDateForBonBes,SourceSpeedInvoiceTimeForBonBes ,myTimeStamp, TotalVazn  FROM         dbo.SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId ";
  
                    // FirstOrDefault yields null when no row has this id, which the null check
                    // below turns into a null return.
                    TheSpeedInvoice =
                        conn.Query<SpeedInvoiceDATA>(query, new { SpeedInvoiceId }).FirstOrDefault();
                }
             
              
            }
            catch (Exception)
            {
                // A failed header read is treated exactly like a missing row: the caller cannot
                // tell the two apart.
                TheSpeedInvoice = null;
            }
            // Stops before any related lookups, so the second phase can assume TheSpeedInvoice is
            // not null.
            if (TheSpeedInvoice == null)
                return null;
            // Everything from here on is all-or-nothing: an exception in any lookup or in the time
            // parsing discards the partly filled object and the method returns null.
            try
            {
            


                //fill user
                UserDA userda = new UserDA();
                // Looked up whatever UserId holds, including zero; what GetById returns for an
                // unknown id is left to UserDA.
                TheSpeedInvoice.theUser = userda.GetById(TheSpeedInvoice.UserId);

                //fill customer
                CustomerDA customerDa = new CustomerDA();
                // Same unconditional lookup for the customer, using the Dapper-based getter.
                TheSpeedInvoice.theCustomer = customerDa.GetByIdByDapper(TheSpeedInvoice.CustomerId);

                

                

                //fill InvoiceVaseteh
                if (TheSpeedInvoice.InvoiceVasetehId > 0)
                {
                    SpeedInvoiceVasetehDA svda = new SpeedInvoiceVasetehDA();
                    // The Vaseteh record is fetched by this invoice's own SpeedInvoiceId, with
                    // InvoiceVasetehId used only as the "is there one" test above.
                    TheSpeedInvoice.TheSpeedInvoiceVaseteh = svda.GetBySpeedInvoiceId(TheSpeedInvoice.SpeedInvoiceId, 0);
                }

                //fill status
                StatusDA statusda = new StatusDA();
                // Status is also fetched unconditionally by StatusId.
                TheSpeedInvoice.theStatus = statusda.GetById(TheSpeedInvoice.StatusId);
                //fill item
                List<InvoiceSItemGrid_DapperDATA> theitemList = new List<InvoiceSItemGrid_DapperDATA>();
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // The INNER JOINs mean an item is left out of the list when its Product_Anbar,
                    // Product, sub group, main group or base UOM row is missing. NULL times become
                    // '' and NULL producer and retail fields become 0.0. TotalBeforMaliatAvarez is
                    // computed in SQL, e.g. SubTotalPrice 1000 minus DiscountValue 150 gives 850.
                    // Rows come back ordered by SpeedInvoiceItemId.
                    const string query = " SELECT    dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.BaseUOMId, dbo.SpeedInvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.SpeedInvoiceItem.FewInUOM,dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue,   dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,   dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice,ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime,ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,dbo.SpeedInvoiceItem.Vazn , dbo.SpeedInvoiceItem.FewBox,  ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM dbo.SpeedInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.SpeedInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId)  ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";

                    // ToList gives an empty list, not null, when the invoice has no matching
                    // items.
                    theitemList = conn.Query<InvoiceSItemGrid_DapperDATA>(query, new { SpeedInvoiceId }).ToList();
                    
                }

                // IndexOf returns 0 for a match at the very start of _Kit, so this branch runs
                // only when "ShahreBazi" appears after the first character.
                if (SplashForm._Kit.IndexOf("ShahreBazi")>0)
                {
                    for (int i = 0; i < theitemList.Count; i++)
                    {
                        InvoiceSItemGrid_DapperDATA data = theitemList[i];
                        decimal ff = 1;
                        // Both times must be non-empty; items with either one empty keep whatever
                        // TimeWork the mapping gave them, and the initial ff of 1 is not used for
                        // them.
                        if (data.FirstTime != "" && data.EndTime != "")
                        {
                            // Convert.ToDateTime parses with the current culture and throws on
                            // text it cannot read, which sends control to the catch and nulls the
                            // whole invoice.
                            DateTime myFirstTime = Convert.ToDateTime(data.FirstTime);
                            string HH1 = Convert.ToString(myFirstTime.Hour);
                            if (HH1.Length == 1) { HH1 = "0" + HH1; }
                            string mm1 = Convert.ToString(myFirstTime.Minute);
                            if (mm1.Length == 1) { mm1 = "0" + mm1; }
                            // Rebuilds the time as zero-padded "HH:mm", dropping seconds and the
                            // date part; for example 9:05 becomes "09:05". The fixed two-digit
                            // layout is what the Substring calls below rely on.
                            string sad = HH1 + ":" + mm1;

                            DateTime myendTime = Convert.ToDateTime(data.EndTime);
                            string HH2 = Convert.ToString(myendTime.Hour);
                            if (HH2.Length == 1) { HH2 = "0" + HH2; }
                            string mm2 = Convert.ToString(myendTime.Minute);
                            if (mm2.Length == 1) { mm2 = "0" + mm2; }
                            string sad2 = HH2 + ":" + mm2;
                          

                            TimeSpan ts2 = TimeSpan.Parse(sad);
                            // A plain same-day difference in hours, which is negative when the end
                            // clock time is earlier than the start.
                            TimeSpan dads = (TimeSpan.Parse(sad2) - ts2);
                            ff = Convert.ToDecimal(dads.TotalHours);

                            // A negative difference is read as the period running past midnight.
                            // For example, start 23:30 and end 00:15 give 0.25 − 23.5 = −23.25
                            // hours. Here the start is placed on today's date and the end on
                            // tomorrow's, giving 0.75 hours. Equal times give 0 and are not
                            // changed.
                            if (ff < 0)
                            {
                                var today = DateTime.Now;
                                DateTime tomorrow = today.AddDays(1);

                                // Only the day offset between today and tomorrow matters here;
                                // hours and minutes are read back from positions 0–1 and 3–4 of
                                // the padded strings.
                                DateTime FromDateX = new DateTime(today.Year, today.Month, today.Day, Convert.ToInt32(sad.Substring(0, 2)), Convert.ToInt32(sad.Substring(3, 2)), 0);
                                DateTime ToDateX = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(sad2.Substring(0, 2)), Convert.ToInt32(sad2.Substring(3, 2)), 0);

                                ff = Convert.ToDecimal(ToDateX.Subtract(FromDateX).TotalHours);

                            }
                            // Minutes are 60 × hours × Few; with 0.75 hours and Few = 2 that is
                            // 90. The text then goes through FixedMyNumber, and the fixed unit
                            // label is appended.
                            theitemList[i].TimeWork = commonda.FixedMyNumber((60 * ff * data.Few) + "") + " دقیقه ";
                        }
                    }
                }

                // Assigned even when empty, so callers get a list rather than null for this grid.
                TheSpeedInvoice.TheInvoiceSItemGridByDapper = theitemList;
                //fill speedInvoiceAdjustment
                SpeedInvoiceAdjustmentDA itemda = new SpeedInvoiceAdjustmentDA();
                // Adjustments are read by the method's parameter, which equals the loaded row's
                // id.
                TheSpeedInvoice.TheSpeedInvoiceAdjustment = itemda.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoiceId);


                // A ShiftId of zero or less skips the lookup and leaves TheShift at whatever
                // SpeedInvoiceDATA initialises it to.
                if (TheSpeedInvoice.ShiftId > 0)
                {
                    RestShiftDA shda = new RestShiftDA();
                    TheSpeedInvoice.TheShift = shda.GetById(TheSpeedInvoice.ShiftId);
                }


                // Same guard for the location: non-positive ids trigger no lookup.
                if (TheSpeedInvoice.LocationId > 0)
                {
                    RestInvoiceLocationDA shda = new RestInvoiceLocationDA();
                    TheSpeedInvoice.TheLocation = shda.GetById(TheSpeedInvoice.LocationId);
                }
                

            }
            catch (Exception)
            {
                // Drops any related data already attached; no partial invoice is returned.
                TheSpeedInvoice = null;
            }
            // Either a fully assembled invoice or null.
            return TheSpeedInvoice;

        }

        /// <summary>
        /// Builds the W variant along the same two-phase path as the S variant, but fills an
        /// InvoiceWItemGrid_DapperDATA list and does no TimeWork calculation. Its item query does
        /// not select FirstTime, EndTime or MasrafkonandehPrice.
        /// </summary>
        public SpeedInvoiceDATA GetSpeedInvoiceWSimpleById(int SpeedInvoiceId)
        {
            CommonDA commonda = new CommonDA();
            SpeedInvoiceDATA TheSpeedInvoice = new SpeedInvoiceDATA();
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Same header columns as the S variant, including TotalVazn.
                    const string query = " SELECT   SpeedInvoiceId, CustomerId, InvoiceVasetehId, UserId, StatusId, StartDate, StartTime, LocationId, DeskNumber, Outer_Order, FNaghd, FNesieh,  SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, Description, TotalProduct, SaveFlag, InvoiceType, ShiftId, Fcart, BankAccountIdForCart,  Bon, SarfaslIdForBon, FewGuest,Personeli,GerdShodeh,Editting,  RFID ,SumMaliat, SumAvarez,BonBes,SpeedInvoiceMobileId,SourceSpeedInvoiceIdForBonBes, SourceSpeedInvoiceDateForBonBes,SourceSpeedInvoiceTimeForBonBes ,myTimeStamp, TotalVazn  FROM         dbo.SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId ";
  
                    TheSpeedInvoice =
                        conn.Query<SpeedInvoiceDATA>(query, new { SpeedInvoiceId }).FirstOrDefault();
                }
           


            }
            catch (Exception)
            {
                // A failed header read becomes null, the same as a missing row.
                TheSpeedInvoice = null;
            }
            // Early return keeps the lookups below from running on a null object.
            if (TheSpeedInvoice == null)
                return null;
            // Any exception from here to the end makes the method return null.
            try
            {
             



                //fill user
                UserDA userda = new UserDA();
                TheSpeedInvoice.theUser = userda.GetById(TheSpeedInvoice.UserId);

                //fill customer
                CustomerDA customerDa = new CustomerDA();
                TheSpeedInvoice.theCustomer = customerDa.GetByIdByDapper(TheSpeedInvoice.CustomerId);

           

                //fill InvoiceVaseteh
                if (TheSpeedInvoice.InvoiceVasetehId > 0)
                {
                    SpeedInvoiceVasetehDA svda = new SpeedInvoiceVasetehDA();
                    // Looked up by the invoice's own id, only when InvoiceVasetehId is positive.
                    TheSpeedInvoice.TheSpeedInvoiceVaseteh = svda.GetBySpeedInvoiceId(TheSpeedInvoice.SpeedInvoiceId, 0);
                }

                //fill status
                StatusDA statusda = new StatusDA();
                TheSpeedInvoice.theStatus = statusda.GetById(TheSpeedInvoice.StatusId);
                //fill item
                List<InvoiceWItemGrid_DapperDATA> theitemList = new List<InvoiceWItemGrid_DapperDATA>();
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Like the S item query but without the time columns and MasrafkonandehPrice;
                    // ISNULL defaults use integer 0 instead of 0.0. Items whose joined rows are
                    // missing are still excluded by the INNER JOINs.
                    const string query = " SELECT    dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.BaseUOMId, dbo.SpeedInvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.SpeedInvoiceItem.FewInUOM,dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue,   dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,   dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent,dbo.SpeedInvoiceItem.Vazn , dbo.SpeedInvoiceItem.FewBox  FROM dbo.SpeedInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.SpeedInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId)  ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";

                    // An empty list results when no items match.
                    theitemList = conn.Query<InvoiceWItemGrid_DapperDATA>(query, new { SpeedInvoiceId }).ToList();
                    
                }

                // The W grid list is assigned directly, with no per-item post-processing.
                TheSpeedInvoice.TheInvoiceWItemGridByDapper = theitemList;
                //fill speedInvoiceAdjustment
                SpeedInvoiceAdjustmentDA itemda = new SpeedInvoiceAdjustmentDA();
                TheSpeedInvoice.TheSpeedInvoiceAdjustment = itemda.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoiceId);


                // Shift and location lookups below are skipped for non-positive ids.
                if (TheSpeedInvoice.ShiftId > 0)
                {
                    RestShiftDA shda = new RestShiftDA();
                    TheSpeedInvoice.TheShift = shda.GetById(TheSpeedInvoice.ShiftId);
                }


                if (TheSpeedInvoice.LocationId > 0)
                {
                    RestInvoiceLocationDA shda = new RestInvoiceLocationDA();
                    TheSpeedInvoice.TheLocation = shda.GetById(TheSpeedInvoice.LocationId);
                }


            }
            catch (Exception)
            {
                // The partly filled object is discarded on any failure.
                TheSpeedInvoice = null;
            }
            return TheSpeedInvoice;

        }

      
        /// <summary>
        /// Builds the D variant with the same two-phase flow and the same TimeWork calculation as
        /// the S variant. Its header query does not read TotalVazn, and its item query has the time
        /// columns but not Vazn, FewBox or MasrafkonandehPrice.
        /// </summary>
        public SpeedInvoiceDATA GetSpeedInvoiceDSimpleById(int SpeedInvoiceId)
        {
            CommonDA commonda = new CommonDA();
            SpeedInvoiceDATA TheSpeedInvoice = new SpeedInvoiceDATA();
            try
            {

                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Header column list as in the other variants minus TotalVazn, so that
                    // property keeps its default after mapping.
                    const string query = " SELECT   SpeedInvoiceId, CustomerId, InvoiceVasetehId, UserId, StatusId, StartDate, StartTime, LocationId, DeskNumber, Outer_Order, FNaghd, FNesieh,  SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, Description, TotalProduct, SaveFlag, InvoiceType, ShiftId, Fcart, BankAccountIdForCart,  Bon, SarfaslIdForBon, FewGuest,Personeli,GerdShodeh,Editting,  RFID ,SumMaliat, SumAvarez,BonBes,SpeedInvoiceMobileId,SourceSpeedInvoiceIdForBonBes, SourceSpeedInvoiceDateForBonBes,SourceSpeedInvoiceTimeForBonBes ,myTimeStamp  FROM         dbo.SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId ";
  
                    TheSpeedInvoice =
                        conn.Query<SpeedInvoiceDATA>(query, new { SpeedInvoiceId }).FirstOrDefault();
                }
     


            }
            catch (Exception)
            {
                // A read failure is folded into the same null result as a missing row.
                TheSpeedInvoice = null;
            }
            // Nothing further is loaded when no header was found.
            if (TheSpeedInvoice == null)
                return null;
            // All lookups and time parsing below share one catch that nulls the result.
            try
            {
         



                //fill user
                UserDA userda = new UserDA();
                TheSpeedInvoice.theUser = userda.GetById(TheSpeedInvoice.UserId);

                //fill customer
                CustomerDA customerDa = new CustomerDA();
                TheSpeedInvoice.theCustomer = customerDa.GetByIdByDapper(TheSpeedInvoice.CustomerId);

          

            

                //fill InvoiceVaseteh
                if (TheSpeedInvoice.InvoiceVasetehId > 0)
                {
                    SpeedInvoiceVasetehDA svda = new SpeedInvoiceVasetehDA();
                    TheSpeedInvoice.TheSpeedInvoiceVaseteh = svda.GetBySpeedInvoiceId(TheSpeedInvoice.SpeedInvoiceId, 0);
                }

                //fill status
                StatusDA statusda = new StatusDA();
                TheSpeedInvoice.theStatus = statusda.GetById(TheSpeedInvoice.StatusId);
                //fill item
                List<InvoiceDItemGrid_DapperDATA> theitemList = new List<InvoiceDItemGrid_DapperDATA>();
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Selects FirstTime and EndTime with '' for NULL so the empty-string check
                    // below works; INNER JOINs drop items lacking any joined row.
                    const string query = " SELECT    dbo.SpeedInvoiceItem.SpeedInvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.BaseUOMId, dbo.SpeedInvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.SpeedInvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.SpeedInvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.SpeedInvoiceItem.FewInUOM,dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.SubTotalPrice, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue,   dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.SpeedInvoiceItem.Maliat, dbo.SpeedInvoiceItem.Avarez, dbo.SpeedInvoiceItem.TotalPrice, dbo.SpeedInvoiceItem.Description,   dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice,ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime,ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh,ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent ,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent  FROM dbo.SpeedInvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.SpeedInvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.SpeedInvoiceItem.SpeedInvoiceId=@SpeedInvoiceId)  ORDER BY dbo.SpeedInvoiceItem.SpeedInvoiceItemId ";

                    theitemList = conn.Query<InvoiceDItemGrid_DapperDATA>(query, new { SpeedInvoiceId }).ToList();
                    
                }

                // A match at index 0 does not count, so the text must appear after the first
                // character of _Kit.
                if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                {
                    for (int i = 0; i < theitemList.Count; i++)
                    {
                        InvoiceDItemGrid_DapperDATA data = theitemList[i];
                        decimal ff = 1;
                        // Items with an empty start or end time are skipped and their TimeWork is
                        // left unset by this loop.
                        if (data.FirstTime != "" && data.EndTime != "")
                        {
                            // A parse failure here throws into the catch below and the whole
                            // invoice becomes null.
                            DateTime myFirstTime = Convert.ToDateTime(data.FirstTime);
                            string HH1 = Convert.ToString(myFirstTime.Hour);
                            if (HH1.Length == 1) { HH1 = "0" + HH1; }
                            string mm1 = Convert.ToString(myFirstTime.Minute);
                            if (mm1.Length == 1) { mm1 = "0" + mm1; }
                            // Padding to two digits keeps the later Substring(0, 2) and
                            // Substring(3, 2) reads aligned.
                            string sad = HH1 + ":" + mm1;

                            DateTime myendTime = Convert.ToDateTime(data.EndTime);
                            string HH2 = Convert.ToString(myendTime.Hour);
                            if (HH2.Length == 1) { HH2 = "0" + HH2; }
                            string mm2 = Convert.ToString(myendTime.Minute);
                            if (mm2.Length == 1) { mm2 = "0" + mm2; }
                            string sad2 = HH2 + ":" + mm2;
                          

                            TimeSpan ts2 = TimeSpan.Parse(sad);
                            TimeSpan dads = (TimeSpan.Parse(sad2) - ts2);
                            ff = Convert.ToDecimal(dads.TotalHours);

                            // A negative result means the end time is past midnight; e.g. 22:00 to
                            // 01:00 gives −21 hours here and 3 hours after re-dating the end to
                            // tomorrow.
                            if (ff < 0)
                            {
                                var today = DateTime.Now;
                                DateTime tomorrow = today.AddDays(1);

                                DateTime FromDateX = new DateTime(today.Year, today.Month, today.Day, Convert.ToInt32(sad.Substring(0, 2)), Convert.ToInt32(sad.Substring(3, 2)), 0);
                                DateTime ToDateX = new DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(sad2.Substring(0, 2)), Convert.ToInt32(sad2.Substring(3, 2)), 0);

                                ff = Convert.ToDecimal(ToDateX.Subtract(FromDateX).TotalHours);

                            }
                            // For 3 hours and Few = 1 the value is 180 before FixedMyNumber and
                            // the unit label are applied.
                            theitemList[i].TimeWork = commonda.FixedMyNumber((60 * ff * data.Few) + "") + " دقیقه ";
                        }
                    }
                }

                // The D grid list is stored even when empty.
                TheSpeedInvoice.TheInvoiceDItemGridByDapper = theitemList;
                //fill speedInvoiceAdjustment
                SpeedInvoiceAdjustmentDA itemda = new SpeedInvoiceAdjustmentDA();
                // Adjustments are loaded using the method's own parameter.
                TheSpeedInvoice.TheSpeedInvoiceAdjustment = itemda.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(SpeedInvoiceId);


                if (TheSpeedInvoice.ShiftId > 0)
                {
                    RestShiftDA shda = new RestShiftDA();
                    TheSpeedInvoice.TheShift = shda.GetById(TheSpeedInvoice.ShiftId);
                }


                if (TheSpeedInvoice.LocationId > 0)
                {
                    RestInvoiceLocationDA shda = new RestInvoiceLocationDA();
                    TheSpeedInvoice.TheLocation = shda.GetById(TheSpeedInvoice.LocationId);
                }
                

            }
            catch (Exception)
            {
                // Any second-phase failure returns null instead of a partial object.
                TheSpeedInvoice = null;
            }
            return TheSpeedInvoice;

        }

      
        #endregion Select

        #region Insert


        #endregion Insert
        #region Update

        #endregion Update
        #region Delete/Tag / JUST WITH ID (NO OBJECT)

        #endregion Delete/Tag / JUST WITH ID (NO OBJECT)
    }
}
