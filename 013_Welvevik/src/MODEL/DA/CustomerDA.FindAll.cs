/*
 * Reads rows from the Customer table into CustomerData objects, one object per row, and returns
 * them in a list in the order the reader yields them. Both overloads build the same "SELECT * FROM
 * Customer" text, append the caller's Criteria string verbatim, and then map 77 named columns onto
 * properties. Any column that is DBNull is skipped, so that property keeps whatever CustomerData
 * gives it by default. The first overload builds its own connection from _ConSTR, opens and
 * disposes it itself, and shows a DevExpress message box before rethrowing any failure. The second
 * runs on a command the caller supplies, so the caller controls the connection, its open state and
 * any transaction, and errors pass straight up with no dialog.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Criteria is joined straight onto the table name with no separator, so it must start with
        /// a space and hold complete SQL text such as " WHERE IsActive = 1" or " ORDER BY
        /// CustomerCode". An empty string returns every row, and since C# string concatenation
        /// treats null as empty, a null Criteria behaves the same way. The result is a new list,
        /// empty when nothing matches. On any failure a message box is shown and the exception is
        /// rethrown, so the caller never receives a partly built list.
        /// </summary>
        public IList<CustomerData> FindAllCustDATA(string Criteria)
        {
            // The list is filled with one CustomerData per row inside the read loop and is handed
            // back only after the reader has run to the end. It is declared as IList, so callers
            // see only the interface.
            IList<CustomerData> LIST = new List<CustomerData>();
         



            // The connection is created per call from the class's _ConSTR. It is disposed when
            // this block ends, whether the method returns or throws, so no connection stays open
            // after the call.
            using (SqlConnection CONN = new SqlConnection(_ConSTR))
            {

                // The command is scoped to this one query and is disposed with its block, before
                // the connection that encloses it.
                using (SqlCommand comm = new SqlCommand())
                {
                    // The command is bound to CONN here, but CONN is opened only later inside the
                    // try. ExecuteReader needs both, so this binding must come before execution.
                    comm.Connection = CONN;
                    comm.CommandType = System.Data.CommandType.Text;
                    // The base text ends with the table name and no trailing space, and Criteria
                    // supplies everything after it. For example, Criteria " WHERE CustomerId = 5"
                    // gives "SELECT  * FROM   Customer WHERE CustomerId = 5". The same filter
                    // without the leading space gives "...FROM   CustomerWHERE CustomerId = 5",
                    // which no longer parses as intended.
                    comm.CommandText =
                        "SELECT  * " +
                        "FROM   Customer";
                    // Criteria is appended as raw text, and the command carries no parameters. Any
                    // value the filter compares against must therefore already be written into
                    // Criteria as an SQL literal, with string values in quotes.
                    comm.CommandText +=
                 Criteria;

                    // The parameter collection is left empty, so the server runs the statement
                    // exactly as the assembled text reads.
                    comm.Parameters.Clear();

                    // Opening, executing and reading all sit in this one try. Connection failures,
                    // SQL errors from a bad Criteria, missing columns and conversion errors all
                    // reach the same handler below.
                    try
                    {
                        // The connection is opened only after the command text is complete. The
                        // using around CONN closes it again on every path out.
                        CONN.Open();

                        // The reader is disposed before the connection, so the result set closes
                        // first. It is forward-only, so each row must be mapped completely before
                        // Read moves on.
                        using (SqlDataReader reader = comm.ExecuteReader())
                        {
                            // Read returns false at the end of the results, or at once when the
                            // query yields no rows. In that case the loop body never runs, LIST
                            // stays empty and no column lookups happen at all.
                            while (reader.Read())
                            {
                                // A fresh object is made for each row. Properties whose column is
                                // DBNull are never assigned and keep CustomerData's defaults, so
                                // callers cannot tell a database null from a stored default value.
                                CustomerData MYDATA = new CustomerData();

                                // In this overload, column positions are resolved by name again on
                                // every row inside the loop. SqlDataReader.GetOrdinal throws
                                // IndexOutOfRangeException when a name is absent from the result,
                                // so every one of these 77 columns must exist. Otherwise a query
                                // that returns rows fails on its first row. With SELECT *, looking
                                // columns up by name keeps the mapping right whatever order the
                                // table defines them in.
                                int CustomerId = reader.GetOrdinal("CustomerId");
                                int CustomerCode = reader.GetOrdinal("CustomerCode");
                                // GetOrdinal tries an exact name match first and then a
                                // case-insensitive one. The lowercase "firstname", "lastname" and
                                // "address" therefore still find columns whose stored names differ
                                // only in letter case.
                                int firstname = reader.GetOrdinal("firstname");
                                int lastname = reader.GetOrdinal("lastname");
                                int Col_Code_Bed = reader.GetOrdinal("Col_Code_Bed");
                                int Moien_Code_Bed = reader.GetOrdinal("Moien_Code_Bed");
                                int Tafzili_Code_Bed = reader.GetOrdinal("Tafzili_Code_Bed");
                                int Col_Code_Bes = reader.GetOrdinal("Col_Code_Bes");
                                int Moien_Code_Bes = reader.GetOrdinal("Moien_Code_Bes");
                                int Tafzili_Code_Bes = reader.GetOrdinal("Tafzili_Code_Bes");
                                int OfficeTel = reader.GetOrdinal("OfficeTel");
                                int OfficeMobile = reader.GetOrdinal("OfficeMobile");
                                int address = reader.GetOrdinal("address");
                                int Description = reader.GetOrdinal("Description");
                                int AliasName = reader.GetOrdinal("AliasName");
                                int EconomicCode = reader.GetOrdinal("EconomicCode");
                                int ContactDate = reader.GetOrdinal("ContactDate");
                                int NationCode = reader.GetOrdinal("NationCode");
                                int FaxNo = reader.GetOrdinal("FaxNo");
                                int Email = reader.GetOrdinal("Email");
                                int WebSite = reader.GetOrdinal("WebSite");
                                int ConnectCustName = reader.GetOrdinal("ConnectCustName");
                                int ConnectCustTel = reader.GetOrdinal("ConnectCustTel");
                                int ConnectCustMobile = reader.GetOrdinal("ConnectCustMobile");
                                int TakhfifPersent = reader.GetOrdinal("TakhfifPersent");
                                int MohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                                int Etebar = reader.GetOrdinal("Etebar");
                                int FactOutOfEtebar = reader.GetOrdinal("FactOutOfEtebar");
                                int SumTakhfif = reader.GetOrdinal("SumTakhfif");
                                int FirstBedBes = reader.GetOrdinal("FirstBedBes");
                                int IsActive = reader.GetOrdinal("IsActive");
                                int Kharid = reader.GetOrdinal("Kharid");
                                int Foroosh = reader.GetOrdinal("Foroosh");
                                int Personel = reader.GetOrdinal("Personel");
                                int Vaseteh = reader.GetOrdinal("Vaseteh");
                                int Porsant = reader.GetOrdinal("Porsant");
                                int VasetehCode = reader.GetOrdinal("VasetehCode");
                                int VasetehPorsant = reader.GetOrdinal("VasetehPorsant");
                                int InBlackList = reader.GetOrdinal("InBlackList");
                                int SellTypeId = reader.GetOrdinal("SellTypeId");
                                int NoNesieh = reader.GetOrdinal("NoNesieh");
                                int SendSms = reader.GetOrdinal("SendSms");
                                int ActiveRamz = reader.GetOrdinal("ActiveRamz");
                                int CustomerRamz = reader.GetOrdinal("CustomerRamz");
                                int UseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                                int PrintCode = reader.GetOrdinal("PrintCode");
                                int PrintAddress = reader.GetOrdinal("PrintAddress");
                                int SmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
                                // RemoteOrderRamz is looked up like the others, but its value gets
                                // extra handling further down, where it is decrypted rather than
                                // converted.
                                int RemoteOrderRamz = reader.GetOrdinal("RemoteOrderRamz");
                                int IsMalek = reader.GetOrdinal("IsMalek");
                                int IsSaken = reader.GetOrdinal("IsSaken");
                                int MalekId = reader.GetOrdinal("MalekId");
                                int CodePosti = reader.GetOrdinal("CodePosti");
                                int PriceByLastKharid = reader.GetOrdinal("PriceByLastKharid");
                                int Job = reader.GetOrdinal("Job");
                                int MasirId = reader.GetOrdinal("MasirId");
                                int RegionId = reader.GetOrdinal("RegionId");
                                int Reserve1 = reader.GetOrdinal("Reserve1");
                                int Reserve2 = reader.GetOrdinal("Reserve2");
                                int Reserve3 = reader.GetOrdinal("Reserve3");
                                int Reserve4 = reader.GetOrdinal("Reserve4");
                                int Melliyat = reader.GetOrdinal("Melliyat");
                                int CityCode = reader.GetOrdinal("CityCode");
                                int ShakhsType = reader.GetOrdinal("ShakhsType");
                                int KharidarType = reader.GetOrdinal("KharidarType");
                                int ForoshandehType = reader.GetOrdinal("ForoshandehType");
                                int Col_Code_BesInMarkaz = reader.GetOrdinal("Col_Code_BesInMarkaz");
                                int Moien_Code_BesInMarkaz = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                                int Tafzili_Code_BesInMarkaz = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                                int CustomerGroupId = reader.GetOrdinal("CustomerGroupId");
                                int CustomerWorkTypeId = reader.GetOrdinal("CustomerWorkTypeId");
                                int CustomerWorkId = reader.GetOrdinal("CustomerWorkId");
                                int PakhshCenterId = reader.GetOrdinal("PakhshCenterId");
                                int PakhshZoneId = reader.GetOrdinal("PakhshZoneId");
                                int Mobile2 = reader.GetOrdinal("Mobile2");
                                int Mobile3 = reader.GetOrdinal("Mobile3");
                                // This is the last of the 77 lookups. Adding a property to the
                                // mapping needs both a lookup here and a guarded assignment below,
                                // or the new column is silently ignored.
                                int VasetehGroupId =reader.GetOrdinal("VasetehGroupId");
                               
                                // Every value below is read through reader[index], turned into
                                // text with ToString, and then converted to the property's type.
                                // The IsDBNull guard has to come first because
                                // DBNull.Value.ToString() is an empty string, which
                                // Convert.ToInt32 and the other parsers reject with
                                // FormatException. Worked example: a stored 42 becomes "42" and
                                // then the int 42.
                                if (!reader.IsDBNull(CustomerId))
                                {
                                    // CustomerId is parsed from text by Convert.ToInt32. A value
                                    // outside the Int32 range raises OverflowException, and text
                                    // with a fractional part, such as "5.0", raises
                                    // FormatException rather than being truncated.
                                    MYDATA.CustomerId = Convert.ToInt32(reader[CustomerId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerCode))
                                {
                                    // Text properties take the value's ToString form. For a string
                                    // column that is the stored value itself; for a column of any
                                    // other type it is that value formatted under the current
                                    // culture.
                                    MYDATA.CustomerCode = reader[CustomerCode].ToString();
                                }
                                if (!reader.IsDBNull(firstname))
                                {
                                    // The lowercase firstname column feeds the FirstName property.
                                    // This name mapping has to match the table.
                                    MYDATA.FirstName = reader[firstname].ToString();
                                }
                                if (!reader.IsDBNull(lastname))
                                {
                                    MYDATA.LastName = reader[lastname].ToString();
                                }
                                // The six Col, Moien and Tafzili codes for Bed and Bes are kept as
                                // strings. Text such as "0012" therefore keeps its leading zeros
                                // instead of being turned into a number.
                                if (!reader.IsDBNull(Col_Code_Bed))
                                {
                                    MYDATA.Col_Code_Bed = reader[Col_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Moien_Code_Bed))
                                {
                                    MYDATA.Moien_Code_Bed = reader[Moien_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Tafzili_Code_Bed))
                                {
                                    MYDATA.Tafzili_Code_Bed = reader[Tafzili_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Col_Code_Bes))
                                {
                                    MYDATA.Col_Code_Bes = reader[Col_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(Moien_Code_Bes))
                                {
                                    MYDATA.Moien_Code_Bes = reader[Moien_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(Tafzili_Code_Bes))
                                {
                                    MYDATA.Tafzili_Code_Bes = reader[Tafzili_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(OfficeTel))
                                {
                                    MYDATA.OfficeTel = reader[OfficeTel].ToString();
                                }
                                if (!reader.IsDBNull(OfficeMobile))
                                {
                                    MYDATA.OfficeMobile = reader[OfficeMobile].ToString();
                                }
                                // The lowercase address column feeds the Address property. This is
                                // the same case-insensitive lookup used for the name columns.
                                if (!reader.IsDBNull(address))
                                {
                                    MYDATA.Address = reader[address].ToString();
                                }
                                if (!reader.IsDBNull(Description))
                                {
                                    MYDATA.Description = reader[Description].ToString();
                                }
                                if (!reader.IsDBNull(AliasName))
                                {
                                    MYDATA.AliasName = reader[AliasName].ToString();
                                }
                                if (!reader.IsDBNull(EconomicCode))
                                {
                                    MYDATA.EconomicCode = reader[EconomicCode].ToString();
                                }
                                // If the column holds a date-time value, it is printed with the
                                // current culture's general pattern and parsed back under the same
                                // culture, so the date and time survive to the second. That
                                // pattern has no fractional seconds, so 10:15:30.250 comes back as
                                // 10:15:30.
                                if (!reader.IsDBNull(ContactDate))
                                {
                                    MYDATA.ContactDate = Convert.ToDateTime(reader[ContactDate].ToString());
                                }
                                if (!reader.IsDBNull(NationCode))
                                {
                                    MYDATA.NationCode = reader[NationCode].ToString();
                                }
                                if (!reader.IsDBNull(FaxNo))
                                {
                                    MYDATA.FaxNo = reader[FaxNo].ToString();
                                }
                                if (!reader.IsDBNull(Email))
                                {
                                    MYDATA.Email = reader[Email].ToString();
                                }
                                if (!reader.IsDBNull(WebSite))
                                {
                                    MYDATA.WebSite = reader[WebSite].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustName))
                                {
                                    MYDATA.ConnectCustName = reader[ConnectCustName].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustTel))
                                {
                                    MYDATA.ConnectCustTel = reader[ConnectCustTel].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustMobile))
                                {
                                    MYDATA.ConnectCustMobile = reader[ConnectCustMobile].ToString();
                                }
                                // TakhfifPersent and the other decimal fields are printed and
                                // parsed under the same current culture, so the decimal separator
                                // matches in both steps. A stored 12.50 returns as 12.50m, keeping
                                // its scale.
                                if (!reader.IsDBNull(TakhfifPersent))
                                {
                                    MYDATA.TakhfifPersent = Convert.ToDecimal(reader[TakhfifPersent].ToString());
                                }
                                if (!reader.IsDBNull(MohlatTasviyeh))
                                {
                                    // MohlatTasviyeh must print as a whole number. Text such as
                                    // "30.5" throws FormatException instead of rounding, and that
                                    // exception ends the whole read.
                                    MYDATA.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyeh].ToString());
                                }
                                if (!reader.IsDBNull(Etebar))
                                {
                                    MYDATA.Etebar = Convert.ToDecimal(reader[Etebar].ToString());
                                }
                                // Convert.ToBoolean on a string accepts only "True" or "False",
                                // ignoring case and surrounding white space. A bit value prints as
                                // one of these. Text such as "1" or "0" would throw
                                // FormatException.
                                if (!reader.IsDBNull(FactOutOfEtebar))
                                {
                                    MYDATA.FactOutOfEtebar = Convert.ToBoolean(reader[FactOutOfEtebar].ToString());
                                }
                                if (!reader.IsDBNull(SumTakhfif))
                                {
                                    MYDATA.SumTakhfif = Convert.ToDecimal(reader[SumTakhfif].ToString());
                                }
                                if (!reader.IsDBNull(FirstBedBes))
                                {
                                    MYDATA.FirstBedBes = Convert.ToDecimal(reader[FirstBedBes].ToString());
                                }
                                if (!reader.IsDBNull(IsActive))
                                {
                                    // IsActive follows the same boolean rule. When the column is
                                    // DBNull the property keeps its default rather than being
                                    // forced to false or true here.
                                    MYDATA.IsActive = Convert.ToBoolean(reader[IsActive].ToString());
                                }
                                if (!reader.IsDBNull(Kharid))
                                {
                                    MYDATA.Kharid = Convert.ToBoolean(reader[Kharid].ToString());
                                }
                                if (!reader.IsDBNull(Foroosh))
                                {
                                    MYDATA.Foroosh = Convert.ToBoolean(reader[Foroosh].ToString());
                                }
                                if (!reader.IsDBNull(Personel))
                                {
                                    MYDATA.Personel = Convert.ToBoolean(reader[Personel].ToString());
                                }
                                if (!reader.IsDBNull(Vaseteh))
                                {
                                    MYDATA.Vaseteh = Convert.ToBoolean(reader[Vaseteh].ToString());
                                }
                                // Porsant is a decimal and is handled like TakhfifPersent.
                                // VasetehCode, just below, is an int, so the two must not be
                                // swapped when changing the table.
                                if (!reader.IsDBNull(Porsant))
                                {
                                    MYDATA.Porsant = Convert.ToDecimal(reader[Porsant].ToString());
                                }
                                if (!reader.IsDBNull(VasetehCode))
                                {
                                    MYDATA.VasetehCode = Convert.ToInt32(reader[VasetehCode].ToString());
                                }
                                if (!reader.IsDBNull(VasetehPorsant))
                                {
                                    MYDATA.VasetehPorsant = Convert.ToDecimal(reader[VasetehPorsant].ToString());
                                }
                                // InBlackList is another text-to-boolean conversion. Only "True"
                                // or "False" text passes, and anything else aborts the call.
                                if (!reader.IsDBNull(InBlackList))
                                {
                                    MYDATA.InBlackList = Convert.ToBoolean(reader[InBlackList].ToString());
                                }
                                if (!reader.IsDBNull(SellTypeId))
                                {
                                    MYDATA.SellTypeId = Convert.ToInt32(reader[SellTypeId].ToString());
                                }
                                if (!reader.IsDBNull(NoNesieh))
                                {
                                    MYDATA.NoNesieh = Convert.ToBoolean(reader[NoNesieh].ToString());
                                }
                                if (!reader.IsDBNull(SendSms))
                                {
                                    MYDATA.SendSms = Convert.ToBoolean(reader[SendSms].ToString());
                                }
                                if (!reader.IsDBNull(ActiveRamz))
                                {
                                    MYDATA.ActiveRamz = Convert.ToBoolean(reader[ActiveRamz].ToString());
                                }
                                // CustomerRamz is read as a plain int, unlike RemoteOrderRamz
                                // further down, which goes through decryption.
                                if (!reader.IsDBNull(CustomerRamz))
                                {
                                    MYDATA.CustomerRamz = Convert.ToInt32(reader[CustomerRamz].ToString());
                                }
                                if (!reader.IsDBNull(UseSMSTankYou))
                                {
                                    MYDATA.UseSMSTankYou = Convert.ToBoolean(reader[UseSMSTankYou].ToString());
                                }
                                if (!reader.IsDBNull(PrintCode))
                                {
                                    MYDATA.PrintCode = Convert.ToBoolean(reader[PrintCode].ToString());
                                }
                                if (!reader.IsDBNull(PrintAddress))
                                {
                                    MYDATA.PrintAddress = Convert.ToBoolean(reader[PrintAddress].ToString());
                                }
                                if (!reader.IsDBNull(SmsToMobileJanebi))
                                {
                                    MYDATA.SmsToMobileJanebi = Convert.ToBoolean(reader[SmsToMobileJanebi].ToString());
                                }
                                // RemoteOrderRamz adds an empty-text check on top of the DBNull
                                // test. Decrypt is therefore only called with non-empty text, and
                                // a NULL or empty column leaves the property at its default.
                                if (!reader.IsDBNull(RemoteOrderRamz) && reader[RemoteOrderRamz].ToString() != "")
                                {
                                    // The stored text is passed to EncryptionDA.Decrypt together
                                    // with a fixed key string, and the returned value is stored.
                                    // Any exception from that call is caught by the handler below
                                    // like every other mapping error, which ends the whole read.
                                    MYDATA.RemoteOrderRamz = EncryptionDA.Decrypt(reader[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                                }
                                if (!reader.IsDBNull(IsMalek))
                                {
                                    MYDATA.IsMalek = Convert.ToBoolean(reader[IsMalek].ToString());
                                }
                                if (!reader.IsDBNull(IsSaken))
                                {
                                    MYDATA.IsSaken = Convert.ToBoolean(reader[IsSaken].ToString());
                                }
                                // MalekId is an int parsed from text, with the same overflow and
                                // format limits as CustomerId.
                                if (!reader.IsDBNull(MalekId))
                                {
                                    MYDATA.MalekId = Convert.ToInt32(reader[MalekId].ToString());
                                }
                                // CodePosti is kept as a string, so its stored text, including any
                                // leading zeros or separators, is copied as is.
                                if (!reader.IsDBNull(CodePosti))
                                {
                                    MYDATA.CodePosti = reader[CodePosti].ToString();
                                }
                                if (!reader.IsDBNull(PriceByLastKharid))
                                {
                                    MYDATA.PriceByLastKharid = Convert.ToBoolean(reader[PriceByLastKharid].ToString());
                                }
                                if (!reader.IsDBNull(Job))
                                {
                                    MYDATA.Job = reader[Job].ToString();
                                }
                                if (!reader.IsDBNull(MasirId))
                                {
                                    MYDATA.MasirId = Convert.ToInt32(reader[MasirId].ToString());
                                }
                                if (!reader.IsDBNull(RegionId))
                                {
                                    MYDATA.RegionId = Convert.ToInt32(reader[RegionId].ToString());
                                }
                                // The Reserve fields pass through Convert.ToString on text that is
                                // already a string, which yields the same text. They end up as
                                // plain string copies of the columns.
                                if (!reader.IsDBNull(Reserve1))
                                {
                                    MYDATA.Reserve1 = Convert.ToString(reader[Reserve1].ToString());
                                }
                                if (!reader.IsDBNull(Reserve2))
                                {
                                    MYDATA.Reserve2 = Convert.ToString(reader[Reserve2].ToString());
                                }
                                if (!reader.IsDBNull(Reserve3))
                                {
                                    MYDATA.Reserve3 = Convert.ToString(reader[Reserve3].ToString());
                                }
                                if (!reader.IsDBNull(Reserve4))
                                {
                                    MYDATA.Reserve4 = Convert.ToString(reader[Reserve4].ToString());
                                }
                                // Melliyat is parsed as a boolean, so its column must print as
                                // "True" or "False".
                                if (!reader.IsDBNull(Melliyat))
                                {
                                    MYDATA.Melliyat = Convert.ToBoolean(reader[Melliyat].ToString());
                                }
                                // CityCode, ShakhsType, KharidarType and ForoshandehType are ints
                                // parsed from text. Each must print as a whole number inside the
                                // Int32 range.
                                if (!reader.IsDBNull(CityCode))
                                {
                                    MYDATA.CityCode = Convert.ToInt32(reader[CityCode].ToString());
                                }
                                if (!reader.IsDBNull(ShakhsType))
                                {
                                    MYDATA.ShakhsType = Convert.ToInt32(reader[ShakhsType].ToString());
                                }
                                if (!reader.IsDBNull(KharidarType))
                                {
                                    MYDATA.KharidarType = Convert.ToInt32(reader[KharidarType].ToString());
                                }
                                if (!reader.IsDBNull(ForoshandehType))
                                {
                                    MYDATA.ForoshandehType = Convert.ToInt32(reader[ForoshandehType].ToString());
                                }
                                // The three BesInMarkaz codes are kept as text, like the Bed and
                                // Bes codes above.
                                if (!reader.IsDBNull(Col_Code_BesInMarkaz))
                                {
                                    MYDATA.Col_Code_BesInMarkaz = Convert.ToString(reader[Col_Code_BesInMarkaz].ToString());
                                }
                                if (!reader.IsDBNull(Moien_Code_BesInMarkaz))
                                {
                                    MYDATA.Moien_Code_BesInMarkaz = Convert.ToString(reader[Moien_Code_BesInMarkaz].ToString());
                                }
                                if (!reader.IsDBNull(Tafzili_Code_BesInMarkaz))
                                {
                                    MYDATA.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[Tafzili_Code_BesInMarkaz].ToString());
                                }
                                // The group, work-type, work, PakhshCenter and PakhshZone ids are
                                // all parsed to int. A DBNull in any of them leaves that property
                                // at its default.
                                if (!reader.IsDBNull(CustomerGroupId))
                                {
                                    MYDATA.CustomerGroupId = Convert.ToInt32(reader[CustomerGroupId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerWorkTypeId))
                                {
                                    MYDATA.CustomerWorkTypeId = Convert.ToInt32(reader[CustomerWorkTypeId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerWorkId))
                                {
                                    MYDATA.CustomerWorkId = Convert.ToInt32(reader[CustomerWorkId].ToString());
                                }
                                if (!reader.IsDBNull(PakhshCenterId))
                                {
                                    MYDATA.PakhshCenterId = Convert.ToInt32(reader[PakhshCenterId].ToString());
                                }
                                if (!reader.IsDBNull(PakhshZoneId))
                                {
                                    MYDATA.PakhshZoneId = Convert.ToInt32(reader[PakhshZoneId].ToString());
                                }
                                // Mobile2 and Mobile3 are copied as text next to OfficeMobile.
                                // Their formatting is kept exactly as stored.
                                if (!reader.IsDBNull(Mobile2))
                                {
                                    MYDATA.Mobile2 = reader[Mobile2].ToString();
                                }
                                if (!reader.IsDBNull(Mobile3))
                                {
                                    MYDATA.Mobile3 = reader[Mobile3].ToString();
                                }
                                // VasetehGroupId is the last mapped field. After it, the row's
                                // object is complete.
                                if (!reader.IsDBNull(VasetehGroupId))
                                {
                                    MYDATA.VasetehGroupId = Convert.ToInt32(reader[VasetehGroupId].ToString());
                                }

                                // The row is added only after every column has been mapped. A
                                // conversion failure on any field keeps this row out and, through
                                // the handler, aborts the whole call, so no list is returned.
                                LIST.Add(MYDATA);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception's message is shown to the user before anything propagates.
                        // The dialog is modal, so the rethrow waits until it is closed.
                        XtraMessageBox.Show(e.Message);
                        // A bare throw rethrows the same exception with its original stack trace,
                        // so callers still receive the failure and must handle it. On the way out,
                        // the using blocks dispose the reader, command and connection.
                        throw;
                    }
                }
                // The list is returned from inside the connection's using block. By this point it
                // is complete, and the connection is disposed as control leaves.
                return LIST;            


            }
        }

        /// <summary>
        /// This overload does the same mapping on a command the caller owns. The command must
        /// already have a Connection that is open, plus any Transaction the caller wants the read
        /// to join. Only CommandType and CommandText are overwritten, and existing Parameters are
        /// left in place. The method neither opens, closes nor disposes the command or its
        /// connection. There is no handler, so any exception goes straight to the caller with no
        /// message box.
        /// </summary>
        public IList<CustomerData> FindAllCustDATA(string Criteria,SqlCommand theCommand)
        {
            // A new list is made per call and is not shared with the command or with earlier
            // calls.
            IList<CustomerData> LIST = new List<CustomerData>();

            // Setting CommandType and CommandText replaces whatever statement the caller last put
            // on theCommand. That lets one command run several statements in turn, with this read
            // being one of them.
            theCommand.CommandType = System.Data.CommandType.Text;
            // This builds the same base text as the other overload, with no trailing space after
            // the table name.
            theCommand.CommandText =
                "SELECT  * " +
                "FROM   Customer";
            // Criteria follows the same leading-space rule as in the first overload. Because the
            // parameters are not cleared here, the text may refer to ones the caller already
            // added. For example, " WHERE CustomerId = @Id" works when theCommand already holds an
            // @Id parameter.
            theCommand.CommandText +=
         Criteria;

         

                        // ExecuteReader needs theCommand.Connection to be open. The reader is
                        // disposed at the end of this block, which frees the connection for the
                        // caller's next command, since a SqlConnection without multiple active
                        // result sets allows only one open reader at a time.
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            // Here the ordinals are resolved once, before the first Read, so each
                            // name is looked up a single time per call instead of once per row. It
                            // also means a missing column throws IndexOutOfRangeException even
                            // when the query returns no rows, which the other overload would not
                            // do.
                            int CustomerId = reader.GetOrdinal("CustomerId");
                            int CustomerCode = reader.GetOrdinal("CustomerCode");
                            int firstname = reader.GetOrdinal("firstname");
                            int lastname = reader.GetOrdinal("lastname");
                            int Col_Code_Bed = reader.GetOrdinal("Col_Code_Bed");
                            int Moien_Code_Bed = reader.GetOrdinal("Moien_Code_Bed");
                            int Tafzili_Code_Bed = reader.GetOrdinal("Tafzili_Code_Bed");
                            int Col_Code_Bes = reader.GetOrdinal("Col_Code_Bes");
                            int Moien_Code_Bes = reader.GetOrdinal("Moien_Code_Bes");
                            int Tafzili_Code_Bes = reader.GetOrdinal("Tafzili_Code_Bes");
                            int OfficeTel = reader.GetOrdinal("OfficeTel");
                            int OfficeMobile = reader.GetOrdinal("OfficeMobile");
                            int address = reader.GetOrdinal("address");
                            int Description = reader.GetOrdinal("Description");
                            int AliasName = reader.GetOrdinal("AliasName");
                            int EconomicCode = reader.GetOrdinal("EconomicCode");
                            int ContactDate = reader.GetOrdinal("ContactDate");
                            int NationCode = reader.GetOrdinal("NationCode");
                            int FaxNo = reader.GetOrdinal("FaxNo");
                            int Email = reader.GetOrdinal("Email");
                            int WebSite = reader.GetOrdinal("WebSite");
                            int ConnectCustName = reader.GetOrdinal("ConnectCustName");
                            int ConnectCustTel = reader.GetOrdinal("ConnectCustTel");
                            int ConnectCustMobile = reader.GetOrdinal("ConnectCustMobile");
                            int TakhfifPersent = reader.GetOrdinal("TakhfifPersent");
                            int MohlatTasviyeh = reader.GetOrdinal("MohlatTasviyeh");
                            int Etebar = reader.GetOrdinal("Etebar");
                            int FactOutOfEtebar = reader.GetOrdinal("FactOutOfEtebar");
                            int SumTakhfif = reader.GetOrdinal("SumTakhfif");
                            int FirstBedBes = reader.GetOrdinal("FirstBedBes");
                            int IsActive = reader.GetOrdinal("IsActive");
                            int Kharid = reader.GetOrdinal("Kharid");
                            int Foroosh = reader.GetOrdinal("Foroosh");
                            int Personel = reader.GetOrdinal("Personel");
                            int Vaseteh = reader.GetOrdinal("Vaseteh");
                            int Porsant = reader.GetOrdinal("Porsant");
                            int VasetehCode = reader.GetOrdinal("VasetehCode");
                            int VasetehPorsant = reader.GetOrdinal("VasetehPorsant");
                            int InBlackList = reader.GetOrdinal("InBlackList");
                            int SellTypeId = reader.GetOrdinal("SellTypeId");
                            int NoNesieh = reader.GetOrdinal("NoNesieh");
                            int SendSms = reader.GetOrdinal("SendSms");
                            int ActiveRamz = reader.GetOrdinal("ActiveRamz");
                            int CustomerRamz = reader.GetOrdinal("CustomerRamz");
                            int UseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                            int PrintCode = reader.GetOrdinal("PrintCode");
                            int PrintAddress = reader.GetOrdinal("PrintAddress");
                            int SmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
                            // The position of RemoteOrderRamz is found here once and reused for
                            // both the empty check and the Decrypt call below.
                            int RemoteOrderRamz = reader.GetOrdinal("RemoteOrderRamz");
                            int IsMalek = reader.GetOrdinal("IsMalek");
                            int IsSaken = reader.GetOrdinal("IsSaken");
                            int MalekId = reader.GetOrdinal("MalekId");
                            int CodePosti = reader.GetOrdinal("CodePosti");
                            int PriceByLastKharid = reader.GetOrdinal("PriceByLastKharid");
                            int Job = reader.GetOrdinal("Job");
                            int MasirId = reader.GetOrdinal("MasirId");
                            int RegionId = reader.GetOrdinal("RegionId");
                            int Reserve1 = reader.GetOrdinal("Reserve1");
                            int Reserve2 = reader.GetOrdinal("Reserve2");
                            int Reserve3 = reader.GetOrdinal("Reserve3");
                            int Reserve4 = reader.GetOrdinal("Reserve4");
                            int Melliyat = reader.GetOrdinal("Melliyat");
                            int CityCode = reader.GetOrdinal("CityCode");
                            int ShakhsType = reader.GetOrdinal("ShakhsType");
                            int KharidarType = reader.GetOrdinal("KharidarType");
                            int ForoshandehType = reader.GetOrdinal("ForoshandehType");
                            int Col_Code_BesInMarkaz = reader.GetOrdinal("Col_Code_BesInMarkaz");
                            int Moien_Code_BesInMarkaz = reader.GetOrdinal("Moien_Code_BesInMarkaz");
                            int Tafzili_Code_BesInMarkaz = reader.GetOrdinal("Tafzili_Code_BesInMarkaz");
                            int CustomerGroupId = reader.GetOrdinal("CustomerGroupId");
                            int CustomerWorkTypeId = reader.GetOrdinal("CustomerWorkTypeId");
                            int CustomerWorkId = reader.GetOrdinal("CustomerWorkId");
                            int PakhshCenterId = reader.GetOrdinal("PakhshCenterId");
                            int PakhshZoneId = reader.GetOrdinal("PakhshZoneId");
                            int Mobile2 = reader.GetOrdinal("Mobile2");
                            int Mobile3 = reader.GetOrdinal("Mobile3");
                            // All 77 positions stay valid for every row, because a single result
                            // set keeps one column layout throughout.
                            int VasetehGroupId = reader.GetOrdinal("VasetehGroupId");
                            // The loop stops at the end of the results. A query matching nothing
                            // leaves the list empty, but all the lookups above have still run.
                            while (reader.Read())
                            {
                                // As in the first overload, each row gets a new object, and any
                                // column left unassigned keeps CustomerData's defaults.
                                CustomerData MYDATA = new CustomerData();

                               

                                // The fields are converted in the same order and by the same rules
                                // as in the first overload. The first failing conversion ends the
                                // call, and with no handler here, the exception reaches the caller
                                // directly.
                                if (!reader.IsDBNull(CustomerId))
                                {
                                    MYDATA.CustomerId = Convert.ToInt32(reader[CustomerId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerCode))
                                {
                                    MYDATA.CustomerCode = reader[CustomerCode].ToString();
                                }
                                if (!reader.IsDBNull(firstname))
                                {
                                    // The firstname column to FirstName mapping is repeated here.
                                    // A change in one overload must be copied to the other to keep
                                    // them in step.
                                    MYDATA.FirstName = reader[firstname].ToString();
                                }
                                if (!reader.IsDBNull(lastname))
                                {
                                    MYDATA.LastName = reader[lastname].ToString();
                                }
                                if (!reader.IsDBNull(Col_Code_Bed))
                                {
                                    MYDATA.Col_Code_Bed = reader[Col_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Moien_Code_Bed))
                                {
                                    MYDATA.Moien_Code_Bed = reader[Moien_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Tafzili_Code_Bed))
                                {
                                    MYDATA.Tafzili_Code_Bed = reader[Tafzili_Code_Bed].ToString();
                                }
                                if (!reader.IsDBNull(Col_Code_Bes))
                                {
                                    MYDATA.Col_Code_Bes = reader[Col_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(Moien_Code_Bes))
                                {
                                    MYDATA.Moien_Code_Bes = reader[Moien_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(Tafzili_Code_Bes))
                                {
                                    MYDATA.Tafzili_Code_Bes = reader[Tafzili_Code_Bes].ToString();
                                }
                                if (!reader.IsDBNull(OfficeTel))
                                {
                                    MYDATA.OfficeTel = reader[OfficeTel].ToString();
                                }
                                if (!reader.IsDBNull(OfficeMobile))
                                {
                                    MYDATA.OfficeMobile = reader[OfficeMobile].ToString();
                                }
                                if (!reader.IsDBNull(address))
                                {
                                    MYDATA.Address = reader[address].ToString();
                                }
                                if (!reader.IsDBNull(Description))
                                {
                                    MYDATA.Description = reader[Description].ToString();
                                }
                                if (!reader.IsDBNull(AliasName))
                                {
                                    MYDATA.AliasName = reader[AliasName].ToString();
                                }
                                if (!reader.IsDBNull(EconomicCode))
                                {
                                    MYDATA.EconomicCode = reader[EconomicCode].ToString();
                                }
                                if (!reader.IsDBNull(ContactDate))
                                {
                                    // ContactDate goes through the same culture-dependent text
                                    // round trip, and fractional seconds are lost, as in the first
                                    // overload.
                                    MYDATA.ContactDate = Convert.ToDateTime(reader[ContactDate].ToString());
                                }
                                if (!reader.IsDBNull(NationCode))
                                {
                                    MYDATA.NationCode = reader[NationCode].ToString();
                                }
                                if (!reader.IsDBNull(FaxNo))
                                {
                                    MYDATA.FaxNo = reader[FaxNo].ToString();
                                }
                                if (!reader.IsDBNull(Email))
                                {
                                    MYDATA.Email = reader[Email].ToString();
                                }
                                if (!reader.IsDBNull(WebSite))
                                {
                                    MYDATA.WebSite = reader[WebSite].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustName))
                                {
                                    MYDATA.ConnectCustName = reader[ConnectCustName].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustTel))
                                {
                                    MYDATA.ConnectCustTel = reader[ConnectCustTel].ToString();
                                }
                                if (!reader.IsDBNull(ConnectCustMobile))
                                {
                                    MYDATA.ConnectCustMobile = reader[ConnectCustMobile].ToString();
                                }
                                if (!reader.IsDBNull(TakhfifPersent))
                                {
                                    // Decimal properties are parsed from culture-formatted text.
                                    // The ToString and the parse both use the current culture, so
                                    // they agree.
                                    MYDATA.TakhfifPersent = Convert.ToDecimal(reader[TakhfifPersent].ToString());
                                }
                                if (!reader.IsDBNull(MohlatTasviyeh))
                                {
                                    MYDATA.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyeh].ToString());
                                }
                                if (!reader.IsDBNull(Etebar))
                                {
                                    MYDATA.Etebar = Convert.ToDecimal(reader[Etebar].ToString());
                                }
                                if (!reader.IsDBNull(FactOutOfEtebar))
                                {
                                    // Boolean properties require "True" or "False" text here as
                                    // well. An exception thrown at this point also leaves the
                                    // caller's command and connection open for the caller to
                                    // handle.
                                    MYDATA.FactOutOfEtebar = Convert.ToBoolean(reader[FactOutOfEtebar].ToString());
                                }
                                if (!reader.IsDBNull(SumTakhfif))
                                {
                                    MYDATA.SumTakhfif = Convert.ToDecimal(reader[SumTakhfif].ToString());
                                }
                                if (!reader.IsDBNull(FirstBedBes))
                                {
                                    MYDATA.FirstBedBes = Convert.ToDecimal(reader[FirstBedBes].ToString());
                                }
                                if (!reader.IsDBNull(IsActive))
                                {
                                    MYDATA.IsActive = Convert.ToBoolean(reader[IsActive].ToString());
                                }
                                if (!reader.IsDBNull(Kharid))
                                {
                                    MYDATA.Kharid = Convert.ToBoolean(reader[Kharid].ToString());
                                }
                                if (!reader.IsDBNull(Foroosh))
                                {
                                    MYDATA.Foroosh = Convert.ToBoolean(reader[Foroosh].ToString());
                                }
                                if (!reader.IsDBNull(Personel))
                                {
                                    MYDATA.Personel = Convert.ToBoolean(reader[Personel].ToString());
                                }
                                if (!reader.IsDBNull(Vaseteh))
                                {
                                    MYDATA.Vaseteh = Convert.ToBoolean(reader[Vaseteh].ToString());
                                }
                                if (!reader.IsDBNull(Porsant))
                                {
                                    MYDATA.Porsant = Convert.ToDecimal(reader[Porsant].ToString());
                                }
                                if (!reader.IsDBNull(VasetehCode))
                                {
                                    // VasetehCode must print as a whole number within the Int32
                                    // range, or the whole read fails.
                                    MYDATA.VasetehCode = Convert.ToInt32(reader[VasetehCode].ToString());
                                }
                                if (!reader.IsDBNull(VasetehPorsant))
                                {
                                    MYDATA.VasetehPorsant = Convert.ToDecimal(reader[VasetehPorsant].ToString());
                                }
                                if (!reader.IsDBNull(InBlackList))
                                {
                                    MYDATA.InBlackList = Convert.ToBoolean(reader[InBlackList].ToString());
                                }
                                if (!reader.IsDBNull(SellTypeId))
                                {
                                    MYDATA.SellTypeId = Convert.ToInt32(reader[SellTypeId].ToString());
                                }
                                if (!reader.IsDBNull(NoNesieh))
                                {
                                    MYDATA.NoNesieh = Convert.ToBoolean(reader[NoNesieh].ToString());
                                }
                                if (!reader.IsDBNull(SendSms))
                                {
                                    MYDATA.SendSms = Convert.ToBoolean(reader[SendSms].ToString());
                                }
                                if (!reader.IsDBNull(ActiveRamz))
                                {
                                    MYDATA.ActiveRamz = Convert.ToBoolean(reader[ActiveRamz].ToString());
                                }
                                if (!reader.IsDBNull(CustomerRamz))
                                {
                                    MYDATA.CustomerRamz = Convert.ToInt32(reader[CustomerRamz].ToString());
                                }
                                if (!reader.IsDBNull(UseSMSTankYou))
                                {
                                    MYDATA.UseSMSTankYou = Convert.ToBoolean(reader[UseSMSTankYou].ToString());
                                }
                                if (!reader.IsDBNull(PrintCode))
                                {
                                    MYDATA.PrintCode = Convert.ToBoolean(reader[PrintCode].ToString());
                                }
                                if (!reader.IsDBNull(PrintAddress))
                                {
                                    MYDATA.PrintAddress = Convert.ToBoolean(reader[PrintAddress].ToString());
                                }
                                if (!reader.IsDBNull(SmsToMobileJanebi))
                                {
                                    MYDATA.SmsToMobileJanebi = Convert.ToBoolean(reader[SmsToMobileJanebi].ToString());
                                }
                                // The DBNull and empty-text checks both run before decryption, so
                                // Decrypt never sees an empty value.
                                if (!reader.IsDBNull(RemoteOrderRamz) && reader[RemoteOrderRamz].ToString() != "")
                                {
                                    // The stored text is decrypted with the same fixed key string
                                    // as in the first overload, so the two overloads return
                                    // matching RemoteOrderRamz values for the same row.
                                    MYDATA.RemoteOrderRamz = EncryptionDA.Decrypt(reader[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                                }
                                if (!reader.IsDBNull(IsMalek))
                                {
                                    MYDATA.IsMalek = Convert.ToBoolean(reader[IsMalek].ToString());
                                }
                                if (!reader.IsDBNull(IsSaken))
                                {
                                    MYDATA.IsSaken = Convert.ToBoolean(reader[IsSaken].ToString());
                                }
                                if (!reader.IsDBNull(MalekId))
                                {
                                    MYDATA.MalekId = Convert.ToInt32(reader[MalekId].ToString());
                                }
                                if (!reader.IsDBNull(CodePosti))
                                {
                                    MYDATA.CodePosti = reader[CodePosti].ToString();
                                }
                                if (!reader.IsDBNull(PriceByLastKharid))
                                {
                                    MYDATA.PriceByLastKharid = Convert.ToBoolean(reader[PriceByLastKharid].ToString());
                                }
                                if (!reader.IsDBNull(Job))
                                {
                                    MYDATA.Job = reader[Job].ToString();
                                }
                                if (!reader.IsDBNull(MasirId))
                                {
                                    MYDATA.MasirId = Convert.ToInt32(reader[MasirId].ToString());
                                }
                                if (!reader.IsDBNull(RegionId))
                                {
                                    MYDATA.RegionId = Convert.ToInt32(reader[RegionId].ToString());
                                }
                                if (!reader.IsDBNull(Reserve1))
                                {
                                    // The Reserve columns are copied as text unchanged, as in the
                                    // first overload.
                                    MYDATA.Reserve1 = Convert.ToString(reader[Reserve1].ToString());
                                }
                                if (!reader.IsDBNull(Reserve2))
                                {
                                    MYDATA.Reserve2 = Convert.ToString(reader[Reserve2].ToString());
                                }
                                if (!reader.IsDBNull(Reserve3))
                                {
                                    MYDATA.Reserve3 = Convert.ToString(reader[Reserve3].ToString());
                                }
                                if (!reader.IsDBNull(Reserve4))
                                {
                                    MYDATA.Reserve4 = Convert.ToString(reader[Reserve4].ToString());
                                }
                                if (!reader.IsDBNull(Melliyat))
                                {
                                    MYDATA.Melliyat = Convert.ToBoolean(reader[Melliyat].ToString());
                                }
                                if (!reader.IsDBNull(CityCode))
                                {
                                    MYDATA.CityCode = Convert.ToInt32(reader[CityCode].ToString());
                                }
                                if (!reader.IsDBNull(ShakhsType))
                                {
                                    MYDATA.ShakhsType = Convert.ToInt32(reader[ShakhsType].ToString());
                                }
                                if (!reader.IsDBNull(KharidarType))
                                {
                                    MYDATA.KharidarType = Convert.ToInt32(reader[KharidarType].ToString());
                                }
                                if (!reader.IsDBNull(ForoshandehType))
                                {
                                    MYDATA.ForoshandehType = Convert.ToInt32(reader[ForoshandehType].ToString());
                                }
                                if (!reader.IsDBNull(Col_Code_BesInMarkaz))
                                {
                                    MYDATA.Col_Code_BesInMarkaz = Convert.ToString(reader[Col_Code_BesInMarkaz].ToString());
                                }
                                if (!reader.IsDBNull(Moien_Code_BesInMarkaz))
                                {
                                    MYDATA.Moien_Code_BesInMarkaz = Convert.ToString(reader[Moien_Code_BesInMarkaz].ToString());
                                }
                                if (!reader.IsDBNull(Tafzili_Code_BesInMarkaz))
                                {
                                    MYDATA.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[Tafzili_Code_BesInMarkaz].ToString());
                                }
                                if (!reader.IsDBNull(CustomerGroupId))
                                {
                                    // The identifier group from CustomerGroupId to PakhshZoneId is
                                    // parsed to int exactly as above.
                                    MYDATA.CustomerGroupId = Convert.ToInt32(reader[CustomerGroupId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerWorkTypeId))
                                {
                                    MYDATA.CustomerWorkTypeId = Convert.ToInt32(reader[CustomerWorkTypeId].ToString());
                                }
                                if (!reader.IsDBNull(CustomerWorkId))
                                {
                                    MYDATA.CustomerWorkId = Convert.ToInt32(reader[CustomerWorkId].ToString());
                                }
                                if (!reader.IsDBNull(PakhshCenterId))
                                {
                                    MYDATA.PakhshCenterId = Convert.ToInt32(reader[PakhshCenterId].ToString());
                                }
                                if (!reader.IsDBNull(PakhshZoneId))
                                {
                                    MYDATA.PakhshZoneId = Convert.ToInt32(reader[PakhshZoneId].ToString());
                                }
                                if (!reader.IsDBNull(Mobile2))
                                {
                                    MYDATA.Mobile2 = reader[Mobile2].ToString();
                                }
                                if (!reader.IsDBNull(Mobile3))
                                {
                                    MYDATA.Mobile3 = reader[Mobile3].ToString();
                                }
                                if (!reader.IsDBNull(VasetehGroupId))
                                {
                                    MYDATA.VasetehGroupId = Convert.ToInt32(reader[VasetehGroupId].ToString());
                                }

                                // Only fully mapped rows reach the list. If reading stops with an
                                // exception, the caller gets no list at all, not a partial one.
                                LIST.Add(MYDATA);
                            }
                        }

            // The list is returned after the reader is disposed. theCommand still holds the text
            // set here, so a caller reusing it must set its own text before running it again.
            return LIST;
        }
    }
}
