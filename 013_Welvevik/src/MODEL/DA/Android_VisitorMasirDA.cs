 /*
  * Manages Android_VisitorMasir rows, each pairing a VasetehId with a MasirId. Each method opens
  * its own connection from the string captured at construction. Insert deletes the same pair and
  * then inserts it within one transaction, so after it succeeds exactly one row holds that pair.
  * Delete and Insert show an error and then rethrow it, while the Find method only shows it and
  * returns the rows it has read.
  */
 using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
   public class Android_VisitorMasirDA
    {
       /// <summary>
       /// Copied from SplashForm.ConStr in the constructor and used by every method to open its own
       /// connection.
       /// </summary>
       private string _ConSTR;

       public Android_VisitorMasirDA()
       {
           _ConSTR = SplashForm.ConStr;
       }


      
       /// <summary>
       /// Removes every row with this VasetehId and MasirId pair; finding no match is not an error.
       /// Failures are shown and then rethrown, so the caller must handle them.
       /// </summary>
       public void Delete(Android_VisitorMasirDATA Android_VisitorMasir_DATA)
       {
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "delete from Android_VisitorMasir  where VasetehId=@VasetehId  AND MasirId=@MasirId  ";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                   myCommand.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                   try
                   {
                       myConnection.Open();
                       myCommand.ExecuteNonQuery();

                   }
                   catch (Exception ex)
                   {
                       XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                       throw;
                   }

               }
           }
       }

       /// <summary>
       /// Delete-then-insert inside one transaction: repeating the call for a pair already present
       /// replaces that row instead of adding a second one. A failed insert rolls the delete back
       /// as well.
       /// </summary>
       public void Insert(Android_VisitorMasirDATA Android_VisitorMasir_DATA)
       {
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "delete from Android_VisitorMasir  where VasetehId=@VasetehId  AND MasirId=@MasirId  ";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                   myCommand.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                   try
                   {
                       myConnection.Open();
                       using (SqlTransaction mytrans = myConnection.BeginTransaction())
                       {
                           try
                           {
                               myCommand.Transaction = mytrans;
                               myCommand.ExecuteNonQuery();

                               using (SqlCommand myCommand2 = new SqlCommand())
                               {
                                   myCommand2.Connection = myConnection;
                                   myCommand2.Transaction = mytrans;
                                   myCommand2.CommandType = CommandType.Text;
                                   myCommand2.CommandText = "Insert Into Android_VisitorMasir  (VasetehId,MasirId)  Values (@VasetehId,@MasirId)";
                                   myCommand2.Parameters.Clear();
                                   myCommand2.Parameters.AddWithValue("@VasetehId", Android_VisitorMasir_DATA.VasetehId);
                                   myCommand2.Parameters.AddWithValue("@MasirId", Android_VisitorMasir_DATA.MasirId);
                                   myCommand2.ExecuteNonQuery();

                                   // Commit is the last step inside the try, so any earlier
                                   // failure goes to the rollback below instead.
                                   mytrans.Commit();
                               }



                           }
                           catch (Exception ex)
                           {

                               // After the rollback the exception is rethrown to the outer catch,
                               // which shows it once and rethrows it to the caller.
                               mytrans.Rollback();
                               throw;

                           }
                       }

                   }
                   catch (Exception ex)
                   {
                       XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                       throw;
                   }
               }
           }
       }

       /// <summary>
       /// Returns the pairs for one VasetehId. An error is shown and not rethrown, so the caller
       /// gets the rows read up to that point, possibly none.
       /// </summary>
       public List<Android_VisitorMasirDATA> FindAllAndroid_VisitorMasirForVaseteh(int _VasetehId)
       {
           List<Android_VisitorMasirDATA> _list = new List<Android_VisitorMasirDATA>();

           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "SELECT     MasirId ,VasetehId  FROM         dbo.Android_VisitorMasir  WHERE     (VasetehId = @VasetehId)";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId",_VasetehId );
                   try
                   {
                       myConnection.Open();
                       using (SqlDataReader myreader = myCommand.ExecuteReader())
                       {
                           while (myreader.Read())
                           {
                               Android_VisitorMasirDATA myItem = new Android_VisitorMasirDATA();
                               int ColumnIndex_MasirId = myreader.GetOrdinal("MasirId");
                               int ColumnIndex_VasetehId = myreader.GetOrdinal("VasetehId");
                               // A NULL column leaves the property at its int default of 0.
                               if (!myreader.IsDBNull(ColumnIndex_MasirId))
                                   myItem.MasirId = Convert.ToInt32(myreader[ColumnIndex_MasirId]);
                               if (!myreader.IsDBNull(ColumnIndex_VasetehId))
                                   myItem.VasetehId = Convert.ToInt32(myreader[ColumnIndex_VasetehId]);
                               _list.Add(myItem);
                           }
                       }

                   }
                   catch (Exception ex)
                   {
                       XtraMessageBox.Show(ex.Message);
                   }

               }
           }

           return _list;
       }
    
    }
}
