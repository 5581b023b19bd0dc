/*
 * Writes one customer record into the database named by connectionString, together with its debit
 * and credit ledger heading rows and its bank-account rows, and keeps the ids carried in the data.
 * It first checks the debit general code "103" and the credit general code "401" against that
 * database and may add a missing middle-level heading. It then adds any bank the customer's
 * accounts point to that is not valid there. Both of these steps run as separate helper calls. The
 * customer, heading and bank-account rows are then written on one connection inside a single
 * transaction, so they commit or roll back together. Every refusal or failure shows a DevExpress
 * message box and makes the method return false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.Extentions;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Returns true only when the final transaction commits. Each early return and each caught
        /// exception leaves the result false after showing a message. When Col_Code_Bed or
        /// Col_Code_Bes is non-empty, the heading found under that side's full code must exist,
        /// because its id and group fields are reused inside the transaction.
        /// </summary>
        public bool InsertByDapper(string connectionString, CustomerData CustData)
        {
            // Stays false on every early return. The bank loop may set it to true for a while, but
            // the value returned after the transaction comes only from the commit or the catch
            // blocks.
            bool HasInserted = false;

            // Helper calls below that are given connectionString work against the target database.
            // Calls made without it use whatever source the helpers use by default.
            SarfaslDA SarDA = new SarfaslDA();
            SanadDetailDA SanDetDA = new SanadDetailDA();
            BanksDA BankDA = new BanksDA();
            BankAccountsDA BankAccDA = new BankAccountsDA();



            // The lookup key is the three codes joined with no separator. For example, Col "103",
            // Moien "02" and Tafzili "0007" give "103020007". Both lookups happen before anything
            // is written, and their results are used only later, inside the transaction.
            SarfaslDATA HasSar = SarDA.GetSarfaslByCode(CustData.Col_Code_Bed + CustData.Moien_Code_Bed + CustData.Tafzili_Code_Bed, false);
            SarfaslDATA BesSar = SarDA.GetSarfaslByCode(CustData.Col_Code_Bes + CustData.Moien_Code_Bes + CustData.Tafzili_Code_Bes, false);


            // This guard runs only for debit general code "103". It checks three things in order.
            // First, no voucher detail line may be posted on the bare general account, meaning
            // empty Moien and Tafzili codes. Second, that account must not be used by the Khadamat
            // headings. Third, when a Tafzili code is present, the Moien-level heading must exist
            // in the target database.
            if (CustData.Col_Code_Bed == "103")
            {
                // A non-zero count means entries were already posted on the general account
                // itself, so the method refuses to add sub-accounts under it.
                if (SanDetDA.FindDTO(connectionString, " Where ( dbo.SanadDetail.Col_Code='" + CustData.Col_Code_Bed + "') AND ( dbo.SanadDetail.Moien_Code='') AND (dbo.SanadDetail.Tafzili_Code='')", false).Count == 0)
                {
                    if (!SarDA.IsSarfaslUsedByKhadamat(connectionString, " where (dbo.Sarfasl.Col_Code='" + CustData.Col_Code_Bed + "') AND (dbo.Sarfasl.Moien_Code='') AND (dbo.Sarfasl.Tafzili_Code='')", false))
                    {

                        // With an empty Tafzili code the customer sits directly on the Moien
                        // level, so no middle heading needs to be created.
                        if (CustData.Tafzili_Code_Bed != "")
                        {
                            // The Moien-level heading is read through the overload without a
                            // connection string. It is copied only when the target lookup returns
                            // null, and in that case this source row must exist.
                            SarfaslDATA MyMohasebeSarfasl = SarDA.GetSarfaslByCode(CustData.Col_Code_Bed + CustData.Moien_Code_Bed);
                            if (SarDA.GetSarfaslByCode(connectionString, CustData.Col_Code_Bed + CustData.Moien_Code_Bed, false) == null)
                            {
                                // Builds the middle heading from the source row. It keeps the same
                                // id, name, codes and groups and blanks the Tafzili code. Its code
                                // is Col plus Moien, for example "103" + "02" gives "10302". It is
                                // marked deletable and has an empty description.
                                SarfaslDATA MyMohasebeSarfasl2 = new SarfaslDATA();

                                MyMohasebeSarfasl2.SarfaslId = MyMohasebeSarfasl.SarfaslId;
                                MyMohasebeSarfasl2.SarfaslName = MyMohasebeSarfasl.SarfaslName;
                                MyMohasebeSarfasl2.Col_Code = MyMohasebeSarfasl.Col_Code;
                                MyMohasebeSarfasl2.Moien_Code = MyMohasebeSarfasl.Moien_Code;
                                MyMohasebeSarfasl2.Tafzili_Code = "";
                                MyMohasebeSarfasl2.SarfaslCode = MyMohasebeSarfasl.Col_Code + MyMohasebeSarfasl.Moien_Code;
                                MyMohasebeSarfasl2.CanDelete = true;
                                MyMohasebeSarfasl2.Description = "";
                                MyMohasebeSarfasl2.Eccense_GroupId = MyMohasebeSarfasl.Eccense_GroupId;
                                MyMohasebeSarfasl2.GroupsId = MyMohasebeSarfasl.GroupsId;
                                MyMohasebeSarfasl2.ExpenseCenterId = MyMohasebeSarfasl.ExpenseCenterId;

                                // This insert runs by itself, before the transaction below, so a
                                // later rollback of the customer does not remove this heading.
                                if (!SarDA.InsertJustOneSarfasl(connectionString, MyMohasebeSarfasl2, false))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("در ایجاد سرفصل بدهکاری معین طرف حساب خطا رخ داده است");
                                    return HasInserted;
                                }
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("بعلت اینکه ، این حساب کل در سرفصلهای مرتبط به کارهای خدماتی استفاده \n شده است . لذا نمیتوانید برای آن ، معین ایجاد نمایید ");
                        return HasInserted;
                    }



                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("برای این حساب کل قبلا سندی زده شده است ، لذا نمیتوانید معین ایجاد کنید ");
                    return HasInserted;
                }

            }
            // This is the same guard for credit general code "401". It runs after the debit block,
            // so a debit-side refusal returns before the credit side is checked at all. When both
            // codes match, both blocks run.
            if (CustData.Col_Code_Bes == "401")
            {
                if (SanDetDA.FindDTO(connectionString, " Where ( dbo.SanadDetail.Col_Code='" + CustData.Col_Code_Bes + "') AND ( dbo.SanadDetail.Moien_Code='') AND (dbo.SanadDetail.Tafzili_Code='')", false).Count == 0)
                {
                    if (!SarDA.IsSarfaslUsedByKhadamat(connectionString, " where (dbo.Sarfasl.Col_Code='" + CustData.Col_Code_Bes + "') AND (dbo.Sarfasl.Moien_Code='') AND (dbo.Sarfasl.Tafzili_Code='')", false))
                    {
                        if (CustData.Tafzili_Code_Bes != "")
                        {

                            SarfaslDATA MyMohasebeSarfasl = SarDA.GetSarfaslByCode(CustData.Col_Code_Bes + CustData.Moien_Code_Bes);
                            if (SarDA.GetSarfaslByCode(connectionString, CustData.Col_Code_Bes + CustData.Moien_Code_Bes, false) == null)
                            {
                                SarfaslDATA MyMohasebeSarfasl2 = new SarfaslDATA();

                                MyMohasebeSarfasl2.SarfaslId = MyMohasebeSarfasl.SarfaslId;
                                MyMohasebeSarfasl2.SarfaslName = MyMohasebeSarfasl.SarfaslName;
                                MyMohasebeSarfasl2.Col_Code = MyMohasebeSarfasl.Col_Code;
                                MyMohasebeSarfasl2.Moien_Code = MyMohasebeSarfasl.Moien_Code;
                                MyMohasebeSarfasl2.Tafzili_Code = "";
                                MyMohasebeSarfasl2.SarfaslCode = MyMohasebeSarfasl.Col_Code + MyMohasebeSarfasl.Moien_Code;
                                MyMohasebeSarfasl2.CanDelete = true;
                                MyMohasebeSarfasl2.Description = "";
                                MyMohasebeSarfasl2.Eccense_GroupId = MyMohasebeSarfasl.Eccense_GroupId;
                                MyMohasebeSarfasl2.GroupsId = MyMohasebeSarfasl.GroupsId;
                                MyMohasebeSarfasl2.ExpenseCenterId = MyMohasebeSarfasl.ExpenseCenterId;

                                if (!SarDA.InsertJustOneSarfasl(connectionString, MyMohasebeSarfasl2, false))
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("در ایجاد سرفصل بستانکاری معین طرف حساب خطا رخ داده است");
                                    return HasInserted;
                                }
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("بعلت اینکه ، این حساب کل در سرفصلهای مرتبط به کارهای خدماتی استفاده \n شده است . لذا نمیتوانید برای آن ، معین ایجاد نمایید ");
                        return HasInserted;
                    }



                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("برای این حساب کل قبلا سندی زده شده است ، لذا نمیتوانید معین ایجاد کنید ");
                    return HasInserted;
                }

            }




            // Replaces whatever accounts CustData carried with the list loaded by CustomerId
            // through the call without a connection string. This same list is written inside the
            // transaction further down.
            CustData.CustBankAccount = BankAccDA.FindCustomerAllBankAccounts(CustData.CustomerId, false);

            //اگر نام بانک برای طرف حساب تعریف نشده باشد وجود نداشته باشد آنگاه ثبت میشود
            for (int i = 0; i < CustData.CustBankAccount.Count; i++)
            {
                // For each account whose BankId is not valid in the target database, the bank row
                // is read by id and inserted there. This happens before the transaction and
                // outside it. Without this step the account rows written later could refer to a
                // bank that is missing in the target.
                if (!BankDA.IsValidBankId(connectionString, CustData.CustBankAccount[i].BankId, false))
                {

                    BanksDATA BankData = BankDA.GetByIdByDapper(CustData.CustBankAccount[i].BankId);
                    // A success here only lets the loop continue. The method's final result is set
                    // again by the transaction.
                    HasInserted = BankDA.Insert(connectionString, BankData, false);
                    if (!HasInserted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("نام بانک این طرف حساب ثبت نشد");
                        return HasInserted;
                    }
                }

            }


            // One connection and one command object are shared by every statement in the
            // transaction. The command's text and parameters are replaced before each statement.
            using (SqlConnection cn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                // IDENTITY_INSERT ON lets the given CustomerId be written into the identity
                // column. It is switched OFF at the end of the same batch because SQL Server
                // allows it on only one table per session, and the later batches switch it on for
                // Sarfasl and BankAccounts.
                cmd.CommandText = "SET IDENTITY_INSERT dbo.Customer ON Insert Into Customer " +
                    " (CustomerId,CustomerCode,FirstName,LastName,FullName,Col_Code_Bed,Moien_Code_Bed,Tafzili_Code_Bed,Col_Code_Bes,Moien_Code_Bes," +
                    "  Tafzili_Code_Bes,Address,OfficeTel,OfficeMobile,Description,AliasName,EconomicCode,ContactDate,NationCode,FaxNo," +
                    "  Email,WebSite,ConnectCustName,ConnectCustTel,ConnectCustMobile,TakhfifPersent,MohlatTasviyeh,Etebar,FactOutOfEtebar," +
                    "  SumTakhfif,FirstBedBes,IsActive,Kharid,Foroosh,Personel,Vaseteh,Porsant,VasetehCode,VasetehPorsant,InBlackList," +
                    "  SellTypeId,NoNesieh,SendSms ,ActiveRamz ,CustomerRamz,UseSMSTankYou,PrintCode,PrintAddress,SmsToMobileJanebi," +
                    "  RemoteOrderRamz,IsMalek ,IsSaken ,MalekId,CodePosti,PriceByLastKharid,Job,MasirId,RegionId,Reserve1,Reserve2," +
                    "  Reserve3,Reserve4,Melliyat,CityCode,ShakhsType,KharidarType,ForoshandehType,Col_Code_BesInMarkaz," +
                    "  Moien_Code_BesInMarkaz,Tafzili_Code_BesInMarkaz ,CustomerGroupId,CustomerWorkTypeId,CustomerWorkId,PakhshCenterId," +
                    "  PakhshZoneId,Mobile2,Mobile3,VasetehGroupId ,Picture,HasBirthDay,BirthDay,CreateByUserId,DigitalSignature,CustomerType) " +

                    "  values " +
                    " (@CustomerId,@CustomerCode,@FirstName,@LastName,@FullName,@Col_Code_Bed,@Moien_Code_Bed,@Tafzili_Code_Bed,@Col_Code_Bes,@Moien_Code_Bes," +
                    "  @Tafzili_Code_Bes,@Address,@OfficeTel,@OfficeMobile,@Description,@AliasName,@EconomicCode,@ContactDate,@NationCode,@FaxNo," +
                    "  @Email,@WebSite,@ConnectCustName,@ConnectCustTel,@ConnectCustMobile,@TakhfifPersent,@MohlatTasviyeh,@Etebar,@FactOutOfEtebar," +
                    "  @SumTakhfif,@FirstBedBes,@IsActive,@Kharid,@Foroosh,@Personel,@Vaseteh,@Porsant,@VasetehCode,@VasetehPorsant,@InBlackList," +
                    "  @SellTypeId,@NoNesieh,@SendSms ,@ActiveRamz ,@CustomerRamz,@UseSMSTankYou,@PrintCode,@PrintAddress,@SmsToMobileJanebi," +
                    "  @RemoteOrderRamz,@IsMalek ,@IsSaken ,@MalekId,@CodePosti, @PriceByLastKharid,@Job,@MasirId,@RegionId,@Reserve1,@Reserve2," +
                    "  @Reserve3,@Reserve4,@Melliyat,@CityCode,@ShakhsType,@KharidarType,@ForoshandehType,@Col_Code_BesInMarkaz," +
                    "  @Moien_Code_BesInMarkaz,@Tafzili_Code_BesInMarkaz ,@CustomerGroupId,@CustomerWorkTypeId,@CustomerWorkId,@PakhshCenterId," +
                    "  @PakhshZoneId,@Mobile2,@Mobile3,@VasetehGroupId,@Picture ,@HasBirthDay,@BirthDay,@CreateByUserId,@DigitalSignature,@CustomerType) " +
                    "  SET IDENTITY_INSERT dbo.Customer OFF ";
                cmd.Parameters.Clear();


                // Each placeholder in the VALUES list needs exactly one parameter here with the
                // same name. Adding a column means changing the column list, the VALUES list and
                // this block.
                cmd.Parameters.AddWithValue("@CustomerId", CustData.CustomerId);
                cmd.Parameters.AddWithValue("@CustomerCode", CustData.CustomerCode);
                cmd.Parameters.AddWithValue("@FirstName", CustData.FirstName);
                cmd.Parameters.AddWithValue("@LastName", CustData.LastName);
                cmd.Parameters.AddWithValue("@FullName", CustData.FullName);
                cmd.Parameters.AddWithValue("@Col_Code_Bed", CustData.Col_Code_Bed);
                cmd.Parameters.AddWithValue("@Moien_Code_Bed", CustData.Moien_Code_Bed);
                cmd.Parameters.AddWithValue("@Tafzili_Code_Bed", CustData.Tafzili_Code_Bed);
                cmd.Parameters.AddWithValue("@Col_Code_Bes", CustData.Col_Code_Bes);
                cmd.Parameters.AddWithValue("@Moien_Code_Bes", CustData.Moien_Code_Bes);
                cmd.Parameters.AddWithValue("@Tafzili_Code_Bes", CustData.Tafzili_Code_Bes);
                cmd.Parameters.AddWithValue("@Address", CustData.Address);
                cmd.Parameters.AddWithValue("@OfficeTel", CustData.OfficeTel);
                cmd.Parameters.AddWithValue("@OfficeMobile", CustData.OfficeMobile);
                cmd.Parameters.AddWithValue("@Description", CustData.Description);
                cmd.Parameters.AddWithValue("@AliasName", CustData.AliasName);
                cmd.Parameters.AddWithValue("@EconomicCode", CustData.EconomicCode);
                cmd.Parameters.AddWithValue("@ContactDate", CustData.ContactDate);
                cmd.Parameters.AddWithValue("@NationCode", CustData.NationCode);
                cmd.Parameters.AddWithValue("@FaxNo", CustData.FaxNo);
                cmd.Parameters.AddWithValue("@Email", CustData.Email);
                cmd.Parameters.AddWithValue("@WebSite", CustData.WebSite);
                cmd.Parameters.AddWithValue("@ConnectCustName", CustData.ConnectCustName);
                cmd.Parameters.AddWithValue("@ConnectCustTel", CustData.ConnectCustTel);
                cmd.Parameters.AddWithValue("@ConnectCustMobile", CustData.ConnectCustMobile);
                cmd.Parameters.AddWithValue("@TakhfifPersent", CustData.TakhfifPersent);
                cmd.Parameters.AddWithValue("@MohlatTasviyeh", CustData.MohlatTasviyeh);
                cmd.Parameters.AddWithValue("@Etebar", CustData.Etebar);
                cmd.Parameters.AddWithValue("@FactOutOfEtebar", CustData.FactOutOfEtebar);
                // SumTakhfif and FirstBedBes always start at zero, whatever CustData holds.
                cmd.Parameters.AddWithValue("@SumTakhfif", 0);
                cmd.Parameters.AddWithValue("@FirstBedBes", 0);

                cmd.Parameters.AddWithValue("@IsActive", CustData.IsActive);
                cmd.Parameters.AddWithValue("@Kharid", CustData.Kharid);
                cmd.Parameters.AddWithValue("@Foroosh", CustData.Foroosh);
                cmd.Parameters.AddWithValue("@Personel", CustData.Personel);
                cmd.Parameters.AddWithValue("@Vaseteh", CustData.Vaseteh);
                cmd.Parameters.AddWithValue("@Porsant", CustData.Porsant);
                cmd.Parameters.AddWithValue("@VasetehCode", CustData.VasetehCode);
                cmd.Parameters.AddWithValue("@VasetehPorsant", CustData.VasetehPorsant);
                cmd.Parameters.AddWithValue("@InBlackList", CustData.InBlackList);
                cmd.Parameters.AddWithValue("@SellTypeId", CustData.SellTypeId);
                cmd.Parameters.AddWithValue("@NoNesieh", CustData.NoNesieh);
                cmd.Parameters.AddWithValue("@SendSms", CustData.SendSms);
                cmd.Parameters.AddWithValue("@ActiveRamz", CustData.ActiveRamz);
                cmd.Parameters.AddWithValue("@CustomerRamz", CustData.CustomerRamz);
                cmd.Parameters.AddWithValue("@UseSMSTankYou", CustData.UseSMSTankYou);
                cmd.Parameters.AddWithValue("@PrintCode", CustData.PrintCode);
                cmd.Parameters.AddWithValue("@PrintAddress", CustData.PrintAddress);
                cmd.Parameters.AddWithValue("@SmsToMobileJanebi", CustData.SmsToMobileJanebi);
                // RemoteOrderRamz is stored as the output of EncryptionDA.Encrypt, not as given,
                // so any code that reads it back has to reverse that encryption with the same key
                // argument.
                cmd.Parameters.AddWithValue("@RemoteOrderRamz", EncryptionDA.Encrypt(CustData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER"));
                cmd.Parameters.AddWithValue("@IsMalek", CustData.IsMalek);
                cmd.Parameters.AddWithValue("@IsSaken", CustData.IsSaken);
                cmd.Parameters.AddWithValue("@MalekId", CustData.MalekId);
                cmd.Parameters.AddWithValue("@CodePosti", CustData.CodePosti);
                cmd.Parameters.AddWithValue("@PriceByLastKharid", CustData.PriceByLastKharid);

                cmd.Parameters.AddWithValue("@Job", CustData.Job);
                cmd.Parameters.AddWithValue("@MasirId", CustData.MasirId);
                cmd.Parameters.AddWithValue("@RegionId", CustData.RegionId.ToDbNullValueIfZero());
                cmd.Parameters.AddWithValue("@Reserve1", CustData.Reserve1);
                cmd.Parameters.AddWithValue("@Reserve2", CustData.Reserve2);
                cmd.Parameters.AddWithValue("@Reserve3", CustData.Reserve3);
                cmd.Parameters.AddWithValue("@Reserve4", CustData.Reserve4);

                cmd.Parameters.AddWithValue("@Melliyat", CustData.Melliyat);
                cmd.Parameters.AddWithValue("@CityCode", CustData.CityCode);
                cmd.Parameters.AddWithValue("@ShakhsType", CustData.ShakhsType);
                cmd.Parameters.AddWithValue("@KharidarType", CustData.KharidarType);
                cmd.Parameters.AddWithValue("@ForoshandehType", CustData.ForoshandehType);
                cmd.Parameters.AddWithValue("@Col_Code_BesInMarkaz", CustData.Col_Code_BesInMarkaz);
                cmd.Parameters.AddWithValue("@Moien_Code_BesInMarkaz", CustData.Moien_Code_BesInMarkaz);
                cmd.Parameters.AddWithValue("@Tafzili_Code_BesInMarkaz", CustData.Tafzili_Code_BesInMarkaz);
                cmd.Parameters.AddWithValue("@CustomerGroupId", CustData.CustomerGroupId);
                cmd.Parameters.AddWithValue("@CustomerWorkTypeId", CustData.CustomerWorkTypeId);
                cmd.Parameters.AddWithValue("@CustomerWorkId", CustData.CustomerWorkId);
                cmd.Parameters.AddWithValue("@PakhshCenterId", CustData.PakhshCenterId);
                cmd.Parameters.AddWithValue("@PakhshZoneId", CustData.PakhshZoneId);
                cmd.Parameters.AddWithValue("@Mobile2", CustData.Mobile2);
                cmd.Parameters.AddWithValue("@Mobile3", CustData.Mobile3);
                cmd.Parameters.AddWithValue("@VasetehGroupId", CustData.VasetehGroupId);
                // The parameter is typed explicitly as VarBinary. AddWithValue with DBNull.Value
                // carries no type and would be sent as nvarchar, which SQL Server will not
                // implicitly convert to a varbinary column.
                if (CustData.Picture != null)
                {
                    cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = CustData.Picture;
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = DBNull.Value;
                }
                cmd.Parameters.AddWithValue("@HasBirthDay", CustData.HasBirthDay);
                // DateTime.MinValue is treated as "no birthday" and stored as NULL instead of as a
                // date.
                if (CustData.BirthDay != DateTime.MinValue)
                {
                    cmd.Parameters.AddWithValue("@BirthDay", CustData.BirthDay);
                }
                else
                {
                    cmd.Parameters.AddWithValue("@BirthDay", DBNull.Value);
                }
                cmd.Parameters.AddWithValue("@CreateByUserId", CustData.CreateByUserId);
                if (CustData.DigitalSignature != null)
                {
                    cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value = CustData.DigitalSignature;
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value = DBNull.Value;
                }
                // A null CustomerType is stored as NULL and typed as NVarChar, for the same reason
                // as the binary parameters above.
                if (CustData.CustomerType != null)
                {
                    cmd.Parameters.Add(new SqlParameter("@CustomerType", SqlDbType.NVarChar)).Value = CustData.CustomerType;
                }
                else
                {
                    cmd.Parameters.Add(new SqlParameter("@CustomerType", SqlDbType.NVarChar)).Value = DBNull.Value;
                }

                // The outer catch handles failures in Open, in BeginTransaction, or in Rollback
                // itself. The inner catch handles failures of the individual statements and undoes
                // them.
                try
                {
                    cn.Open();
                    using (SqlTransaction tr = cn.BeginTransaction())
                    {
                        // A SqlCommand on a connection with an open local transaction must have
                        // its Transaction set. Without this line ExecuteNonQuery throws.
                        cmd.Transaction = tr;

                        try
                        {

                            cmd.ExecuteNonQuery();

                            // The debit heading row is added only for a non-empty debit general
                            // code. It takes its id, group and expense center from HasSar. A null
                            // HasSar here throws, and the catch below rolls back the customer row
                            // as well.
                            if (CustData.Col_Code_Bed != "")
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON Insert Into Sarfasl " +
                                    "(SarfaslId,Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) " +
                                    "Values (@SarfaslId,@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId) " +
                                    " SET IDENTITY_INSERT dbo.Sarfasl OFF ";
                                // Clearing is required because the same command is reused.
                                // Leftover customer parameters would otherwise be sent again, and
                                // the second @Description would clash with the first.
                                cmd.Parameters.Clear();

                                cmd.Parameters.AddWithValue("@SarfaslId", HasSar.SarfaslId);
                                cmd.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bed);
                                cmd.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bed);
                                cmd.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bed);
                                // The code is again the three parts joined, for example "103" +
                                // "02" + "0007" gives "103020007". The heading takes the
                                // customer's full name, a zero balance and CanDelete 1, and its
                                // Description holds the CustomerId, which ties the heading to the
                                // customer.
                                cmd.Parameters.AddWithValue("@SarfaslCode", CustData.Col_Code_Bed + CustData.Moien_Code_Bed + CustData.Tafzili_Code_Bed);
                                cmd.Parameters.AddWithValue("@SarfaslName", CustData.FullName);
                                cmd.Parameters.AddWithValue("@Eccense_GroupId", HasSar.Eccense_GroupId);
                                cmd.Parameters.AddWithValue("@GroupsId", HasSar.GroupsId);
                                cmd.Parameters.AddWithValue("@CanDelete", 1);
                                cmd.Parameters.AddWithValue("@Mandeh", 0);
                                cmd.Parameters.AddWithValue("@Description", CustData.CustomerId);
                                cmd.Parameters.AddWithValue("@ExpenseCenterId", HasSar.ExpenseCenterId);
                                cmd.ExecuteNonQuery();
                            }
                            // This is the credit-side copy of the block above. It takes its id,
                            // group and expense center from BesSar, which must also be non-null
                            // when the credit general code is non-empty.
                            if (CustData.Col_Code_Bes != "")
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON Insert Into Sarfasl " +
                                    "(SarfaslId,Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) " +
                                    "Values (@SarfaslId,@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId) " +
                                    " SET IDENTITY_INSERT dbo.Sarfasl OFF ";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SarfaslId", BesSar.SarfaslId);
                                cmd.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bes);
                                cmd.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bes);
                                cmd.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bes);
                                cmd.Parameters.AddWithValue("@SarfaslCode", CustData.Col_Code_Bes + CustData.Moien_Code_Bes + CustData.Tafzili_Code_Bes);
                                cmd.Parameters.AddWithValue("@SarfaslName", CustData.FullName);
                                cmd.Parameters.AddWithValue("@Eccense_GroupId", BesSar.Eccense_GroupId);
                                cmd.Parameters.AddWithValue("@GroupsId", BesSar.GroupsId);
                                cmd.Parameters.AddWithValue("@CanDelete", 1);
                                cmd.Parameters.AddWithValue("@Mandeh", 0);
                                cmd.Parameters.AddWithValue("@Description", CustData.CustomerId);
                                cmd.Parameters.AddWithValue("@ExpenseCenterId", BesSar.ExpenseCenterId);
                                cmd.ExecuteNonQuery();
                            }





                            // Writes every account from the list loaded earlier with its own
                            // AccountId. CustomerId comes from CustData rather than from the
                            // account, so each row points at the customer inserted above.
                            for (int i = 0; i < CustData.CustBankAccount.Count; i++)
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = "SET IDENTITY_INSERT dbo.BankAccounts ON " +
                                                    "Insert into BankAccounts (AccountId,BankId,BranchName,BranchNumber,CustomerId," +
                                                    "AccountNumber,Jari_Hasaneh,CartNumber,SahebHesab) " +
                                                    "Values(@AccountId,@BankId,@BranchName,@BranchNumber,@CustomerId,@AccountNumber,@Jari_Hasaneh," +
                                                    "@CartNumber,@SahebHesab) SET IDENTITY_INSERT dbo.BankAccounts OFF ";
                                cmd.Parameters.Clear();

                                cmd.Parameters.AddWithValue("@AccountId", CustData.CustBankAccount[i].AccountId);
                                cmd.Parameters.AddWithValue("@BankId", CustData.CustBankAccount[i].BankId);
                                cmd.Parameters.AddWithValue("@BranchName", CustData.CustBankAccount[i].BranchName);
                                cmd.Parameters.AddWithValue("@BranchNumber", CustData.CustBankAccount[i].BranchNumber);
                                cmd.Parameters.AddWithValue("@CustomerId", CustData.CustomerId);
                                cmd.Parameters.AddWithValue("@AccountNumber", CustData.CustBankAccount[i].AccountNumber);
                                cmd.Parameters.AddWithValue("@Jari_Hasaneh", CustData.CustBankAccount[i].Jari_Hasaneh);
                                cmd.Parameters.AddWithValue("@CartNumber", CustData.CustBankAccount[i].CartNumber);
                                cmd.Parameters.AddWithValue("@SahebHesab", CustData.CustBankAccount[i].SahebHesab);


                                cmd.ExecuteNonQuery();
                            }

                            // The commit comes only after every statement has succeeded. This is
                            // the single place where the method's result becomes true.
                            tr.Commit();

                            HasInserted = true;



                        }


                        catch (Exception ex)
                        {
                            // The rollback undoes the customer, heading and account rows of this
                            // transaction. The middle headings and banks inserted earlier by the
                            // helper calls stay in place.
                            HasInserted = false;
                            tr.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                        }
                    }
                }
                catch (Exception ex)
                {
                    // The result is false here because either the transaction never started or its
                    // rollback failed.
                    HasInserted = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }


            // Returns true only after a commit. Every other path that reaches this line returns
            // false.
            return HasInserted;
        }








    }
}
