/*
 * Stores, reads and searches customer comments in the CustomerComments table through Dapper, using
 * the connection string from SplashForm.ConStr. Update uses optimistic concurrency on myTimeStamp.
 * It first compares the caller's stamp with the stored row, then repeats the stamp in the UPDATE's
 * WHERE clause, and reports the outcome through NetWorkCode: 0 means saved, 1 means changed by
 * someone else, -1 means missing or failed. Errors are shown in a message box and a default value
 * is returned instead of an exception.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using Welvevik.MODEL.DTO;
namespace Welvevik.MODEL.DA
{
    public class CustomerCommentDA
    {
        string _ConSTR;
        public CustomerCommentDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// A missing id returns null through FirstOrDefault. On an error the preset empty instance
        /// is returned instead, after the message is shown.
        /// </summary>
        public CustomerCommentDATA GetById(int CustomerCommentId)
        {
            CustomerCommentDATA theItem = new CustomerCommentDATA();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strsql = "select CustomerCommentId,CustomerComment,myTimeStamp  from CustomerComments  where CustomerCommentId=@CustomerCommentId";
                    theItem = cnn.Query<CustomerCommentDATA>(strsql, new { CustomerCommentId = CustomerCommentId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return theItem;
        }
        /// <summary>
        /// The stored procedure must return exactly one integer, the new id. If it returns anything
        /// else or fails, QuerySingle throws, the message is shown and 0 is returned, so 0 signals
        /// failure.
        /// </summary>
        public int Insert(CustomerCommentDATA CustomerCommentData)
        {
            int NewCustomerCommentId = 0;
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string spName = "usp_InsertToCustomerComments";
                    NewCustomerCommentId = cnn.QuerySingle<int>(spName,
                        new { @CustomerComment = CustomerCommentData.CustomerComment }
                        , commandType: CommandType.StoredProcedure);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            return NewCustomerCommentId;
        }
        /// <summary>
        /// A missing id deletes nothing and is not reported.
        /// </summary>
        public void Delete(int CustomerCommentId)
        {
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string strSQl = "Delete From CustomerComments  where CustomerCommentId=@CustomerCommentId";
                    cnn.Execute(strSQl, new { @CustomerCommentId = CustomerCommentId }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
        }
        public void Update(CustomerCommentDATA CustomerCommentData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // A row that no longer exists, or that has no stamp, gives -1 before any update is
            // tried.
            CustomerCommentDATA theItem = GetById(CustomerCommentData.CustomerCommentId);
            if (theItem == null || theItem.MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            // The loop runs over the stored stamp's length and compares the stamps element by
            // element as text. For example, if two stamps differ only in the last element, the
            // method returns 1 without writing anything.
            Int32 len = theItem.MyTimeStamp.GetLength(0);
            for (int i = 0; i < len; i++)
            {
                if (
                    CustomerCommentData.MyTimeStamp.GetValue(i).ToString() != theItem.MyTimeStamp.GetValue(i).ToString())
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    // The stamp in the WHERE clause catches a change made between the check above
                    // and this statement. Such a change matches zero rows, which is turned into
                    // code 1.
                    string strSQl = "update CustomerComments set CustomerComment=@CustomerComment  where CustomerCommentId=@CustomerCommentId and myTimeStamp=@MyTimeStamp";
                    int rows = cnn.Execute(strSQl,
                        new
                        {
                            @CustomerCommentId = CustomerCommentData.CustomerCommentId,
                            @CustomerComment = CustomerCommentData.CustomerComment,
                            @MyTimeStamp = CustomerCommentData.MyTimeStamp
                        }, commandType: CommandType.Text);
                    if (rows == 0)
                        NetWorkCode = 1;
                }
            }
            catch (Exception ex)
            {
                // Connection or SQL errors are reported as -1, which is distinct from the conflict
                // code 1.
                NetWorkCode = -1;
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
        }
        /// <summary>
        /// Criteria is appended verbatim after the table name. It must therefore be empty or a
        /// complete clause, for example "WHERE CustomerCommentId &gt; 5". On an error the method
        /// returns an empty list.
        /// </summary>
        public List<CustomerCommentDTO> FindDTO(string Criteria)
        {
            List<CustomerCommentDTO> theItemList = new List<CustomerCommentDTO>();
            try
            {
                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string sqlText = "SELECT  CustomerCommentId,CustomerComment  FROM   dbo.CustomerComments " + Criteria;
                    theItemList = cnn.Query<CustomerCommentDTO>(sqlText,
                            commandType: CommandType.Text).ToList();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            return theItemList;

        } 
    }
}
