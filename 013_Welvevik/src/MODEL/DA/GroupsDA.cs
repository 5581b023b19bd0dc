/*
 * Reads and writes rows of the Groups table in SQL Server. Each method opens its own connection
 * from the connection string captured at construction and closes it when its using blocks end.
 * Lookups return a DataSet, a single GroupsDATA record, or a list of GroupsDTO rows joined with
 * their essence-group and upside names; Insert goes through a stored procedure, while Delete and
 * Update use inline SQL. Update first calls GetById and compares the stored myTimeStamp with the
 * one the caller holds, so callers must pass a record they read earlier, timestamp included.
 * Database errors are caught and shown in a message box rather than rethrown, so failures surface
 * as null results, empty or short lists, or the NetWorkCode out value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using Welvevik.WinUI.Forms;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
   public class GroupsDA
    {
       /// <summary>
       /// Copied from SplashForm.ConStr when the object is built, so a later change to
       /// SplashForm.ConStr does not reach an instance that already exists.
       /// </summary>
       private string _ConSTR;

       public GroupsDA()
        {
            _ConSTR = SplashForm.ConStr;
        }



       /// <summary>
       /// Returns the id and name of every Groups row in a table named "Groups", ordered by
       /// GroupsId. Criteria is pasted unchanged between the FROM clause and ORDER BY, so it must
       /// be empty or a complete clause such as a WHERE filter. On failure the message is shown and
       /// the DataSet comes back with no table filled.
       /// </summary>
       public DataSet FindGroupDataSet(string Criteria)
       {
           DataSet theDataSet = new DataSet();

           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
             using (SqlCommand theCommand = new SqlCommand())
             {
                 theCommand.Connection = theConnection;
                 theCommand.CommandType = CommandType.Text;
                 theCommand.CommandText = " SELECT     TOP (100) PERCENT GroupsId, GroupsName  FROM         dbo.Groups " + Criteria + " ORDER BY GroupsId";
                 theCommand.Parameters.Clear();


                 try
                 {
                     theConnection.Open();
                     using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                     {
                         theDataAdapter.SelectCommand = theCommand;
                         // A timeout of zero lets the query run with no time limit instead of the
                         // default 30 seconds.
                         theDataAdapter.SelectCommand.CommandTimeout = 0;
                         theDataAdapter.Fill(theDataSet, "Groups");
                     }
                 }
                 catch (Exception exp)
                 {
                     XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                 }
             }
           }

           return theDataSet;
       }

       /// <summary>
       /// Loads one group by id using the caller's connection string instead of the stored one.
       /// withMessage decides whether a failure is shown; either way a failure yields null.
       /// </summary>
       public GroupsDATA GetById(string connectionString,int Group_Id, bool withMessage)
       {
           GroupsDATA Result = new GroupsDATA();
           using (SqlConnection theConnection = new SqlConnection(connectionString))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "select * from Groups where GroupsId=@id";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@id", Group_Id);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                       {
                           // The result of Read is not checked. When no row has this id,
                           // GetOrdinal still works from the schema, but the first IsDBNull call
                           // throws because there is no current row, and the catch turns that into
                           // a null result.
                           theDataReader.Read();
                           int GroupsName = theDataReader.GetOrdinal("GroupsName");
                           int GroupUpsideId = theDataReader.GetOrdinal("GroupUpsideId");
                           int Eccense_GroupId = theDataReader.GetOrdinal("Eccense_GroupId");
                           int myTimeStamp = theDataReader.GetOrdinal("myTimeStamp");

                           // GroupsId is taken from the argument, not from the row. A column
                           // holding NULL leaves the matching property at its default.
                           Result.GroupsId = Group_Id;
                           if (!theDataReader.IsDBNull(GroupsName))
                           {
                               Result.GroupsName = theDataReader.GetString(GroupsName);
                           }
                           if (!theDataReader.IsDBNull(GroupUpsideId))
                           {
                               // Converting through ToString accepts any column type whose text
                               // parses as an Int32, e.g. a stored 7 becomes "7" and then 7.
                               Result.GroupupsideId =Convert.ToInt32(theDataReader[GroupUpsideId].ToString());
                           }
                           if (!theDataReader.IsDBNull(Eccense_GroupId))
                           {
                               Result.Eccense_GroupId =Convert.ToInt32(theDataReader[Eccense_GroupId].ToString());
                           }

                           if (!theDataReader.IsDBNull(myTimeStamp))
                           {
                               // The row-version bytes are kept so that Update can later compare
                               // them with what is stored.
                               Result.MyTimeStamp = (Byte[])theDataReader[myTimeStamp];
                           }
                       }
                     

                   }
                   catch (Exception exp)
                   {
                       Result = null;
                       if (withMessage)
                           {
                               XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                           }
                   }
               }
           }
           return Result;
       }

       /// <summary>
       /// Same lookup as the overload above, but against the stored connection string and always
       /// showing the error. Update calls this overload and treats its null as a missing or
       /// unreadable record.
       /// </summary>
       public GroupsDATA GetById(int Group_Id)
       {
           GroupsDATA Result = new GroupsDATA();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "select * from Groups where GroupsId=@id";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@id", Group_Id);
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                       {
                           theDataReader.Read();
                           int GroupsName = theDataReader.GetOrdinal("GroupsName");
                           int GroupUpsideId = theDataReader.GetOrdinal("GroupUpsideId");
                           int Eccense_GroupId = theDataReader.GetOrdinal("Eccense_GroupId");
                           int myTimeStamp = theDataReader.GetOrdinal("myTimeStamp");

                           Result.GroupsId = Group_Id;
                           if (!theDataReader.IsDBNull(GroupsName))
                           {
                               Result.GroupsName = theDataReader.GetString(GroupsName);
                           }
                           if (!theDataReader.IsDBNull(GroupUpsideId))
                           {
                               Result.GroupupsideId =Convert.ToInt32(theDataReader[GroupUpsideId].ToString());
                           }
                           if (!theDataReader.IsDBNull(Eccense_GroupId))
                           {
                               Result.Eccense_GroupId =Convert.ToInt32(theDataReader[Eccense_GroupId].ToString());
                           }

                           if (!theDataReader.IsDBNull(myTimeStamp))
                           {
                               Result.MyTimeStamp = (Byte[])theDataReader[myTimeStamp];
                           }
                       }
                   }
                   catch (Exception exp)
                   {
                       Result = null;
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
           }
           return Result;
       }

       /// <summary>
       /// Adds a group through the InsertToGroups stored procedure with its name, upside id and
       /// essence-group id. The new id and timestamp are not returned, and a failure is shown and
       /// swallowed, so the caller cannot tell from this method whether the row was added.
       /// </summary>
       public void Insert(GroupsDATA GroupData)
       {
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.StoredProcedure;
                   theCommand.CommandText = "InsertToGroups";
                   theCommand.Parameters.Clear();
                   theCommand.Parameters.AddWithValue("@GroupsName", GroupData.GroupsName);
                   theCommand.Parameters.AddWithValue("@GroupupsideId", GroupData.GroupupsideId);
                   theCommand.Parameters.AddWithValue("@Eccense_GroupId", GroupData.Eccense_GroupId);
                   
                   try
                   {
                       theConnection.Open();
                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception exp)
                   {
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);

                   }
               }
           }
       }
       public void Delete(int GroupId)
       {
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // Because of the GroupsId>12 condition, ids 12 and below are never removed;
                   // such a call affects zero rows and reports nothing.
                   theCommand.CommandText = "Delete From Groups  where GroupsId=@GroupsId AND GroupsId>12";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@GroupsId", GroupId);

                   try
                   {
                       theConnection.Open();
                       theCommand.ExecuteNonQuery();
                   }
                   catch (Exception exp)
                   {
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
           }
       }
       /// <summary>
       /// Saves a changed group using a timestamp check. NetWorkCode ends as 0 when the row was
       /// updated; as -1 when the row could not be read or the update threw; and as 1 when the
       /// stored timestamp differs from the one in Groups or no row matched, meaning the row
       /// changed since it was read.
       /// </summary>
       public void Update(GroupsDATA Groups, out int NetWorkCode)
       {
           NetWorkCode = 0;

           GroupsDATA exists_Location = GetById(Groups.GroupsId);
           
           if (exists_Location == null)
           {
               NetWorkCode = -1;
               return;
           }
           // Compares the two timestamps element by element over the stored array's length. For
           // example, stored {0,0,0,0,0,0,7,210} against held {0,0,0,0,0,0,7,209} differs at index
           // 7, so the method returns 1 before any write.
           Int32 length = exists_Location.MyTimeStamp.GetLength(0);
           for (int i = 0; i < length; i++)
           {
              String  ts_App = Groups.MyTimeStamp.GetValue(i).ToString();
               String ts_DB = exists_Location.MyTimeStamp.GetValue(i).ToString();

               if (ts_App != ts_DB)
               {
                   NetWorkCode = 1;
                   return;
               }
           }




           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   // The WHERE clause repeats the timestamp check inside the database, which also
                   // catches a change made between the GetById read above and this write; in that
                   // case no row matches.
                   theCommand.CommandText = "update Groups set GroupsName=@GroupsName,GroupUpsideId=@GroupUpsideId,Eccense_GroupId=@Eccense_GroupId" +
                                            " where GroupsId=@GroupsId and myTimeStamp=@myTimeStamp";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@GroupsName", Groups.GroupsName);
                   theCommand.Parameters.AddWithValue("@GroupUpsideId", Groups.GroupupsideId);
                   theCommand.Parameters.AddWithValue("@Eccense_GroupId", Groups.Eccense_GroupId);
                   theCommand.Parameters.AddWithValue("@GroupsId", Groups.GroupsId);
                   theCommand.Parameters.AddWithValue("@myTimeStamp", Groups.MyTimeStamp);

                   try
                   {
                       theConnection.Open();
                       // Zero affected rows means the id or timestamp no longer matched, and this
                       // is reported as a conflict (1).
                       if (theCommand.ExecuteNonQuery() == 0)
                       {
                           NetWorkCode = 1;
                       }
                   }
                   catch (Exception exp)
                   {
                       NetWorkCode = -1;
                       XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
           }
       }

       /// <summary>
       /// Lists groups together with the names of their essence group and upside group. Because
       /// both joins are INNER, a group whose Eccense_GroupId or GroupUpsideId has no matching row
       /// is left out of the result.
       /// </summary>
       public IList<GroupsDTO> FindDTO(string Criteria)
       {
           IList<GroupsDTO> Result = new List<GroupsDTO>();
           using (SqlConnection theConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = theConnection;
                   theCommand.CommandType = CommandType.Text;
                   theCommand.CommandText = "SELECT     dbo.Groups.GroupsId,  dbo.Groups.GroupsName, dbo.Groups.GroupUpsideId, dbo.Groups.Eccense_GroupId," +
                                            "dbo.Essence_Groups.Eccense_GroupName, dbo.GroupUpside.GroupUpsideName " +
                                            " FROM         dbo.Groups INNER JOIN   dbo.Essence_Groups ON dbo.Groups.Eccense_GroupId =   dbo.Essence_Groups.Eccense_GroupId INNER JOIN " +
                                            "  dbo.GroupUpside ON dbo.Groups.GroupUpsideId =   dbo.GroupUpside.GroupUpsideId";

                   // Criteria is appended right after the last join column with no separating
                   // space, so it must start with a space, e.g. " WHERE dbo.Groups.GroupsId > 20".
                   theCommand.CommandText += Criteria;
                   theCommand.Parameters.Clear();
                   try
                   {
                       theConnection.Open();
                       using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                       {

                           while (theDataReader.Read())
                           {
                               GroupsDTO dt = new GroupsDTO();
                               // The direct cast requires GroupsId to come back as an Int32, while
                               // the other two ids go through ToString and Convert.
                               dt.GroupsId = (int)theDataReader["GroupsId"];
                               
                               dt.GroupUpsideId = Convert.ToInt32(theDataReader["GroupUpsideId"].ToString());
                               dt.Eccense_GroupId = Convert.ToInt32(theDataReader["Eccense_GroupId"].ToString());

                               dt.GroupsName = theDataReader["GroupsName"].ToString();
                               dt.GroupupsideName = theDataReader["GroupUpsideName"].ToString();
                               dt.Eccense_GroupName = theDataReader["Eccense_GroupName"].ToString();

                               Result.Add(dt);
                           }
                       }

                   }
                   catch (Exception exp)
                   {
                       // On failure the message is shown and the rows read before the error are
                       // still returned.
                       XtraMessageBox.Show(exp.Message);
                   }
               }
           }
           return Result;
       }

    }
}
