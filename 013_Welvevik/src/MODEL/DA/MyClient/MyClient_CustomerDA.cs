/*
 * Reads and writes rows of dbo.Customer from a MyClient_CustomerDATA record, using a connection
 * string fixed at construction. Each method builds, opens and disposes its own connection and
 * command, so the string is the only shared state and calls may come in any order. ExistCustomerId
 * tests a key, Update rewrites the listed columns of an existing row, and Insert adds a row whose
 * CustomerId is chosen by the caller. Every failure is caught and shown in a DevExpress dialog.
 * Update and Insert also return the message text, empty on success, while ExistCustomerId reports
 * false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA.MyClient;
namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_CustomerDA
    {
        /// <summary>
        /// Connection string from the constructor. A bad string only surfaces when a method opens a
        /// connection, where it is caught like any other failure.
        /// </summary>
        string _ConSTR;
        public MyClient_CustomerDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// Returns true when dbo.Customer holds a row with this CustomerId. Any failure, such as an
        /// unreachable server, is shown and reported as false, so false means either "no such row"
        /// or "could not check".
        /// </summary>
        public bool ExistCustomerId(int CustomerId)
        {
            bool ret = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // Only the key column is selected because no row data is read; presence alone
                    // decides the result.
                    cmd.CommandText = "SELECT     CustomerId    FROM         dbo.Customer  " +
                                    "where (CustomerId=@CustomerId )";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", (object)CustomerId);
                    try
                    {
                        // The open is inside try so a failed connection is caught like a query
                        // error; the using blocks close the connection on every path.
                        con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // The result of Read is ignored and HasRows answers from the result
                            // set itself. With CustomerId 42 present the reader has one row and
                            // ret becomes true; with 42 absent HasRows is false and ret stays
                            // false.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                ret = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ret = false;
                        // XtraMessageBox.Show is modal, so the caller receives false only after
                        // the user closes the dialog.
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }

            return ret;
        }

        /// <summary>
        /// Overwrites every listed column of the row whose CustomerId equals the record's
        /// CustomerId. CustomerId appears only in the WHERE clause, so it is never changed. The
        /// affected-row count is discarded, so an id with no row updates nothing and still returns
        /// an empty string. A failure returns the exception message, which is also shown in a
        /// dialog.
        /// </summary>
        public string Update(MyClient_CustomerDATA MyLocal_CustomerDATA)
        {
            string ret = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // The statement is built from concatenated pieces. Some pieces put the
                    // separating comma at the start of the next piece, and a space must stay
                    // before "where", or the SQL fails to parse. Any column added here needs a
                    // matching AddWithValue below.
                    cmd.CommandText = "update Customer  set " +
                                      " CustomerCode=@CustomerCode," +
                                      "FirstName=@FirstName," +
                                      "LastName=@LastName ," +
                                      "FullName=@FullName," +
                                      "Col_Code_Bed=@Col_Code_Bed," +
                                       "Moien_Code_Bed=@Moien_Code_Bed," +
                                      "Tafzili_Code_Bed=@Tafzili_Code_Bed," +
                                      "Col_Code_Bes=@Col_Code_Bes," +
                                       "Moien_Code_Bes=@Moien_Code_Bes," +
                                      "Tafzili_Code_Bes=@Tafzili_Code_Bes," +
                                       "OfficeTel=@OfficeTel," +
                                      "OfficeMobile=@OfficeMobile," +
                                      "Address=@Address," +
                                      "Description=@Description," +
                                      "AliasName=@AliasName," +
                                       "EconomicCode=@EconomicCode," +
                                      "NationCode=@NationCode," +
                                        "FaxNo=@FaxNo," +
                                      "Email=@Email," +
                                      "WebSite=@WebSite " +

                                     ",TakhfifPersent=@TakhfifPersent," +
                                      "Etebar=@Etebar," +
                                      "FactOutOfEtebar=@FactOutOfEtebar," +
                                      "IsActive=@IsActive," +
                                      "Kharid=@Kharid " +
                                      ",Foroosh=@Foroosh," +
                                      "Personel=@Personel," +
                                      "Vaseteh=@Vaseteh," +
                                      "Porsant=@Porsant," +
                                      "VasetehCode=@VasetehCode " +

                                       ",VasetehPorsant=@VasetehPorsant," +
                                      "InBlackList=@InBlackList," +
                                      "SellTypeId=@SellTypeId," +
                                      "NoNesieh=@NoNesieh," +
                                      "SendSms=@SendSms " +
                                      ",UseSMSTankYou=@UseSMSTankYou," +
                                      "SmsToMobileJanebi=@SmsToMobileJanebi," +
                                      "CodePosti=@CodePosti," +
                                       "PriceByLastKharid=@PriceByLastKharid" +
                                      "  where (CustomerId=@CustomerId )";
                    cmd.Parameters.Clear();
                    // SqlClient binds parameters by name, so the order of these calls need not
                    // follow the SET list; Description is added before OfficeTel although the SQL
                    // places it after Address. Each parameter's SQL type is inferred from the
                    // value's runtime type. A property holding a null reference is sent without a
                    // value, the server reports the parameter as not supplied, and that message
                    // becomes the return text.
                    cmd.Parameters.AddWithValue("@CustomerCode", (object)MyLocal_CustomerDATA.CustomerCode);
                    cmd.Parameters.AddWithValue("@FirstName", (object)MyLocal_CustomerDATA.FirstName);
                    cmd.Parameters.AddWithValue("@LastName", (object)MyLocal_CustomerDATA.LastName);
                    cmd.Parameters.AddWithValue("@FullName", (object)MyLocal_CustomerDATA.FullName);
                    cmd.Parameters.AddWithValue("@Col_Code_Bed", (object)MyLocal_CustomerDATA.Col_Code_Bed);
                    cmd.Parameters.AddWithValue("@Moien_Code_Bed", (object)MyLocal_CustomerDATA.Moien_Code_Bed);
                    cmd.Parameters.AddWithValue("@Tafzili_Code_Bed", (object)MyLocal_CustomerDATA.Tafzili_Code_Bed);
                    cmd.Parameters.AddWithValue("@Col_Code_Bes", (object)MyLocal_CustomerDATA.Col_Code_Bes);
                    cmd.Parameters.AddWithValue("@Moien_Code_Bes", (object)MyLocal_CustomerDATA.Moien_Code_Bes);
                    cmd.Parameters.AddWithValue("@Tafzili_Code_Bes", (object)MyLocal_CustomerDATA.Tafzili_Code_Bes);

                    cmd.Parameters.AddWithValue("@Description", (object)MyLocal_CustomerDATA.Description);
                    cmd.Parameters.AddWithValue("@OfficeTel", (object)MyLocal_CustomerDATA.OfficeTel);
                    cmd.Parameters.AddWithValue("@OfficeMobile", (object)MyLocal_CustomerDATA.OfficeMobile);
                    cmd.Parameters.AddWithValue("@Address", (object)MyLocal_CustomerDATA.Address);
                    cmd.Parameters.AddWithValue("@AliasName", (object)MyLocal_CustomerDATA.AliasName);
                    cmd.Parameters.AddWithValue("@EconomicCode", (object)MyLocal_CustomerDATA.EconomicCode);
                    cmd.Parameters.AddWithValue("@NationCode", (object)MyLocal_CustomerDATA.NationCode);
                    cmd.Parameters.AddWithValue("@FaxNo", (object)MyLocal_CustomerDATA.FaxNo);
                    cmd.Parameters.AddWithValue("@Email", (object)MyLocal_CustomerDATA.Email);
                    cmd.Parameters.AddWithValue("@WebSite", (object)MyLocal_CustomerDATA.WebSite);

                    cmd.Parameters.AddWithValue("@TakhfifPersent", (object)MyLocal_CustomerDATA.TakhfifPersent);
                    cmd.Parameters.AddWithValue("@Etebar", (object)MyLocal_CustomerDATA.Etebar);
                    cmd.Parameters.AddWithValue("@FactOutOfEtebar", (object)MyLocal_CustomerDATA.FactOutOfEtebar);
                    cmd.Parameters.AddWithValue("@IsActive", (object)MyLocal_CustomerDATA.IsActive);
                    cmd.Parameters.AddWithValue("@Kharid", (object)MyLocal_CustomerDATA.Kharid);
                    cmd.Parameters.AddWithValue("@Foroosh", (object)MyLocal_CustomerDATA.Foroosh);
                    cmd.Parameters.AddWithValue("@Personel", (object)MyLocal_CustomerDATA.Personel);
                    cmd.Parameters.AddWithValue("@Vaseteh", (object)MyLocal_CustomerDATA.Vaseteh);
                    cmd.Parameters.AddWithValue("@Porsant", (object)MyLocal_CustomerDATA.Porsant);
                    cmd.Parameters.AddWithValue("@VasetehCode", (object)MyLocal_CustomerDATA.VasetehCode);
                    cmd.Parameters.AddWithValue("@VasetehPorsant", (object)MyLocal_CustomerDATA.VasetehPorsant);

                    cmd.Parameters.AddWithValue("@InBlackList", (object)MyLocal_CustomerDATA.InBlackList);
                    cmd.Parameters.AddWithValue("@SellTypeId", (object)MyLocal_CustomerDATA.SellTypeId);
                    cmd.Parameters.AddWithValue("@NoNesieh", (object)MyLocal_CustomerDATA.NoNesieh);
                    cmd.Parameters.AddWithValue("@SendSms", (object)MyLocal_CustomerDATA.SendSms);
                    cmd.Parameters.AddWithValue("@UseSMSTankYou", (object)MyLocal_CustomerDATA.UseSMSTankYou);
                    cmd.Parameters.AddWithValue("@SmsToMobileJanebi", (object)MyLocal_CustomerDATA.SmsToMobileJanebi);
                    cmd.Parameters.AddWithValue("@CodePosti", (object)MyLocal_CustomerDATA.CodePosti);
                    cmd.Parameters.AddWithValue("@PriceByLastKharid", (object)MyLocal_CustomerDATA.PriceByLastKharid);
                    cmd.Parameters.AddWithValue("@CustomerId", (object)MyLocal_CustomerDATA.CustomerId);
                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        ret = ex.Message;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return ret;
        }


        /// <summary>
        /// Adds one Customer row that keeps the record's CustomerId instead of a database-generated
        /// value. Returns an empty string on success, or the exception message, also shown in a
        /// dialog, on failure.
        /// </summary>
        public string Insert(MyClient_CustomerDATA MyLocal_CustomerDATA)
        {
            string ret = "";
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {

                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is switched on, the row inserted and the setting switched
                    // off again within one batch on the same connection, because the setting is
                    // per session and is what allows an explicit value in the identity column. The
                    // column list and the VALUES list are matched by position, so a new column
                    // must go into both at the same place, even though the parameters themselves
                    // bind by name.
                    cmd.CommandText = @" SET IDENTITY_INSERT dbo.Customer ON  Insert Into Customer (CustomerId,
 CustomerCode,FirstName,LastName,FullName,Col_Code_Bed,Moien_Code_Bed
  ,Tafzili_Code_Bed,Col_Code_Bes,Moien_Code_Bes,Tafzili_Code_Bes
  ,Description,OfficeTel,OfficeMobile,Address,AliasName,EconomicCode
  ,NationCode,FaxNo,Email,WebSite,TakhfifPersent,Etebar,FactOutOfEtebar
  ,IsActive,Kharid,Foroosh,Personel,Vaseteh,Porsant,VasetehCode,VasetehPorsant
  ,InBlackList,SellTypeId,NoNesieh,SendSms,UseSMSTankYou,SmsToMobileJanebi
  ,CodePosti,PriceByLastKharid)
       values 
     (@CustomerId,@CustomerCode, @FirstName,@LastName,@FullName,@Col_Code_Bed,@Moien_Code_Bed
  ,@Tafzili_Code_Bed,@Col_Code_Bes,@Moien_Code_Bes,@Tafzili_Code_Bes
  ,@Description,@OfficeTel,@OfficeMobile,@Address,@AliasName,@EconomicCode
  ,@NationCode,@FaxNo,@Email,@WebSite,@TakhfifPersent,@Etebar,@FactOutOfEtebar
  ,@IsActive,@Kharid,@Foroosh,@Personel,@Vaseteh,@Porsant,@VasetehCode,@VasetehPorsant
  ,@InBlackList,@SellTypeId,@NoNesieh,@SendSms,@UseSMSTankYou,@SmsToMobileJanebi
  ,@CodePosti,@PriceByLastKharid) 
        SET IDENTITY_INSERT dbo.Customer OFF";
                    cmd.Parameters.Clear();
                    // Same parameters as Update, with CustomerId added here because it is written
                    // as data. The null-reference rule noted in Update applies here too.
                    cmd.Parameters.AddWithValue("@CustomerId", (object)MyLocal_CustomerDATA.CustomerId);
                    cmd.Parameters.AddWithValue("@CustomerCode", (object)MyLocal_CustomerDATA.CustomerCode);
                    cmd.Parameters.AddWithValue("@FirstName", (object)MyLocal_CustomerDATA.FirstName);
                    cmd.Parameters.AddWithValue("@LastName", (object)MyLocal_CustomerDATA.LastName);
                    cmd.Parameters.AddWithValue("@FullName", (object)MyLocal_CustomerDATA.FullName);
                    cmd.Parameters.AddWithValue("@Col_Code_Bed", (object)MyLocal_CustomerDATA.Col_Code_Bed);
                    cmd.Parameters.AddWithValue("@Moien_Code_Bed", (object)MyLocal_CustomerDATA.Moien_Code_Bed);
                    cmd.Parameters.AddWithValue("@Tafzili_Code_Bed", (object)MyLocal_CustomerDATA.Tafzili_Code_Bed);
                    cmd.Parameters.AddWithValue("@Col_Code_Bes", (object)MyLocal_CustomerDATA.Col_Code_Bes);
                    cmd.Parameters.AddWithValue("@Moien_Code_Bes", (object)MyLocal_CustomerDATA.Moien_Code_Bes);
                    cmd.Parameters.AddWithValue("@Tafzili_Code_Bes", (object)MyLocal_CustomerDATA.Tafzili_Code_Bes);
                    cmd.Parameters.AddWithValue("@Description", (object)MyLocal_CustomerDATA.Description);
                    cmd.Parameters.AddWithValue("@OfficeTel", (object)MyLocal_CustomerDATA.OfficeTel);
                    cmd.Parameters.AddWithValue("@OfficeMobile", (object)MyLocal_CustomerDATA.OfficeMobile);
                    cmd.Parameters.AddWithValue("@Address", (object)MyLocal_CustomerDATA.Address);
                    cmd.Parameters.AddWithValue("@AliasName", (object)MyLocal_CustomerDATA.AliasName);
                    cmd.Parameters.AddWithValue("@EconomicCode", (object)MyLocal_CustomerDATA.EconomicCode);
                    cmd.Parameters.AddWithValue("@NationCode", (object)MyLocal_CustomerDATA.NationCode);
                    cmd.Parameters.AddWithValue("@FaxNo", (object)MyLocal_CustomerDATA.FaxNo);
                    cmd.Parameters.AddWithValue("@Email", (object)MyLocal_CustomerDATA.Email);
                    cmd.Parameters.AddWithValue("@WebSite", (object)MyLocal_CustomerDATA.WebSite);
                    cmd.Parameters.AddWithValue("@TakhfifPersent", (object)MyLocal_CustomerDATA.TakhfifPersent);
                    cmd.Parameters.AddWithValue("@Etebar", (object)MyLocal_CustomerDATA.Etebar);
                    cmd.Parameters.AddWithValue("@FactOutOfEtebar", (object)MyLocal_CustomerDATA.FactOutOfEtebar);
                    cmd.Parameters.AddWithValue("@IsActive", (object)MyLocal_CustomerDATA.IsActive);
                    cmd.Parameters.AddWithValue("@Kharid", (object)MyLocal_CustomerDATA.Kharid);
                    cmd.Parameters.AddWithValue("@Foroosh", (object)MyLocal_CustomerDATA.Foroosh);
                    cmd.Parameters.AddWithValue("@Personel", (object)MyLocal_CustomerDATA.Personel);
                    cmd.Parameters.AddWithValue("@Vaseteh", (object)MyLocal_CustomerDATA.Vaseteh);
                    cmd.Parameters.AddWithValue("@Porsant", (object)MyLocal_CustomerDATA.Porsant);
                    cmd.Parameters.AddWithValue("@VasetehCode", (object)MyLocal_CustomerDATA.VasetehCode);
                    cmd.Parameters.AddWithValue("@VasetehPorsant", (object)MyLocal_CustomerDATA.VasetehPorsant);
                    cmd.Parameters.AddWithValue("@InBlackList", (object)MyLocal_CustomerDATA.InBlackList);
                    cmd.Parameters.AddWithValue("@SellTypeId", (object)MyLocal_CustomerDATA.SellTypeId);
                    cmd.Parameters.AddWithValue("@NoNesieh", (object)MyLocal_CustomerDATA.NoNesieh);
                    cmd.Parameters.AddWithValue("@SendSms", (object)MyLocal_CustomerDATA.SendSms);
                    cmd.Parameters.AddWithValue("@UseSMSTankYou", (object)MyLocal_CustomerDATA.UseSMSTankYou);
                    cmd.Parameters.AddWithValue("@SmsToMobileJanebi", (object)MyLocal_CustomerDATA.SmsToMobileJanebi);
                    cmd.Parameters.AddWithValue("@CodePosti", (object)MyLocal_CustomerDATA.CodePosti);
                    cmd.Parameters.AddWithValue("@PriceByLastKharid", (object)MyLocal_CustomerDATA.PriceByLastKharid);

                    try
                    {
                        con.Open();
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        ret = ex.Message;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return ret;
        }
    }
}
