/*
 * Reads and writes the NoSefareshOfCustomerReason lookup table, where each row pairs a
 * NoSefareshOfCustomerReasonId with a Reason text. GetById, FindDTO and Delete go through Dapper,
 * which maps result columns to properties by name, while FindAllNoSefareshOfCustomerReason, Insert
 * and Update use SqlCommand directly. Update calls GetById first and compares myTimeStamp values
 * for optimistic concurrency. Delete turns a foreign key violation from
 * NoSefareshCustomerByVisitor into a fixed user-facing message. Every exception is caught, shown
 * in an XtraMessageBox and replaced by a fallback return value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using System.Linq;

using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

using Dapper;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class NoSefareshOfCustomerReasonDA
    {
        private string _ConSTR;
        public NoSefareshOfCustomerReasonDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a DataSet table "NoSefareshOfCustomerReason" with all reasons sorted by Reason,
        /// with no filter; TOP (100) PERCENT keeps every row. An error leaves the DataSet empty or
        /// partly filled.
        /// </summary>
        public DataSet FindAllNoSefareshOfCustomerReason()
        {
            DataSet DSMyNoSefareshOfCustomerReason = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText =
                    " SELECT     TOP (100) PERCENT NoSefareshOfCustomerReasonId, Reason " +
                    " FROM         dbo.NoSefareshOfCustomerReason " +
                    " ORDER BY Reason";

                    Cmd.Parameters.Clear();
                    try
                    {
                        Con.Open();

                        using (SqlDataAdapter MyDA = new SqlDataAdapter(Cmd))
                        {
                            MyDA.SelectCommand = Cmd;
                            // A CommandTimeout of 0 removes the time limit for this query.
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(DSMyNoSefareshOfCustomerReason, "NoSefareshOfCustomerReason");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return DSMyNoSefareshOfCustomerReason;
        }

        /// <summary>
        /// Returns the reason with the given id, or null when none matches or the query fails.
        /// Dapper matches the myTimeStamp column to the MyTimeStamp property regardless of case,
        /// and Update relies on that value.
        /// </summary>
        public NoSefareshOfCustomerReasonDATA GetById(int NoSefareshOfCustomerReasonId)
        {
            NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason = new NoSefareshOfCustomerReasonDATA();

            try
            {
                using (IDbConnection Con = new SqlConnection(_ConSTR))
                {

                    string StrSQL =
                              " select NoSefareshOfCustomerReasonId,Reason,myTimeStamp  from NoSefareshOfCustomerReason " +
                        " where NoSefareshOfCustomerReasonId=@NoSefareshOfCustomerReasonId ";

                    // FirstOrDefault yields null when no row comes back, which Update reads as a
                    // deleted record.
                    MyNoSefareshOfCustomerReason = Con.Query<NoSefareshOfCustomerReasonDATA>(StrSQL,
                        new { NoSefareshOfCustomerReasonId = NoSefareshOfCustomerReasonId },
                        commandType: CommandType.Text).FirstOrDefault();

                }

            }
            catch (Exception ex)
            {
                MyNoSefareshOfCustomerReason = null;

                XtraMessageBox.Show(ex.Message, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return MyNoSefareshOfCustomerReason;
        }

        /// <summary>
        /// Inserts a reason and returns its new identity from scope_identity in the same batch, or
        /// 0 on failure. ExecuteScalar gives a decimal, which Convert.ToInt32 turns into the id.
        /// </summary>
        public int Insert(NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason)
        {
            int OutNoSefareshOfCustomerReasonId = 0;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                    " Insert Into NoSefareshOfCustomerReason " +
                    " (Reason) " +
                    " values " +
                    " (@Reason) " +
                    " select scope_identity() as NoSefareshOfCustomerReasonId " +
                    "";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@Reason", MyNoSefareshOfCustomerReason.Reason);

                    try
                    {
                        Con.Open();
                        OutNoSefareshOfCustomerReasonId = Convert.ToInt32(Cmd.ExecuteScalar());

                    }
                    catch (Exception ex)
                    {
                        OutNoSefareshOfCustomerReasonId = 0;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return OutNoSefareshOfCustomerReasonId;
        }

        /// <summary>
        /// Writes Reason back with optimistic concurrency. NetWorkCode 0 means saved, -1 means the
        /// row is gone or the update threw, and 1 means myTimeStamp no longer matches the caller's
        /// copy. The caller's MyTimeStamp must come from an earlier GetById.
        /// </summary>
        public void Update(NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason, out int NetWorkCode)
        {
            NetWorkCode = 0;
            NoSefareshOfCustomerReasonDATA MyExistingNoSefareshOfCustomerReason = this.GetById(MyNoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId);

            if (MyExistingNoSefareshOfCustomerReason == null)
            {
                //It Means The Record deleted by another
                NetWorkCode = -1;
                return;
            }

            // Bytes are compared one by one as strings over the stored length; the first
            // difference, such as "12" against "13", returns code 1 before any write.
            int MyTimeStampLength = MyExistingNoSefareshOfCustomerReason.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyTimeStampLength; i++)
            {
                string MyTimeStamp1 = MyNoSefareshOfCustomerReason.MyTimeStamp.GetValue(i).ToString();
                string MyTimeStamp2 = MyExistingNoSefareshOfCustomerReason.MyTimeStamp.GetValue(i).ToString();

                if (MyTimeStamp1 != MyTimeStamp2)
                {
                    //It Means The Record Updated by another
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    // Repeating the timestamp in the WHERE clause catches a change made after the
                    // comparison above, which shows up as zero affected rows and code 1.
                    Cmd.CommandText =
                        "update NoSefareshOfCustomerReason set " +
                        " Reason=@Reason" +
                        " where NoSefareshOfCustomerReasonId=@NoSefareshOfCustomerReasonId and myTimeStamp=@myTimeStamp";

                    Cmd.Parameters.Clear();

                    Cmd.Parameters.AddWithValue("@Reason", MyNoSefareshOfCustomerReason.Reason);

                    Cmd.Parameters.AddWithValue("@NoSefareshOfCustomerReasonId", MyNoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId);
                    Cmd.Parameters.AddWithValue("@myTimeStamp", MyNoSefareshOfCustomerReason.MyTimeStamp);

                    try
                    {
                        Con.Open();
                        if (Cmd.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns reasons matching Criteria as DTOs, with Criteria appended after the FROM clause
        /// as it stands. The list is assigned only after Query finishes, so an error returns an
        /// empty list rather than a partial one.
        /// </summary>
        public List<NoSefareshOfCustomerReasonDTO> FindDTO(string Criteria)
        {
            List<NoSefareshOfCustomerReasonDTO> MyNoSefareshOfCustomerReasonColl = new List<NoSefareshOfCustomerReasonDTO>();

            try
            {
                using (IDbConnection Con = new SqlConnection(_ConSTR))
                {
                    string StrSQL = "SELECT  NoSefareshOfCustomerReasonId,Reason " +
                        " FROM   dbo.NoSefareshOfCustomerReason ";

                    StrSQL += Criteria;

                    // The null parameter object means the query takes no parameters; Dapper opens
                    // the closed connection for the call and closes it afterwards.
                    MyNoSefareshOfCustomerReasonColl = Con.Query<NoSefareshOfCustomerReasonDTO>(StrSQL, (object)null, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return MyNoSefareshOfCustomerReasonColl;

        }

        /// <summary>
        /// Deletes the reason with the given id. Returns true once the statement runs, even if no
        /// row matched, and false on error.
        /// </summary>
        public bool Delete(int NoSefareshOfCustomerReasonId)
        {
            bool OutBool = false;

            try
            {
                using (IDbConnection Con = new SqlConnection(_ConSTR))
                {
                    string strSql =
                    "Delete From NoSefareshOfCustomerReason " +
                    " WHERE     (NoSefareshOfCustomerReasonId = @NoSefareshOfCustomerReasonId)";

                    Con.Execute(strSql, new { NoSefareshOfCustomerReasonId = NoSefareshOfCustomerReasonId },
                                commandType: CommandType.Text);

                    OutBool = true;

                }
            }
            catch (Exception ex)
            {
                string T = ex.Message;
                // A delete blocked by the foreign key from NoSefareshCustomerByVisitor is
                // recognised by the constraint name in the error text, and the raw message is
                // replaced by a fixed explanatory one before it is shown.
                if (T.IndexOf("FK_NoSefareshCustomerByVisitor_NoSefareshOfCustomerReason") >= 0)
                    T = "کاربر گرامی :\nبدلیل اینکه این علت توسط ویزیتور استفاده شده است ، نمی توانید آنرا حذف نمایید";

                XtraMessageBox.Show(T, "خطا  ",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return OutBool;
        }
    }
}
