/*
 * Saves an edited customer back to SQL Server and reads customer lists for lookup screens. Update
 * first fetches the stored row version through GetMyTimeStamp and compares it with the version the
 * caller loaded. Only on a match does it run the customer UPDATE, replace the customer's
 * bank-account rows and rename the linked ledger headings, all inside one transaction. It reports
 * the outcome through the NetWorkCode out parameter. The three Find methods append a
 * caller-supplied clause to a fixed SELECT, map the rows into DTO lists, show any error in a
 * message box and return whatever list they hold. Each method opens its own connection from
 * _ConSTR and disposes it before returning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Linq;
using Dapper;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// NetWorkCode ends as 0 after a committed save. It is -1 when no stored version comes back
        /// or any exception is caught. It is 1 when the stored version differs from
        /// customer.MyTimeStamp or the UPDATE matches no row. Errors are also shown to the user in
        /// a message box, so callers only need to branch on the code.
        /// </summary>
        public void Update(CustomerData customer, out int NetWorkCode)
        {
            // Starts at 0 so that a run reaching Commit reports success without a separate
            // assignment.
            NetWorkCode = 0;
            // A null result ends the call with -1 before any command is built, so nothing is
            // written for a customer whose version cannot be read.
            var rowVersion = GetMyTimeStamp(customer.CustomerId);
            if (rowVersion == null)
            {
                NetWorkCode = -1;
                return;
            }
            else
            {
                var oldTimeStamp = rowVersion;
                var newTimeStamp = customer.MyTimeStamp;
                // The loop length comes from the stored version. Elements are compared by their
                // ToString text, and the first mismatch returns 1 without touching the database.
                // For example, a stored {0,0,0,0,0,0,7,210} against a loaded {0,0,0,0,0,0,7,209}
                // differs at index 7 and yields 1.
                var j = oldTimeStamp.GetLength(0);
                for (int i = 0; i < j; i++)
                {
                    var x = newTimeStamp.GetValue(i).ToString();
                    var y = oldTimeStamp.GetValue(i).ToString();
                    if (x != y)
                    {
                        NetWorkCode = 1;
                        return;
                    }

                }

            }


            // The version check above only guards the moment of reading. The WHERE clause below
            // repeats it at write time, so a change made between that read and this UPDATE shows
            // up as zero affected rows.
            using (var Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                   cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    // The row is changed only when both CustomerId and myTimeStamp still match,
                    // which is what turns a concurrent edit into an affected-row count of 0.
                    cmd.CommandText =
                        "update customer set CustomerCode=@CustomerCode,FirstName=@FirstName,LastName=@LastName,FullName=@FullName,Address=@Address,OfficeTel=@OfficeTel,OfficeMobile=@OfficeMobile,Description=@Description,AliasName=@AliasName,EconomicCode=@EconomicCode,ContactDate=@ContactDate,NationCode=@NationCode,FaxNo=@FaxNo,Email=@Email,WebSite=@WebSite,ConnectCustName=@ConnectCustName,ConnectCustTel=@ConnectCustTel,ConnectCustMobile=@ConnectCustMobile,TakhfifPersent=@TakhfifPersent,MohlatTasviyeh=@MohlatTasviyeh,Etebar=@Etebar,FactOutOfEtebar=@FactOutOfEtebar,SumTakhfif=@SumTakhfif,FirstBedBes=@FirstBedBes,IsActive=@IsActive,Kharid=@Kharid,Foroosh=@Foroosh,Personel=@Personel,Vaseteh=@Vaseteh,Porsant=@Porsant,VasetehCode=@VasetehCode,VasetehPorsant=@VasetehPorsant,InBlackList=@InBlackList,SellTypeId=@SellTypeId,NoNesieh=@NoNesieh,SendSms=@SendSms,ActiveRamz=@ActiveRamz,CustomerRamz=@CustomerRamz,UseSMSTankYou=@UseSMSTankYou,PrintCode=@PrintCode,PrintAddress=@PrintAddress ,SmsToMobileJanebi=@SmsToMobileJanebi ,RemoteOrderRamz=@RemoteOrderRamz ,IsMalek=@IsMalek,IsSaken=@IsSaken ,MalekId=@MalekId ,CodePosti=@CodePosti ,PriceByLastKharid=@PriceByLastKharid ,Job=@Job ,MasirId=@MasirId ,RegionId=@RegionId ,Reserve1=@Reserve1 ,Reserve2=@Reserve2 ,Reserve3=@Reserve3 ,Reserve4=@Reserve4 ,Melliyat=@Melliyat ,CityCode=@CityCode ,ShakhsType=@ShakhsType ,KharidarType=@KharidarType ,ForoshandehType=@ForoshandehType ,CustomerGroupId=@CustomerGroupId ,CustomerWorkTypeId=@CustomerWorkTypeId ,CustomerWorkId=@CustomerWorkId ,PakhshCenterId=@PakhshCenterId ,PakhshZoneId=@PakhshZoneId ,Mobile2=@Mobile2 ,Mobile3=@Mobile3 ,VasetehGroupId=@VasetehGroupId,Picture=@Picture ,HasBirthDay=@HasBirthDay ,BirthDay=@BirthDay ,LastUpdateByUserId=@LastUpdateByUserId ,LastUpdateDate=@LastUpdateDate ,LastUpdateTime=@LastUpdateTime ,DigitalSignature=@DigitalSignature ,CustomerType=@CustomerType  where CustomerId=@CustomerId and myTimeStamp=@myTimeStamp";


                    cmd.Parameters.Clear();

                    // AddWithValue infers the SQL type from each value's CLR type. A C# null
                    // passed here is sent as a parameter with no value, which SqlClient rejects as
                    // not supplied. That is why the nullable binaries and the birthday are handled
                    // separately below.
                    cmd.Parameters.AddWithValue("@CustomerCode", customer.CustomerCode);
                    cmd.Parameters.AddWithValue("@FirstName", customer.FirstName);
                    cmd.Parameters.AddWithValue("@LastName", customer.LastName);
                    cmd.Parameters.AddWithValue("@FullName", customer.FullName);
                    cmd.Parameters.AddWithValue("@Address", customer.Address);


                    cmd.Parameters.AddWithValue("@OfficeTel", customer.OfficeTel);

                    cmd.Parameters.AddWithValue("@OfficeMobile", customer.OfficeMobile);
                    cmd.Parameters.AddWithValue("@Description", customer.Description);
                    cmd.Parameters.AddWithValue("@AliasName", customer.AliasName);

                    cmd.Parameters.AddWithValue("@EconomicCode", customer.EconomicCode);
                    cmd.Parameters.AddWithValue("@ContactDate", customer.ContactDate);
                    cmd.Parameters.AddWithValue("@NationCode", customer.NationCode);
                    cmd.Parameters.AddWithValue("@FaxNo", customer.FaxNo);
                    cmd.Parameters.AddWithValue("@Email", customer.Email);

                    cmd.Parameters.AddWithValue("@WebSite", customer.WebSite);
                    cmd.Parameters.AddWithValue("@ConnectCustName", customer.ConnectCustName);
                    cmd.Parameters.AddWithValue("@ConnectCustTel", customer.ConnectCustTel);
                    cmd.Parameters.AddWithValue("@ConnectCustMobile", customer.ConnectCustMobile);
                    cmd.Parameters.AddWithValue("@TakhfifPersent", customer.TakhfifPersent);

                    cmd.Parameters.AddWithValue("@MohlatTasviyeh", customer.MohlatTasviyeh);

                    cmd.Parameters.AddWithValue("@Etebar", customer.Etebar);
                    cmd.Parameters.AddWithValue("@FactOutOfEtebar", customer.FactOutOfEtebar);
                    cmd.Parameters.AddWithValue("@SumTakhfif", customer.SumTakhfif);
                    cmd.Parameters.AddWithValue("@FirstBedBes", customer.FirstBedBes);
                    cmd.Parameters.AddWithValue("@IsActive", customer.IsActive);

                    cmd.Parameters.AddWithValue("@Kharid", customer.Kharid);

                    cmd.Parameters.AddWithValue("@Foroosh", customer.Foroosh);


                    cmd.Parameters.AddWithValue("@Personel", customer.Personel);

                    cmd.Parameters.AddWithValue("@Vaseteh", customer.Vaseteh);
                    cmd.Parameters.AddWithValue("@Porsant", customer.Porsant);

                    cmd.Parameters.AddWithValue("@VasetehCode", customer.VasetehCode);
                    cmd.Parameters.AddWithValue("@VasetehPorsant", customer.VasetehPorsant);

                    cmd.Parameters.AddWithValue("@InBlackList", customer.InBlackList);
                    cmd.Parameters.AddWithValue("@SellTypeId", customer.SellTypeId);

                    cmd.Parameters.AddWithValue("@NoNesieh", customer.NoNesieh);
                    cmd.Parameters.AddWithValue("@SendSms", customer.SendSms);
                    cmd.Parameters.AddWithValue("@ActiveRamz", customer.ActiveRamz);
                    cmd.Parameters.AddWithValue("@CustomerRamz", customer.CustomerRamz);

                    cmd.Parameters.AddWithValue("@UseSMSTankYou", customer.UseSMSTankYou);

                    cmd.Parameters.AddWithValue("@PrintCode", customer.PrintCode);
                    cmd.Parameters.AddWithValue("@PrintAddress", customer.PrintAddress);
                    cmd.Parameters.AddWithValue("@SmsToMobileJanebi", customer.SmsToMobileJanebi);


                    cmd.Parameters.AddWithValue("@CustomerId", customer.CustomerId);
                    // The remote-order password is stored encrypted with a fixed key literal, so
                    // any code that reads it back must decrypt with that same key.
                    cmd.Parameters.AddWithValue("@RemoteOrderRamz", EncryptionDA.Encrypt(customer.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER"));
                    cmd.Parameters.AddWithValue("@IsMalek", customer.IsMalek);
                    cmd.Parameters.AddWithValue("@IsSaken", customer.IsSaken);

                    cmd.Parameters.AddWithValue("@MalekId", customer.MalekId);

                    cmd.Parameters.AddWithValue("@CodePosti", customer.CodePosti);

                    cmd.Parameters.AddWithValue("@PriceByLastKharid", customer.PriceByLastKharid);

                    cmd.Parameters.AddWithValue("@Job", customer.Job);

                    cmd.Parameters.AddWithValue("@MasirId", customer.MasirId);
                    // RegionId goes through ToDbNullValueIfZero instead of being passed directly.
                    // FindDTO and FindDTOByDapper LEFT JOIN Region and ISNULL the name, so a
                    // customer without a matching region still lists, with an empty RegionName.
                    cmd.Parameters.AddWithValue("@RegionId", customer.RegionId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@Reserve1", customer.Reserve1);
                    cmd.Parameters.AddWithValue("@Reserve2", customer.Reserve2);

                    cmd.Parameters.AddWithValue("@Reserve3", customer.Reserve3);

                    cmd.Parameters.AddWithValue("@Reserve4", customer.Reserve4);
                    cmd.Parameters.AddWithValue("@Melliyat", customer.Melliyat);
                    cmd.Parameters.AddWithValue("@CityCode", customer.CityCode);
                    cmd.Parameters.AddWithValue("@ShakhsType", customer.ShakhsType);
                    cmd.Parameters.AddWithValue("@KharidarType", customer.KharidarType);

                    cmd.Parameters.AddWithValue("@ForoshandehType", customer.ForoshandehType);
                    cmd.Parameters.AddWithValue("@CustomerGroupId", customer.CustomerGroupId);

                    cmd.Parameters.AddWithValue("@CustomerWorkTypeId", customer.CustomerWorkTypeId);

                    cmd.Parameters.AddWithValue("@CustomerWorkId", customer.CustomerWorkId);

                    cmd.Parameters.AddWithValue("@PakhshCenterId", customer.PakhshCenterId);

                    cmd.Parameters.AddWithValue("@PakhshZoneId", customer.PakhshZoneId);

                    cmd.Parameters.AddWithValue("@Mobile2", customer.Mobile2);
                    cmd.Parameters.AddWithValue("@Mobile3", customer.Mobile3);
                    cmd.Parameters.AddWithValue("@VasetehGroupId", customer.VasetehGroupId);
                    // The type is set explicitly to VarBinary because AddWithValue cannot infer a
                    // type from DBNull. A null picture therefore clears the column instead of
                    // failing.
                    if (customer.Picture != null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value =
                            customer.Picture;
                    }
                    else
                    {
                        cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value =
                            DBNull.Value;
                    }
                    cmd.Parameters.AddWithValue("@HasBirthDay", customer.HasBirthDay);
                    // DateTime.MinValue is treated as "no birthday" and stored as NULL. Year 1 is
                    // also below the 1753 lower bound of SQL Server's datetime type, so sending it
                    // would fail.
                    if (customer.BirthDay != DateTime.MinValue)
                    {
                        cmd.Parameters.AddWithValue("@BirthDay", customer.BirthDay);
                    }
                    else
                    {
                        cmd.Parameters.AddWithValue("@BirthDay", DBNull.Value);
                    }
                    cmd.Parameters.AddWithValue("@LastUpdateByUserId", customer.LastUpdateByUserId);
                    cmd.Parameters.AddWithValue("@LastUpdateDate", customer.LastUpdateDate);
                    cmd.Parameters.AddWithValue("@LastUpdateTime", customer.LastUpdateTime);
                    // This handles the signature the same way as the picture: an explicit
                    // VarBinary parameter so that null becomes a database NULL.
                    if (customer.DigitalSignature != null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value =
                            customer.DigitalSignature;
                    }
                    else
                    {
                        cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value =
                            DBNull.Value;
                    }
                    cmd.Parameters.AddWithValue("@CustomerType", customer.CustomerType);
                    // This is the caller's loaded version, the same one compared byte by byte
                    // above, so the WHERE clause fails if the row changed since then.
                    cmd.Parameters.AddWithValue("@myTimeStamp", customer.MyTimeStamp);
                    try
                    {
                        // Opening inside the outer try means a connection failure is caught there,
                        // sets -1 and shows the message, with no transaction yet to roll back.
                        Con.Open();
                        // One transaction covers the customer UPDATE, the bank-account delete and
                        // re-insert, and both sarfasl renames, so either all of them commit or
                        // none do.
                        using (var tr = Con.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with a pending
                            // local transaction unless the command is enlisted. Every command
                            // below sets Transaction for the same reason.
                            cmd.Transaction = tr;

                            try
                            {
                                // Zero affected rows means the row was changed or removed after
                                // the version check. The transaction is rolled back and 1 is
                                // reported, the same code as a version mismatch.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    tr.Rollback();
                                    return;
                                }





                                // Bank accounts are replaced wholesale: every existing row for the
                                // customer is deleted, then the in-memory list is inserted. An
                                // empty CustBankAccount therefore leaves the customer with no
                                // accounts.
                                using (SqlCommand cm1 = new SqlCommand())
                                {
                                    cm1.Transaction = tr;

                                    cm1.Connection = Con;

                                    cm1.CommandType = CommandType.Text;
                                    cm1.CommandText = "delete from BankAccounts  where CustomerId=@CustomerId";
                                    cm1.Parameters.Clear();

                                    cm1.Parameters.AddWithValue("@CustomerId", customer.CustomerId);
                                    cm1.ExecuteNonQuery();
                                }



                                using (SqlCommand cm1 = new SqlCommand())
                                {
                                    cm1.Transaction = tr;
                                    cm1.Connection = Con;
                                    cm1.CommandType = CommandType.Text;
                                    cm1.CommandText =
                                        "Insert into BankAccounts (BankId,BranchName,BranchNumber,CustomerId,AccountNumber,Jari_Hasaneh,CartNumber,SahebHesab,Shaba,HasShaba) Values(@BankId,@BranchName,@BranchNumber,@CustomerId,@AccountNumber,@Jari_Hasaneh,@CartNumber,@SahebHesab,@Shaba,@HasShaba)";

                                    // One command is reused for every account. Its parameters are
                                    // cleared on each pass so that the second account does not add
                                    // a second set of the same parameter names. A null list throws
                                    // here and is rolled back by the catch below.
                                    for (int i = 0; i < customer.CustBankAccount.Count; i++)
                                    {
                                        cm1.Parameters.Clear();
                                        cm1.Parameters.AddWithValue("@BankId", customer.CustBankAccount[i].BankId);
                                        cm1.Parameters.AddWithValue("@CustomerId", customer.CustomerId);
                                        cm1.Parameters.AddWithValue("@BranchName",
                                            customer.CustBankAccount[i].BranchName);
                                        cm1.Parameters.AddWithValue("@BranchNumber",
                                            customer.CustBankAccount[i].BranchNumber);
                                        cm1.Parameters.AddWithValue("@AccountNumber",
                                            customer.CustBankAccount[i].AccountNumber);
                                        cm1.Parameters.AddWithValue("@Jari_Hasaneh",
                                            customer.CustBankAccount[i].Jari_Hasaneh);
                                        cm1.Parameters.AddWithValue("@CartNumber",
                                            customer.CustBankAccount[i].CartNumber);
                                        cm1.Parameters.AddWithValue("@SahebHesab",
                                            customer.CustBankAccount[i].SahebHesab);
                                        cm1.Parameters.AddWithValue("@Shaba", customer.CustBankAccount[i].Shaba);
                                        cm1.Parameters.AddWithValue("@HasShaba", customer.CustBankAccount[i].HasShaba);

                                        cm1.ExecuteNonQuery();
                                    }
                                }

                                // When a debit ledger code is set, the sarfasl row whose code is
                                // the concatenation of Col, Moien and Tafzili is renamed to the
                                // customer's name. For example, "1" + "02" + "0005" targets code
                                // "1020005". The name is FirstName and LastName joined by a space,
                                // not FullName. An empty Col_Code_Bed skips this step.
                                if (customer.Col_Code_Bed != "")
                                {
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = tr;

                                        cm2.Connection = Con;
                                        cm2.CommandType = CommandType.Text;
                                        cm2.CommandText =
                                            "update sarfasl  set sarfaslName=@SarfaslName  where sarfaslcode=@SarfaslCode";
                                        cm2.Parameters.Clear();
                                        cm2.Parameters.AddWithValue("@SarfaslName",
                                            customer.FirstName + " " + customer.LastName);
                                        var hslCode = customer.Col_Code_Bed + customer.Moien_Code_Bed +
                                                      customer.Tafzili_Code_Bed;
                                        cm2.Parameters.AddWithValue("@SarfaslCode", hslCode);
                                        cm2.ExecuteNonQuery();
                                    }
                                }
                                // The credit-side codes are handled the same way. If they
                                // concatenate to the same code as the debit side, the same row is
                                // simply renamed twice to the same text.
                                if (customer.Col_Code_Bes != "")
                                {
                                    using (SqlCommand cm2 = new SqlCommand())
                                    {
                                        cm2.Transaction = tr;

                                        cm2.Connection = Con;
                                        cm2.CommandType = CommandType.Text;
                                        cm2.CommandText =
                                            "update sarfasl  set sarfaslName=@SarfaslName  where sarfaslcode=@SarfaslCode";
                                        cm2.Parameters.Clear();
                                        cm2.Parameters.AddWithValue("@SarfaslName",
                                            customer.FirstName + " " + customer.LastName);
                                        var hslCode = customer.Col_Code_Bes + customer.Moien_Code_Bes +
                                                      customer.Tafzili_Code_Bes;
                                        cm2.Parameters.AddWithValue("@SarfaslCode", hslCode);
                                        cm2.ExecuteNonQuery();
                                    }
                                }
                                // Commit runs only after every step above succeeded. An early
                                // return on zero rows has already rolled back, so nothing partial
                                // is kept.
                                tr.Commit();
                            }
                            catch (Exception er)
                            {
                                // Any failure after the UPDATE undoes it together with any
                                // bank-account or sarfasl changes, then reports -1 and shows the
                                // error with an error icon.
                                tr.Rollback();
                                NetWorkCode = -1;
                                XtraMessageBox.Show(er.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception er)
                    {
                        // This outer catch handles failures to open the connection or begin the
                        // transaction, and anything thrown out of the inner catch. It sets -1 and
                        // shows only the message text.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(er.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Lists customers in the column shape of MalekGroupItemsDTO, renaming CustomerId,
        /// CustomerCode, FullName, OfficeTel and OfficeMobile to the Malek names. On an error it
        /// shows a message and returns the rows read up to that point, which is an empty list if
        /// the query never ran.
        /// </summary>
        public IList<MalekGroupItemsDTO> FindMalekinDTO(string Criteria)
        {
            IList<MalekGroupItemsDTO> ll = new List<MalekGroupItemsDTO>();


            using (var Con = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                        "SELECT    dbo.Customer.CustomerId AS MalekId,   dbo.Customer.CustomerCode AS MalekCode, dbo.Customer.FullName AS MalekFullName, dbo.Customer.OfficeTel AS MalekTel, dbo.Customer.OfficeMobile AS MalekMobile,  dbo.Customer.Address  FROM         dbo.Customer  ";


                    // Criteria is appended directly after FROM dbo.Customer, so it must be empty
                    // or a complete trailing clause such as a WHERE or ORDER BY. The SELECT text
                    // ends with spaces so that the two pieces do not run together.
                    cmd.CommandText += Criteria;

                    cmd.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                var x = new MalekGroupItemsDTO();
                                // The direct cast needs an int in MalekId. Every other column goes
                                // through ToString, so a NULL there becomes an empty string rather
                                // than throwing.
                                x.MalekId = (int) dr["MalekId"];
                                x.MalekCode = dr["MalekCode"].ToString();
                                x.MalekFullName = dr["MalekFullName"].ToString();
                                x.MalekTel = dr["MalekTel"].ToString();
                                x.MalekMobile = dr["MalekMobile"].ToString();
                                x.Address = dr["Address"].ToString();
                                ll.Add(x);
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        XtraMessageBox.Show(er.Message);
                    }
                }
            }
            return ll;
        }
        /// <summary>
        /// Dapper maps each result column onto the CustomerDTO property with the same name.
        /// RegionName and Job are wrapped in ISNULL so that customers without a region or job get
        /// empty strings instead of nulls.
        /// </summary>
        public List<CustomerDTO> FindDTO(string Criteria)
        {
            var _result1 = new List<CustomerDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {


                    var sql =
                        "SELECT  CustomerId,CustomerCode,FirstName,LastName,FullName , OfficeTel ,OfficeMobile,Address,Description,Email ,  ISNULL(dbo.Region.RegionName, '') AS RegionName ,ISNULL(dbo.Customer.Job,'') AS Job,ContactDate  FROM   Customer LEFT OUTER JOIN  dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
                        Criteria;



                    // Query reads all rows before the connection is disposed, and ToList gives the
                    // caller a concrete List.
                    _result1 = cn.Query<CustomerDTO>(sql).ToList();
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            // After an error this is the empty list created at the start, so callers receive an
            // empty result rather than null.
            return _result1;

        }
        /// <summary>
        /// Returns a wider customer view for DapperDTO.CustomerDTO. Several of its columns are
        /// computed in SQL.
        /// </summary>
        public List<DapperDTO.CustomerDTO> FindDTOByDapper(string Criteria)
        {
            var _result1 = new List<DapperDTO.CustomerDTO>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {


                    // Status text is derived from IsActive, with NULL counted as inactive.
                    // SarfaslBed and SarfaslBes concatenate the three ledger code parts in SQL.
                    // VasetehName comes from the customer whose CustomerId equals this customer's
                    // VasetehCode. Creator names come through an INNER JOIN, so a customer whose
                    // CreateByUserId matches no user is left out. The other joins are outer joins.
                    var sql =
                        "SELECT     dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address, dbo.Customer.Description,  dbo.Customer.Email, ISNULL(dbo.Customer.Job, '') AS Job, dbo.Customer.ContactDate, dbo.Customer.Picture, dbo.Customer.EconomicCode, dbo.Customer.AliasName, dbo.Customer.CodePosti,  dbo.Customer.FaxNo, dbo.Customer.NationCode,   CASE WHEN ISNULL(dbo.Customer.IsActive, 0) = 0 THEN 'غیر فعال' ELSE 'فعال' END AS Status,  dbo.Customer.WebSite, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName, ISNULL(Customer_Vaseteh.FullName, '') AS VasetehName, dbo.Customer.Col_Code_Bed + dbo.Customer.Moien_Code_Bed + dbo.Customer.Tafzili_Code_Bed AS SarfaslBed,  dbo.Customer.Col_Code_Bes + dbo.Customer.Moien_Code_Bes + dbo.Customer.Tafzili_Code_Bes AS SarfaslBes, dbo.Customer.BirthDay,  CreateUser.UserName AS CreateByUserName, LastUpdateUser.UserName AS LastUpdateByUserName, dbo.Customer.LastUpdateDate, dbo.Customer.LastUpdateTime,  dbo.Customer.Longitude , dbo.Customer.Latitude,dbo.Customer.ConnectCustName,dbo.Customer.ConnectCustTel,dbo.Customer.ConnectCustMobile,  dbo.Customer.CustomerType  FROM dbo.Customer INNER JOIN  dbo.Users AS CreateUser ON dbo.Customer.CreateByUserId=CreateUser.UserId LEFT OUTER JOIN  dbo.Users AS LastUpdateUser ON dbo.Customer.LastUpdateByUserId = LastUpdateUser.UserId LEFT OUTER JOIN  dbo.Customer AS Customer_Vaseteh ON dbo.Customer.VasetehCode = Customer_Vaseteh.CustomerId LEFT OUTER JOIN  dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN  dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId " +
                        Criteria;



                    // Columns that have no matching property on the DTO are ignored by Dapper, so
                    // the SELECT list and the DTO can differ without an error.
                    _result1 = cn.Query<DapperDTO.CustomerDTO>(sql).ToList();
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }

            // As in FindDTO, this returns the empty list created at the start when the query
            // failed.
            return _result1;

        }
    }
}
