/*
 * Reads single customer records and single customer columns from the SQL Server Customer and
 * CustomerRFID tables, using either SqlCommand readers or Dapper queries. Each method opens its
 * own connection and disposes it before returning. Most methods build that connection from the
 * shared _ConSTR field; one overload takes the connection string as an argument. Failures are
 * caught inside each method and turned into a default result: 0, false, an empty string, null, or
 * an empty or partly filled CustomerData, most often after an XtraMessageBox shows the exception
 * text. The full-record lookups run RemoteOrderRamz through EncryptionDA.Decrypt, then attach the
 * region and city rows through RegionDA and CityDA, so callers receive a customer with those
 * related records already set.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Dapper;

using Newtonsoft.Json;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// بخش مربوط به دسترسی به پایگاه داده
    /// </summary>
    public partial class CustomerDA
    {

        /// <summary>
        /// Returns the Personel flag of one customer. When no row matches, the method returns
        /// false without any message.
        /// </summary>
        public bool IsPersonelGetById(int CustomerId)
        {
            // The result starts as false, so a NULL Personel value, which skips the assignment
            // below, also yields false.
            bool IsActive = false;
            // A new connection is created for each call and disposed by the using block, so calls
            // share nothing but the _ConSTR connection string.
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select Personel from Customer  where CustomerId=@CustomerId ";

                    // The command is new, so Clear has nothing to remove; the CustomerId value is
                    // bound as a parameter rather than written into the SQL text.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);


                    try
                    {
                        // Opening happens inside the try, so a server that cannot be reached lands
                        // in the catch below instead of escaping to the caller.
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // With zero rows there is no flag to read, so a missing customer
                            // gives false.
                            if (!dr.Read())
                                return false;

                            // The ordinal is resolved by name after the row check and then serves
                            // both the NULL test and the read; if several rows share the
                            // CustomerId, only the first one is examined.
                            int Personel = dr.GetOrdinal("Personel");


                            if (!dr.IsDBNull(Personel))
                            {
                                // The value goes through its string form: a bit read as true
                                // becomes "True", which Convert.ToBoolean parses back to true.
                                IsActive = Convert.ToBoolean(dr[Personel].ToString());
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // A failed lookup, such as a closed server, gives false and shows the
                        // error message.
                        IsActive = false;
                        // The message box blocks until dismissed, and only then does control reach
                        // the return with false.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }

            }


            // Reached on success, on a NULL flag and after the catch; the early return for a
            // missing row leaves through the using blocks, which still dispose the reader and the
            // connection.
            return IsActive;

        }


        /// <summary>
        /// Returns the Porsant column of one customer, or 0 when the row is missing, the value is
        /// NULL or the query fails; unlike the lookups around it, its catch shows no message.
        /// </summary>
        public decimal GetPorsantById(int CustomerId)
        {
            // 0 is the result of every path that does not reach the assignment below.
            decimal myporsant = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select Porsant from Customer  where CustomerId=@CustomerId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);


                    try
                    {
                        // Open is inside the try, so connection failures also end as 0 without any
                        // message.
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The Read result is not tested; with no matching customer there is no
                            // current row, so the IsDBNull call below throws and the catch turns
                            // that into 0.
                            dr.Read();

                            int Porsant = dr.GetOrdinal("Porsant");


                            if (!dr.IsDBNull(Porsant))
                            {
                                // The decimal is turned into text and parsed back under the same
                                // current culture, so a stored 2.5 comes back as 2.5.
                                myporsant = Convert.ToDecimal(dr[Porsant].ToString());
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception, whether from the connection or from the missing-row case
                        // above, yields 0 silently.
                        myporsant = 0;

                    }
                }

            }


            return myporsant;

        }

        /// <summary>
        /// Returns the HazinehPeik value of the region the customer belongs to, found by joining
        /// Customer to Region on RegionId.
        /// </summary>
        public decimal GetHazinehPeikInRegionByCustomerId(int CustomerId)
        {
            decimal HazinehPeik = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL turns a NULL region value into 0. The inner join returns no row at
                    // all when the customer is missing or its RegionId matches no Region row.
                    cmd.CommandText="SELECT     isnull(dbo.Region.HazinehPeik,0) as HazinehPeik   FROM         dbo.Customer INNER JOIN           dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId   WHERE     (dbo.Customer.CustomerId = @CustomerId)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);


                    try
                    {
                        // Open and ExecuteReader fall under the outer try, whose catch shows a
                        // message; problems while reading fall under the inner try, whose catch
                        // does not.
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())

                        {
                            // This inner try absorbs the no-row case: Read returns false, IsDBNull
                            // then throws because there is no current row, and the result becomes
                            // 0 without a message.
                            try
                            {
                                dr.Read();

                                int myordinal = dr.GetOrdinal("HazinehPeik");


                                // Because of ISNULL in the query, this column is never NULL when a
                                // row exists, so the check passes whenever there is a row.
                                if (!dr.IsDBNull(myordinal))
                                {
                                    // The value round-trips through a current-culture string; a
                                    // region value of 15000 is read back as 15000.
                                    HazinehPeik = Convert.ToDecimal(dr[myordinal].ToString());
                                }
                            }
                            catch (Exception)
                            {
                                // Only reading or conversion problems arrive here, most commonly a
                                // customer with no joined region row.
                                HazinehPeik = 0;
                            }


                          

                        }

                    }
                    catch (Exception ex)
                    {
                        // Failures to open the connection or run the command reach this outer
                        // catch, which shows the bare message text without a caption or icon.
                        HazinehPeik = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                    }
                }

            }


            return HazinehPeik;

        }
        /// <summary>
        /// Loads a full customer by CustomerId through Dapper, which maps each column onto the
        /// CustomerData property of the same name, then fills the region, city and attachment list.
        /// It returns null when no customer matches, because FirstOrDefault replaces the initial
        /// object.
        /// </summary>
        public CustomerData GetByIdByDapper(int customerId)
        {
            // This new object is what the caller receives only if an exception is raised before
            // the query result is assigned, such as a failed connection; a query that finds no row
            // leaves null instead.
            CustomerData TheCustomerData = new CustomerData();
            // The attachment helper is created before the try, so its constructor runs even when
            // the customer lookup later fails.
            CustomerAttachmentDA myCustomerAttachmentDA = new CustomerAttachmentDA();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sql = "select * from Customer  where CustomerId=@CustomerId ";
                    // Dapper opens the closed connection for the query and closes it afterwards;
                    // FirstOrDefault takes the first row when several match and yields null when
                    // none do.
                    TheCustomerData = connection.Query<CustomerData>(sql, new { CustomerId = customerId }, commandType: CommandType.Text).FirstOrDefault();


                }
                // The follow-up lookups run after the connection block has ended, so each helper
                // works over its own connection.
                if (TheCustomerData != null)
                {
                    // Only the empty string skips decryption; any other stored value is replaced
                    // by the result of EncryptionDA.Decrypt with the fixed key.
                    if (TheCustomerData.RemoteOrderRamz != "")
                    {
                        TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(TheCustomerData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    // A RegionId or CityCode of 0 or below means no link, so that lookup is
                    // skipped and TheRegion or TheCity keeps its CustomerData default.
                    if (TheCustomerData.RegionId > 0)
                    {
                        RegionDA myRegionDA = new RegionDA();
                        // A new RegionDA is created for each call; the helper uses its own default
                        // connection, not the one used above.
                        TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(TheCustomerData.RegionId);
                    }
                    if (TheCustomerData.CityCode > 0)
                    {
                        CityDA myCityDA = new CityDA();
                        TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(TheCustomerData.CityCode);
                    }
                    // Attachments are loaded for every customer found; no other lookup in this
                    // class part fills TheCustomerAttachment.
                    TheCustomerData.TheCustomerAttachment = myCustomerAttachmentDA.FillCustomerAttachmentList(TheCustomerData.CustomerId);
                }

            }
            catch (Exception ae)
            {
                // An exception raised by one of the follow-up lookups also lands here after
                // earlier properties were set, so the caller can receive a partly filled customer.
                DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TheCustomerData;
        }

        /// <summary>
        /// Same lookup as the other overload, but run against connectionString, which is also
        /// passed to the region and city helpers. The error box appears only when withMessage is
        /// true, and attachments are not loaded.
        /// </summary>
        public CustomerData GetByIdByDapper(string connectionString,int customerId,bool withMessage)
        {
            CustomerData TheCustomerData = new CustomerData();
      
            try
            {
                // The given connection string is used instead of _ConSTR, so this overload can
                // read a customer from another database with the same Customer table.
                using (IDbConnection connection = new SqlConnection(connectionString))
                {
                    string sql = "select * from Customer  where CustomerId=@CustomerId ";
                    TheCustomerData = connection.Query<CustomerData>(sql, new { CustomerId = customerId }, commandType: CommandType.Text).FirstOrDefault();


                }
                if (TheCustomerData != null)
                {
                    // As in the other overload, any non-empty stored value is passed through
                    // EncryptionDA.Decrypt with the fixed key.
                    if (TheCustomerData.RemoteOrderRamz != "")
                    {
                        TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(TheCustomerData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    if (TheCustomerData.RegionId > 0)
                    {
                        RegionDA myRegionDA = new RegionDA();
                        // The connection string and the withMessage flag are forwarded, so the
                        // related rows come from the same database and follow the same message
                        // rule.
                        TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(connectionString,TheCustomerData.RegionId, withMessage);
                    }
                    if (TheCustomerData.CityCode > 0)
                    {
                        CityDA myCityDA = new CityDA();
                        // The city lookup receives the same pair of arguments, so both related
                        // records share one source.
                        TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(connectionString,TheCustomerData.CityCode, withMessage);
                    }
                   
                }

            }
            catch (Exception ae)
            {
                // With withMessage false the exception is swallowed, and the returned value alone
                // shows what was loaded.
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                }
                
            }
            return TheCustomerData;
        }
        /// <summary>
        /// Finds a customer by CustomerCode, with the same follow-up steps as the CustomerId lookup
        /// except that attachments are not loaded; if several customers share the code, only the
        /// first returned row is used.
        /// </summary>
        public CustomerData GetByCustomerCodeByDapper(string CustomerCode)
        {
            CustomerData TheCustomerData = new CustomerData();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sql = "select * from Customer  where CustomerCode=@CustomerCode ";
                    // Dapper sends a null argument as SQL NULL, and under the default ANSI null
                    // handling "CustomerCode = NULL" matches no row, so the method then returns
                    // null.
                    TheCustomerData = connection.Query<CustomerData>(sql, new { CustomerCode = CustomerCode }, commandType: CommandType.Text).FirstOrDefault();


                }
                if (TheCustomerData != null)
                {
                    // Decryption follows the same rule as the CustomerId lookup: only an empty
                    // string is left untouched.
                    if (TheCustomerData.RemoteOrderRamz != "")
                    {
                        TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(TheCustomerData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    if (TheCustomerData.RegionId > 0)
                    {
                        RegionDA myRegionDA = new RegionDA();
                        // The region and city helpers called here take only the key and use their
                        // own default connection.
                        TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(TheCustomerData.RegionId);
                    }
                    if (TheCustomerData.CityCode > 0)
                    {
                        CityDA myCityDA = new CityDA();
                        TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(TheCustomerData.CityCode);
                    }
                }

            }
            catch (Exception ae)
            {
                // Any failure is reported and the method still returns whatever TheCustomerData
                // held at that moment.
                DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TheCustomerData;
        }

        /// <summary>
        /// Finds a customer by an exact OfficeTel match and fills region and city but not
        /// attachments; when several customers share the number, only the first returned row is
        /// used.
        /// </summary>
        public CustomerData GetByOfficeTelByDapper(string OfficeTel)
        {
            CustomerData TheCustomerData = new CustomerData();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sql = "select * from Customer  where OfficeTel=@OfficeTel ";
                    // The comparison is plain equality in SQL, so a number stored with different
                    // spacing or separators does not match.
                    TheCustomerData = connection.Query<CustomerData>(sql, new { OfficeTel = OfficeTel }, commandType: CommandType.Text).FirstOrDefault();


                }
                // A missing customer yields null here, and the method returns it with no message.
                if (TheCustomerData != null)
                {
                    if (TheCustomerData.RemoteOrderRamz != "")
                    {
                        TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(TheCustomerData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    if (TheCustomerData.RegionId > 0)
                    {
                        RegionDA myRegionDA = new RegionDA();
                        // The region is loaded only for a positive RegionId, as in the other
                        // full-record lookups.
                        TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(TheCustomerData.RegionId);
                    }
                    if (TheCustomerData.CityCode > 0)
                    {
                        CityDA myCityDA = new CityDA();
                        TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(TheCustomerData.CityCode);
                    }
                }

            }
            catch (Exception ae)
            {
                // The caption and icon match the other full-record lookups, so all of them report
                // errors the same way.
                DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TheCustomerData;
        }

        /// <summary>
        /// Mirrors the OfficeTel lookup on the OfficeMobile column; Mobile2 and Mobile3 are not
        /// searched.
        /// </summary>
        public CustomerData GetByOfficeMobileByDapper(string OfficeMobile)
        {
            CustomerData TheCustomerData = new CustomerData();
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {
                    string sql = "select * from Customer  where OfficeMobile=@OfficeMobile ";
                    // The first matching row wins when the same mobile number is stored on several
                    // customers.
                    TheCustomerData = connection.Query<CustomerData>(sql, new { OfficeMobile = OfficeMobile }, commandType: CommandType.Text).FirstOrDefault();


                }
                if (TheCustomerData != null)
                {
                    if (TheCustomerData.RemoteOrderRamz != "")
                    {
                        // The decrypted value overwrites the stored text in the returned object,
                        // so callers never see the stored form.
                        TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(TheCustomerData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    if (TheCustomerData.RegionId > 0)
                    {
                        RegionDA myRegionDA = new RegionDA();
                        TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(TheCustomerData.RegionId);
                    }
                    if (TheCustomerData.CityCode > 0)
                    {
                        CityDA myCityDA = new CityDA();
                        // The city is attached only when CityCode is positive; otherwise TheCity
                        // keeps its default.
                        TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(TheCustomerData.CityCode);
                    }
                }

            }
            catch (Exception ae)
            {
                // On failure the message is shown, and the caller receives either the initial
                // empty object, null or a partly filled customer, depending on where the exception
                // was raised.
                DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return TheCustomerData;
        }


        /// <summary>
        /// Returns only the CustomerCode for one CustomerId, or an empty string after any failure.
        /// </summary>
        public string GetCustomerCodeByCudtomerId(int CustomerId)
        {
            // The empty string is the failure result, because the catch below leaves it unchanged.
            string CustomerCode = "";
            try
            {
                using (IDbConnection connection = new SqlConnection(_ConSTR))
                {


                    string sql = "SELECT     CustomerCode  FROM dbo.Customer  WHERE (CustomerId = @CustomerId)";
                    // QuerySingle needs exactly one row: zero rows or several rows throw, and the
                    // catch then shows the error and the method returns the empty string. A NULL
                    // CustomerCode comes back as null.
                    CustomerCode = connection.QuerySingle<string>(sql, new { CustomerId = CustomerId }, commandType: CommandType.Text);
                }

            }
            catch (Exception ae)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ae.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return CustomerCode;
        }

        /// <summary>
        /// Maps an RFID value to a CustomerId through the CustomerRFID table, returning 0 when the
        /// tag is unknown, the column is NULL or the query fails.
        /// </summary>
        public int GetCustomerIdByRFID(string RFID)
        {
            // 0 serves as the "not found" value for every path, so positive ids alone mark a real
            // match.
            int CustomerIdInstance = 0;
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // If one RFID is linked to several customers, only the first row the server
                    // returns is used.
                    cmd.CommandText = "select CustomerId from CustomerRFID  where RFID=@RFID ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@RFID", RFID);


                    try
                    {
                        // Open is inside the outer try, so connection failures reach the catch
                        // that shows a message.
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The inner try absorbs the no-row case silently: Read returns false,
                            // IsDBNull then throws for the missing row, and the id stays 0.
                            try
                            {
                                dr.Read();

                                int CustomerId = dr.GetOrdinal("CustomerId");


                                if (!dr.IsDBNull(CustomerId))
                                {

                                    // The id is converted through its string form; a stored 42
                                    // becomes "42" and then 42.
                                    CustomerIdInstance = Convert.ToInt32(dr[CustomerId].ToString());
                                }
                            }
                            catch (Exception ftrah)
                            {
                                CustomerIdInstance = 0;

                            }
                            

                            
                        }

                    }
                    catch (Exception ex)
                    {
                        // A connection or command failure is shown in a plain message box and also
                        // gives 0, so 0 covers both an unknown tag and a failure.
                        CustomerIdInstance = 0;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);

                    }
                }

            }


            return CustomerIdInstance;

        }

        /// <summary>
        /// Finds the customer whose three Bed account codes equal the given colcode, moiencode and
        /// tafzilicode. It maps the row column by column with a SqlDataReader rather than Dapper,
        /// then attaches region and city. It returns null when no row matches or when any read or
        /// conversion fails.
        /// </summary>
        public Welvevik.MODEL.DATA.CustomerData GetByColMoienTafziliBedehkaran(string colcode,string moiencode,string tafzilicode)
        {
            // This object is filled field by field below; it is replaced by null when no row
            // matches or when the catch runs.
            CustomerData TheCustomerData = new CustomerData();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {


                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // All three codes must match; when several customers carry the same triple,
                    // only the first row is mapped.
                    cmd.CommandText = "select * from Customer where (Col_Code_Bed=@Col_Code) AND (Moien_Code_Bed=@Moien_Code) AND (Tafzili_Code_Bed=@Tafzili_Code)";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Col_Code", colcode);
                    cmd.Parameters.AddWithValue("@Moien_Code", moiencode);
                    cmd.Parameters.AddWithValue("@Tafzili_Code", tafzilicode);
                   


                    try
                    {
                        // Open, the query and the whole mapping share one try, so any failure
                        // among them ends in the single catch at the bottom.
                        conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // Returning here leaves through the using blocks, which dispose the
                            // reader, the command and the connection, and it skips the region and
                            // city lookups at the end.
                            if (!dr.Read())
                            {
                                return null;
                            }

                            // Every ordinal is resolved before any value is read. GetOrdinal
                            // throws when the result set lacks a column, so if any listed column
                            // is missing, the whole lookup falls into the catch and returns null.
                            int CustomerId = dr.GetOrdinal("CustomerId");
                            int CustomerCode = dr.GetOrdinal("CustomerCode");
                            int FirstName = dr.GetOrdinal("firstname");
                            int LastName = dr.GetOrdinal("lastname");
                            int FullName = dr.GetOrdinal("FullName");

                          
                            int Col_Code_Bes = dr.GetOrdinal("Col_Code_Bes");
                            int Moien_Code_Bes = dr.GetOrdinal("Moien_Code_Bes");
                            int Tafzili_Code_Bes = dr.GetOrdinal("Tafzili_Code_Bes");
                            int OfficeTel = dr.GetOrdinal("OfficeTel");
                            int OfficeMobile = dr.GetOrdinal("OfficeMobile");
                            int Address = dr.GetOrdinal("address");
                            int Description = dr.GetOrdinal("Description");
                            int AliasName = dr.GetOrdinal("AliasName");
                            int EconomicCode = dr.GetOrdinal("EconomicCode");
                            int ContactDate = dr.GetOrdinal("ContactDate");
                            int NationCode = dr.GetOrdinal("NationCode");
                            int FaxNo = dr.GetOrdinal("FaxNo");
                            int Email = dr.GetOrdinal("Email");
                            int WebSite = dr.GetOrdinal("WebSite");
                            int ConnectCustName = dr.GetOrdinal("ConnectCustName");
                            int ConnectCustTel = dr.GetOrdinal("ConnectCustTel");
                            int ConnectCustMobile = dr.GetOrdinal("ConnectCustMobile");
                            int TakhfifPersent = dr.GetOrdinal("TakhfifPersent");
                            int MohlatTasviyeh = dr.GetOrdinal("MohlatTasviyeh");
                            int Etebar = dr.GetOrdinal("Etebar");
                            int FactOutOfEtebar = dr.GetOrdinal("FactOutOfEtebar");
                            int SumTakhfif = dr.GetOrdinal("SumTakhfif");
                            int FirstBedBes = dr.GetOrdinal("FirstBedBes");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int Kharid = dr.GetOrdinal("Kharid");
                            int Foroosh = dr.GetOrdinal("Foroosh");
                            int Personel = dr.GetOrdinal("Personel");
                            int Vaseteh = dr.GetOrdinal("Vaseteh");
                            int Porsant = dr.GetOrdinal("Porsant");
                            int VasetehCode = dr.GetOrdinal("VasetehCode");
                            int VasetehPorsant = dr.GetOrdinal("VasetehPorsant");
                            int InBlackList = dr.GetOrdinal("InBlackList");
                            int SellTypeId = dr.GetOrdinal("SellTypeId");
                            int myTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int NoNesieh = dr.GetOrdinal("NoNesieh");
                            int SendSms = dr.GetOrdinal("SendSms");
                            int ActiveRamz = dr.GetOrdinal("ActiveRamz");
                            int CustomerRamz = dr.GetOrdinal("CustomerRamz");
                            int UseSMSTankYou = dr.GetOrdinal("UseSMSTankYou");
                            int PrintCode = dr.GetOrdinal("PrintCode");
                            int PrintAddress = dr.GetOrdinal("PrintAddress");
                            int SmsToMobileJanebi = dr.GetOrdinal("SmsToMobileJanebi");
                            int RemoteOrderRamz = dr.GetOrdinal("RemoteOrderRamz");
                            int IsMalek = dr.GetOrdinal("IsMalek");
                            int IsSaken = dr.GetOrdinal("IsSaken");
                            int MalekId = dr.GetOrdinal("MalekId");
                            int CodePosti = dr.GetOrdinal("CodePosti");
                            int PriceByLastKharid = dr.GetOrdinal("PriceByLastKharid");
                            int Job = dr.GetOrdinal("Job");
                            int MasirId = dr.GetOrdinal("MasirId");
                            int RegionId = dr.GetOrdinal("RegionId");
                            int Reserve1 = dr.GetOrdinal("Reserve1");
                            int Reserve2 = dr.GetOrdinal("Reserve2");
                            int Reserve3 = dr.GetOrdinal("Reserve3");
                            int Reserve4 = dr.GetOrdinal("Reserve4");
                            int Melliyat = dr.GetOrdinal("Melliyat");
                            int CityCode = dr.GetOrdinal("CityCode");
                            int ShakhsType = dr.GetOrdinal("ShakhsType");
                            int KharidarType = dr.GetOrdinal("KharidarType");
                            int ForoshandehType = dr.GetOrdinal("ForoshandehType");
                            int Col_Code_BesInMarkaz = dr.GetOrdinal("Col_Code_BesInMarkaz");
                            int Moien_Code_BesInMarkaz = dr.GetOrdinal("Moien_Code_BesInMarkaz");
                            int Tafzili_Code_BesInMarkaz = dr.GetOrdinal("Tafzili_Code_BesInMarkaz");
                            int CustomerGroupId = dr.GetOrdinal("CustomerGroupId");
                            int CustomerWorkTypeId = dr.GetOrdinal("CustomerWorkTypeId");
                            int CustomerWorkId = dr.GetOrdinal("CustomerWorkId");
                            int PakhshCenterId = dr.GetOrdinal("PakhshCenterId");
                            int PakhshZoneId = dr.GetOrdinal("PakhshZoneId");
                            int Mobile2 = dr.GetOrdinal("Mobile2");
                            int Mobile3 = dr.GetOrdinal("Mobile3");
                            int VasetehGroupId = dr.GetOrdinal("VasetehGroupId");
                            
                            // The three Bed codes are copied from the arguments rather than read
                            // from the row; they are the values the WHERE clause selected on.
                            TheCustomerData.Col_Code_Bed = colcode;
                            TheCustomerData.Moien_Code_Bed =moiencode;
                            TheCustomerData.Tafzili_Code_Bed = tafzilicode;

                            // Each property below is assigned only when its column is not NULL, so
                            // a NULL leaves the CustomerData default in place.
                            if (!dr.IsDBNull(CustomerId))
                            {

                                // CustomerId is converted directly, while most other numeric
                                // columns go through their string form first.
                                TheCustomerData.CustomerId = Convert.ToInt32(dr[CustomerId]);
                            }
                            if (!dr.IsDBNull(CustomerCode))
                            {
                                TheCustomerData.CustomerCode = dr[CustomerCode].ToString();
                            }
                            if (!dr.IsDBNull(FirstName))
                            {
                                TheCustomerData.FirstName = dr[FirstName].ToString();
                            }
                            if (!dr.IsDBNull(LastName))
                            {
                                TheCustomerData.LastName = dr[LastName].ToString();
                            }
                            if (!dr.IsDBNull(FullName))
                            {
                                TheCustomerData.FullName = dr[FullName].ToString();
                            }
                            
                            if (!dr.IsDBNull(Col_Code_Bes))
                            {
                                TheCustomerData.Col_Code_Bes = dr[Col_Code_Bes].ToString();
                            }
                            if (!dr.IsDBNull(Moien_Code_Bes))
                            {
                                TheCustomerData.Moien_Code_Bes = dr[Moien_Code_Bes].ToString();
                            }
                            if (!dr.IsDBNull(Tafzili_Code_Bes))
                            {
                                TheCustomerData.Tafzili_Code_Bes = dr[Tafzili_Code_Bes].ToString();
                            }
                            if (!dr.IsDBNull(OfficeTel))
                            {
                                TheCustomerData.OfficeTel = dr[OfficeTel].ToString();
                            }
                            if (!dr.IsDBNull(OfficeMobile))
                            {
                                TheCustomerData.OfficeMobile = dr[OfficeMobile].ToString();
                            }
                            if (!dr.IsDBNull(Address))
                            {
                                TheCustomerData.Address = dr[Address].ToString();
                            }
                            if (!dr.IsDBNull(Description))
                            {
                                TheCustomerData.Description = dr[Description].ToString();
                            }
                            if (!dr.IsDBNull(AliasName))
                            {
                                TheCustomerData.AliasName = dr[AliasName].ToString();
                            }
                            if (!dr.IsDBNull(EconomicCode))
                            {
                                TheCustomerData.EconomicCode = dr[EconomicCode].ToString();
                            }
                            if (!dr.IsDBNull(ContactDate))
                            {
                                // The date round-trips through a current-culture string, which
                                // parses back under the same culture.
                                TheCustomerData.ContactDate = Convert.ToDateTime(dr[ContactDate].ToString());
                            }
                            if (!dr.IsDBNull(NationCode))
                            {
                                TheCustomerData.NationCode = dr[NationCode].ToString();
                            }
                            if (!dr.IsDBNull(FaxNo))
                            {
                                TheCustomerData.FaxNo = dr[FaxNo].ToString();
                            }
                            if (!dr.IsDBNull(Email))
                            {
                                TheCustomerData.Email = dr[Email].ToString();
                            }
                            if (!dr.IsDBNull(WebSite))
                            {
                                TheCustomerData.WebSite = dr[WebSite].ToString();
                            }
                            if (!dr.IsDBNull(ConnectCustName))
                            {
                                TheCustomerData.ConnectCustName = dr[ConnectCustName].ToString();
                            }
                            if (!dr.IsDBNull(ConnectCustTel))
                            {
                                TheCustomerData.ConnectCustTel = dr[ConnectCustTel].ToString();
                            }
                            if (!dr.IsDBNull(ConnectCustMobile))
                            {
                                TheCustomerData.ConnectCustMobile = dr[ConnectCustMobile].ToString();
                            }
                            if (!dr.IsDBNull(TakhfifPersent))
                            {
                                // Decimal columns are read as text and parsed again; a stored 10.5
                                // percent becomes "10.5" and then 10.5.
                                TheCustomerData.TakhfifPersent = Convert.ToDecimal(dr[TakhfifPersent].ToString());
                            }
                            if (!dr.IsDBNull(MohlatTasviyeh))
                            {
                                TheCustomerData.MohlatTasviyeh = Convert.ToInt32(dr[MohlatTasviyeh].ToString());
                            }
                            if (!dr.IsDBNull(Etebar))
                            {
                                TheCustomerData.Etebar = Convert.ToDecimal(dr[Etebar].ToString());
                            }
                            if (!dr.IsDBNull(FactOutOfEtebar))
                            {
                                // Bit columns become "True" or "False" through ToString, which
                                // Convert.ToBoolean accepts.
                                TheCustomerData.FactOutOfEtebar = Convert.ToBoolean(dr[FactOutOfEtebar].ToString());
                            }
                            if (!dr.IsDBNull(SumTakhfif))
                            {
                                TheCustomerData.SumTakhfif = Convert.ToDecimal(dr[SumTakhfif].ToString());
                            }
                            if (!dr.IsDBNull(FirstBedBes))
                            {
                                TheCustomerData.FirstBedBes = Convert.ToDecimal(dr[FirstBedBes].ToString());
                            }
                            if (!dr.IsDBNull(IsActive))
                            {
                                TheCustomerData.IsActive = Convert.ToBoolean(dr[IsActive].ToString());
                            }
                            if (!dr.IsDBNull(Kharid))
                            {
                                TheCustomerData.Kharid = Convert.ToBoolean(dr[Kharid].ToString());
                            }
                            if (!dr.IsDBNull(Foroosh))
                            {
                                TheCustomerData.Foroosh = Convert.ToBoolean(dr[Foroosh].ToString());
                            }
                            if (!dr.IsDBNull(Personel))
                            {
                                TheCustomerData.Personel = Convert.ToBoolean(dr[Personel].ToString());
                            }
                            if (!dr.IsDBNull(Vaseteh))
                            {
                                TheCustomerData.Vaseteh = Convert.ToBoolean(dr[Vaseteh].ToString());
                            }
                            if (!dr.IsDBNull(Porsant))
                            {
                                TheCustomerData.Porsant = Convert.ToDecimal(dr[Porsant].ToString());
                            }
                            if (!dr.IsDBNull(VasetehCode))
                            {
                                TheCustomerData.VasetehCode = Convert.ToInt32(dr[VasetehCode].ToString());
                            }
                            if (!dr.IsDBNull(VasetehPorsant))
                            {
                                TheCustomerData.VasetehPorsant = Convert.ToDecimal(dr[VasetehPorsant].ToString());
                            }
                            if (!dr.IsDBNull(InBlackList))
                            {
                                TheCustomerData.InBlackList = Convert.ToBoolean(dr[InBlackList].ToString());
                            }
                            if (!dr.IsDBNull(SellTypeId))
                            {
                                TheCustomerData.SellTypeId = Convert.ToInt32(dr[SellTypeId].ToString());
                            }
                            if (!dr.IsDBNull(myTimeStamp))
                            {
                                // The timestamp is cast straight to a byte array with no string
                                // round trip, so its raw bytes are kept as stored.
                                TheCustomerData.MyTimeStamp = (Byte[])dr[myTimeStamp];
                            }
                            if (!dr.IsDBNull(NoNesieh))
                            {
                                TheCustomerData.NoNesieh = Convert.ToBoolean(dr[NoNesieh].ToString());
                            }
                            if (!dr.IsDBNull(SendSms))
                            {
                                TheCustomerData.SendSms = Convert.ToBoolean(dr[SendSms].ToString());
                            }
                            if (!dr.IsDBNull(ActiveRamz))
                            {
                                TheCustomerData.ActiveRamz = Convert.ToBoolean(dr[ActiveRamz].ToString());
                            }
                            if (!dr.IsDBNull(CustomerRamz))
                            {
                                // CustomerRamz is stored as an integer, unlike RemoteOrderRamz,
                                // which is the only column here that is decrypted.
                                TheCustomerData.CustomerRamz = Convert.ToInt32(dr[CustomerRamz].ToString());
                            }
                            if (!dr.IsDBNull(UseSMSTankYou))
                            {
                                TheCustomerData.UseSMSTankYou = Convert.ToBoolean(dr[UseSMSTankYou].ToString());
                            }
                            if (!dr.IsDBNull(PrintCode))
                            {
                                TheCustomerData.PrintCode = Convert.ToBoolean(dr[PrintCode].ToString());
                            }
                            if (!dr.IsDBNull(PrintAddress))
                            {
                                TheCustomerData.PrintAddress = Convert.ToBoolean(dr[PrintAddress].ToString());
                            }
                            if (!dr.IsDBNull(SmsToMobileJanebi))
                            {
                                TheCustomerData.SmsToMobileJanebi = Convert.ToBoolean(dr[SmsToMobileJanebi].ToString());
                            }
                            // RemoteOrderRamz is decrypted only when it is non-NULL and non-empty;
                            // otherwise the property keeps its CustomerData default.
                            if (!dr.IsDBNull(RemoteOrderRamz)&&dr[RemoteOrderRamz].ToString()!="")
                            {
                                TheCustomerData.RemoteOrderRamz = DA.EncryptionDA.Decrypt(dr[RemoteOrderRamz].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                            }
                            if (!dr.IsDBNull(IsMalek))
                            {
                                TheCustomerData.IsMalek = Convert.ToBoolean(dr[IsMalek].ToString());
                            }
                            if (!dr.IsDBNull(IsSaken))
                            {
                                TheCustomerData.IsSaken = Convert.ToBoolean(dr[IsSaken].ToString());
                            }
                            if (!dr.IsDBNull(MalekId))
                            {
                                TheCustomerData.MalekId = Convert.ToInt32(dr[MalekId].ToString());
                            }
                            if (!dr.IsDBNull(CodePosti))
                            {
                                TheCustomerData.CodePosti = dr[CodePosti].ToString();
                            }
                            if (!dr.IsDBNull(PriceByLastKharid))
                            {
                                TheCustomerData.PriceByLastKharid = Convert.ToBoolean(dr[PriceByLastKharid].ToString());
                            }
                            if (!dr.IsDBNull(Job))
                            {
                                TheCustomerData.Job = dr[Job].ToString();
                            }
                            if (!dr.IsDBNull(MasirId))
                            {
                                TheCustomerData.MasirId = Convert.ToInt32(dr[MasirId].ToString());
                            }
                            if (!dr.IsDBNull(RegionId))
                            {
                                // RegionId read here decides whether the region lookup after the
                                // connection closes runs at all.
                                TheCustomerData.RegionId = Convert.ToInt32(dr[RegionId].ToString());
                            }
                            if (!dr.IsDBNull(Reserve1))
                            {
                                // The column is already a string after ToString, so
                                // Convert.ToString returns it unchanged.
                                TheCustomerData.Reserve1 = Convert.ToString(dr[Reserve1].ToString());
                            }
                            if (!dr.IsDBNull(Reserve2))
                            {
                                TheCustomerData.Reserve2 = Convert.ToString(dr[Reserve2].ToString());
                            }
                            if (!dr.IsDBNull(Reserve3))
                            {
                                TheCustomerData.Reserve3 = Convert.ToString(dr[Reserve3].ToString());
                            }
                            if (!dr.IsDBNull(Reserve4))
                            {
                                TheCustomerData.Reserve4 = Convert.ToString(dr[Reserve4].ToString());
                            }
                            if (!dr.IsDBNull(Melliyat))
                            {
                                TheCustomerData.Melliyat = Convert.ToBoolean(dr[Melliyat].ToString());
                            }
                            if (!dr.IsDBNull(CityCode))
                            {
                                // CityCode likewise decides whether the city lookup at the end
                                // runs.
                                TheCustomerData.CityCode = Convert.ToInt32(dr[CityCode].ToString());
                            }
                            if (!dr.IsDBNull(ShakhsType))
                            {
                                TheCustomerData.ShakhsType = Convert.ToInt32(dr[ShakhsType].ToString());
                            }
                            if (!dr.IsDBNull(KharidarType))
                            {
                                TheCustomerData.KharidarType = Convert.ToInt32(dr[KharidarType].ToString());
                            }
                            if (!dr.IsDBNull(ForoshandehType))
                            {
                                TheCustomerData.ForoshandehType = Convert.ToInt32(dr[ForoshandehType].ToString());
                            }
                            if (!dr.IsDBNull(Col_Code_BesInMarkaz))
                            {
                                TheCustomerData.Col_Code_BesInMarkaz = Convert.ToString(dr[Col_Code_BesInMarkaz].ToString());
                            }
                            if (!dr.IsDBNull(Moien_Code_BesInMarkaz))
                            {
                                TheCustomerData.Moien_Code_BesInMarkaz = Convert.ToString(dr[Moien_Code_BesInMarkaz].ToString());
                            }
                            if (!dr.IsDBNull(Tafzili_Code_BesInMarkaz))
                            {
                                TheCustomerData.Tafzili_Code_BesInMarkaz = Convert.ToString(dr[Tafzili_Code_BesInMarkaz].ToString());
                            }
                            if (!dr.IsDBNull(CustomerGroupId))
                            {
                                TheCustomerData.CustomerGroupId = Convert.ToInt32(dr[CustomerGroupId].ToString());
                            }
                            if (!dr.IsDBNull(CustomerWorkTypeId))
                            {
                                TheCustomerData.CustomerWorkTypeId = Convert.ToInt32(dr[CustomerWorkTypeId].ToString());
                            }
                            if (!dr.IsDBNull(CustomerWorkId))
                            {
                                TheCustomerData.CustomerWorkId = Convert.ToInt32(dr[CustomerWorkId].ToString());
                            }
                            if (!dr.IsDBNull(PakhshCenterId))
                            {
                                TheCustomerData.PakhshCenterId = Convert.ToInt32(dr[PakhshCenterId].ToString());
                            }
                            if (!dr.IsDBNull(PakhshZoneId))
                            {
                                TheCustomerData.PakhshZoneId = Convert.ToInt32(dr[PakhshZoneId].ToString());
                            }
                            if (!dr.IsDBNull(Mobile2))
                            {
                                TheCustomerData.Mobile2 =dr[Mobile2].ToString();
                            }
                            if (!dr.IsDBNull(Mobile3))
                            {
                                TheCustomerData.Mobile3 = dr[Mobile3].ToString();
                            }
                            if (!dr.IsDBNull(VasetehGroupId))
                            {
                                // VasetehGroupId is the last column mapped; a conversion failure
                                // in any earlier column prevents this line from being reached.
                                TheCustomerData.VasetehGroupId =Convert.ToInt32( dr[VasetehGroupId].ToString());
                            }
                            

                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure, a missing column or a bad
                        // conversion, discards the partly mapped object, so callers get null or a
                        // fully mapped customer.
                        TheCustomerData = null;
                        // The message box blocks until closed, and the method then continues to
                        // the null check and returns null.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }

            }

            // This block runs outside the try and after the connection has been disposed; it is
            // skipped when the catch set the result to null, and the no-row return never reaches
            // it.
            if (TheCustomerData!=null)
            {
                // Only positive ids trigger the lookups, and any exception raised by these helpers
                // is not caught by this method.
                if (TheCustomerData.RegionId>0)
                {
                    RegionDA myRegionDA = new RegionDA();
                    TheCustomerData.TheRegion = myRegionDA.GetByIdByDapper(TheCustomerData.RegionId);
                }
                if (TheCustomerData.CityCode>0)
                {
                    CityDA myCityDA = new CityDA();
                    TheCustomerData.TheCity = myCityDA.GetByCityCodeByDapper(TheCustomerData.CityCode);
                }
            }
            // Unlike the Dapper lookups, this method does not load attachments, so
            // TheCustomerAttachment keeps its default.
            return TheCustomerData;

        }
    }
}
