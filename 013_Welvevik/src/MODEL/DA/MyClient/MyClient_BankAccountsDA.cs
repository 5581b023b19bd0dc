/*
 * Reads and writes rows of dbo.BankAccounts through parameterized SQL text commands on the
 * connection string given to the constructor. ExistAccountId checks whether a row with a given
 * AccountId is present. Update overwrites every non-key column of the row matching the object's
 * AccountId. Insert adds a row whose AccountId is chosen by the caller. Each method opens and
 * disposes its own connection, so an instance holds nothing but the connection string and the
 * methods can be called in any order. Errors raised while opening or executing are caught, shown
 * in a DevExpress message box and reported through the return value.
 */
using Welvevik.MODEL.DATA.MyClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA.MyClient
{
    public class MyClient_BankAccountsDA
    {
        /// <summary>
        /// Connection string for every command; the constructor sets it and nothing in the class
        /// changes it afterwards.
        /// </summary>
        string _ConSTR = "";
        public MyClient_BankAccountsDA(string Constr)
        {
            _ConSTR = Constr;
        }

        /// <summary>
        /// Returns true when at least one row carries this AccountId, and duplicates still give
        /// true. A false result means either that no row matched or that the query threw, because
        /// the catch block also yields false after showing the message. Callers cannot tell those
        /// two cases apart from the return value.
        /// </summary>
        public bool ExistAccountId(Int32 AccountId)
        {
            bool ExistAccountId = false;
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;
                    OCmd.CommandType = CommandType.Text;
                    OCmd.CommandText = "SELECT     AccountId    FROM         dbo.BankAccounts " +
                                       " where (AccountId=@AccountId )";
                    OCmd.Parameters.Clear();
                    OCmd.Parameters.AddWithValue("@AccountId", AccountId);
                    try
                    {
                        OCn.Open();
                        using (SqlDataReader reader = OCmd.ExecuteReader())
                        {
                            // HasRows reports whether the result set has any rows, whatever this
                            // Read call does, so one matching row is enough for true.
                            reader.Read();
                            if (reader.HasRows)
                            {
                                ExistAccountId = true;
                            }
                        }
                    }
                    catch (Exception Err)
                    {
                        ExistAccountId = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show(Err.Message);
                    }
                }
            }
            return ExistAccountId;
        }


        /// <summary>
        /// Writes all twenty non-key columns of the row whose AccountId matches the object's
        /// AccountId. It returns an empty string on success and the exception message on failure. A
        /// missing AccountId is not treated as an error: the statement matches zero rows and the
        /// method still returns an empty string.
        /// </summary>
        public String Update(MyClient_BankAccountsDATA MyLocal_BankAccountsDATA)
        {
            String strErrors = "";
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;

                    OCmd.CommandType = CommandType.Text;
                    // Every property is written, so a partly filled object overwrites the stored
                    // columns with whatever its unset properties hold.
                    OCmd.CommandText =
                        "update BankAccounts  set BankId=@BankId,CustomerId=@CustomerId,BranchName=@BranchName " +
                        ",BranchNumber=@BranchNumber,AccountNumber=@AccountNumber,Col_Code=@Col_Code,Moien_Code=@Moien_Code" +
                        ",Tafzili_Code=@Tafzili_Code,Jari_Hasaneh=@Jari_Hasaneh,Description=@Description,Pos_Connected=@Pos_Connected" +
                        ",PosSerial=@PosSerial,HazinehId=@HazinehId,Cost=@Cost,MaxCost=@MaxCost,IsActive=@IsActive,CartNumber=@CartNumber" +
                        ",SahebHesab=@SahebHesab,Shaba=@Shaba,HasShaba=@HasShaba " +
                        " where (AccountId=@AccountId )";

                    OCmd.Parameters.Clear();
                    // Parameters bind by name, so their order here need not follow the
                    // placeholders in the statement. A placeholder left without a matching
                    // parameter makes execution throw, and the method then returns that message.
                    OCmd.Parameters.AddWithValue("@AccountId", MyLocal_BankAccountsDATA.AccountId);
                    OCmd.Parameters.AddWithValue("@BankId", MyLocal_BankAccountsDATA.BankId);
                    OCmd.Parameters.AddWithValue("@CustomerId", MyLocal_BankAccountsDATA.CustomerId);
                    OCmd.Parameters.AddWithValue("@BranchName", MyLocal_BankAccountsDATA.BranchName);
                    OCmd.Parameters.AddWithValue("@BranchNumber", MyLocal_BankAccountsDATA.BranchNumber);
                    OCmd.Parameters.AddWithValue("@AccountNumber", MyLocal_BankAccountsDATA.AccountNumber);
                    OCmd.Parameters.AddWithValue("@Col_Code", MyLocal_BankAccountsDATA.Col_Code);
                    OCmd.Parameters.AddWithValue("@Moien_Code", MyLocal_BankAccountsDATA.Moien_Code);
                    OCmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_BankAccountsDATA.Tafzili_Code);
                    OCmd.Parameters.AddWithValue("@Jari_Hasaneh", MyLocal_BankAccountsDATA.Jari_Hasaneh);
                    OCmd.Parameters.AddWithValue("@Description", MyLocal_BankAccountsDATA.Description);
                    OCmd.Parameters.AddWithValue("@Pos_Connected", MyLocal_BankAccountsDATA.Pos_Connected);
                    OCmd.Parameters.AddWithValue("@PosSerial", MyLocal_BankAccountsDATA.PosSerial);
                    OCmd.Parameters.AddWithValue("@HazinehId", MyLocal_BankAccountsDATA.HazinehId);
                    OCmd.Parameters.AddWithValue("@Cost", MyLocal_BankAccountsDATA.Cost);
                    OCmd.Parameters.AddWithValue("@MaxCost", MyLocal_BankAccountsDATA.MaxCost);
                    OCmd.Parameters.AddWithValue("@IsActive", MyLocal_BankAccountsDATA.IsActive);
                    OCmd.Parameters.AddWithValue("@CartNumber", MyLocal_BankAccountsDATA.CartNumber);
                    OCmd.Parameters.AddWithValue("@SahebHesab", MyLocal_BankAccountsDATA.SahebHesab);
                    OCmd.Parameters.AddWithValue("@Shaba", MyLocal_BankAccountsDATA.Shaba);
                    OCmd.Parameters.AddWithValue("@HasShaba", MyLocal_BankAccountsDATA.HasShaba);
                    try
                    {
                        OCn.Open();
                        // The affected-row count is discarded, so success means only that no
                        // exception was raised.
                        OCmd.ExecuteNonQuery();
                    }

                    catch (Exception err)
                    {
                        strErrors = err.Message;
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return strErrors;
        }

        /// <summary>
        /// Adds one row whose AccountId comes from the object rather than from the database. It
        /// returns an empty string on success and the exception text on failure.
        /// </summary>
        public String Insert(MyClient_BankAccountsDATA MyLocal_BankAccountsDATA)
        {
            String strErrors = "";
            using (SqlConnection OCn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand OCmd = new SqlCommand())
                {
                    OCmd.Connection = OCn;

                    OCmd.CommandType = CommandType.Text;
                    // IDENTITY_INSERT is switched on for this batch so the explicit AccountId is
                    // accepted in the table's identity column. The same batch switches it off
                    // after the insert. SQL Server allows it on only one table per session at a
                    // time.
                    OCmd.CommandText = " SET IDENTITY_INSERT dbo.BankAccounts ON " +
                                       " Insert Into BankAccounts (AccountId, BankId,CustomerId,BranchName,BranchNumber " +
                                       " ,AccountNumber,Col_Code,Moien_Code,Tafzili_Code,Jari_Hasaneh,Description " +
                                       " ,Pos_Connected,PosSerial,HazinehId,Cost,MaxCost,IsActive,CartNumber,SahebHesab " +
                                       " ,Shaba,HasShaba) " +
                                       "      values " +
                                       "    (@AccountId,@BankId,@CustomerId,@BranchName,@BranchNumber,@AccountNumber " +
                                       " ,@Col_Code,@Moien_Code,@Tafzili_Code,@Jari_Hasaneh,@Description,@Pos_Connected " +
                                       " ,@PosSerial,@HazinehId,@Cost,@MaxCost,@IsActive,@CartNumber,@SahebHesab " +
                                       " ,@Shaba,@HasShaba) " +
                                        "        SET IDENTITY_INSERT dbo.BankAccounts OFF";

                    OCmd.Parameters.Clear();
                    // These twenty-one bindings mirror Update's, so a column added to the table
                    // needs a new entry in both statements and both parameter lists.
                    OCmd.Parameters.AddWithValue("@AccountId", MyLocal_BankAccountsDATA.AccountId);
                    OCmd.Parameters.AddWithValue("@BankId", MyLocal_BankAccountsDATA.BankId);
                    OCmd.Parameters.AddWithValue("@CustomerId", MyLocal_BankAccountsDATA.CustomerId);
                    OCmd.Parameters.AddWithValue("@BranchName", MyLocal_BankAccountsDATA.BranchName);
                    OCmd.Parameters.AddWithValue("@BranchNumber", MyLocal_BankAccountsDATA.BranchNumber);
                    OCmd.Parameters.AddWithValue("@AccountNumber", MyLocal_BankAccountsDATA.AccountNumber);
                    OCmd.Parameters.AddWithValue("@Col_Code", MyLocal_BankAccountsDATA.Col_Code);
                    OCmd.Parameters.AddWithValue("@Moien_Code", MyLocal_BankAccountsDATA.Moien_Code);
                    OCmd.Parameters.AddWithValue("@Tafzili_Code", MyLocal_BankAccountsDATA.Tafzili_Code);
                    OCmd.Parameters.AddWithValue("@Jari_Hasaneh", MyLocal_BankAccountsDATA.Jari_Hasaneh);
                    OCmd.Parameters.AddWithValue("@Description", MyLocal_BankAccountsDATA.Description);
                    OCmd.Parameters.AddWithValue("@Pos_Connected", MyLocal_BankAccountsDATA.Pos_Connected);
                    OCmd.Parameters.AddWithValue("@PosSerial", MyLocal_BankAccountsDATA.PosSerial);
                    OCmd.Parameters.AddWithValue("@HazinehId", MyLocal_BankAccountsDATA.HazinehId);
                    OCmd.Parameters.AddWithValue("@Cost", MyLocal_BankAccountsDATA.Cost);
                    OCmd.Parameters.AddWithValue("@MaxCost", MyLocal_BankAccountsDATA.MaxCost);
                    OCmd.Parameters.AddWithValue("@IsActive", MyLocal_BankAccountsDATA.IsActive);
                    OCmd.Parameters.AddWithValue("@CartNumber", MyLocal_BankAccountsDATA.CartNumber);
                    OCmd.Parameters.AddWithValue("@SahebHesab", MyLocal_BankAccountsDATA.SahebHesab);
                    OCmd.Parameters.AddWithValue("@Shaba", MyLocal_BankAccountsDATA.Shaba);
                    OCmd.Parameters.AddWithValue("@HasShaba", MyLocal_BankAccountsDATA.HasShaba);
                    try
                    {
                        OCn.Open();
                        OCmd.ExecuteNonQuery();
                    }

                    catch (Exception err)
                    {
                        // The returned string is the caller's only failure signal. An empty string
                        // means the batch ran without an exception.
                        strErrors = err.Message;
                        DevExpress.XtraEditors.XtraMessageBox.Show(err.Message);
                    }
                }
            }
            return strErrors;
        }

        
    }

}
