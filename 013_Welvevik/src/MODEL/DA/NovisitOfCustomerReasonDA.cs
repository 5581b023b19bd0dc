/*
 * Manages the NovisitOfCustomerReason lookup table by listing, reading, inserting, updating and
 * deleting reasons. GetById, FindDTO and Delete go through Dapper, which opens and closes the
 * connection itself and maps columns to properties by name. The list, insert and update use plain
 * ADO.NET commands. Update reuses GetById for the same row-version check that NoteMozoDA performs.
 * Delete turns a foreign-key violation from NovisitCustomerByVisitor into a user-facing message.
 */
using System;
using System.Collections.Generic;

using Dapper;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Linq;
namespace Welvevik.MODEL.DA
{
   public class NovisitOfCustomerReasonDA
    {
       private string _ConSTR;

       public NovisitOfCustomerReasonDA()
       {
           _ConSTR = WinUI.Forms.SplashForm.ConStr;
       }

       
       /// <summary>
       /// Fills a table named "NovisitOfCustomerReason" with each id and Reason, sorted by Reason,
       /// with no timeout limit. On error the DataSet may lack that table.
       /// </summary>
       public DataSet FindAllNovisitOfCustomerReason()
       {
           DataSet MyDS = new DataSet();


           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = " SELECT     TOP (100) PERCENT NovisitOfCustomerReasonId, Reason  FROM         dbo.NovisitOfCustomerReason  " +
                        " ORDER BY Reason";
                   Command.Parameters.Clear();
                   try
                   {
                       Connection.Open();

                       using (SqlDataAdapter MyDA = new SqlDataAdapter(Command))
                       {
                           MyDA.SelectCommand = Command;
                           MyDA.SelectCommand.CommandTimeout = 0;
                           MyDA.Fill(MyDS, "NovisitOfCustomerReason");
                       }
                   }
                   catch (Exception Ex)
                   {

                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
           return MyDS;
       }

       /// <summary>
       /// Dapper maps NovisitOfCustomerReasonId, Reason and myTimeStamp onto properties of the same
       /// name, ignoring case, so myTimeStamp fills MyTimeStamp. FirstOrDefault gives null when no
       /// row matches. An error also yields null, but with a message box.
       /// </summary>
       public NovisitOfCustomerReasonDATA GetById(int NovisitOfCustomerReasonId)
       {
    
           NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason = new NovisitOfCustomerReasonDATA();
           try
           {
               using (IDbConnection db = new SqlConnection(_ConSTR))
               {
                   string SQLCmd = "select NovisitOfCustomerReasonId,Reason,myTimeStamp " +
                       " from NovisitOfCustomerReason " +
                       " where NovisitOfCustomerReasonId=@NovisitOfCustomerReasonId ";
                   MyNovisitOfCustomerReason = db.Query<NovisitOfCustomerReasonDATA>(SQLCmd, new { NovisitOfCustomerReasonId = NovisitOfCustomerReasonId }).FirstOrDefault();
               }
           }
           catch (Exception Ex)
           {
               MyNovisitOfCustomerReason = null;
               DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
           }
           return MyNovisitOfCustomerReason;
       }

       /// <summary>
       /// Returns the new identity from the SELECT SCOPE_IDENTITY() in the same batch, or 0 after a
       /// failure. No row version comes back, so the object needs a GetById read before Update.
       /// </summary>
       public int Insert(NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason)
       {
           int myResult = 0;

           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = "Insert Into NovisitOfCustomerReason " +
                       " (Reason) " +
                       " values " +
                       " (@Reason) " +
                       " select scope_identity() as NovisitOfCustomerReasonId ";
                   Command.Parameters.Clear();

                   Command.Parameters.AddWithValue("@Reason", MyNovisitOfCustomerReason.Reason);
                   try
                   {
                       Connection.Open();
                       object MyValue = Command.ExecuteScalar();
                       myResult = Convert.ToInt32(MyValue);

                   }
                   catch (Exception Ex)
                   {
                       myResult = 0;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
           return myResult;
       }

       /// <summary>
       /// NetWorkCode ends as 0 when Reason was written, and as 1 when the row version differs,
       /// either in the byte comparison or because the WHERE on myTimeStamp matched no row. It ends
       /// as -1 when the row is gone or the statement failed. For example, if another user saved
       /// this reason after the caller read it, some stored byte differs, the loop returns 1 and
       /// Reason is not written.
       /// </summary>
       public void Update(NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason, out int NetWorkCode)
       {
           NetWorkCode = 0;

           NovisitOfCustomerReasonDATA MyData = new NovisitOfCustomerReasonDATA();
           MyData = this.GetById(MyNovisitOfCustomerReason.NovisitOfCustomerReasonId);
           if (MyData == null)//اگر رکورد از بین رفته بود
           {
               NetWorkCode = -1;
               return;
           }

           int count = MyData.MyTimeStamp.GetLength(0);
           for (int i = 0; i < count; i++)
           {
               string newMyTimeStamp = MyNovisitOfCustomerReason.MyTimeStamp.GetValue(i).ToString();
               string oldMyTimeStamp = MyData.MyTimeStamp.GetValue(i).ToString();

               if (newMyTimeStamp != oldMyTimeStamp)
               {
                   NetWorkCode = 1;
                   return;
               }
           }

           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = "update NovisitOfCustomerReason " +
                       "set Reason=@Reason" +
                       "  where NovisitOfCustomerReasonId=@NovisitOfCustomerReasonId and myTimeStamp=@myTimeStamp";
                   Command.Parameters.Clear();

                   Command.Parameters.AddWithValue("@Reason", MyNovisitOfCustomerReason.Reason);
                   Command.Parameters.AddWithValue("@NovisitOfCustomerReasonId", MyNovisitOfCustomerReason.NovisitOfCustomerReasonId);
                   Command.Parameters.AddWithValue("@myTimeStamp", MyNovisitOfCustomerReason.MyTimeStamp);
                   try
                   {
                       Connection.Open();
                       if (Command.ExecuteNonQuery() == 0)
                       {
                           NetWorkCode = 1;
                       }

                   }
                   catch (Exception Ex)
                   {
                       NetWorkCode = -1;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
       }

       /// <summary>
       /// Criteria is appended directly after the FROM clause, so it may be empty or hold WHERE and
       /// ORDER BY clauses. The list is assigned only after ToList completes, so any error leaves
       /// the initial empty list to be returned.
       /// </summary>
       public List<NovisitOfCustomerReasonDTO> FindDTO(string Criteria)
       {

           List<NovisitOfCustomerReasonDTO> MyNovisitOfCustomerReasonDTO_List = new List<NovisitOfCustomerReasonDTO>();

           try
           {
               using (IDbConnection db = new SqlConnection(_ConSTR))
               {
                   string SQLCmd = "SELECT  NovisitOfCustomerReasonId,Reason " +
                       " FROM   dbo.NovisitOfCustomerReason " + Criteria;

                   MyNovisitOfCustomerReasonDTO_List = db.Query<NovisitOfCustomerReasonDTO>(SQLCmd).ToList();
               }
           }
           catch (Exception Ex)
           {
               DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
           }
           return MyNovisitOfCustomerReasonDTO_List;
       }

       public bool Delete(int NovisitOfCustomerReasonId)
       {
           bool myResult = false;

           try
           {
               using (IDbConnection db = new SqlConnection(_ConSTR))
               {
                   string SQLCmd = "Delete From NovisitOfCustomerReason " +
                       " WHERE  (NovisitOfCustomerReasonId = @NovisitOfCustomerReasonId)";
                   // The anonymous object's property name becomes the @NovisitOfCustomerReasonId
                   // parameter, so it has to match the SQL text. The method returns true once the
                   // statement runs, even if no row had that id.
                   db.Execute(SQLCmd, new { NovisitOfCustomerReasonId });
                   myResult = true;
               }
           }
           catch (Exception Ex)
           {
               string ErrMsg = Ex.Message;
               // When a NovisitCustomerByVisitor row still uses this reason, SQL Server's error
               // names this foreign-key constraint. The text is then replaced with a Persian
               // message saying the reason has been used by a visitor and cannot be deleted. Any
               // other error is shown as it is, and false is returned in both cases.
               if (ErrMsg.IndexOf("FK_NovisitCustomerByVisitor_NovisitOfCustomerReason")>=0)
               {
                   ErrMsg = "کاربر گرامی :" +
                       "\nبدلیل اینکه این علت توسط ویزیتور استفاده شده است" +
                       " ، نمی توانید آنرا حذف نمایید";
               }
               DevExpress.XtraEditors.XtraMessageBox.Show(ErrMsg, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
           }
           return myResult;
       }

    }
}
