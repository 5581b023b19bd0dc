/*
 * Reads, updates, inserts and searches rows of the dbo.PaziraeeUnit table in SQL Server through
 * ADO.NET. Single records map to PaziraeeUnitDATA objects and search results map to
 * PaziraeeUnitDTO rows. Each data method opens its own SqlConnection from the connection string
 * captured at construction and disposes it before returning. Update depends on GetById: it reloads
 * the row, compares its myTimeStamp bytes with the caller's copy, and only then runs an UPDATE
 * that also filters on that timestamp, reporting the outcome through an out code. Exceptions are
 * not thrown to callers: each method catches them, shows the message in a DevExpress message box
 * and returns a sentinel (null, -1, 0, or a possibly partial list).
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Holds no state besides the connection string, so one instance can serve any number of calls.
    /// Each call builds and disposes its own connection and command, and nothing is cached between
    /// calls.
    /// </summary>
    public class PaziraeeUnitDA
    {
        /// <summary>
        /// Connection string used by every data method; it is set once in the constructor and never
        /// reassigned.
        /// </summary>
        string _ConSTR;

        /// <summary>
        /// Copies SplashForm.ConStr when the instance is created, so the instance keeps using that
        /// string even if the static value is reassigned later. The static must already hold the
        /// intended connection string before the first instance is made.
        /// </summary>
        public PaziraeeUnitDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Loads one unit by key and returns a filled PaziraeeUnitDATA, including the owner and
        /// manager customer objects fetched through CustomerDA. It returns null in two cases the
        /// caller cannot tell apart: no row has that PaziraeeUnitId, or the read failed, in which
        /// case an error box has already been shown. A column that is NULL in the database leaves
        /// the matching property at whatever value a new PaziraeeUnitDATA has.
        /// </summary>
        public PaziraeeUnitDATA GetById(int PaziraeeUnitId)
        {

            // One instance serves both the owner and the manager lookup; it is only used if
            // MalekId or ModirId turns out positive.
            CustomerDA Mycustomer = new CustomerDA();
            PaziraeeUnitDATA objPaziraeeUnit = new PaziraeeUnitDATA();
            // The using blocks dispose the command and connection on every path, including the
            // early return for a missing row and the catch.
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Conn;
                    myCommand.CommandType = CommandType.Text;
                    // The key column is not in the select list, because the id is taken from the
                    // argument instead. myTimeStamp is read so that Update can compare it later.
                    myCommand.CommandText = "SELECT     PaziraeeUnitCode, UnitType, UnitName, DegreeGroup, TasisDate, BahrebardariDate, MalekId, ModirId, EducationPersonel, " +
                                           " FewBisavad, FewKamSavad, FewDiplom, FewKardan, FewKarshenas, FewKarshenasArshad, FewDoctora, UnitZaminArea, UnitBanaArea, FewSalon,  " +
                                           " FewMizSalon, FewSandaliSalon, FewRest, FewMizRest, FewSandaliRest, FewFastFood, FewMizFastFood, FewSandaliFastFood, FewCofeeShop,  " +
                                           " FewMizCofeeShop, FewSandaliCofeeShop, HammamKarkonan, ServiceBehdashtiOmomi, NamazKhaneh, Ashpazkhaneh, AbdarKhaneh, SardKhaneh,  " +
                                           " AnbarMavadGhazaee, LebasShooee, TajhizateImeni, SafarCartSystem, Rayaneh, Parking, WebSite, Email, Internet, CofeeNet, AberBank, Address,  " +
                                          " CodePosti, Tel, Fax, myTimeStamp " +
                                          " FROM         dbo.PaziraeeUnit ";

                    // The id is bound as a parameter, so its value never becomes part of the SQL
                    // text.
                    myCommand.CommandText += " where PaziraeeUnitId=@PaziraeeUnitId";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitId", PaziraeeUnitId);
                    try
                    {
                        // The connection is opened inside the try, so a connection failure goes to
                        // the same catch as query errors and ends in a null result.
                        Conn.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            // Only the first row is read. If the key matches nothing, the method
                            // returns null at once without a message box, and the using blocks
                            // still dispose the reader and connection.
                            if (!Reader.Read()) return null;
                            // Ordinals are looked up once by name, so the mapping below does not
                            // depend on the order of the select list. A renamed or absent column
                            // makes GetOrdinal throw, which the catch turns into a null result.
                            int PaziraeeUnitCodeColumn = Reader.GetOrdinal("PaziraeeUnitCode");
                            int UnitTypeColumn = Reader.GetOrdinal("UnitType");
                            int UnitNameColumn = Reader.GetOrdinal("UnitName");
                            int DegreeGroupColumn = Reader.GetOrdinal("DegreeGroup");
                            int TasisDateColumn = Reader.GetOrdinal("TasisDate");
                            int BahrebardariDateColumn = Reader.GetOrdinal("BahrebardariDate");
                            int MalekIdColumn = Reader.GetOrdinal("MalekId");
                            int ModirIdColumn = Reader.GetOrdinal("ModirId");
                            int EducationPersonelColumn = Reader.GetOrdinal("EducationPersonel");
                            int FewBisavadColumn = Reader.GetOrdinal("FewBisavad");
                            int FewKamSavadColumn = Reader.GetOrdinal("FewKamSavad");
                            int FewDiplomColumn = Reader.GetOrdinal("FewDiplom");
                            int FewKardanColumn = Reader.GetOrdinal("FewKardan");
                            int FewKarshenasColumn = Reader.GetOrdinal("FewKarshenas");
                            int FewKarshenasArshadColumn = Reader.GetOrdinal("FewKarshenasArshad");
                            int FewDoctoraColumn = Reader.GetOrdinal("FewDoctora");
                            int UnitZaminAreaColumn = Reader.GetOrdinal("UnitZaminArea");
                            int UnitBanaAreaColumn = Reader.GetOrdinal("UnitBanaArea");
                            int FewSalonColumn = Reader.GetOrdinal("FewSalon");
                            int FewMizSalonColumn = Reader.GetOrdinal("FewMizSalon");
                            int FewSandaliSalonColumn = Reader.GetOrdinal("FewSandaliSalon");
                            int FewRestColumn = Reader.GetOrdinal("FewRest");
                            int FewMizRestColumn = Reader.GetOrdinal("FewMizRest");
                            int FewSandaliRestColumn = Reader.GetOrdinal("FewSandaliRest");
                            int FewFastFoodColumn = Reader.GetOrdinal("FewFastFood");
                            int FewMizFastFoodColumn = Reader.GetOrdinal("FewMizFastFood");
                            int FewSandaliFastFoodColumn = Reader.GetOrdinal("FewSandaliFastFood");
                            int FewCofeeShopColumn = Reader.GetOrdinal("FewCofeeShop");
                            int FewMizCofeeShopColumn = Reader.GetOrdinal("FewMizCofeeShop");
                            int FewSandaliCofeeShopColumn = Reader.GetOrdinal("FewSandaliCofeeShop");
                            int HammamKarkonanColumn = Reader.GetOrdinal("HammamKarkonan");
                            int ServiceBehdashtiOmomiColumn = Reader.GetOrdinal("ServiceBehdashtiOmomi");
                            int NamazKhanehColumn = Reader.GetOrdinal("NamazKhaneh");
                            int AshpazkhanehColumn = Reader.GetOrdinal("Ashpazkhaneh");
                            int AbdarKhanehColumn = Reader.GetOrdinal("AbdarKhaneh");
                            int SardKhanehColumn = Reader.GetOrdinal("SardKhaneh");
                            int AnbarMavadGhazaeeColumn = Reader.GetOrdinal("AnbarMavadGhazaee");
                            int LebasShooeeColumn = Reader.GetOrdinal("LebasShooee");
                            int TajhizateImeniColumn = Reader.GetOrdinal("TajhizateImeni");
                            int SafarCartSystemColumn = Reader.GetOrdinal("SafarCartSystem");
                            int RayanehColumn = Reader.GetOrdinal("Rayaneh");
                            int ParkingColumn = Reader.GetOrdinal("Parking");
                            int WebSiteColumn = Reader.GetOrdinal("WebSite");
                            int EmailColumn = Reader.GetOrdinal("Email");
                            int InternetColumn = Reader.GetOrdinal("Internet");
                            int CofeeNetColumn = Reader.GetOrdinal("CofeeNet");
                            int AberBankColumn = Reader.GetOrdinal("AberBank");
                            int AddressColumn = Reader.GetOrdinal("Address");
                            int CodePostiColumn = Reader.GetOrdinal("CodePosti");
                            int TelColumn = Reader.GetOrdinal("Tel");
                            int FaxColumn = Reader.GetOrdinal("Fax");
                            int myTimeStampColumn = Reader.GetOrdinal("myTimeStamp");
                            // Set from the argument because the SELECT does not return the key
                            // column.
                            objPaziraeeUnit.PaziraeeUnitId = PaziraeeUnitId;
                            // GetString is used for the first four text columns, which requires
                            // them to be character types in the database. The later text columns
                            // go through Convert.ToString instead.
                            if (!Reader.IsDBNull(PaziraeeUnitCodeColumn))
                            {
                                objPaziraeeUnit.PaziraeeUnitCode = Reader.GetString(PaziraeeUnitCodeColumn);
                            }
                            if (!Reader.IsDBNull(UnitTypeColumn))
                            {
                                objPaziraeeUnit.UnitType = Reader.GetString(UnitTypeColumn);
                            }
                            if (!Reader.IsDBNull(UnitNameColumn))
                            {
                                objPaziraeeUnit.UnitName = Reader.GetString(UnitNameColumn);
                            }
                            if (!Reader.IsDBNull(DegreeGroupColumn))
                            {
                                objPaziraeeUnit.DegreeGroup = Reader.GetString(DegreeGroupColumn);
                            }
                            // Dates are converted from the boxed value with Convert.ToDateTime. A
                            // NULL date leaves TasisDate or BahrebardariDate at the object's
                            // initial value and substitutes no sentinel date.
                            if (!Reader.IsDBNull(TasisDateColumn))
                            {
                                objPaziraeeUnit.TasisDate = Convert.ToDateTime(Reader[TasisDateColumn]);
                            }
                            if (!Reader.IsDBNull(BahrebardariDateColumn))
                            {
                                objPaziraeeUnit.BahrebardariDate = Convert.ToDateTime(Reader[BahrebardariDateColumn]);
                            }
                            // MalekId keeps its initial value when the column is NULL, and the
                            // lookup below only runs for a positive id.
                            if (!Reader.IsDBNull(MalekIdColumn))
                            {
                                objPaziraeeUnit.MalekId = Convert.ToInt32(Reader[MalekIdColumn]);
                            }
                            // The owner is fetched through CustomerDA.GetByIdByDapper while this
                            // reader is still open. With MalekId 0 or negative no lookup is made
                            // and TheMalek is left as it was.
                            if (objPaziraeeUnit.MalekId > 0)
                            {
                                objPaziraeeUnit.TheMalek = Mycustomer.GetByIdByDapper(objPaziraeeUnit.MalekId);
                            }
                            if (!Reader.IsDBNull(ModirIdColumn))
                            {
                                objPaziraeeUnit.ModirId = Convert.ToInt32(Reader[ModirIdColumn]);
                            }
                            // The manager follows the same rule: ModirId 12 loads customer 12 into
                            // TheModir, while ModirId 0 leaves TheModir untouched. The two lookups
                            // are independent, so a unit whose owner and manager are the same
                            // customer loads that customer twice.
                            if (objPaziraeeUnit.ModirId > 0)
                            {
                                objPaziraeeUnit.TheModir = Mycustomer.GetByIdByDapper(objPaziraeeUnit.ModirId);
                            }
                            // Flag columns go through Convert.ToBoolean, which takes a bit value
                            // directly and maps any non-zero number to true. NULL leaves the flag
                            // at its default.
                            if (!Reader.IsDBNull(EducationPersonelColumn))
                            {
                                objPaziraeeUnit.EducationPersonel = Convert.ToBoolean(Reader[EducationPersonelColumn]);
                            }
                            // Counts are converted with Convert.ToInt32. NULL leaves a count at
                            // its initial value, so the object does not record which counts were
                            // NULL in the database.
                            if (!Reader.IsDBNull(FewBisavadColumn))
                            {
                                objPaziraeeUnit.FewBisavad = Convert.ToInt32(Reader[FewBisavadColumn]);
                            }
                            if (!Reader.IsDBNull(FewKamSavadColumn))
                            {
                                objPaziraeeUnit.FewKamSavad = Convert.ToInt32(Reader[FewKamSavadColumn]);
                            }
                            if (!Reader.IsDBNull(FewDiplomColumn))
                            {
                                objPaziraeeUnit.FewDiplom = Convert.ToInt32(Reader[FewDiplomColumn]);
                            }
                            if (!Reader.IsDBNull(FewKardanColumn))
                            {
                                objPaziraeeUnit.FewKardan = Convert.ToInt32(Reader[FewKardanColumn]);
                            }
                            if (!Reader.IsDBNull(FewKarshenasColumn))
                            {
                                objPaziraeeUnit.FewKarshenas = Convert.ToInt32(Reader[FewKarshenasColumn]);
                            }
                            if (!Reader.IsDBNull(FewKarshenasArshadColumn))
                            {
                                objPaziraeeUnit.FewKarshenasArshad = Convert.ToInt32(Reader[FewKarshenasArshadColumn]);
                            }
                            if (!Reader.IsDBNull(FewDoctoraColumn))
                            {
                                objPaziraeeUnit.FewDoctora = Convert.ToInt32(Reader[FewDoctoraColumn]);
                            }
                            // Areas are stored as whole numbers. If the column holds a fractional
                            // value, Convert.ToInt32 rounds it to the nearest integer with halves
                            // going to the even neighbour: 120.5 becomes 120 and 121.5 becomes
                            // 122.
                            if (!Reader.IsDBNull(UnitZaminAreaColumn))
                            {
                                objPaziraeeUnit.UnitZaminArea = Convert.ToInt32(Reader[UnitZaminAreaColumn]);
                            }
                            if (!Reader.IsDBNull(UnitBanaAreaColumn))
                            {
                                objPaziraeeUnit.UnitBanaArea = Convert.ToInt32(Reader[UnitBanaAreaColumn]);
                            }
                            // The next twelve counts come in groups of three per kind (FewX,
                            // FewMizX, FewSandaliX for Salon, Rest, FastFood and CofeeShop), and
                            // each is read the same way as the counts above.
                            if (!Reader.IsDBNull(FewSalonColumn))
                            {
                                objPaziraeeUnit.FewSalon = Convert.ToInt32(Reader[FewSalonColumn]);
                            }
                            if (!Reader.IsDBNull(FewMizSalonColumn))
                            {
                                objPaziraeeUnit.FewMizSalon = Convert.ToInt32(Reader[FewMizSalonColumn]);
                            }
                            if (!Reader.IsDBNull(FewSandaliSalonColumn))
                            {
                                objPaziraeeUnit.FewSandaliSalon = Convert.ToInt32(Reader[FewSandaliSalonColumn]);
                            }
                            if (!Reader.IsDBNull(FewRestColumn))
                            {
                                objPaziraeeUnit.FewRest = Convert.ToInt32(Reader[FewRestColumn]);
                            }
                            if (!Reader.IsDBNull(FewMizRestColumn))
                            {
                                objPaziraeeUnit.FewMizRest = Convert.ToInt32(Reader[FewMizRestColumn]);
                            }
                            if (!Reader.IsDBNull(FewSandaliRestColumn))
                            {
                                objPaziraeeUnit.FewSandaliRest = Convert.ToInt32(Reader[FewSandaliRestColumn]);
                            }
                            if (!Reader.IsDBNull(FewFastFoodColumn))
                            {
                                objPaziraeeUnit.FewFastFood = Convert.ToInt32(Reader[FewFastFoodColumn]);
                            }
                            if (!Reader.IsDBNull(FewMizFastFoodColumn))
                            {
                                objPaziraeeUnit.FewMizFastFood = Convert.ToInt32(Reader[FewMizFastFoodColumn]);
                            }
                            if (!Reader.IsDBNull(FewSandaliFastFoodColumn))
                            {
                                objPaziraeeUnit.FewSandaliFastFood = Convert.ToInt32(Reader[FewSandaliFastFoodColumn]);
                            }
                            if (!Reader.IsDBNull(FewCofeeShopColumn))
                            {
                                objPaziraeeUnit.FewCofeeShop = Convert.ToInt32(Reader[FewCofeeShopColumn]);
                            }
                            if (!Reader.IsDBNull(FewMizCofeeShopColumn))
                            {
                                objPaziraeeUnit.FewMizCofeeShop = Convert.ToInt32(Reader[FewMizCofeeShopColumn]);
                            }
                            if (!Reader.IsDBNull(FewSandaliCofeeShopColumn))
                            {
                                objPaziraeeUnit.FewSandaliCofeeShop = Convert.ToInt32(Reader[FewSandaliCofeeShopColumn]);
                            }
                            // Each facility flag is read on its own, and NULL leaves it unset.
                            if (!Reader.IsDBNull(HammamKarkonanColumn))
                            {
                                objPaziraeeUnit.HammamKarkonan = Convert.ToBoolean(Reader[HammamKarkonanColumn]);
                            }
                            if (!Reader.IsDBNull(ServiceBehdashtiOmomiColumn))
                            {
                                objPaziraeeUnit.ServiceBehdashtiOmomi = Convert.ToBoolean(Reader[ServiceBehdashtiOmomiColumn]);
                            }
                            if (!Reader.IsDBNull(NamazKhanehColumn))
                            {
                                objPaziraeeUnit.NamazKhaneh = Convert.ToBoolean(Reader[NamazKhanehColumn]);
                            }
                            if (!Reader.IsDBNull(AshpazkhanehColumn))
                            {
                                objPaziraeeUnit.Ashpazkhaneh = Convert.ToBoolean(Reader[AshpazkhanehColumn]);
                            }
                            if (!Reader.IsDBNull(AbdarKhanehColumn))
                            {
                                objPaziraeeUnit.AbdarKhaneh = Convert.ToBoolean(Reader[AbdarKhanehColumn]);
                            }
                            if (!Reader.IsDBNull(SardKhanehColumn))
                            {
                                objPaziraeeUnit.SardKhaneh = Convert.ToBoolean(Reader[SardKhanehColumn]);
                            }
                            if (!Reader.IsDBNull(AnbarMavadGhazaeeColumn))
                            {
                                objPaziraeeUnit.AnbarMavadGhazaee = Convert.ToBoolean(Reader[AnbarMavadGhazaeeColumn]);
                            }
                            if (!Reader.IsDBNull(LebasShooeeColumn))
                            {
                                objPaziraeeUnit.LebasShooee = Convert.ToBoolean(Reader[LebasShooeeColumn]);
                            }
                            if (!Reader.IsDBNull(TajhizateImeniColumn))
                            {
                                objPaziraeeUnit.TajhizateImeni = Convert.ToBoolean(Reader[TajhizateImeniColumn]);
                            }
                            if (!Reader.IsDBNull(SafarCartSystemColumn))
                            {
                                objPaziraeeUnit.SafarCartSystem = Convert.ToBoolean(Reader[SafarCartSystemColumn]);
                            }
                            if (!Reader.IsDBNull(RayanehColumn))
                            {
                                objPaziraeeUnit.Rayaneh = Convert.ToBoolean(Reader[RayanehColumn]);
                            }
                            if (!Reader.IsDBNull(ParkingColumn))
                            {
                                objPaziraeeUnit.Parking = Convert.ToBoolean(Reader[ParkingColumn]);
                            }
                            // WebSite and Email are text read with Convert.ToString among the flag
                            // columns, and Internet, CofeeNet and AberBank after them are flags
                            // again. The reading order follows the select list, not the column
                            // type.
                            if (!Reader.IsDBNull(WebSiteColumn))
                            {
                                objPaziraeeUnit.WebSite = Convert.ToString(Reader[WebSiteColumn]);
                            }
                            if (!Reader.IsDBNull(EmailColumn))
                            {
                                objPaziraeeUnit.Email = Convert.ToString(Reader[EmailColumn]);
                            }
                            if (!Reader.IsDBNull(InternetColumn))
                            {
                                objPaziraeeUnit.Internet = Convert.ToBoolean(Reader[InternetColumn]);
                            }
                            if (!Reader.IsDBNull(CofeeNetColumn))
                            {
                                objPaziraeeUnit.CofeeNet = Convert.ToBoolean(Reader[CofeeNetColumn]);
                            }
                            if (!Reader.IsDBNull(AberBankColumn))
                            {
                                objPaziraeeUnit.AberBank = Convert.ToBoolean(Reader[AberBankColumn]);
                            }
                            // Address and contact fields are copied as text with Convert.ToString;
                            // they are not parsed or checked here.
                            if (!Reader.IsDBNull(AddressColumn))
                            {
                                objPaziraeeUnit.Address = Convert.ToString(Reader[AddressColumn]);
                            }
                            if (!Reader.IsDBNull(CodePostiColumn))
                            {
                                objPaziraeeUnit.CodePosti = Convert.ToString(Reader[CodePostiColumn]);
                            }
                            if (!Reader.IsDBNull(TelColumn))
                            {
                                objPaziraeeUnit.Tel = Convert.ToString(Reader[TelColumn]);
                            }
                            if (!Reader.IsDBNull(FaxColumn))
                            {
                                objPaziraeeUnit.Fax = Convert.ToString(Reader[FaxColumn]);
                            }
                            // The timestamp is kept as the raw byte array. Update compares it byte
                            // by byte with the database copy and also sends it in its WHERE
                            // clause, so it has to travel unchanged with the object from this read
                            // to the update.
                            if (!Reader.IsDBNull(myTimeStampColumn))
                            {
                                objPaziraeeUnit.MyTimeStamp = (byte[])Reader[myTimeStampColumn];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during open, read, conversion or a customer lookup that
                        // throws discards the partly filled object, so callers get null and never
                        // a half-mapped record. The message is shown to the user and the exception
                        // is not rethrown.
                        objPaziraeeUnit = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Reached after a successful read or after the catch; the early return for a missing
            // row skips this line.
            return objPaziraeeUnit;
        }

        /// <summary>
        /// Writes every editable column of the caller's object back to its row, guarded by a check
        /// on myTimeStamp. NetWorkCode reports the result: 0 means the row was updated, and 1 means
        /// the stored timestamp no longer equals the caller's copy or the UPDATE matched no row. -1
        /// means the row could not be loaded or the UPDATE threw. The key and the timestamp are
        /// never written, and the caller's MyTimeStamp is not refreshed here.
        /// </summary>
        public void Update(PaziraeeUnitDATA My_PaziraeeUnit, out int NetWorkCode)
        {
            // Starts as success, so every early return below sets its own code.
            NetWorkCode = 0;

            // A fresh read is the reference for the check. It goes through GetById, so a failed
            // read has already shown its own error box, and the owner and manager customers are
            // loaded along the way.
            PaziraeeUnitDATA thePaziraeeUnit = GetById(My_PaziraeeUnit.PaziraeeUnitId);
            // Null covers both an absent row and a read error; both are reported as -1 and nothing
            // is written.
            if (thePaziraeeUnit == null)
            {
                NetWorkCode = -1;
                return;
            }
            int i, j;
            // The loop length comes from the stored timestamp, and each byte is compared as its
            // decimal text, so two bytes match exactly when their strings do. For example, stored
            // bytes ending 7, 209 and caller bytes ending 7, 210 differ at the last position
            // ("209" vs "210"), so the method sets 1 and returns without issuing the UPDATE.
            i = thePaziraeeUnit.MyTimeStamp.GetLength(0);
            for (j = 0; j < i; j++)
            {
                String X1 = (My_PaziraeeUnit.MyTimeStamp.GetValue(j)).ToString();
                String X2 = (thePaziraeeUnit.MyTimeStamp.GetValue(j)).ToString();
                // The first differing byte ends the check, and later bytes are not examined.
                if (X1 != X2)
                {
                    NetWorkCode = 1;
                    return;
                }

            }


            // This second connection is opened only after the byte comparison passed, so a
            // mismatch found there never sends an UPDATE.
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Conn;
                    myCommand.CommandType = CommandType.Text;
                    // SET lists every column from the SELECT in GetById except myTimeStamp. Adding
                    // a column means extending this text, the parameter list below, the mapping in
                    // GetById and the parameters in Insert together.
                    myCommand.CommandText = "update PaziraeeUnit set PaziraeeUnitCode=@PaziraeeUnitCode,UnitType=@UnitType,UnitName=@UnitName,DegreeGroup=@DegreeGroup,TasisDate=@TasisDate,BahrebardariDate=@BahrebardariDate,MalekId=@MalekId,ModirId=@ModirId,EducationPersonel=@EducationPersonel,FewBisavad=@FewBisavad,FewKamSavad=@FewKamSavad,FewDiplom=@FewDiplom," +
                                            "FewKardan=@FewKardan,FewKarshenas=@FewKarshenas,FewKarshenasArshad=@FewKarshenasArshad,FewDoctora=@FewDoctora,UnitZaminArea=@UnitZaminArea,UnitBanaArea=@UnitBanaArea,FewSalon=@FewSalon," +
                                            "FewMizSalon=@FewMizSalon,FewSandaliSalon=@FewSandaliSalon,FewRest=@FewRest,FewMizRest=@FewMizRest,FewSandaliRest=@FewSandaliRest,FewFastFood=@FewFastFood,FewMizFastFood=@FewMizFastFood," +
                                            "FewSandaliFastFood=@FewSandaliFastFood,FewCofeeShop=@FewCofeeShop,FewMizCofeeShop=@FewMizCofeeShop,FewSandaliCofeeShop=@FewSandaliCofeeShop,HammamKarkonan=@HammamKarkonan,ServiceBehdashtiOmomi=@ServiceBehdashtiOmomi,NamazKhaneh=@NamazKhaneh,Ashpazkhaneh=@Ashpazkhaneh,AbdarKhaneh=@AbdarKhaneh,SardKhaneh=@SardKhaneh," +
                                            "AnbarMavadGhazaee=@AnbarMavadGhazaee,LebasShooee=@LebasShooee,TajhizateImeni=@TajhizateImeni,SafarCartSystem=@SafarCartSystem,Rayaneh=@Rayaneh,Parking=@Parking,WebSite=@WebSite,Email=@Email,Internet=@Internet,CofeeNet=@CofeeNet,AberBank=@AberBank,Address=@Address," +
                                           "CodePosti=@CodePosti,Tel=@Tel,Fax=@Fax";
                    // Filtering on both the key and the caller's timestamp repeats the check
                    // inside the statement. A change made between the GetById read and this UPDATE
                    // therefore makes the statement match no row and overwrites nothing.
                    myCommand.CommandText += "  where PaziraeeUnitId=@PaziraeeUnitId and myTimeStamp=@myTimeStamp";
                    myCommand.Parameters.Clear();

                    // AddWithValue infers each SQL type from the .NET value. Parameter names must
                    // match the @ names in the text above exactly, while their order here does not
                    // matter.
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitId", My_PaziraeeUnit.PaziraeeUnitId);
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitCode", My_PaziraeeUnit.PaziraeeUnitCode);
                    myCommand.Parameters.AddWithValue("@UnitType", My_PaziraeeUnit.UnitType);
                    myCommand.Parameters.AddWithValue("@UnitName", My_PaziraeeUnit.UnitName);
                    myCommand.Parameters.AddWithValue("@DegreeGroup", My_PaziraeeUnit.DegreeGroup);
                    myCommand.Parameters.AddWithValue("@TasisDate", My_PaziraeeUnit.TasisDate);
                    myCommand.Parameters.AddWithValue("@BahrebardariDate", My_PaziraeeUnit.BahrebardariDate);
                    myCommand.Parameters.AddWithValue("@MalekId", My_PaziraeeUnit.MalekId);
                    myCommand.Parameters.AddWithValue("@ModirId", My_PaziraeeUnit.ModirId);
                    myCommand.Parameters.AddWithValue("@EducationPersonel", My_PaziraeeUnit.EducationPersonel);
                    myCommand.Parameters.AddWithValue("@FewBisavad", My_PaziraeeUnit.FewBisavad);
                    myCommand.Parameters.AddWithValue("@FewKamSavad", My_PaziraeeUnit.FewKamSavad);
                    myCommand.Parameters.AddWithValue("@FewDiplom", My_PaziraeeUnit.FewDiplom);
                    myCommand.Parameters.AddWithValue("@FewKardan", My_PaziraeeUnit.FewKardan);
                    myCommand.Parameters.AddWithValue("@FewKarshenas", My_PaziraeeUnit.FewKarshenas);
                    myCommand.Parameters.AddWithValue("@FewKarshenasArshad", My_PaziraeeUnit.FewKarshenasArshad);
                    myCommand.Parameters.AddWithValue("@FewDoctora", My_PaziraeeUnit.FewDoctora);
                    myCommand.Parameters.AddWithValue("@UnitZaminArea", My_PaziraeeUnit.UnitZaminArea);
                    myCommand.Parameters.AddWithValue("@UnitBanaArea", My_PaziraeeUnit.UnitBanaArea);
                    myCommand.Parameters.AddWithValue("@FewSalon", My_PaziraeeUnit.FewSalon);
                    myCommand.Parameters.AddWithValue("@FewMizSalon", My_PaziraeeUnit.FewMizSalon);
                    myCommand.Parameters.AddWithValue("@FewSandaliSalon", My_PaziraeeUnit.FewSandaliSalon);
                    myCommand.Parameters.AddWithValue("@FewRest", My_PaziraeeUnit.FewRest);
                    myCommand.Parameters.AddWithValue("@FewMizRest", My_PaziraeeUnit.FewMizRest);
                    myCommand.Parameters.AddWithValue("@FewSandaliRest", My_PaziraeeUnit.FewSandaliRest);
                    myCommand.Parameters.AddWithValue("@FewFastFood", My_PaziraeeUnit.FewFastFood);
                    myCommand.Parameters.AddWithValue("@FewMizFastFood", My_PaziraeeUnit.FewMizFastFood);
                    myCommand.Parameters.AddWithValue("@FewSandaliFastFood", My_PaziraeeUnit.FewSandaliFastFood);
                    myCommand.Parameters.AddWithValue("@FewCofeeShop", My_PaziraeeUnit.FewCofeeShop);
                    myCommand.Parameters.AddWithValue("@FewMizCofeeShop", My_PaziraeeUnit.FewMizCofeeShop);
                    myCommand.Parameters.AddWithValue("@FewSandaliCofeeShop", My_PaziraeeUnit.FewSandaliCofeeShop);
                    myCommand.Parameters.AddWithValue("@HammamKarkonan", My_PaziraeeUnit.HammamKarkonan);
                    myCommand.Parameters.AddWithValue("@ServiceBehdashtiOmomi", My_PaziraeeUnit.ServiceBehdashtiOmomi);
                    myCommand.Parameters.AddWithValue("@NamazKhaneh", My_PaziraeeUnit.NamazKhaneh);
                    myCommand.Parameters.AddWithValue("@Ashpazkhaneh", My_PaziraeeUnit.Ashpazkhaneh);
                    myCommand.Parameters.AddWithValue("@AbdarKhaneh", My_PaziraeeUnit.AbdarKhaneh);
                    myCommand.Parameters.AddWithValue("@SardKhaneh", My_PaziraeeUnit.SardKhaneh);
                    myCommand.Parameters.AddWithValue("@AnbarMavadGhazaee", My_PaziraeeUnit.AnbarMavadGhazaee);
                    myCommand.Parameters.AddWithValue("@LebasShooee", My_PaziraeeUnit.LebasShooee);
                    myCommand.Parameters.AddWithValue("@TajhizateImeni", My_PaziraeeUnit.TajhizateImeni);
                    myCommand.Parameters.AddWithValue("@SafarCartSystem", My_PaziraeeUnit.SafarCartSystem);
                    myCommand.Parameters.AddWithValue("@Rayaneh", My_PaziraeeUnit.Rayaneh);
                    myCommand.Parameters.AddWithValue("@Parking", My_PaziraeeUnit.Parking);
                    myCommand.Parameters.AddWithValue("@WebSite", My_PaziraeeUnit.WebSite);
                    myCommand.Parameters.AddWithValue("@Email", My_PaziraeeUnit.Email);
                    myCommand.Parameters.AddWithValue("@Internet", My_PaziraeeUnit.Internet);
                    myCommand.Parameters.AddWithValue("@CofeeNet", My_PaziraeeUnit.CofeeNet);
                    myCommand.Parameters.AddWithValue("@AberBank", My_PaziraeeUnit.AberBank);
                    myCommand.Parameters.AddWithValue("@Address", My_PaziraeeUnit.Address);
                    myCommand.Parameters.AddWithValue("@CodePosti", My_PaziraeeUnit.CodePosti);
                    myCommand.Parameters.AddWithValue("@Tel", My_PaziraeeUnit.Tel);
                    myCommand.Parameters.AddWithValue("@Fax", My_PaziraeeUnit.Fax);
                    // The caller's timestamp is bound here, not the freshly read one, so the WHERE
                    // clause checks against what the caller originally loaded.
                    myCommand.Parameters.AddWithValue("@myTimeStamp", My_PaziraeeUnit.MyTimeStamp);
                    try
                    {
                        Conn.Open();
                        // Zero affected rows means the key or timestamp no longer matched when the
                        // statement ran. It gets the same code 1 as a mismatch in the byte
                        // comparison, while a positive count leaves NetWorkCode at 0.
                        if (myCommand.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while opening the connection or running the UPDATE becomes
                        // -1 after the message is shown, the same code as a row that could not be
                        // loaded.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }


        /// <summary>
        /// Adds a new unit through the stored procedure InsertToPaziraeeUnit and returns the value
        /// the procedure yields as the new id, or 0 on failure. The key and myTimeStamp are not
        /// sent, and the passed object is not given the new id. Callers take the id from the return
        /// value and reload the row with GetById if they need its timestamp before calling Update.
        /// </summary>
        public int Insert(PaziraeeUnitDATA PaziraeeUnitData)
        {
            // 0 is the failure result, so callers read 0 as nothing inserted.
            int PaziraeeUnitId = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Conn;
                    // As a stored procedure call, the values are matched to the procedure's
                    // declared parameters by name, so the procedure has to accept every name added
                    // below.
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.CommandText = "InsertToPaziraeeUnit";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@PaziraeeUnitCode", PaziraeeUnitData.PaziraeeUnitCode);
                    myCommand.Parameters.AddWithValue("@UnitType", PaziraeeUnitData.UnitType);
                    myCommand.Parameters.AddWithValue("@UnitName", PaziraeeUnitData.UnitName);
                    myCommand.Parameters.AddWithValue("@DegreeGroup", PaziraeeUnitData.DegreeGroup);
                    myCommand.Parameters.AddWithValue("@TasisDate", PaziraeeUnitData.TasisDate);
                    myCommand.Parameters.AddWithValue("@BahrebardariDate", PaziraeeUnitData.BahrebardariDate);
                    myCommand.Parameters.AddWithValue("@MalekId", PaziraeeUnitData.MalekId);
                    myCommand.Parameters.AddWithValue("@ModirId", PaziraeeUnitData.ModirId);
                    myCommand.Parameters.AddWithValue("@EducationPersonel", PaziraeeUnitData.EducationPersonel);
                    myCommand.Parameters.AddWithValue("@FewBisavad", PaziraeeUnitData.FewBisavad);
                    myCommand.Parameters.AddWithValue("@FewKamSavad", PaziraeeUnitData.FewKamSavad);
                    myCommand.Parameters.AddWithValue("@FewDiplom", PaziraeeUnitData.FewDiplom);
                    myCommand.Parameters.AddWithValue("@FewKardan", PaziraeeUnitData.FewKardan);
                    myCommand.Parameters.AddWithValue("@FewKarshenas", PaziraeeUnitData.FewKarshenas);
                    myCommand.Parameters.AddWithValue("@FewKarshenasArshad", PaziraeeUnitData.FewKarshenasArshad);
                    myCommand.Parameters.AddWithValue("@FewDoctora", PaziraeeUnitData.FewDoctora);
                    myCommand.Parameters.AddWithValue("@UnitZaminArea", PaziraeeUnitData.UnitZaminArea);
                    myCommand.Parameters.AddWithValue("@UnitBanaArea", PaziraeeUnitData.UnitBanaArea);
                    myCommand.Parameters.AddWithValue("@FewSalon", PaziraeeUnitData.FewSalon);
                    myCommand.Parameters.AddWithValue("@FewMizSalon", PaziraeeUnitData.FewMizSalon);
                    myCommand.Parameters.AddWithValue("@FewSandaliSalon", PaziraeeUnitData.FewSandaliSalon);
                    myCommand.Parameters.AddWithValue("@FewRest", PaziraeeUnitData.FewRest);
                    myCommand.Parameters.AddWithValue("@FewMizRest", PaziraeeUnitData.FewMizRest);
                    myCommand.Parameters.AddWithValue("@FewSandaliRest", PaziraeeUnitData.FewSandaliRest);
                    myCommand.Parameters.AddWithValue("@FewFastFood", PaziraeeUnitData.FewFastFood);
                    myCommand.Parameters.AddWithValue("@FewMizFastFood", PaziraeeUnitData.FewMizFastFood);
                    myCommand.Parameters.AddWithValue("@FewSandaliFastFood", PaziraeeUnitData.FewSandaliFastFood);
                    myCommand.Parameters.AddWithValue("@FewCofeeShop", PaziraeeUnitData.FewCofeeShop);
                    myCommand.Parameters.AddWithValue("@FewMizCofeeShop", PaziraeeUnitData.FewMizCofeeShop);
                    myCommand.Parameters.AddWithValue("@FewSandaliCofeeShop", PaziraeeUnitData.FewSandaliCofeeShop);
                    myCommand.Parameters.AddWithValue("@HammamKarkonan", PaziraeeUnitData.HammamKarkonan);
                    myCommand.Parameters.AddWithValue("@ServiceBehdashtiOmomi", PaziraeeUnitData.ServiceBehdashtiOmomi);
                    myCommand.Parameters.AddWithValue("@NamazKhaneh", PaziraeeUnitData.NamazKhaneh);
                    myCommand.Parameters.AddWithValue("@Ashpazkhaneh", PaziraeeUnitData.Ashpazkhaneh);
                    myCommand.Parameters.AddWithValue("@AbdarKhaneh", PaziraeeUnitData.AbdarKhaneh);
                    myCommand.Parameters.AddWithValue("@SardKhaneh", PaziraeeUnitData.SardKhaneh);
                    myCommand.Parameters.AddWithValue("@AnbarMavadGhazaee", PaziraeeUnitData.AnbarMavadGhazaee);
                    myCommand.Parameters.AddWithValue("@LebasShooee", PaziraeeUnitData.LebasShooee);
                    myCommand.Parameters.AddWithValue("@TajhizateImeni", PaziraeeUnitData.TajhizateImeni);
                    myCommand.Parameters.AddWithValue("@SafarCartSystem", PaziraeeUnitData.SafarCartSystem);
                    myCommand.Parameters.AddWithValue("@Rayaneh", PaziraeeUnitData.Rayaneh);
                    myCommand.Parameters.AddWithValue("@Parking", PaziraeeUnitData.Parking);
                    myCommand.Parameters.AddWithValue("@WebSite", PaziraeeUnitData.WebSite);
                    myCommand.Parameters.AddWithValue("@Email", PaziraeeUnitData.Email);
                    myCommand.Parameters.AddWithValue("@Internet", PaziraeeUnitData.Internet);
                    myCommand.Parameters.AddWithValue("@CofeeNet", PaziraeeUnitData.CofeeNet);
                    myCommand.Parameters.AddWithValue("@AberBank", PaziraeeUnitData.AberBank);
                    myCommand.Parameters.AddWithValue("@Address", PaziraeeUnitData.Address);
                    myCommand.Parameters.AddWithValue("@CodePosti", PaziraeeUnitData.CodePosti);
                    myCommand.Parameters.AddWithValue("@Tel", PaziraeeUnitData.Tel);
                    myCommand.Parameters.AddWithValue("@Fax", PaziraeeUnitData.Fax);
                    try
                    {
                        Conn.Open();
                        // ExecuteScalar returns the first column of the first row the procedure
                        // produces. Convert.ToInt32 turns a null result into 0, so a procedure
                        // that returns no row looks the same as a failure. A DBNull value makes
                        // the conversion throw, which also ends in 0 through the catch.
                        PaziraeeUnitId = Convert.ToInt32(myCommand.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Any exception, from connecting or from the procedure, yields 0 after the
                        // message is shown, and nothing is rethrown.
                        PaziraeeUnitId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return PaziraeeUnitId;
        }

        /// <summary>
        /// Returns summary rows that combine unit fields with the owner's and manager's FullName
        /// and OfficeMobile from Customer. Criteria is appended verbatim after the FROM clause, so
        /// it must be a complete SQL fragment such as " where dbo.PaziraeeUnit.UnitType = N'X'
        /// order by dbo.PaziraeeUnit.UnitName". It may refer to the joined tables through the
        /// aliases CustomerMalek and CustomerModir, and an empty or null Criteria returns every
        /// unit.
        /// </summary>
        public IList<PaziraeeUnitDTO> FindDTO(string Criteria)
        {
            IList<PaziraeeUnitDTO> myPaziraeeUnit = new List<PaziraeeUnitDTO>();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = Conn;
                    myCommand.CommandType = CommandType.Text;
                    // The LEFT OUTER JOINs keep units whose MalekId or ModirId has no matching
                    // customer, for example 0. For those rows Malek, MalekMobile, Modir and
                    // ModirMobile come back NULL and the DTO fields stay unset. Customer is joined
                    // twice under two aliases so the owner and manager columns can be told apart.
                    myCommand.CommandText = "SELECT     dbo.PaziraeeUnit.PaziraeeUnitId, dbo.PaziraeeUnit.PaziraeeUnitCode, dbo.PaziraeeUnit.UnitType, dbo.PaziraeeUnit.UnitName,  " +
                                            " dbo.PaziraeeUnit.DegreeGroup, dbo.PaziraeeUnit.TasisDate, dbo.PaziraeeUnit.BahrebardariDate, CustomerMalek.FullName AS Malek,   " +
                                            " CustomerMalek.OfficeMobile AS MalekMobile, CustomerModir.FullName AS Modir, CustomerModir.OfficeMobile AS ModirMobile,   " +
                                            " dbo.PaziraeeUnit.Address, dbo.PaziraeeUnit.CodePosti, dbo.PaziraeeUnit.Tel, dbo.PaziraeeUnit.Fax  " +
                                            " FROM         dbo.PaziraeeUnit LEFT OUTER JOIN  " +
                                            " dbo.Customer AS CustomerMalek ON dbo.PaziraeeUnit.MalekId = CustomerMalek.CustomerId LEFT OUTER JOIN  " +
                                            " dbo.Customer AS CustomerModir ON dbo.PaziraeeUnit.ModirId = CustomerModir.CustomerId ";

                    // No space is added here because the FROM text already ends with one, so a
                    // Criteria that begins with "where" still forms valid SQL. Concatenating null
                    // adds nothing, which is why null behaves like an empty filter.
                    myCommand.CommandText += Criteria;
                    // The command carries no parameters, so any values in Criteria have to be
                    // written into its text.
                    myCommand.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataReader Reader = myCommand.ExecuteReader())
                        {
                            // Ordinals can be resolved before the first Read because the reader
                            // already knows the result columns, even when the filter matches no
                            // rows.
                            int PaziraeeUnitIdColumn = Reader.GetOrdinal("PaziraeeUnitId");
                            int PaziraeeUnitCodeColumn = Reader.GetOrdinal("PaziraeeUnitCode");
                            int UnitTypeColumn = Reader.GetOrdinal("UnitType");
                            int UnitNameColumn = Reader.GetOrdinal("UnitName");
                            int DegreeGroupColumn = Reader.GetOrdinal("DegreeGroup");
                            int TasisDateColumn = Reader.GetOrdinal("TasisDate");
                            int BahrebardariDateColumn = Reader.GetOrdinal("BahrebardariDate");
                            int MalekColumn = Reader.GetOrdinal("Malek");
                            int MalekMobileColumn = Reader.GetOrdinal("MalekMobile");
                            int ModirColumn = Reader.GetOrdinal("Modir");
                            int ModirMobileColumn = Reader.GetOrdinal("ModirMobile");
                            int AddressColumn = Reader.GetOrdinal("Address");
                            int CodePostiColumn = Reader.GetOrdinal("CodePosti");
                            int TelColumn = Reader.GetOrdinal("Tel");
                            int FaxColumn = Reader.GetOrdinal("Fax");

                            // Each row gets its own DTO, so list entries never share an object.
                            // The list keeps the order the database returns, which SQL only
                            // defines when Criteria contains an ORDER BY.
                            while (Reader.Read())
                            {
                                PaziraeeUnitDTO objPaziraeeUnit = new PaziraeeUnitDTO();

                                // Here the key comes from the select list, unlike GetById, which
                                // takes it from the argument.
                                if (!Reader.IsDBNull(PaziraeeUnitIdColumn))
                                {
                                    objPaziraeeUnit.PaziraeeUnitId = Convert.ToInt32(Reader[PaziraeeUnitIdColumn]);
                                }
                                if (!Reader.IsDBNull(PaziraeeUnitCodeColumn))
                                {
                                    objPaziraeeUnit.PaziraeeUnitCode = Convert.ToString(Reader[PaziraeeUnitCodeColumn]);
                                }
                                if (!Reader.IsDBNull(UnitTypeColumn))
                                {
                                    objPaziraeeUnit.UnitType = Convert.ToString(Reader[UnitTypeColumn]);
                                }
                                if (!Reader.IsDBNull(UnitNameColumn))
                                {
                                    objPaziraeeUnit.UnitName = Convert.ToString(Reader[UnitNameColumn]);
                                }
                                if (!Reader.IsDBNull(DegreeGroupColumn))
                                {
                                    objPaziraeeUnit.DegreeGroup = Convert.ToString(Reader[DegreeGroupColumn]);
                                }
                                if (!Reader.IsDBNull(TasisDateColumn))
                                {
                                    objPaziraeeUnit.TasisDate = Convert.ToDateTime(Reader[TasisDateColumn]);
                                }
                                if (!Reader.IsDBNull(BahrebardariDateColumn))
                                {
                                    objPaziraeeUnit.BahrebardariDate = Convert.ToDateTime(Reader[BahrebardariDateColumn]);
                                }
                                // Owner and manager arrive as names and mobile numbers only, not
                                // as customer objects, so no further queries run per row.
                                if (!Reader.IsDBNull(MalekColumn))
                                {
                                    objPaziraeeUnit.Malek = Convert.ToString(Reader[MalekColumn]);
                                }
                                if (!Reader.IsDBNull(MalekMobileColumn))
                                {
                                    objPaziraeeUnit.MalekMobile = Convert.ToString(Reader[MalekMobileColumn]);
                                }
                                if (!Reader.IsDBNull(ModirColumn))
                                {
                                    objPaziraeeUnit.Modir = Convert.ToString(Reader[ModirColumn]);
                                }
                                if (!Reader.IsDBNull(ModirMobileColumn))
                                {
                                    objPaziraeeUnit.ModirMobile = Convert.ToString(Reader[ModirMobileColumn]);
                                }
                                if (!Reader.IsDBNull(AddressColumn))
                                {
                                    objPaziraeeUnit.Address = Convert.ToString(Reader[AddressColumn]);
                                }
                                if (!Reader.IsDBNull(CodePostiColumn))
                                {
                                    objPaziraeeUnit.CodePosti = Convert.ToString(Reader[CodePostiColumn]);
                                }
                                if (!Reader.IsDBNull(TelColumn))
                                {
                                    objPaziraeeUnit.Tel = Convert.ToString(Reader[TelColumn]);
                                }
                                if (!Reader.IsDBNull(FaxColumn))
                                {
                                    objPaziraeeUnit.Fax = Convert.ToString(Reader[FaxColumn]);
                                }

                                // A row is added only after all its columns are mapped, so a
                                // conversion error keeps that row out of the list.
                                myPaziraeeUnit.Add(objPaziraeeUnit);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown without a caption, and the list is still
                        // returned with the rows read before the error, or none if the query
                        // itself failed. Callers cannot tell an empty result from a failed query.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The returned list is never null; it is created before any database work.
            return myPaziraeeUnit;
        }
    }
}
