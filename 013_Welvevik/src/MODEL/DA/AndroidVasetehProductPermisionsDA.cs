 /*
  * Reads and writes AndroidVasetehProductPermisions rows, each tying a VasetehId to a
  * PermisionType and PermisionId pair, on SQL Server through ADO.NET. Every method opens its own
  * connection from the string captured at construction and disposes it before returning, so calls
  * share nothing but that string. InsertWithDeleteOld replaces a VasetehId's whole set in one
  * transaction, and Delete removes a single row. The two Find methods return the same rows, one as
  * typed objects and one as a DataSet. Errors are shown in a DevExpress message box and not
  * rethrown, so callers see an empty result or no change instead of an exception.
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
   public class AndroidVasetehProductPermisionsDA
    {

       /// <summary>
       /// Copied from SplashForm.ConStr when the object is built; a later change to
       /// SplashForm.ConStr is not seen by an instance that already exists.
       /// </summary>
       private string _ConSTR;
       public AndroidVasetehProductPermisionsDA()
       {
           _ConSTR = SplashForm.ConStr;
       }

       /// <summary>
       /// Replaces every permission row of _VastehId with the given list. The delete and all
       /// inserts share one transaction, so either the old set is fully replaced or, on any
       /// failure, rolled back and left as it was. An empty list just clears the set. Inserted rows
       /// take VasetehId from each list item, not from _VastehId, so an item carrying another id is
       /// stored under that id.
       /// </summary>
       public void InsertWithDeleteOld(int _VastehId, IList<AndroidVasetehProductPermisionsDATA> AndroidVasetehProductPermisionsList)
       {
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "delete from AndroidVasetehProductPermisions  where VasetehId=@VasetehId  ";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", _VastehId);
                   try
                   {
                       myConnection.Open();
                       // The transaction can only begin after Open. Every command run on this
                       // connection while it is pending must have Transaction set to it, or
                       // SqlClient refuses to execute the command.
                       using (SqlTransaction mytrans = myConnection.BeginTransaction())
                       {
                           myCommand.Transaction = mytrans;
                           try
                           {
                               myCommand.ExecuteNonQuery();
                               for (int i = 0; i < AndroidVasetehProductPermisionsList.Count; i++)
                               {
                                   // A fresh command per item keeps each insert's three parameters
                                   // apart from those of the delete command.
                                   using (SqlCommand myCommand2 = new SqlCommand())
                                   {
                                       myCommand2.Connection = myConnection;
                                       myCommand2.Transaction = mytrans;
                                       myCommand2.CommandType = CommandType.Text;
                                       myCommand2.CommandText = "Insert Into AndroidVasetehProductPermisions  (VasetehId,PermisionType,PermisionId)  Values (@VasetehId,@PermisionType,@PermisionId)";
                                       myCommand2.Parameters.Clear();
                                       myCommand2.Parameters.AddWithValue("@VasetehId", AndroidVasetehProductPermisionsList[i].VasetehId);
                                       myCommand2.Parameters.AddWithValue("@PermisionType", AndroidVasetehProductPermisionsList[i].PermisionType);
                                       myCommand2.Parameters.AddWithValue("@PermisionId", AndroidVasetehProductPermisionsList[i].PermisionId);
                                       myCommand2.ExecuteNonQuery();

                                   }
                               }
                               mytrans.Commit();

                           }
                           catch (Exception ex)
                           {
                               // Rollback also undoes the delete, so a failing insert leaves the
                               // previous set in place. The error is only shown, not passed on to
                               // the caller.
                               mytrans.Rollback();
                               XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       // Reached when Open or BeginTransaction fails, before anything has been
                       // changed.
                       XtraMessageBox.Show(ex.Message);
                   }
               }
           }

       }

       /// <summary>
       /// Deletes the rows matching all three fields of the given item; if none match, nothing
       /// happens and no error is raised. There is no explicit transaction, so the single statement
       /// commits on its own.
       /// </summary>
       public void Delete(AndroidVasetehProductPermisionsDATA AndroidVasetehProductPermisions_DATA)
       {
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "delete from AndroidVasetehProductPermisions  where VasetehId=@VasetehId  AND PermisionType=@PermisionType   AND PermisionId=@PermisionId ";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", AndroidVasetehProductPermisions_DATA.VasetehId);
                   myCommand.Parameters.AddWithValue("@PermisionType", AndroidVasetehProductPermisions_DATA.PermisionType);
                   myCommand.Parameters.AddWithValue("@PermisionId", AndroidVasetehProductPermisions_DATA.PermisionId);
                   try
                   {
                       myConnection.Open();
                       myCommand.ExecuteNonQuery();

                   }
                   catch (Exception ex)
                   {
                       XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }

               }
           }
       }

       /// <summary>
       /// Returns the permission rows of one VasetehId in the order the server yields them. If
       /// there are none, or the query fails after the error is shown, the list is empty.
       /// </summary>
       public IList<AndroidVasetehProductPermisionsDATA> FindAllAndroidVasetehProductPermisionsForVaseteh(int _VasetehId)
       {
           IList<AndroidVasetehProductPermisionsDATA> _list = new List<AndroidVasetehProductPermisionsDATA>();

           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "SELECT     VasetehId, PermisionType, PermisionId  FROM         dbo.AndroidVasetehProductPermisions  WHERE     (VasetehId = @VasetehId)";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                   try
                   {
                       myConnection.Open();
                       using (SqlDataReader myreader = myCommand.ExecuteReader())
                       {
                           while (myreader.Read())
                           {
                               AndroidVasetehProductPermisionsDATA myItem = new AndroidVasetehProductPermisionsDATA();
                               int ColumnIndex_VasetehId = myreader.GetOrdinal("VasetehId");
                               int ColumnIndex_PermisionType = myreader.GetOrdinal("PermisionType");
                               int ColumnIndex_PermisionId = myreader.GetOrdinal("PermisionId");
                               // A NULL column leaves the matching property at its default, which
                               // for an int is 0.
                               if (!myreader.IsDBNull(ColumnIndex_VasetehId))
                                   myItem.VasetehId = Convert.ToInt32(myreader[ColumnIndex_VasetehId]);
                               if (!myreader.IsDBNull(ColumnIndex_PermisionType))
                                   myItem.PermisionType = Convert.ToInt32(myreader[ColumnIndex_PermisionType]);
                               if (!myreader.IsDBNull(ColumnIndex_PermisionId))
                                   myItem.PermisionId = Convert.ToInt32(myreader[ColumnIndex_PermisionId]);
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


       /// <summary>
       /// Same rows as the list method, filled into a DataSet table named
       /// AndroidVasetehProductPermisions. PermisionGroupName and PermisionName come back as empty
       /// strings, so the table already has those two string columns.
       /// </summary>
       public DataSet FindAllAndroidVasetehProductPermisionsForVasetehDataSet(int _VasetehId)
       {
           DataSet myDataSet = new DataSet();
           using (SqlConnection myConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand myCommand = new SqlCommand())
               {
                   myCommand.Connection = myConnection;
                   myCommand.CommandType = CommandType.Text;
                   myCommand.CommandText = "SELECT     VasetehId, PermisionType, PermisionId , '' AS PermisionGroupName, '' AS PermisionName  FROM         dbo.AndroidVasetehProductPermisions  WHERE     (VasetehId = @VasetehId)";
                   myCommand.Parameters.Clear();
                   myCommand.Parameters.AddWithValue("@VasetehId", _VasetehId);
                   try
                   {
                       myConnection.Open();
                       using (SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand))
                       {
                           myAdapter.SelectCommand = myCommand;
                           // A CommandTimeout of 0 lets the query run with no time limit.
                           myAdapter.SelectCommand.CommandTimeout = 0;
                           // The connection is already open, so Fill uses it and leaves it open,
                           // and the using block closes it afterward. If the query fails, the
                           // DataSet is returned with no table in it.
                           myAdapter.Fill(myDataSet, "AndroidVasetehProductPermisions");
                       }
                   }
                   catch (Exception ex)
                   {
                       XtraMessageBox.Show(ex.Message);
                   }

               }
           }
           return myDataSet;
       }
    }
}
