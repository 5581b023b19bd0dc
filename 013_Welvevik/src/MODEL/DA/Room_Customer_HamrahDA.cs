/*
 * Maps rows of the Room_Customer_Hamrah table to Room_Customer_HamrahDATA objects and back.
 * GetById and FillRoom_Customer_HamrahList each open and dispose their own connection, read every
 * column by name, and skip DB NULLs. After that connection is closed, they fill TheNesbat and
 * TheCountry through NesbatDA and CountryDA. Insert and Delete open nothing themselves: they run
 * on a SqlCommand the caller supplies, so they share that command's connection and any transaction
 * on it. Read errors are shown in an XtraMessageBox and not rethrown. Write errors reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class Room_Customer_HamrahDA

    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor. An instance keeps the string it
        /// was built with, even if SplashForm.ConStr is reassigned later.
        /// </summary>
        private string _ConSTR;

        public Room_Customer_HamrahDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns one row with its lookups attached, or null if anything in the read fails. If no
        /// row has this id, Read returns false and the first IsDBNull call throws. The catch then
        /// turns that into null plus an error box, so callers see a missing id the same way as a
        /// database error.
        /// </summary>
        public Room_Customer_HamrahDATA GetById(int Room_Customer_HamrahId)
        {
            Room_Customer_HamrahDATA Room_Customer_HamrahData = new Room_Customer_HamrahDATA();

            // Each call gets its own connection, which the using block closes even when the read
            // throws.
            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    command.CommandType = CommandType.Text;
                    // Columns are found by name through GetOrdinal, so their order in select *
                    // does not matter. Every name asked for below must exist, or GetOrdinal throws
                    // and the method returns null.
                    command.CommandText = "select * from Room_Customer_Hamrah where Room_Customer_HamrahId=@Room_Customer_HamrahId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Room_Customer_HamrahId", Room_Customer_HamrahId);

                    try
                    {
                        conn.Open();
                        using (var reader = command.ExecuteReader())
                        {
                            // The bool result is not checked. A matching row is present only when
                            // it returned true.
                            reader.Read();
                            // All ordinals are resolved before any value is read, so a renamed or
                            // dropped column fails here, before any property is set.
                            int Room_CustomerIdIndex = reader.GetOrdinal("Room_CustomerId");
                            int NesbatIdIndex = reader.GetOrdinal("NesbatId");
                            int CustomerNameIndex = reader.GetOrdinal("CustomerName");
                            int MelliCodeIndex = reader.GetOrdinal("MelliCode");
                            int TelIndex = reader.GetOrdinal("Tel");
                            int MobileIndex = reader.GetOrdinal("Mobile");
                            int FatherNameIndex = reader.GetOrdinal("FatherName");
                            int SexIndex = reader.GetOrdinal("Sex");
                            int SodoorLocationIndex = reader.GetOrdinal("SodoorLocation");
                            int MosaferTypeIndex = reader.GetOrdinal("MosaferType");
                            int BirthDayIndex = reader.GetOrdinal("BirthDay");
                            int CountryIdIndex = reader.GetOrdinal("CountryId");
                            int GozarNamehIndex = reader.GetOrdinal("GozarNameh");
                            int ShenasnamehIndex = reader.GetOrdinal("Shenasnameh");
                            int GovahinamehIndex = reader.GetOrdinal("Govahinameh");
                            int CarteMelliIndex = reader.GetOrdinal("CarteMelli");
                            int SayerIndex = reader.GetOrdinal("Sayer");
                            int SayerTextIndex = reader.GetOrdinal("SayerText");
                            int KhodroTypeIndex = reader.GetOrdinal("KhodroType");
                            int KhodroColorIndex = reader.GetOrdinal("KhodroColor");
                            int KhodroPelakIndex = reader.GetOrdinal("KhodroPelak");
                            int GozarnamehNumberIndex = reader.GetOrdinal("GozarnamehNumber");
                            int GozarnamehTypeIndex = reader.GetOrdinal("GozarnamehType");
                            int GozarnamehExpireDateIndex = reader.GetOrdinal("GozarnamehExpireDate");
                            int VisaNumberIndex = reader.GetOrdinal("VisaNumber");
                            int VisaTypeIndex = reader.GetOrdinal("VisaType");
                            int VisaExpireDateIndex = reader.GetOrdinal("VisaExpireDate");
                            int DescriptionIndex = reader.GetOrdinal("Description");
                            int MyTimeStampIndex = reader.GetOrdinal("myTimeStamp");

                            // The id comes from the argument, not from the row. The row's own
                            // Room_Customer_HamrahId column is never read here.
                            Room_Customer_HamrahData.Room_Customer_HamrahId = Room_Customer_HamrahId;

                            // Every field uses the same guard: a DB NULL leaves the property at
                            // the value a freshly built Room_Customer_HamrahDATA already has,
                            // instead of throwing in Convert.
                            if (!reader.IsDBNull(Room_CustomerIdIndex))
                            {
                                Room_Customer_HamrahData.Room_CustomerId = Convert.ToInt32(reader[Room_CustomerIdIndex]);
                            }
                            if (!reader.IsDBNull(NesbatIdIndex))
                            {
                                // NesbatId is read here so the lookup after the connection closes
                                // can use it. A NULL column leaves it at its default and the
                                // lookup is skipped.
                                Room_Customer_HamrahData.NesbatId = Convert.ToInt32(reader[NesbatIdIndex]);
                            }
                            if (!reader.IsDBNull(CustomerNameIndex))
                            {
                                Room_Customer_HamrahData.CustomerName =
                                    Convert.ToString(reader[CustomerNameIndex]);
                            }

                            if (!reader.IsDBNull(MelliCodeIndex))
                            {
                                Room_Customer_HamrahData.MelliCode = Convert.ToString(reader[MelliCodeIndex]);
                            }

                            if (!reader.IsDBNull(TelIndex))
                            {
                                Room_Customer_HamrahData.Tel = Convert.ToString(reader[TelIndex]);
                            }

                            if (!reader.IsDBNull(MobileIndex))
                            {
                                Room_Customer_HamrahData.Mobile = Convert.ToString(reader[MobileIndex]);
                            }

                            if (!reader.IsDBNull(FatherNameIndex))
                            {
                                Room_Customer_HamrahData.FatherName =
                                    Convert.ToString(reader[FatherNameIndex]);
                            }

                            if (!reader.IsDBNull(SexIndex))
                            {
                                Room_Customer_HamrahData.Sex = Convert.ToInt32(reader[SexIndex]);
                            }

                            if (!reader.IsDBNull(SodoorLocationIndex))
                            {
                                // ToString and Convert.ToString give the same text here, because
                                // the IsDBNull guard has already excluded NULL.
                                Room_Customer_HamrahData.SodoorLocation = reader[SodoorLocationIndex].ToString();
                            }

                            if (!reader.IsDBNull(MosaferTypeIndex))
                            {
                                Room_Customer_HamrahData.MosaferType =
                                    Convert.ToInt32(reader[MosaferTypeIndex]);
                            }

                            if (!reader.IsDBNull(BirthDayIndex))
                            {
                                Room_Customer_HamrahData.BirthDay = Convert.ToDateTime(reader[BirthDayIndex]);
                            }

                            if (!reader.IsDBNull(CountryIdIndex))
                            {
                                // CountryId drives the country lookup further down, in the same
                                // way NesbatId drives the other one.
                                Room_Customer_HamrahData.CountryId = Convert.ToInt32(reader[CountryIdIndex]);
                            }

                            if (!reader.IsDBNull(GozarNamehIndex))
                            {
                                // Convert.ToBoolean takes a bit column as bool, and a numeric
                                // column as true when nonzero: 1 gives true and 0 gives false.
                                Room_Customer_HamrahData.GozarNameh = Convert.ToBoolean(reader[GozarNamehIndex]);
                            }

                            if (!reader.IsDBNull(ShenasnamehIndex))
                            {
                                Room_Customer_HamrahData.Shenasnameh =
                                    Convert.ToBoolean(reader[ShenasnamehIndex]);
                            }

                            if (!reader.IsDBNull(GovahinamehIndex))
                            {
                                Room_Customer_HamrahData.Govahinameh =
                                    Convert.ToBoolean(reader[GovahinamehIndex]);
                            }

                            if (!reader.IsDBNull(CarteMelliIndex))
                            {
                                Room_Customer_HamrahData.CarteMelli = Convert.ToBoolean(reader[CarteMelliIndex]);
                            }

                            if (!reader.IsDBNull(SayerIndex))
                            {
                                Room_Customer_HamrahData.Sayer = Convert.ToBoolean(reader[SayerIndex]);
                            }

                            if (!reader.IsDBNull(SayerTextIndex))
                            {
                                Room_Customer_HamrahData.SayerText = reader[SayerTextIndex].ToString();
                            }

                            if (!reader.IsDBNull(KhodroTypeIndex))
                            {
                                Room_Customer_HamrahData.KhodroType = reader[KhodroTypeIndex].ToString();
                            }

                            if (!reader.IsDBNull(KhodroColorIndex))
                            {
                                Room_Customer_HamrahData.KhodroColor = reader[KhodroColorIndex].ToString();
                            }

                            if (!reader.IsDBNull(KhodroPelakIndex))
                            {
                                Room_Customer_HamrahData.KhodroPelak = reader[KhodroPelakIndex].ToString();
                            }

                            if (!reader.IsDBNull(GozarnamehNumberIndex))
                            {
                                Room_Customer_HamrahData.GozarnamehNumber =
                                    reader[GozarnamehNumberIndex].ToString();
                            }

                            if (!reader.IsDBNull(GozarnamehTypeIndex))
                            {
                                Room_Customer_HamrahData.GozarnamehType = reader[GozarnamehTypeIndex].ToString();
                            }

                            if (!reader.IsDBNull(GozarnamehExpireDateIndex))
                            {
                                // The date columns go through Convert.ToDateTime. A value that is
                                // not a date or a date string throws, and the whole result becomes
                                // null.
                                Room_Customer_HamrahData.GozarnamehExpireDate =
                                    Convert.ToDateTime(reader[GozarnamehExpireDateIndex]);
                            }

                            if (!reader.IsDBNull(VisaNumberIndex))
                            {
                                Room_Customer_HamrahData.VisaNumber = reader[VisaNumberIndex].ToString();
                            }

                            if (!reader.IsDBNull(VisaTypeIndex))
                            {
                                Room_Customer_HamrahData.VisaType = reader[VisaTypeIndex].ToString();
                            }

                            if (!reader.IsDBNull(VisaExpireDateIndex))
                            {
                                Room_Customer_HamrahData.VisaExpireDate = Convert.ToDateTime(reader[VisaExpireDateIndex]);
                            }

                            if (!reader.IsDBNull(DescriptionIndex))
                            {
                                Room_Customer_HamrahData.Description = Convert.ToString(reader[DescriptionIndex]);
                            }
                            if (!reader.IsDBNull(MyTimeStampIndex))
                            {
                                // Only this single-row read loads myTimeStamp, and it needs the
                                // column to come back as binary for the byte[] cast. The list
                                // method and Insert do not touch it.
                                Room_Customer_HamrahData.MyTimeStamp = (byte[])reader[MyTimeStampIndex];
                            }


                        }
                    }
                    catch (Exception exp)
                    {
                        // Setting null here also stops the lookup step below from running on a
                        // half-filled object. The modal box blocks until the user closes it, then
                        // the method returns null.
                        Room_Customer_HamrahData = null;
                        XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // This runs after both using blocks have closed, so this method's connection is not
            // held open during the lookups.
            if (Room_Customer_HamrahData != null)
            {
                // Zero means the column was NULL or held 0, and no lookup is made then. With
                // NesbatId 3, for example, TheNesbat is filled from NesbatDA.GetById(3).
                if (Room_Customer_HamrahData.NesbatId > 0)
                {
                    NesbatDA theNesbatDa = new NesbatDA();
                    Room_Customer_HamrahData.TheNesbat = theNesbatDa.GetById(Room_Customer_HamrahData.NesbatId);
                }

                // Same rule as above: a CountryId of 0 leaves TheCountry untouched.
                if (Room_Customer_HamrahData.CountryId > 0)
                {
                    CountryDA theCountryDa = new CountryDA();
                    Room_Customer_HamrahData.TheCountry = theCountryDa.GetById(Room_Customer_HamrahData.CountryId);
                }
            }

            return Room_Customer_HamrahData;
        }

        /// <summary>
        /// Writes one row through the caller's command. That command must already have a connection
        /// that is open, plus a transaction if one is wanted. Nothing is caught here, so a failure
        /// reaches the caller, and the new row's id is not returned.
        /// </summary>
        public void Insert(Room_Customer_HamrahDATA Room_Customer_HamrahData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            // Column names and @ names are matched by position in the two lists, so a column added
            // to one list must be added to the other at the same place. Room_Customer_HamrahId and
            // myTimeStamp are not written. RowIndex is written but neither reader loads it back.
            theCommand.CommandText =
                "Insert Into Room_Customer_Hamrah (Room_CustomerId, RowIndex,NesbatId, CustomerName,  MelliCode ,Tel, Mobile, FatherName,Sex,SodoorLocation, MosaferType, BirthDay,  CountryId,    GozarNameh,   Shenasnameh, Govahinameh, CarteMelli, Sayer, SayerText, KhodroType, KhodroColor,  KhodroPelak, GozarnamehNumber, GozarnamehType, GozarnamehExpireDate,VisaNumber, VisaType, VisaExpireDate,  Description) values (@Room_CustomerId, @RowIndex, @NesbatId, @CustomerName,  @MelliCode , @Tel, @Mobile, @FatherName, @Sex, @SodoorLocation, @MosaferType, @BirthDay, @CountryId,   @GozarNameh,   @Shenasnameh, @Govahinameh, @CarteMelli, @Sayer, @SayerText, @KhodroType, @KhodroColor,  @KhodroPelak, @GozarnamehNumber, @GozarnamehType, @GozarnamehExpireDate,@VisaNumber, @VisaType, @VisaExpireDate,  @Description)";
            // The command may come back here after an earlier use, such as Delete. Clearing drops
            // that earlier call's parameters so they are not sent again with this insert.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_Customer_HamrahData.Room_CustomerId);
            theCommand.Parameters.AddWithValue("@RowIndex", Room_Customer_HamrahData.RowIndex);
            theCommand.Parameters.AddWithValue("@NesbatId", Room_Customer_HamrahData.NesbatId);
            // AddWithValue with a null string makes a parameter that has no value, and SQL Server
            // rejects it as not supplied. Text properties that the readers leave null are therefore
            // sent as DBNull.Value.
            theCommand.Parameters.AddWithValue("@CustomerName", (object)Room_Customer_HamrahData.CustomerName ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@MelliCode", (object)Room_Customer_HamrahData.MelliCode ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@Tel", (object)Room_Customer_HamrahData.Tel ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@Mobile", (object)Room_Customer_HamrahData.Mobile ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@FatherName", (object)Room_Customer_HamrahData.FatherName ?? DBNull.Value);
            // Non-text values such as Sex, the dates and the flags are passed directly, without
            // the DBNull fallback used for the strings.
            theCommand.Parameters.AddWithValue("@Sex", Room_Customer_HamrahData.Sex);
            theCommand.Parameters.AddWithValue("@SodoorLocation", (object)Room_Customer_HamrahData.SodoorLocation ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@MosaferType", Room_Customer_HamrahData.MosaferType);
            // Each date is sent as the object holds it. A date that no reader filled keeps
            // whatever value the object was created with.
            theCommand.Parameters.AddWithValue("@BirthDay", Room_Customer_HamrahData.BirthDay);
            theCommand.Parameters.AddWithValue("@CountryId", Room_Customer_HamrahData.CountryId);
            theCommand.Parameters.AddWithValue("@GozarNameh", Room_Customer_HamrahData.GozarNameh);
            theCommand.Parameters.AddWithValue("@Shenasnameh", Room_Customer_HamrahData.Shenasnameh);
            theCommand.Parameters.AddWithValue("@Govahinameh", Room_Customer_HamrahData.Govahinameh);
            theCommand.Parameters.AddWithValue("@CarteMelli", Room_Customer_HamrahData.CarteMelli);
            theCommand.Parameters.AddWithValue("@Sayer", Room_Customer_HamrahData.Sayer);
            theCommand.Parameters.AddWithValue("@SayerText", (object)Room_Customer_HamrahData.SayerText ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@KhodroType", (object)Room_Customer_HamrahData.KhodroType ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@KhodroColor", (object)Room_Customer_HamrahData.KhodroColor ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@KhodroPelak", (object)Room_Customer_HamrahData.KhodroPelak ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@GozarnamehNumber", (object)Room_Customer_HamrahData.GozarnamehNumber ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@GozarnamehType", (object)Room_Customer_HamrahData.GozarnamehType ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@GozarnamehExpireDate", Room_Customer_HamrahData.GozarnamehExpireDate);
            theCommand.Parameters.AddWithValue("@VisaNumber", (object)Room_Customer_HamrahData.VisaNumber ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@VisaType", (object)Room_Customer_HamrahData.VisaType ?? DBNull.Value);
            theCommand.Parameters.AddWithValue("@VisaExpireDate", Room_Customer_HamrahData.VisaExpireDate);
            theCommand.Parameters.AddWithValue("@Description", (object)Room_Customer_HamrahData.Description ?? DBNull.Value);


            // The result count is ignored. A constraint or type error throws to the caller, which
            // can roll back its transaction.
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns every row with the given Room_CustomerId, each with its lookups attached. The
        /// result is never null: it is empty when nothing matches, and holds only the rows read so
        /// far when an error stops the read.
        /// </summary>
        public IList<Room_Customer_HamrahDATA> FillRoom_Customer_HamrahList(int Room_CustomerId)
        {
            // One lookup object of each kind is made here and reused for every row in the loop at
            // the end.
            NesbatDA theNesbat = new NesbatDA();
            CountryDA theCountry = new CountryDA();
            IList<Room_Customer_HamrahDATA>
                Room_Customer_HamrahList = new List<Room_Customer_HamrahDATA>();

            using (var conn = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = conn;
                    // The rows come from a stored procedure, so the column set depends on it. This
                    // path reads no myTimeStamp column, so items keep MyTimeStamp unset.
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "usp_Inv_Room_Customer_Hamrah_GetByRoom_CustomerId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);

                    try
                    {
                        conn.Open();
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop. SqlDataReader knows the
                            // columns even when there are no rows, so an empty result gets past
                            // here and the loop simply does not run.
                            int Room_Customer_HamrahIdIndex = reader.GetOrdinal("Room_Customer_HamrahId");
                            int Room_CustomerIdIndex = reader.GetOrdinal("Room_CustomerId");
                            int NesbatIdIndex = reader.GetOrdinal("NesbatId");
                            int CustomerNameIndex = reader.GetOrdinal("CustomerName");
                            int MelliCodeIndex = reader.GetOrdinal("MelliCode");
                            int TelIndex = reader.GetOrdinal("Tel");
                            int MobileIndex = reader.GetOrdinal("Mobile");
                            int FatherNameIndex = reader.GetOrdinal("FatherName");
                            int SexIndex = reader.GetOrdinal("Sex");
                            int SodoorLocationIndex = reader.GetOrdinal("SodoorLocation");
                            int MosaferTypeIndex = reader.GetOrdinal("MosaferType");
                            int BirthDayIndex = reader.GetOrdinal("BirthDay");
                            int CountryIdIndex = reader.GetOrdinal("CountryId");
                            int GozarNamehIndex = reader.GetOrdinal("GozarNameh");
                            int ShenasnamehIndex = reader.GetOrdinal("Shenasnameh");
                            int GovahinamehIndex = reader.GetOrdinal("Govahinameh");
                            int CarteMelliIndex = reader.GetOrdinal("CarteMelli");
                            int SayerIndex = reader.GetOrdinal("Sayer");
                            int SayerTextIndex = reader.GetOrdinal("SayerText");
                            int KhodroTypeIndex = reader.GetOrdinal("KhodroType");
                            int KhodroColorIndex = reader.GetOrdinal("KhodroColor");
                            int KhodroPelakIndex = reader.GetOrdinal("KhodroPelak");
                            int GozarnamehNumberIndex = reader.GetOrdinal("GozarnamehNumber");
                            int GozarnamehTypeIndex = reader.GetOrdinal("GozarnamehType");
                            int GozarnamehExpireDateIndex = reader.GetOrdinal("GozarnamehExpireDate");
                            int VisaNumberIndex = reader.GetOrdinal("VisaNumber");
                            int VisaTypeIndex = reader.GetOrdinal("VisaType");
                            int VisaExpireDateIndex = reader.GetOrdinal("VisaExpireDate");
                            int DescriptionIndex = reader.GetOrdinal("Description");



                            // Each row gets a new object, so values from one row never carry over
                            // into the next.
                            while (reader.Read())
                            {
                                Room_Customer_HamrahDATA Room_Customer_HamrahData = new Room_Customer_HamrahDATA();

                                // Unlike GetById, the id here is read from the row, because there
                                // is no single id argument to copy.
                                if (!reader.IsDBNull(Room_Customer_HamrahIdIndex))
                                {
                                    Room_Customer_HamrahData.Room_Customer_HamrahId =
                                        Convert.ToInt32(reader[Room_Customer_HamrahIdIndex]);
                                }

                                if (!reader.IsDBNull(Room_CustomerIdIndex))
                                {
                                    Room_Customer_HamrahData.Room_CustomerId = Convert.ToInt32(reader[Room_CustomerIdIndex]);
                                }
                                if (!reader.IsDBNull(NesbatIdIndex))
                                {
                                    Room_Customer_HamrahData.NesbatId = Convert.ToInt32(reader[NesbatIdIndex]);
                                }
                                if (!reader.IsDBNull(CustomerNameIndex))
                                {
                                    Room_Customer_HamrahData.CustomerName =
                                        Convert.ToString(reader[CustomerNameIndex]);
                                }

                                if (!reader.IsDBNull(MelliCodeIndex))
                                {
                                    Room_Customer_HamrahData.MelliCode = Convert.ToString(reader[MelliCodeIndex]);
                                }

                                if (!reader.IsDBNull(TelIndex))
                                {
                                    Room_Customer_HamrahData.Tel = Convert.ToString(reader[TelIndex]);
                                }

                                if (!reader.IsDBNull(MobileIndex))
                                {
                                    Room_Customer_HamrahData.Mobile = Convert.ToString(reader[MobileIndex]);
                                }

                                if (!reader.IsDBNull(FatherNameIndex))
                                {
                                    Room_Customer_HamrahData.FatherName =
                                        Convert.ToString(reader[FatherNameIndex]);
                                }

                                if (!reader.IsDBNull(SexIndex))
                                {
                                    // The same NULL guards and conversions as GetById apply, field
                                    // by field, so the two read paths fill the properties alike.
                                    Room_Customer_HamrahData.Sex = Convert.ToInt32(reader[SexIndex]);
                                }

                                if (!reader.IsDBNull(SodoorLocationIndex))
                                {
                                    Room_Customer_HamrahData.SodoorLocation = reader[SodoorLocationIndex].ToString();
                                }

                                if (!reader.IsDBNull(MosaferTypeIndex))
                                {
                                    Room_Customer_HamrahData.MosaferType =
                                        Convert.ToInt32(reader[MosaferTypeIndex]);
                                }

                                if (!reader.IsDBNull(BirthDayIndex))
                                {
                                    Room_Customer_HamrahData.BirthDay = Convert.ToDateTime(reader[BirthDayIndex]);
                                }

                                if (!reader.IsDBNull(CountryIdIndex))
                                {
                                    Room_Customer_HamrahData.CountryId = Convert.ToInt32(reader[CountryIdIndex]);
                                }

                                if (!reader.IsDBNull(GozarNamehIndex))
                                {
                                    Room_Customer_HamrahData.GozarNameh = Convert.ToBoolean(reader[GozarNamehIndex]);
                                }

                                if (!reader.IsDBNull(ShenasnamehIndex))
                                {
                                    Room_Customer_HamrahData.Shenasnameh =
                                        Convert.ToBoolean(reader[ShenasnamehIndex]);
                                }

                                if (!reader.IsDBNull(GovahinamehIndex))
                                {
                                    Room_Customer_HamrahData.Govahinameh =
                                        Convert.ToBoolean(reader[GovahinamehIndex]);
                                }

                                if (!reader.IsDBNull(CarteMelliIndex))
                                {
                                    // A bit column gives bool directly. A numeric column gives
                                    // true for any nonzero value.
                                    Room_Customer_HamrahData.CarteMelli =
                                        Convert.ToBoolean(reader[CarteMelliIndex]);
                                }

                                if (!reader.IsDBNull(SayerIndex))
                                {
                                    Room_Customer_HamrahData.Sayer = Convert.ToBoolean(reader[SayerIndex]);
                                }

                                if (!reader.IsDBNull(SayerTextIndex))
                                {
                                    Room_Customer_HamrahData.SayerText = reader[SayerTextIndex].ToString();
                                }

                                if (!reader.IsDBNull(KhodroTypeIndex))
                                {
                                    Room_Customer_HamrahData.KhodroType = reader[KhodroTypeIndex].ToString();
                                }

                                if (!reader.IsDBNull(KhodroColorIndex))
                                {
                                    Room_Customer_HamrahData.KhodroColor = reader[KhodroColorIndex].ToString();
                                }

                                if (!reader.IsDBNull(KhodroPelakIndex))
                                {
                                    Room_Customer_HamrahData.KhodroPelak = reader[KhodroPelakIndex].ToString();
                                }

                                if (!reader.IsDBNull(GozarnamehNumberIndex))
                                {
                                    Room_Customer_HamrahData.GozarnamehNumber =
                                        reader[GozarnamehNumberIndex].ToString();
                                }

                                if (!reader.IsDBNull(GozarnamehTypeIndex))
                                {
                                    Room_Customer_HamrahData.GozarnamehType =
                                        reader[GozarnamehTypeIndex].ToString();
                                }

                                if (!reader.IsDBNull(GozarnamehExpireDateIndex))
                                {
                                    Room_Customer_HamrahData.GozarnamehExpireDate =
                                        Convert.ToDateTime(reader[GozarnamehExpireDateIndex]);
                                }

                                if (!reader.IsDBNull(VisaNumberIndex))
                                {
                                    Room_Customer_HamrahData.VisaNumber = reader[VisaNumberIndex].ToString();
                                }

                                if (!reader.IsDBNull(VisaTypeIndex))
                                {
                                    Room_Customer_HamrahData.VisaType = reader[VisaTypeIndex].ToString();
                                }

                                if (!reader.IsDBNull(VisaExpireDateIndex))
                                {
                                    Room_Customer_HamrahData.VisaExpireDate =
                                        Convert.ToDateTime(reader[VisaExpireDateIndex]);
                                }

                                if (!reader.IsDBNull(DescriptionIndex))
                                {
                                    Room_Customer_HamrahData.Description = Convert.ToString(reader[DescriptionIndex]);
                                }

                                // A row is added only after all of its fields are set. A
                                // conversion error mid-row drops that row but keeps the ones
                                // already added.
                                Room_Customer_HamrahList.Add(Room_Customer_HamrahData);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        // The error is only shown, and execution goes on to the lookup loop with
                        // whatever rows were collected.
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }

            // Unlike GetById, there is no check for ids above 0: each row gets both lookups
            // whatever its ids are. That makes two calls per row, so 4 rows mean 8 lookups.
            for (int i = 0; i < Room_Customer_HamrahList.Count; i++)
            {
                Room_Customer_HamrahList[i].TheNesbat = theNesbat.GetById(Room_Customer_HamrahList[i].NesbatId);
                Room_Customer_HamrahList[i].TheCountry = theCountry.GetById(Room_Customer_HamrahList[i].CountryId);
            }

            return Room_Customer_HamrahList;
        }

        /// <summary>
        /// Removes every row whose Room_CustomerId matches, not one row by its own id. Running
        /// Delete and then Insert for each item on the same command and transaction replaces the
        /// whole set for that Room_CustomerId.
        /// </summary>
        public void Delete(int Room_CustomerId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from Room_Customer_Hamrah where Room_CustomerId=@Room_CustomerId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Room_CustomerId", Room_CustomerId);
            // The affected-row count is ignored, so deleting for an id with no rows is not an
            // error. Failures throw to the caller.
            theCommand.ExecuteNonQuery();
        }
    }
}
