/*
 * Saves and loads room-admission records (Room_Customer rows) in SQL Server and keeps their
 * dependent data in step. Insert, Update and Delete each open one connection and one transaction,
 * and pass their SqlCommand to the companion, room and sanad data-access calls, so all writes
 * commit or roll back together. Insert and Update build a balanced sanad. It holds FewEghamat
 * times RoomPriceInOneDay on the customer and rent accounts, plus payment lines offset by one
 * customer line. The TaeedSandogh methods merge a customer's speed invoices into invoices through
 * InvoiceDA, passing ids through the static SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment. Most
 * failures are shown in an XtraMessageBox and turned into a return value rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data-access class for Room_Customer and the rows tied to it. An instance holds nothing but
    /// the connection string, so callers can create one per use, as these methods do with every
    /// other DA class they need.
    /// </summary>
    public class Room_CustomerDA
    {

        /// <summary>
        /// Connection string copied once at construction; every method opens its own SqlConnection
        /// from it and disposes it before returning.
        /// </summary>
        private string _ConSTR;
        /// <summary>
        /// Reads SplashForm.ConStr only here. Assigning a new string to that static later does not
        /// affect an instance that already exists, because the field keeps the reference it got at
        /// construction.
        /// </summary>
        public Room_CustomerDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Creates a new admission and returns its Room_CustomerId, or 0 when nothing was saved.
        /// The row, its companion rows, the room status and link, the sanad and the back-reference
        /// to the sanad are written in one transaction. Room_CustomerData must carry TheCustomer
        /// and TheRoom.TheSarfaslForRent. It also needs TheCash when FNaghd is positive and
        /// TheBankAccount when FCart is positive, because the sanad lines read their codes from
        /// these objects.
        /// </summary>
        public int Insert(Welvevik.MODEL.DATA.Room_CustomerDATA Room_CustomerData)
        {
            // Helper DA objects are created on every call; the ones that write receive theCommand
            // below, so they run on this method's connection and transaction instead of their own.
            SanadDA theSanadDA = new SanadDA();
            CommonDA theCommonDA = new CommonDA();
            RoomDA theRoomDA = new RoomDA();
            Room_Customer_HamrahDA theRoom_Customer_HamrahDA = new Room_Customer_HamrahDA();

            // Result holder. It stays 0 unless the insert and everything after it succeeds, so
            // callers can test for 0 to detect a failed or rejected save.
            int Last_Room_CustomerId = 0;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // The batch inserts the row and then selects scope_identity(), so
                    // ExecuteScalar gets the identity generated by this INSERT in the same scope.
                    // The column list and the values list must stay in the same order; 44 columns
                    // are named in each.
                    theCommand.CommandText = "Insert Into Room_Customer (RowIndex,PazireshDate, PazireshNumber, CustomerId, FatherName, Sex ," +
                        " SodoorLocation, MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber, " +
                        " FewHamrah,FewEghamat , RoomPriceInOneDay, CheckInDate, CheckOutDate, GozarNameh,   Shenasnameh, Govahinameh," +
                        " CarteMelli, Sayer, SayerText, KhodroType, KhodroColor,  KhodroPelak, GozarnamehNumber, GozarnamehType, GozarnamehExpireDate," +
                        "VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh,Discount, CashId , AccountId, PishPardakhtSanadId, Description," +
                        "UserId,RoomPazireshTypeId)" +
                        " values (@RowIndex,@PazireshDate, @PazireshNumber, @CustomerId, @FatherName, @Sex , @SodoorLocation, @MosaferType, @BirthDay, @ReasonToTravel, @Mabda, @Maghsad, @CountryId, @RoomNumber, " +
                        " @FewHamrah,@FewEghamat , @RoomPriceInOneDay, @CheckInDate, @CheckOutDate, @GozarNameh,   @Shenasnameh, @Govahinameh, @CarteMelli, @Sayer, @SayerText, @KhodroType, @KhodroColor,  @KhodroPelak, @GozarnamehNumber, @GozarnamehType, @GozarnamehExpireDate," +
                        "@VisaNumber, @VisaType, @VisaExpireDate, @FNaghd, @FCart, @FNesieh,@Discount, @CashId , @AccountId, @PishPardakhtSanadId, @Description,@UserId,@RoomPazireshTypeId)" +
                        " select scope_identity() as Room_CustomerId";

                    theCommand.Parameters.Clear();
                    // The parent row is always stored with RowIndex 0. Only the companion rows get
                    // 1-based indexes, assigned in the loop after the insert.
                    theCommand.Parameters.AddWithValue("@RowIndex", 0);
                    theCommand.Parameters.AddWithValue("@PazireshDate", Room_CustomerData.PazireshDate);
                    theCommand.Parameters.AddWithValue("@PazireshNumber", Room_CustomerData.PazireshNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                    theCommand.Parameters.AddWithValue("@FatherName", Room_CustomerData.FatherName);
                    theCommand.Parameters.AddWithValue("@Sex", Room_CustomerData.Sex);
                    theCommand.Parameters.AddWithValue("@SodoorLocation", Room_CustomerData.SodoorLocation);
                    theCommand.Parameters.AddWithValue("@MosaferType", Room_CustomerData.MosaferType);
                    theCommand.Parameters.AddWithValue("@BirthDay", Room_CustomerData.BirthDay);
                    theCommand.Parameters.AddWithValue("@ReasonToTravel", Room_CustomerData.ReasonToTravel);
                    theCommand.Parameters.AddWithValue("@Mabda", Room_CustomerData.Mabda);
                    theCommand.Parameters.AddWithValue("@Maghsad", Room_CustomerData.Maghsad);
                    theCommand.Parameters.AddWithValue("@CountryId", Room_CustomerData.CountryId);
                    theCommand.Parameters.AddWithValue("@RoomNumber", Room_CustomerData.RoomNumber);
                    theCommand.Parameters.AddWithValue("@FewHamrah", Room_CustomerData.FewHamrah);
                    theCommand.Parameters.AddWithValue("@FewEghamat", Room_CustomerData.FewEghamat);
                    theCommand.Parameters.AddWithValue("@RoomPriceInOneDay", Room_CustomerData.RoomPriceInOneDay);
                    theCommand.Parameters.AddWithValue("@CheckInDate", Room_CustomerData.CheckInDate);
                    theCommand.Parameters.AddWithValue("@CheckOutDate", Room_CustomerData.CheckOutDate);
                    theCommand.Parameters.AddWithValue("@GozarNameh", Room_CustomerData.GozarNameh);
                    theCommand.Parameters.AddWithValue("@Shenasnameh", Room_CustomerData.Shenasnameh);
                    theCommand.Parameters.AddWithValue("@Govahinameh", Room_CustomerData.Govahinameh);
                    theCommand.Parameters.AddWithValue("@CarteMelli", Room_CustomerData.CarteMelli);
                    theCommand.Parameters.AddWithValue("@Sayer", Room_CustomerData.Sayer);
                    theCommand.Parameters.AddWithValue("@SayerText", Room_CustomerData.SayerText);
                    theCommand.Parameters.AddWithValue("@KhodroType", Room_CustomerData.KhodroType);
                    theCommand.Parameters.AddWithValue("@KhodroColor", Room_CustomerData.KhodroColor);
                    theCommand.Parameters.AddWithValue("@KhodroPelak", Room_CustomerData.KhodroPelak);
                    theCommand.Parameters.AddWithValue("@GozarnamehNumber", Room_CustomerData.GozarnamehNumber);
                    theCommand.Parameters.AddWithValue("@GozarnamehType", Room_CustomerData.GozarnamehType);
                    theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_CustomerData.GozarnamehExpireDate);
                    theCommand.Parameters.AddWithValue("@VisaNumber", Room_CustomerData.VisaNumber);
                    theCommand.Parameters.AddWithValue("@VisaType", Room_CustomerData.VisaType);
                    theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_CustomerData.VisaExpireDate);
                    theCommand.Parameters.AddWithValue("@FNaghd", Room_CustomerData.FNaghd);
                    theCommand.Parameters.AddWithValue("@FCart", Room_CustomerData.FCart);
                    theCommand.Parameters.AddWithValue("@FNesieh", Room_CustomerData.FNesieh);
                    theCommand.Parameters.AddWithValue("@Discount", Room_CustomerData.Discount);
                    theCommand.Parameters.AddWithValue("@CashId", Room_CustomerData.CashId);
                    theCommand.Parameters.AddWithValue("@AccountId", Room_CustomerData.AccountId);
                    theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", Room_CustomerData.PishPardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@Description", Room_CustomerData.Description);
                    theCommand.Parameters.AddWithValue("@UserId", Room_CustomerData.UserId);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", Room_CustomerData.RoomPazireshTypeId);
                    // The outer try covers opening the connection and starting the transaction.
                    // The inner try covers the writes and is the one that rolls back.
                    try
                    {
                        con.Open();
                        // Every statement below must carry this transaction, because SqlClient
                        // rejects a command on a connection that has a pending local transaction
                        // unless the command is enlisted in it.
                        using (SqlTransaction theSqlTransaction = con.BeginTransaction())
                        {
                            // theCommand is handed to the companion, room and sanad DA methods and
                            // to UpdatePishPardakhtSanadId. Each of them rewrites its text and
                            // parameters, so the parameters set above are used only by the first
                            // ExecuteScalar.
                            theCommand.Transaction = theSqlTransaction;
                            try
                            {
                                // scope_identity() comes back as a numeric value, so
                                // Convert.ToInt32 turns it into the new key that the companion
                                // rows, the room link and the sanad back-reference all use.
                                Last_Room_CustomerId = Convert.ToInt32(theCommand.ExecuteScalar());
                                // Companion rows are numbered in list order: the first gets
                                // RowIndex 1, the second 2, and so on. Each gets the new parent id
                                // before its insert. An empty TheCustomer_Hamrah list inserts
                                // none.
                                for (int i = 0; i < Room_CustomerData.TheCustomer_Hamrah.Count; i++)
                                {
                                    Room_CustomerData.TheCustomer_Hamrah[i].Room_CustomerId = Last_Room_CustomerId;
                                    Room_CustomerData.TheCustomer_Hamrah[i].RowIndex = i + 1;
                                    theRoom_Customer_HamrahDA.Insert(Room_CustomerData.TheCustomer_Hamrah[i], theCommand);
                                }

                                // Marks RoomNumber with status 1. Update and Delete set it back to
                                // 0 when the room is released, and Update refuses to move an
                                // admission into a room whose status is not 0.
                                theRoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 1, theCommand);

                                // Links the room to this admission by storing the new
                                // Room_CustomerId on the room.
                                theRoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, Last_Room_CustomerId, theCommand);

                                // The sanad is dated with PazireshDate, and that date picks its
                                // numbers further down.
                                SanadDATA theSanadData = new SanadDATA();
                                theSanadData.SanadDate = Room_CustomerData.PazireshDate;
                                // Loads the sanad with id 1 without its details, only to read its
                                // SanadDate as the earliest allowed date.
                                SanadDATA TheSanadData1 = theSanadDA.GetSanadWithoutDetailsById(1);
                                // A PazireshDate earlier than that sanad's date rejects the whole
                                // admission. The companion rows and room changes already written
                                // are undone by the rollback below.
                                if (theSanadData.SanadDate < TheSanadData1.SanadDate)
                                {
                                    XtraMessageBox.Show("تاریخ پذیرش ، نمیتواند قبل از تاریخ سند افتتاحیه باشد ");
                                    // An explicit rollback and return 0. The user sees the
                                    // message, and the caller gets 0 just as it would for an
                                    // exception.
                                    theSqlTransaction.Rollback();
                                    return 0;
                                }
                                // SanadNumber1 is derived from the sanad date and SanadNumber2
                                // from SanadNumber1, so the two calls must run in this order.
                                theSanadData.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanadData.SanadDate);
                                theSanadData.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanadData.SanadNumber1);
                                // Flags for a manually entered, unfinished sanad (SaveFromAuto,
                                // SaveFromInvoice and End_Save all false) with StatusId 1. The
                                // sanad takes the admission's user and Description.
                                theSanadData.SaveFromAuto = false;
                                theSanadData.SaveFromInvoice = false;
                                theSanadData.UserId = Room_CustomerData.UserId;
                                theSanadData.StatusId = 1;
                                theSanadData.End_Save = false;
                                theSanadData.Comment = Room_CustomerData.Description;

                                // SanadTime comes from CommonDA.CurrentTimeLong, not from
                                // PazireshDate.
                                theSanadData.SanadTime = theCommonDA.CurrentTimeLong();

                                // First line: the stay amount on the Bed side of the customer
                                // account. The customer's Bed code set is used when Col_Code_Bed
                                // is not empty; otherwise all three codes come from the Bes set.
                                SanadDetailDATA theSanadDetail = new SanadDetailDATA();
                                if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                {
                                    theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                    theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                    theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                    theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                    theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                }
                                // Stay amount is FewEghamat times RoomPriceInOneDay. For example,
                                // 3 and 450000 give 1350000 on this Bed line and the same on the
                                // Bes line of the rent account below, so the two lines balance.
                                theSanadDetail.Bed = Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                theSanadDetail.Bes = 0;
                                theSanadDetail.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber;
                                theSanadDetail.TypeLine = "";
                                theSanadData.SanadDetails.Add(theSanadDetail);

                                // Second line: the same amount on the Bes side of the room's rent
                                // account (TheRoom.TheSarfaslForRent). Its CommentLine also
                                // carries the customer's FullName.
                                theSanadDetail = new SanadDetailDATA();
                                theSanadDetail.Col_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Col_Code;
                                theSanadDetail.Moien_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Moien_Code;
                                theSanadDetail.Tafzili_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Tafzili_Code;
                                theSanadDetail.Bed = 0;
                                theSanadDetail.Bes = Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                theSanadDetail.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                theSanadDetail.TypeLine = "";
                                theSanadData.SanadDetails.Add(theSanadDetail);

                                // Payment lines are added only when FNaghd + FCart + Discount is
                                // positive; with all three at 0 the sanad holds just the two stay
                                // lines. FNesieh is saved on the row but never produces a sanad
                                // line here.
                                if ((Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount) > 0)
                                {
                                    // Cash payment line: FNaghd on the Bed side of the TheCash
                                    // account. TheCash must be loaded when FNaghd is positive;
                                    // otherwise the property access throws inside the try and the
                                    // transaction rolls back.
                                    if (Room_CustomerData.FNaghd > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCash.Col_Code;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCash.Moien_Code;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCash.Tafzili_Code;
                                        theSanadDetail.Bed = Room_CustomerData.FNaghd;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    // Card payment line: FCart on the Bed side of the
                                    // TheBankAccount account, with " - POS" appended to its
                                    // comment. Same precondition as the cash line, for
                                    // TheBankAccount.
                                    if (Room_CustomerData.FCart > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = Room_CustomerData.TheBankAccount.Col_Code;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheBankAccount.Moien_Code;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheBankAccount.Tafzili_Code;
                                        theSanadDetail.Bed = Room_CustomerData.FCart;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName + " - POS";
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    // Discount line: it uses the fixed Col_Code "903" and
                                    // Moien_Code "0001" with an empty Tafzili_Code, instead of
                                    // codes read from an object.
                                    if (Room_CustomerData.Discount > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = "903";
                                        theSanadDetail.Moien_Code = "0001";
                                        theSanadDetail.Tafzili_Code = "";
                                        theSanadDetail.Bed = Room_CustomerData.Discount;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    // Balancing line on the customer account, chosen with the same
                                    // Bed-or-Bes rule as the first line. Its TypeLine is "S",
                                    // while the payment lines above use "Z".
                                    theSanadDetail = new SanadDetailDATA();
                                    if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                    {
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                    }
                                    theSanadDetail.Bed = 0;
                                    // Bes equals the sum of the three payment lines. For example,
                                    // FNaghd 500000, FCart 200000 and Discount 50000 give three
                                    // Bed lines totalling 750000 and this Bes line of 750000, so
                                    // both sides of the whole sanad stay equal.
                                    theSanadDetail.Bes = Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount;
                                    // Only the comment text depends on Discount: one message when
                                    // it is 0 and another when a discount is included.
                                    if (Room_CustomerData.Discount == 0)
                                    {
                                        theSanadDetail.CommentLine = "جمع دریافتی بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    else
                                    {
                                        theSanadDetail.CommentLine = "جمع دریافتی به انضمام تخفیف بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    theSanadDetail.TypeLine = "S";
                                    theSanadData.SanadDetails.Add(theSanadDetail);
                                }

                                // Inserts the sanad with its details on the shared command and
                                // returns the new sanad id.
                                int PishPardakhtSanadId = theSanadDA.Insert(theSanadData, theCommand);
                                // The admission row was inserted before the sanad existed, so its
                                // PishPardakhtSanadId is written afterwards. GetById, Update and
                                // Delete all find the sanad through this column.
                                UpdatePishPardakhtSanadId(Last_Room_CustomerId, PishPardakhtSanadId, theCommand);

                                // One commit covers the row, the companion rows, the room status
                                // and link, the sanad and the back-reference.
                                theSqlTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any exception from the writes resets the result to 0 and undoes
                                // them all. The exception text is shown instead of being rethrown.
                                Last_Room_CustomerId = 0;
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // start; the result is still 0 then.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }
            // New Room_CustomerId on success, 0 on rejection or failure.
            return Last_Room_CustomerId;
        }


        /// <summary>
        /// Returns a summary list of admissions with customer, country and user names. Criteria is
        /// appended as raw SQL after the joins, so it must begin with its own keyword (for example
        /// " WHERE ..."); an empty string returns every joined row.
        /// </summary>
        public IList<Welvevik.MODEL.DTO.Room_CustomerDTO> FindDTO(string Criteria)
        {
            IList<Welvevik.MODEL.DTO.Room_CustomerDTO> theCustomerDTO = new List<Welvevik.MODEL.DTO.Room_CustomerDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // All joins are inner joins, so an admission whose customer, user, country or
                    // room has no matching row is left out of the result.
                    theCommand.CommandText = "SELECT     dbo.Room_Customer.Room_CustomerId," +
                                            "dbo.Room_Customer.PazireshDate, dbo.Room_Customer.PazireshNumber, dbo.Customer.FullName AS CustomerName, dbo.Country.CountryName,  dbo.Room_Customer.RoomNumber, dbo.Room_Customer.FewHamrah, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.CheckInDate,  dbo.Room_Customer.CheckOutDate, dbo.Users.UserName " +
                                            " FROM         dbo.Room_Customer INNER JOIN " +
                                                                  "  dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                                  "  dbo.Users ON dbo.Room_Customer.UserId = dbo.Users.UserId INNER JOIN" +
                                                                 "   dbo.Country ON dbo.Room_Customer.CountryId = dbo.Country.CountryId " +
                                                                 "  INNER JOIN " +
                                         "               dbo.Room ON dbo.Room_Customer.RoomNumber = dbo.Room.RoomNumber ";

                    // Nothing is added between the FROM clause and Criteria; a criteria string
                    // without a leading space or keyword makes the statement invalid.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        con.Open();

                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // One DTO per row. A DBNull in PazireshDate, FewHamrah, FewEghamat or
                            // a date column makes the Convert call throw, and the catch then
                            // returns only the rows read before it.
                            while (theReader.Read())
                            {
                                Welvevik.MODEL.DTO.Room_CustomerDTO theRoom_CustomerData = new Welvevik.MODEL.DTO.Room_CustomerDTO();
                                theRoom_CustomerData.Room_CustomerId = Convert.ToInt32(theReader["Room_CustomerId"]);
                                theRoom_CustomerData.PazireshDate = Convert.ToDateTime(theReader["PazireshDate"]);
                                theRoom_CustomerData.PazireshNumber = theReader["PazireshNumber"].ToString();
                                theRoom_CustomerData.CustomerName = theReader["CustomerName"].ToString();
                                theRoom_CustomerData.CountryName = theReader["CountryName"].ToString();
                                theRoom_CustomerData.RoomNumber = Convert.ToString(theReader["RoomNumber"]);
                                theRoom_CustomerData.FewHamrah = Convert.ToInt32(theReader["FewHamrah"]);
                                theRoom_CustomerData.FewEghamat = Convert.ToInt32(theReader["FewEghamat"]);
                                theRoom_CustomerData.CheckInDate = Convert.ToDateTime(theReader["CheckInDate"]);
                                theRoom_CustomerData.CheckInDate = Convert.ToDateTime(theReader["CheckInDate"]);
                                theRoom_CustomerData.CheckOutDate = Convert.ToDateTime(theReader["CheckOutDate"]);
                                theRoom_CustomerData.UserName = theReader["UserName"].ToString();
                                theCustomerDTO.Add(theRoom_CustomerData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors show a message box and the method still returns the list, which
                        // may be empty or partial.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }


            // Never null; an empty list also means a failed query.
            return theCustomerDTO;
        }

        /// <summary>
        /// Fills one DataSet with two tables for the same Criteria: Room_CustomerDT with the
        /// admission summary and Room_Customer_HamrahDT with the companions of the matching
        /// admissions. Each query has its own connection and error handling.
        /// </summary>
        public DataSet FindDatasetDTO(string Criteria)
        {
            // One DataSet receives both tables, so a caller can relate them through
            // Room_CustomerId.
            DataSet ds = new DataSet();
         

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.Room_Customer.Room_CustomerId,"+
                                            "dbo.Room_Customer.PazireshDate, dbo.Room_Customer.PazireshNumber, dbo.Customer.FullName AS CustomerName, dbo.Country.CountryName,  dbo.Room_Customer.RoomNumber, dbo.Room_Customer.FewHamrah, dbo.Room_Customer.FewEghamat, dbo.Room_Customer.CheckInDate,  dbo.Room_Customer.CheckOutDate, dbo.Users.UserName " +
                                            " FROM         dbo.Room_Customer INNER JOIN " +
                                                                  "  dbo.Customer ON dbo.Room_Customer.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                                  "  dbo.Users ON dbo.Room_Customer.UserId = dbo.Users.UserId INNER JOIN" +
                                                                 "   dbo.Country ON dbo.Room_Customer.CountryId = dbo.Country.CountryId " +
                                                                 "  INNER JOIN " +
                                         "               dbo.Room ON dbo.Room_Customer.RoomNumber = dbo.Room.RoomNumber ";

                    // Criteria is appended as raw SQL, the same as in FindDTO.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the using block closes it.
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // CommandTimeout 0 lets this query run with no time limit.
                            da.SelectCommand.CommandTimeout = 0;
                            // Fills the table named Room_CustomerDT; a failure leaves that table
                            // out but the second query still runs.
                            da.Fill(ds, "Room_CustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            // Second query on a fresh connection, for the companion rows.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // Room_Customer is joined in so that the same Criteria text can filter this
                    // query too. Criteria may only refer to tables present in both queries, and
                    // Room_Customer is the one table they share.
                    theCommand.CommandText = "SELECT     dbo.Room_Customer_Hamrah.Room_Customer_HamrahId, dbo.Room_Customer_Hamrah.Room_CustomerId," +
                                             "  dbo.Room_Customer_Hamrah.CustomerName, dbo.Country.CountryName, dbo.Nesbat.NesbatName " +
                                              "    FROM         dbo.Room_Customer INNER JOIN" +
                                              " dbo.Room_Customer_Hamrah ON dbo.Room_Customer_Hamrah.Room_CustomerId = dbo.Room_Customer.Room_CustomerId INNER JOIN" +
                                               " dbo.Country ON dbo.Room_Customer_Hamrah.CountryId = dbo.Country.CountryId INNER JOIN " +
                                              "  dbo.Nesbat ON dbo.Room_Customer_Hamrah.NesbatId = dbo.Nesbat.NesbatId ";

                    // Reuses the exact Criteria string from the first query.
                    theCommand.CommandText += Criteria;

                    theCommand.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            // Companion rows go into Room_Customer_HamrahDT, beside the admission
                            // table.
                            da.Fill(ds, "Room_Customer_HamrahDT");
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The DataSet holds whichever of the two tables loaded without error.
            return ds;
        }


        /// <summary>
        /// Loads one admission by id with all its columns and then its related objects: companions,
        /// customer, room, cash account, bank account, sanad and user. Returns null if the read
        /// failed, including when the id does not exist.
        /// </summary>
        public Welvevik.MODEL.DATA.Room_CustomerDATA GetById(int Room_CustomerId)
        {
            Welvevik.MODEL.DATA.Room_CustomerDATA theRoom_CustomerData = new Welvevik.MODEL.DATA.Room_CustomerDATA();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // select * is read by column name through GetOrdinal below, so column order
                    // does not matter. Every column named there must exist in the table.
                    theCommand.CommandText = "select * from Room_Customer " +
                                                " where Room_CustomerId=@Room_CustomerId ";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);


                    try
                    {
                        con.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // The return value of Read is ignored. When no row matches, GetOrdinal
                            // still works from the result schema, but the first IsDBNull call
                            // throws InvalidOperationException. The catch then returns null after
                            // a message box.
                            theReader.Read();

                            // Ordinals are looked up once by name and used for the null checks and
                            // reads.
                            int PazireshDateIndex = theReader.GetOrdinal("PazireshDate");
                            int PazireshNumberIndex = theReader.GetOrdinal("PazireshNumber");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int FatherNameIndex = theReader.GetOrdinal("FatherName");
                            int SexIndex = theReader.GetOrdinal("Sex");
                            int SodoorLocationIndex = theReader.GetOrdinal("SodoorLocation");
                            int MosaferTypeIndex = theReader.GetOrdinal("MosaferType");
                            int BirthDayIndex = theReader.GetOrdinal("BirthDay");
                            int ReasonToTravelIndex = theReader.GetOrdinal("ReasonToTravel");
                            int MabdaIndex = theReader.GetOrdinal("Mabda");
                            int MaghsadIndex = theReader.GetOrdinal("Maghsad");
                            int CountryIdIndex = theReader.GetOrdinal("CountryId");
                            int RoomNumberIndex = theReader.GetOrdinal("RoomNumber");
                            int FewHamrahIndex = theReader.GetOrdinal("FewHamrah");
                            int FewEghamatIndex = theReader.GetOrdinal("FewEghamat");
                            int RoomPriceInOneDayIndex = theReader.GetOrdinal("RoomPriceInOneDay");
                            int CheckInDateIndex = theReader.GetOrdinal("CheckInDate");
                            int CheckOutDateIndex = theReader.GetOrdinal("CheckOutDate");
                            int GozarNamehIndex = theReader.GetOrdinal("GozarNameh");
                            int ShenasnamehIndex = theReader.GetOrdinal("Shenasnameh");
                            int GovahinamehIndex = theReader.GetOrdinal("Govahinameh");
                            int CarteMelliIndex = theReader.GetOrdinal("CarteMelli");
                            int SayerIndex = theReader.GetOrdinal("Sayer");
                            int SayerTextIndex = theReader.GetOrdinal("SayerText");
                            int KhodroTypeIndex = theReader.GetOrdinal("KhodroType");
                            int KhodroColorIndex = theReader.GetOrdinal("KhodroColor");
                            int KhodroPelakIndex = theReader.GetOrdinal("KhodroPelak");
                            int GozarnamehNumberIndex = theReader.GetOrdinal("GozarnamehNumber");
                            int GozarnamehTypeIndex = theReader.GetOrdinal("GozarnamehType");
                            int GozarnamehExpireDateIndex = theReader.GetOrdinal("GozarnamehExpireDate");
                            int VisaNumberIndex = theReader.GetOrdinal("VisaNumber");
                            int VisaTypeIndex = theReader.GetOrdinal("VisaType");
                            int VisaExpireDateIndex = theReader.GetOrdinal("VisaExpireDate");
                            int FNaghdIndex = theReader.GetOrdinal("FNaghd");
                            int FCartIndex = theReader.GetOrdinal("FCart");
                            int FNesiehIndex = theReader.GetOrdinal("FNesieh");
                            int DiscountIndex = theReader.GetOrdinal("Discount");
                            int CashIdIndex = theReader.GetOrdinal("CashId");
                            int AccountIdIndex = theReader.GetOrdinal("AccountId");
                            int PishPardakhtSanadIdIndex = theReader.GetOrdinal("PishPardakhtSanadId");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int RoomPazireshTypeIdIndex = theReader.GetOrdinal("RoomPazireshTypeId");
                            int TasviyehShodehIndex = theReader.GetOrdinal("TasviyehShodeh");
                            int TasviyehDateIndex = theReader.GetOrdinal("TasviyehDate");
                            int myTimeStampIndex = theReader.GetOrdinal("myTimeStamp");
                            // The key is taken from the argument rather than from the row, so it
                            // is set even before the column reads.
                            theRoom_CustomerData.Room_CustomerId = Room_CustomerId;


                            // Every column is read only when it is not DBNull. A null column
                            // leaves the property at whatever value a new Room_CustomerDATA
                            // already has.
                            if (!theReader.IsDBNull(PazireshDateIndex))
                                theRoom_CustomerData.PazireshDate = Convert.ToDateTime(theReader[PazireshDateIndex]);
                            if (!theReader.IsDBNull(PazireshNumberIndex))
                                theRoom_CustomerData.PazireshNumber = Convert.ToString(theReader[PazireshNumberIndex]);
                            if (!theReader.IsDBNull(CustomerIdIndex))
                                theRoom_CustomerData.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                            if (!theReader.IsDBNull(FatherNameIndex))
                                theRoom_CustomerData.FatherName = Convert.ToString(theReader[FatherNameIndex]);
                            if (!theReader.IsDBNull(SexIndex))
                                theRoom_CustomerData.Sex = Convert.ToInt32(theReader[SexIndex]);
                            if (!theReader.IsDBNull(SodoorLocationIndex))
                                theRoom_CustomerData.SodoorLocation = Convert.ToString(theReader[SodoorLocationIndex]);
                            if (!theReader.IsDBNull(MosaferTypeIndex))
                                theRoom_CustomerData.MosaferType = Convert.ToInt32(theReader[MosaferTypeIndex]);
                            if (!theReader.IsDBNull(BirthDayIndex))
                                theRoom_CustomerData.BirthDay = Convert.ToDateTime(theReader[BirthDayIndex]);
                            if (!theReader.IsDBNull(ReasonToTravelIndex))
                                theRoom_CustomerData.ReasonToTravel = Convert.ToString(theReader[ReasonToTravelIndex]);
                            if (!theReader.IsDBNull(MabdaIndex))
                                theRoom_CustomerData.Mabda = Convert.ToString(theReader[MabdaIndex]);
                            if (!theReader.IsDBNull(MaghsadIndex))
                                theRoom_CustomerData.Maghsad = Convert.ToString(theReader[MaghsadIndex]);
                            if (!theReader.IsDBNull(CountryIdIndex))
                                theRoom_CustomerData.CountryId = Convert.ToInt32(theReader[CountryIdIndex]);
                            if (!theReader.IsDBNull(RoomNumberIndex))
                                theRoom_CustomerData.RoomNumber = Convert.ToString(theReader[RoomNumberIndex]);
                            if (!theReader.IsDBNull(FewHamrahIndex))
                                theRoom_CustomerData.FewHamrah = Convert.ToInt32(theReader[FewHamrahIndex]);
                            if (!theReader.IsDBNull(FewEghamatIndex))
                                theRoom_CustomerData.FewEghamat = Convert.ToInt32(theReader[FewEghamatIndex]);
                            if (!theReader.IsDBNull(RoomPriceInOneDayIndex))
                                theRoom_CustomerData.RoomPriceInOneDay = Convert.ToDecimal(theReader[RoomPriceInOneDayIndex]);
                            if (!theReader.IsDBNull(CheckInDateIndex))
                                theRoom_CustomerData.CheckInDate = Convert.ToDateTime(theReader[CheckInDateIndex]);
                            if (!theReader.IsDBNull(CheckOutDateIndex))
                                theRoom_CustomerData.CheckOutDate = Convert.ToDateTime(theReader[CheckOutDateIndex]);
                            if (!theReader.IsDBNull(GozarNamehIndex))
                                theRoom_CustomerData.GozarNameh = Convert.ToBoolean(theReader[GozarNamehIndex]);
                            if (!theReader.IsDBNull(ShenasnamehIndex))
                                theRoom_CustomerData.Shenasnameh = Convert.ToBoolean(theReader[ShenasnamehIndex]);
                            if (!theReader.IsDBNull(GovahinamehIndex))
                                theRoom_CustomerData.Govahinameh = Convert.ToBoolean(theReader[GovahinamehIndex]);
                            if (!theReader.IsDBNull(CarteMelliIndex))
                                theRoom_CustomerData.CarteMelli = Convert.ToBoolean(theReader[CarteMelliIndex]);
                            if (!theReader.IsDBNull(SayerIndex))
                                theRoom_CustomerData.Sayer = Convert.ToBoolean(theReader[SayerIndex]);
                            if (!theReader.IsDBNull(SayerTextIndex))
                                theRoom_CustomerData.SayerText = Convert.ToString(theReader[SayerTextIndex]);
                            if (!theReader.IsDBNull(KhodroTypeIndex))
                                theRoom_CustomerData.KhodroType = Convert.ToString(theReader[KhodroTypeIndex]);
                            if (!theReader.IsDBNull(KhodroColorIndex))
                                theRoom_CustomerData.KhodroColor = Convert.ToString(theReader[KhodroColorIndex]);
                            if (!theReader.IsDBNull(KhodroPelakIndex))
                                theRoom_CustomerData.KhodroPelak = Convert.ToString(theReader[KhodroPelakIndex]);
                            if (!theReader.IsDBNull(GozarnamehNumberIndex))
                                theRoom_CustomerData.GozarnamehNumber = Convert.ToString(theReader[GozarnamehNumberIndex]);
                            if (!theReader.IsDBNull(GozarnamehTypeIndex))
                                theRoom_CustomerData.GozarnamehType = Convert.ToString(theReader[GozarnamehTypeIndex]);
                            if (!theReader.IsDBNull(GozarnamehExpireDateIndex))
                                theRoom_CustomerData.GozarnamehExpireDate = Convert.ToDateTime(theReader[GozarnamehExpireDateIndex]);
                            if (!theReader.IsDBNull(VisaNumberIndex))
                                theRoom_CustomerData.VisaNumber = Convert.ToString(theReader[VisaNumberIndex]);
                            if (!theReader.IsDBNull(VisaTypeIndex))
                                theRoom_CustomerData.VisaType = Convert.ToString(theReader[VisaTypeIndex]);
                            if (!theReader.IsDBNull(VisaExpireDateIndex))
                                theRoom_CustomerData.VisaExpireDate = Convert.ToDateTime(theReader[VisaExpireDateIndex]);
                            if (!theReader.IsDBNull(FNaghdIndex))
                                theRoom_CustomerData.FNaghd = Convert.ToDecimal(theReader[FNaghdIndex]);
                            if (!theReader.IsDBNull(FCartIndex))
                                theRoom_CustomerData.FCart = Convert.ToDecimal(theReader[FCartIndex]);
                            if (!theReader.IsDBNull(FNesiehIndex))
                                theRoom_CustomerData.FNesieh = Convert.ToDecimal(theReader[FNesiehIndex]);
                            if (!theReader.IsDBNull(DiscountIndex))
                                theRoom_CustomerData.Discount = Convert.ToDecimal(theReader[DiscountIndex]);
                            if (!theReader.IsDBNull(CashIdIndex))
                                theRoom_CustomerData.CashId = Convert.ToInt32(theReader[CashIdIndex]);
                            if (!theReader.IsDBNull(AccountIdIndex))
                                theRoom_CustomerData.AccountId = Convert.ToInt32(theReader[AccountIdIndex]);
                            if (!theReader.IsDBNull(PishPardakhtSanadIdIndex))
                                theRoom_CustomerData.PishPardakhtSanadId = Convert.ToInt32(theReader[PishPardakhtSanadIdIndex]);
                            if (!theReader.IsDBNull(DescriptionIndex))
                                theRoom_CustomerData.Description = Convert.ToString(theReader[DescriptionIndex]);
                            if (!theReader.IsDBNull(UserIdIndex))
                                theRoom_CustomerData.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                            if (!theReader.IsDBNull(RoomPazireshTypeIdIndex))
                                theRoom_CustomerData.RoomPazireshTypeId = Convert.ToInt32(theReader[RoomPazireshTypeIdIndex]);
                            if (!theReader.IsDBNull(TasviyehShodehIndex))
                                theRoom_CustomerData.TasviyehShodeh = Convert.ToBoolean(theReader[TasviyehShodehIndex]);
                            if (!theReader.IsDBNull(TasviyehDateIndex))
                                theRoom_CustomerData.TasviyehDate = Convert.ToDateTime(theReader[TasviyehDateIndex]);
                            // myTimeStamp is kept as its raw byte array; Update compares it with
                            // the caller's copy and also sends it in its WHERE clause.
                            if (!theReader.IsDBNull(myTimeStampIndex))
                                theRoom_CustomerData.MyTimeStamp = (byte[])theReader[myTimeStampIndex];
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read failure turns the result into null so that the related-object
                        // loading below is skipped.
                        theRoom_CustomerData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Related objects are loaded only after the reader and its connection are disposed.
            // Each is loaded only when its key is set: a positive id, or a RoomNumber that is not
            // an empty string.
            if (theRoom_CustomerData != null)
            {
                Room_Customer_HamrahDA theRoom_Customer_HamrahDA = new Room_Customer_HamrahDA();
                // Companions are loaded for every found row, even when there are none; the list
                // from FillRoom_Customer_HahrahList replaces the default one.
                theRoom_CustomerData.TheCustomer_Hamrah = theRoom_Customer_HamrahDA.FillRoom_Customer_HamrahList(theRoom_CustomerData.Room_CustomerId);

                // TheCustomer is needed by Update to rebuild the sanad lines, so a row with
                // CustomerId 0 cannot be updated through that path.
                if (theRoom_CustomerData.CustomerId > 0)
                {
                    CustomerDA cus = new CustomerDA();
                    theRoom_CustomerData.TheCustomer = cus.GetByIdByDapper(theRoom_CustomerData.CustomerId);
                }
                // TheRoom is loaded by RoomNumber; Update later reads TheRoom.TheSarfaslForRent
                // and, when the room changes, TheRoom.RoomStatus.
                if (theRoom_CustomerData.RoomNumber != "")
                {
                    RoomDA theRoomDA = new RoomDA();
                    theRoom_CustomerData.TheRoom = theRoomDA.GetByRoomNumber(theRoom_CustomerData.RoomNumber);
                }

                // CashId names a Sarfasl record, which is what TheCash is loaded as.
                if (theRoom_CustomerData.CashId > 0)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    theRoom_CustomerData.TheCash = theSarfaslDA.GetByIdByDapper(theRoom_CustomerData.CashId);
                }

                // AccountId is the bank account used for the card payment line.
                if (theRoom_CustomerData.AccountId > 0)
                {
                    BankAccountsDA theBankAccountsDA = new BankAccountsDA();
                    theRoom_CustomerData.TheBankAccount = theBankAccountsDA.GetById(theRoom_CustomerData.AccountId);
                }

                // ThePishPardakhtSanad is the sanad object that Update edits in place. It is
                // loaded only when a sanad id has been stored.
                if (theRoom_CustomerData.PishPardakhtSanadId > 0)
                {
                    SanadDA theSandadDA = new SanadDA();
                    theRoom_CustomerData.ThePishPardakhtSanad = theSandadDA.GetById(theRoom_CustomerData.PishPardakhtSanadId);
                }
                // TheUser is loaded for display; UserId itself is already set from the row.
                if (theRoom_CustomerData.UserId > 0)
                {
                    UserDA theUserDA = new UserDA();
                    theRoom_CustomerData.TheUser = theUserDA.GetById(theRoom_CustomerData.UserId);
                }

            }
            return theRoom_CustomerData;
        }


        /// <summary>
        /// Saves changes to an admission with an optimistic concurrency check and reports the
        /// outcome in NetWorkCode. It is 0 for success, 1 when the row changed since it was read,
        /// and -1 when the row could not be loaded or a write failed. Room changes and the
        /// rejected-date check roll back but return with NetWorkCode still 0.
        /// </summary>
        public void Update(Welvevik.MODEL.DATA.Room_CustomerDATA Room_CustomerData, out int NetWorkCode)
        {
            // Default result; every path that assigns no other value returns 0.
            NetWorkCode = 0;
            RoomDA theRoomDA = new RoomDA();
            CommonDA theCommonDA = new CommonDA();
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            Room_Customer_HamrahDA theRoom_Customer_HamrahDA = new Room_Customer_HamrahDA();
            // Reloads the stored row on its own connection. It supplies the stored timestamp, room
            // number and PazireshDate that the checks below compare against.
            Welvevik.MODEL.DATA.Room_CustomerDATA Temp_Room_CustomerData = GetById(Room_CustomerData.Room_CustomerId);
            // A missing or unreadable row is reported as -1 before anything is written.
            if (Temp_Room_CustomerData == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored MyTimeStamp with the caller's copy, byte by byte, as strings of
            // the byte values. The loop length comes from the stored array. The first differing
            // byte sets NetWorkCode 1 and returns without opening a transaction.
            int LenghtMyTimestamp = Temp_Room_CustomerData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < LenghtMyTimestamp; i++)
            {
                string s = Room_CustomerData.MyTimeStamp.GetValue(i).ToString();
                string s1 = Temp_Room_CustomerData.MyTimeStamp.GetValue(i).ToString();
                if (s != s1)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // All writes below share one connection and transaction, the same way Insert does.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // RowIndex is reset to 0. The WHERE clause matches both the id and
                    // myTimeStamp, so the update touches no row if another save happened after the
                    // check above. TasviyehShodeh and TasviyehDate are not in the SET list, so an
                    // edit keeps the settled state.
                    theCommand.CommandText = "Update Room_Customer " +
                                            " set RowIndex=0,PazireshDate=@PazireshDate," +
                                                "PazireshNumber=@PazireshNumber,CustomerId=@CustomerId,FatherName=@FatherName,Sex=@Sex ," +
                                                "SodoorLocation=@SodoorLocation,MosaferType=@MosaferType ,BirthDay=@BirthDay," +
                                                "ReasonToTravel=@ReasonToTravel ,Mabda=@Mabda,Maghsad=@Maghsad ,CountryId=@CountryId,RoomNumber=@RoomNumber ," +
                                                "FewHamrah=@FewHamrah,FewEghamat=@FewEghamat ,RoomPriceInOneDay=@RoomPriceInOneDay," +
                                                "CheckInDate=@CheckInDate ,CheckOutDate=@CheckOutDate,GozarNameh=@GozarNameh ,Shenasnameh=@Shenasnameh," +
                                                "Govahinameh=@Govahinameh ,CarteMelli=@CarteMelli,Sayer=@Sayer ,SayerText=@SayerText," +
                                                "KhodroType=@KhodroType ,KhodroColor=@KhodroColor,KhodroPelak=@KhodroPelak ,GozarnamehNumber=@GozarnamehNumber," +
                                                "GozarnamehType=@GozarnamehType ,GozarnamehExpireDate=@GozarnamehExpireDate ,VisaNumber=@VisaNumber,VisaType=@VisaType ," +
                                                "VisaExpireDate=@VisaExpireDate,FNaghd=@FNaghd ,FCart=@FCart,FNesieh=@FNesieh,Discount=@Discount  ,CashId=@CashId,AccountId=@AccountId ," +
                                                "PishPardakhtSanadId=@PishPardakhtSanadId,Description=@Description ,UserId=@UserId ,RoomPazireshTypeId=@RoomPazireshTypeId " +
                                           " where Room_CustomerId=@Room_CustomerId and myTimeStamp=@myTimeStamp";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@PazireshDate", Room_CustomerData.PazireshDate);
                    theCommand.Parameters.AddWithValue("@PazireshNumber", Room_CustomerData.PazireshNumber);
                    theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                    theCommand.Parameters.AddWithValue("@FatherName", Room_CustomerData.FatherName);
                    theCommand.Parameters.AddWithValue("@Sex", Room_CustomerData.Sex);
                    theCommand.Parameters.AddWithValue("@SodoorLocation", Room_CustomerData.SodoorLocation);
                    theCommand.Parameters.AddWithValue("@MosaferType", Room_CustomerData.MosaferType);
                    theCommand.Parameters.AddWithValue("@BirthDay", Room_CustomerData.BirthDay);
                    theCommand.Parameters.AddWithValue("@ReasonToTravel", Room_CustomerData.ReasonToTravel);
                    theCommand.Parameters.AddWithValue("@Mabda", Room_CustomerData.Mabda);
                    theCommand.Parameters.AddWithValue("@Maghsad", Room_CustomerData.Maghsad);
                    theCommand.Parameters.AddWithValue("@CountryId", Room_CustomerData.CountryId);
                    theCommand.Parameters.AddWithValue("@RoomNumber", Room_CustomerData.RoomNumber);
                    theCommand.Parameters.AddWithValue("@FewHamrah", Room_CustomerData.FewHamrah);
                    theCommand.Parameters.AddWithValue("@FewEghamat", Room_CustomerData.FewEghamat);
                    theCommand.Parameters.AddWithValue("@RoomPriceInOneDay", Room_CustomerData.RoomPriceInOneDay);
                    theCommand.Parameters.AddWithValue("@CheckInDate", Room_CustomerData.CheckInDate);
                    theCommand.Parameters.AddWithValue("@CheckOutDate", Room_CustomerData.CheckOutDate);
                    theCommand.Parameters.AddWithValue("@GozarNameh", Room_CustomerData.GozarNameh);
                    theCommand.Parameters.AddWithValue("@Shenasnameh", Room_CustomerData.Shenasnameh);
                    theCommand.Parameters.AddWithValue("@Govahinameh", Room_CustomerData.Govahinameh);
                    theCommand.Parameters.AddWithValue("@CarteMelli", Room_CustomerData.CarteMelli);
                    theCommand.Parameters.AddWithValue("@Sayer", Room_CustomerData.Sayer);
                    theCommand.Parameters.AddWithValue("@SayerText", Room_CustomerData.SayerText);
                    theCommand.Parameters.AddWithValue("@KhodroType", Room_CustomerData.KhodroType);
                    theCommand.Parameters.AddWithValue("@KhodroColor", Room_CustomerData.KhodroColor);
                    theCommand.Parameters.AddWithValue("@KhodroPelak", Room_CustomerData.KhodroPelak);
                    theCommand.Parameters.AddWithValue("@GozarnamehNumber", Room_CustomerData.GozarnamehNumber);
                    theCommand.Parameters.AddWithValue("@GozarnamehType", Room_CustomerData.GozarnamehType);
                    theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_CustomerData.GozarnamehExpireDate);
                    theCommand.Parameters.AddWithValue("@VisaNumber", Room_CustomerData.VisaNumber);
                    theCommand.Parameters.AddWithValue("@VisaType", Room_CustomerData.VisaType);
                    theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_CustomerData.VisaExpireDate);
                    theCommand.Parameters.AddWithValue("@FNaghd", Room_CustomerData.FNaghd);
                    theCommand.Parameters.AddWithValue("@FCart", Room_CustomerData.FCart);
                    theCommand.Parameters.AddWithValue("@FNesieh", Room_CustomerData.FNesieh);
                    theCommand.Parameters.AddWithValue("@Discount", Room_CustomerData.Discount);
                    theCommand.Parameters.AddWithValue("@CashId", Room_CustomerData.CashId);
                    theCommand.Parameters.AddWithValue("@AccountId", Room_CustomerData.AccountId);
                    theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", Room_CustomerData.PishPardakhtSanadId);
                    theCommand.Parameters.AddWithValue("@Description", Room_CustomerData.Description);
                    theCommand.Parameters.AddWithValue("@UserId", Room_CustomerData.UserId);
                    theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerData.Room_CustomerId);
                    theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", Room_CustomerData.RoomPazireshTypeId);
                    // The caller's timestamp is sent as a parameter so that the database itself
                    // enforces the concurrency check.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", Room_CustomerData.MyTimeStamp);
                    try
                    {

                        con.Open();
                        using (SqlTransaction theSqlTransaction = con.BeginTransaction())
                        {
                            theCommand.Transaction = theSqlTransaction;
                            try
                            {
                                // Zero affected rows means the row was deleted or its timestamp
                                // changed after GetById. It is reported as 1, like the byte
                                // comparison, and the transaction is rolled back.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    theSqlTransaction.Rollback();
                                    return;
                                }

                                // Companions are replaced wholesale: all stored ones are deleted,
                                // then the current list is inserted again with RowIndex 1, 2, 3 in
                                // list order. Removing an item from the list therefore deletes it
                                // from the database.
                                theRoom_Customer_HamrahDA.Delete(Room_CustomerData.Room_CustomerId, theCommand);
                                for (int i = 0; i < Room_CustomerData.TheCustomer_Hamrah.Count; i++)
                                {
                                    Room_CustomerData.TheCustomer_Hamrah[i].Room_CustomerId = Room_CustomerData.Room_CustomerId;
                                    Room_CustomerData.TheCustomer_Hamrah[i].RowIndex = i + 1;
                                    theRoom_Customer_HamrahDA.Insert(Room_CustomerData.TheCustomer_Hamrah[i], theCommand);
                                }
                                // The room bookkeeping changes only when RoomNumber differs from
                                // the stored value; an unchanged room is left as it is.
                                if (Temp_Room_CustomerData.RoomNumber != Room_CustomerData.RoomNumber)
                                {
                                    // Room_CustomerData.TheRoom must describe the new room,
                                    // because its RoomStatus is what is checked. Any status other
                                    // than 0 stops the update with a message and a rollback.
                                    if (Room_CustomerData.TheRoom.RoomStatus != 0)
                                    {
                                        XtraMessageBox.Show("اتاق انتخاب شده به شماره " + Room_CustomerData.TheRoom.RoomNumber + " خالی نمی باشد ");
                                        theSqlTransaction.Rollback();
                                        return;
                                    }

                                    // The old room is set to status 0 and unlinked
                                    // (Room_CustomerId 0). Then the new room is set to status 1
                                    // and linked to this admission, all inside the transaction.
                                    theRoomDA.UpdateRoomStatus(Temp_Room_CustomerData.RoomNumber, 0, theCommand);
                                    theRoomDA.UpdateRoom_CustomerId(Temp_Room_CustomerData.RoomNumber, 0, theCommand);
                                    theRoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 1, theCommand);
                                    theRoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, Room_CustomerData.Room_CustomerId, theCommand);
                                }

                                // The sanad is edited in place on the caller's
                                // ThePishPardakhtSanad. GetById fills it only when
                                // PishPardakhtSanadId is positive, and its SanadId decides which
                                // details are deleted and which sanad is updated.
                                SanadDATA theSanadData = Room_CustomerData.ThePishPardakhtSanad;
                                theSanadData.SanadDate = Room_CustomerData.PazireshDate;
                                // Same earliest-date rule as in Insert: a PazireshDate before the
                                // date of the sanad with id 1 rolls everything back.
                                SanadDATA TheSanadData1 = theSanadDA.GetSanadWithoutDetailsById(1);
                                if (theSanadData.SanadDate < TheSanadData1.SanadDate)
                                {
                                    XtraMessageBox.Show("تاریخ پذیرش ، نمیتواند قبل از تاریخ سند افتتاحیه باشد ");
                                    theSqlTransaction.Rollback();
                                    return;
                                }
                                // Sanad numbers are recomputed only when PazireshDate differs from
                                // the stored one, so an edit that keeps the date also keeps
                                // SanadNumber1 and SanadNumber2.
                                if (Room_CustomerData.PazireshDate != Temp_Room_CustomerData.PazireshDate)
                                {
                                    theSanadData.SanadNumber1 = theSanadDA.RetMaxSanadNumber1(theSanadData.SanadDate);
                                    theSanadData.SanadNumber2 = theSanadDA.RetMaxSanadNumber2(theSanadData.SanadNumber1);
                                }
                                theSanadData.UserId = Room_CustomerData.UserId;
                                theSanadData.Comment = Room_CustomerData.Description;
                                theSanadData.SanadTime = theCommonDA.CurrentTimeLong();

                                // The old detail lines are deleted in the database and cleared in
                                // memory. They are then rebuilt from the current amounts with the
                                // same rules as in Insert, so any change of stay or payment
                                // rewrites every line.
                                theSanadDetailDA.Delete(theSanadData.SanadId, theCommand);
                                theSanadData.SanadDetails.Clear();

                                // Customer stay line, with the Bed-or-Bes code choice as in
                                // Insert.
                                SanadDetailDATA theSanadDetail = new SanadDetailDATA();
                                if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                {
                                    theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                    theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                    theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                }
                                else
                                {
                                    theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                    theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                    theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                }
                                theSanadDetail.Bed = Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                theSanadDetail.Bes = 0;
                                theSanadDetail.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber;
                                theSanadDetail.TypeLine = "";
                                theSanadData.SanadDetails.Add(theSanadDetail);

                                theSanadDetail = new SanadDetailDATA();
                                theSanadDetail.Col_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Col_Code;
                                theSanadDetail.Moien_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Moien_Code;
                                theSanadDetail.Tafzili_Code = Room_CustomerData.TheRoom.TheSarfaslForRent.Tafzili_Code;
                                theSanadDetail.Bed = 0;
                                theSanadDetail.Bes = Room_CustomerData.FewEghamat * Room_CustomerData.RoomPriceInOneDay;
                                theSanadDetail.CommentLine = " پذیرش شماره " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                theSanadDetail.TypeLine = "";
                                theSanadData.SanadDetails.Add(theSanadDetail);

                                // Payment lines and the balancing customer line follow the Insert
                                // rules exactly. With FNaghd, FCart and Discount all 0 the rebuilt
                                // sanad keeps only the two stay lines.
                                if ((Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount) > 0)
                                {
                                    if (Room_CustomerData.FNaghd > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCash.Col_Code;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCash.Moien_Code;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCash.Tafzili_Code;
                                        theSanadDetail.Bed = Room_CustomerData.FNaghd;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    if (Room_CustomerData.FCart > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = Room_CustomerData.TheBankAccount.Col_Code;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheBankAccount.Moien_Code;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheBankAccount.Tafzili_Code;
                                        theSanadDetail.Bed = Room_CustomerData.FCart;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName + " - POS";
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    if (Room_CustomerData.Discount > 0)
                                    {
                                        theSanadDetail = new SanadDetailDATA();
                                        theSanadDetail.Col_Code = "903";
                                        theSanadDetail.Moien_Code = "0001";
                                        theSanadDetail.Tafzili_Code = "";
                                        theSanadDetail.Bed = Room_CustomerData.Discount;
                                        theSanadDetail.Bes = 0;
                                        theSanadDetail.CommentLine = " بابت پذیرش " + Room_CustomerData.PazireshNumber + "  " + Room_CustomerData.TheCustomer.FullName;
                                        theSanadDetail.TypeLine = "Z";
                                        theSanadData.SanadDetails.Add(theSanadDetail);
                                    }
                                    theSanadDetail = new SanadDetailDATA();
                                    if (Room_CustomerData.TheCustomer.Col_Code_Bed != "")
                                    {
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bed;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bed;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bed;
                                    }
                                    else
                                    {
                                        theSanadDetail.Col_Code = Room_CustomerData.TheCustomer.Col_Code_Bes;
                                        theSanadDetail.Moien_Code = Room_CustomerData.TheCustomer.Moien_Code_Bes;
                                        theSanadDetail.Tafzili_Code = Room_CustomerData.TheCustomer.Tafzili_Code_Bes;
                                    }
                                    theSanadDetail.Bed = 0;
                                    theSanadDetail.Bes = Room_CustomerData.FNaghd + Room_CustomerData.FCart + Room_CustomerData.Discount;
                                    if (Room_CustomerData.Discount == 0)
                                    {
                                        theSanadDetail.CommentLine = "جمع دریافتی بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    else
                                    {
                                        theSanadDetail.CommentLine = "جمع دریافتی به انضمام تخفیف بابت پذیرش  " + Room_CustomerData.PazireshNumber;
                                    }
                                    theSanadDetail.TypeLine = "S";
                                    theSanadData.SanadDetails.Add(theSanadDetail);
                                }

                                // Saves the sanad header and the rebuilt details through the
                                // shared command.
                                theSanadDA.Update(theSanadData, theCommand);
                                // Commits the row update, the companion replacement, any room swap
                                // and the sanad rewrite as one unit.
                                theSqlTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                // -1 marks a write that failed and was rolled back, as distinct
                                // from 1, a concurrency conflict.
                                NetWorkCode = -1;
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }


        }

        /// <summary>
        /// Writes the sanad id onto an admission using the caller's command. The command must
        /// already have an open connection and, inside Insert, the transaction; this method opens
        /// nothing and catches nothing.
        /// </summary>
        public void UpdatePishPardakhtSanadId(int Room_CustomerId, int PishPardakhtSanadId, SqlCommand theCommand)
        {
            // Overwrites the command's text and parameters, so a caller must set them again before
            // reusing the command for something else.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Update Room_Customer " +
                                        "Set PishPardakhtSanadId=@PishPardakhtSanadId " +
                                        " Where Room_CustomerId=@Room_CustomerId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", PishPardakhtSanadId);
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
            // Updates zero or one row; the affected count is not checked.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes an admission unless the customer has any row in dbo.SpeedInvoice. Returns true
        /// only after a commit. In one transaction it removes the companions and the row, frees the
        /// room when the admission is not settled, and removes the linked sanad.
        /// </summary>
        public bool Delete(Welvevik.MODEL.DATA.Room_CustomerDATA Room_CustomerData)
        {
            SanadDA theSanadDA = new SanadDA();
            SanadDetailDA theSanadDetailDA = new SanadDetailDA();
            RoomDA theRoomDA = new RoomDA();
            Room_Customer_HamrahDA theRoom_Customer_HamrahDA = new Room_Customer_HamrahDA();
            // Remains false on a block, a rollback or a connection failure.
            bool bValue = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // The guard query is run inside the transaction, on the same command that the
                    // later calls reuse.
                    theCommand.CommandText = "select * from dbo.SpeedInvoice " +
                                            " where CustomerId=@CustomerId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                    try
                    {
                        con.Open();
                        // Everything below, including the guard read, is part of this one
                        // transaction.
                        using (SqlTransaction theSqlTransaction = con.BeginTransaction())
                        {
                            theCommand.Transaction = theSqlTransaction;
                            try
                            {
                                // The reader is disposed at the end of this block in both
                                // branches, after the transaction has been committed or left open.
                                using (SqlDataReader theReader = theCommand.ExecuteReader())
                                {
                                    // Read is called once; HasRows then tells whether the query
                                    // returned any row at all, whatever Read returned.
                                    theReader.Read();
                                    // With no speed invoice for the customer, the delete goes
                                    // ahead.
                                    if (!theReader.HasRows)
                                    {
                                        // The reader is closed before theCommand is reused. A
                                        // connection supports one open data reader at a time
                                        // unless MARS is enabled, so the next calls would fail
                                        // while it is open.
                                        theReader.Close();
                                        // Companions are removed before the parent row; by their
                                        // Room_CustomerId they refer to that row.
                                        theRoom_Customer_HamrahDA.Delete(Room_CustomerData.Room_CustomerId, theCommand);

                                        // A separate command bound to the same connection and
                                        // transaction deletes the row, so it commits or rolls back
                                        // with the rest.
                                        using (SqlCommand theCommand1 = new SqlCommand())
                                        {
                                            theCommand1.Transaction = theSqlTransaction;
                                            theCommand1.Connection = con;
                                            theCommand1.CommandType = CommandType.Text;
                                            theCommand1.CommandText = "Delete From  dbo.Room_Customer " +
                                                                    " where Room_CustomerId=@Room_CustomerId";
                                            theCommand1.Parameters.Clear();
                                            theCommand1.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerData.Room_CustomerId);
                                            theCommand1.ExecuteNonQuery();
                                        }

                                        // A settled admission (TasviyehShodeh true) leaves the
                                        // room untouched; otherwise the room goes back to status 0
                                        // and is unlinked.
                                        if (!Room_CustomerData.TasviyehShodeh)
                                        {
                                            theRoomDA.UpdateRoomStatus(Room_CustomerData.RoomNumber, 0, theCommand);

                                            theRoomDA.UpdateRoom_CustomerId(Room_CustomerData.RoomNumber, 0, theCommand);
                                        }

                                        // Detail lines are deleted before the sanad header, both
                                        // by PishPardakhtSanadId; an id of 0 means no sanad is
                                        // linked.
                                        if (Room_CustomerData.PishPardakhtSanadId > 0)
                                        {
                                            theSanadDetailDA.Delete(Room_CustomerData.PishPardakhtSanadId, theCommand);
                                            theSanadDA.Delete(Room_CustomerData.PishPardakhtSanadId, theCommand);
                                        }

                                        // Commit comes before bValue is set, so true means the
                                        // delete is saved.
                                        theSqlTransaction.Commit();
                                        bValue = true;
                                    }
                                    else
                                    {
                                        // When a speed invoice exists, the transaction is neither
                                        // committed nor rolled back here. Disposing it when the
                                        // using block ends rolls it back, and bValue stays false.
                                        XtraMessageBox.Show("کاربر گرامی : \n\n بعلت ثبت فاکتور در فروش فوری بنام صاحب اتاق ، این پذیرش قابل حذف نمی باشد ", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception rolls back the partial delete, and the method
                                // returns false.
                                theSqlTransaction.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }

            }
            // True only when the committed branch ran.
            return bValue;
        }

        /// <summary>
        /// Builds one invoice of type 'W' from the speed invoice ids returned by
        /// FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL for this customer. It
        /// inserts that invoice through InvoiceDA, numbered from MaxInvoiceNumber('Y'). It does
        /// nothing when UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL
        /// returns false, and reports failures only through message boxes.
        /// </summary>
        public void TaeedSandoghForBargashti_INHOTEL(Welvevik.MODEL.DATA.Room_CustomerDATA Room_Customer)
        {
            SarfaslDA theSarfaslDA = new SarfaslDA();
            CommonDA theCommonDA = new CommonDA();
            SpeedInvoiceDA theSpeedInvoiceDA = new SpeedInvoiceDA();
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            ProductDA theProductDA = new ProductDA();
            SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
            InvoiceDA theInvoiceDA = new InvoiceDA();
            UserDA theUserDA= new UserDA();
            // The invoice type is fixed for this method and is passed to every speed invoice
            // query, so only speed invoices of type 'W' are considered.
            char _InvoiceType = 'W';

            // Gate for the whole method: without qualifying speed invoices, no invoice is built
            // and nothing is written.
            bool bSpeedInvoice = theSpeedInvoiceDA.UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
            // The current moment is converted to the Shamsi string form and back, and that result
            // is used for both InvoiceDate and TasviehDate.
            string Shamsi = theCommonDA.MiladiToShamsi(DateTime.Now);
            DateTime Miladi = theCommonDA.ShamsiToMiladi(Shamsi);
            if (bSpeedInvoice)
            {
                // The cash account is taken from the admission as TheCash is already loaded,
                // instead of being read again by id as TaeedSandogh does.
                InvoiceData theInvoiced = new InvoiceData();
                theInvoiced.FewGuest = 0;
                theInvoiced.CaschId = Room_Customer.CashId;
                theInvoiced.theCasch = Room_Customer.TheCash;
                theInvoiced.CustomerId = Room_Customer.CustomerId;
                theInvoiced.InvoiceType = _InvoiceType;
                theInvoiced.ShiftId = 1;
                theInvoiced.Description = "برگشت از فروش در فروش فوری  CustomerOfHotel";
                theInvoiced.EndComment = "برگشت از فروش در فروش فوری ";
                theInvoiced.FCheck = 0;
                theInvoiced.FCheckKharji = 0;
                theInvoiced.StatusId = 1;
                // The invoice user is the signed-in user from HomePageForm, not the admission's
                // UserId.
                theInvoiced.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId; ;
                theInvoiced.InvoiceDate = Miladi;
                theInvoiced.TasviehDate = Miladi;

                string _CustomerIdSpeedInvoice = "";
                string _SpeedInvoiceIdSpeedInvoice = "";
                // SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment is static, so the ids chosen here
                // remain visible to other code after this call. Clear empties the current list
                // object before the field is replaced by the newly returned list.
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = theSpeedInvoiceDA.FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(theInvoiced.CustomerId, _InvoiceType);

                // Builds two OR filters from the same ids: one qualified with dbo.SpeedInvoice for
                // the item query and one unqualified for the adjustment and vaseteh sums. For ids
                // 5 and 7 the first reads "( dbo.SpeedInvoice.SpeedInvoiceId =5 ) OR (
                // dbo.SpeedInvoice.SpeedInvoiceId =7 ) OR " before trimming.
                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    _CustomerIdSpeedInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    _SpeedInvoiceIdSpeedInvoice += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";

                }
                // Dropping the last four characters removes the trailing " OR ". The trim needs at
                // least one id: with none the string is empty, Substring gets length -4, and
                // ArgumentOutOfRangeException is thrown.
                _CustomerIdSpeedInvoice = _CustomerIdSpeedInvoice.Substring(0, _CustomerIdSpeedInvoice.Length - 4);
                _SpeedInvoiceIdSpeedInvoice = _SpeedInvoiceIdSpeedInvoice.Substring(0, _SpeedInvoiceIdSpeedInvoice.Length - 4);


                // Adjustment and vaseteh totals are summed over the selected speed invoices
                // through the unqualified filter.
                theInvoiced.TheInvoiceAdjustment = theSpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);
                theInvoiced.TheInvoiceVaseteh = theSpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);
                // Set by either catch below; when true, the invoice is not inserted.
                bool bErr = false;
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = con;
                        theCommand.CommandType = CommandType.Text;
                        // Merges the items of the selected speed invoices into one line per
                        // distinct combination of the GROUP BY columns, summing Few,
                        // DiscountValue, Maliat and Avarez. SubTotalPrice is SUM(Few) times Price
                        // rounded to decimal(18,0): lines of 2 and 3 at 15000 give Few 5 and
                        // SubTotalPrice 75000. DiscountValue, Maliat and Avarez are also grouped
                        // on, so lines merge only when those match, and their sums add them per
                        // merged line.
                        theCommand.CommandText = "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)        / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,        ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) As Avarez   FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        " WHERE   " + _CustomerIdSpeedInvoice + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue  ,  dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez  ";


                        theCommand.Parameters.Clear();
                        try
                        {
                            con.Open();
                            using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                                // Ordinals for the columns that may be DBNull are looked up once,
                                // before the rows are read.
                                int indexPurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                int indexMaliat = theReader.GetOrdinal("Maliat");
                                int indexAvarez = theReader.GetOrdinal("Avarez");
                                try
                                {
                                    while (theReader.Read())
                                    {
                                        InvoiceItemData theInvoiceItemData = new InvoiceItemData();
                                        theInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        theInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        theInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        theInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        theInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        theInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        theInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        theInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        // SubTotalPrice comes already rounded from the query; the
                                        // sums below add these per-item values unchanged.
                                        theInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        theInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        // Round-trips DiscountValue through the "N0" format to
                                        // drop its fraction. 1234.6 is written as 1,235 and parsed
                                        // back as 1235; both steps use the current culture, so the
                                        // group separator written is the one that is parsed.
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", theInvoiceItemData.DiscountValue));
                                        // Maliat and Avarez stay at the item's defaults when their
                                        // sums are DBNull, which happens when every merged line
                                        // has null there.
                                        if (!theReader.IsDBNull(indexMaliat))
                                            theInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexMaliat]);
                                        if (!theReader.IsDBNull(indexAvarez))
                                            theInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexAvarez]);
                                        // The item total is recomputed from the rounded
                                        // DiscountValue plus Maliat and Avarez. The query's own
                                        // TotalPrice column is never read.
                                        theInvoiceItemData.TotalPrice = theInvoiceItemData.SubTotalPrice - theInvoiceItemData.DiscountValue + theInvoiceItemData.Maliat + theInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexPurchasePrice))
                                            theInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexPurchasePrice]);
                                        theInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        theInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        // Each row also loads its product through a separate
                                        // GetByIdByDapper call while this reader is still open.
                                        theInvoiceItemData.TheProduct = theProductDA.GetByIdByDapper(theInvoiceItemData.ProductId);
                                        theInvoiced.InvoiceItem.Add(theInvoiceItemData);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                    // A failure partway leaves the items read so far in the
                                    // invoice, but the flag stops the insert.
                                    bErr = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            bErr = true;
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                }
                // Totals and the insert run only when every item was read.
                if (!bErr)
                {
                    // Header sums are accumulated from the items: quantity, subtotal, Maliat,
                    // Avarez and line discounts.
                    for (int i = 0; i < theInvoiced.InvoiceItem.Count; i++)
                    {
                        theInvoiced.TotalProduct += theInvoiced.InvoiceItem[i].Few;
                        theInvoiced.SubTotalPrice += theInvoiced.InvoiceItem[i].SubTotalPrice;
                        theInvoiced.SumMaliatSatri += theInvoiced.InvoiceItem[i].Maliat;
                        theInvoiced.SumAvarezSatri += theInvoiced.InvoiceItem[i].Avarez;
                        theInvoiced.SumTakhfifSatri += theInvoiced.InvoiceItem[i].DiscountValue;
                    }


                    // SubTotalPrice becomes the item subtotals minus the line discounts, and
                    // TotalPrice starts from it. SumMaliatSatri and SumAvarezSatri are kept in
                    // their own fields and are not added to TotalPrice here.
                    theInvoiced.SubTotalPrice -= theInvoiced.SumTakhfifSatri;
                    theInvoiced.TotalPrice = theInvoiced.SubTotalPrice;
                    // Payment split, Bon and the header-level discount and charge come from one
                    // summary query for the same customer and type.
                    SpeedInvoiceDATA SpeedInvoiceSumRouzail = theSpeedInvoiceDA.FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
                    theInvoiced.FNaghd = SpeedInvoiceSumRouzail.FNaghd;
                    theInvoiced.FNesieh = SpeedInvoiceSumRouzail.FNesieh;
                    theInvoiced.Bon = SpeedInvoiceSumRouzail.Bon;
                    // SarfaslIdForBon is read by name from the software settings; when it is not
                    // positive, TheSarfaslForBon is left unset.
                    theInvoiced.SarfaslIdForBon = theSoftwareSettingDA.GetIdByName("SarfaslIdForBon");

                    if (theInvoiced.SarfaslIdForBon > 0)
                        theInvoiced.TheSarfaslForBon = theSarfaslDA.GetByIdByDapper(theInvoiced.SarfaslIdForBon);
                    theInvoiced.TotalDiscount = SpeedInvoiceSumRouzail.TotalDiscount;
                    theInvoiced.TotalCharge = SpeedInvoiceSumRouzail.TotalCharge;
                    theInvoiced.GerdShodeh = SpeedInvoiceSumRouzail.GerdShodeh;
                    // Header charge is added and header discount subtracted. Items of 75000 with
                    // line discounts of 5000 give 70000, and TotalCharge 3000 with TotalDiscount
                    // 1000 brings TotalPrice to 72000.
                    theInvoiced.TotalPrice += theInvoiced.TotalCharge - theInvoiced.TotalDiscount;
                    // The number is taken from series 'Y', while InvoiceType stays 'W'.
                    theInvoiced.InvoiceNumber = theInvoiceDA.MaxInvoiceNumber('Y');

                    theInvoiced.TimeUser = theInvoiceDA.CurrentTimeLong();
                    theInvoiced.theCustomer = Room_Customer.TheCustomer;
                    theInvoiced.theUsers = theUserDA.GetById(theInvoiced.UserId);
                    theInvoiced.BranchSerial = "";
                    // The insert result is not checked here, so a failed insert produces no return
                    // value to the caller.
                    theInvoiceDA.Insert(theInvoiced, false, "", false);
                }
            }
        }

        /// <summary>
        /// Merges the customer's speed invoices of _InvoiceType into invoices. It makes one invoice
        /// per bank account from UserCustomer_BankAccountList_INHOTEL, using the card queries. Then
        /// it makes one more from the speed invoices without a bank account, when
        /// UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL is true. Returns
        /// true when any read failed or any InvoiceDA.Insert returned 0 or less, otherwise false.
        /// </summary>
        public bool TaeedSandogh(Welvevik.MODEL.DATA.Room_CustomerDATA Room_Customer, char _InvoiceType)
        {
            
            SarfaslDA theSarfaslDA = new SarfaslDA();
            CommonDA theCommonDA = new CommonDA();
            SpeedInvoiceDA theSpeedInvoiceDA = new SpeedInvoiceDA();
            SpeedInvoiceAdjustmentDA theSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
            SpeedInvoiceVasetehDA theSpeedInvoiceVasetehDA = new SpeedInvoiceVasetehDA();
            ProductDA theProductDA = new ProductDA();
            SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();
            InvoiceDA theInvoiceDA = new InvoiceDA();
            UserDA theUserDA = new UserDA();
            CustomerRFIDDA theCustomerRFIDDA = new CustomerRFIDDA();
            // Shared by every group and never reset, so after the first failure the later groups
            // are still built but none of them is inserted.
            bool bErr = false;

            // Same Shamsi round trip as in the 'W' method; the one date serves every invoice built
            // in this call.
            string Shamsi = theCommonDA.MiladiToShamsi(DateTime.Now);
            DateTime Miladi = theCommonDA.ShamsiToMiladi(Shamsi);
            // Each id in this list produces its own invoice; an empty list skips straight to the
            // block for speed invoices without a bank account.
            IList<int> UserCustomer_BankAccounList = theSpeedInvoiceDA.UserCustomer_BankAccountList_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
            // Each pass builds a fresh InvoiceData; nothing but bErr and the static id list
            // carries over between passes.
            for (int j = 0; j < UserCustomer_BankAccounList.Count; j++)
            {
                InvoiceData theInvoiced = new InvoiceData();
                // FewGuest is summed by customer only, so every card invoice in this loop gets the
                // same guest count.
                theInvoiced.FewGuest = theSpeedInvoiceDA.SumFewGuestByUserIdCustomerIdWithCartNoPersoneli_INHOTEL(Room_Customer.CustomerId);
                theInvoiced.CaschId = Room_Customer.CashId;
                // The cash account is read again by CashId instead of using the admission's
                // TheCash.
                theInvoiced.theCasch = theSarfaslDA.GetByIdByDapper(theInvoiced.CaschId);
                theInvoiced.CustomerId = Room_Customer.CustomerId;
                // RFID data is looked up only when SplashForm._Kit contains "RFID" past its first
                // character. When the customer has active RFID rows, the first one supplies RFID
                // and TakhfifPersent; otherwise RFID is an empty string.
                if (WinUI.Forms.SplashForm._Kit.IndexOf("RFID") > 0)
                {
                    IList<Welvevik.MODEL.DTO.CustomerRFIDDTO> auCustomerRFIDDTO = theCustomerRFIDDA.FindDTO(" where (CustomerId=" + theInvoiced.CustomerId + ") AND (IsActive=1) ");
                    if (auCustomerRFIDDTO.Count > 0)
                    {
                        theInvoiced.RFID = auCustomerRFIDDTO[0].RFID;
                        theInvoiced.TakhfifPersent = auCustomerRFIDDTO[0].TakhfifPersent;
                    }
                    else
                    {
                        theInvoiced.RFID = "";
                    }
                }
                else
                {
                    theInvoiced.RFID = "";
                }
                theInvoiced.InvoiceType = _InvoiceType;
                theInvoiced.ShiftId = 1;
                // Type 'D' gets its own Description and EndComment; every other type gets the
                // general pair.
                if (_InvoiceType == 'D')
                {
                    theInvoiced.Description = "فروش فوری رستوران  CustomerOfHotel";
                    theInvoiced.EndComment = "فروش فوری رستوران ";
                }
                else
                {
                    theInvoiced.Description = "فروش فوری ";
                    theInvoiced.EndComment = "فروش فوری ";
                }
                theInvoiced.FCheck = 0;
                theInvoiced.FCheckKharji = 0;
                theInvoiced.StatusId = 1;
                theInvoiced.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId; ;
                theInvoiced.InvoiceDate = Miladi;
                theInvoiced.TasviehDate = Miladi;

                string _CustomerIdSpeedInvoice = "";
                string _SpeedInvoiceIdSpeedInvoice = "";
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                // The ids are limited to this bank account, so each card invoice covers only the
                // speed invoices paid through that account. The static list ends up holding the
                // ids of the last group built.
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = theSpeedInvoiceDA.FindSpeedInvoiceIdForCustIdForCart_NoPersoneli_INHOTEL(theInvoiced.CustomerId, UserCustomer_BankAccounList[j], _InvoiceType);

                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    _CustomerIdSpeedInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    _SpeedInvoiceIdSpeedInvoice += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";

                }
                // Same trimming rule as the 'W' method: at least one id is required, or Substring
                // throws.
                _CustomerIdSpeedInvoice = _CustomerIdSpeedInvoice.Substring(0, _CustomerIdSpeedInvoice.Length - 4);
                _SpeedInvoiceIdSpeedInvoice = _SpeedInvoiceIdSpeedInvoice.Substring(0, _SpeedInvoiceIdSpeedInvoice.Length - 4);


                theInvoiced.TheInvoiceAdjustment = theSpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);
                theInvoiced.TheInvoiceVaseteh = theSpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);

                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = con;
                        theCommand.CommandType = CommandType.Text;
                        // Same aggregation as the 'W' method (grouping, rounding to decimal(18,0),
                        // per-merged-line sums), restricted to this account's speed invoices.
                        theCommand.CommandText = "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " +
                        " WHERE   " + _CustomerIdSpeedInvoice + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";

                        theCommand.Parameters.Clear();
                        try
                        {
                            con.Open();
                            using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                                try
                                {
                                    // The ordinals are inside the inner try here, so a missing
                                    // column is caught with the read errors and sets bErr.
                                    int indexPurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                    int indexMaliat = theReader.GetOrdinal("Maliat");
                                    int indexAvarez = theReader.GetOrdinal("Avarez");
                                    while (theReader.Read())
                                    {
                                        InvoiceItemData theInvoiceItemData = new InvoiceItemData();
                                        theInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        theInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        theInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        theInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        theInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        theInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        theInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        theInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        theInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        theInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        // DiscountValue is read twice from the same column, then
                                        // rounded to a whole number through the "N0" round trip,
                                        // as in the 'W' method.
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", theInvoiceItemData.DiscountValue));
                                        if (!theReader.IsDBNull(indexMaliat))
                                            theInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexMaliat]);
                                        if (!theReader.IsDBNull(indexAvarez))
                                            theInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexAvarez]);
                                        theInvoiceItemData.TotalPrice = theInvoiceItemData.SubTotalPrice - theInvoiceItemData.DiscountValue + theInvoiceItemData.Maliat + theInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexPurchasePrice))
                                            theInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexPurchasePrice]);
                                        theInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        theInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        // Items built here get TimeWork 1; the 'W' method does not
                                        // set it.
                                        theInvoiceItemData.TimeWork = 1;
                                        theInvoiceItemData.TheProduct = theProductDA.GetByIdByDapper(theInvoiceItemData.ProductId);
                                        theInvoiced.InvoiceItem.Add(theInvoiceItemData);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                    bErr = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            bErr = true;
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                }
                // Insert only when no read so far has failed, including reads in earlier groups.
                if (!bErr)
                {

                    for (int i = 0; i < theInvoiced.InvoiceItem.Count; i++)
                    {
                        theInvoiced.TotalProduct += theInvoiced.InvoiceItem[i].Few;
                        theInvoiced.SubTotalPrice += theInvoiced.InvoiceItem[i].SubTotalPrice;
                        theInvoiced.SumMaliatSatri += theInvoiced.InvoiceItem[i].Maliat;
                        theInvoiced.SumAvarezSatri += theInvoiced.InvoiceItem[i].Avarez;
                        theInvoiced.SumTakhfifSatri += theInvoiced.InvoiceItem[i].DiscountValue;
                    }
                    // A negative total of line discounts is clamped to 0 before it is subtracted,
                    // so SubTotalPrice never rises above the item subtotals.
                    if (theInvoiced.SumTakhfifSatri < 0)
                        theInvoiced.SumTakhfifSatri = 0;


                    theInvoiced.SubTotalPrice -= theInvoiced.SumTakhfifSatri;
                    theInvoiced.TotalPrice = theInvoiced.SubTotalPrice;
                    BankAccountsDA theBankAccountsDA = new BankAccountsDA();
                    // The summary query is restricted to this bank account, so FNaghd, FNesieh,
                    // Bon, Fcart, discount and charge describe only this group.
                    SpeedInvoiceDATA SpeedInvoiceSumRouzail = theSpeedInvoiceDA.FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, UserCustomer_BankAccounList[j], _InvoiceType);
                    theInvoiced.FNaghd = SpeedInvoiceSumRouzail.FNaghd;
                    theInvoiced.FNesieh = SpeedInvoiceSumRouzail.FNesieh;
                    theInvoiced.Bon = SpeedInvoiceSumRouzail.Bon;
                    theInvoiced.SarfaslIdForBon = theSoftwareSettingDA.GetIdByName("SarfaslIdForBon");
                    if (theInvoiced.SarfaslIdForBon > 0)
                        theInvoiced.TheSarfaslForBon = theSarfaslDA.GetByIdByDapper(theInvoiced.SarfaslIdForBon);
                    // The card amount and the account it was paid into are stored on the invoice,
                    // and that account is loaded as TheBankAccountForCart.
                    theInvoiced.FCart = SpeedInvoiceSumRouzail.Fcart;
                    theInvoiced.BankAccountIdForCart = UserCustomer_BankAccounList[j];
                    theInvoiced.TheBankAccountForCart = theBankAccountsDA.GetById(theInvoiced.BankAccountIdForCart);

                    theInvoiced.TotalDiscount = SpeedInvoiceSumRouzail.TotalDiscount;
                    theInvoiced.TotalCharge = SpeedInvoiceSumRouzail.TotalCharge;
                    theInvoiced.GerdShodeh = SpeedInvoiceSumRouzail.GerdShodeh;
                    // Same header formula as the 'W' method: subtotal after line discounts, plus
                    // TotalCharge, minus TotalDiscount.
                    theInvoiced.TotalPrice += theInvoiced.TotalCharge - theInvoiced.TotalDiscount;
                    // Type 'S' numbers from series 'F'; every other type, 'D' included, numbers
                    // from series 'R'.
                    if (theInvoiced.InvoiceType == 'S')
                        theInvoiced.InvoiceNumber = theInvoiceDA.MaxInvoiceNumber('F');
                    else
                        theInvoiced.InvoiceNumber = theInvoiceDA.MaxInvoiceNumber('R');
                    theInvoiced.TimeUser = theInvoiceDA.CurrentTimeLong();
                    theInvoiced.theCustomer = Room_Customer.TheCustomer;
                    theInvoiced.theUsers = theUserDA.GetById(theInvoiced.UserId);
                    theInvoiced.BranchSerial = "";
                    // A result of 0 or less from InvoiceDA.Insert counts as failure. It also
                    // blocks the inserts of every later group.
                    if (theInvoiceDA.Insert(theInvoiced, false, "", false) <= 0)
                    {
                        bErr = true;
                    }


                }

            }
            // Invoice for the speed invoices without a bank account. It is built after all card
            // groups and only when such speed invoices exist.
            if (theSpeedInvoiceDA.UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType))
            {
                InvoiceData theInvoiced = new InvoiceData();
                // The guest count here comes from the query for speed invoices without a card.
                theInvoiced.FewGuest = theSpeedInvoiceDA.SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(Room_Customer.CustomerId);
                theInvoiced.CaschId = Room_Customer.CashId;
                theInvoiced.theCasch = theSarfaslDA.GetByIdByDapper(theInvoiced.CaschId);
                theInvoiced.CustomerId = Room_Customer.CustomerId;

                theInvoiced.InvoiceType = _InvoiceType;
                theInvoiced.ShiftId = 1;
                if (_InvoiceType == 'D')
                {
                    theInvoiced.Description = "فروش فوری رستوران  CustomerOfHotel";
                    theInvoiced.EndComment = "فروش فوری رستوران ";
                }
                else
                {
                    theInvoiced.Description = "فروش فوری ";
                    theInvoiced.EndComment = "فروش فوری ";
                }
                theInvoiced.FCheck = 0;
                theInvoiced.FCheckKharji = 0;
                theInvoiced.StatusId = 1;
                theInvoiced.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId; ;
                theInvoiced.InvoiceDate = Miladi;
                theInvoiced.TasviehDate = Miladi;
                                
                string _CustomerIdSpeedInvoice = "";
                string _SpeedInvoiceIdSpeedInvoice = "";
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Clear();
                // Replaces the static list again, now with the ids that have no bank account.
                SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment = theSpeedInvoiceDA.FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli_INHOTEL(theInvoiced.CustomerId, _InvoiceType);

                for (int i = 0; i < SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment.Count; i++)
                {
                    _CustomerIdSpeedInvoice += "( dbo.SpeedInvoice.SpeedInvoiceId =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";
                    _SpeedInvoiceIdSpeedInvoice += "( SpeedInvoiceId  =" + SpeedInvoiceDA.MySpeedInvoiceIdInAdjustment[i] + " ) OR ";

                }
                // Same trimming rule: the id list must not be empty.
                _CustomerIdSpeedInvoice = _CustomerIdSpeedInvoice.Substring(0, _CustomerIdSpeedInvoice.Length - 4);
                _SpeedInvoiceIdSpeedInvoice = _SpeedInvoiceIdSpeedInvoice.Substring(0, _SpeedInvoiceIdSpeedInvoice.Length - 4);


                theInvoiced.TheInvoiceAdjustment = theSpeedInvoiceAdjustmentDA.SumAdjustForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);
                theInvoiced.TheInvoiceVaseteh = theSpeedInvoiceVasetehDA.SumVasetehForSpeedInvoiceIdList(_SpeedInvoiceIdSpeedInvoice);
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = con;
                        theCommand.CommandType = CommandType.Text;

                        theCommand.CommandText = "SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + _CustomerIdSpeedInvoice + " GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez ";

                        theCommand.Parameters.Clear();
                        try
                        {
                            con.Open();
                            using (SqlDataReader theReader = theCommand.ExecuteReader())
                            {
                                try
                                {
                                    int indexPurchasePrice = theReader.GetOrdinal("PurchasePrice");
                                    int indexMaliat = theReader.GetOrdinal("Maliat");
                                    int indexAvarez = theReader.GetOrdinal("Avarez");
                                    while (theReader.Read())
                                    {
                                        InvoiceItemData theInvoiceItemData = new InvoiceItemData();
                                        theInvoiceItemData.AnbarId = Convert.ToInt32(theReader["AnbarId"]);
                                        theInvoiceItemData.ProductId = Convert.ToInt32(theReader["ProductId"]);
                                        theInvoiceItemData.ProductCode = Convert.ToString(theReader["ProductCode"]);
                                        theInvoiceItemData.BaseUOMId = Convert.ToInt32(theReader["BaseUOMId"]);
                                        theInvoiceItemData.FewInUOM = Convert.ToDecimal(theReader["FewInUOM"]);
                                        theInvoiceItemData.UOMId = Convert.ToInt32(theReader["UOMId"]);
                                        theInvoiceItemData.Few = Convert.ToDecimal(theReader["Few"]);
                                        theInvoiceItemData.price = Convert.ToDecimal(theReader["Price"]);
                                        theInvoiceItemData.SubTotalPrice = Convert.ToDecimal(theReader["SubTotalPrice"]);
                                        theInvoiceItemData.DiscountPercent = Convert.ToDecimal(theReader["DiscountPercent"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(theReader["DiscountValue"]);
                                        theInvoiceItemData.DiscountValue = Convert.ToDecimal(String.Format("{0:N0}", theInvoiceItemData.DiscountValue));
                                        if (!theReader.IsDBNull(indexMaliat))
                                            theInvoiceItemData.Maliat = Convert.ToDecimal(theReader[indexMaliat]);
                                        if (!theReader.IsDBNull(indexAvarez))
                                            theInvoiceItemData.Avarez = Convert.ToDecimal(theReader[indexAvarez]);
                                        theInvoiceItemData.TotalPrice = theInvoiceItemData.SubTotalPrice - theInvoiceItemData.DiscountValue + theInvoiceItemData.Maliat + theInvoiceItemData.Avarez;
                                        if (!theReader.IsDBNull(indexPurchasePrice))
                                            theInvoiceItemData.PurchasePrice = Convert.ToDecimal(theReader[indexPurchasePrice]);
                                        theInvoiceItemData.AvePurchasePrice = Convert.ToDecimal(theReader["AvePurchasePrice"]);
                                        theInvoiceItemData.Description = Convert.ToString(theReader["Description"]);
                                        theInvoiceItemData.TimeWork = 1;
                                        theInvoiceItemData.TheProduct = theProductDA.GetByIdByDapper(theInvoiceItemData.ProductId);
                                        theInvoiced.InvoiceItem.Add(theInvoiceItemData);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                    bErr = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            bErr = true;
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                }

                if (!bErr)
                {
                    for (int i = 0; i < theInvoiced.InvoiceItem.Count; i++)
                    {
                        theInvoiced.TotalProduct += theInvoiced.InvoiceItem[i].Few;
                        // TotalPrice here sums the item totals, but it is replaced by
                        // SubTotalPrice after the discount clamp. The final TotalPrice therefore
                        // follows the same formula as the card groups.
                        theInvoiced.TotalPrice += theInvoiced.InvoiceItem[i].TotalPrice;
                        theInvoiced.SubTotalPrice += theInvoiced.InvoiceItem[i].SubTotalPrice;
                        theInvoiced.SumMaliatSatri += theInvoiced.InvoiceItem[i].Maliat;
                        theInvoiced.SumAvarezSatri += theInvoiced.InvoiceItem[i].Avarez;
                        theInvoiced.SumTakhfifSatri += theInvoiced.InvoiceItem[i].DiscountValue;
                    }
                    if (theInvoiced.SumTakhfifSatri < 0)
                        theInvoiced.SumTakhfifSatri = 0;


                    theInvoiced.SubTotalPrice -= theInvoiced.SumTakhfifSatri;
                    theInvoiced.TotalPrice = theInvoiced.SubTotalPrice;
                    // The summary query has no bank account filter here, and no FCart or card
                    // account is set on this invoice.
                    SpeedInvoiceDATA SpeedInvoiceSumRouzail = theSpeedInvoiceDA.FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli_INHOTEL(Room_Customer.CustomerId, _InvoiceType);
                    theInvoiced.FNaghd = SpeedInvoiceSumRouzail.FNaghd;
                    theInvoiced.FNesieh = SpeedInvoiceSumRouzail.FNesieh;
                    theInvoiced.Bon = SpeedInvoiceSumRouzail.Bon;
                    theInvoiced.SarfaslIdForBon = theSoftwareSettingDA.GetIdByName("SarfaslIdForBon");

                    if (theInvoiced.SarfaslIdForBon > 0)
                        theInvoiced.TheSarfaslForBon = theSarfaslDA.GetByIdByDapper(theInvoiced.SarfaslIdForBon);

                    theInvoiced.TotalDiscount = SpeedInvoiceSumRouzail.TotalDiscount;
                    theInvoiced.TotalCharge = SpeedInvoiceSumRouzail.TotalCharge;
                    theInvoiced.GerdShodeh = SpeedInvoiceSumRouzail.GerdShodeh;
                    theInvoiced.TotalPrice += theInvoiced.TotalCharge - theInvoiced.TotalDiscount;
                    // Numbering follows the same 'S' to 'F', otherwise 'R', rule as the card
                    // groups.
                    if (theInvoiced.InvoiceType == 'S')
                        theInvoiced.InvoiceNumber = theInvoiceDA.MaxInvoiceNumber('F');
                    else
                        theInvoiced.InvoiceNumber = theInvoiceDA.MaxInvoiceNumber('R');
                    theInvoiced.TimeUser = theInvoiceDA.CurrentTimeLong();
                    theInvoiced.theCustomer = Room_Customer.TheCustomer;
                    theInvoiced.theUsers = theUserDA.GetById(theInvoiced.UserId);
                    theInvoiced.BranchSerial = "";
                    if (theInvoiceDA.Insert(theInvoiced, false, "", false) <= 0)
                    {
                        bErr = true;
                    }
                }
            }
            // True means at least one step failed and later inserts were skipped; false means
            // every invoice built was inserted.
            return bErr;
        }

        /// <summary>
        /// Marks an admission as settled and stores its settlement date, on its own connection
        /// without a transaction. Delete reads TasviyehShodeh to decide whether to free the room,
        /// and Update never changes these two columns.
        /// </summary>
        public void SetRoom_CustomerForTasviyeh(int Room_CustomerId, DateTime TasviyehDate)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // TasviyehShodeh is always set to 1; nothing here sets it back. An unknown id
                    // updates no row and raises no error.
                    theCommand.CommandText = "Update Room_Customer " +
                                            "Set TasviyehShodeh=1,TasviyehDate=@TasviyehDate " +
                                            " Where Room_CustomerId=@Room_CustomerId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TasviyehDate", TasviyehDate);
                    theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
                    try
                    {
                        con.Open();
                        theCommand.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // Failures are shown only; the caller gets no result to check.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Copies every Room_Customer row into Room_CustomerTemp, keeping each Room_CustomerId. All
        /// rows are read into memory first; then each one is inserted on its own connection. A
        /// failed row shows a message and the copy continues with the next.
        /// </summary>
        public void InsertToRoom_CustomerTemp()
        {
            // The whole table is held in this list before any insert starts, so the read
            // connection is closed by the time writing begins.
            IList<Welvevik.MODEL.DATA.Room_CustomerDATA> theRoom_CustomerList = new List<Welvevik.MODEL.DATA.Room_CustomerDATA>();

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // Room_CustomerId is cast to int under the alias RoomCustomerId, and rows come
                    // in ascending id order. TasviyehShodeh and TasviyehDate are not selected, and
                    // myTimeStamp is selected but never read, so none of these three reaches the
                    // copy.
                    theCommand.CommandText = "SELECT     CAST(Room_CustomerId AS int) AS RoomCustomerId, RowIndex, PazireshDate, PazireshNumber, CustomerId, FatherName, Sex, SodoorLocation, " +
                                             "  MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber, FewHamrah, FewEghamat, RoomPriceInOneDay, CheckInDate, " +
                                             "   CheckOutDate, GozarNameh, Shenasnameh, Govahinameh, CarteMelli, Sayer, SayerText, KhodroType, KhodroColor, KhodroPelak, " +
                                             "   GozarnamehNumber, GozarnamehType, GozarnamehExpireDate, VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh, Discount, CashId, " +
                                             "   AccountId, PishPardakhtSanadId, Description, UserId, myTimeStamp, RoomPazireshTypeId " +
                                             " FROM         Room_Customer  ORDER BY RoomCustomerId ";

                    theCommand.Parameters.Clear();

                    try
                    {
                        con.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are taken once from the result schema before the loop, by
                            // name, including the alias RoomCustomerId.
                            int Room_CustomerIdIndex = theReader.GetOrdinal("RoomCustomerId");
                            int RowIndexIndex = theReader.GetOrdinal("RowIndex");
                            int PazireshDateIndex = theReader.GetOrdinal("PazireshDate");
                            int PazireshNumberIndex = theReader.GetOrdinal("PazireshNumber");
                            int CustomerIdIndex = theReader.GetOrdinal("CustomerId");
                            int FatherNameIndex = theReader.GetOrdinal("FatherName");
                            int SexIndex = theReader.GetOrdinal("Sex");
                            int SodoorLocationIndex = theReader.GetOrdinal("SodoorLocation");
                            int MosaferTypeIndex = theReader.GetOrdinal("MosaferType");
                            int BirthDayIndex = theReader.GetOrdinal("BirthDay");
                            int ReasonToTravelIndex = theReader.GetOrdinal("ReasonToTravel");
                            int MabdaIndex = theReader.GetOrdinal("Mabda");
                            int MaghsadIndex = theReader.GetOrdinal("Maghsad");
                            int CountryIdIndex = theReader.GetOrdinal("CountryId");
                            int RoomNumberIndex = theReader.GetOrdinal("RoomNumber");
                            int FewHamrahIndex = theReader.GetOrdinal("FewHamrah");
                            int FewEghamatIndex = theReader.GetOrdinal("FewEghamat");
                            int RoomPriceInOneDayIndex = theReader.GetOrdinal("RoomPriceInOneDay");
                            int CheckInDateIndex = theReader.GetOrdinal("CheckInDate");
                            int CheckOutDateIndex = theReader.GetOrdinal("CheckOutDate");
                            int GozarNamehIndex = theReader.GetOrdinal("GozarNameh");
                            int ShenasnamehIndex = theReader.GetOrdinal("Shenasnameh");
                            int GovahinamehIndex = theReader.GetOrdinal("Govahinameh");
                            int CarteMelliIndex = theReader.GetOrdinal("CarteMelli");
                            int SayerIndex = theReader.GetOrdinal("Sayer");
                            int SayerTextIndex = theReader.GetOrdinal("SayerText");
                            int KhodroTypeIndex = theReader.GetOrdinal("KhodroType");
                            int KhodroColorIndex = theReader.GetOrdinal("KhodroColor");
                            int KhodroPelakIndex = theReader.GetOrdinal("KhodroPelak");
                            int GozarnamehNumberIndex = theReader.GetOrdinal("GozarnamehNumber");
                            int GozarnamehTypeIndex = theReader.GetOrdinal("GozarnamehType");
                            int GozarnamehExpireDateIndex = theReader.GetOrdinal("GozarnamehExpireDate");
                            int VisaNumberIndex = theReader.GetOrdinal("VisaNumber");
                            int VisaTypeIndex = theReader.GetOrdinal("VisaType");
                            int VisaExpireDateIndex = theReader.GetOrdinal("VisaExpireDate");
                            int FNaghdIndex = theReader.GetOrdinal("FNaghd");
                            int FCartIndex = theReader.GetOrdinal("FCart");
                            int FNesiehIndex = theReader.GetOrdinal("FNesieh");
                            int DiscountIndex = theReader.GetOrdinal("Discount");
                            int CashIdIndex = theReader.GetOrdinal("CashId");
                            int AccountIdIndex = theReader.GetOrdinal("AccountId");
                            int PishPardakhtSanadIdIndex = theReader.GetOrdinal("PishPardakhtSanadId");
                            int DescriptionIndex = theReader.GetOrdinal("Description");
                            int UserIdIndex = theReader.GetOrdinal("UserId");
                            int RoomPazireshTypeIdIndex = theReader.GetOrdinal("RoomPazireshTypeId");

                            // Each row becomes a Room_CustomerDATA with only its non-null columns
                            // set; companions and related objects are not loaded.
                            while (theReader.Read())
                            {
                                Welvevik.MODEL.DATA.Room_CustomerDATA theRoom_Customer = new Welvevik.MODEL.DATA.Room_CustomerDATA();
                                if (!theReader.IsDBNull(Room_CustomerIdIndex))
                                    theRoom_Customer.Room_CustomerId = Convert.ToInt32(theReader[Room_CustomerIdIndex]);
                                if (!theReader.IsDBNull(RowIndexIndex))
                                    theRoom_Customer.RowIndex = Convert.ToInt32(theReader[RowIndexIndex]);
                                if (!theReader.IsDBNull(PazireshDateIndex))
                                    theRoom_Customer.PazireshDate = Convert.ToDateTime(theReader[PazireshDateIndex]);
                                if (!theReader.IsDBNull(PazireshNumberIndex))
                                    theRoom_Customer.PazireshNumber = Convert.ToString(theReader[PazireshNumberIndex]);
                                if (!theReader.IsDBNull(CustomerIdIndex))
                                    theRoom_Customer.CustomerId = Convert.ToInt32(theReader[CustomerIdIndex]);
                                if (!theReader.IsDBNull(FatherNameIndex))
                                    theRoom_Customer.FatherName = Convert.ToString(theReader[FatherNameIndex]);
                                if (!theReader.IsDBNull(SexIndex))
                                    theRoom_Customer.Sex = Convert.ToInt32(theReader[SexIndex]);
                                if (!theReader.IsDBNull(SodoorLocationIndex))
                                    theRoom_Customer.SodoorLocation = Convert.ToString(theReader[SodoorLocationIndex]);
                                if (!theReader.IsDBNull(MosaferTypeIndex))
                                    theRoom_Customer.MosaferType = Convert.ToInt32(theReader[MosaferTypeIndex]);
                                if (!theReader.IsDBNull(BirthDayIndex))
                                    theRoom_Customer.BirthDay = Convert.ToDateTime(theReader[BirthDayIndex]);
                                if (!theReader.IsDBNull(ReasonToTravelIndex))
                                    theRoom_Customer.ReasonToTravel = Convert.ToString(theReader[ReasonToTravelIndex]);
                                if (!theReader.IsDBNull(MabdaIndex))
                                    theRoom_Customer.Mabda = Convert.ToString(theReader[MabdaIndex]);
                                if (!theReader.IsDBNull(MaghsadIndex))
                                    theRoom_Customer.Maghsad = Convert.ToString(theReader[MaghsadIndex]);
                                if (!theReader.IsDBNull(CountryIdIndex))
                                    theRoom_Customer.CountryId = Convert.ToInt32(theReader[CountryIdIndex]);
                                if (!theReader.IsDBNull(RoomNumberIndex))
                                    theRoom_Customer.RoomNumber = Convert.ToString(theReader[RoomNumberIndex]);
                                if (!theReader.IsDBNull(FewHamrahIndex))
                                    theRoom_Customer.FewHamrah = Convert.ToInt32(theReader[FewHamrahIndex]);
                                if (!theReader.IsDBNull(FewEghamatIndex))
                                    theRoom_Customer.FewEghamat = Convert.ToInt32(theReader[FewEghamatIndex]);
                                if (!theReader.IsDBNull(RoomPriceInOneDayIndex))
                                    theRoom_Customer.RoomPriceInOneDay = Convert.ToDecimal(theReader[RoomPriceInOneDayIndex]);
                                if (!theReader.IsDBNull(CheckInDateIndex))
                                    theRoom_Customer.CheckInDate = Convert.ToDateTime(theReader[CheckInDateIndex]);
                                if (!theReader.IsDBNull(CheckOutDateIndex))
                                    theRoom_Customer.CheckOutDate = Convert.ToDateTime(theReader[CheckOutDateIndex]);
                                if (!theReader.IsDBNull(GozarNamehIndex))
                                    theRoom_Customer.GozarNameh = Convert.ToBoolean(theReader[GozarNamehIndex]);
                                if (!theReader.IsDBNull(ShenasnamehIndex))
                                    theRoom_Customer.Shenasnameh = Convert.ToBoolean(theReader[ShenasnamehIndex]);
                                if (!theReader.IsDBNull(GovahinamehIndex))
                                    theRoom_Customer.Govahinameh = Convert.ToBoolean(theReader[GovahinamehIndex]);
                                if (!theReader.IsDBNull(CarteMelliIndex))
                                    theRoom_Customer.CarteMelli = Convert.ToBoolean(theReader[CarteMelliIndex]);
                                if (!theReader.IsDBNull(SayerIndex))
                                    theRoom_Customer.Sayer = Convert.ToBoolean(theReader[SayerIndex]);
                                if (!theReader.IsDBNull(SayerTextIndex))
                                    theRoom_Customer.SayerText = Convert.ToString(theReader[SayerTextIndex]);
                                if (!theReader.IsDBNull(KhodroTypeIndex))
                                    theRoom_Customer.KhodroType = Convert.ToString(theReader[KhodroTypeIndex]);
                                if (!theReader.IsDBNull(KhodroColorIndex))
                                    theRoom_Customer.KhodroColor = Convert.ToString(theReader[KhodroColorIndex]);
                                if (!theReader.IsDBNull(KhodroPelakIndex))
                                    theRoom_Customer.KhodroPelak = Convert.ToString(theReader[KhodroPelakIndex]);
                                if (!theReader.IsDBNull(GozarnamehNumberIndex))
                                    theRoom_Customer.GozarnamehNumber = Convert.ToString(theReader[GozarnamehNumberIndex]);
                                if (!theReader.IsDBNull(GozarnamehTypeIndex))
                                    theRoom_Customer.GozarnamehType = Convert.ToString(theReader[GozarnamehTypeIndex]);
                                if (!theReader.IsDBNull(GozarnamehExpireDateIndex))
                                    theRoom_Customer.GozarnamehExpireDate = Convert.ToDateTime(theReader[GozarnamehExpireDateIndex]);
                                if (!theReader.IsDBNull(VisaNumberIndex))
                                    theRoom_Customer.VisaNumber = Convert.ToString(theReader[VisaNumberIndex]);
                                if (!theReader.IsDBNull(VisaTypeIndex))
                                    theRoom_Customer.VisaType = Convert.ToString(theReader[VisaTypeIndex]);
                                if (!theReader.IsDBNull(VisaExpireDateIndex))
                                    theRoom_Customer.VisaExpireDate = Convert.ToDateTime(theReader[VisaExpireDateIndex]);
                                if (!theReader.IsDBNull(FNaghdIndex))
                                    theRoom_Customer.FNaghd = Convert.ToDecimal(theReader[FNaghdIndex]);
                                if (!theReader.IsDBNull(FCartIndex))
                                    theRoom_Customer.FCart = Convert.ToDecimal(theReader[FCartIndex]);
                                if (!theReader.IsDBNull(FNesiehIndex))
                                    theRoom_Customer.FNesieh = Convert.ToDecimal(theReader[FNesiehIndex]);
                                if (!theReader.IsDBNull(DiscountIndex))
                                    theRoom_Customer.Discount = Convert.ToDecimal(theReader[DiscountIndex]);
                                if (!theReader.IsDBNull(CashIdIndex))
                                    theRoom_Customer.CashId = Convert.ToInt32(theReader[CashIdIndex]);
                                if (!theReader.IsDBNull(AccountIdIndex))
                                    theRoom_Customer.AccountId = Convert.ToInt32(theReader[AccountIdIndex]);
                                if (!theReader.IsDBNull(PishPardakhtSanadIdIndex))
                                    theRoom_Customer.PishPardakhtSanadId = Convert.ToInt32(theReader[PishPardakhtSanadIdIndex]);
                                if (!theReader.IsDBNull(DescriptionIndex))
                                    theRoom_Customer.Description = Convert.ToString(theReader[DescriptionIndex]);
                                if (!theReader.IsDBNull(UserIdIndex))
                                    theRoom_Customer.UserId = Convert.ToInt32(theReader[UserIdIndex]);
                                if (!theReader.IsDBNull(RoomPazireshTypeIdIndex))
                                    theRoom_Customer.RoomPazireshTypeId = Convert.ToInt32(theReader[RoomPazireshTypeIdIndex]);
                                theRoom_CustomerList.Add(theRoom_Customer);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read failure leaves the list with the rows read so far, and those are
                        // still copied below.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // One connection per row: a failing row affects only itself, and the copy can end
            // partial with no summary of which rows failed.
            for (int i = 0; i < theRoom_CustomerList.Count; i++)
            {
                Welvevik.MODEL.DATA.Room_CustomerDATA Room_CustomerData = theRoom_CustomerList[i];
                using (SqlConnection con = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand theCommand = new SqlCommand())
                    {
                        theCommand.Connection = con;
                        theCommand.CommandType = CommandType.Text;
                        // IDENTITY_INSERT is a session setting, so it is turned on and off inside
                        // the same batch as the insert. This lets the explicit Room_CustomerId be
                        // written into the identity column of Room_CustomerTemp.
                        theCommand.CommandText = "SET IDENTITY_INSERT Room_CustomerTemp ON " +
                            "Insert Into Room_CustomerTemp (Room_CustomerId,RowIndex,PazireshDate, PazireshNumber, CustomerId, FatherName, Sex ," +
                            " SodoorLocation, MosaferType, BirthDay, ReasonToTravel, Mabda, Maghsad, CountryId, RoomNumber, " +
                            " FewHamrah,FewEghamat , RoomPriceInOneDay, CheckInDate, CheckOutDate, GozarNameh,   Shenasnameh, Govahinameh," +
                            " CarteMelli, Sayer, SayerText, KhodroType, KhodroColor,  KhodroPelak, GozarnamehNumber, GozarnamehType, GozarnamehExpireDate," +
                            "VisaNumber, VisaType, VisaExpireDate, FNaghd, FCart, FNesieh,Discount, CashId , AccountId, PishPardakhtSanadId, Description," +
                            "UserId,RoomPazireshTypeId)" +
                            " values (@Room_CustomerId,@RowIndex,@PazireshDate, @PazireshNumber, @CustomerId, @FatherName, @Sex , @SodoorLocation, @MosaferType, @BirthDay, @ReasonToTravel, @Mabda, @Maghsad, @CountryId, @RoomNumber, " +
                            " @FewHamrah,@FewEghamat , @RoomPriceInOneDay, @CheckInDate, @CheckOutDate, @GozarNameh,   @Shenasnameh, @Govahinameh, @CarteMelli, @Sayer, @SayerText, @KhodroType, @KhodroColor,  @KhodroPelak, @GozarnamehNumber, @GozarnamehType, @GozarnamehExpireDate," +
                            "@VisaNumber, @VisaType, @VisaExpireDate, @FNaghd, @FCart, @FNesieh,@Discount, @CashId , @AccountId, @PishPardakhtSanadId, @Description,@UserId,@RoomPazireshTypeId)" +
                            " SET IDENTITY_INSERT Room_CustomerTemp OFF ";

                        theCommand.Parameters.Clear();
                        // Unlike Insert, the stored RowIndex and the original id are copied as
                        // they are.
                        theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerData.Room_CustomerId);
                        theCommand.Parameters.AddWithValue("@RowIndex", Room_CustomerData.RowIndex);
                        theCommand.Parameters.AddWithValue("@PazireshDate", Room_CustomerData.PazireshDate);
                        theCommand.Parameters.AddWithValue("@PazireshNumber", Room_CustomerData.PazireshNumber);
                        theCommand.Parameters.AddWithValue("@CustomerId", Room_CustomerData.CustomerId);
                        theCommand.Parameters.AddWithValue("@FatherName", Room_CustomerData.FatherName);
                        theCommand.Parameters.AddWithValue("@Sex", Room_CustomerData.Sex);
                        theCommand.Parameters.AddWithValue("@SodoorLocation", Room_CustomerData.SodoorLocation);
                        theCommand.Parameters.AddWithValue("@MosaferType", Room_CustomerData.MosaferType);
                        theCommand.Parameters.AddWithValue("@BirthDay", Room_CustomerData.BirthDay);
                        theCommand.Parameters.AddWithValue("@ReasonToTravel", Room_CustomerData.ReasonToTravel);
                        theCommand.Parameters.AddWithValue("@Mabda", Room_CustomerData.Mabda);
                        theCommand.Parameters.AddWithValue("@Maghsad", Room_CustomerData.Maghsad);
                        theCommand.Parameters.AddWithValue("@CountryId", Room_CustomerData.CountryId);
                        theCommand.Parameters.AddWithValue("@RoomNumber", Room_CustomerData.RoomNumber);
                        theCommand.Parameters.AddWithValue("@FewHamrah", Room_CustomerData.FewHamrah);
                        theCommand.Parameters.AddWithValue("@FewEghamat", Room_CustomerData.FewEghamat);
                        theCommand.Parameters.AddWithValue("@RoomPriceInOneDay", Room_CustomerData.RoomPriceInOneDay);
                        theCommand.Parameters.AddWithValue("@CheckInDate", Room_CustomerData.CheckInDate);
                        theCommand.Parameters.AddWithValue("@CheckOutDate", Room_CustomerData.CheckOutDate);
                        theCommand.Parameters.AddWithValue("@GozarNameh", Room_CustomerData.GozarNameh);
                        theCommand.Parameters.AddWithValue("@Shenasnameh", Room_CustomerData.Shenasnameh);
                        theCommand.Parameters.AddWithValue("@Govahinameh", Room_CustomerData.Govahinameh);
                        theCommand.Parameters.AddWithValue("@CarteMelli", Room_CustomerData.CarteMelli);
                        theCommand.Parameters.AddWithValue("@Sayer", Room_CustomerData.Sayer);
                        theCommand.Parameters.AddWithValue("@SayerText", Room_CustomerData.SayerText);
                        theCommand.Parameters.AddWithValue("@KhodroType", Room_CustomerData.KhodroType);
                        theCommand.Parameters.AddWithValue("@KhodroColor", Room_CustomerData.KhodroColor);
                        theCommand.Parameters.AddWithValue("@KhodroPelak", Room_CustomerData.KhodroPelak);
                        theCommand.Parameters.AddWithValue("@GozarnamehNumber", Room_CustomerData.GozarnamehNumber);
                        theCommand.Parameters.AddWithValue("@GozarnamehType", Room_CustomerData.GozarnamehType);
                        theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_CustomerData.GozarnamehExpireDate);
                        theCommand.Parameters.AddWithValue("@VisaNumber", Room_CustomerData.VisaNumber);
                        theCommand.Parameters.AddWithValue("@VisaType", Room_CustomerData.VisaType);
                        theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_CustomerData.VisaExpireDate);
                        theCommand.Parameters.AddWithValue("@FNaghd", Room_CustomerData.FNaghd);
                        theCommand.Parameters.AddWithValue("@FCart", Room_CustomerData.FCart);
                        theCommand.Parameters.AddWithValue("@FNesieh", Room_CustomerData.FNesieh);
                        theCommand.Parameters.AddWithValue("@Discount", Room_CustomerData.Discount);
                        theCommand.Parameters.AddWithValue("@CashId", Room_CustomerData.CashId);
                        theCommand.Parameters.AddWithValue("@AccountId", Room_CustomerData.AccountId);
                        theCommand.Parameters.AddWithValue("@PishPardakhtSanadId", Room_CustomerData.PishPardakhtSanadId);
                        theCommand.Parameters.AddWithValue("@Description", Room_CustomerData.Description);
                        theCommand.Parameters.AddWithValue("@UserId", Room_CustomerData.UserId);
                        theCommand.Parameters.AddWithValue("@RoomPazireshTypeId", Room_CustomerData.RoomPazireshTypeId);
                        try
                        {
                            con.Open();
                            theCommand.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Each failing row shows its own message box, so many failures mean
                            // many dialogs in turn.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }
            }
        }
    }
}
