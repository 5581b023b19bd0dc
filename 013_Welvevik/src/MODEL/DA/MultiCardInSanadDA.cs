/*
 * Stores and reads MultiCardInSanad rows, each tying a SanadId to an AccountId with a Price.
 * Insert and Delete run on a SqlCommand supplied by the caller, so they use whatever connection
 * and transaction the caller has set on it. Opening the connection, committing and error handling
 * are left to that caller. GetMultiCardInSanadList opens its own connection from the string
 * captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
  public  class MultiCardInSanadDA
  {
      #region attributes
      private string _ConSTR;
      #endregion
      public MultiCardInSanadDA()
      {
          _ConSTR = SplashForm.ConStr;
      }
      /// <summary>
      /// Overwrites the command's type, text and parameters, so a command shared across several
      /// calls keeps only the last statement. The command's connection must already be open, and
      /// any exception goes straight to the caller.
      /// </summary>
      public void Insert(MultiCardInSanadDATA MultiCardInSanad_Data,SqlCommand theCommand)
      {  
              theCommand.CommandType = CommandType.Text;
              theCommand.CommandText = "Insert Into MultiCardInSanad  (SanadId,AccountId,Price)    values   (@SanadId,@AccountId,@Price)  ";
              theCommand.Parameters.Clear();
              theCommand.Parameters.AddWithValue("@SanadId", MultiCardInSanad_Data.SanadId);
              theCommand.Parameters.AddWithValue("@AccountId", MultiCardInSanad_Data.AccountId);
              theCommand.Parameters.AddWithValue("@Price", MultiCardInSanad_Data.Price);
              theCommand.ExecuteNonQuery();
      }
      public IList<MultiCardInSanadDATA> GetMultiCardInSanadList(int SanadId)
      {
          // An empty list is returned when the SanadId has no rows.
          IList<MultiCardInSanadDATA> theList = new List<MultiCardInSanadDATA>();
          using (SqlConnection Con = new SqlConnection(_ConSTR))
          {
              using (SqlCommand theCommand = new SqlCommand())
              {
                  theCommand.Connection = Con;
                  theCommand.CommandType = CommandType.Text;
                  theCommand.CommandText = "SELECT     MultiCardInSanadId,AccountId, Price   FROM         dbo.MultiCardInSanad   WHERE     (SanadId = @SanadId)";
                  theCommand.Parameters.Clear();
                  theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                  try
                  {
                      Con.Open();
                      using (SqlDataReader theReader = theCommand.ExecuteReader())
                      {
                          int OrdMultiCardInSanadId = theReader.GetOrdinal("MultiCardInSanadId");
                          int OrdAccountId = theReader.GetOrdinal("AccountId");
                          int OrdPrice = theReader.GetOrdinal("Price"); 

                          while (theReader.Read())
                          {
                              MultiCardInSanadDATA theData = new MultiCardInSanadDATA();
                              // SanadId is copied from the argument, since the query does not
                              // select it.
                              theData.SanadId = SanadId;
                              if (!theReader.IsDBNull(OrdMultiCardInSanadId))
                                  theData.MultiCardInSanadId = Convert.ToInt32(theReader[OrdMultiCardInSanadId]);
                              if (!theReader.IsDBNull(OrdAccountId))
                                  theData.AccountId = Convert.ToInt32(theReader[OrdAccountId]);
                              if (!theReader.IsDBNull(OrdPrice))
                                  theData.Price = Convert.ToDecimal(theReader[OrdPrice]); 
                              theList.Add(theData);
                          }
                      }
                  }
                  catch (Exception ex)
                  {
                      XtraMessageBox.Show(ex.Message);
                      // Unlike the other readers in these classes, the error is both shown and
                      // rethrown, so callers must handle it as well.
                      throw;
                  }
              }
          }
          return theList;
      }

  
          /// <summary>
          ///  حذف بر اساس شناسه سند
          /// </summary>
          /// <param name="Sanad_Id"></param>
          /// <param name="theCommand"></param>
          public void Delete(int Sanad_Id,SqlCommand theCommand)
          {
                      // Removes every MultiCardInSanad row of the given SanadId in one statement,
                      // using the caller's connection and transaction; like Insert, it has no
                      // catch.
                      theCommand.CommandType = CommandType.Text;
                      theCommand.CommandText = "delete  From MultiCardInSanad where SanadId=@SanadId";
                      theCommand.Parameters.Clear();
                      theCommand.Parameters.AddWithValue("@SanadId", Sanad_Id);
                      theCommand.ExecuteNonQuery();
                  }
  }
}
