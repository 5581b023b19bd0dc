/*
 * Provides access to the Banks table, which holds an id, a name and a row-version timestamp. Some
 * methods use plain ADO.NET and others Dapper. Some take a connection string as an argument, while
 * others use the one captured at construction. Each method catches its own exceptions and shows
 * them in an XtraMessageBox, in some cases only when withMessage is true. Callers therefore learn
 * of failure only through the returned false, 0, empty list or out code. UpdateByDapper uses
 * optimistic concurrency: it compares timestamps before writing and checks the timestamp again in
 * the UPDATE's WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDTO;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;

namespace Welvevik.MODEL.DA
{
    public class BanksDA
    {
        /// <summary>
        /// Taken once from SplashForm.ConStr; it is used by the Dapper methods that have no
        /// connection-string parameter.
        /// </summary>
        private string _ConSTR;


        #region Methods
        public BanksDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// QuerySingleOrDefault&lt;int&gt; returns 0 when no row matches, and ISNULL maps a NULL id
        /// to 0. For example, an existing id 5 returns 5 and gives true, while a missing id returns
        /// 0 and gives false. An exception leaves cnt at 0, so a failed query is reported exactly
        /// like an unknown id.
        /// </summary>
        public bool IsValidBankId(string connectionString, int BankId,bool withMessage)
        {
             bool IsValid = false;
            int cnt = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(connectionString))
                {
                    string sql1 =@" SELECT     ISNULL(BankId,0) AS BankId  " +
                      @" FROM  dbo.Banks  " +
                      @"WHERE     (BankId = @BankId)";

                    cnt = cnn.QuerySingleOrDefault<int>(sql1, param: new { BankId }, commandType: CommandType.Text);


                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
               
            }
            if (cnt > 0) IsValid = true;
            return IsValid;
        }

        /// <summary>The same check without its error message (the form tells the user itself).</summary>
        public bool IsValidBankId(string connectionString, int BankId)
        {
            return IsValidBankId(connectionString, BankId, false);
        }

        /// <summary>
        /// FirstOrDefault overwrites the pre-built object with null when no row matches. After a
        /// caught exception, the freshly created BanksDATA is returned instead of null. Dapper
        /// matches column names to properties case-insensitively, so myTimeStamp fills MyTimeStamp.
        /// </summary>
        public BanksDATA GetByIdByDapper(int Bank_Id)
        {
            BanksDATA My_Banks = new BanksDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql1 = @"select BankId,BankName,myTimeStamp from Banks where BankId=@BankId";
                    My_Banks = cnn.Query<BanksDATA>(sql1, param: new { BankId = Bank_Id },
                        commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return My_Banks;
        }

      

        /// <summary>
        /// Returns true only when ExecuteNonQuery completes without throwing; with withMessage
        /// false, a failure returns false with no message.
        /// </summary>
        public bool Insert(string connectionString, BanksDATA BankData,bool withMessage)
        {
            bool IsSucccess = false;
            using (SqlConnection theConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {



                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // IDENTITY_INSERT lets an explicit BankId go into the identity column. ON, the
                    // insert and OFF run in one batch on one session, so the setting covers
                    // exactly this insert.
                    theCommand.CommandText = "SET IDENTITY_INSERT dbo.Banks ON Insert Into Banks  (BankId,BankName)  values  (@BankId,@BankName)     " +
                                               " SET IDENTITY_INSERT dbo.Banks OFF ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@BankId", BankData.BankId);
                    theCommand.Parameters.AddWithValue("@BankName", BankData.BankName);

                    try
                    {
                        theConnection.Open();
                        theCommand.ExecuteNonQuery();
                        IsSucccess = true;

                    }
                    catch (Exception ex)
                    {
                        if (withMessage)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }



                    }
                }
            }
            return IsSucccess;
        }


        /// <summary>
        /// Passes only BankName to the InsertToBanks stored procedure and returns the int in the
        /// first column of the single row it yields. If the procedure returns no row or several,
        /// QuerySingle throws and the caught error leaves the result at 0.
        /// </summary>
        public int InsertByDapper(BanksDATA BankData)
        {
            int IntCur = 0;
            try
            {
                using (IDbConnection dbConn = new SqlConnection(_ConSTR))
                {
                     IntCur = dbConn.QuerySingle<int>("InsertToBanks", param: new
                    {
                        BankData.BankName,

                    },
                       commandType: CommandType.StoredProcedure);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return IntCur;
        }

        /// <summary>
        /// Returns true whenever Execute does not throw, even if no row had that id.
        /// </summary>
        public bool DeleteByDapper(int BankId)
        {
            bool IsSucccess = false;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql = "Delete From Banks  where BankId=@BankId";
                    cnn.Execute(sql, param: new
                    {
                        BankId
                    },
                        commandType: CommandType.Text);
                    IsSucccess = true;
                }
            }
            catch (Exception ex)
            {

                string MessageStr = ex.Message;
                // Foreign-key violations are recognised by the constraint name in the server's
                // message and replaced with fixed texts. Any other error is shown as the server's
                // message.
                if (MessageStr.IndexOf("FK_Check_Banks") >= 0)
                {
                    MessageStr = "کاربر گرامی :" + "\n" + "بدلیل اینکه این بانک در لیست چکها استفاده شده است ، نمی توانید آنرا حذف نمایید";
                }
                else if (MessageStr.IndexOf("FK_BankAccounts_Banks") >= 0)
                {
                    MessageStr = "کاربر گرامی :" + "\n" + "بدلیل اینکه این بانک در حسابهای بانکی استفاده شده است ، نمی توانید آنرا حذف نمایید";
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(MessageStr, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return IsSucccess;
        }

        /// <summary>
        /// Reports the outcome through NetWorkCode: 0 for success, 1 when the stored timestamp
        /// differs from Banks.MyTimeStamp or the row changed before the write, and -1 when the row
        /// is missing or the update throws.
        /// </summary>
        public void UpdateByDapper(BanksDATA Banks, out int NetWorkCode)
        {
            NetWorkCode = 0;
            #region " Check TimeStamp "
            BanksDATA My_Banks = GetByIdByDapper(Banks.BankId);
            if (My_Banks == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop count comes from the stored timestamp, and the two arrays are compared
            // element by element through their string forms. The first differing byte ends the
            // method with code 1.
            int NumOfByte = My_Banks.MyTimeStamp.GetLength(0);
            for (int i = 0; i < NumOfByte; i++)
            {
                string MyTimeStamp = Banks.MyTimeStamp.GetValue(i).ToString();

                string CurTimeStamp = My_Banks.MyTimeStamp.GetValue(i).ToString();

                if (MyTimeStamp != CurTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            #endregion
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The timestamp in the WHERE clause covers a change made between the check
                    // above and this statement. In that case zero rows are updated, and the code
                    // becomes 1 below.
                    string sql = "update Banks set BankName=@BankName where BankId=@BankId and myTimeStamp=@MyTimeStamp";
                    int rows = cnn.Execute(sql, param: new
                    {
                        Banks.BankId, Banks.BankName, Banks.MyTimeStamp
                    },
                        commandType: CommandType.Text);
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }

                }
            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
      
        /// <summary>
        /// Criteria is appended directly after "FROM dbo.Banks ", so it must be a complete clause
        /// such as "WHERE BankId &gt; 3" or an empty string for all banks. After a caught error,
        /// the empty list created at the start is returned.
        /// </summary>
        public List<BanksDTO> FindDTOByDapper(string Criteria)
        {
            System.Collections.Generic.List<BanksDTO> BanksDATAList = new List<BanksDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sql1 = @"SELECT  BankId,BankName " +
                   @"FROM   dbo.Banks " + Criteria;
                    BanksDATAList = cnn.Query<BanksDTO>(sql1,
                        commandType: CommandType.Text).ToList();

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
System.Windows.Forms.MessageBoxIcon.Error,
System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return BanksDATAList;
        }

      
        #endregion

    }
}
