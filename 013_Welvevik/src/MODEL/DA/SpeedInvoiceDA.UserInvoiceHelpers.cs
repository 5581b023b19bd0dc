/*
 * Reads and updates SpeedInvoice rows in SQL Server for the partial SpeedInvoiceDA class. It finds
 * invoice ids by user, customer and type, reads the latest or a chosen invoice's total, and sums
 * sale value less purchase cost. It also sums chart totals over a date and hour window, moves an
 * invoice to another location number, reseeds the identity when the table is empty, and copies an
 * invoice with its items, adjustments and Vaseteh record into an OldSpeedInvoiceDATA. Most methods
 * open their own connection from _ConSTR, run one parameterised query and, on failure, show the
 * exception message with XtraMessageBox and return zero or empty defaults instead of throwing.
 * ConvertSpeedInvoiceDataToOldSpeedInvioceData and UpdateLocationNumber pass one SqlCommand on to
 * other DA classes, so that work shares its connection and, in the second case, its transaction.
 */
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        #region [----متد هایی که آی دی فاکتور ها را بر می گرداننند بر اساس شماره کاربری و نوع فاکتور----]
        /// <summary>
        /// Returns every distinct SpeedInvoiceId for the given user, customer and invoice type,
        /// counting only rows with StatusId=1 and SaveFlag=1. If nothing matches, the list is
        /// empty, never null.
        /// </summary>
        public IList<int> FindInvoice_Id(int user_Id, int CustomerId, char _InvoiceType)
        {
            // Created before the try so the final return still has a list to hand back when
            // opening the connection or reading fails.
            IList<int> TheInvoice_IdList = new List<int>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // DISTINCT keeps each id once, and no ORDER BY is given, so callers must not
                    // rely on the order of the ids.
                    theCommand.CommandText = "select Distinct SpeedInvoiceId From SpeedInvoice  where UserId=@UserId and StatusId=1 and SaveFlag=1 AND CustomerId=@CustomerId And InvoiceType=@InvoiceType";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", user_Id);
                    theCommand.Parameters.AddWithValue("@CustomerId", CustomerId);
                    // The char is sent as a one-character string, so the InvoiceType column is
                    // compared as text. For example, 'S' becomes "S".
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                int invoiceId = 0;
                                invoiceId = Convert.ToInt32(theReader["SpeedInvoiceId"]);
                                TheInvoice_IdList.Add(invoiceId);
                            }
                        }
                        // Returns inside the try so the normal path leaves before the catch. The
                        // return below is reached only after an exception.
                        return TheInvoice_IdList;
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown to the user and swallowed. Ids read before the failure
                        // stay in the list that is returned below, so a caller can get a partial
                        // result.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return TheInvoice_IdList;
        }
        #endregion

        #region [--SearchSpeedInvoice وبرای  ------->,, LastSpeedInvoiceOfUserId----]
        /// <summary>
        /// Gives the id and TotalPrice of the user's newest invoice of the given type with
        /// StatusId=1. Both out values are 0 when no row matches or the query fails, so a caller
        /// can treat an id of 0 as "no invoice".
        /// </summary>
        public void LastSpeedInvoiceOfUserId(int User_Id, char _InvoiceType, out int _SpeedInvoiceId, out decimal _TotalPrice)
        {
            // Out parameters must be assigned before any return. Starting at 0 also gives the
            // no-row result.
            _SpeedInvoiceId = 0;
            _TotalPrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The INNER JOIN to Users drops invoices whose UserId has no Users row. ORDER
                    // BY SpeedInvoiceId DESC puts the highest id first, and only that first row is
                    // read below. For example, with ids 12, 40 and 37, the values come from 40.
                    theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice  FROM         dbo.SpeedInvoice INNER JOIN   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND  (dbo.SpeedInvoice.StatusId=1) AND  (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            if (theReader.HasRows)
                            {
                                // Ordinals are looked up by column name, so the reads below do not
                                // depend on the column order in the SELECT.
                                int SpeedInvoiceIdOrdinal = theReader.GetOrdinal(@"SpeedInvoiceId"); int TotalPriceOrdinal = theReader.GetOrdinal(@"TotalPrice");
                                // A NULL column leaves the matching out value at 0 rather than
                                // throwing in Convert.
                                if (!(theReader.IsDBNull(SpeedInvoiceIdOrdinal))) { _SpeedInvoiceId = Convert.ToInt32(theReader[SpeedInvoiceIdOrdinal]); }
                                if (!(theReader.IsDBNull(TotalPriceOrdinal))) { _TotalPrice = Convert.ToDecimal(theReader[TotalPriceOrdinal]); }
                            }
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        // Resets both outputs so a failure part way through never returns a
                        // half-filled pair.
                        _SpeedInvoiceId = 0;
                        _TotalPrice = 0;
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the TotalPrice of one given invoice, provided it has StatusId=1 and the given
        /// type. The out value stays 0 when no row matches or the query fails.
        /// </summary>
        public void LastSpeedInvoiceOfUserIdBySpeedId(int User_Id, char _InvoiceType, int _SpeedInvoiceId, out decimal _TotalPrice)
        {
            _TotalPrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The filter depends on the logged-in user held on HomePageForm.
                    // Non-supervisors see only their own invoice, while a supervisor branch omits
                    // the UserId filter and can read any user's invoice.
                    if (!(HomePageForm.CurrentUser_Data.SuperVisor))
                    {
                        theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice  FROM         dbo.SpeedInvoice INNER JOIN   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  WHERE     (dbo.SpeedInvoice.UserId = @UserId) AND  (dbo.SpeedInvoice.StatusId=1) AND  (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) AND  (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@UserId", User_Id);
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    }
                    else
                    {
                        // User_Id is not sent in this branch, so its value has no effect for a
                        // supervisor.
                        theCommand.CommandText = " SELECT TOP (100) PERCENT dbo.SpeedInvoice.SpeedInvoiceId,  dbo.SpeedInvoice.TotalPrice  FROM      dbo.SpeedInvoice INNER JOIN   dbo.Users ON dbo.SpeedInvoice.UserId = dbo.Users.UserId  WHERE  (dbo.SpeedInvoice.StatusId=1) AND  (dbo.SpeedInvoice.InvoiceType =@InvoiceType ) AND  (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) ORDER BY dbo.SpeedInvoice.SpeedInvoiceId DESC";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                        theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            if (theReader.HasRows)
                            {
                                // Only TotalPrice is read. SpeedInvoiceId is already known from
                                // the argument.
                                int TotalPriceOrdinal = theReader.GetOrdinal(@"TotalPrice");
                                if (!(theReader.IsDBNull(TotalPriceOrdinal))) { _TotalPrice = Convert.ToDecimal(theReader[TotalPriceOrdinal]); }
                            }
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        _TotalPrice = 0;
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds an OldSpeedInvoiceDATA copy of one SpeedInvoice row plus its items, adjustments
        /// and, when present, its Vaseteh record. It uses the caller's command, so the caller must
        /// supply an open connection, and any transaction already set on the command is used. The
        /// method returns null if the header row is missing, a column cannot be read, or any child
        /// load fails.
        /// </summary>
        public OldSpeedInvoiceDATA ConvertSpeedInvoiceDataToOldSpeedInvioceData(int SpeedInvoice_Id, SqlCommand theCommand)
        {
            CommonDA _CommonDA = new CommonDA();
            OldSpeedInvoiceItemDA _OldSpeedInvoiceItemDA = new OldSpeedInvoiceItemDA();
            OldSpeedInvoiceVasetehDA _OldSpeedInvoiceVasetehDA = new OldSpeedInvoiceVasetehDA();
            OldSpeedInvoiceAdjustmentDA _OldSpeedInvoiceAdjustmentDA = new OldSpeedInvoiceAdjustmentDA();
            OldSpeedInvoiceDATA _OldSpeedInvoiceDATA = new OldSpeedInvoiceDATA();
            // The command's text and parameters are overwritten here and again by the child fills
            // below. Callers cannot reuse the command's earlier state after this call.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Select * from SpeedInvoice where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoice_Id);
            // The reader is closed at the end of this using block, before the child fills run. A
            // connection without MARS allows only one open reader at a time, so the child queries
            // need this block to end first.
            using (SqlDataReader theReader = theCommand.ExecuteReader())
            {
                try
                {
                    // If no row exists, Read returns false and the first IsDBNull call throws. The
                    // catch then turns that into a null result.
                    theReader.Read();

                    // GetOrdinal throws if a named column is missing from SpeedInvoice, so any
                    // schema change must be matched here.
                    int CustomerIdIndex = theReader.GetOrdinal(@"CustomerId");
                    int InvoiceVasetehIdOrdinal = theReader.GetOrdinal(@"InvoiceVasetehId");
                    int UserIdIndex = theReader.GetOrdinal(@"UserId");
                    int StatusIdIndex = theReader.GetOrdinal(@"StatusId");

                    int StartDateIndex = theReader.GetOrdinal(@"StartDate");
                    int StartTimeIndex = theReader.GetOrdinal(@"StartTime");

                    int LocationIdIndex = theReader.GetOrdinal(@"LocationId");
                    int DeskNumberIndex = theReader.GetOrdinal(@"DeskNumber");

                    int Outer_OrderIndex = theReader.GetOrdinal(@"Outer_Order");
                    int FNaghdIndex = theReader.GetOrdinal(@"FNaghd");
                    int FNesiehIndex = theReader.GetOrdinal(@"FNesieh");


                    int SubTotalPriceIndex = theReader.GetOrdinal(@"SubTotalPrice");
                    int SumTakhfifSatriIndex = theReader.GetOrdinal(@"SumTakhfifSatri");

                    int TotalDiscountIndex = theReader.GetOrdinal(@"TotalDiscount");
                    int TotalChargeIndex = theReader.GetOrdinal(@"TotalCharge");
                    int TotalPriceIndex = theReader.GetOrdinal(@"TotalPrice");

                    int DescriptionIndex = theReader.GetOrdinal(@"Description");
                    int TotalProductIndex = theReader.GetOrdinal(@"TotalProduct");
                    int SaveFlagIndex = theReader.GetOrdinal(@"SaveFlag");
                    int InvoiceTypeIndex = theReader.GetOrdinal(@"InvoiceType");
                    int ShiftIdIndex = theReader.GetOrdinal(@"ShiftId");

                    int FcartIndex = theReader.GetOrdinal(@"Fcart");
                    int BankAccountIdForCartIndex = theReader.GetOrdinal(@"BankAccountIdForCart");

                    int BonIndex = theReader.GetOrdinal(@"Bon");
                    int SarfaslIdForBonIndex = theReader.GetOrdinal(@"SarfaslIdForBon");

                    int FewGuestIndex = theReader.GetOrdinal(@"FewGuest");
                    int PersonelieIndex = theReader.GetOrdinal(@"Personeli");
                    int GerdShodehIndex = theReader.GetOrdinal(@"GerdShodeh");

                    int SumMaliatIndex = theReader.GetOrdinal(@"SumMaliat");
                    int SumAvarezIndex = theReader.GetOrdinal(@"SumAvarez");
                    int BonBesIndex = theReader.GetOrdinal(@"BonBes");

                    int SpeedInvoiceMobileIdIndex = theReader.GetOrdinal(@"SpeedInvoiceMobileId");
                    int SourceSpeedInvoiceIdForBonBesIndex = theReader.GetOrdinal(@"SourceSpeedInvoiceIdForBonBes");
                    int SourceSpeedInvoiceDateForBonBesIndex = theReader.GetOrdinal(@"SourceSpeedInvoiceDateForBonBes");
                    int SourceSpeedInvoiceTimeForBonBesIndex = theReader.GetOrdinal(@"SourceSpeedInvoiceTimeForBonBes");
                    int myTimeStampIndex = theReader.GetOrdinal(@"myTimeStamp");
                    int TotalVaznIndex = theReader.GetOrdinal(@"TotalVazn");


                    // The id is taken from the argument rather than the reader, because it is the
                    // value the row was selected by.
                    _OldSpeedInvoiceDATA.SpeedInvoiceId = SpeedInvoice_Id;

                    // Each property is set only when its column is non-NULL. A NULL leaves the
                    // property at whatever OldSpeedInvoiceDATA gives it by default.
                    if (!(theReader.IsDBNull(CustomerIdIndex))) _OldSpeedInvoiceDATA.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                    if (!(theReader.IsDBNull(InvoiceVasetehIdOrdinal))) _OldSpeedInvoiceDATA.InvoiceVasetehId = Convert.ToInt32(theReader[InvoiceVasetehIdOrdinal]);
                    if (!(theReader.IsDBNull(UserIdIndex))) _OldSpeedInvoiceDATA.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                    if (!(theReader.IsDBNull(StatusIdIndex))) _OldSpeedInvoiceDATA.StatusId = Convert.ToInt32(theReader[StatusIdIndex]);

                    if (!(theReader.IsDBNull(StartDateIndex))) _OldSpeedInvoiceDATA.StartDate = Convert.ToDateTime(theReader[StartDateIndex]);
                    if (!(theReader.IsDBNull(StartTimeIndex))) _OldSpeedInvoiceDATA.StartTime = Convert.ToString(theReader[StartTimeIndex]);

                    if (!(theReader.IsDBNull(LocationIdIndex))) _OldSpeedInvoiceDATA.LocationId = Convert.ToInt32(theReader[LocationIdIndex]);
                    if (!(theReader.IsDBNull(DeskNumberIndex))) _OldSpeedInvoiceDATA.DeskNumber = Convert.ToDecimal(theReader[DeskNumberIndex]);

                    if (!(theReader.IsDBNull(Outer_OrderIndex))) _OldSpeedInvoiceDATA.Outer_Order = Convert.ToBoolean(theReader[Outer_OrderIndex]);
                    if (!(theReader.IsDBNull(FNaghdIndex))) _OldSpeedInvoiceDATA.FNaghd = Convert.ToDecimal(theReader[FNaghdIndex]);
                    if (!(theReader.IsDBNull(FNesiehIndex))) _OldSpeedInvoiceDATA.FNesieh = Convert.ToDecimal(theReader[FNesiehIndex]);
                    if (!(theReader.IsDBNull(SubTotalPriceIndex))) _OldSpeedInvoiceDATA.SubTotalPrice = Convert.ToDecimal(theReader[SubTotalPriceIndex]);
                    if (!(theReader.IsDBNull(SumTakhfifSatriIndex))) _OldSpeedInvoiceDATA.SumTakhfifSatri = Convert.ToDecimal(theReader[SumTakhfifSatriIndex]);

                    if (!(theReader.IsDBNull(TotalDiscountIndex))) _OldSpeedInvoiceDATA.TotalDiscount = Convert.ToDecimal(theReader[TotalDiscountIndex]);
                    if (!(theReader.IsDBNull(TotalChargeIndex))) _OldSpeedInvoiceDATA.TotalCharge = Convert.ToDecimal(theReader[TotalChargeIndex]);
                    if (!(theReader.IsDBNull(TotalPriceIndex))) _OldSpeedInvoiceDATA.TotalPrice = Convert.ToDecimal(theReader[TotalPriceIndex]);

                    if (!(theReader.IsDBNull(DescriptionIndex))) _OldSpeedInvoiceDATA.Description = Convert.ToString(theReader[DescriptionIndex]);
                    if (!(theReader.IsDBNull(TotalProductIndex))) _OldSpeedInvoiceDATA.TotalProduct = Convert.ToDecimal(theReader[TotalProductIndex]);
                    if (!(theReader.IsDBNull(SaveFlagIndex))) _OldSpeedInvoiceDATA.SaveFlag = Convert.ToBoolean(theReader[SaveFlagIndex]);
                    // Convert.ToChar on a string works only when the value has exactly one
                    // character. Any other length throws and makes the whole result null.
                    if (!(theReader.IsDBNull(InvoiceTypeIndex))) _OldSpeedInvoiceDATA.InvoiceType = Convert.ToChar(theReader[InvoiceTypeIndex]);
                    if (!(theReader.IsDBNull(ShiftIdIndex))) _OldSpeedInvoiceDATA.ShiftId = Convert.ToInt32(theReader[ShiftIdIndex]);

                    if (!(theReader.IsDBNull(FcartIndex))) _OldSpeedInvoiceDATA.Fcart = Convert.ToDecimal(theReader[FcartIndex]);
                    if (!(theReader.IsDBNull(BankAccountIdForCartIndex))) _OldSpeedInvoiceDATA.BankAccountIdForCart = Convert.ToInt32(theReader[BankAccountIdForCartIndex]);

                    if (!(theReader.IsDBNull(BonIndex))) _OldSpeedInvoiceDATA.Bon = Convert.ToDecimal(theReader[BonIndex]);
                    if (!(theReader.IsDBNull(SarfaslIdForBonIndex))) _OldSpeedInvoiceDATA.SarfaslIdForBon = Convert.ToInt32(theReader[SarfaslIdForBonIndex]);

                    if (!(theReader.IsDBNull(FewGuestIndex))) _OldSpeedInvoiceDATA.FewGuest = Convert.ToInt32(theReader[FewGuestIndex]);
                    if (!(theReader.IsDBNull(PersonelieIndex))) _OldSpeedInvoiceDATA.Personeli = Convert.ToBoolean(theReader[PersonelieIndex]);
                    if (!(theReader.IsDBNull(GerdShodehIndex))) _OldSpeedInvoiceDATA.GerdShodeh = Convert.ToDecimal(theReader[GerdShodehIndex]);

                    if (!(theReader.IsDBNull(SumMaliatIndex))) _OldSpeedInvoiceDATA.SumMaliat = Convert.ToDecimal(theReader[SumMaliatIndex]);
                    if (!(theReader.IsDBNull(SumAvarezIndex))) _OldSpeedInvoiceDATA.SumAvarez = Convert.ToDecimal(theReader[SumAvarezIndex]);
                    if (!(theReader.IsDBNull(BonBesIndex))) _OldSpeedInvoiceDATA.BonBes = Convert.ToDecimal(theReader[BonBesIndex]);
                    if (!(theReader.IsDBNull(SpeedInvoiceMobileIdIndex))) _OldSpeedInvoiceDATA.SpeedInvoiceMobileId = Convert.ToInt32(theReader[SpeedInvoiceMobileIdIndex]);

                    if (!(theReader.IsDBNull(SourceSpeedInvoiceIdForBonBesIndex))) _OldSpeedInvoiceDATA.SourceSpeedInvoiceIdForBonBes = Convert.ToInt32(theReader[SourceSpeedInvoiceIdForBonBesIndex]);
                    if (!(theReader.IsDBNull(SourceSpeedInvoiceDateForBonBesIndex))) _OldSpeedInvoiceDATA.SourceSpeedInvoiceDateForBonBes = Convert.ToDateTime(theReader[SourceSpeedInvoiceDateForBonBesIndex]);
                    if (!(theReader.IsDBNull(SourceSpeedInvoiceTimeForBonBesIndex))) _OldSpeedInvoiceDATA.SourceSpeedInvoiceTimeForBonBes = Convert.ToString(theReader[SourceSpeedInvoiceTimeForBonBesIndex]);
                    if (!(theReader.IsDBNull(TotalVaznIndex))) _OldSpeedInvoiceDATA.TotalVazn = Convert.ToDecimal(theReader[TotalVaznIndex]);
                }
                catch (Exception)
                {
                    // Any read or conversion error discards the partly filled object, so callers
                    // never receive a half-copied header.
                    _OldSpeedInvoiceDATA = null;
                }
            }

            // Child rows are loaded only after the header copy succeeded.
            if (!(_OldSpeedInvoiceDATA is null))
            {
                try
                {
                    _OldSpeedInvoiceDATA.TheOldSpeedInvoiceItem = _OldSpeedInvoiceItemDA.FillOldSpeedInvoiceItemListFromSpeedInvoiceItem(_OldSpeedInvoiceDATA.SpeedInvoiceId, theCommand);
                    // The Vaseteh record is fetched only when the header carries a positive
                    // InvoiceVasetehId. Otherwise TheOldSpeedInvoiceVaseteh is left unset.
                    if (_OldSpeedInvoiceDATA.InvoiceVasetehId > 0)
                    {
                        _OldSpeedInvoiceDATA.TheOldSpeedInvoiceVaseteh = _OldSpeedInvoiceVasetehDA.FillOldSpeedInvoiceVasetehFromSpeedInvoiceVaseteh(_OldSpeedInvoiceDATA.SpeedInvoiceId, theCommand);
                    }
                    _OldSpeedInvoiceDATA.TheOldSpeedInvoiceAdjustment = _OldSpeedInvoiceAdjustmentDA.FillOldSpeedInvoiceAdjustmentListFromSpeedInvoiceAdjustment(SpeedInvoice_Id, theCommand);
                }
                catch (Exception)
                {
                    // A failure in any child load nulls the whole result, including the header
                    // that was read successfully.
                    _OldSpeedInvoiceDATA = null;
                }
            }
            return _OldSpeedInvoiceDATA;
        }

        /// <summary>
        /// When SpeedInvoice has no rows, it reseeds its identity from the setting looked up by the
        /// name "ForiFirstNumber". In all other cases it changes nothing.
        /// </summary>
        public void UpdateForFirstNumber()
        {
            // Stays 0 only if the table is really empty, because a failed count returns from the
            // method before the check below.
            int HowFew = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     COUNT(*) AS Few  FROM         SpeedInvoice ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        // If the count fails, the method returns and the reseed step below does not run.
                        HowFew = Convert.ToInt32(theCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
            }

            // Reseeding is skipped as soon as any invoice exists, so existing ids are never
            // renumbered.
            if (HowFew == 0)
            {
                SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
                int SSID = theSoftwareSettingDA.GetIdByName("ForiFirstNumber");
                // A value of 0 or 1 from the lookup causes no reseed, so SSID - 1 below is always
                // at least 1.
                if (SSID > 1)
                {
                    using (SqlConnection theConnection = new SqlConnection(_ConSTR))
                    {
                        using (SqlCommand theCommand = new SqlCommand())
                        {
                            // Reseeds one below the looked-up value. For example, 1000 reseeds to
                            // 999, so on a table with an increment of 1 that has held rows before,
                            // the next insert receives 1000.
                            SSID = SSID - 1;
                            theCommand.Connection = theConnection;
                            theCommand.CommandType = CommandType.Text;
                            // DBCC does not take parameters here, so the value is concatenated
                            // into the text. SSID is an int, so only digits and possibly a minus
                            // sign can enter the statement.
                            theCommand.CommandText = "DBCC CHECKIDENT(SpeedInvoice,RESEED," + SSID + ") ";
                            theCommand.Parameters.Clear();
                            try
                            {
                                theConnection.Open();
                                theCommand.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums, over all items of the matching invoices with StatusId=1, the sale value less cost,
        /// once with PurchasePrice and once with AvePurchasePrice. A User_Id of 0 or below sums
        /// over all users.
        /// </summary>
        public void ShowSoodOfUserId(int User_Id, char _InvoiceType, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // A positive User_Id limits the sum to that user's invoices. Any other value
                    // drops the UserId filter entirely.
                    if (User_Id > 0)
                    {
                        // For each item, (SubTotalPrice - DiscountValue) - Few * price * FewInUOM
                        // is computed, and ISNULL turns an item with a NULL operand into 0 rather
                        // than dropping the whole sum. For example, SubTotalPrice 500,
                        // DiscountValue 50, Few 2, PurchasePrice 100 and FewInUOM 1 give 450 - 200
                        // = 250.
                        theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice,   SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few * dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice   FROM         dbo.SpeedInvoiceItem INNER JOIN  dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId  WHERE    (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId=1) AND (dbo.SpeedInvoice.InvoiceType=@InvoiceType )";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@UserId", User_Id);
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());

                    }
                    else
                    {
                        theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice,   SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice   FROM         dbo.SpeedInvoiceItem INNER JOIN  dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId  WHERE    (dbo.SpeedInvoice.StatusId=1) AND (dbo.SpeedInvoice.InvoiceType=@InvoiceType )";
                        theCommand.Parameters.Clear();
                        theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());

                    }
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // An aggregate without GROUP BY always returns one row. With no
                            // matching items, SUM is NULL and the IsDBNull checks keep both
                            // outputs at 0.
                            theReader.Read();
                            int SoodByPurchasePriceOrdinal = theReader.GetOrdinal(@"SoodByPurchasePrice");
                            int SoodByAvePurchasePriceOrdinal = theReader.GetOrdinal(@"SoodByAvePurchasePrice");
                            if (!(theReader.IsDBNull(SoodByPurchasePriceOrdinal))) { _SoodByPurchasePrice = Convert.ToDecimal(theReader[SoodByPurchasePriceOrdinal]); }
                            if (!(theReader.IsDBNull(SoodByAvePurchasePriceOrdinal))) { _SoodByAvePurchasePrice = Convert.ToDecimal(theReader[SoodByAvePurchasePriceOrdinal]); }
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Computes the same two sums as ShowSoodOfUserId for a single invoice. The invoice must
        /// also belong to User_Id, and there is no all-users case: a User_Id matching no invoice
        /// gives 0 for both.
        /// </summary>
        public void ShowSoodOneSpeedInvoiceOfUserId(int _SpeedInvoiceId, int User_Id, char _InvoiceType, out decimal _SoodByPurchasePrice, out decimal _SoodByAvePurchasePrice)
        {
            _SoodByPurchasePrice = 0;
            _SoodByAvePurchasePrice = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.PurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByPurchasePrice,   SUM(ISNULL((dbo.SpeedInvoiceItem.SubTotalPrice - dbo.SpeedInvoiceItem.DiscountValue) - (dbo.SpeedInvoiceItem.Few *  dbo.SpeedInvoiceItem.AvePurchasePrice * dbo.SpeedInvoiceItem.FewInUOM ), 0)) AS SoodByAvePurchasePrice   FROM         dbo.SpeedInvoiceItem INNER JOIN  dbo.SpeedInvoice ON dbo.SpeedInvoiceItem.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId  WHERE    (dbo.SpeedInvoice.SpeedInvoiceId = @SpeedInvoiceId) AND  (dbo.SpeedInvoice.UserId = @UserId) AND (dbo.SpeedInvoice.StatusId=1) AND (dbo.SpeedInvoice.InvoiceType=@InvoiceType )";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", _SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@UserId", User_Id);
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The single aggregate row is always present, so Read is expected to
                            // succeed. A NULL sum means no matching items.
                            theReader.Read();
                            int SoodByPurchasePriceOrdinal = theReader.GetOrdinal(@"SoodByPurchasePrice");
                            int SoodByAvePurchasePriceOrdinal = theReader.GetOrdinal(@"SoodByAvePurchasePrice");
                            if (!(theReader.IsDBNull(SoodByPurchasePriceOrdinal))) { _SoodByPurchasePrice = Convert.ToDecimal(theReader[SoodByPurchasePriceOrdinal]); }
                            if (!(theReader.IsDBNull(SoodByAvePurchasePriceOrdinal))) { _SoodByAvePurchasePrice = Convert.ToDecimal(theReader[SoodByAvePurchasePriceOrdinal]); }
                        }
                        return;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moves an invoice to the destination location and desk number and updates the
        /// location-number records, all in one transaction. Either all three steps take effect or
        /// none do.
        /// </summary>
        public void UpdateLocationNumber(int SpeedInvoiceId, LocationNumbersDATA SourceLocation, LocationNumbersDATA DestLocation)
        {
            // Used inside the transaction below with the same command, so its statements run on
            // this connection and transaction.
            LocationNumbersDA _LocationNumbersDA = new LocationNumbersDA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " Update SpeedInvoice  Set LocationId=@LocationId , DeskNumber=@DeskNumber  Where SpeedInvoiceId=@SpeedInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@LocationId", DestLocation.LocationId);
                    // DeskNumber is taken from the destination's LocationNumber, so the invoice
                    // row and the location-number record name the same desk.
                    theCommand.Parameters.AddWithValue("@DeskNumber", DestLocation.LocationNumber);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            // Must assign both transaction object and connection
                            // to Command object for a pending local transaction
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // The invoice row is updated first, before the helpers below reuse
                                // theCommand for their own statements.
                                theCommand.ExecuteNonQuery();

                                // DeleteSpeedInvoice and then UpdateStatus with status 1 are
                                // called on the destination's LocationNumberId. Both run in this
                                // transaction, so a failure in either undoes the invoice update
                                // too.
                                _LocationNumbersDA.DeleteSpeedInvoice(SpeedInvoiceId, theCommand);
                                _LocationNumbersDA.UpdateStatus(DestLocation.LocationNumberId, SpeedInvoiceId, 1, theCommand);

                                // Nothing is visible to other connections until this commit, and
                                // the transaction is disposed whether or not it commits.
                                theTransaction.Commit();


                            }
                            catch (Exception ex)
                            {
                                // Undoes every step of the move, then the error is shown. The
                                // method returns normally, so callers get no signal that the move
                                // failed.
                                theTransaction.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // begin. Nothing has been written at that point.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }




        /// <summary>
        /// Returns SUM(TotalPrice) plus SUM(GerdShodeh) for invoices with StatusId=1 of the given
        /// type, whose StartDate falls in the inclusive date range and whose StartTime falls in
        /// [_StartTime:00, _EndTime:00). It returns 0 when nothing matches or the query fails.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChart(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal mySum = 0;

            string StartTimeString = "";            string EndTimeString = "";

            // Hours are padded to two digits so the text compares correctly against StartTime as a
            // string. "09:00:00" sorts before "10:00:00", but "9:00:00" would sort after it. For
            // example, 7 becomes "07:00:00".
            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            // The end hour is padded the same way, and the query compares it with "<", so the end
            // hour itself is excluded. For example, 8 to 12 covers 08:00:00 up to but not
            // including 12:00:00.
            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;


                    // Each SUM is wrapped in ISNULL separately, so a window with no rows or only
                    // NULL GerdShodeh values still adds correctly. For example, 0 rows give 0 + 0
                    // = 0.
                    theCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0) +  ISNULL(SUM(GerdShodeh), 0)  AS mySum  FROM         dbo.SpeedInvoice  WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= @StartTime) AND (StartTime < @EndTime)   AND (StartDate >= @StartDate)   AND (StartDate <= @EndDate) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    theCommand.Parameters.AddWithValue("@StartTime", StartTimeString);
                    theCommand.Parameters.AddWithValue("@EndTime", EndTimeString);
                    // Dates are sent as "yyyy/MM/dd" strings with no time part. The "/" in a .NET
                    // custom format is the current culture's date separator, and both ends of the
                    // date range are inclusive.
                    theCommand.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));



                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The aggregate always yields one row. ISNULL makes the value 0 rather
                            // than NULL, and the IsDBNull check only guards that.
                            theReader.Read();
                            int mySumIndex = theReader.GetOrdinal(@"mySum");
                            if (!(theReader.IsDBNull(mySumIndex))) { mySum = Convert.ToDecimal(theReader[mySumIndex]); }
                        }
                        return mySum;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                        return mySum;
                    }
                }
            }


        }

        /// <summary>
        /// Has the same window, filters and padding as SumTotalPriceOfAllUserForChart, but returns
        /// SUM(TotalPrice) alone, without adding GerdShodeh.
        /// </summary>
        public decimal SumTotalPriceOfAllUserForChartNoTaeed(char _InvoiceType, DateTime _StartDate, DateTime _EndDate, int _StartTime, int _EndTime)
        {
            decimal mySum = 0;

            string StartTimeString = "";            string EndTimeString = "";

            // Pads to two digits for the same text comparison of StartTime. For example, 5 becomes
            // "05:00:00" and 15 becomes "15:00:00".
            if (_StartTime < 10)
            {
                StartTimeString = "0" + _StartTime.ToString() + ":00:00";
            }
            else
            {
                StartTimeString = _StartTime.ToString() + ":00:00";
            }

            if (_EndTime < 10)
            {
                EndTimeString = "0" + _EndTime.ToString() + ":00:00";
            }
            else
            {
                EndTimeString = _EndTime.ToString() + ":00:00";
            }


            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;


                    // Differs from the query above only by leaving out the GerdShodeh term, so for
                    // the same arguments the two results differ by the GerdShodeh sum.
                    theCommand.CommandText = " SELECT   ISNULL(SUM(TotalPrice), 0)  AS mySum  FROM         dbo.SpeedInvoice  WHERE     (StatusId=1) AND (InvoiceType=@InvoiceType ) AND (StartTime >= @StartTime) AND (StartTime < @EndTime)   AND (StartDate >= @StartDate)   AND (StartDate <= @EndDate) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceType", _InvoiceType.ToString());
                    theCommand.Parameters.AddWithValue("@StartTime", StartTimeString);
                    theCommand.Parameters.AddWithValue("@EndTime", EndTimeString);
                    // Sends the same culture-formatted date strings as above, with both ends of
                    // the range inclusive.
                    theCommand.Parameters.AddWithValue("@StartDate", _StartDate.ToString("yyyy/MM/dd"));
                    theCommand.Parameters.AddWithValue("@EndDate", _EndDate.ToString("yyyy/MM/dd"));



                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int mySumIndex = theReader.GetOrdinal(@"mySum");
                            if (!(theReader.IsDBNull(mySumIndex))) { mySum = Convert.ToDecimal(theReader[mySumIndex]); }
                        }
                        return mySum;
                    }
                    catch (Exception ex)
                    {
                        // The error is shown, and the 0 set at the start is returned, so a failure
                        // looks the same as an empty window.
                        XtraMessageBox.Show(ex.Message);
                        return mySum;
                    }
                }
            }


        }






    }
}
