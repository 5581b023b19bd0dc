/*
 * Reads and writes rows of the BankAccounts table in SQL Server, through plain ADO.NET commands
 * and Dapper, and keeps related Sarfasl, SanadDetail, Check and BankAccount_Pos rows in step with
 * them. An account with CustomerId 0 owns three Sarfasl rows, keyed by its
 * Col_Code+Moien_Code+Tafzili_Code, its DarJaryanVosoolCode and its AsnadPardakhtaniCode. Insert
 * creates those rows, Update renames them and Delete removes them, each inside one SqlTransaction
 * together with the BankAccounts write. Accounts with any other CustomerId have all their code
 * fields set to empty strings. Most methods open their own connection, catch exceptions, show them
 * in an XtraMessageBox and return a fallback such as false, 0, null or an empty collection.
 */
using DevExpress.XtraEditors;
using Welvevik;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Dapper;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace Welvevik.MODEL.DA
{
	/// <summary>
	/// A data access class for the BankAccounts Table.
	/// </summary>
	public class BankAccountsDA
	{
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the object is built. Methods
        /// without a connectionString argument open a fresh SqlConnection on it for each call, so a
        /// later change to SplashForm.ConStr is not seen by an instance that already exists.
        /// </summary>
        private string _ConSTR;
		public BankAccountsDA()
		{
            _ConSTR = SplashForm.ConStr;
		}

        /// <summary>
        /// Reports whether a BankAccounts row with this AccountId exists, using the caller's
        /// connection string rather than _ConSTR. A missing row, a query error and a stored id of 0
        /// or less all give false. Dapper's QuerySingleOrDefault also throws when more than one row
        /// matches, and that case ends in the same catch.
        /// </summary>
        public bool IsValidAccountId(string connectionString, int AccountId, bool withMessage = false)
        {
            bool B = false;
            int a = 0;
            try
            {
                using (IDbConnection cn = new SqlConnection(connectionString))
                {
                    // ISNULL only matters for a row whose AccountId is NULL. When no row matches
                    // at all, QuerySingleOrDefault<int> returns default(int), which is 0, so both
                    // cases reach the check below as 0.
                    string sqlString = " SELECT     ISNULL(AccountId,0) AS AccountId " +
                                       " FROM  dbo.BankAccounts " +
                                       " WHERE     (AccountId = @AccountId)";

                    a = cn.QuerySingleOrDefault<int>(sqlString, new { AccountId = AccountId });
                }
            }
            catch (Exception ex)
            {
                // The message box appears only on request. With withMessage false the method stays
                // silent and returns false, the same result as a missing id.
                if (withMessage)
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // Only a positive id counts as found. For example, AccountId 7 found gives a = 7 and
            // true, while no row gives a = 0 and false.
            if (a > 0)
                B = true;
            return B;
        }

        /// <summary>
        /// Runs the same existence test as IsValidAccountId, on _ConSTR, but keyed on the three
        /// code parts instead of the id. Each part is compared with exact equality, so the caller
        /// must pass every part exactly as it is stored.
        /// </summary>
        public bool IsValidAccountIdBySarfaslCode(string Col_Code, string Moien_Code, string Tafzili_Code, bool withMessage)
        {
            bool B = false;
            int a = 0;
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string sqlString = " SELECT     ISNULL(AccountId,0) AS AccountId " +
                                       " FROM  dbo.BankAccounts " +
                                       " WHERE  (Col_Code = @Col_Code) AND (Moien_Code = @Moien_Code) AND (Tafzili_Code = @Tafzili_Code) ";

                    // Dapper sends the three strings as parameters. A null part becomes SQL NULL,
                    // and a comparison with NULL is not true, so a null part does not match any
                    // row.
                    a = cn.QuerySingleOrDefault<int>(sqlString, new { Col_Code = Col_Code, Moien_Code=Moien_Code, Tafzili_Code=Tafzili_Code });
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            // As above, a found id greater than 0 gives true. If two accounts share all three
            // codes, QuerySingleOrDefault throws and the result is false.
            if (a > 0)
                B = true;
            return B;
        }
        
        /// <summary>
        /// Moves one bank account to new code parts and carries the change to its Sarfasl row and
        /// to the SanadDetail lines that used the old parts. All three updates run in one
        /// transaction, so either all of them apply or none does. OldBankAccounts must still carry
        /// the old codes, because they locate both the Sarfasl row and the SanadDetail lines.
        /// Errors are shown to the user and not rethrown, so the caller cannot tell success from
        /// failure.
        /// </summary>
        public void ChangeMoienOfHesab(BankAccountsDATA OldBankAccounts,SarfaslDATA NewSarfasl)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            // The old code is the three parts joined end to end. For example, "102", "0003" and
            // "0001" give "10200030001", the form GetSarfaslByCode is given.
            string OldSarfaslCode = OldBankAccounts.Col_Code + OldBankAccounts.Moien_Code + OldBankAccounts.Tafzili_Code;
            // This lookup runs before the connection opens and outside the transaction. If it
            // yields null, reading OldSarfasl.SarfaslId inside the try throws, and the
            // BankAccounts update already made is rolled back.
            SarfaslDATA OldSarfasl = SarfaslDA.GetSarfaslByCode(OldSarfaslCode);

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Only the three code columns change. AccountId from OldBankAccounts selects
                    // the row to update.
                    cm.CommandText = "update BankAccounts set Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code  where AccountId=@AccountId";
                    cm.Parameters.Clear();

                    cm.Parameters.AddWithValue("@AccountId", OldBankAccounts.AccountId);
                    cm.Parameters.AddWithValue("@Col_Code", NewSarfasl.Col_Code);
                    cm.Parameters.AddWithValue("@Moien_Code", NewSarfasl.Moien_Code);
                    cm.Parameters.AddWithValue("@Tafzili_Code", NewSarfasl.Tafzili_Code);

                    try
                    {
                        // The connection is opened inside the outer try. A failure to connect
                        // skips the transaction entirely and lands in the plain catch at the end.
                        cn.Open();
                        // Each later command must be given this same transaction. SqlClient
                        // rejects a command that runs on a connection with a pending local
                        // transaction unless that command's Transaction property is set.
                        using (SqlTransaction trn = cn.BeginTransaction())
                        {
                            cm.Transaction = trn;
                            try
                            {
                                // BankAccounts is updated first. The Sarfasl and SanadDetail
                                // updates below reuse cn and trn, so a failure in either of them
                                // also undoes this update.
                                cm.ExecuteNonQuery();

                                using (SqlCommand cmSarfasl = new SqlCommand())
                                {
                                    cmSarfasl.Connection = cn;
                                    cmSarfasl.Transaction = trn;
                                    cmSarfasl.CommandType = System.Data.CommandType.Text;
                                    // SarfaslCode is rebuilt from the new parts. This keeps it
                                    // equal to Col_Code+Moien_Code+Tafzili_Code, the concatenation
                                    // the lookups in this class rely on.
                                    cmSarfasl.CommandText = "update Sarfasl set Col_Code=@NewCol_Code,Moien_Code=@NewMoien_Code,Tafzili_Code=@NewTafzili_Code,SarfaslCode=@NewSarfaslCode  where SarfaslId=@SarfaslId ";

                                    cmSarfasl.Parameters.Clear();
                                    cmSarfasl.Parameters.AddWithValue("@NewCol_Code", NewSarfasl.Col_Code);
                                    cmSarfasl.Parameters.AddWithValue("@NewMoien_Code", NewSarfasl.Moien_Code);
                                    cmSarfasl.Parameters.AddWithValue("@NewTafzili_Code", NewSarfasl.Tafzili_Code);
                                    // Example: new parts "102", "0004" and "0001" give a
                                    // SarfaslCode of "10200040001".
                                    cmSarfasl.Parameters.AddWithValue("@NewSarfaslCode", NewSarfasl.Col_Code + NewSarfasl.Moien_Code + NewSarfasl.Tafzili_Code);
                                    // The Sarfasl row is selected by the id looked up before the
                                    // transaction, not by its code, so the row must still exist
                                    // when this update runs.
                                    cmSarfasl.Parameters.AddWithValue("@SarfaslId", OldSarfasl.SarfaslId);

                                    cmSarfasl.ExecuteNonQuery();
                                }
                                using (SqlCommand cmSanad = new SqlCommand())
                                {
                                    cmSanad.Connection = cn;
                                    cmSanad.Transaction = trn;
                                    cmSanad.CommandType = System.Data.CommandType.Text;
                                    // Each SanadDetail line whose three code parts all equal the
                                    // old account codes is repointed to the new parts. Lines that
                                    // match only some of the parts are left alone.
                                    cmSanad.CommandText = "update SanadDetail set Col_Code=@NewCol_Code,Moien_Code=@NewMoien_Code,Tafzili_Code=@NewTafzili_Code  where Col_Code=@OldCol_Code AND Moien_Code=@OldMoien_Code AND Tafzili_Code=@OldTafzili_Code ";

                                    cmSanad.Parameters.Clear();
                                    cmSanad.Parameters.AddWithValue("@NewCol_Code", NewSarfasl.Col_Code);
                                    cmSanad.Parameters.AddWithValue("@NewMoien_Code", NewSarfasl.Moien_Code);
                                    cmSanad.Parameters.AddWithValue("@NewTafzili_Code", NewSarfasl.Tafzili_Code);
                                    cmSanad.Parameters.AddWithValue("@OldCol_Code", OldBankAccounts.Col_Code);
                                    cmSanad.Parameters.AddWithValue("@OldMoien_Code", OldBankAccounts.Moien_Code);
                                    cmSanad.Parameters.AddWithValue("@OldTafzili_Code", OldBankAccounts.Tafzili_Code);

                                    cmSanad.ExecuteNonQuery();
                                }
                                // Commit is reached only after all three statements have
                                // succeeded.
                                trn.Commit();
                            }
                            catch (Exception exInner)
                            {
                                // Rollback undoes all three updates. The message box is the only
                                // sign of failure, because the method returns void.
                                trn.Rollback();
                                XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer catch covers failures of cn.Open and BeginTransaction, where
                        // there is nothing to roll back. It shows only the bare message.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Fills a DataSet table named "Sarfasl" with SarfaslId and SarfaslName. It takes Sarfasl
        /// rows whose Col_Code is "102", whose Moien_Code is not empty and whose Tafzili_Code and
        /// Description are empty, sorted by name. On error the message is shown and the DataSet is
        /// returned anyway, possibly without that table.
        /// </summary>
        public DataSet FindAllMoienHesabBanki(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // TOP (100) PERCENT keeps every row, so the ORDER BY alone decides the order
                    // callers see.
                    cm.CommandText = " SELECT     TOP (100) PERCENT SarfaslId, SarfaslName " +
                                    "    FROM         dbo.Sarfasl " +
                                    "    WHERE     (Col_Code = '102') AND (Moien_Code <> '')" +
                                    "           AND (Tafzili_Code = '') AND (Description = '') " +
                                    "    ORDER BY SarfaslName ";

                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;

                            // A CommandTimeout of 0 removes the client-side time limit, so a slow
                            // query waits instead of failing with a timeout.
                            da.SelectCommand.CommandTimeout = 0;

                            // The connection is already open, so Fill leaves it open and the using
                            // block closes it.
                            da.Fill(ds, "Sarfasl");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The same DataSet object comes back on success and on failure. Callers should test
            // ds.Tables for "Sarfasl" before indexing it.
            return ds;
        }

        /// <summary>
        /// Lists bank accounts with a display string built in SQL and returned under the column
        /// name AccountNumber, in a table named "BankAccounts". Criteria is pasted between the join
        /// and the ORDER BY as raw SQL text. It must be empty or a complete clause starting with a
        /// space, such as " WHERE dbo.BankAccounts.IsActive = 1".
        /// </summary>
        public DataSet FindAllPosBank(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The display string is BankName, a space, the first CASE text when
                    // Jari_Hasaneh is 1 and the second otherwise (NULL included), a space, then
                    // AccountNumber. Under SQL Server's default null handling, a NULL BankName or
                    // AccountNumber makes the whole value NULL.
                    cm.CommandText = " SELECT     dbo.BankAccounts.AccountId, " +
                                     "   dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh " +
                                     " WHEN 1 THEN 'جاری ' ELSE 'قرض الحسنه  ' END + ' ' + dbo.BankAccounts.AccountNumber   AS AccountNumber " +
                                     " FROM         dbo.BankAccounts INNER JOIN  " +
                                     "  dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " + Criteria + " ORDER BY BankName";

                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;

                            da.SelectCommand.CommandTimeout = 0;

                            // Callers bind to the table name "BankAccounts".
                            // FindAllPosBankInForoshFori uses the same name and the same columns,
                            // so the two results can be bound the same way.
                            da.Fill(ds, "BankAccounts");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Gives the same list as FindAllPosBank, with an extra inner join to BankAccount_Pos. Only
        /// accounts that have at least one BankAccount_Pos row appear, and Criteria may also filter
        /// on BankAccount_Pos columns.
        /// </summary>
        public DataSet FindAllPosBankInForoshFori(string Criteria)
        {
            DataSet ds = new DataSet();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // Because the join is inner and not grouped, an account with several
                    // BankAccount_Pos rows appears once for each of them.
                    cm.CommandText = " SELECT     dbo.BankAccounts.AccountId, " +
                                     "   dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh " +
                                     " WHEN 1 THEN 'جاری ' ELSE 'قرض الحسنه  ' END + ' ' + dbo.BankAccounts.AccountNumber   AS AccountNumber " +
                                     " FROM         dbo.BankAccounts INNER JOIN  " +
                                     "  dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId  INNER JOIN" +
                                     " dbo.BankAccount_Pos ON dbo.BankAccounts.AccountId = dbo.BankAccount_Pos.AccountId " + Criteria + " ORDER BY BankName";

                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;

                            da.SelectCommand.CommandTimeout = 0;

                            da.Fill(ds, "BankAccounts");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// The company's active, online card-terminal accounts set up for one PC (lower-cased host
        /// name), as the payment forms' card-account lookups list them (table "BankAccounts").
        /// </summary>
        public DataTable FindOnlinePosBankOfPc(string PcName)
        {
            // The table gets its name before the query runs, so callers that look it up as
            // "BankAccounts" find it even when it is empty.
            DataTable dt = new DataTable("BankAccounts");
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // Dapper opens the closed connection itself and sends PcName as a parameter.
                    // DataTable.Load reads every row. CustomerId must be 0 and Pos_Connected,
                    // IsActive and IsOnline must each equal 1, so a NULL in any of them excludes
                    // the row.
                    dt.Load(cn.ExecuteReader(" SELECT     dbo.BankAccounts.AccountId, " +
                                     "   dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh " +
                                     " WHEN 1 THEN 'جاری ' ELSE 'قرض الحسنه  ' END + ' ' + dbo.BankAccounts.AccountNumber   AS AccountNumber " +
                                     " FROM         dbo.BankAccounts INNER JOIN  " +
                                     "  dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId  INNER JOIN" +
                                     " dbo.BankAccount_Pos ON dbo.BankAccounts.AccountId = dbo.BankAccount_Pos.AccountId " +
                                     " WHERE (dbo.BankAccounts.CustomerId = 0) AND (dbo.BankAccounts.Pos_Connected = 1) AND (dbo.BankAccounts.IsActive = 1) AND (dbo.BankAccount_Pos.IsOnline = 1) AND (PcName = @PcName) ORDER BY BankName",
                                     new { PcName }));
                }
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the empty table is returned, so a lookup
                // bound to it simply shows no rows.
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return dt;
        }

        /// <summary>
        /// Returns the three code parts stored on one account. If no row matches, dr.Read() returns
        /// false, the first IsDBNull call throws, and the catch turns the result into null. An
        /// unknown id therefore gives null, not an empty object.
        /// </summary>
        public Col_Moien_TafziliDATA GetCol_Moien_TafziliByAccountId(int AccountId)
        {
            Col_Moien_TafziliDATA accountCodes = new Col_Moien_TafziliDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "SELECT     Col_Code, Moien_Code, Tafzili_Code " +
                                     " FROM         dbo.BankAccounts " +
                                      " WHERE     (AccountId = @AccountId)";

                    cm.Parameters.Clear();
                    // AccountId travels as a parameter, and the WHERE clause picks at most the
                    // first row that the reader returns.
                    cm.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            dr.Read();

                            // GetOrdinal resolves each column's position by name, which works
                            // before any row is read. The column order in the SELECT can change
                            // without touching the reads below.
                            int Col_Code = dr.GetOrdinal("Col_Code");
                            int Moien_Code = dr.GetOrdinal("Moien_Code");
                            int Tafzili_Code = dr.GetOrdinal("Tafzili_Code");

                            // A NULL column leaves that member of Col_Moien_TafziliDATA at its
                            // initial value instead of throwing.
                            if (!dr.IsDBNull(Col_Code))
                                accountCodes.Col_Code = dr.GetString(Col_Code);
                            if (!dr.IsDBNull(Moien_Code))
                                accountCodes.Moien_Code = dr.GetString(Moien_Code);
                            if (!dr.IsDBNull(Tafzili_Code))
                                accountCodes.Tafzili_Code = dr.GetString(Tafzili_Code);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a missing account, is reported as null rather
                        // than as a partly filled object.
                        accountCodes = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // Callers must check for null before they read the codes.
            return accountCodes;
        }

        /// <summary>
        /// Loads the accounts whose CustomerId equals the argument. The inner join to Banks means
        /// only accounts whose BankId exists in Banks are returned. Errors give an empty list and
        /// are shown only when withMessage is true.
        /// </summary>
        public List<BankAccountsDATA> FindCustomerAllBankAccounts(int CustomerId, bool withMessage)
        {
            List<BankAccountsDATA> XUOM = new List<BankAccountsDATA>();
            try
            {
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    // The column list includes the fields GetById reads, plus BankName from the
                    // join. Dapper fills BankAccountsDATA members whose names match column names
                    // and ignores columns it cannot match.
                    string qry = "SELECT     dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.CustomerId, " +
                                " dbo.BankAccounts.AccountNumber,  dbo.BankAccounts.Col_Code, dbo.BankAccounts.Moien_Code, " +
                                " dbo.BankAccounts.Tafzili_Code, dbo.BankAccounts.Jari_Hasaneh, " +
                                " dbo.BankAccounts.Description, dbo.Banks.BankName, " +
                                " dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber, " +
                                " dbo.BankAccounts.Pos_Connected, dbo.BankAccounts.PosSerial, " +
                                " dbo.BankAccounts.HazinehId, dbo.BankAccounts.Cost, " +
                                " dbo.BankAccounts.MaxCost ,dbo.BankAccounts.IsActive ,dbo.BankAccounts.myTimeStamp, " +
                                " dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab , dbo.BankAccounts.Shaba, " +
                                " dbo.BankAccounts.HasShaba,dbo.BankAccounts.DarJaryanVosoolColCode,dbo.BankAccounts.DarJaryanVosoolColCode, " +
                                " dbo.BankAccounts.DarJaryanVosoolMoienCode,dbo.BankAccounts.DarJaryanVosoolTafziliCode,dbo.BankAccounts.DarJaryanVosoolCode, " +
                                " dbo.BankAccounts.AsnadPardakhtaniColCode,dbo.BankAccounts.AsnadPardakhtaniMoienCode,dbo.BankAccounts.AsnadPardakhtaniTafziliCode, " +
                                " dbo.BankAccounts.AsnadPardakhtaniCode " +
                                " FROM         dbo.BankAccounts INNER JOIN " +
                                "       dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " +
                                " where CustomerId=@CustomerId ";

                    // Dapper buffers the rows by default, and ToList copies them into the returned
                    // list before the using block closes the connection.
                    XUOM = cn.Query<BankAccountsDATA>(qry, new { CustomerId = CustomerId }).ToList();
                }
            }
            catch (Exception ex)
            {
                // With withMessage false, a query error and a customer without accounts both give
                // an empty list.
                if (withMessage)
                    XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return XUOM;

        }

        /// <summary>
        /// Builds a full BankAccountsDATA for one AccountId in two phases. The first phase is a
        /// hand-mapped read of the BankAccounts row joined to Banks. The second phase attaches the
        /// bank, the customer when CustomerId &gt; 0, the Hazineh Sarfasl row when HazinehId &gt;
        /// 0, and the BankAccount_Pos row for this machine. A failure in either phase yields null,
        /// and Delete and Update depend on that.
        /// </summary>
        public BankAccountsDATA GetById(int BankAccount_Id)
        {
            BankAccountsDATA bankAccountsData = new BankAccountsDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The join is inner, so an account whose BankId has no Banks row is not found,
                    // and the method ends with null.
                    cm.CommandText = "SELECT     dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.CustomerId, " +
                                   " dbo.BankAccounts.AccountNumber,  dbo.BankAccounts.Col_Code, dbo.BankAccounts.Moien_Code, " +
                                    " dbo.BankAccounts.Tafzili_Code, dbo.BankAccounts.Jari_Hasaneh, " +
                                    " dbo.BankAccounts.Description, dbo.Banks.BankName, " +
                                    " dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber, " +
                                    " dbo.BankAccounts.Pos_Connected, dbo.BankAccounts.PosSerial, " +
                                    " dbo.BankAccounts.HazinehId, dbo.BankAccounts.Cost, " +
                                    " dbo.BankAccounts.MaxCost ,dbo.BankAccounts.IsActive ,dbo.BankAccounts.myTimeStamp, " +
                                    " dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab , dbo.BankAccounts.Shaba, " +
                                    " dbo.BankAccounts.HasShaba,dbo.BankAccounts.DarJaryanVosoolColCode,dbo.BankAccounts.DarJaryanVosoolColCode, " +
                                    " dbo.BankAccounts.DarJaryanVosoolMoienCode,dbo.BankAccounts.DarJaryanVosoolTafziliCode,dbo.BankAccounts.DarJaryanVosoolCode, " +
                                    " dbo.BankAccounts.AsnadPardakhtaniColCode,dbo.BankAccounts.AsnadPardakhtaniMoienCode,dbo.BankAccounts.AsnadPardakhtaniTafziliCode, " +
                                    " dbo.BankAccounts.AsnadPardakhtaniCode " +
                                    " FROM         dbo.BankAccounts INNER JOIN " +
                                    "       dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " +
                                    " where AccountId=@AccountId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AccountId", BankAccount_Id);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // If no row matches, Read returns false, the first IsDBNull below
                            // throws, and the catch sets the result to null.
                            dr.Read();

                            //GetOrdinal(): Gets the column ordinal by using the column name
                            int BankId = dr.GetOrdinal("BankId");
                            // Each field below is assigned only when its column is not NULL. A
                            // NULL leaves the BankAccountsDATA default in place instead of
                            // throwing.
                            int BankName = dr.GetOrdinal("BankName");
                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchNumber = dr.GetOrdinal("BranchNumber");
                            int Customers_Id = dr.GetOrdinal("CustomerId");
                            int AccountNumber = dr.GetOrdinal("AccountNumber");
                            int Col_Code = dr.GetOrdinal("Col_Code");
                            int Moien_Code = dr.GetOrdinal("Moien_Code");
                            int Tafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int Jari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int Descrition = dr.GetOrdinal("Description");
                            int Pos_Connected = dr.GetOrdinal("Pos_Connected");
                            int PosSerial = dr.GetOrdinal("PosSerial");
                            int HazinehId = dr.GetOrdinal("HazinehId");
                            int Cost = dr.GetOrdinal("Cost");
                            int MaxCost = dr.GetOrdinal("MaxCost");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int CartNumber = dr.GetOrdinal("CartNumber");
                            int SahebHesab = dr.GetOrdinal("SahebHesab");
                            int Shaba = dr.GetOrdinal("Shaba");
                            int HasShaba = dr.GetOrdinal("HasShaba");

                            int DarJaryanVosoolColCode = dr.GetOrdinal("DarJaryanVosoolColCode");
                            int DarJaryanVosoolMoienCode = dr.GetOrdinal("DarJaryanVosoolMoienCode");
                            int DarJaryanVosoolTafziliCode = dr.GetOrdinal("DarJaryanVosoolTafziliCode");
                            int DarJaryanVosoolCode = dr.GetOrdinal("DarJaryanVosoolCode");

                            int AsnadPardakhtaniColCode = dr.GetOrdinal("AsnadPardakhtaniColCode");
                            int AsnadPardakhtaniMoienCode = dr.GetOrdinal("AsnadPardakhtaniMoienCode");
                            int AsnadPardakhtaniTafziliCode = dr.GetOrdinal("AsnadPardakhtaniTafziliCode");
                            int AsnadPardakhtaniCode = dr.GetOrdinal("AsnadPardakhtaniCode");

                            // AccountId is set from the argument, not read from the row. The WHERE
                            // clause guarantees the two are the same number.
                            bankAccountsData.AccountId = BankAccount_Id;
                            if (!dr.IsDBNull(BankId))
                                bankAccountsData.BankId = dr.GetInt32(BankId);
                            if (!dr.IsDBNull(BankName))
                                bankAccountsData.theBank.BankName = dr.GetString(BankName);
                            if (!dr.IsDBNull(BranchName))
                                bankAccountsData.BranchName = dr.GetString(BranchName);
                            if (!dr.IsDBNull(BranchNumber))
                                bankAccountsData.BranchNumber = dr.GetString(BranchNumber);
                            if (!dr.IsDBNull(Customers_Id))
                                bankAccountsData.CustomerId = dr.GetInt32(Customers_Id);
                            if (!dr.IsDBNull(AccountNumber))
                                bankAccountsData.AccountNumber = dr.GetString(AccountNumber);
                            if (!dr.IsDBNull(Col_Code))
                                bankAccountsData.Col_Code = dr.GetString(Col_Code);
                            if (!dr.IsDBNull(Moien_Code))
                                bankAccountsData.Moien_Code = dr.GetString(Moien_Code);
                            if (!dr.IsDBNull(Tafzili_Code))
                                bankAccountsData.Tafzili_Code = dr.GetString(Tafzili_Code);
                            // Jari_Hasaneh, Pos_Connected, IsActive and HasShaba are read with
                            // GetBoolean, so these columns must be SQL bit. Any other type throws
                            // InvalidCastException and the method returns null.
                            if (!dr.IsDBNull(Jari_Hasaneh))
                                bankAccountsData.Jari_Hasaneh = dr.GetBoolean(Jari_Hasaneh);
                            if (!dr.IsDBNull(Descrition))
                                bankAccountsData.Descrition = dr.GetString(Descrition);
                            if (!dr.IsDBNull(Pos_Connected))
                                bankAccountsData.Pos_Connected = dr.GetBoolean(Pos_Connected);
                            if (!dr.IsDBNull(PosSerial))
                                bankAccountsData.PosSerial = dr.GetString(PosSerial);
                            if (!dr.IsDBNull(HazinehId))
                                bankAccountsData.HazinehId = dr.GetInt32(HazinehId);
                            // GetDecimal needs decimal or money columns for Cost and MaxCost. Any
                            // other numeric type throws and gives null.
                            if (!dr.IsDBNull(Cost))
                                bankAccountsData.Cost = dr.GetDecimal(Cost);
                            if (!dr.IsDBNull(MaxCost))
                                bankAccountsData.MaxCost = dr.GetDecimal(MaxCost);
                            if (!dr.IsDBNull(IsActive))
                                bankAccountsData.IsActive = dr.GetBoolean(IsActive);
                            // The myTimeStamp bytes are kept so that Update can compare them and
                            // also use them in its WHERE clause to detect a concurrent edit.
                            if (!dr.IsDBNull(MyTimeStamp))
                                bankAccountsData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                            if (!dr.IsDBNull(CartNumber))
                                bankAccountsData.CartNumber = dr.GetString(CartNumber);
                            if (!dr.IsDBNull(SahebHesab))
                                bankAccountsData.SahebHesab = dr.GetString(SahebHesab);
                            if (!dr.IsDBNull(Shaba))
                                bankAccountsData.Shaba = dr.GetString(Shaba);
                            if (!dr.IsDBNull(HasShaba))
                                bankAccountsData.HasShaba = dr.GetBoolean(HasShaba);

                            if (!dr.IsDBNull(DarJaryanVosoolColCode))
                                bankAccountsData.DarJaryanVosoolColCode = dr.GetString(DarJaryanVosoolColCode);
                            if (!dr.IsDBNull(DarJaryanVosoolMoienCode))
                                bankAccountsData.DarJaryanVosoolMoienCode = dr.GetString(DarJaryanVosoolMoienCode);
                            if (!dr.IsDBNull(DarJaryanVosoolTafziliCode))
                                bankAccountsData.DarJaryanVosoolTafziliCode = dr.GetString(DarJaryanVosoolTafziliCode);
                            if (!dr.IsDBNull(DarJaryanVosoolCode))
                                bankAccountsData.DarJaryanVosoolCode = dr.GetString(DarJaryanVosoolCode);

                            if (!dr.IsDBNull(AsnadPardakhtaniColCode))
                                bankAccountsData.AsnadPardakhtaniColCode = dr.GetString(AsnadPardakhtaniColCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniMoienCode))
                                bankAccountsData.AsnadPardakhtaniMoienCode = dr.GetString(AsnadPardakhtaniMoienCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniTafziliCode))
                                bankAccountsData.AsnadPardakhtaniTafziliCode = dr.GetString(AsnadPardakhtaniTafziliCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniCode))
                                bankAccountsData.AsnadPardakhtaniCode = dr.GetString(AsnadPardakhtaniCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        bankAccountsData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The second phase also runs after the first phase has set bankAccountsData to null.
            // Member access then throws a NullReferenceException, which this catch turns back into
            // null, so both kinds of failure look the same to the caller.
            try
            {
                BanksDA banksDA = new BanksDA();
                // The bank object is reloaded through BanksDA.GetByIdByDapper, replacing the one
                // that received BankName above.
                bankAccountsData.theBank = banksDA.GetByIdByDapper(bankAccountsData.BankId);

                // CustomerId 0 skips the customer lookup and leaves theCustomer at its default.
                if (bankAccountsData.CustomerId > 0)
                {
                    CustomerDA CustomerDA = new CustomerDA();
                    bankAccountsData.theCustomer = CustomerDA.GetByIdByDapper(bankAccountsData.CustomerId);
                }

                // HazinehId points at a Sarfasl row, which is loaded through SarfaslDA. A value of
                // 0 or less skips the lookup.
                if (bankAccountsData.HazinehId > 0)
                {
                    SarfaslDA HazinehDA = new SarfaslDA();
                    bankAccountsData.TheHazineh = HazinehDA.GetByIdByDapper(bankAccountsData.HazinehId);
                }

                BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();
                // The POS row is looked up by this PC's host name, trimmed and lower-cased. The
                // same account can therefore carry different TheBankAccount_Pos values on
                // different machines. Update compares this value with the edited copy to decide
                // whether to insert, update or delete the row.
                bankAccountsData.TheBankAccount_Pos = BankAccount_PosDA.GetById(System.Net.Dns.GetHostName().Trim().ToLower(), bankAccountsData.AccountId);
            }
            catch (Exception)
            {
                // Errors in this phase are not shown, unlike those in the first phase, and they
                // also produce null.
                bankAccountsData = null;
            }
            // Callers must check for null, which stands for any failure in either phase.
            return bankAccountsData;
        }

        /// <summary>
        /// Runs the same two-phase load as GetById, but finds the row by its AsnadPardakhtaniCode
        /// with SELECT *. AccountId is read from the row, and BankName is not part of the first
        /// phase. If several accounts share the code, only the first row read is used, and there is
        /// no ORDER BY to fix which one that is.
        /// </summary>
        public BankAccountsDATA GetByAsnadPardakhtaniCode(string asnadPardakhtaniCode)
        {
            BankAccountsDATA bankAccountsData = new BankAccountsDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // With SELECT *, any GetOrdinal below throws if its column is missing from
                    // BankAccounts, and the catch then returns null.
                    cm.CommandText = "select * from BankAccounts where AsnadPardakhtaniCode=@AsnadPardakhtaniCode ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniCode", asnadPardakhtaniCode);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // A code with no matching row makes the first IsDBNull throw, which
                            // gives null.
                            dr.Read();

                            //GetOrdinal(): Gets the column ordinal by using the column name
                            int AccountId = dr.GetOrdinal("AccountId");
                            int BankId = dr.GetOrdinal("BankId");
                            int Customers_Id = dr.GetOrdinal("CustomerId");
                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchNumber = dr.GetOrdinal("BranchNumber");
                            int AccountNumber = dr.GetOrdinal("AccountNumber");
                            int Col_Code = dr.GetOrdinal("Col_Code");
                            int Moien_Code = dr.GetOrdinal("Moien_Code");
                            int Tafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int Jari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int Descrition = dr.GetOrdinal("Description");
                            int Pos_Connected = dr.GetOrdinal("Pos_Connected");
                            int PosSerial = dr.GetOrdinal("PosSerial");
                            int HazinehId = dr.GetOrdinal("HazinehId");
                            int Cost = dr.GetOrdinal("Cost");
                            int MaxCost = dr.GetOrdinal("MaxCost");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int CartNumber = dr.GetOrdinal("CartNumber");
                            int SahebHesab = dr.GetOrdinal("SahebHesab");
                            int Shaba = dr.GetOrdinal("Shaba");
                            int HasShaba = dr.GetOrdinal("HasShaba");

                            int DarJaryanVosoolColCode = dr.GetOrdinal("DarJaryanVosoolColCode");
                            int DarJaryanVosoolMoienCode = dr.GetOrdinal("DarJaryanVosoolMoienCode");
                            int DarJaryanVosoolTafziliCode = dr.GetOrdinal("DarJaryanVosoolTafziliCode");
                            int DarJaryanVosoolCode = dr.GetOrdinal("DarJaryanVosoolCode");

                            int AsnadPardakhtaniColCode = dr.GetOrdinal("AsnadPardakhtaniColCode");
                            int AsnadPardakhtaniMoienCode = dr.GetOrdinal("AsnadPardakhtaniMoienCode");
                            int AsnadPardakhtaniTafziliCode = dr.GetOrdinal("AsnadPardakhtaniTafziliCode");
                            int AsnadPardakhtaniCode = dr.GetOrdinal("AsnadPardakhtaniCode");

                            // Here AccountId comes from the row, so the returned object carries
                            // the id of whichever account matched the code.
                            if (!dr.IsDBNull(AccountId))
                                bankAccountsData.AccountId = dr.GetInt32(AccountId);
                            if (!dr.IsDBNull(BankId))
                                bankAccountsData.BankId = dr.GetInt32(BankId);
                            if (!dr.IsDBNull(Customers_Id))
                                bankAccountsData.CustomerId = dr.GetInt32(Customers_Id);
                            if (!dr.IsDBNull(BranchName))
                                bankAccountsData.BranchName = dr.GetString(BranchName);
                            if (!dr.IsDBNull(BranchNumber))
                                bankAccountsData.BranchNumber = dr.GetString(BranchNumber);
                            if (!dr.IsDBNull(AccountNumber))
                                bankAccountsData.AccountNumber = dr.GetString(AccountNumber);
                            if (!dr.IsDBNull(Col_Code))
                                bankAccountsData.Col_Code = dr.GetString(Col_Code);
                            if (!dr.IsDBNull(Moien_Code))
                                bankAccountsData.Moien_Code = dr.GetString(Moien_Code);
                            if (!dr.IsDBNull(Tafzili_Code))
                                bankAccountsData.Tafzili_Code = dr.GetString(Tafzili_Code);
                            if (!dr.IsDBNull(Jari_Hasaneh))
                                bankAccountsData.Jari_Hasaneh = dr.GetBoolean(Jari_Hasaneh);
                            if (!dr.IsDBNull(Descrition))
                                bankAccountsData.Descrition = dr.GetString(Descrition);
                            if (!dr.IsDBNull(Pos_Connected))
                                bankAccountsData.Pos_Connected = dr.GetBoolean(Pos_Connected);
                            if (!dr.IsDBNull(PosSerial))
                                bankAccountsData.PosSerial = dr.GetString(PosSerial);
                            if (!dr.IsDBNull(HazinehId))
                                bankAccountsData.HazinehId = dr.GetInt32(HazinehId);
                            if (!dr.IsDBNull(Cost))
                                bankAccountsData.Cost = dr.GetDecimal(Cost);
                            if (!dr.IsDBNull(MaxCost))
                                bankAccountsData.MaxCost = dr.GetDecimal(MaxCost);
                            if (!dr.IsDBNull(IsActive))
                                bankAccountsData.IsActive = dr.GetBoolean(IsActive);
                            if (!dr.IsDBNull(MyTimeStamp))
                                bankAccountsData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                            if (!dr.IsDBNull(CartNumber))
                                bankAccountsData.CartNumber = dr.GetString(CartNumber);
                            if (!dr.IsDBNull(SahebHesab))
                                bankAccountsData.SahebHesab = dr.GetString(SahebHesab);
                            if (!dr.IsDBNull(Shaba))
                                bankAccountsData.Shaba = dr.GetString(Shaba);
                            if (!dr.IsDBNull(HasShaba))
                                bankAccountsData.HasShaba = dr.GetBoolean(HasShaba);

                            if (!dr.IsDBNull(DarJaryanVosoolColCode))
                                bankAccountsData.DarJaryanVosoolColCode = dr.GetString(DarJaryanVosoolColCode);
                            if (!dr.IsDBNull(DarJaryanVosoolMoienCode))
                                bankAccountsData.DarJaryanVosoolMoienCode = dr.GetString(DarJaryanVosoolMoienCode);
                            if (!dr.IsDBNull(DarJaryanVosoolTafziliCode))
                                bankAccountsData.DarJaryanVosoolTafziliCode = dr.GetString(DarJaryanVosoolTafziliCode);
                            if (!dr.IsDBNull(DarJaryanVosoolCode))
                                bankAccountsData.DarJaryanVosoolCode = dr.GetString(DarJaryanVosoolCode);

                            if (!dr.IsDBNull(AsnadPardakhtaniColCode))
                                bankAccountsData.AsnadPardakhtaniColCode = dr.GetString(AsnadPardakhtaniColCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniMoienCode))
                                bankAccountsData.AsnadPardakhtaniMoienCode = dr.GetString(AsnadPardakhtaniMoienCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniTafziliCode))
                                bankAccountsData.AsnadPardakhtaniTafziliCode = dr.GetString(AsnadPardakhtaniTafziliCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniCode))
                                bankAccountsData.AsnadPardakhtaniCode = dr.GetString(AsnadPardakhtaniCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A missing or failing row is reported once in a message box. The second
                        // phase then turns the null into a silent null return.
                        bankAccountsData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // As in GetById, a null from the first phase makes this block throw, and the method
            // returns null without a further message.
            try
            {
                BanksDA banksDA = new BanksDA();
                bankAccountsData.theBank = banksDA.GetByIdByDapper(bankAccountsData.BankId);

                if (bankAccountsData.CustomerId > 0)
                {
                    CustomerDA CustomerDA = new CustomerDA();
                    bankAccountsData.theCustomer = CustomerDA.GetByIdByDapper(bankAccountsData.CustomerId);
                }

                if (bankAccountsData.HazinehId > 0)
                {
                    SarfaslDA HazinehDA = new SarfaslDA();
                    bankAccountsData.TheHazineh = HazinehDA.GetByIdByDapper(bankAccountsData.HazinehId);
                }

                BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();
                // The POS row is keyed on this machine's host name, exactly as in GetById.
                bankAccountsData.TheBankAccount_Pos = BankAccount_PosDA.GetById(System.Net.Dns.GetHostName().Trim().ToLower(), bankAccountsData.AccountId);
            }
            catch (Exception)
            {
                bankAccountsData = null;
            }
            return bankAccountsData;
        }

        /// <summary>
        /// Runs the same load as GetByAsnadPardakhtaniCode but matches on DarJaryanVosoolCode. When
        /// several accounts share the code, the first row read wins.
        /// </summary>
        public BankAccountsDATA GetByDarJaryanVosoolCode(string darJaryanVosoolCode)
        {
            BankAccountsDATA bankAccountsData = new BankAccountsDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The code is sent as a parameter and compared exactly. A value such as
                    // "10400020005" matches only rows that store that same string.
                    cm.CommandText = "select * from BankAccounts where DarJaryanVosoolCode=@DarJaryanVosoolCode ";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@DarJaryanVosoolCode", darJaryanVosoolCode);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // No matching row means Read returns false, the first IsDBNull throws,
                            // and the method returns null after a message.
                            dr.Read();

                            //GetOrdinal(): Gets the column ordinal by using the column name
                            int AccountId = dr.GetOrdinal("AccountId");
                            int BankId = dr.GetOrdinal("BankId");
                            int Customers_Id = dr.GetOrdinal("CustomerId");
                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchNumber = dr.GetOrdinal("BranchNumber");
                            int AccountNumber = dr.GetOrdinal("AccountNumber");
                            int Col_Code = dr.GetOrdinal("Col_Code");
                            int Moien_Code = dr.GetOrdinal("Moien_Code");
                            int Tafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int Jari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int Descrition = dr.GetOrdinal("Description");
                            int Pos_Connected = dr.GetOrdinal("Pos_Connected");
                            int PosSerial = dr.GetOrdinal("PosSerial");
                            int HazinehId = dr.GetOrdinal("HazinehId");
                            int Cost = dr.GetOrdinal("Cost");
                            int MaxCost = dr.GetOrdinal("MaxCost");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int CartNumber = dr.GetOrdinal("CartNumber");
                            int SahebHesab = dr.GetOrdinal("SahebHesab");
                            int Shaba = dr.GetOrdinal("Shaba");
                            int HasShaba = dr.GetOrdinal("HasShaba");

                            int DarJaryanVosoolColCode = dr.GetOrdinal("DarJaryanVosoolColCode");
                            int DarJaryanVosoolMoienCode = dr.GetOrdinal("DarJaryanVosoolMoienCode");
                            int DarJaryanVosoolTafziliCode = dr.GetOrdinal("DarJaryanVosoolTafziliCode");
                            int DarJaryanVosoolCode = dr.GetOrdinal("DarJaryanVosoolCode");

                            int AsnadPardakhtaniColCode = dr.GetOrdinal("AsnadPardakhtaniColCode");
                            int AsnadPardakhtaniMoienCode = dr.GetOrdinal("AsnadPardakhtaniMoienCode");
                            int AsnadPardakhtaniTafziliCode = dr.GetOrdinal("AsnadPardakhtaniTafziliCode");
                            int AsnadPardakhtaniCode = dr.GetOrdinal("AsnadPardakhtaniCode");

                            if (!dr.IsDBNull(AccountId))
                                bankAccountsData.AccountId = dr.GetInt32(AccountId);
                            if (!dr.IsDBNull(BankId))
                                bankAccountsData.BankId = dr.GetInt32(BankId);
                            if (!dr.IsDBNull(Customers_Id))
                                bankAccountsData.CustomerId = dr.GetInt32(Customers_Id);
                            if (!dr.IsDBNull(BranchName))
                                bankAccountsData.BranchName = dr.GetString(BranchName);
                            if (!dr.IsDBNull(BranchNumber))
                                bankAccountsData.BranchNumber = dr.GetString(BranchNumber);
                            if (!dr.IsDBNull(AccountNumber))
                                bankAccountsData.AccountNumber = dr.GetString(AccountNumber);
                            if (!dr.IsDBNull(Col_Code))
                                bankAccountsData.Col_Code = dr.GetString(Col_Code);
                            if (!dr.IsDBNull(Moien_Code))
                                bankAccountsData.Moien_Code = dr.GetString(Moien_Code);
                            if (!dr.IsDBNull(Tafzili_Code))
                                bankAccountsData.Tafzili_Code = dr.GetString(Tafzili_Code);
                            if (!dr.IsDBNull(Jari_Hasaneh))
                                bankAccountsData.Jari_Hasaneh = dr.GetBoolean(Jari_Hasaneh);
                            if (!dr.IsDBNull(Descrition))
                                bankAccountsData.Descrition = dr.GetString(Descrition);
                            if (!dr.IsDBNull(Pos_Connected))
                                bankAccountsData.Pos_Connected = dr.GetBoolean(Pos_Connected);
                            if (!dr.IsDBNull(PosSerial))
                                bankAccountsData.PosSerial = dr.GetString(PosSerial);
                            if (!dr.IsDBNull(HazinehId))
                                bankAccountsData.HazinehId = dr.GetInt32(HazinehId);
                            if (!dr.IsDBNull(Cost))
                                bankAccountsData.Cost = dr.GetDecimal(Cost);
                            if (!dr.IsDBNull(MaxCost))
                                bankAccountsData.MaxCost = dr.GetDecimal(MaxCost);
                            if (!dr.IsDBNull(IsActive))
                                bankAccountsData.IsActive = dr.GetBoolean(IsActive);
                            if (!dr.IsDBNull(MyTimeStamp))
                                bankAccountsData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                            if (!dr.IsDBNull(CartNumber))
                                bankAccountsData.CartNumber = dr.GetString(CartNumber);
                            if (!dr.IsDBNull(SahebHesab))
                                bankAccountsData.SahebHesab = dr.GetString(SahebHesab);
                            if (!dr.IsDBNull(Shaba))
                                bankAccountsData.Shaba = dr.GetString(Shaba);
                            if (!dr.IsDBNull(HasShaba))
                                bankAccountsData.HasShaba = dr.GetBoolean(HasShaba);

                            if (!dr.IsDBNull(DarJaryanVosoolColCode))
                                bankAccountsData.DarJaryanVosoolColCode = dr.GetString(DarJaryanVosoolColCode);
                            if (!dr.IsDBNull(DarJaryanVosoolMoienCode))
                                bankAccountsData.DarJaryanVosoolMoienCode = dr.GetString(DarJaryanVosoolMoienCode);
                            if (!dr.IsDBNull(DarJaryanVosoolTafziliCode))
                                bankAccountsData.DarJaryanVosoolTafziliCode = dr.GetString(DarJaryanVosoolTafziliCode);
                            if (!dr.IsDBNull(DarJaryanVosoolCode))
                                bankAccountsData.DarJaryanVosoolCode = dr.GetString(DarJaryanVosoolCode);

                            if (!dr.IsDBNull(AsnadPardakhtaniColCode))
                                bankAccountsData.AsnadPardakhtaniColCode = dr.GetString(AsnadPardakhtaniColCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniMoienCode))
                                bankAccountsData.AsnadPardakhtaniMoienCode = dr.GetString(AsnadPardakhtaniMoienCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniTafziliCode))
                                bankAccountsData.AsnadPardakhtaniTafziliCode = dr.GetString(AsnadPardakhtaniTafziliCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniCode))
                                bankAccountsData.AsnadPardakhtaniCode = dr.GetString(AsnadPardakhtaniCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        bankAccountsData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // A null from the first phase surfaces here as a NullReferenceException and is
            // returned as null without a message.
            try
            {
                BanksDA banksDA = new BanksDA();
                bankAccountsData.theBank = banksDA.GetByIdByDapper(bankAccountsData.BankId);

                if (bankAccountsData.CustomerId > 0)
                {
                    CustomerDA CustomerDA = new CustomerDA();
                    bankAccountsData.theCustomer = CustomerDA.GetByIdByDapper(bankAccountsData.CustomerId);
                }

                if (bankAccountsData.HazinehId > 0)
                {
                    SarfaslDA HazinehDA = new SarfaslDA();
                    bankAccountsData.TheHazineh = HazinehDA.GetByIdByDapper(bankAccountsData.HazinehId);
                }

                BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();
                // The POS data again depends on the current machine's host name.
                bankAccountsData.TheBankAccount_Pos = BankAccount_PosDA.GetById(System.Net.Dns.GetHostName().Trim().ToLower(), bankAccountsData.AccountId);
            }
            catch (Exception)
            {
                bankAccountsData = null;
            }
            return bankAccountsData;
        }

        /// <summary>
        /// Finds the account whose three code parts equal the parts cut from a concatenated code,
        /// then loads it the same way as GetById. Delete(string) calls it to learn which Sarfasl
        /// row to remove.
        /// </summary>
        public BankAccountsDATA GetBySarfaslCode(string Sarfasl_Code)
        {
            BankAccountsDATA bankAccountsData = new BankAccountsDATA();

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "select * from BankAccounts where Col_Code=@Col_Code and Moien_Code=@Moien_Code  and Tafzili_Code=@Tafzili_Code";
                    cm.Parameters.Clear();
                    // The split uses fixed widths: 3 characters of Col_Code, then 4 of Moien_Code.
                    // For example, "10200030001" gives "102" and "0003". A code shorter than 7
                    // characters throws here, before the try, so the exception reaches the caller
                    // instead of a message box.
                    cm.Parameters.AddWithValue("@Col_Code", Sarfasl_Code.Substring(0, 3));
                    cm.Parameters.AddWithValue("@Moien_Code", Sarfasl_Code.Substring(3, 4));

                    // Longer codes take 4 more characters as Tafzili_Code, which is "0001" in the
                    // example. A 7-character code such as "1020003" is matched against an empty
                    // Tafzili_Code. Lengths 8 to 10 throw from Substring(7, 4).
                    if (Sarfasl_Code.Length > 7)
                        cm.Parameters.AddWithValue("@Tafzili_Code", Sarfasl_Code.Substring(7, 4));
                    else
                        cm.Parameters.AddWithValue("@Tafzili_Code", "");

                    try
                    {
                        // cn.Open and everything after it sit inside the try, so database errors
                        // show a message and give null, unlike the length errors above.
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // No matching account means Read returns false, the first IsDBNull
                            // throws, and the result is null.
                            dr.Read();

                            //GetOrdinal(): Gets the column ordinal by using the column name
                            int AccountId = dr.GetOrdinal("AccountId");
                            int BankId = dr.GetOrdinal("BankId");
                            int Customers_Id = dr.GetOrdinal("CustomerId");
                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchNumber = dr.GetOrdinal("BranchNumber");
                            int AccountNumber = dr.GetOrdinal("AccountNumber");
                            int Col_Code = dr.GetOrdinal("Col_Code");
                            int Moien_Code = dr.GetOrdinal("Moien_Code");
                            int Tafzili_Code = dr.GetOrdinal("Tafzili_Code");
                            int Jari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int Descrition = dr.GetOrdinal("Description");
                            int Pos_Connected = dr.GetOrdinal("Pos_Connected");
                            int PosSerial = dr.GetOrdinal("PosSerial");
                            int HazinehId = dr.GetOrdinal("HazinehId");
                            int Cost = dr.GetOrdinal("Cost");
                            int MaxCost = dr.GetOrdinal("MaxCost");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                            int CartNumber = dr.GetOrdinal("CartNumber");
                            int SahebHesab = dr.GetOrdinal("SahebHesab");
                            int Shaba = dr.GetOrdinal("Shaba");
                            int HasShaba = dr.GetOrdinal("HasShaba");

                            int DarJaryanVosoolColCode = dr.GetOrdinal("DarJaryanVosoolColCode");
                            int DarJaryanVosoolMoienCode = dr.GetOrdinal("DarJaryanVosoolMoienCode");
                            int DarJaryanVosoolTafziliCode = dr.GetOrdinal("DarJaryanVosoolTafziliCode");
                            int DarJaryanVosoolCode = dr.GetOrdinal("DarJaryanVosoolCode");

                            int AsnadPardakhtaniColCode = dr.GetOrdinal("AsnadPardakhtaniColCode");
                            int AsnadPardakhtaniMoienCode = dr.GetOrdinal("AsnadPardakhtaniMoienCode");
                            int AsnadPardakhtaniTafziliCode = dr.GetOrdinal("AsnadPardakhtaniTafziliCode");
                            int AsnadPardakhtaniCode = dr.GetOrdinal("AsnadPardakhtaniCode");

                            // AccountId is read from the matched row, so the caller learns which
                            // account owns the code.
                            if (!dr.IsDBNull(AccountId))
                                bankAccountsData.AccountId = dr.GetInt32(AccountId);
                            if (!dr.IsDBNull(BankId))
                                bankAccountsData.BankId = dr.GetInt32(BankId);
                            if (!dr.IsDBNull(Customers_Id))
                                bankAccountsData.CustomerId = dr.GetInt32(Customers_Id);
                            if (!dr.IsDBNull(BranchName))
                                bankAccountsData.BranchName = dr.GetString(BranchName);
                            if (!dr.IsDBNull(BranchNumber))
                                bankAccountsData.BranchNumber = dr.GetString(BranchNumber);
                            if (!dr.IsDBNull(AccountNumber))
                                bankAccountsData.AccountNumber = dr.GetString(AccountNumber);
                            if (!dr.IsDBNull(Col_Code))
                                bankAccountsData.Col_Code = dr.GetString(Col_Code);
                            if (!dr.IsDBNull(Moien_Code))
                                bankAccountsData.Moien_Code = dr.GetString(Moien_Code);
                            if (!dr.IsDBNull(Tafzili_Code))
                                bankAccountsData.Tafzili_Code = dr.GetString(Tafzili_Code);
                            if (!dr.IsDBNull(Jari_Hasaneh))
                                bankAccountsData.Jari_Hasaneh = dr.GetBoolean(Jari_Hasaneh);
                            if (!dr.IsDBNull(Descrition))
                                bankAccountsData.Descrition = dr.GetString(Descrition);
                            if (!dr.IsDBNull(Pos_Connected))
                                bankAccountsData.Pos_Connected = dr.GetBoolean(Pos_Connected);
                            if (!dr.IsDBNull(PosSerial))
                                bankAccountsData.PosSerial = dr.GetString(PosSerial);
                            if (!dr.IsDBNull(HazinehId))
                                bankAccountsData.HazinehId = dr.GetInt32(HazinehId);
                            if (!dr.IsDBNull(Cost))
                                bankAccountsData.Cost = dr.GetDecimal(Cost);
                            if (!dr.IsDBNull(MaxCost))
                                bankAccountsData.MaxCost = dr.GetDecimal(MaxCost);
                            if (!dr.IsDBNull(IsActive))
                                bankAccountsData.IsActive = dr.GetBoolean(IsActive);
                            if (!dr.IsDBNull(MyTimeStamp))
                                bankAccountsData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                            if (!dr.IsDBNull(CartNumber))
                                bankAccountsData.CartNumber = dr.GetString(CartNumber);
                            if (!dr.IsDBNull(SahebHesab))
                                bankAccountsData.SahebHesab = dr.GetString(SahebHesab);
                            if (!dr.IsDBNull(Shaba))
                                bankAccountsData.Shaba = dr.GetString(Shaba);
                            if (!dr.IsDBNull(HasShaba))
                                bankAccountsData.HasShaba = dr.GetBoolean(HasShaba);

                            if (!dr.IsDBNull(DarJaryanVosoolColCode))
                                bankAccountsData.DarJaryanVosoolColCode = dr.GetString(DarJaryanVosoolColCode);
                            if (!dr.IsDBNull(DarJaryanVosoolMoienCode))
                                bankAccountsData.DarJaryanVosoolMoienCode = dr.GetString(DarJaryanVosoolMoienCode);
                            if (!dr.IsDBNull(DarJaryanVosoolTafziliCode))
                                bankAccountsData.DarJaryanVosoolTafziliCode = dr.GetString(DarJaryanVosoolTafziliCode);
                            if (!dr.IsDBNull(DarJaryanVosoolCode))
                                bankAccountsData.DarJaryanVosoolCode = dr.GetString(DarJaryanVosoolCode);

                            if (!dr.IsDBNull(AsnadPardakhtaniColCode))
                                bankAccountsData.AsnadPardakhtaniColCode = dr.GetString(AsnadPardakhtaniColCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniMoienCode))
                                bankAccountsData.AsnadPardakhtaniMoienCode = dr.GetString(AsnadPardakhtaniMoienCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniTafziliCode))
                                bankAccountsData.AsnadPardakhtaniTafziliCode = dr.GetString(AsnadPardakhtaniTafziliCode);
                            if (!dr.IsDBNull(AsnadPardakhtaniCode))
                                bankAccountsData.AsnadPardakhtaniCode = dr.GetString(AsnadPardakhtaniCode);
                        }
                    }
                    catch (Exception ex)
                    {
                        bankAccountsData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // The related objects are attached exactly as in GetById. A null from the first phase
            // becomes a silent null here.
            try
            {
                BanksDA banksDA = new BanksDA();
                bankAccountsData.theBank = banksDA.GetByIdByDapper(bankAccountsData.BankId);

                if (bankAccountsData.CustomerId > 0)
                {
                    CustomerDA CustomerDA = new CustomerDA();
                    bankAccountsData.theCustomer = CustomerDA.GetByIdByDapper(bankAccountsData.CustomerId);
                }

                if (bankAccountsData.HazinehId > 0)
                {
                    SarfaslDA HazinehDA = new SarfaslDA();
                    bankAccountsData.TheHazineh = HazinehDA.GetByIdByDapper(bankAccountsData.HazinehId);
                }

                BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();
                // The POS data is again keyed on this machine's lower-cased host name.
                bankAccountsData.TheBankAccount_Pos = BankAccount_PosDA.GetById(System.Net.Dns.GetHostName().Trim().ToLower(), bankAccountsData.AccountId);
            }
            catch (Exception)
            {
                bankAccountsData = null;
            }
            // Either a loaded account or null, never a partly filled object from this method.
            return bankAccountsData;
        }

        /// <summary>
        /// Writes a BankAccounts row, keeping its existing AccountId, into the database named by
        /// connectionString. For CustomerId 0 it also inserts the account's three Sarfasl rows,
        /// fetched through SarfaslDA, in one transaction. The account's own Sarfasl row is inserted
        /// unconditionally, and the other two only when IsValidSarfaslId reports their id absent
        /// from the target. Other accounts have their code fields blanked and are inserted alone.
        /// The method returns true only when the write succeeds.
        /// </summary>
        public bool Insert(string connectionString, BankAccountsDATA AccountsData, bool withMessage)
        {
            bool i = false;
            // CustomerId 0 selects the branch that also copies Sarfasl rows. Any other value skips
            // to the blanking code after this block.
            if (AccountsData.CustomerId == 0)
            {
                SarfaslDA SarfaslDA = new SarfaslDA();
                // All three Sarfasl lookups run before the connection opens and outside the
                // transaction. They reflect whatever GetSarfaslByCode reads at call time.
                SarfaslDATA car2car_Sarfasl = SarfaslDA.GetSarfaslByCode(AccountsData.Col_Code + AccountsData.Moien_Code + AccountsData.Tafzili_Code);

                // These two codes are stored as full concatenated codes, so they are looked up as
                // given, for example "10400020005".
                SarfaslDATA DarJaryanVosool_Sarfasl = SarfaslDA.GetSarfaslByCode(AccountsData.DarJaryanVosoolCode);
                SarfaslDATA AsnadPardakhtani_Sarfasl = SarfaslDA.GetSarfaslByCode(AccountsData.AsnadPardakhtaniCode);

                // Both checks run against the target database through connectionString. When a
                // check is true, the matching insert below is skipped, so an existing SarfaslId is
                // not inserted twice.
                bool HasSarfasl = SarfaslDA.IsValidSarfaslId(connectionString, DarJaryanVosool_Sarfasl.SarfaslId, false);
                bool HasSarfasl1 = SarfaslDA.IsValidSarfaslId(connectionString, AsnadPardakhtani_Sarfasl.SarfaslId, false);

                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        // IDENTITY_INSERT is switched on and off within the same batch, so the
                        // AccountId from AccountsData is stored as given. SQL Server allows only
                        // one table per session to have it on, which is why each Sarfasl batch
                        // below switches it on for Sarfasl separately.
                        cm.CommandText = "SET IDENTITY_INSERT dbo.BankAccounts ON " +
                                            "Insert Into BankAccounts " +
                                            " (AccountId,BankId,CustomerId,AccountNumber,BranchName,BranchNumber,Col_Code,Moien_Code,Tafzili_Code,Jari_Hasaneh,Description, " +
                                            " Pos_Connected,PosSerial,HazinehId,Cost,MaxCost,IsActive,CartNumber,SahebHesab,Shaba,HasShaba,DarJaryanVosoolColCode,DarJaryanVosoolMoienCode, " +
                                            " DarJaryanVosoolTafziliCode,DarJaryanVosoolCode,AsnadPardakhtaniColCode,AsnadPardakhtaniMoienCode,AsnadPardakhtaniTafziliCode,AsnadPardakhtaniCode) " +
                                            " values " +
                                            " (@AccountId,@BankId,@CustomerId,@AccountNumber,@BranchName,@BranchNumber,@Col_Code,@Moien_Code,@Tafzili_Code,@Jari_Hasaneh,@Description, " +
                                            " @Pos_Connected,@PosSerial,@HazinehId,@Cost,@MaxCost,@IsActive,@CartNumber,@SahebHesab,@Shaba,@HasShaba,@DarJaryanVosoolColCode,@DarJaryanVosoolMoienCode, " +
                                            " @DarJaryanVosoolTafziliCode,@DarJaryanVosoolCode,@AsnadPardakhtaniColCode,@AsnadPardakhtaniMoienCode,@AsnadPardakhtaniTafziliCode,@AsnadPardakhtaniCode) " +
                                            "     SET IDENTITY_INSERT dbo.BankAccounts OFF ";

                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@AccountId", AccountsData.AccountId);
                        cm.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                        cm.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                        cm.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                        cm.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                        cm.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);

                        cm.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                        cm.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                        cm.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);

                        cm.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                        cm.Parameters.AddWithValue("@Description", AccountsData.Descrition);
                        cm.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                        cm.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                        cm.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                        cm.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                        cm.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                        cm.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);

                        cm.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                        cm.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);
                        cm.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                        cm.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);

                        cm.Parameters.AddWithValue("@DarJaryanVosoolColCode", AccountsData.DarJaryanVosoolColCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolMoienCode", AccountsData.DarJaryanVosoolMoienCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolTafziliCode", AccountsData.DarJaryanVosoolTafziliCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolCode", AccountsData.DarJaryanVosoolCode);

                        cm.Parameters.AddWithValue("@AsnadPardakhtaniColCode", AccountsData.AsnadPardakhtaniColCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniMoienCode", AccountsData.AsnadPardakhtaniMoienCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniTafziliCode", AccountsData.AsnadPardakhtaniTafziliCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniCode", AccountsData.AsnadPardakhtaniCode);

                        try
                        {
                            cn.Open();
                            // The BankAccounts insert and up to three Sarfasl inserts share this
                            // transaction, so a partial copy is not left behind.
                            using (SqlTransaction trn = cn.BeginTransaction())
                            {
                                cm.Transaction = trn;
                                try
                                {
                                    // The BankAccounts row goes in first. Any failure after it
                                    // rolls it back along with everything else.
                                    cm.ExecuteNonQuery();

                                    using (SqlCommand cm1 = new SqlCommand())
                                    {
                                        cm1.Transaction = trn;
                                        cm1.Connection = cn;
                                        cm1.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +
                                                         " Insert Into Sarfasl " +
                                                         " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +
                                                         " values " +
                                                         " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) " +
                                                         "     SET IDENTITY_INSERT dbo.Sarfasl OFF ";
                                        cm1.Parameters.Clear();

                                        cm1.Parameters.AddWithValue("@SarfaslId", car2car_Sarfasl.SarfaslId);
                                        cm1.Parameters.AddWithValue("@SarfaslName", car2car_Sarfasl.SarfaslName);
                                        cm1.Parameters.AddWithValue("@SarfaslCode", car2car_Sarfasl.SarfaslCode);
                                        cm1.Parameters.AddWithValue("@Eccense_GroupId", car2car_Sarfasl.Eccense_GroupId);
                                        cm1.Parameters.AddWithValue("@GroupsId", car2car_Sarfasl.GroupsId);
                                        cm1.Parameters.AddWithValue("@Col_Code", car2car_Sarfasl.Col_Code);
                                        cm1.Parameters.AddWithValue("@Moien_Code", car2car_Sarfasl.Moien_Code);
                                        cm1.Parameters.AddWithValue("@Tafzili_Code", car2car_Sarfasl.Tafzili_Code);
                                        cm1.Parameters.AddWithValue("@CanDelete", car2car_Sarfasl.CanDelete);
                                        // Mandeh is written as 0 for the copied row, whatever
                                        // balance the source Sarfasl row holds.
                                        cm1.Parameters.AddWithValue("@Mandeh", 0);
                                        cm1.Parameters.AddWithValue("@ExpenseCenterId", car2car_Sarfasl.ExpenseCenterId);
                                        cm1.Parameters.AddWithValue("@Description", car2car_Sarfasl.Description);
                                        cm1.ExecuteNonQuery();

                                        //DarJaryanVosool_Sarfasl
                                        if (!HasSarfasl)
                                        {
                                            cm1.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +
                                                            " Insert Into Sarfasl " +
                                                            " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +
                                                            " values " +
                                                            " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) " +
                                                            "     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                            // The same cm1 object is reused for each Sarfasl
                                            // insert. Its text is reassigned and its parameters
                                            // cleared, so the previous row's values do not carry
                                            // over.
                                            cm1.Parameters.Clear();
                                            cm1.Parameters.AddWithValue("@SarfaslId", DarJaryanVosool_Sarfasl.SarfaslId);
                                            cm1.Parameters.AddWithValue("@SarfaslName", DarJaryanVosool_Sarfasl.SarfaslName);
                                            cm1.Parameters.AddWithValue("@SarfaslCode", DarJaryanVosool_Sarfasl.SarfaslCode);
                                            cm1.Parameters.AddWithValue("@Eccense_GroupId", DarJaryanVosool_Sarfasl.Eccense_GroupId);
                                            cm1.Parameters.AddWithValue("@GroupsId", DarJaryanVosool_Sarfasl.GroupsId);
                                            cm1.Parameters.AddWithValue("@Col_Code", DarJaryanVosool_Sarfasl.Col_Code);
                                            cm1.Parameters.AddWithValue("@Moien_Code", DarJaryanVosool_Sarfasl.Moien_Code);
                                            cm1.Parameters.AddWithValue("@Tafzili_Code", DarJaryanVosool_Sarfasl.Tafzili_Code);
                                            cm1.Parameters.AddWithValue("@CanDelete", DarJaryanVosool_Sarfasl.CanDelete);
                                            cm1.Parameters.AddWithValue("@Mandeh", 0);
                                            cm1.Parameters.AddWithValue("@ExpenseCenterId", DarJaryanVosool_Sarfasl.ExpenseCenterId);
                                            cm1.Parameters.AddWithValue("@Description", DarJaryanVosool_Sarfasl.Description);
                                            cm1.ExecuteNonQuery();
                                        }
                                        //AsnadPardakhtani_Sarfasl
                                        if (!HasSarfasl1)
                                        {
                                            cm1.CommandText = "SET IDENTITY_INSERT dbo.Sarfasl ON " +
                                                            " Insert Into Sarfasl " +
                                                            " (SarfaslId,SarfaslName,SarfaslCode,Eccense_GroupId,GroupsId,Col_Code,Moien_Code,Tafzili_Code,CanDelete,Mandeh,ExpenseCenterId,Description) " +
                                                            " values " +
                                                            " (@SarfaslId,@SarfaslName, @SarfaslCode, @Eccense_GroupId, @GroupsId, @Col_Code, @Moien_Code, @Tafzili_Code, @CanDelete, @Mandeh, @ExpenseCenterId, @Description) " +
                                                            "     SET IDENTITY_INSERT dbo.Sarfasl OFF ";

                                            cm1.Parameters.Clear();
                                            cm1.Parameters.AddWithValue("@SarfaslId", AsnadPardakhtani_Sarfasl.SarfaslId);
                                            cm1.Parameters.AddWithValue("@SarfaslName", AsnadPardakhtani_Sarfasl.SarfaslName);
                                            cm1.Parameters.AddWithValue("@SarfaslCode", AsnadPardakhtani_Sarfasl.SarfaslCode);
                                            cm1.Parameters.AddWithValue("@Eccense_GroupId", AsnadPardakhtani_Sarfasl.Eccense_GroupId);
                                            cm1.Parameters.AddWithValue("@GroupsId", AsnadPardakhtani_Sarfasl.GroupsId);
                                            cm1.Parameters.AddWithValue("@Col_Code", AsnadPardakhtani_Sarfasl.Col_Code);
                                            cm1.Parameters.AddWithValue("@Moien_Code", AsnadPardakhtani_Sarfasl.Moien_Code);
                                            cm1.Parameters.AddWithValue("@Tafzili_Code", AsnadPardakhtani_Sarfasl.Tafzili_Code);
                                            cm1.Parameters.AddWithValue("@CanDelete", AsnadPardakhtani_Sarfasl.CanDelete);
                                            cm1.Parameters.AddWithValue("@Mandeh", 0);
                                            cm1.Parameters.AddWithValue("@ExpenseCenterId", AsnadPardakhtani_Sarfasl.ExpenseCenterId);
                                            cm1.Parameters.AddWithValue("@Description", AsnadPardakhtani_Sarfasl.Description);
                                            cm1.ExecuteNonQuery();
                                        }
                                        // Commit comes after up to three Sarfasl inserts, and i
                                        // becomes true only after the commit succeeds.
                                        trn.Commit();
                                        i = true;
                                    }
                                }
                                catch (Exception exInner)
                                {
                                    // Rollback also removes the BankAccounts row, and the method
                                    // returns false. A message is shown only when withMessage is
                                    // true.
                                    trn.Rollback();
                                    if (withMessage)
                                        XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors before the transaction starts, such as cn.Open failing, land
                            // here and also return false.
                            if (withMessage)
                                XtraMessageBox.Show(ex.Message);
                        }
                    }
                }

                // Returning here keeps the CustomerId 0 path from falling into the blanking code
                // below.
                return i;
            }

            // For a non-zero CustomerId, the code fields on the caller's own object are set to
            // empty strings before the insert, so the caller sees the change after the method
            // returns. No Sarfasl rows are written.
            AccountsData.Col_Code = "";
            AccountsData.Moien_Code = "";
            AccountsData.Tafzili_Code = "";

            AccountsData.DarJaryanVosoolColCode = "";
            AccountsData.DarJaryanVosoolMoienCode = "";
            AccountsData.DarJaryanVosoolTafziliCode = "";
            AccountsData.DarJaryanVosoolCode = "";

            AccountsData.AsnadPardakhtaniColCode = "";
            AccountsData.AsnadPardakhtaniMoienCode = "";
            AccountsData.AsnadPardakhtaniTafziliCode = "";
            AccountsData.AsnadPardakhtaniCode = "";

            using (SqlConnection cn = new SqlConnection(connectionString))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The same IDENTITY_INSERT batch as above keeps the given AccountId.
                    cm.CommandText = "SET IDENTITY_INSERT dbo.BankAccounts ON " +
                                     "Insert Into BankAccounts " +
                                     " (AccountId,BankId,CustomerId,AccountNumber,BranchName,BranchNumber,Col_Code,Moien_Code,Tafzili_Code,Jari_Hasaneh,Description, " +
                                     " Pos_Connected,PosSerial,HazinehId,Cost,MaxCost,IsActive,CartNumber,SahebHesab,Shaba,HasShaba,DarJaryanVosoolColCode,DarJaryanVosoolMoienCode, " +
                                     " DarJaryanVosoolTafziliCode,DarJaryanVosoolCode,AsnadPardakhtaniColCode,AsnadPardakhtaniMoienCode,AsnadPardakhtaniTafziliCode,AsnadPardakhtaniCode) " +
                                     " values " +
                                     " (@AccountId,@BankId,@CustomerId,@AccountNumber,@BranchName,@BranchNumber,@Col_Code,@Moien_Code,@Tafzili_Code,@Jari_Hasaneh,@Description, " +
                                     " @Pos_Connected,@PosSerial,@HazinehId,@Cost,@MaxCost,@IsActive,@CartNumber,@SahebHesab,@Shaba,@HasShaba,@DarJaryanVosoolColCode,@DarJaryanVosoolMoienCode, " +
                                     " @DarJaryanVosoolTafziliCode,@DarJaryanVosoolCode,@AsnadPardakhtaniColCode,@AsnadPardakhtaniMoienCode,@AsnadPardakhtaniTafziliCode,@AsnadPardakhtaniCode) " +
                                     "     SET IDENTITY_INSERT dbo.BankAccounts OFF ";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@AccountId", AccountsData.AccountId);
                    cm.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                    cm.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                    cm.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                    cm.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);
                    cm.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                    cm.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                    cm.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                    cm.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);

                    cm.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                    cm.Parameters.AddWithValue("@Description", AccountsData.Descrition);
                    cm.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                    cm.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                    cm.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                    cm.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                    cm.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                    cm.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);

                    cm.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                    cm.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);
                    cm.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                    cm.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);

                    cm.Parameters.AddWithValue("@DarJaryanVosoolColCode", AccountsData.DarJaryanVosoolColCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolMoienCode", AccountsData.DarJaryanVosoolMoienCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolTafziliCode", AccountsData.DarJaryanVosoolTafziliCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolCode", AccountsData.DarJaryanVosoolCode);

                    cm.Parameters.AddWithValue("@AsnadPardakhtaniColCode", AccountsData.AsnadPardakhtaniColCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniMoienCode", AccountsData.AsnadPardakhtaniMoienCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniTafziliCode", AccountsData.AsnadPardakhtaniTafziliCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniCode", AccountsData.AsnadPardakhtaniCode);

                    try
                    {
                        cn.Open();
                        
                        // No transaction is used here, because a single statement is written.
                        try
                        {
                            cm.ExecuteNonQuery();                            
                            // i becomes true when ExecuteNonQuery returns without throwing; the
                            // affected-row count is not checked.
                            i = true;
                        }
                        catch (Exception exInner)
                        {                            
                            if (withMessage)
                                XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (withMessage)
                            XtraMessageBox.Show(ex.Message);
                    }
                }
            }


            // false covers connection errors and insert errors alike.
            return i;
        }

        /// <summary>
        /// Creates a new account through the InsertToBankAccounts stored procedure and returns the
        /// new AccountId it reports, or 0 on any failure or refusal. For CustomerId 0 it first
        /// assigns codes under "102", "104"/"0002" and "402", writing them back into AccountsData.
        /// It then inserts, in one transaction, the account, three Sarfasl rows and, when the
        /// account is flagged online, a BankAccount_Pos row.
        /// </summary>
        public int Insert(BankAccountsDATA AccountsData)
        {
            int Id = 0;
            // CustomerId 0 takes the branch that assigns codes and creates the Sarfasl rows. Any
            // other value goes to the plain insert after this block.
            if (AccountsData.CustomerId == 0)
            {
                SarfaslDA SarfaslDA = new SarfaslDA();

                // Col_Code is overwritten with "102" even if the caller had set another value.
                AccountsData.Col_Code = "102";

                // When Moien_Code is null, the Moien_Code comes from RetMaxMoienCode("102") and
                // Tafzili_Code is empty. Otherwise the given Moien_Code is kept and Tafzili_Code
                // comes from RetMaxTafziliCode("102", Moien_Code).
                if (AccountsData.Moien_Code == null)
                {
                    AccountsData.Moien_Code = SarfaslDA.RetMaxMoienCode(AccountsData.Col_Code);
                    AccountsData.Tafzili_Code = "";
                }
                else
                {
                    AccountsData.Tafzili_Code = SarfaslDA.RetMaxTafziliCode(AccountsData.Col_Code, AccountsData.Moien_Code);
                }

                // The Sarfasl row for Col_Code "102" alone serves as a template. Fields not
                // reassigned below, such as Eccense_GroupId and GroupsId, carry over into the new
                // Sarfasl rows.
                SarfaslDATA car_Sarfasl = SarfaslDA.GetSarfaslByCode(AccountsData.Col_Code);


                // An existing row with the same BankId and AccountNumber stops the insert before
                // any row is written. The number is embedded as a literal with single quotes
                // doubled, so O'1 becomes 'O''1', and a null number is compared as an empty
                // string.
                if (FindDTO(" where dbo.BankAccounts.BankId=" + AccountsData.BankId + " AND dbo.BankAccounts.AccountNumber='" + (AccountsData.AccountNumber ?? "").Replace("'", "''") + "'").Count >= 1)
                {
                    XtraMessageBox.Show("  این شماره حساب در این بانک تکراری است ، قبلا ثبت شده است ", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    // 0 is returned here, the same value used for failure, so the result alone
                    // does not separate a duplicate from an error.
                    return Id;
                }


                // DarJaryanVosool codes sit under the fixed parts "104" and "0002", with the next
                // Tafzili_Code taken from RetMaxTafziliCode.
                AccountsData.DarJaryanVosoolColCode = "104";
                AccountsData.DarJaryanVosoolMoienCode = "0002";
                // The full code is the concatenation of the three parts. For example, "104" +
                // "0002" + "0005" gives "10400020005".
                AccountsData.DarJaryanVosoolTafziliCode = SarfaslDA.RetMaxTafziliCode(AccountsData.DarJaryanVosoolColCode, AccountsData.DarJaryanVosoolMoienCode);
                AccountsData.DarJaryanVosoolCode = AccountsData.DarJaryanVosoolColCode + AccountsData.DarJaryanVosoolMoienCode + AccountsData.DarJaryanVosoolTafziliCode;


                // AsnadPardakhtani codes take the next Moien_Code under "402" and an empty
                // Tafzili_Code.
                AccountsData.AsnadPardakhtaniColCode = "402";
                AccountsData.AsnadPardakhtaniMoienCode = SarfaslDA.RetMaxMoienCode(AccountsData.AsnadPardakhtaniColCode);
                AccountsData.AsnadPardakhtaniTafziliCode = "";
                // The AsnadPardakhtani code is Col_Code plus Moien_Code only. For example, "402" +
                // "0007" gives "4020007", the 7-character form that GetBySarfaslCode accepts.
                AccountsData.AsnadPardakhtaniCode = AccountsData.AsnadPardakhtaniColCode + AccountsData.AsnadPardakhtaniMoienCode;

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        // The stored procedure inserts the row, and its first result column is
                        // read as the new AccountId. No AccountId parameter is sent, unlike the
                        // IDENTITY_INSERT overload.
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                        cm.CommandText = "InsertToBankAccounts";

                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                        cm.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                        cm.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                        cm.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                        cm.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);

                        cm.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                        cm.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                        cm.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);

                        cm.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                        cm.Parameters.AddWithValue("@Description", AccountsData.Descrition);
                        cm.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                        cm.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                        cm.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                        cm.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                        cm.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                        cm.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);

                        cm.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                        cm.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);
                        cm.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                        cm.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);

                        cm.Parameters.AddWithValue("@DarJaryanVosoolColCode", AccountsData.DarJaryanVosoolColCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolMoienCode", AccountsData.DarJaryanVosoolMoienCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolTafziliCode", AccountsData.DarJaryanVosoolTafziliCode);
                        cm.Parameters.AddWithValue("@DarJaryanVosoolCode", AccountsData.DarJaryanVosoolCode);

                        cm.Parameters.AddWithValue("@AsnadPardakhtaniColCode", AccountsData.AsnadPardakhtaniColCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniMoienCode", AccountsData.AsnadPardakhtaniMoienCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniTafziliCode", AccountsData.AsnadPardakhtaniTafziliCode);
                        cm.Parameters.AddWithValue("@AsnadPardakhtaniCode", AccountsData.AsnadPardakhtaniCode);

                        try
                        {
                            cn.Open();
                            // The procedure call, the bank-name read, the Sarfasl inserts and the
                            // POS insert all share this transaction through cn and trn.
                            using (SqlTransaction trn = cn.BeginTransaction())
                            {
                                cm.Transaction = trn;
                                try
                                {
                                    // Convert.ToInt32 turns a null scalar, which means no result
                                    // row, into 0 and so into the rollback path. A DBNull scalar
                                    // throws instead, which also ends in rollback.
                                    Id = Convert.ToInt32(cm.ExecuteScalar());
                                    if (Id == 0)
                                    {
                                        int a = 0;
                                        // forces an exception so the transaction is rolled back
                                        int b = 1 / a;

                                    }
                                    // The template is now turned into the account's own Sarfasl
                                    // row, with SarfaslCode equal to the concatenated parts and
                                    // CanDelete set to true.
                                    car_Sarfasl.Col_Code = AccountsData.Col_Code;
                                    car_Sarfasl.Moien_Code = AccountsData.Moien_Code;
                                    car_Sarfasl.Tafzili_Code = AccountsData.Tafzili_Code;
                                    car_Sarfasl.Description = AccountsData.Descrition;
                                    car_Sarfasl.SarfaslCode = car_Sarfasl.Col_Code + car_Sarfasl.Moien_Code + car_Sarfasl.Tafzili_Code;
                                    car_Sarfasl.CanDelete = true;

                                    using (SqlCommand cm1 = new SqlCommand())
                                    {
                                        cm1.Connection = cn;
                                        cm1.CommandType = System.Data.CommandType.Text;
                                        cm1.CommandText = "SELECT     BankName " +
                                                        " FROM         dbo.Banks " +
                                                        " WHERE     (BankId = @BankId)";
                                        cm1.Parameters.Clear();
                                        cm1.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                                        // The bank name is read inside the transaction on the same
                                        // connection, so cm1 needs trn set before ExecuteReader.
                                        cm1.Transaction = trn;
                                        string BankName = "";
                                        using (SqlDataReader dr = cm1.ExecuteReader())
                                        {
                                            // If BankId has no Banks row, Read returns false, the
                                            // indexer throws, and the whole insert is rolled back.
                                            dr.Read();
                                            BankName = dr["BankName"].ToString();
                                        }

                                        string sJariHasaneh = "";
                                        // Jari_Hasaneh true picks the first word and false the
                                        // second. Each word keeps its surrounding spaces so the
                                        // name reads as separate words.
                                        if (AccountsData.Jari_Hasaneh)
                                        {
                                            sJariHasaneh = " جاری ";
                                        }
                                        else
                                        {
                                            sJariHasaneh = " پس انداز ";
                                        }

                                        // The name is a fixed prefix, the bank name, the
                                        // Jari_Hasaneh word and the account number. The next line
                                        // replaces Description with the BankId as text.
                                        car_Sarfasl.SarfaslName = " بانک " + BankName + sJariHasaneh + AccountsData.AccountNumber;
                                        car_Sarfasl.Description = AccountsData.BankId.ToString();

                                        // SarfaslDA.Insert is given cm1, which carries cn and trn,
                                        // so the Sarfasl insert joins this transaction.
                                        SarfaslDA.Insert(car_Sarfasl, cm1);

                                        // AccountsData.TheBankAccount_Pos must be non-null even
                                        // for accounts without a POS. A null makes this line throw
                                        // and rolls back the whole insert.
                                        if (AccountsData.TheBankAccount_Pos.IsOnline)
                                        {
                                            BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();
                                            // The POS row takes the AccountId just returned by the
                                            // procedure, which is why it can only be written after
                                            // the ExecuteScalar above.
                                            AccountsData.TheBankAccount_Pos.AccountId = Id;
                                            using (SqlCommand cm2 = new SqlCommand())
                                            {
                                                cm2.Connection = cn;
                                                cm2.CommandType = System.Data.CommandType.Text;
                                                cm2.Transaction = trn;
                                                BankAccount_PosDA.Insert(AccountsData.TheBankAccount_Pos, cm2);
                                            }
                                        }

                                        // The same car_Sarfasl object becomes the DarJaryanVosool
                                        // row. Fields not reassigned here, such as Eccense_GroupId
                                        // and GroupsId, keep the template's values.
                                        car_Sarfasl.Col_Code = AccountsData.DarJaryanVosoolColCode;
                                        car_Sarfasl.Moien_Code = AccountsData.DarJaryanVosoolMoienCode;
                                        car_Sarfasl.Tafzili_Code = AccountsData.DarJaryanVosoolTafziliCode;
                                        car_Sarfasl.Description = AccountsData.Descrition;
                                        car_Sarfasl.SarfaslCode = AccountsData.DarJaryanVosoolCode;
                                        // str1 keeps the main account name before SarfaslName is
                                        // overwritten, so both derived names can be built from it.
                                        string str1 = car_Sarfasl.SarfaslName;
                                        car_Sarfasl.SarfaslName = "اسناد در جریان وصول " + str1;
                                        // Both derived rows are stored with CanDelete false, while
                                        // the account's own row got true.
                                        car_Sarfasl.CanDelete = false;
                                        SarfaslDA.Insert(car_Sarfasl, cm1);

                                        car_Sarfasl.Col_Code = AccountsData.AsnadPardakhtaniColCode;
                                        car_Sarfasl.Moien_Code = AccountsData.AsnadPardakhtaniMoienCode;
                                        car_Sarfasl.Tafzili_Code = AccountsData.AsnadPardakhtaniTafziliCode;
                                        car_Sarfasl.Description = AccountsData.Descrition;
                                        car_Sarfasl.SarfaslCode = AccountsData.AsnadPardakhtaniCode;
                                        // Only the AsnadPardakhtani row changes Eccense_GroupId
                                        // and GroupsId, to 2 and 4.
                                        car_Sarfasl.Eccense_GroupId = 2;
                                        car_Sarfasl.GroupsId = 4;
                                        car_Sarfasl.SarfaslName = "اسناد پرداختنی " + str1;
                                        car_Sarfasl.CanDelete = false;
                                        SarfaslDA.Insert(car_Sarfasl, cm1);

                                        // This commit covers the BankAccounts row, the three
                                        // Sarfasl rows and the optional POS row.
                                        trn.Commit();
                                    }
                                }
                                catch (Exception exInner)
                                {
                                    trn.Rollback();
                                    // Id is reset to 0 so that a rolled-back insert reports
                                    // failure even though the procedure had returned an id.
                                    Id = 0;
                                    XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures opening the connection or starting the transaction reach
                            // here with only a plain message.
                            XtraMessageBox.Show(ex.Message);
                        }
                    }
                }

                // The new AccountId, or 0 for a duplicate or any failure.
                return Id;
            }

            // For a non-zero CustomerId, every code field on the caller's object is set to an
            // empty string, and only the procedure runs, with no Sarfasl rows.
            AccountsData.Col_Code = "";
            AccountsData.Moien_Code = "";
            AccountsData.Tafzili_Code = "";

            AccountsData.DarJaryanVosoolColCode = "";
            AccountsData.DarJaryanVosoolMoienCode = "";
            AccountsData.DarJaryanVosoolTafziliCode = "";
            AccountsData.DarJaryanVosoolCode = "";

            AccountsData.AsnadPardakhtaniColCode = "";
            AccountsData.AsnadPardakhtaniMoienCode = "";
            AccountsData.AsnadPardakhtaniTafziliCode = "";
            AccountsData.AsnadPardakhtaniCode = "";

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    // This is the same procedure as above, but it runs outside any transaction, so
                    // its row commits on its own.
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.CommandText = "InsertToBankAccounts";

                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@BankId", AccountsData.BankId);
                    cm.Parameters.AddWithValue("@CustomerId", AccountsData.CustomerId);
                    cm.Parameters.AddWithValue("@BranchName", AccountsData.BranchName);
                    cm.Parameters.AddWithValue("@BranchNumber", AccountsData.BranchNumber);
                    cm.Parameters.AddWithValue("@AccountNumber", AccountsData.AccountNumber);
                    cm.Parameters.AddWithValue("@Col_Code", AccountsData.Col_Code);
                    cm.Parameters.AddWithValue("@Moien_Code", AccountsData.Moien_Code);
                    cm.Parameters.AddWithValue("@Tafzili_Code", AccountsData.Tafzili_Code);

                    cm.Parameters.AddWithValue("@Jari_Hasaneh", AccountsData.Jari_Hasaneh);
                    cm.Parameters.AddWithValue("@Description", AccountsData.Descrition);
                    cm.Parameters.AddWithValue("@Pos_Connected", AccountsData.Pos_Connected);
                    cm.Parameters.AddWithValue("@PosSerial", AccountsData.PosSerial);
                    cm.Parameters.AddWithValue("@HazinehId", AccountsData.HazinehId);
                    cm.Parameters.AddWithValue("@Cost", AccountsData.Cost);
                    cm.Parameters.AddWithValue("@MaxCost", AccountsData.MaxCost);
                    cm.Parameters.AddWithValue("@IsActive", AccountsData.IsActive);

                    cm.Parameters.AddWithValue("@CartNumber", AccountsData.CartNumber);
                    cm.Parameters.AddWithValue("@SahebHesab", AccountsData.SahebHesab);
                    cm.Parameters.AddWithValue("@Shaba", AccountsData.Shaba);
                    cm.Parameters.AddWithValue("@HasShaba", AccountsData.HasShaba);

                    cm.Parameters.AddWithValue("@DarJaryanVosoolColCode", AccountsData.DarJaryanVosoolColCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolMoienCode", AccountsData.DarJaryanVosoolMoienCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolTafziliCode", AccountsData.DarJaryanVosoolTafziliCode);
                    cm.Parameters.AddWithValue("@DarJaryanVosoolCode", AccountsData.DarJaryanVosoolCode);

                    cm.Parameters.AddWithValue("@AsnadPardakhtaniColCode", AccountsData.AsnadPardakhtaniColCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniMoienCode", AccountsData.AsnadPardakhtaniMoienCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniTafziliCode", AccountsData.AsnadPardakhtaniTafziliCode);
                    cm.Parameters.AddWithValue("@AsnadPardakhtaniCode", AccountsData.AsnadPardakhtaniCode);

                    try
                    {
                        cn.Open();

                        try
                        {

                            // The reported id is returned as is when it is not 0.
                            Id = Convert.ToInt32(cm.ExecuteScalar());

                            // When the procedure reports 0, Delete is called with that 0 and the
                            // user is asked to register the account again. The method still
                            // returns 0.
                            if (Id == 0)
                            {
                                //remove this account if error is occured
                                this.Delete(Id);
                                XtraMessageBox.Show("کاربر گرامی :\n\nاین حساب به درستی ثیت نشد \nلطفا دوباره ثبت نمایید");
                            }
                        }
                        catch (Exception exInner)
                        {
                            // Any error from the procedure also returns 0.
                            Id = 0;
                            XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            // The new AccountId, or 0 on failure.
            return Id;
        }

        /// <summary>
        /// Deletes one account only after three usage checks pass. No SanadDetail line may use its
        /// three code parts, no Check may name it as source or destination, and no SpeedInvoice may
        /// use it as BankAccountIdForCart. The BankAccounts row and its Sarfasl rows are then
        /// removed in one transaction. The method returns true only on commit; each refusal shows a
        /// message and returns false.
        /// </summary>
        public bool Delete(int AccountId)
        {
            CheckDA CheckDA = new CheckDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            SarfaslDA SarfaslDA = new SarfaslDA();
            SpeedInvoiceDA SpeedInvoiceDA = new SpeedInvoiceDA();

            bool i = false;
            // GetById supplies the codes needed below. A null result, whether from an unknown id
            // or a load error, returns false without a further message from this method.
            BankAccountsDATA BankAccountsData = GetById(AccountId);
            if (BankAccountsData == null)
                return i;

            // The three parts are embedded as quoted literals, with quotes doubled and null
            // treated as an empty string. For example, Col_Code "102" becomes Col_Code='102'.
            if (SanadDetailDA.FindDTO("where dbo.SanadDetail.Col_Code='" + (BankAccountsData.Col_Code ?? "").Replace("'", "''") + "' AND dbo.SanadDetail.Moien_Code='" + (BankAccountsData.Moien_Code ?? "").Replace("'", "''") + "' AND dbo.SanadDetail.Tafzili_Code='" + (BankAccountsData.Tafzili_Code ?? "").Replace("'", "''") + "'").Count > 0)
            {
                i = false;
                XtraMessageBox.Show("این حساب در اسناد مالی استفاده شده است ، نمی توانید آنرا حذف نمایید");
                return i;
            }


            // The Check table is tested on both AccountIdSource and AccountIdDest, so an account
            // used on either side of a Check row is kept.
            if (CheckDA.FindDTOAll(" WHERE dbo.[Check].AccountIdSource=" + AccountId + " OR dbo.[Check].AccountIdDest=" + AccountId).Count > 0)
            {
                i = false;
                XtraMessageBox.Show("این حساب در صدور چک استفاده شده است ، نمی توانید آنرا حذف نمایید");
                return i;
            }

            // Any SpeedInvoice row with this account in BankAccountIdForCart blocks the deletion.
            if (SpeedInvoiceDA.FindSpeedInvoiceIdList(" Where (BankAccountIdForCart= " + AccountId + ")").Count > 0)
            {
                i = false;
                XtraMessageBox.Show("این حساب در فروش فوری استفاده شده است ، نمی توانید آنرا حذف نمایید");
                return i;
            }

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // The BankAccounts row goes first inside the transaction. If other tables
                    // still hold foreign keys to it, ExecuteNonQuery throws and the catch below
                    // rolls back.
                    cm.CommandText = "Delete From BankAccounts where (AccountId=" + AccountId + ")";
                    cm.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        // The BankAccounts delete and the three Sarfasl deletes share this
                        // transaction.
                        using (SqlTransaction trn = cn.BeginTransaction())
                        {
                            cm.Transaction = trn;
                            try
                            {
                                cm.ExecuteNonQuery();

                                //code sarfasl
                                string Sarfasl_Code = BankAccountsData.Col_Code + BankAccountsData.Moien_Code + BankAccountsData.Tafzili_Code;
                                // SarfaslDA.Delete reuses cm, which carries cn and trn, so these
                                // deletes join the transaction. The code is the three parts
                                // joined, for example "10200030001".
                                SarfaslDA.Delete(Sarfasl_Code, cm);

                                //DarJaryanVosool_Sarfasl
                                SarfaslDA.Delete(BankAccountsData.DarJaryanVosoolCode, cm);

                                //AsnadPardakhtani_Sarfasl
                                SarfaslDA.Delete(BankAccountsData.AsnadPardakhtaniCode, cm);

                                i = true;
                                // i is set before Commit. If Commit throws, the catch resets it to
                                // false.
                                trn.Commit();
                            }
                            catch (Exception exInner)
                            {
                                i = false;
                                // Rollback restores the BankAccounts row and any Sarfasl rows
                                // already removed.
                                trn.Rollback();

                                string message = exInner.Message;
                                // A failure that names the FK_CheckNumbers_BankAccounts constraint
                                // is shown with a dedicated message. Other errors show their raw
                                // text.
                                if (message.IndexOf("FK_CheckNumbers_BankAccounts") >= 0)
                                {
                                    message = "کاربر گرامی :\nبدلیل اینکه برای این حساب بانکی ، دسته چک تعریف نموده اید ، نمی توانید آنرا حذف نمایید";
                                }
                                XtraMessageBox.Show(message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        i = false;
                        // Connection failures also give false.
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            // true only after a successful commit.
            return i;
        }

        /// <summary>
        /// Deletes the accounts whose code parts are cut from SarfaslCode, using the same 3+4+4
        /// split as GetBySarfaslCode, and removes the loaded account's own Sarfasl row in the same
        /// transaction. It makes no usage checks, removes neither the DarJaryanVosool nor the
        /// AsnadPardakhtani Sarfasl row, and returns nothing to the caller.
        /// </summary>
        public void Delete(string SarfaslCode)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();

            // GetBySarfaslCode runs first and also splits the code, so a code of the wrong length
            // throws there before any delete. If it returns null, reading its Col_Code inside the
            // transaction throws and the BankAccounts delete is rolled back.
            BankAccountsDATA BankAccountsData = GetBySarfaslCode(SarfaslCode);

            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "Delete From BAnkAccounts  where Col_Code=@Col_Code and Moien_Code=@Moien_Code and  Tafzili_Code=@Tafzili_Code ";
                    cm.Parameters.Clear();
                    // Uses the same split as GetBySarfaslCode, turning "10200030001" into "102",
                    // "0003" and "0001", here to select the rows to delete.
                    cm.Parameters.AddWithValue("@Col_Code", SarfaslCode.Substring(0, 3));
                    cm.Parameters.AddWithValue("@Moien_Code", SarfaslCode.Substring(3, 4));

                    if (SarfaslCode.Length > 7)
                        cm.Parameters.AddWithValue("@Tafzili_Code", SarfaslCode.Substring(7, 4));
                    else
                        cm.Parameters.AddWithValue("@Tafzili_Code", "");

                    try
                    {
                        cn.Open();
                        using (SqlTransaction trn = cn.BeginTransaction())
                        {
                            cm.Transaction = trn;
                            try
                            {
                                // Every account with these three parts is deleted, not only the
                                // one loaded above.
                                cm.ExecuteNonQuery();

                                // sCode is rebuilt from the loaded row rather than taken from
                                // SarfaslCode. For an 11-character code both are the same string.
                                string sCode = BankAccountsData.Col_Code + BankAccountsData.Moien_Code + BankAccountsData.Tafzili_Code;
                                SarfaslDA.Delete(sCode, cm);

                                // Commit covers both the account delete and the Sarfasl delete.
                                trn.Commit();
                            }
                            catch (Exception exInner)
                            {
                                // Rollback keeps both rows; the message is the only sign of
                                // failure.
                                trn.Rollback();
                                XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Saves edits to an existing account with an optimistic concurrency check and reports the
        /// outcome in NetWorkCode. 0 means saved, 1 means the stored row changed or no row matched,
        /// and -1 means a load error, a duplicate or an exception. Both branches reload the account
        /// with GetById, compare myTimeStamp byte by byte, and update with myTimeStamp in the WHERE
        /// clause. For CustomerId 0 the same transaction also updates Check rows, the three Sarfasl
        /// names and the BankAccount_Pos row.
        /// </summary>
        public void Update(BankAccountsDATA BankAccounts, out int NetWorkCode)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            BankAccount_PosDA BankAccount_PosDA = new BankAccount_PosDA();

            // CustomerId 0 takes the transactional path with related tables. Other values take the
            // plain update in the else branch.
            if (BankAccounts.CustomerId == 0)
            {

                // NetWorkCode is set to 0 first, so a path that changes nothing later ends as
                // success.
                NetWorkCode = 0;

                //timestamp
                BankAccountsDATA bankAccount = GetById(BankAccounts.AccountId);

                // A reload failure returns -1 before any write.
                if (bankAccount == null)
                {
                    NetWorkCode = -1;
                    return;
                }

                //** Check timestamp
                int d1 = bankAccount.MyTimeStamp.GetLength(0);

                for (int i = 0; i < d1; i++)
                {
                    string sTimeStampNew = BankAccounts.MyTimeStamp.GetValue(i).ToString();
                    string sTimeStampOld = bankAccount.MyTimeStamp.GetValue(i).ToString();

                    if (sTimeStampNew != sTimeStampOld)
                    {
                        //timestamp errore
                        NetWorkCode = 1;
                        return;
                    }
                }

                SarfaslDA = new SarfaslDA();
                // The three Sarfasl rows are looked up by the codes on BankAccounts, outside the
                // transaction. If a lookup yields null, the later member access throws inside the
                // try and rolls back with NetWorkCode -1.
                SarfaslDATA car2car_Sarfasl = SarfaslDA.GetSarfaslByCode(BankAccounts.Col_Code + BankAccounts.Moien_Code + BankAccounts.Tafzili_Code);

                SarfaslDATA DarJaryanVosool_Sarfasl = SarfaslDA.GetSarfaslByCode(BankAccounts.DarJaryanVosoolCode);

                SarfaslDATA AsnadPardakhtani_Sarfasl = SarfaslDA.GetSarfaslByCode(BankAccounts.AsnadPardakhtaniCode);

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        // myTimeStamp in the WHERE clause makes a row changed since the check
                        // above match nothing. The DarJaryanVosool and AsnadPardakhtani code
                        // columns are not in the SET list and keep their stored values.
                        cm.CommandText = "update BankAccounts set BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName,BranchNumber=@BranchNumber,Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code,Jari_Hasaneh=@Jari_Hasaneh,Description=@Description " +
                                        ",Pos_Connected=@Pos_Connected,PosSerial=@PosSerial,HazinehId=@HazinehId,Cost=@Cost,MaxCost=@MaxCost " +
                                        ",IsActive=@IsActive,CartNumber=@CartNumber,SahebHesab=@SahebHesab " +
                                        ",Shaba=@Shaba ,HasShaba=@HasShaba " +
                                        " where AccountId=@AccountId and myTimeStamp=@myTimeStamp";
                        cm.Parameters.Clear();

                        cm.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                        cm.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);
                        cm.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                        cm.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);
                        cm.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);

                        cm.Parameters.AddWithValue("@Col_Code", BankAccounts.Col_Code);
                        cm.Parameters.AddWithValue("@Moien_Code", BankAccounts.Moien_Code);
                        cm.Parameters.AddWithValue("@Tafzili_Code", BankAccounts.Tafzili_Code);

                        cm.Parameters.AddWithValue("@Jari_Hasaneh", BankAccounts.Jari_Hasaneh);
                        cm.Parameters.AddWithValue("@Description", BankAccounts.Descrition);
                        cm.Parameters.AddWithValue("@Pos_Connected", BankAccounts.Pos_Connected);
                        cm.Parameters.AddWithValue("@PosSerial", BankAccounts.PosSerial);
                        cm.Parameters.AddWithValue("@HazinehId", BankAccounts.HazinehId);
                        cm.Parameters.AddWithValue("@Cost", BankAccounts.Cost);
                        cm.Parameters.AddWithValue("@MaxCost", BankAccounts.MaxCost);
                        cm.Parameters.AddWithValue("@IsActive", BankAccounts.IsActive);

                        cm.Parameters.AddWithValue("@CartNumber", BankAccounts.CartNumber);
                        cm.Parameters.AddWithValue("@SahebHesab", BankAccounts.SahebHesab);
                        cm.Parameters.AddWithValue("@Shaba", BankAccounts.Shaba);
                        cm.Parameters.AddWithValue("@HasShaba", BankAccounts.HasShaba);
                        // The edited copy's timestamp has just been compared with the stored one.
                        // A save by someone else in between still changes the stored value and
                        // makes this update match no row.
                        cm.Parameters.AddWithValue("@myTimeStamp", BankAccounts.MyTimeStamp);

                        try
                        {
                            cn.Open();
                            // The account update, the Check update, the Sarfasl renames and the
                            // POS change commit or roll back together.
                            using (SqlTransaction trn = cn.BeginTransaction())
                            {
                                cm.Transaction = trn;
                                try
                                {
                                    // Zero affected rows means the row was changed or removed
                                    // meanwhile. The method sets NetWorkCode to 1 and rolls back
                                    // without a message.
                                    if (cm.ExecuteNonQuery() == 0)
                                    {
                                        NetWorkCode = 1;
                                        trn.Rollback();
                                        return;
                                    }

                                    using (SqlCommand cmCheck = new SqlCommand())
                                    {
                                        cmCheck.Transaction = trn;
                                        cmCheck.Connection = cn;
                                        cmCheck.CommandType = System.Data.CommandType.Text;
                                        // Check rows whose AccountIdSource is this account receive
                                        // the new bank, branch and number. Rows where it is only
                                        // AccountIdDest keep their values.
                                        cmCheck.CommandText = "update dbo.[Check] set BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName,BranchNumber=@BranchNumber where AccountIdSource=@AccountId";
                                        cmCheck.Parameters.Clear();
                                        cmCheck.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);
                                        cmCheck.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                                        cmCheck.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                                        cmCheck.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);
                                        cmCheck.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);

                                        cmCheck.ExecuteNonQuery();
                                    }

                                    car2car_Sarfasl.Col_Code = BankAccounts.Col_Code;
                                    car2car_Sarfasl.Moien_Code = BankAccounts.Moien_Code;
                                    car2car_Sarfasl.Tafzili_Code = BankAccounts.Tafzili_Code;
                                    car2car_Sarfasl.Description = BankAccounts.Descrition;
                                    // Example: parts "102", "0003" and "0001" give a SarfaslCode
                                    // of "10200030001".
                                    car2car_Sarfasl.SarfaslCode = car2car_Sarfasl.Col_Code + car2car_Sarfasl.Moien_Code + car2car_Sarfasl.Tafzili_Code;

                                    using (SqlCommand cm1 = new SqlCommand())
                                    {
                                        cm1.Transaction = trn;
                                        cm1.Connection = cn;
                                        cm1.CommandType = System.Data.CommandType.Text;
                                        cm1.CommandText = "SELECT     BankName " +
                                                        " FROM         dbo.Banks " +
                                                        " WHERE     (BankId = @BankId)";
                                        cm1.Parameters.Clear();
                                        cm1.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                                        string BankName = "";
                                        // BankName is read inside the transaction. A BankId with
                                        // no Banks row makes dr["BankName"] throw after a false
                                        // Read, which rolls back with -1.
                                        using (SqlDataReader dr = cm1.ExecuteReader())
                                        {
                                            dr.Read();
                                            BankName = dr["BankName"].ToString();
                                        }

                                        string sJariHasaneh = "";
                                        if (BankAccounts.Jari_Hasaneh)
                                        {
                                            sJariHasaneh = " جاری ";
                                        }
                                        else
                                        {
                                            sJariHasaneh = " پس انداز ";
                                        }

                                        car2car_Sarfasl.SarfaslName = " بانک " + BankName + sJariHasaneh + BankAccounts.AccountNumber;
                                        // Description of the main Sarfasl row holds the BankId as
                                        // text, the same as in Insert.
                                        car2car_Sarfasl.Description = BankAccounts.BankId.ToString();
                                        // SarfaslDA.Update receives cm1 and so runs on cn within
                                        // trn.
                                        SarfaslDA.Update(car2car_Sarfasl, cm1);



                                        // The old POS state comes from the reloaded copy and the
                                        // new state from the edit. Online before and after updates
                                        // the row, online only before deletes it, online only
                                        // after inserts it, and offline both times writes nothing.
                                        // If either TheBankAccount_Pos is null, this throws and
                                        // rolls back with -1.
                                        if (bankAccount.TheBankAccount_Pos.IsOnline)
                                        {
                                            if (BankAccounts.TheBankAccount_Pos.IsOnline)
                                                BankAccount_PosDA.Update(BankAccounts.TheBankAccount_Pos, cm1);
                                            else
                                                BankAccount_PosDA.Delete(BankAccounts.TheBankAccount_Pos, cm1);
                                        }
                                        else if (BankAccounts.TheBankAccount_Pos.IsOnline)
                                        {
                                            BankAccount_PosDA.Insert(BankAccounts.TheBankAccount_Pos, cm1);
                                        }

                                        // The other two Sarfasl rows keep their codes and only get
                                        // new names, each a fixed prefix followed by str1.
                                        string str1 = car2car_Sarfasl.SarfaslName;

                                        DarJaryanVosool_Sarfasl.SarfaslName = "اسناد در جریان وصول " + str1;
                                        SarfaslDA.Update(DarJaryanVosool_Sarfasl, cm1);

                                        AsnadPardakhtani_Sarfasl.SarfaslName = "اسناد پرداختنی " + str1;
                                        SarfaslDA.Update(AsnadPardakhtani_Sarfasl, cm1);

                                        //*** check for sameduplic
                                        using (SqlCommand SqlCommand1 = new SqlCommand())
                                        {
                                            // The duplicate check runs after the update, inside
                                            // the transaction, so the edited row is among the
                                            // matches. More than one match means another account
                                            // already has this BankId and AccountNumber.
                                            IList<BankAccountsDTO> hidden_matches = new List<BankAccountsDTO>();
                                            SqlCommand1.Transaction = trn;
                                            SqlCommand1.Connection = cn;
                                            SqlCommand1.CommandType = System.Data.CommandType.Text;
                                            SqlCommand1.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh," +
                                                                                                    "dbo.BankAccounts.Description, dbo.Banks.BankName, dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber  " +
                                                                                                     "FROM         dbo.BankAccounts INNER JOIN " +
                                                                                                    "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " +
                                                                                                     "where dbo.BankAccounts.BankId=@BankId AND dbo.BankAccounts.AccountNumber=@AccountNumber";
                                            SqlCommand1.Parameters.Clear();
                                            SqlCommand1.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                                            // A null AccountNumber is compared as an empty string.
                                            SqlCommand1.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber ?? "");

                                            using (SqlDataReader dr1 = SqlCommand1.ExecuteReader())
                                            {
                                                try
                                                {
                                                    while (dr1.Read())
                                                    {
                                                        BankAccountsDTO BankAccountsDTO = new BankAccountsDTO();
                                                        int AccountId = dr1.GetOrdinal("AccountId");
                                                        int BankId = dr1.GetOrdinal("BankId");
                                                        int BankNameOrdinal = dr1.GetOrdinal("BankName");
                                                        int BranchName = dr1.GetOrdinal("BranchName");
                                                        int BranchNumber = dr1.GetOrdinal("BranchNumber");
                                                        int Jari_Hasaneh = dr1.GetOrdinal("Jari_Hasaneh");
                                                        int AccountNumber = dr1.GetOrdinal("AccountNumber");

                                                        if (!dr1.IsDBNull(AccountId))
                                                            BankAccountsDTO.AccountId = Convert.ToInt32(dr1[AccountId]);

                                                        if (!dr1.IsDBNull(BankId))
                                                            BankAccountsDTO.BankId = Convert.ToInt32(dr1[BankId]);

                                                        if (!dr1.IsDBNull(BankNameOrdinal))
                                                            BankAccountsDTO.BankName = Convert.ToString(dr1[BankNameOrdinal]);

                                                        if (!dr1.IsDBNull(BranchName))
                                                            BankAccountsDTO.BranchName = Convert.ToString(dr1[BranchName]);

                                                        if (!dr1.IsDBNull(BranchNumber))
                                                            BankAccountsDTO.BranchNumber = Convert.ToString(dr1[BranchNumber]);

                                                        bool temp = false;
                                                        if (!dr1.IsDBNull(Jari_Hasaneh))
                                                            temp = Convert.ToBoolean(dr1[Jari_Hasaneh]);

                                                        if (temp)
                                                            BankAccountsDTO.Jari_Hasaneh = "جاری";
                                                        else
                                                            BankAccountsDTO.Jari_Hasaneh = "قرض الحسنه";

                                                        if (!dr1.IsDBNull(AccountNumber))
                                                            BankAccountsDTO.AccountNumber = Convert.ToString(dr1[AccountNumber]);

                                                        hidden_matches.Add(BankAccountsDTO);
                                                    }
                                                }
                                                catch (Exception exInner1)
                                                {
                                                    XtraMessageBox.Show(exInner1.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                    trn.Rollback();
                                                }
                                            }
                                            //*** check for sameduplic
                                            if (hidden_matches.Count > 1)
                                            {
                                                XtraMessageBox.Show("  این شماره حساب در این بانک تکراری است ، قبلا ثبت شده است ", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                                trn.Rollback();
                                                NetWorkCode = -1;
                                            }
                                            else
                                                trn.Commit();
                                        }
                                    }
                                }
                                catch (Exception exInner)
                                {
                                    // -1 here covers any failure after the update, such as a
                                    // missing Banks row or a null Sarfasl lookup.
                                    trn.Rollback();
                                    NetWorkCode = -1;
                                    XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors opening the connection or starting the transaction also give
                            // -1.
                            NetWorkCode = -1;
                            XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }
            }
            else
            {
                // Accounts with a non-zero CustomerId go through the same reload and timestamp
                // check, but update only BankAccounts, with no transaction and no related tables.
                NetWorkCode = 0;

                //timestamp
                BankAccountsDATA bankAccount = GetById(BankAccounts.AccountId);

                if (bankAccount == null)
                {
                    NetWorkCode = -1;
                    return;
                }

                //** Check timestamp
                int d1 = bankAccount.MyTimeStamp.GetLength(0);

                // The byte-by-byte comparison is the same as in the other branch, and a mismatch
                // returns 1 before any write.
                for (int i = 0; i < d1; i++)
                {
                    string sTimeStampNew = BankAccounts.MyTimeStamp.GetValue(i).ToString();
                    string sTimeStampOld = bankAccount.MyTimeStamp.GetValue(i).ToString();

                    if (sTimeStampNew != sTimeStampOld)
                    {
                        //timestamp errore
                        NetWorkCode = 1;
                        return;
                    }
                }

                // The code parts on the caller's object are set to empty strings, so this update
                // stores empty code parts.
                BankAccounts.Col_Code = "";
                BankAccounts.Moien_Code = "";
                BankAccounts.Tafzili_Code = "";
                //** end of check timestamps

                using (SqlConnection cn = new SqlConnection(_ConSTR))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cm.Connection = cn;
                        cm.CommandType = System.Data.CommandType.Text;
                        cm.CommandText = "update BankAccounts set BankId=@BankId,AccountNumber=@AccountNumber,BranchName=@BranchName,BranchNumber=@BranchNumber" +
                                        ",Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code" +
                                        ",Jari_Hasaneh=@Jari_Hasaneh,Description=@Description" +
                                        ",Pos_Connected=@Pos_Connected,PosSerial=@PosSerial" +
                                        ",HazinehId=@HazinehId,Cost=@Cost,MaxCost=@MaxCost" +
                                        ",IsActive=@IsActive,CartNumber=@CartNumber,SahebHesab=@SahebHesab " +
                                        ",Shaba=@Shaba  ,HasShaba=@HasShaba  " +
                                        " where AccountId=@AccountId and myTimeStamp=@myTimeStamp ";

                        cm.Parameters.Clear();
                        cm.Parameters.AddWithValue("@BankId", BankAccounts.BankId);
                        cm.Parameters.AddWithValue("@AccountNumber", BankAccounts.AccountNumber);
                        cm.Parameters.AddWithValue("@BranchName", BankAccounts.BranchName);
                        cm.Parameters.AddWithValue("@BranchNumber", BankAccounts.BranchNumber);

                        cm.Parameters.AddWithValue("@Col_Code", BankAccounts.Col_Code);
                        cm.Parameters.AddWithValue("@Moien_Code", BankAccounts.Moien_Code);
                        cm.Parameters.AddWithValue("@Tafzili_Code", BankAccounts.Tafzili_Code);

                        cm.Parameters.AddWithValue("@Jari_Hasaneh", BankAccounts.Jari_Hasaneh);
                        cm.Parameters.AddWithValue("@Description", BankAccounts.Descrition);
                        cm.Parameters.AddWithValue("@Pos_Connected", BankAccounts.Pos_Connected);
                        cm.Parameters.AddWithValue("@PosSerial", BankAccounts.PosSerial);
                        cm.Parameters.AddWithValue("@HazinehId", BankAccounts.HazinehId);
                        cm.Parameters.AddWithValue("@Cost", BankAccounts.Cost);
                        cm.Parameters.AddWithValue("@MaxCost", BankAccounts.MaxCost);
                        cm.Parameters.AddWithValue("@IsActive", BankAccounts.IsActive);
                        cm.Parameters.AddWithValue("@AccountId", BankAccounts.AccountId);

                        cm.Parameters.AddWithValue("@CartNumber", BankAccounts.CartNumber);
                        cm.Parameters.AddWithValue("@SahebHesab", BankAccounts.SahebHesab);
                        cm.Parameters.AddWithValue("@Shaba", BankAccounts.Shaba);
                        cm.Parameters.AddWithValue("@HasShaba", BankAccounts.HasShaba);
                        cm.Parameters.AddWithValue("@myTimeStamp", BankAccounts.MyTimeStamp);
                        try
                        {
                            cn.Open();
                            try
                            {
                                // Zero affected rows gives NetWorkCode 1, as in the other branch.
                                if (cm.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                }
                            }
                            catch (Exception exInner)
                            {
                                NetWorkCode = -1;
                                XtraMessageBox.Show(exInner.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                        catch (Exception ex)
                        {
                            NetWorkCode = -1;
                            XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns list rows with display-ready text built in SQL. Jari_Hasaneh and Status come
        /// back as words, with a NULL IsActive counted as the inactive word. AccountSarfaslCode
        /// joins the three code parts, for example "10200030001". Criteria is appended as raw SQL
        /// and must be empty or start with a space. An error gives an empty list after a message.
        /// </summary>
        public List<Welvevik.MODEL.DapperDTO.BankAccountsDTO> FindDTOByDapper(string Criteria)
        {

            List<Welvevik.MODEL.DapperDTO.BankAccountsDTO> bankAccounts = new List<Welvevik.MODEL.DapperDTO.BankAccountsDTO>();
            try
            {                            
                using (IDbConnection cn = new SqlConnection(_ConSTR))
                {
                    string qry = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.AccountNumber, " +
                                        "CASE WHEN dbo.BankAccounts.Jari_Hasaneh = 1 THEN 'جاری' ELSE 'قرض الحسنه' END AS Jari_Hasaneh, dbo.BankAccounts.Description," +
                                        " dbo.Banks.BankName, dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber, CASE WHEN ISNULL(dbo.BankAccounts.IsActive, 0) " +
                                        "= 0 THEN 'غیر فعال' ELSE 'فعال' END AS Status" +
                                        ",dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab " +
                                        ",dbo.BankAccounts.Col_Code+dbo.BankAccounts.Moien_Code+dbo.BankAccounts.Tafzili_Code AS AccountSarfaslCode, dbo.BankAccounts.DarJaryanVosoolCode,dbo.BankAccounts.AsnadPardakhtaniCode " +
                                    "FROM         dbo.BankAccounts INNER JOIN " +
                                    "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId " + Criteria;
                    // Dapper maps columns to Welvevik.MODEL.DapperDTO.BankAccountsDTO members by
                    // name.
                    bankAccounts = cn.Query<Welvevik.MODEL.DapperDTO.BankAccountsDTO>(qry).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return bankAccounts;
        }

        /// <summary>
        /// ADO.NET counterpart of FindDTOByDapper that fills MODEL.DTO.BankAccountsDTO and adds
        /// Shaba. It maps Jari_Hasaneh to one of two words in C#, where NULL takes the second word.
        /// Insert uses it with BankId and AccountNumber criteria for its duplicate check.
        /// </summary>
        public IList<BankAccountsDTO> FindDTO(string Criteria)
        {

            IList<BankAccountsDTO> hidden_matches = new List<BankAccountsDTO>();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    // AccountSarfaslCode is concatenated in SQL, so a NULL part makes the whole
                    // value NULL and leaves the DTO member unset. A NULL Shaba becomes an empty
                    // string here.
                    cm.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh," +
                                                            "dbo.BankAccounts.Description, dbo.Banks.BankName, dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber " +
                                                            ",dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab " +
                                                            " ,ISNULL(dbo.BankAccounts.Shaba, '') AS Shaba " +
                                                            " ,dbo.BankAccounts.Col_Code+dbo.BankAccounts.Moien_Code+dbo.BankAccounts.Tafzili_Code AS AccountSarfaslCode, dbo.BankAccounts.DarJaryanVosoolCode,dbo.BankAccounts.AsnadPardakhtaniCode " +
                                                             "FROM         dbo.BankAccounts INNER JOIN " +
                                                            "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId ";
                    cm.Parameters.Clear();
                    // The base text ends in a space, so criteria such as "where
                    // dbo.BankAccounts.BankId=3" can be appended directly.
                    cm.CommandText = cm.CommandText + Criteria;

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Ordinals are read before the first Read, which SqlDataReader allows
                            // because they come from the result schema. An empty result returns an
                            // empty list.
                            int AccountId = dr.GetOrdinal("AccountId");
                            int BankId = dr.GetOrdinal("BankId");
                            int BankName = dr.GetOrdinal("BankName");
                            int BranchName = dr.GetOrdinal("BranchName");
                            int BranchNumber = dr.GetOrdinal("BranchNumber");
                            int Jari_Hasaneh = dr.GetOrdinal("Jari_Hasaneh");
                            int AccountNumber = dr.GetOrdinal("AccountNumber");
                            int CartNumber = dr.GetOrdinal("CartNumber");
                            int SahebHesab = dr.GetOrdinal("SahebHesab");
                            int Shaba = dr.GetOrdinal("Shaba");

                            int AccountSarfaslCode = dr.GetOrdinal("AccountSarfaslCode");
                            int DarJaryanVosoolCode = dr.GetOrdinal("DarJaryanVosoolCode");
                            int AsnadPardakhtaniCode = dr.GetOrdinal("AsnadPardakhtaniCode");

                            while (dr.Read())
                            {
                                BankAccountsDTO BankAccountsDTO = new BankAccountsDTO();
                                if (!dr.IsDBNull(AccountId))
                                    BankAccountsDTO.AccountId = Convert.ToInt32(dr[AccountId]);

                                if (!dr.IsDBNull(BankId))
                                    BankAccountsDTO.BankId = Convert.ToInt32(dr[BankId]);

                                if (!dr.IsDBNull(BankName))
                                    BankAccountsDTO.BankName = Convert.ToString(dr[BankName]);

                                if (!dr.IsDBNull(BranchName))
                                    BankAccountsDTO.BranchName = Convert.ToString(dr[BranchName]);

                                if (!dr.IsDBNull(BranchNumber))
                                    BankAccountsDTO.BranchNumber = Convert.ToString(dr[BranchNumber]);

                                // temp stays false for a NULL Jari_Hasaneh, so NULL shows as the
                                // second word.
                                bool temp = false;
                                if (!dr.IsDBNull(Jari_Hasaneh))
                                    temp = Convert.ToBoolean(dr[Jari_Hasaneh]);

                                if (temp)
                                    BankAccountsDTO.Jari_Hasaneh = "جاری";
                                else
                                    BankAccountsDTO.Jari_Hasaneh = "قرض الحسنه";


                                if (!dr.IsDBNull(AccountNumber))
                                    BankAccountsDTO.AccountNumber = Convert.ToString(dr[AccountNumber]);


                                if (!dr.IsDBNull(CartNumber))
                                    BankAccountsDTO.CartNumber = Convert.ToString(dr[CartNumber]);

                                if (!dr.IsDBNull(SahebHesab))
                                    BankAccountsDTO.SahebHesab = Convert.ToString(dr[SahebHesab]);

                                if (!dr.IsDBNull(Shaba))
                                    BankAccountsDTO.Shaba = Convert.ToString(dr[Shaba]);

                                if (!dr.IsDBNull(AccountSarfaslCode))
                                    BankAccountsDTO.AccountSarfaslCode = Convert.ToString(dr[AccountSarfaslCode]);

                                if (!dr.IsDBNull(DarJaryanVosoolCode))
                                    BankAccountsDTO.DarJaryanVosoolCode = Convert.ToString(dr[DarJaryanVosoolCode]);

                                if (!dr.IsDBNull(AsnadPardakhtaniCode))
                                    BankAccountsDTO.AsnadPardakhtaniCode = Convert.ToString(dr[AsnadPardakhtaniCode]);

                                hidden_matches.Add(BankAccountsDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error, the rows already added are kept and returned, because the list
                        // is filled in place.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return hidden_matches;
        }

        /// <summary>
        /// Fills a table named "BankAccountsDT" with AccountId, a combined display string under the
        /// AccountNumber alias, and bank and branch details. The base text ends at "BankId" with no
        /// trailing space, so Criteria must begin with one, for example " WHERE
        /// dbo.BankAccounts.IsActive = 1".
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "SELECT   dbo.BankAccounts.AccountId," +
                                                            " dbo.Banks.BankName + ' ' + CASE dbo.BankAccounts.Jari_Hasaneh" +
                                                            " WHEN 1 THEN 'جاری' ELSE 'قرض الحسنه' END + ' ' +" +
                                                            " dbo.BankAccounts.AccountNumber AS AccountNumber, " +
                                    " dbo.Banks.BankName, dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber FROM         dbo.BankAccounts INNER JOIN " +
                                                            "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId";
                    cm.Parameters.Clear();
                    cm.CommandText = cm.CommandText + Criteria;
                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cm))
                        {
                            da.SelectCommand = cm;

                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            da.SelectCommand.CommandTimeout = 0;

                            // On error the DataSet may lack "BankAccountsDT", so callers should
                            // test for the table before binding it.
                            da.Fill(ds, "BankAccountsDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// Runs the list query on a command the caller has already bound to an open connection and,
        /// where needed, a transaction, so it can be read inside another unit of work. It
        /// overwrites the command's type, text and parameters. The base text ends without a space,
        /// so Criteria must begin with one.
        /// </summary>
        public IList<BankAccountsDTO> FindDTO(string Criteria, SqlCommand theCommand)
        {
            IList<BankAccountsDTO> hidden_matches = new List<BankAccountsDTO>();


            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "SELECT   dbo.BankAccounts.AccountId, dbo.BankAccounts.BankId, dbo.BankAccounts.AccountNumber, dbo.BankAccounts.Jari_Hasaneh," +
                                                            "dbo.BankAccounts.Description, dbo.Banks.BankName, dbo.BankAccounts.BranchName, dbo.BankAccounts.BranchNumber" +
                                                            ",dbo.BankAccounts.CartNumber, dbo.BankAccounts.SahebHesab " +
                                                             "FROM         dbo.BankAccounts INNER JOIN " +
                                                            "dbo.Banks ON dbo.BankAccounts.BankId = dbo.Banks.BankId";
            theCommand.Parameters.Clear();
            theCommand.CommandText = theCommand.CommandText + Criteria;

            // ExecuteReader sits outside the try, so a malformed Criteria or a closed connection
            // reaches the caller as an exception.
            SqlDataReader dr = theCommand.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    BankAccountsDTO BankAccountsDTO = new BankAccountsDTO();

                    // The (int) casts need non-null AccountId and BankId. A DBNull throws
                    // InvalidCastException, which is caught, shown, and returns the rows read so
                    // far.
                    BankAccountsDTO.AccountId = (int)dr["AccountId"];
                    BankAccountsDTO.BankId = (int)dr["BankId"];
                    BankAccountsDTO.BankName = dr["BankName"].ToString();
                    BankAccountsDTO.BranchName = dr["BranchName"].ToString();
                    BankAccountsDTO.BranchNumber = dr["BranchNumber"].ToString();
                    // Convert.ToBoolean throws on DBNull, so a NULL Jari_Hasaneh ends the loop
                    // through the catch. For the text columns, DBNull.ToString() gives an empty
                    // string.
                    if (Convert.ToBoolean(dr["Jari_Hasaneh"]))
                        BankAccountsDTO.Jari_Hasaneh = "جاری";
                    else
                        BankAccountsDTO.Jari_Hasaneh = "قرض الحسنه";
                    BankAccountsDTO.AccountNumber = dr["AccountNumber"].ToString();
                    //=== set CartNumber  
                    BankAccountsDTO.CartNumber = dr["CartNumber"].ToString();
                    //=== SahebHesab
                    BankAccountsDTO.SahebHesab = dr["SahebHesab"].ToString();

                    hidden_matches.Add(BankAccountsDTO);
                }
                // The reader is closed on both paths because a SqlConnection allows only one open
                // reader at a time unless MARS is enabled, and the caller's command will run
                // again.
                dr.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                dr.Close();
            }
            return hidden_matches;
        }

        /// <summary>
        /// Returns a BankAccountsDTO holding only the BankName of one Banks row, with other members
        /// at their defaults. An unknown BankId or a NULL name leaves BankName at its default
        /// instead of failing, because Read's result is checked here.
        /// </summary>
        public BankAccountsDTO FindBank(int BankId)
        {

            BankAccountsDTO hidden_matches = new BankAccountsDTO();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cm = new SqlCommand())
                {
                    cm.Connection = cn;
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.CommandText = "SELECT   dbo.Banks.BankName " +
                                     " FROM   dbo.Banks " +
                                     "where dbo.Banks.BankId=@BankId";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@BankId", BankId);

                    try
                    {
                        cn.Open();
                        using (SqlDataReader dr = cm.ExecuteReader())
                        {
                            // Checking Read's result keeps an unknown BankId from throwing and
                            // shows no message for it.
                            if (dr.Read())
                            {
                                int BankName = dr.GetOrdinal("BankName");
                                if (!dr.IsDBNull(BankName))
                                    hidden_matches.BankName = Convert.ToString(dr[BankName]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return hidden_matches;
        }
    }
}
