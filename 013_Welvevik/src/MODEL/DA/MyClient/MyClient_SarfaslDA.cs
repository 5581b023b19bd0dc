/*
 * Checks for, updates and inserts rows of the Sarfasl table through the connection string given to
 * the constructor. Each method opens its own connection and command in using blocks, so an
 * instance holds no open resources between calls and shares nothing but the string. Failures are
 * caught and shown in an XtraMessageBox. They come back to the caller as false or as the error
 * text and are never rethrown. ExistSarfaslId reports whether a key is present, which tells
 * whether Update has a row to change.
 */
using System;
using Welvevik.MODEL.DATA.MyClient;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Data;

namespace Welvevik.MODEL.DA.MyClient
{
   public class MyClient_SarfaslDA
   {
       /// <summary>
       /// Set once by the constructor; every method builds a new SqlConnection from it.
       /// </summary>
       string _ConSTR="";
       public MyClient_SarfaslDA(string Constr)
       {
           _ConSTR = Constr;
       }

       /// <summary>
       /// Returns true when a Sarfasl row with this SarfaslId exists. HasRows reflects whether the
       /// query returned any row, whatever the Read call before it did. A failing connection or
       /// query shows the message and returns false, so false means either not found or not
       /// checked.
       /// </summary>
       public bool ExistSarfaslId(int SarfaslId)
       {
           bool result = false;
           using (SqlConnection conn1= new SqlConnection(_ConSTR))
           {
               using (SqlCommand sqlcommand1 =new SqlCommand())
               {
                   sqlcommand1.Connection = conn1;
                   sqlcommand1.CommandType =CommandType.Text;
                   sqlcommand1.CommandText = "SELECT     SarfaslId    FROM         dbo.Sarfasl  where (SarfaslId=@SarfaslId )";
                   sqlcommand1.Parameters.Clear();
                   sqlcommand1.Parameters.AddWithValue("@SarfaslId", SarfaslId);
                   // Open sits inside the try, so an unreachable server is reported the same way
                   // as a failing query.
                   try
                   {
                       conn1.Open();
                       using (SqlDataReader dr = sqlcommand1.ExecuteReader() )
                       {
                           dr.Read();
                           if (dr.HasRows)
                           {
                               result = true;
                           }
                       }

                   }
                   catch (Exception ex)
                   {
                       result = false;
                       XtraMessageBox.Show(ex.Message);
                   }
               }
           }
           return result;
       }

       /// <summary>
       /// Writes the listed columns of the row with the given SarfaslId from the DATA object.
       /// Returns an empty string on success, or the exception message after showing it. If no row
       /// has that SarfaslId, nothing changes and the result is still empty.
       /// </summary>
       public string Update(MyClient_SarfaslDATA MyLocal_SarfaslDATA)
       {
           string result = "";
           using (SqlConnection conn1 = new SqlConnection(_ConSTR))
           {
               using (SqlCommand sqlcommand1 = new SqlCommand())
               {
                   sqlcommand1.Connection = conn1;
                   sqlcommand1.CommandType = CommandType.Text;
                   // All eleven columns are overwritten, so any property left at its default in
                   // the DATA object replaces the stored value.
                   sqlcommand1.CommandText = "update Sarfasl  set Col_Code=@Col_Code,Moien_Code=@Moien_Code,Tafzili_Code=@Tafzili_Code ,SarfaslCode=@SarfaslCode,SarfaslName=@SarfaslName,Eccense_GroupId=@Eccense_GroupId,GroupsId=@GroupsId,CanDelete=@CanDelete,Mandeh=@Mandeh,Description=@Description,ExpenseCenterId=@ExpenseCenterId  where (SarfaslId=@SarfaslId )";
                   sqlcommand1.Parameters.Clear();
                   sqlcommand1.Parameters.AddWithValue("@SarfaslId", MyLocal_SarfaslDATA.SarfaslId);
                   sqlcommand1.Parameters.AddWithValue("@Col_Code", MyLocal_SarfaslDATA.Col_Code);
                   sqlcommand1.Parameters.AddWithValue("@Moien_Code", MyLocal_SarfaslDATA.Moien_Code);
                   sqlcommand1.Parameters.AddWithValue("@Tafzili_Code", MyLocal_SarfaslDATA.Tafzili_Code);
                   sqlcommand1.Parameters.AddWithValue("@SarfaslCode", MyLocal_SarfaslDATA.SarfaslCode);
                   sqlcommand1.Parameters.AddWithValue("@SarfaslName", MyLocal_SarfaslDATA.SarfaslName);
                   sqlcommand1.Parameters.AddWithValue("@Eccense_GroupId", MyLocal_SarfaslDATA.Eccense_GroupId);
                   sqlcommand1.Parameters.AddWithValue("@GroupsId", MyLocal_SarfaslDATA.GroupsId);
                   sqlcommand1.Parameters.AddWithValue("@CanDelete", MyLocal_SarfaslDATA.CanDelete);
                   sqlcommand1.Parameters.AddWithValue("@Mandeh", MyLocal_SarfaslDATA.Mandeh);
                   sqlcommand1.Parameters.AddWithValue("@Description", MyLocal_SarfaslDATA.Description);
                   sqlcommand1.Parameters.AddWithValue("@ExpenseCenterId", MyLocal_SarfaslDATA.ExpenseCenterId);
                   
                   try
                   {
                       conn1.Open();
                       sqlcommand1.ExecuteNonQuery();

                   }
                   catch (Exception ex)
                   {
                       result = ex.Message;
                       XtraMessageBox.Show(ex.Message);
                   }
               }               
              
           }
           return result;
       }

       /// <summary>
       /// Adds a Sarfasl row that keeps the caller's SarfaslId. The return follows the same rule as
       /// Update: empty on success, the message on failure.
       /// </summary>
       public string Insert(MyClient_SarfaslDATA MyLocal_SarfaslDATA)
       {
           string result = "";
           using (SqlConnection conn1 = new SqlConnection(_ConSTR))
           {
               using (SqlCommand sqlcommand1 = new SqlCommand())
               {
                   sqlcommand1.Connection = conn1;
                   sqlcommand1.CommandType = CommandType.Text;
                   // IDENTITY_INSERT ON lets the insert give an explicit value to the table's
                   // identity column. The OFF at the end of the same batch turns that back off for
                   // the session.
                   sqlcommand1.CommandText = " SET IDENTITY_INSERT dbo.Sarfasl" + " ON " +
                       " Insert Into Sarfasl " + "(SarfaslId, Col_Code,Moien_Code,Tafzili_Code,SarfaslCode" +
                       "  ,SarfaslName,Eccense_GroupId,GroupsId,CanDelete,Mandeh,Description" +
                       "  ,ExpenseCenterId)" +
                       "    values " +
                       "    (@SarfaslId,@Col_Code,@Moien_Code,@Tafzili_Code,@SarfaslCode,@SarfaslName" +
                       "  ,@Eccense_GroupId,@GroupsId,@CanDelete,@Mandeh,@Description" +
                       ",@ExpenseCenterId" + " ) "+
                       "   SET IDENTITY_INSERT dbo.Sarfasl" + " OFF";
                   sqlcommand1.Parameters.Clear();
                   sqlcommand1.Parameters.AddWithValue("@SarfaslId", MyLocal_SarfaslDATA.SarfaslId);
                   sqlcommand1.Parameters.AddWithValue("@Col_Code", MyLocal_SarfaslDATA.Col_Code);
                   sqlcommand1.Parameters.AddWithValue("@Moien_Code", MyLocal_SarfaslDATA.Moien_Code);
                   sqlcommand1.Parameters.AddWithValue("@Tafzili_Code", MyLocal_SarfaslDATA.Tafzili_Code);
                   sqlcommand1.Parameters.AddWithValue("@SarfaslCode", MyLocal_SarfaslDATA.SarfaslCode);
                   sqlcommand1.Parameters.AddWithValue("@SarfaslName", MyLocal_SarfaslDATA.SarfaslName);
                   sqlcommand1.Parameters.AddWithValue("@Eccense_GroupId", MyLocal_SarfaslDATA.Eccense_GroupId);
                   sqlcommand1.Parameters.AddWithValue("@GroupsId", MyLocal_SarfaslDATA.GroupsId);
                   sqlcommand1.Parameters.AddWithValue("@CanDelete", MyLocal_SarfaslDATA.CanDelete);
                   sqlcommand1.Parameters.AddWithValue("@Mandeh", MyLocal_SarfaslDATA.Mandeh);
                   sqlcommand1.Parameters.AddWithValue("@Description", MyLocal_SarfaslDATA.Description);
                   sqlcommand1.Parameters.AddWithValue("@ExpenseCenterId", MyLocal_SarfaslDATA.ExpenseCenterId);

                   
                   // Open is inside the try, so connection errors also end up in the returned
                   // message rather than propagating.
                   try
                   {
                       conn1.Open();
                       sqlcommand1.ExecuteNonQuery();

                   }
                   catch (Exception ex)
                   {
                       result = ex.Message;
                       XtraMessageBox.Show(ex.Message);
                   }
               }
           }
           return result;
       }



    }
}
