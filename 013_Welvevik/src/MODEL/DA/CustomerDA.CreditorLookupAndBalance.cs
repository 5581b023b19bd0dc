/*
 * Reads customer records and account balances from SQL Server for the customer data-access class.
 * One method finds a customer by its three Bes account codes, copies each column onto a
 * CustomerData object, and then attaches region and city objects through their own data-access
 * classes. Three balance methods build one query shape: each customer's Bed and Bes account codes
 * are unioned, joined to SanadDetail lines and their Sanad headers, filtered to status 1, and
 * summed. Each method opens its own connection from _ConSTR and shares no other state. The lookup
 * reports failures in a message box and returns null, while the balance methods rethrow.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


using Newtonsoft.Json;
using System.Text.Json;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        

        /// <summary>
        /// Returns the first Customer row whose Col, Moien and Tafzili Bes codes equal the three
        /// arguments, mapped onto a new CustomerData, with TheRegion and TheCity filled when
        /// RegionId or CityCode is positive. It returns null in two cases: no row matches, or any
        /// exception occurs while querying or mapping. Because both cases give null, a caller
        /// cannot tell them apart; the failure case has already shown a message box before the
        /// method returns.
        /// </summary>
        public Welvevik.MODEL.DATA.CustomerData GetByColMoienTafziliBestankaran(string colcode, string moiencode, string tafzilicode)
        {
            // Created before the query so that the catch block can replace it with null and the
            // code after the using blocks can test one variable.
            Welvevik.MODEL.DATA.CustomerData customer = new Welvevik.MODEL.DATA.CustomerData();
            // Each call opens its own connection, and the using blocks close it on every exit
            // path, including the early return when no row matches.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Matches all three codes exactly. There is no ORDER BY, so if several
                    // customers share the same Bes codes, the row that is read first is not
                    // defined.
                    cmd.CommandText = "select * from Customer where (Col_Code_Bes=@Col_Code) AND (Moien_Code_Bes=@Moien_Code) AND (Tafzili_Code_Bes=@Tafzili_Code)";

                    cmd.Parameters.Clear();

                    // AddWithValue sends each string as an NVarChar parameter. A null argument
                    // leaves the parameter without a value, so SQL Server rejects the query, and
                    // the catch below turns that into a message box and a null result.
                    cmd.Parameters.AddWithValue("@Col_Code", colcode);
                    cmd.Parameters.AddWithValue("@Moien_Code", moiencode);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", tafzilicode);

                    try
                    {
                        // Opening inside the try block sends connection failures to the same catch
                        // as query and mapping failures.
                        conn.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {


                            // Moves to the first row; the bool result is ignored, and HasRows on
                            // the next line decides whether anything was found. Only this one row
                            // is read.
                            reader.Read();

                            if (!reader.HasRows)
                            {
                                // Returning here disposes the reader, command and connection, and
                                // skips the region and city lookups, since those run only for a
                                // non-null customer.
                                return null;
                            }
                            // All column ordinals are resolved once before any value is read. If
                            // any one of these columns is missing from Customer, GetOrdinal throws
                            // IndexOutOfRangeException, and the whole lookup ends in the catch
                            // with a null result.
                            int CustomerId = reader.GetOrdinal("CustomerId");
                            int CustomerCode = reader.GetOrdinal("CustomerCode");
                            int firstname = reader.GetOrdinal("firstname");
                            int lastname = reader.GetOrdinal("lastname");
                            int FullName = reader.GetOrdinal("FullName");
                            int Col_Code_Bed = reader.GetOrdinal("Col_Code_Bed");
                            int Moien_Code_Bed = reader.GetOrdinal("Moien_Code_Bed");
                            int Tafzili_Code_Bed = reader.GetOrdinal("Tafzili_Code_Bed");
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
                            int myTimeStamp = reader.GetOrdinal("myTimeStamp");
                            int NoNesieh = reader.GetOrdinal("NoNesieh");
                            int SendSms = reader.GetOrdinal("SendSms");
                            int ActiveRamz = reader.GetOrdinal("ActiveRamz");
                            int CustomerRamz = reader.GetOrdinal("CustomerRamz");
                            int UseSMSTankYou = reader.GetOrdinal("UseSMSTankYou");
                            int PrintCode = reader.GetOrdinal("PrintCode");
                            int PrintAddress = reader.GetOrdinal("PrintAddress");
                            int SmsToMobileJanebi = reader.GetOrdinal("SmsToMobileJanebi");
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
                            int VasetehGroupId = reader.GetOrdinal("VasetehGroupId");

                           


                            // The three Bes codes are copied from the arguments rather than read
                            // from the row; the WHERE clause guarantees they match, so the object
                            // carries the caller's text for them.
                            customer.Col_Code_Bes = colcode;
                            customer.Moien_Code_Bes = moiencode;
                            customer.Tafzili_Code_Bes = tafzilicode;

                            // Every field below follows one pattern: a NULL column is skipped, and
                            // the property keeps whatever value CustomerData gives it on
                            // construction.
                            if (!reader.IsDBNull(CustomerId))
                            {
                                customer.CustomerId = Convert.ToInt32(reader[CustomerId]);
                            }

                            if (!reader.IsDBNull(CustomerCode))
                            {
                                customer.CustomerCode = reader[CustomerCode].ToString();
                            }
                            if (!reader.IsDBNull(firstname))
                            {
                                customer.FirstName = reader[firstname].ToString();
                            }
                            if (!reader.IsDBNull(lastname))
                            {
                                customer.LastName = reader[lastname].ToString();
                            }
                            if (!reader.IsDBNull(FullName))
                            {
                                customer.FullName = reader[FullName].ToString();
                            }
                            if (!reader.IsDBNull(Col_Code_Bed))
                            {
                                customer.Col_Code_Bed = reader[Col_Code_Bed].ToString();
                            }
                            if (!reader.IsDBNull(Moien_Code_Bed))
                            {
                                customer.Moien_Code_Bed = reader[Moien_Code_Bed].ToString();
                            }
                            if (!reader.IsDBNull(Tafzili_Code_Bed))
                            {
                                customer.Tafzili_Code_Bed = reader[Tafzili_Code_Bed].ToString();
                            }
                            if (!reader.IsDBNull(OfficeTel))
                            {
                                customer.OfficeTel = reader[OfficeTel].ToString();
                            }
                            if (!reader.IsDBNull(OfficeMobile))
                            {
                                customer.OfficeMobile = reader[OfficeMobile].ToString();
                            }
                            if (!reader.IsDBNull(address))
                            {
                                customer.Address = reader[address].ToString();
                            }
                            if (!reader.IsDBNull(Description))
                            {
                                customer.Description = reader[Description].ToString();
                            }
                            if (!reader.IsDBNull(AliasName))
                            {
                                customer.AliasName = reader[AliasName].ToString();

                            }
                            if (!reader.IsDBNull(EconomicCode))
                            {
                                customer.EconomicCode = reader[EconomicCode].ToString();
                            }
                            if (!reader.IsDBNull(ContactDate))
                            {
                                // The date is turned into text and parsed back with
                                // Convert.ToDateTime. Both steps use the current culture, so the
                                // value round-trips as long as the culture does not change between
                                // them.
                                customer.ContactDate = Convert.ToDateTime(reader[ContactDate].ToString());
                            }
                            if (!reader.IsDBNull(NationCode))
                            {
                                customer.NationCode = reader[NationCode].ToString();
                            }
                            if (!reader.IsDBNull(FaxNo))
                            {
                                customer.FaxNo = reader[FaxNo].ToString();
                            }
                            if (!reader.IsDBNull(Email))
                            {
                                customer.Email = reader[Email].ToString();
                            }
                            if (!reader.IsDBNull(WebSite))
                            {
                                customer.WebSite = reader[WebSite].ToString();
                            }
                            if (!reader.IsDBNull(ConnectCustName))
                            {
                                customer.ConnectCustName = reader[ConnectCustName].ToString();
                            }
                            if (!reader.IsDBNull(ConnectCustTel))
                            {
                                customer.ConnectCustTel = reader[ConnectCustTel].ToString();
                            }
                            if (!reader.IsDBNull(ConnectCustMobile))
                            {
                                customer.ConnectCustMobile = reader[ConnectCustMobile].ToString();
                            }
                            if (!reader.IsDBNull(TakhfifPersent))
                            {
                                // Numeric columns are converted to text and parsed back, again in
                                // the current culture. A decimal column therefore keeps its value,
                                // and an integer target such as MohlatTasviyeh throws
                                // FormatException if the stored number has a fractional part.
                                customer.TakhfifPersent = Convert.ToDecimal(reader[TakhfifPersent].ToString());
                            }
                            if (!reader.IsDBNull(MohlatTasviyeh))
                            {
                                customer.MohlatTasviyeh = Convert.ToInt32(reader[MohlatTasviyeh].ToString());
                            }
                            if (!reader.IsDBNull(Etebar))
                            {
                                customer.Etebar = Convert.ToDecimal(reader[Etebar].ToString());
                            }
                            if (!reader.IsDBNull(FactOutOfEtebar))
                            {
                                // Convert.ToBoolean on text accepts only "True" or "False", which
                                // is what a bit column's bool gives from ToString. A column stored
                                // as a number would give "1" or "0", throw FormatException, and
                                // make the whole lookup return null.
                                customer.FactOutOfEtebar = Convert.ToBoolean(reader[FactOutOfEtebar].ToString());
                            }
                            if (!reader.IsDBNull(SumTakhfif))
                            {
                                customer.SumTakhfif = Convert.ToDecimal(reader[SumTakhfif].ToString());
                            }
                            if (!reader.IsDBNull(FirstBedBes))
                            {
                                customer.FirstBedBes = Convert.ToDecimal(reader[FirstBedBes].ToString());
                            }
                            if (!reader.IsDBNull(IsActive))
                            {
                                customer.IsActive = Convert.ToBoolean(reader[IsActive].ToString());
                            }
                            if (!reader.IsDBNull(Kharid))
                            {
                                customer.Kharid = Convert.ToBoolean(reader[Kharid].ToString());
                            }
                            if (!reader.IsDBNull(Foroosh))
                            {
                                customer.Foroosh = Convert.ToBoolean(reader[Foroosh].ToString());
                            }
                            if (!reader.IsDBNull(Personel))
                            {
                                customer.Personel = Convert.ToBoolean(reader[Personel].ToString());
                            }
                            if (!reader.IsDBNull(Vaseteh))
                            {
                                customer.Vaseteh = Convert.ToBoolean(reader[Vaseteh].ToString());
                            }
                            if (!reader.IsDBNull(Porsant))
                            {
                                customer.Porsant = Convert.ToDecimal(reader[Porsant].ToString());
                            }
                            if (!reader.IsDBNull(VasetehCode))
                            {
                                customer.VasetehCode = Convert.ToInt32(reader[VasetehCode].ToString());
                            }
                            if (!reader.IsDBNull(VasetehPorsant))
                            {
                                customer.VasetehPorsant = Convert.ToDecimal(reader[VasetehPorsant].ToString());
                            }
                            if (!reader.IsDBNull(InBlackList))
                            {
                                customer.InBlackList = Convert.ToBoolean(reader[InBlackList].ToString());
                            }
                            if (!reader.IsDBNull(SellTypeId))
                            {
                                customer.SellTypeId = Convert.ToInt32(reader[SellTypeId].ToString());
                            }
                            if (!reader.IsDBNull(myTimeStamp))
                            {
                                // The value is cast directly, not parsed. The column must come
                                // back from the reader as a byte array, otherwise
                                // InvalidCastException sends the lookup to the catch.
                                customer.MyTimeStamp = (byte[])reader[myTimeStamp];

                            }
                            if (!reader.IsDBNull(NoNesieh))
                            {
                                customer.NoNesieh = Convert.ToBoolean(reader[NoNesieh].ToString());
                            }
                            if (!reader.IsDBNull(SendSms))
                            {
                                customer.SendSms = Convert.ToBoolean(reader[SendSms].ToString());
                            }
                            if (!reader.IsDBNull(ActiveRamz))
                            {
                                customer.ActiveRamz = Convert.ToBoolean(reader[ActiveRamz].ToString());
                            }
                            if (!reader.IsDBNull(CustomerRamz))
                            {
                                customer.CustomerRamz = Convert.ToInt32(reader[CustomerRamz].ToString());
                            }
                            if (!reader.IsDBNull(UseSMSTankYou))
                            {
                                customer.UseSMSTankYou = Convert.ToBoolean(reader[UseSMSTankYou].ToString());
                            }
                            if (!reader.IsDBNull(PrintCode))
                            {
                                customer.PrintCode = Convert.ToBoolean(reader[PrintCode].ToString());
                            }
                            if (!reader.IsDBNull(PrintAddress))
                            {
                                customer.PrintAddress = Convert.ToBoolean(reader[PrintAddress].ToString());
                            }
                            if (!reader.IsDBNull(SmsToMobileJanebi))
                            {
                                customer.SmsToMobileJanebi = Convert.ToBoolean(reader[SmsToMobileJanebi].ToString());
                            }
                            if (!reader.IsDBNull(RemoteOrderRamz))
                            {
                                // A non-null but empty value skips decryption and leaves
                                // RemoteOrderRamz at its default. Any other text is passed to
                                // EncryptionDA.Decrypt with the fixed key string, and an exception
                                // from Decrypt makes the whole customer null.
                                if (reader[RemoteOrderRamz].ToString() != "")
                                {
                                    customer.RemoteOrderRamz = EncryptionDA.Decrypt(reader[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                                }
                            }
                            if (!reader.IsDBNull(IsMalek))
                            {
                                customer.IsMalek = Convert.ToBoolean(reader[IsMalek].ToString());
                            }
                            if (!reader.IsDBNull(IsSaken))
                            {
                                customer.IsSaken = Convert.ToBoolean(reader[IsSaken].ToString());
                            }
                            if (!reader.IsDBNull(MalekId))
                            {
                                customer.MalekId = Convert.ToInt32(reader[MalekId].ToString());
                            }
                            if (!reader.IsDBNull(CodePosti))
                            {
                                customer.CodePosti = reader[CodePosti].ToString();
                            }
                            if (!reader.IsDBNull(PriceByLastKharid))
                            {
                                customer.PriceByLastKharid = Convert.ToBoolean(reader[PriceByLastKharid].ToString());
                            }
                            if (!reader.IsDBNull(Job))
                            {
                                customer.Job = reader[Job].ToString();
                            }
                            if (!reader.IsDBNull(MasirId))
                            {
                                customer.MasirId = Convert.ToInt32(reader[MasirId].ToString());
                            }
                            if (!reader.IsDBNull(RegionId))
                            {
                                customer.RegionId = Convert.ToInt32(reader[RegionId].ToString());
                            }



                            if (!reader.IsDBNull(Reserve1))
                            {
                                // Convert.ToString of a string returns that string, so this is the
                                // same as the plain ToString used for the text fields above.
                                customer.Reserve1 = Convert.ToString(reader[Reserve1].ToString());
                            }
                            if (!reader.IsDBNull(Reserve2))
                            {
                                customer.Reserve2 = Convert.ToString(reader[Reserve2].ToString());
                            }
                            if (!reader.IsDBNull(Reserve3))
                            {
                                customer.Reserve3 = Convert.ToString(reader[Reserve3].ToString());
                            }
                            if (!reader.IsDBNull(Reserve4))
                            {
                                customer.Reserve4 = Convert.ToString(reader[Reserve4].ToString());
                            }

                            if (!reader.IsDBNull(Melliyat))
                            {
                                customer.Melliyat = Convert.ToBoolean(reader[Melliyat].ToString());
                            }
                            if (!reader.IsDBNull(CityCode))
                            {
                                customer.CityCode = Convert.ToInt32(reader[CityCode].ToString());
                            }
                            if (!reader.IsDBNull(ShakhsType))
                            {
                                customer.ShakhsType = Convert.ToInt32(reader[ShakhsType].ToString());
                            }
                            if (!reader.IsDBNull(KharidarType))
                            {
                                customer.KharidarType = Convert.ToInt32(reader[KharidarType].ToString());
                            }
                            if (!reader.IsDBNull(ForoshandehType))
                            {
                                customer.ForoshandehType = Convert.ToInt32(reader[ForoshandehType].ToString());
                            }
                            if (!reader.IsDBNull(Col_Code_BesInMarkaz))
                            {
                                customer.Col_Code_BesInMarkaz = Convert.ToString(reader[Col_Code_BesInMarkaz].ToString());
                            }
                            if (!reader.IsDBNull(Moien_Code_BesInMarkaz))
                            {
                                customer.Moien_Code_BesInMarkaz = Convert.ToString(reader[Moien_Code_BesInMarkaz].ToString());
                            }

                            if (!reader.IsDBNull(Tafzili_Code_BesInMarkaz))
                            {
                                customer.Tafzili_Code_BesInMarkaz = Convert.ToString(reader[Tafzili_Code_BesInMarkaz].ToString());
                            }
                            if (!reader.IsDBNull(CustomerGroupId))
                            {
                                customer.CustomerGroupId = Convert.ToInt32(reader[CustomerGroupId].ToString());
                            }
                            if (!reader.IsDBNull(CustomerWorkTypeId))
                            {
                                customer.CustomerWorkTypeId = Convert.ToInt32(reader[CustomerWorkTypeId].ToString());
                            }
                            if (!reader.IsDBNull(CustomerWorkId))
                            {
                                customer.CustomerWorkId = Convert.ToInt32(reader[CustomerWorkId].ToString());
                            }
                            if (!reader.IsDBNull(PakhshCenterId))
                            {
                                customer.PakhshCenterId = Convert.ToInt32(reader[PakhshCenterId].ToString());
                            }
                            if (!reader.IsDBNull(PakhshZoneId))
                            {
                                customer.PakhshZoneId = Convert.ToInt32(reader[PakhshZoneId].ToString());
                            }
                            if (!reader.IsDBNull(Mobile2))
                            {
                                customer.Mobile2 = reader[Mobile2].ToString();
                            }
                            if (!reader.IsDBNull(Mobile3))
                            {
                                customer.Mobile3 = reader[Mobile3].ToString();
                            }
                            if (!reader.IsDBNull(VasetehGroupId))
                            {
                                customer.VasetehGroupId = Convert.ToInt32(reader[VasetehGroupId].ToString());
                            }




                        }

                    }//end bigTry

                    catch (Exception excp)
                    {
                        // Any exception, from opening the connection through the last field
                        // conversion, discards the partly filled object, so the caller never
                        // receives a half-mapped customer.
                        customer = null;
                        // The data layer shows the exception message in a modal DevExpress message
                        // box, so this call blocks until the user dismisses it, and then the
                        // method goes on to return null.
                        XtraMessageBox.Show(excp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    }//end CatchError

                } //USING3
            } //USING2


            // Runs after the connection is closed; the region and city lookups each use their own
            // data-access object.
            if (customer != null)
            {
                // Zero or negative RegionId values skip the lookup, which leaves TheRegion as
                // CustomerData sets it.
                if (customer.RegionId > 0)
                {
                    RegionDA region = new RegionDA();
                    // This call sits outside the try block, so an exception from RegionDA, or from
                    // CityDA below, propagates to the caller instead of becoming a null result.
                    customer.TheRegion = region.GetByIdByDapper(customer.RegionId);
                }
                if (customer.CityCode > 0)
                {
                    CityDA cityDA = new CityDA();
                    customer.TheCity = cityDA.GetByCityCodeByDapper(customer.CityCode);
                }
            }


            // Null means either no matching row or a failure already reported to the user.
            return customer;


         
        }//end function

        /// <summary>
        /// Returns the customer's balance, the sum of Bed minus Bes over posted lines of status-1
        /// documents. When EndDate has a value, only documents dated on or before it are counted.
        /// With no matching lines, the method returns 0; database errors are rethrown to the
        /// caller.
        /// </summary>
        public decimal RetMandehHesabByEndDate(int Customer_Id,DateTime? EndDate)
        {
            // Used only to normalise EndDate when one is given.
            CommonDA daCommon = new CommonDA();
            decimal mandeh = 0;
            // Stays null when EndDate is null, and that null later decides whether the @EndDate
            // parameter is added.
            string endDateValue = null;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The inner UNION yields one row per customer for its Bed account codes and
                    // one for its Bes codes, skipping code sets whose Col or Moien part is empty.
                    // UNION removes duplicate rows, so a customer whose Bed and Bes codes are
                    // identical matches each SanadDetail line once rather than twice. ISNULL makes
                    // a missing Bed or Bes count as 0 in the difference.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh 
 FROM         dbo.SanadDetail AS sd INNER JOIN 
 (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code
     FROM         dbo.Customer
     WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')
     UNION
     SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code
     FROM         dbo.Customer AS Customer_1
     WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND 
                       cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN 
                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId ";

                    // The WHERE clause is chosen here, and the parameters below must follow the
                    // same choice: @EndDate exists only in the dated branch.
                    if (EndDate!=null)
                    {
                        // EndDate passes through CommonDA's two converters and is then formatted
                        // as yyyy/MM/dd text, which drops any time of day before the comparison.
                        string s1 = daCommon.MiladiToShamsiifNull(EndDate);
                        endDateValue = daCommon.ShamsiToMiladi(s1).ToString("yyyy/MM/dd");
                        // Only Sanad rows with StatusId 1 count in either branch; the dated branch
                        // also limits SanadDate to the end date inclusive.
                        cmd.CommandText  = cmd.CommandText + " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId) AND  (dbo.Sanad.SanadDate <= @EndDate) ";
                    }
                    else
                    {
                        cmd.CommandText = cmd.CommandText + " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId)  ";
                    }
                    // Grouping on the single filtered CustomerId yields at most one row, so
                    // reading only the first row below loses nothing.
                    cmd.CommandText = cmd.CommandText + " GROUP BY cust.CustomerId " + " ORDER BY cust.CustomerId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", Customer_Id);
                    // Adds @EndDate only when the dated WHERE clause was appended, keeping the
                    // parameter list in step with the command text.
                    if (endDateValue != null)
                    {
                        // Passed as text; SQL Server compares it with SanadDate.
                        cmd.Parameters.AddWithValue("@EndDate", endDateValue);
                    }
                   
                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {


                            // With no matching lines, Read returns false and HasRows is false; the
                            // return value is not checked here.
                            reader.Read();

                            // GetOrdinal uses the result schema, so it succeeds even when no row
                            // was returned.
                            int Mandeh = reader.GetOrdinal("Mandeh");
                            
                            // No rows, or a NULL sum, leaves mandeh at 0. For example, lines Bed
                            // 500/Bes 0 and Bed 0/Bes 200 give 500 + (-200) = 300, a positive
                            // balance meaning Bed exceeds Bes.
                            if (reader.HasRows && !reader.IsDBNull(Mandeh))
                            {
                                mandeh = Convert.ToDecimal(reader[Mandeh]);
                            }
                        }
                    }//end bigTry
                    catch (Exception)
                    {
                        // The bare throw rethrows the original exception with its stack trace, so
                        // callers see database errors directly, unlike the lookup above.
                        throw;
                    }//end CatchError
                }
            }
            return mandeh;
        }//end function
        /// <summary>
        /// Same balance as RetMandehHesabByEndDate with no date limit: the sum of Bed minus Bes
        /// over every SanadDetail line of status-1 documents on the customer's Bed or Bes accounts,
        /// or 0 when there are none.
        /// </summary>
        public decimal RetMandehHesab(int Customer_Id)
        {
            decimal mandeh = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // Same UNION of Bed and Bes account codes as the dated method, so lines on
                    // identical Bed and Bes codes are counted once.
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0) - ISNULL(sd.Bes, 0)) AS Mandeh 
 FROM         dbo.SanadDetail AS sd INNER JOIN 
 (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code
     FROM         dbo.Customer
     WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')
     UNION
     SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code
     FROM         dbo.Customer AS Customer_1
     WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND 
                       cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN 
                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId ";

                    // There is no date branch, so @CustomerId is the only parameter.
                    cmd.CommandText = cmd.CommandText + " WHERE     (dbo.Sanad.StatusId = 1) AND (cust.CustomerId=@CustomerId)  ";

                    cmd.CommandText = cmd.CommandText + " GROUP BY cust.CustomerId " + " ORDER BY cust.CustomerId";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", Customer_Id);
                    
                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {


                            // The result of Read is not used; the HasRows test below decides
                            // between a value and 0.
                            reader.Read();

                            int Mandeh = reader.GetOrdinal("Mandeh");
                            
                            // For example, lines Bed 0/Bes 750 and Bed 250/Bes 0 give -750 + 250 =
                            // -500, a balance where Bes exceeds Bed; with no lines the method
                            // returns 0.
                            if (reader.HasRows && !reader.IsDBNull(Mandeh))
                            {
                                mandeh = Convert.ToDecimal(reader[Mandeh]);
                            }
                        }
                    }//end bigTry
                    catch (Exception)
                    {
                        throw;
                    }//end CatchError
                }
            }
            return mandeh;
        }//end function
        /// <summary>
        /// Returns one of the per-customer totals, chosen by myField, over status-1 documents on
        /// the customer's Bed or Bes accounts. Criteria is extra SQL, and VasetehId greater than 0
        /// limits the documents to that Sanad.VasetehId. The method returns 0 when nothing matches,
        /// and database errors are rethrown.
        /// </summary>
        public decimal Customer_BedBesMandeh(int CustomerId,string myField,string Criteria,int VasetehId)
        {
            decimal value = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The query computes SumBed, SumBes and Mandeh (SumBed minus SumBes) together,
                    // and myField picks one of them. Criteria is appended as raw SQL right after
                    // the CustomerId condition and before GROUP BY, so it must be empty or
                    // continue the WHERE clause, for example text starting with " AND ".
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT cust.CustomerId, SUM(ISNULL(sd.Bed, 0)) AS SumBed, SUM(ISNULL(sd.Bes, 0)) AS SumBes, SUM(ISNULL(sd.Bed, 0) 
                       - ISNULL(sd.Bes, 0)) AS Mandeh
  FROM         dbo.SanadDetail AS sd INNER JOIN
          (SELECT     CustomerId, Col_Code_Bed AS Col_Code, Moien_Code_Bed AS Moien_Code, Tafzili_Code_Bed AS Tafzili_Code
              FROM         dbo.Customer
              WHERE     (Col_Code_Bed <> '') AND (Moien_Code_Bed <> '')
              UNION
              SELECT     CustomerId, Col_Code_Bes AS Col_Code, Moien_Code_Bes AS Moien_Code, Tafzili_Code_Bes AS Tafzili_Code
              FROM         dbo.Customer AS Customer_1
              WHERE     (Col_Code_Bes <> '') AND (Moien_Code_Bes <> '')) AS cust ON cust.Col_Code = sd.Col_Code AND 
                       cust.Moien_Code = sd.Moien_Code AND cust.Tafzili_Code = sd.Tafzili_Code INNER JOIN
                      dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId
 WHERE     (dbo.Sanad.StatusId = 1) AND (CustomerId=@CustomerId) " + Criteria;
                    // A VasetehId of 0 or less adds no filter, so documents of every VasetehId are
                    // counted.
                    if (VasetehId > 0)
                    {
                        cmd.CommandText = cmd.CommandText + " AND (dbo.Sanad.VasetehId = @VasetehId) ";
                    }
                    cmd.CommandText = cmd.CommandText + " GROUP BY cust.CustomerId " + " ORDER BY cust.CustomerId ";
                    // The parameters mirror the text built above: @VasetehId is added only under
                    // the same VasetehId > 0 test that put it into the WHERE clause.
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    if (VasetehId > 0)
                    {
                        cmd.Parameters.AddWithValue("@VasetehId", VasetehId);
                    }
                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {


                            // The result of Read is ignored; HasRows below decides whether a value
                            // is taken.
                            reader.Read();

                            // myField must name one of the result columns: CustomerId, SumBed,
                            // SumBes or Mandeh. Any other name makes GetOrdinal throw
                            // IndexOutOfRangeException, which is rethrown below.
                            int target = reader.GetOrdinal(myField);
                            // For example, lines Bed 400/Bes 100 and Bed 0/Bes 50 give SumBed 400,
                            // SumBes 150 and Mandeh 250; with no rows the result is 0 whichever
                            // field is asked for.
                            if (reader.HasRows && !reader.IsDBNull(target))
                            {
                                value = Convert.ToDecimal(reader[target]);
                            }
                        }
                    }//end bigTry

                    catch (Exception)
                    {
                        // Rethrows the original exception unchanged, leaving reporting to the
                        // caller.
                        throw;

                    }//end CatchError

                } //USING3
            } //USING2
            // Holds 0 unless a row was found with a non-null value in the requested column.
            return value;
           
        }//end function




    } //EndClass

}  //Namespace
