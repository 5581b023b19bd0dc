/*
 * Reads and writes parts of the Customer table for one CustomerId, each method opening its own
 * SqlConnection from _ConSTR. The payroll save uses an optimistic check: it takes the stored stamp
 * from GetMyTimeStamp, compares it byte by byte with the stamp the caller loaded into
 * CustomerData, and then runs an UPDATE filtered on both CustomerId and that stamp, reporting the
 * outcome through an out code. The accounting-code read maps six code columns through Dapper, and
 * the IsActive update writes its flag with no stamp check at all. Each method catches exceptions
 * from its database work and shows the message in a DevExpress message box instead of throwing.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using System.Data;
using Welvevik;

namespace Welvevik.MODEL.DA
{
    public partial class CustomerDA
    {
        /// <summary>
        /// Saves the payroll and insurance fields only if the row's stamp still matches the stamp
        /// the caller loaded. NetWorkCode reports the outcome: -1 means no stamp could be read for
        /// this CustomerId or the update failed, 1 means the stamps differ and nothing was written,
        /// and 0 means the update was written.
        /// </summary>
        public void UpdatePersoneliData(CustomerData my_customer, out int NetWorkCode)
        {
            // The out parameter has to be assigned before any return, so the success value is set
            // first and the later branches only overwrite it.
            NetWorkCode = 0;

            // The stamp is read on its own connection before the UPDATE opens one. The UPDATE
            // filters by CustomerId and by the same stamp, so a save that lands between the two
            // round trips leaves the UPDATE with no matching row.
            byte[] DB_MyTimeStamp = GetMyTimeStamp(my_customer.CustomerId);
            // Returning here means no UPDATE is attempted, and the caller's stamp is never
            // examined.
            if (DB_MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }

            int ArtCount;
            int counter;
            // The loop runs over the length of the stamp read from the database, and the caller's
            // stamp is indexed at the same positions.
            ArtCount = DB_MyTimeStamp.GetLength(0);
            for (counter = 0; counter < ArtCount; counter++)
            {
                String Local_mytimestamp, DB_mytimestamp;
                // Both bytes are compared through their decimal text, so equal bytes give equal
                // strings; a byte of 10 on each side gives "10" and "10" and the loop moves on.
                Local_mytimestamp = my_customer.MyTimeStamp.GetValue(counter).ToString();
                DB_mytimestamp = DB_MyTimeStamp.GetValue(counter).ToString();

                // The first differing byte ends the method with code 1, before any connection for
                // the UPDATE is opened. The caller then needs a fresh stamp, since this method
                // does not return one.
                if (Local_mytimestamp != DB_mytimestamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // NetWorkCode is already 0 here. It becomes 1 if the UPDATE matches no row with the
            // loaded stamp, and -1 if the UPDATE fails.
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                // Disposing the command and connection at the end of these blocks closes the
                // connection on every path, including after the catch below.
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    
                    // The SET list covers the payroll, insurance, allowance and salary-account
                    // columns plus the three last-update columns. The stamp column is not set here
                    // and its new value is not read back, so my_customer.MyTimeStamp still holds
                    // the value from before this save.
                    cmd.CommandText = "update Customer  set PersoneliCode=@PersoneliCode, " +
                        "ShenasnamehNo=@ShenasnamehNo,  FatherName=@FatherName,  BimehNo=@BimehNo,  " +
                        "WorkingStartDate=@WorkingStartDate,  HasWorkingEndDate=@HasWorkingEndDate,  " +
                        "WorkingEndDate=@WorkingEndDate,  WorkType=@WorkType,  DailyPrice=@DailyPrice,  " +
                        "HourlyPrice=@HourlyPrice,  FixedMonthlyPrice=@FixedMonthlyPrice,  " +
                        "SingleIndex=@SingleIndex,  FewChildBimehshodeh=@FewChildBimehshodeh,  " +
                        "FewPersonsOfBimehTakmili=@FewPersonsOfBimehTakmili, FewSahmOfSandogh=@FewSahmOfSandogh, " +
                        "EstekhdamType=@EstekhdamType,  EstekhdamStatus=@EstekhdamStatus,  " +
                        "MainKhedmatPlace=@MainKhedmatPlace,  SubKhedmatPlace=@SubKhedmatPlace,  " +
                        "CartePayaneKhedmat=@CartePayaneKhedmat,  SalaryAccountNumber=@SalaryAccountNumber,  " +
                        "SalaryAccountOwner=@SalaryAccountOwner,  MashmoolBimeh=@MashmoolBimeh,  ReasonDontMashmoolBimeh=@ReasonDontMashmoolBimeh,  " +
                        "MashmoolMaliat=@MashmoolMaliat,  ReasonDontMashmoolMaliat=@ReasonDontMashmoolMaliat,  HagheJazbType=@HagheJazbType,  " +
                        "HagheJazbValue=@HagheJazbValue,  HagheMasooliyatType=@HagheMasooliyatType,  HagheMasooliyatValue=@HagheMasooliyatValue,  " +
                        "HagheSarparastiType=@HagheSarparastiType,  HagheSarparastiValue=@HagheSarparastiValue,  HagheSakhtikarType=@HagheSakhtikarType,  " +
                        "HagheSakhtikarValue=@HagheSakhtikarValue,  HaghePostType=@HaghePostType,  HaghePostValue=@HaghePostValue,  " +
                        "HagheBadiAboHavaType=@HagheBadiAboHavaType,  HagheBadiAboHavaValue=@HagheBadiAboHavaValue,  HagheAyabozahabType=@HagheAyabozahabType,  " +
                        "HagheAyabozahabValue=@HagheAyabozahabValue, " +
                        "HagheSayer1Type=@HagheSayer1Type,  HagheSayer1Value=@HagheSayer1Value,  HagheSayer2Type=@HagheSayer2Type,  HagheSayer2Value=@HagheSayer2Value,  " +
                        "HagheSayer3Type=@HagheSayer3Type,  HagheSayer3Value=@HagheSayer3Value,  CanMamoriyat=@CanMamoriyat,  CanEzafehKari=@CanEzafehKari,  " +
                        "SalaryMosaedehSarfaslId=@SalaryMosaedehSarfaslId,  SalaryVamSherkatSarfaslId=@SalaryVamSherkatSarfaslId,  " +
                        "SalaryVamSandoghSarfaslId=@SalaryVamSandoghSarfaslId,  SalaryKharidSarfaslId=@SalaryKharidSarfaslId,  " +
                        "SalaryJaraem1SarfaslId=@SalaryJaraem1SarfaslId,  SalaryJaraem2SarfaslId=@SalaryJaraem2SarfaslId,  SalarySayerSarfaslId=@SalarySayerSarfaslId,  " +
                        "SalaryHagheOzviyateSandoghSarfaslId=@SalaryHagheOzviyateSandoghSarfaslId,  SalaryHoghoghPardakhtaniSarfaslId=@SalaryHoghoghPardakhtaniSarfaslId,  " +
                        "SalaryEydiPadashSarfaslId=@SalaryEydiPadashSarfaslId,  SalarySanavaatSarfaslId=@SalarySanavaatSarfaslId,  SalarySayer1SarfaslId=@SalarySayer1SarfaslId,  " +
                        "SalarySayer2SarfaslId=@SalarySayer2SarfaslId,  SalarySayer3SarfaslId=@SalarySayer3SarfaslId,  " +
                        "LastUpdateByUserId=@LastUpdateByUserId,  LastUpdateDate=@LastUpdateDate,  " +
                        "LastUpdateTime=@LastUpdateTime  where (CustomerId=@CustomerId) and (MyTimeStamp=@MyTimeStamp) ";

                    // The command was just created, so the collection is already empty at this
                    // point.
                    cmd.Parameters.Clear();
                    // AddWithValue infers each SQL type from the CLR type of the property. Values
                    // that are null references rather than DBNull are not converted here.
                    cmd.Parameters.AddWithValue("@PersoneliCode", my_customer.PersoneliCode);
                    cmd.Parameters.AddWithValue("@ShenasnamehNo", my_customer.ShenasnamehNo);
                    cmd.Parameters.AddWithValue("@FatherName", my_customer.FatherName);
                    cmd.Parameters.AddWithValue("@BimehNo", my_customer.BimehNo);
                    cmd.Parameters.AddWithValue("@WorkingStartDate", my_customer.WorkingStartDate);
                    cmd.Parameters.AddWithValue("@HasWorkingEndDate", my_customer.HasWorkingEndDate);
                    // When there is no end date, the column is written as NULL whatever
                    // WorkingEndDate holds, so an earlier end date is cleared by this save.
                    if (my_customer.HasWorkingEndDate)
                        cmd.Parameters.AddWithValue("@WorkingEndDate", my_customer.WorkingEndDate);
                    else
                        cmd.Parameters.AddWithValue("@WorkingEndDate", DBNull.Value);
                    cmd.Parameters.AddWithValue("@WorkType", my_customer.WorkType);
                    cmd.Parameters.AddWithValue("@DailyPrice", my_customer.DailyPrice);
                    cmd.Parameters.AddWithValue("@HourlyPrice", my_customer.HourlyPrice);
                    cmd.Parameters.AddWithValue("@FixedMonthlyPrice", my_customer.FixedMonthlyPrice);
                    cmd.Parameters.AddWithValue("@SingleIndex", my_customer.SingleIndex);
                    cmd.Parameters.AddWithValue("@FewChildBimehshodeh", my_customer.FewChildBimehshodeh);
                    cmd.Parameters.AddWithValue("@FewPersonsOfBimehTakmili", my_customer.FewPersonsOfBimehTakmili);
                    cmd.Parameters.AddWithValue("@FewSahmOfSandogh", my_customer.FewSahmOfSandogh);
                    cmd.Parameters.AddWithValue("@EstekhdamType", my_customer.EstekhdamType);
                    cmd.Parameters.AddWithValue("@EstekhdamStatus", my_customer.EstekhdamStatus);
                    cmd.Parameters.AddWithValue("@MainKhedmatPlace", my_customer.MainKhedmatPlace);
                    cmd.Parameters.AddWithValue("@SubKhedmatPlace", my_customer.SubKhedmatPlace);
                    cmd.Parameters.AddWithValue("@CartePayaneKhedmat", my_customer.CartePayaneKhedmat);
                    cmd.Parameters.AddWithValue("@SalaryAccountNumber", my_customer.SalaryAccountNumber);
                    cmd.Parameters.AddWithValue("@SalaryAccountOwner", my_customer.SalaryAccountOwner);
                    cmd.Parameters.AddWithValue("@MashmoolBimeh", my_customer.MashmoolBimeh);
                    cmd.Parameters.AddWithValue("@ReasonDontMashmoolBimeh", my_customer.ReasonDontMashmoolBimeh);
                    cmd.Parameters.AddWithValue("@MashmoolMaliat", my_customer.MashmoolMaliat);
                    cmd.Parameters.AddWithValue("@ReasonDontMashmoolMaliat", my_customer.ReasonDontMashmoolMaliat);
                    cmd.Parameters.AddWithValue("@HagheJazbType", my_customer.HagheJazbType);
                    cmd.Parameters.AddWithValue("@HagheJazbValue", my_customer.HagheJazbValue);
                    cmd.Parameters.AddWithValue("@HagheMasooliyatType", my_customer.HagheMasooliyatType);
                    cmd.Parameters.AddWithValue("@HagheMasooliyatValue", my_customer.HagheMasooliyatValue);
                    cmd.Parameters.AddWithValue("@HagheSarparastiType", my_customer.HagheSarparastiType);
                    cmd.Parameters.AddWithValue("@HagheSarparastiValue", my_customer.HagheSarparastiValue);
                    cmd.Parameters.AddWithValue("@HagheSakhtikarType", my_customer.HagheSakhtikarType);
                    cmd.Parameters.AddWithValue("@HagheSakhtikarValue", my_customer.HagheSakhtikarValue);
                    cmd.Parameters.AddWithValue("@HaghePostType", my_customer.HaghePostType);
                    cmd.Parameters.AddWithValue("@HaghePostValue", my_customer.HaghePostValue);
                    cmd.Parameters.AddWithValue("@HagheBadiAboHavaType", my_customer.HagheBadiAboHavaType);
                    cmd.Parameters.AddWithValue("@HagheBadiAboHavaValue", my_customer.HagheBadiAboHavaValue);
                    cmd.Parameters.AddWithValue("@HagheAyabozahabType", my_customer.HagheAyabozahabType);
                    cmd.Parameters.AddWithValue("@HagheAyabozahabValue", my_customer.HagheAyabozahabValue);
                    cmd.Parameters.AddWithValue("@HagheSayer1Type", my_customer.HagheSayer1Type);
                    cmd.Parameters.AddWithValue("@HagheSayer1Value", my_customer.HagheSayer1Value);
                    cmd.Parameters.AddWithValue("@HagheSayer2Type", my_customer.HagheSayer2Type);
                    cmd.Parameters.AddWithValue("@HagheSayer2Value", my_customer.HagheSayer2Value);
                    cmd.Parameters.AddWithValue("@HagheSayer3Type", my_customer.HagheSayer3Type);
                    cmd.Parameters.AddWithValue("@HagheSayer3Value", my_customer.HagheSayer3Value);
                    cmd.Parameters.AddWithValue("@CanMamoriyat", my_customer.CanMamoriyat);
                    cmd.Parameters.AddWithValue("@CanEzafehKari", my_customer.CanEzafehKari);
                    // A nullable id that has no value is bound as DBNull, and declaring the
                    // parameter as Int gives it a SQL type even when it carries no value. This
                    // block and the thirteen after it follow the same pattern, one for each salary
                    // heading id in the SET list.
                    if (my_customer.SalaryMosaedehSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryMosaedehSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryMosaedehSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryMosaedehSarfaslId.Value;

                    // Same null-to-DBNull rule as the block above, here for the company-loan
                    // heading id.
                    if (my_customer.SalaryVamSherkatSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryVamSherkatSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryVamSherkatSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryVamSherkatSarfaslId.Value;

                    if (my_customer.SalaryVamSandoghSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryVamSandoghSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryVamSandoghSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryVamSandoghSarfaslId.Value;

                    if (my_customer.SalaryKharidSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryKharidSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryKharidSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryKharidSarfaslId.Value;

                    if (my_customer.SalaryJaraem1SarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryJaraem1SarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryJaraem1SarfaslId", SqlDbType.Int)).Value = my_customer.SalaryJaraem1SarfaslId.Value;

                    if (my_customer.SalaryJaraem2SarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryJaraem2SarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryJaraem2SarfaslId", SqlDbType.Int)).Value = my_customer.SalaryJaraem2SarfaslId.Value;

                    // Same rule again; an id that has a value is sent as its plain int.
                    if (my_customer.SalarySayerSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalarySayerSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalarySayerSarfaslId", SqlDbType.Int)).Value = my_customer.SalarySayerSarfaslId.Value;

                    if (my_customer.SalaryHagheOzviyateSandoghSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryHagheOzviyateSandoghSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryHagheOzviyateSandoghSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryHagheOzviyateSandoghSarfaslId.Value;

                    if (my_customer.SalaryHoghoghPardakhtaniSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryHoghoghPardakhtaniSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryHoghoghPardakhtaniSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryHoghoghPardakhtaniSarfaslId.Value;

                    if (my_customer.SalaryEydiPadashSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalaryEydiPadashSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalaryEydiPadashSarfaslId", SqlDbType.Int)).Value = my_customer.SalaryEydiPadashSarfaslId.Value;

                    if (my_customer.SalarySanavaatSarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalarySanavaatSarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalarySanavaatSarfaslId", SqlDbType.Int)).Value = my_customer.SalarySanavaatSarfaslId.Value;

                    if (my_customer.SalarySayer1SarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer1SarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer1SarfaslId", SqlDbType.Int)).Value = my_customer.SalarySayer1SarfaslId.Value;

                    if (my_customer.SalarySayer2SarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer2SarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer2SarfaslId", SqlDbType.Int)).Value = my_customer.SalarySayer2SarfaslId.Value;

                    // This is the last nullable heading id; the three audit columns follow with no
                    // null handling.
                    if (my_customer.SalarySayer3SarfaslId == null)
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer3SarfaslId", SqlDbType.Int)).Value = DBNull.Value;
                    else
                        cmd.Parameters.Add(new SqlParameter("@SalarySayer3SarfaslId", SqlDbType.Int)).Value = my_customer.SalarySayer3SarfaslId.Value;

                    // The user id, date and time come from the caller unchanged, so the caller
                    // must fill them before the save.
                    cmd.Parameters.AddWithValue("@LastUpdateByUserId", my_customer.LastUpdateByUserId);
                    cmd.Parameters.AddWithValue("@LastUpdateDate", my_customer.LastUpdateDate);
                    cmd.Parameters.AddWithValue("@LastUpdateTime", my_customer.LastUpdateTime);
                    // CustomerId and the stamp are the WHERE conditions. If no row matches both,
                    // ExecuteNonQuery affects 0 rows and no error is raised. That count is
                    // reported as code 1.
                    cmd.Parameters.AddWithValue("@CustomerId", my_customer.CustomerId);
                    // DB_MyTimeStamp is bound rather than the caller's array. The loop above has
                    // already shown the two match over the stored stamp's length.
                    cmd.Parameters.Add(new SqlParameter("@MyTimeStamp", SqlDbType.Timestamp)).Value = DB_MyTimeStamp;
                    // Only opening the connection and running the UPDATE are inside the try, so a
                    // failure while building the parameters is not caught here.
                    try
                    {
                        // A failure to open the connection is caught below and reported as code
                        // -1, the same as a failed UPDATE.
                        con.Open();
                        // Zero affected rows means the row changed after the stamp was read, or no
                        // longer matches CustomerId and the stamp together. The method reports
                        // this as a conflict with code 1.
                        if (cmd.ExecuteNonQuery() == 0)
                            NetWorkCode = 1;
                    }
                    catch (Exception ex)
                    {
                        // The message box is shown before the code is set. No exception reaches
                        // the caller, which sees only the -1.
                        XtraMessageBox.Show(ex.Message);
                        NetWorkCode = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the six debit and credit code columns for one customer, mapped by Dapper onto
        /// CustomerHesabdariCodeDATA properties with the same names. If the query throws, the
        /// caller gets the empty object created first. If no row has this CustomerId,
        /// FirstOrDefault returns null and that replaces the empty object, so callers must handle
        /// both cases.
        /// </summary>
        public CustomerHesabdariCodeDATA GetCustomerHesabdariCode(int CustomerId)
        {
            CustomerHesabdariCodeDATA RslCustomerHCode = new CustomerHesabdariCodeDATA();
            try
            {
                // The connection is never opened here; Dapper opens a closed connection for the
                // query and closes it again.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string sQuery = "select CustomerId,Col_Code_Bed,Moien_Code_Bed,Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, " +
                        "Tafzili_Code_Bes  from dbo.Customer  where CustomerId=@CustomerId ";
                    // The anonymous object supplies @CustomerId from the parameter of the same
                    // name.
                    RslCustomerHCode = db.Query<CustomerHesabdariCodeDATA>(sQuery, new { CustomerId }).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // After this message the method falls through and returns whatever
                // RslCustomerHCode held when the exception occurred.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            // This is the single return for the success, no-row and failure paths.
            return RslCustomerHCode;
        }
        /// <summary>
        /// Sets the IsActive flag of one customer row. There is no stamp check here, so this write
        /// succeeds even if the row was saved after the caller loaded it. Nothing is returned, so
        /// the caller cannot tell from this method whether a row was changed or an error was shown.
        /// </summary>
        public void UpdateIsActiveOfCustomer(int CustomerId, bool IsActive)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.Text;
                    
                    // Only the IsActive column is written; the last-update columns are left as
                    // they were.
                    cmd.CommandText = "update dbo.Customer  set IsActive=@IsActive   where CustomerId=@CustomerId ";

                    // The command is new, so this leaves the collection as it already is.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CustomerId", CustomerId);
                    cmd.Parameters.AddWithValue("@IsActive", IsActive);
                    try
                    {
                        con.Open();
                        // The affected-row count is discarded, so an unknown CustomerId changes
                        // nothing and raises no message.
                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Errors from opening the connection or running the UPDATE end here, and
                        // the method returns normally afterwards.
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
