/*
 * Inserts one customer row and, in the same database transaction, adds accounting heading rows
 * (Sarfasl) for its debit-side and credit-side codes and one BankAccounts row for each attached
 * bank account. InsertByDapper builds a single SqlCommand and runs the customer insert with
 * SCOPE_IDENTITY appended to read back the new key. It then reuses that command for every
 * follow-up insert, clearing and refilling its parameters each time. Each child row stores the new
 * key, so the customer insert must run first. A failure after the transaction starts rolls back
 * the rows, shows the message in a DevExpress message box and returns 0 instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// کلاس عمومیات  مشتریان
    /// </summary>
    public partial class CustomerDA
    {


        #region Insert


        /// <summary>
        /// ذخیره اطلاعات مشتریان در جدول
        /// </summary>
        /// <param name="CustData">اطلاعات دریافت شده</param>
        /// <returns>شماره آخرین ردیف جدول</returns>
        public int InsertByDapper(CustomerData CustData)
        {
            // Stays 0 until the identity is read. A caller cannot tell a handled failure from any
            // other case except by this 0.
            int _CustomerId = 0;
            SarfaslDA _SarfaslDA = new SarfaslDA();
            // Both template headings are fetched before the connection opens and outside every try
            // block, so an exception from these lookups reaches the caller rather than a message
            // box. The new Sarfasl rows use only their Eccense_GroupId, GroupsId and
            // ExpenseCenterId: the heading found by code "103" feeds the Bed row, and the one
            // found by "401" feeds the Bes row.
            var _SarfaslBed = _SarfaslDA.GetSarfaslByCode("103");
            var _SarfaslBes = _SarfaslDA.GetSarfaslByCode("401");

            // The using blocks dispose the command and close the connection on every exit path,
            // including after a rollback or a caught exception.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    // One command object serves all the inserts below. It is bound to the
                    // connection here and to the transaction later, once one exists.
                    cmd.Connection = con;

                    #region SqlComand

                    {
                        
                        cmd.CommandType = CommandType.Text;
                        // The trailing select scope_identity() runs in the same batch, so
                        // ExecuteScalar returns the identity created by this insert in this scope,
                        // not one made by a trigger or another session. The column list and the
                        // values list must keep the same order and count, and each @name needs a
                        // matching parameter below, or SQL Server rejects the batch.
                        cmd.CommandText = "Insert Into Customer " +
                                          " (CustomerCode,FirstName,LastName,FullName,Col_Code_Bed,Moien_Code_Bed,Tafzili_Code_Bed,Col_Code_Bes,Moien_Code_Bes" +
                                          ",  Tafzili_Code_Bes,Address,OfficeTel,OfficeMobile,Description,AliasName,EconomicCode,ContactDate,NationCode,FaxNo" +
                                          ",  Email,WebSite,ConnectCustName,ConnectCustTel,ConnectCustMobile,TakhfifPersent,MohlatTasviyeh,Etebar,FactOutOfEtebar" +
                                          ",  SumTakhfif,FirstBedBes,IsActive,Kharid,Foroosh,Personel,Vaseteh,Porsant,VasetehCode,VasetehPorsant,InBlackList" +
                                          ",  SellTypeId,NoNesieh,SendSms ,ActiveRamz ,CustomerRamz,UseSMSTankYou,PrintCode,PrintAddress,SmsToMobileJanebi" +
                                          ",  RemoteOrderRamz,IsMalek ,IsSaken ,MalekId,CodePosti,PriceByLastKharid,Job,MasirId,RegionId,Reserve1,Reserve2" +
                                          ",  Reserve3,Reserve4,Melliyat,CityCode,ShakhsType,KharidarType,ForoshandehType,Col_Code_BesInMarkaz" +
                                          ",  Moien_Code_BesInMarkaz,Tafzili_Code_BesInMarkaz ,CustomerGroupId,CustomerWorkTypeId,CustomerWorkId,PakhshCenterId" +
                                          ",  PakhshZoneId,Mobile2,Mobile3,VasetehGroupId ,Picture,HasBirthDay,BirthDay,CreateByUserId,DigitalSignature,CustomerType)" +
                                          "   values " +
                                          " (@CustomerCode,@FirstName,@LastName,@FullName,@Col_Code_Bed,@Moien_Code_Bed,@Tafzili_Code_Bed,@Col_Code_Bes,@Moien_Code_Bes" +
                                          ",  @Tafzili_Code_Bes,@Address,@OfficeTel,@OfficeMobile,@Description,@AliasName,@EconomicCode,@ContactDate,@NationCode,@FaxNo" +
                                          ",  @Email,@WebSite,@ConnectCustName,@ConnectCustTel,@ConnectCustMobile,@TakhfifPersent,@MohlatTasviyeh,@Etebar,@FactOutOfEtebar" +
                                          ",  @SumTakhfif,@FirstBedBes,@IsActive,@Kharid,@Foroosh,@Personel,@Vaseteh,@Porsant,@VasetehCode,@VasetehPorsant,@InBlackList" +
                                          ",  @SellTypeId,@NoNesieh,@SendSms ,@ActiveRamz ,@CustomerRamz,@UseSMSTankYou,@PrintCode,@PrintAddress,@SmsToMobileJanebi" +
                                          ",  @RemoteOrderRamz,@IsMalek ,@IsSaken ,@MalekId,@CodePosti, @PriceByLastKharid,@Job,@MasirId,@RegionId,@Reserve1,@Reserve2" +
                                          ",  @Reserve3,@Reserve4,@Melliyat,@CityCode,@ShakhsType,@KharidarType,@ForoshandehType,@Col_Code_BesInMarkaz" +
                                          ",  @Moien_Code_BesInMarkaz,@Tafzili_Code_BesInMarkaz ,@CustomerGroupId,@CustomerWorkTypeId,@CustomerWorkId,@PakhshCenterId" +
                                          ",  @PakhshZoneId,@Mobile2,@Mobile3,@VasetehGroupId,@Picture ,@HasBirthDay,@BirthDay,@CreateByUserId,@DigitalSignature,@CustomerType)    select scope_identity() as CustomerId  ";

                        // The command is new, so the collection is already empty here. The clears
                        // that matter are the ones before each reused insert inside the
                        // transaction.
                        cmd.Parameters.Clear();
                        #region Parameters1
                        // AddWithValue infers each SQL type from the CLR value of the property, so
                        // changing a property's type changes the parameter type sent to the
                        // server.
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
                        cmd.Parameters.AddWithValue("@SumTakhfif", CustData.SumTakhfif);
                        cmd.Parameters.AddWithValue("@FirstBedBes", CustData.FirstBedBes);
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
                        // The remote order password is stored only in the form returned by
                        // EncryptionDA.Encrypt with a fixed key string, so any code that reads it
                        // back must decrypt it with the same key.
                        cmd.Parameters.AddWithValue("@RemoteOrderRamz", EncryptionDA.Encrypt(CustData.RemoteOrderRamz, "ENCRYPTION_KEY_PLACEHOLDER"));
                        cmd.Parameters.AddWithValue("@IsMalek", CustData.IsMalek);
                        cmd.Parameters.AddWithValue("@IsSaken", CustData.IsSaken);
                        cmd.Parameters.AddWithValue("@MalekId", CustData.MalekId);
                        cmd.Parameters.AddWithValue("@CodePosti", CustData.CodePosti);
                        cmd.Parameters.AddWithValue("@PriceByLastKharid", CustData.PriceByLastKharid);
                        cmd.Parameters.AddWithValue("@Job", CustData.Job);
                        cmd.Parameters.AddWithValue("@MasirId", CustData.MasirId);
                        //send null to Database if RegionId is equal to zero ,that has for error foreignKey constraint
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
                        #endregion

                        // The type is set to VarBinary explicitly, so a missing picture is sent as
                        // a NULL that still carries a binary type. A DBNull passed through
                        // AddWithValue carries no binary type and can fail to convert into a
                        // varbinary column.
                        if (CustData.Picture != null)
                            cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = CustData.Picture;
                        else
                            cmd.Parameters.Add(new SqlParameter("@Picture", SqlDbType.VarBinary)).Value = DBNull.Value;
                        
                        cmd.Parameters.AddWithValue("@HasBirthDay", CustData.HasBirthDay);
                        // DateTime.MinValue marks an unset birthday and is stored as NULL. Year 1
                        // also lies below the range that SQL Server's datetime type accepts.
                        if (CustData.BirthDay != DateTime.MinValue)
                            cmd.Parameters.AddWithValue("@BirthDay", CustData.BirthDay);
                        else
                            cmd.Parameters.AddWithValue("@BirthDay", DBNull.Value);
                        cmd.Parameters.AddWithValue("@CreateByUserId", CustData.CreateByUserId);

                        // Uses the same explicit VarBinary handling as the picture, so a null
                        // signature is stored as a typed NULL.
                        if (CustData.DigitalSignature != null)
                            cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value = CustData.DigitalSignature;
                        else
                            cmd.Parameters.Add(new SqlParameter("@DigitalSignature", SqlDbType.VarBinary)).Value = DBNull.Value;

                        // customerType است Nullable زیرا Enum این متغیر

                        if (CustData.CustomerType != null)
                            cmd.Parameters.Add(new SqlParameter("@CustomerType", SqlDbType.NVarChar)).Value = CustData.CustomerType;
                        else
                            cmd.Parameters.Add(new SqlParameter("@CustomerType", SqlDbType.NVarChar)).Value = DBNull.Value;

                        // This outer try catches failures that happen before the transaction
                        // exists, such as con.Open or BeginTransaction, as well as errors that
                        // escape the inner handler.
                        try
                        {
                            // The connection is opened only after every parameter is built, so it
                            // stays open just for the statements below.
                            con.Open();
                            using (SqlTransaction t = con.BeginTransaction())
                            {
                                // SqlClient requires a command on a connection with a pending
                                // local transaction to be enlisted explicitly. Without this
                                // assignment, ExecuteScalar would throw an
                                // InvalidOperationException.
                                cmd.Transaction = t;
                                try
                                {
                                    // Convert.ToInt32 turns the numeric SCOPE_IDENTITY result into
                                    // an int. For example, a returned 1542 becomes the CustomerId
                                    // written into every child row below.
                                    _CustomerId = Convert.ToInt32(cmd.ExecuteScalar());
                                    if (_CustomerId == 0)
                                    {
                                        // A key of zero cannot link the child rows. The division
                                        // by zero throws a DivideByZeroException, which sends
                                        // control to the catch below, and that catch rolls back
                                        // the customer insert.
                                        int j = 0;
                                        var y = 8 / j;
                                    }

                                    #region CreateSarfasl
                                    // A Bed heading is created only when the customer has a debit
                                    // column code, and an empty string skips it. A null code is
                                    // not equal to "", so it still takes this branch.
                                    if (CustData.Col_Code_Bed != "")
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText = "Insert Into Sarfasl (Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) Values (@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bed);
                                        cmd.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bed);
                                        cmd.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bed);
                                        // The heading code is the three parts joined as strings
                                        // with no separator. For example, "2", "11" and "7" give
                                        // "2117".
                                        cmd.Parameters.AddWithValue("@SarfaslCode", CustData.Col_Code_Bed + CustData.Moien_Code_Bed + CustData.Tafzili_Code_Bed);
                                        cmd.Parameters.AddWithValue("@SarfaslName", CustData.FullName);
                                        cmd.Parameters.AddWithValue("@Eccense_GroupId", _SarfaslBed.Eccense_GroupId);
                                        cmd.Parameters.AddWithValue("@GroupsId", _SarfaslBed.GroupsId);
                                        cmd.Parameters.AddWithValue("@CanDelete", 1);
                                        // The Bed heading and the Bes heading both get the
                                        // customer's FirstBedBes as their Mandeh, and both get
                                        // CanDelete set to 1.
                                        cmd.Parameters.AddWithValue("@Mandeh", CustData.FirstBedBes);
                                        // The new customer's id goes into Description, which is
                                        // the only value stored here that ties the heading row to
                                        // the customer.
                                        cmd.Parameters.AddWithValue("@Description", _CustomerId);
                                        cmd.Parameters.AddWithValue("@ExpenseCenterId", _SarfaslBed.ExpenseCenterId);
                                        cmd.ExecuteNonQuery();
                                    }

                                    // Mirrors the Bed block, using the credit-side codes and the
                                    // template heading found by "401". Both blocks can run, which
                                    // gives two headings for one customer.
                                    if (CustData.Col_Code_Bes != "")
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText = "Insert Into Sarfasl (Col_Code,Moien_Code,Tafzili_Code,SarfaslCode,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description,ExpenseCenterId) Values (@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description,@ExpenseCenterId)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@Col_Code", CustData.Col_Code_Bes);
                                        cmd.Parameters.AddWithValue("@Moien_Code", CustData.Moien_Code_Bes);
                                        cmd.Parameters.AddWithValue("@Tafzili_Code", CustData.Tafzili_Code_Bes);
                                        cmd.Parameters.AddWithValue("@SarfaslCode", CustData.Col_Code_Bes + CustData.Moien_Code_Bes + CustData.Tafzili_Code_Bes);
                                        cmd.Parameters.AddWithValue("@SarfaslName", CustData.FullName);
                                        cmd.Parameters.AddWithValue("@Eccense_GroupId", _SarfaslBes.Eccense_GroupId);
                                        cmd.Parameters.AddWithValue("@GroupsId", _SarfaslBes.GroupsId);
                                        cmd.Parameters.AddWithValue("@CanDelete", 1);
                                        cmd.Parameters.AddWithValue("@Mandeh", CustData.FirstBedBes);
                                        cmd.Parameters.AddWithValue("@Description", _CustomerId);
                                        cmd.Parameters.AddWithValue("@ExpenseCenterId", _SarfaslBes.ExpenseCenterId);
                                        cmd.ExecuteNonQuery();
                                    }
                                    #endregion
                                    // Inserts one BankAccounts row per list entry, in list order,
                                    // and an empty list inserts none. A null list throws inside
                                    // this try, so the customer and its headings are rolled back
                                    // as well.
                                    for (int i = 0; i < CustData.CustBankAccount.Count; i++)
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText = "Insert into BankAccounts (BankId,BranchName,BranchNumber,CustomerId,AccountNumber,Jari_Hasaneh,CartNumber,SahebHesab) Values(@BankId,@BranchName,@BranchNumber,@CustomerId,@AccountNumber,@Jari_Hasaneh,@CartNumber,@SahebHesab)";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@BankId", CustData.CustBankAccount[i].BankId);
                                        cmd.Parameters.AddWithValue("@BranchName", CustData.CustBankAccount[i].BranchName);
                                        cmd.Parameters.AddWithValue("@BranchNumber", CustData.CustBankAccount[i].BranchNumber);
                                        // Every bank account row points at the id read back by
                                        // ExecuteScalar above, never at a value taken from the
                                        // list entry.
                                        cmd.Parameters.AddWithValue("@CustomerId", _CustomerId);
                                        cmd.Parameters.AddWithValue("@AccountNumber", CustData.CustBankAccount[i].AccountNumber);
                                        cmd.Parameters.AddWithValue("@Jari_Hasaneh", CustData.CustBankAccount[i].Jari_Hasaneh);
                                        cmd.Parameters.AddWithValue("@CartNumber", CustData.CustBankAccount[i].CartNumber);
                                        cmd.Parameters.AddWithValue("@SahebHesab", CustData.CustBankAccount[i].SahebHesab);
                                        cmd.ExecuteNonQuery();
                                    }
                                    // Commit is reached only after every insert above has
                                    // succeeded, so the customer, its headings and its bank
                                    // accounts are saved together or not at all.
                                    t.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // The error is shown to the user and not rethrown. The caller
                                    // therefore gets 0 back, since the row was rolled back.
                                    t.Rollback();
                                    _CustomerId = 0;
                                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            // Uses the plain overload, so this message has no caption or icon,
                            // unlike the one shown when the transaction fails.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                    #endregion

                }
            }

            // The value returned here is 0 when the identity was never read or when the
            // transaction was rolled back in the inner catch.
            return _CustomerId;
        }
        #endregion



    }


}
