/*
 * Stores per-user print layouts in the AdvancedPrintSetup table, one row per field, grouped by
 * user id, report key and a user-given report name, and reads them back as lists of
 * AdvancedPrintSetupDATA or of saved names. All methods share one SqlCommand bound to one
 * SqlConnection, so each method resets CommandType, CommandText and Parameters before it runs.
 * Every method except the Insert overload that receives a command opens and closes the connection
 * itself. The list Update methods check whether the name already has rows: if so they update each
 * field's row, otherwise they hand the open, transaction-bound command to that Insert overload.
 * Insert and the Update methods run inside a transaction and report failures in a message box
 * rather than throwing, while Delete, UpdateNameOfReport and the two readers let exceptions reach
 * the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA.PrintDATA;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.PrintDA
{
 
    /// <summary>
    /// An instance holds one command and one connection, so its methods must run one at a time: a
    /// call that reaches Open while the connection is already open fails.
    /// </summary>
    public class AdvancedPrintSetupDA
           {
               /// <summary>
               /// Every method on the instance reuses this command. The Update methods pass this
               /// same object to the Insert overload, so those inserts run on its open connection
               /// and transaction.
               /// </summary>
               private SqlCommand m_sqlcommand;
               /// <summary>
               /// Each database call opens this connection at the start and closes it at the end,
               /// which lets the next method call Open again.
               /// </summary>
               private SqlConnection m_sqlconn;


               /// <summary>
               /// Binds the command to the connection once; later methods change only the command's
               /// text, type, parameters and transaction.
               /// </summary>
               public AdvancedPrintSetupDA()
               {
                   m_sqlcommand = new SqlCommand();
                   m_sqlconn = new SqlConnection();
                   // The connection string is read from the static SplashForm.ConStr once, when
                   // the object is built.
                   m_sqlconn.ConnectionString = SplashForm.ConStr;

                   m_sqlcommand.Connection = m_sqlconn;
               }

        /// <summary>
        /// Writes every item of the list as a new row through the InsertToAdvancedPrintSetup stored
        /// procedure, all in one transaction. It returns true when the transaction commits and
        /// false after a rollback. For a list of three items the procedure runs three times; if the
        /// second call throws, the first row is rolled back too, the error is shown and the method
        /// returns false. An empty list runs no procedure call and returns true.
        /// </summary>
        public bool Insert(int UserId,string ReportKey,string ReportNameOfUser, System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA)
           {
                   // Stays true unless the catch block runs.
                   bool Result = true; ;
                         
                                    m_sqlcommand.CommandText = "InsertToAdvancedPrintSetup";
                      
                                    m_sqlcommand.CommandType = CommandType.StoredProcedure;
                                
                                    // Open and BeginTransaction sit outside the try, so a failure
                                    // there propagates to the caller instead of returning false.
                                    m_sqlconn.Open();
                                    SqlTransaction Transaction = m_sqlconn.BeginTransaction();
                                    // SqlClient refuses to execute a command on a connection with
                                    // a pending local transaction unless the command is enlisted
                                    // in it, so this assignment must come before the first
                                    // ExecuteNonQuery.
                                    m_sqlcommand.Transaction = Transaction;
                                    try
                                    {
                			
                                        for (int i = 0; i < AdvancedPrintSetup_DATA.Count; i++)
                                        {
                      
                                            // AddWithValue appends, so without this Clear the
                                            // parameter collection would keep the previous item's
                                            // values alongside the new ones.
                                            m_sqlcommand.Parameters.Clear();
                                            
                                     m_sqlcommand.Parameters.AddWithValue("@FieldName",AdvancedPrintSetup_DATA[i].FieldName);
                                    m_sqlcommand.Parameters.AddWithValue("@ColName",AdvancedPrintSetup_DATA[i].ColName);
                                    m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr",AdvancedPrintSetup_DATA[i].OnvaneTitr);
                                    m_sqlcommand.Parameters.AddWithValue("@Namayesh",AdvancedPrintSetup_DATA[i].Namayesh);
                                    m_sqlcommand.Parameters.AddWithValue("@Col",AdvancedPrintSetup_DATA[i].Col);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamName",AdvancedPrintSetup_DATA[i].GhalamName);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamSize",AdvancedPrintSetup_DATA[i].GhalamSize);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode",AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamStyle",AdvancedPrintSetup_DATA[i].GhalamStyle);
                                    m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh",AdvancedPrintSetup_DATA[i].JahateNamayesh);
                                    m_sqlcommand.Parameters.AddWithValue("@Pahna",AdvancedPrintSetup_DATA[i].Pahna);
                                      // The three grouping values are the same for every row. They
                                      // come from the arguments, not from the items, so any
                                      // UserId, ReportKey or ReportNameOfUser set on an item is
                                      // ignored here.
                                      m_sqlcommand.Parameters.AddWithValue("@UserId",UserId);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser);
                                  
                                            m_sqlcommand.ExecuteNonQuery();
                                        }
                                        // Commits only after the last item, so either every row of
                                        // the batch is stored or none is.
                                        Transaction.Commit();


                                    }
                                    catch (Exception exception)
                                {
                                    // The rollback undoes every row written in this call. The
                                    // exception is shown to the user and not rethrown, so the
                                    // false return value is the caller's only sign of failure.
                                    Result = false;
                                    Transaction.Rollback();
                                    XtraMessageBox.Show(exception.Message);                                    
                               
                                    }

                                    finally 
                                    {
                                        // Runs on success and failure alike, leaving the
                                        // connection closed for the next call on this instance.
                                        m_sqlconn.Close();
                                    }
                                return Result;

           }
 /// <summary>
 /// Inserts each item through the same stored procedure as the other Insert, but on a command
 /// supplied by the caller, with no Open, Close, transaction or exception handling of its own. The
 /// command must already have an open connection and, when used from the Update methods, their
 /// transaction. An exception from any row escapes to the caller's catch, which rolls back the
 /// whole batch. An empty list does nothing.
 /// </summary>
 public void Insert(int UserId,string ReportKey,string ReportNameOfUser, System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA, SqlCommand theCommand)
           {
                			
                                        for (int i = 0; i < AdvancedPrintSetup_DATA.Count; i++)
                                        {
                                             // Type and text are reset here because the command
                                             // arrives carrying the caller's SELECT; they are set
                                             // again before every execute.
                                             theCommand.CommandType=  CommandType.StoredProcedure;
                    theCommand.CommandText="InsertToAdvancedPrintSetup";
                      
                                       
                                            // Clears the caller's lookup parameters and the
                                            // previous item's values before adding this item's
                                            // set.
                                            theCommand.Parameters.Clear();
                                            
                                     theCommand.Parameters.AddWithValue("@FieldName",AdvancedPrintSetup_DATA[i].FieldName);
                                    theCommand.Parameters.AddWithValue("@ColName",AdvancedPrintSetup_DATA[i].ColName);
                                    theCommand.Parameters.AddWithValue("@OnvaneTitr",AdvancedPrintSetup_DATA[i].OnvaneTitr);
                                    theCommand.Parameters.AddWithValue("@Namayesh",AdvancedPrintSetup_DATA[i].Namayesh);
                                    theCommand.Parameters.AddWithValue("@Col",AdvancedPrintSetup_DATA[i].Col);
                                    theCommand.Parameters.AddWithValue("@GhalamName",AdvancedPrintSetup_DATA[i].GhalamName);
                                    theCommand.Parameters.AddWithValue("@GhalamSize",AdvancedPrintSetup_DATA[i].GhalamSize);
                                    theCommand.Parameters.AddWithValue("@GhalamForeColorCode",AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                                    theCommand.Parameters.AddWithValue("@GhalamStyle",AdvancedPrintSetup_DATA[i].GhalamStyle);
                                    theCommand.Parameters.AddWithValue("@JahateNamayesh",AdvancedPrintSetup_DATA[i].JahateNamayesh);
                                    theCommand.Parameters.AddWithValue("@Pahna",AdvancedPrintSetup_DATA[i].Pahna);
                                      theCommand.Parameters.AddWithValue("@UserId",UserId);
                                    theCommand.Parameters.AddWithValue("@ReportKey",ReportKey);
                                    theCommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser);
                                  
                                            // Runs under whatever transaction the command already
                                            // has, so nothing is committed here.
                                            theCommand.ExecuteNonQuery();
                                        }
                   
           }


        /// <summary>
        /// Adds one field's row for the given user, report key and report name only when no row
        /// with that FieldName exists. When a row exists, the reader is closed and the transaction
        /// commits without changing it. The lookup and the insert both use the FieldName argument,
        /// not AdvancedPrintSetup_DATA.FieldName. Failures roll back and are shown in a message
        /// box; nothing is returned to the caller.
        /// </summary>
        public void   Update(int UserId,string ReportKey,string ReportNameOfUser, string FieldName,  AdvancedPrintSetupDATA 
                                   AdvancedPrintSetup_DATA 
                                          )
                                           {
                                   // CommandType is set back to Text because an earlier call may
                                   // have left the shared command set to StoredProcedure.
                                   m_sqlcommand.CommandType = CommandType.Text;
                                   
                                   m_sqlcommand.CommandText = @"select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser"+
                                     "  AND FieldName=@FieldName "  ;
                            
                                     // Clears parameters left on the shared command by a previous
                                     // call.
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser );
                                 m_sqlcommand.Parameters.AddWithValue("@FieldName",FieldName );
                                   
                                   m_sqlconn.Open();
                                    SqlTransaction Transaction = m_sqlconn.BeginTransaction();
                                    m_sqlcommand.Transaction = Transaction;
                                    try 
                                    {
                                         // The reader must be closed before the command is reused
                                         // below, because SqlClient allows only one open data
                                         // reader per connection unless multiple active result
                                         // sets are enabled.
                                         SqlDataReader reader = m_sqlcommand.ExecuteReader();
                                       reader.Read();
                         
                                        // HasRows tells whether the SELECT matched anything,
                                        // whatever the preceding Read returned.
                                        if (!reader.HasRows)
                                    {
                                         reader.Close();
                    // The same command object is reused for the INSERT and keeps its transaction
                    // from above.
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = @"Insert Into AdvancedPrintSetup " + 
                        " (UserId,ReportKey,ReportNameOfUser,FieldName,ColName,OnvaneTitr,Namayesh,Col," +
                        "  GhalamName,GhalamSize,GhalamForeColorCode,GhalamStyle,JahateNamayesh,Pahna)" +
                        " Values " + 
                        " (@UserId,@ReportKey,@ReportNameOfUser,@FieldName,@ColName,@OnvaneTitr,@Namayesh,@Col,"+
                        "  @GhalamName,@GhalamSize,@GhalamForeColorCode,@GhalamStyle,@JahateNamayesh,@Pahna)";

                                            // Drops the four lookup parameters so each name is
                                            // added only once for the INSERT.
                                            m_sqlcommand.Parameters.Clear();
                                            
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser);
                                    // Uses the method's FieldName argument, matching the value
                                    // used in the lookup.
                                    m_sqlcommand.Parameters.AddWithValue("@FieldName",FieldName);
                                    m_sqlcommand.Parameters.AddWithValue("@ColName",AdvancedPrintSetup_DATA.ColName);
                                    m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr",AdvancedPrintSetup_DATA.OnvaneTitr);
                                    m_sqlcommand.Parameters.AddWithValue("@Namayesh",AdvancedPrintSetup_DATA.Namayesh);
                                    m_sqlcommand.Parameters.AddWithValue("@Col",AdvancedPrintSetup_DATA.Col);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamName",AdvancedPrintSetup_DATA.GhalamName);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamSize",AdvancedPrintSetup_DATA.GhalamSize);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode",AdvancedPrintSetup_DATA.GhalamForeColorCode);
                                    m_sqlcommand.Parameters.AddWithValue("@GhalamStyle",AdvancedPrintSetup_DATA.GhalamStyle);
                                    m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh",AdvancedPrintSetup_DATA.JahateNamayesh);
                                        m_sqlcommand.Parameters.AddWithValue("@Pahna",AdvancedPrintSetup_DATA.Pahna);
                         
                                            m_sqlcommand.ExecuteNonQuery();
                                    }
                                        else 
                                    {
                                            reader.Close();
                                    }
                                        // Commits in both branches; when the row already existed,
                                        // the transaction holds only the SELECT.
                                        Transaction.Commit();
                                                          
                                    }
                                    catch (Exception exception)
                                    {
                                      
                          // Rolls back the insert. The error is shown and swallowed, and the
                          // method has no return value to signal it.
                          Transaction.Rollback();
                                    XtraMessageBox.Show(exception.Message);
                               
                                    }
                
                                    finally
                                   {
                                    // Closes the connection on every path.
                                    m_sqlconn.Close();
                                    }
                
                
           }
               
        /// <summary>
        /// Saves a whole layout for one user, report key and report name, then shows a fixed
        /// message after the commit. If any row exists for that name, each item's row is updated by
        /// its FieldName; if none exists, every item is inserted through the Insert overload that
        /// takes a command. The existence check covers the name, not each field. With stored fields
        /// A and B and a list of A, B and C, rows A and B are updated and C, having no row to
        /// match, is not stored. All changes share one transaction, which is rolled back on
        /// failure, and the error is shown instead of thrown.
        /// </summary>
        public void   Update(int UserId,string ReportKey,string ReportNameOfUser, 
                        System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA 
                                          )
                                           {
                                   m_sqlcommand.CommandType = CommandType.Text;
                                   
                                   // Matches every field row saved under the name; one match is
                                   // enough to choose the update path.
                                   m_sqlcommand.CommandText = @"select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey" +
                                    " AND ReportNameOfUser=@ReportNameOfUser"
                                     ;
                            
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser );

                                   m_sqlconn.Open();
                                    SqlTransaction Transaction = m_sqlconn.BeginTransaction();
                                    m_sqlcommand.Transaction = Transaction;
                                    try 
                                    {
                                         SqlDataReader reader = m_sqlcommand.ExecuteReader();
                                         reader.Read();
                         
                                        // True when the SELECT returned at least one row.
                                        if (reader.HasRows)
                                    {
                           // Closed first so the command can run the UPDATE statements on the same
                           // connection.
                           reader.Close();
                
                      
            // Runs one UPDATE per item; an UPDATE whose FieldName has no row affects nothing and
            // raises no error.
            for(int i=0;i<AdvancedPrintSetup_DATA.Count;i++)
            {
            m_sqlcommand.CommandType  =CommandType.Text;
              // ColName is not in the SET list, so an existing row keeps its stored ColName
              // whatever the item holds.
              m_sqlcommand.CommandText=@"update AdvancedPrintSetup set " +
            " OnvaneTitr=@OnvaneTitr,Namayesh=@Namayesh,Col=@Col," +
            " GhalamName=@GhalamName,GhalamSize=@GhalamSize,GhalamForeColorCode=@GhalamForeColorCode,"+
            " GhalamStyle=@GhalamStyle,JahateNamayesh=@JahateNamayesh,Pahna=@Pahna"+
             @" where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser" +
                                     "  AND FieldName=@FieldName"  ;
             // AddWithValue appends, so the SELECT's parameters and the previous item's are
             // cleared first.
             m_sqlcommand.Parameters.Clear();
                                           
                                          m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr",AdvancedPrintSetup_DATA[i].OnvaneTitr);
                                        m_sqlcommand.Parameters.AddWithValue("@Namayesh",AdvancedPrintSetup_DATA[i].Namayesh);
                                        m_sqlcommand.Parameters.AddWithValue("@Col",AdvancedPrintSetup_DATA[i].Col);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamName",AdvancedPrintSetup_DATA[i].GhalamName);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamSize",AdvancedPrintSetup_DATA[i].GhalamSize);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode",AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamStyle",AdvancedPrintSetup_DATA[i].GhalamStyle);
                                        m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh",AdvancedPrintSetup_DATA[i].JahateNamayesh);
                                        m_sqlcommand.Parameters.AddWithValue("@Pahna",AdvancedPrintSetup_DATA[i].Pahna);
                                        m_sqlcommand.Parameters.AddWithValue("@UserId",UserId);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser);
                                    // FieldName comes from the item and, together with the three
                                    // arguments, picks the single row to change.
                                    m_sqlcommand.Parameters.AddWithValue("@FieldName",AdvancedPrintSetup_DATA[i].FieldName);
                                    m_sqlcommand.ExecuteNonQuery();
                                    }
                                    }
                                        else 
                                    {
                                            reader.Close();

                                            // m_sqlcommand is still enlisted in Transaction, so
                                            // these inserts commit or roll back with the rest; the
                                            // overload resets the command text and parameters
                                            // itself.
                                            Insert(UserId,ReportKey,ReportNameOfUser ,AdvancedPrintSetup_DATA, m_sqlcommand);
                                    }
                                        Transaction.Commit();
                               // Shown only after Commit succeeds; an exception skips it and goes
                               // to the catch.
                               XtraMessageBox.Show("عملیات ذخیره انجام شد ");
                                          
                                    }
                                    catch (Exception exception)
                                    {
                                      
                          // Undoes every update or insert made in this call. The method has no
                          // return value, so the message box is the only report of the failure.
                          Transaction.Rollback();
                                    XtraMessageBox.Show(exception.Message);                                    
                               
                                    }
                
                                    finally
                                   {
                                    // Closed in every case so the next call can Open again.
                                    m_sqlconn.Close();
                                    }
                
                
           }
               
/// <summary>
/// Performs the same save as the list Update, choosing update or insert by whether the name has any
/// rows, all in one transaction. It shows no message after a successful commit; an error is still
/// shown in a message box.
/// </summary>
public void   UpdateNoMessage(int UserId,string ReportKey,string ReportNameOfUser, 
                        System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATA 
                                          )
                                           {
                                   m_sqlcommand.CommandType = CommandType.Text;
                                   
                                   m_sqlcommand.CommandText = @"select * from AdvancedPrintSetup  where  UserId=@UserId  AND  ReportKey=@ReportKey" +
                                     " AND ReportNameOfUser=@ReportNameOfUser"
                                     ;
                            
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser );

                                   m_sqlconn.Open();
                                    SqlTransaction Transaction = m_sqlconn.BeginTransaction();
                                    m_sqlcommand.Transaction = Transaction;
                                    try 
                                    {
                                         SqlDataReader reader = m_sqlcommand.ExecuteReader();
                                         reader.Read();
                         
                                        // Any stored row for the name sends every item down the
                                        // update path.
                                        if (reader.HasRows)
                                    {
                           reader.Close();
                
                      
            for(int i=0;i<AdvancedPrintSetup_DATA.Count;i++)
            {
            m_sqlcommand.CommandType  =CommandType.Text;
              // As in Update, ColName is left out of the SET list and keeps its stored value.
              m_sqlcommand.CommandText=@"update AdvancedPrintSetup set " +
            " OnvaneTitr=@OnvaneTitr,Namayesh=@Namayesh,Col=@Col," +
            " GhalamName=@GhalamName,GhalamSize=@GhalamSize,GhalamForeColorCode=@GhalamForeColorCode,"+
            " GhalamStyle=@GhalamStyle,JahateNamayesh=@JahateNamayesh,Pahna=@Pahna"+
             @" where  UserId=@UserId  AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser" +
                                     "  AND FieldName=@FieldName"  ;
             m_sqlcommand.Parameters.Clear();
                                           
                                          m_sqlcommand.Parameters.AddWithValue("@OnvaneTitr",AdvancedPrintSetup_DATA[i].OnvaneTitr);
                                        m_sqlcommand.Parameters.AddWithValue("@Namayesh",AdvancedPrintSetup_DATA[i].Namayesh);
                                        m_sqlcommand.Parameters.AddWithValue("@Col",AdvancedPrintSetup_DATA[i].Col);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamName",AdvancedPrintSetup_DATA[i].GhalamName);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamSize",AdvancedPrintSetup_DATA[i].GhalamSize);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamForeColorCode",AdvancedPrintSetup_DATA[i].GhalamForeColorCode);
                                        m_sqlcommand.Parameters.AddWithValue("@GhalamStyle",AdvancedPrintSetup_DATA[i].GhalamStyle);
                                        m_sqlcommand.Parameters.AddWithValue("@JahateNamayesh",AdvancedPrintSetup_DATA[i].JahateNamayesh);
                                        m_sqlcommand.Parameters.AddWithValue("@Pahna",AdvancedPrintSetup_DATA[i].Pahna);
                                        m_sqlcommand.Parameters.AddWithValue("@UserId",UserId);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey);
                                    m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser);
                                    m_sqlcommand.Parameters.AddWithValue("@FieldName",AdvancedPrintSetup_DATA[i].FieldName);
                                    m_sqlcommand.ExecuteNonQuery();
                                    }
                                    }
                                        else 
                                    {
                                            reader.Close();

                                            // Runs on the command still enlisted in Transaction,
                                            // so the inserts are part of the commit below.
                                            Insert(UserId,ReportKey,ReportNameOfUser ,AdvancedPrintSetup_DATA, m_sqlcommand);
                                    }
                                        // Nothing is shown after this commit; that is the only
                                        // difference from Update.
                                        Transaction.Commit();
                                          
                                    }
                                    catch (Exception exception)
                                    {
                                      
                          Transaction.Rollback();
                                    // The failure is swallowed after the rollback.
                                    XtraMessageBox.Show(exception.Message);                                    
                               
                                    }
                
                                    finally
                                   {
                                    m_sqlconn.Close();
                                    }
                
                
        }
        
/// <summary>
/// Removes every row saved for the user, report key and report name; a name with no rows deletes
/// nothing. It runs outside any transaction and has no catch, so an error reaches the caller.
/// </summary>
public void  Delete(int UserId,string ReportKey,string ReportNameOfUser)
                                           {
                                   m_sqlcommand.CommandType = CommandType.Text;
                                   
                                   m_sqlcommand.CommandText = @"Delete   From dbo.AdvancedPrintSetup   where UserId=@UserId  AND  ReportKey=@ReportKey " +
                                     " AND ReportNameOfUser=@ReportNameOfUser";
                            
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser );
                                   
                                   m_sqlconn.Open();
                                // ExecuteReader runs the DELETE; the reader it returns is not
                                // used.
                                m_sqlcommand.ExecuteReader();
                                m_sqlconn.Close();


} 

/// <summary>
/// Renames a saved layout by moving all of its rows from OldName to NewName for the given user and
/// report key. If that user and key already have rows under NewName, both sets then share the name
/// and GetByName returns them together. The statement runs without a transaction; the finally
/// closes the connection, and any exception goes to the caller.
/// </summary>
public void  UpdateNameOfReport(int UserId,string ReportKey,string OldName,string NewName)
                                           {
                                   m_sqlcommand.CommandType = CommandType.Text;
                                   
                                   m_sqlcommand.CommandText = @"Update    AdvancedPrintSetup   SET    ReportNameOfUser=@NewName where UserId=@UserId  AND  ReportKey=@ReportKey " +
                                     " AND ReportNameOfUser=@OldName";
                            
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@OldName",OldName );
                                  
                                   m_sqlcommand.Parameters.AddWithValue("@NewName",NewName );

                                   // Open sits before the try, so the finally only runs once the
                                   // connection is open.
                                   m_sqlconn.Open();
                                try
                                {
                                m_sqlcommand.ExecuteNonQuery();
                                }
                                finally
                                {
                                m_sqlconn.Close();
                                }


} 
/// <summary>
/// Returns the distinct report names this user has saved for the report key, each once, in whatever
/// order the server returns them, since the query has no ORDER BY. With rows named A, A and B it
/// returns A and B; with no rows it returns an empty list. A NULL name is returned as an empty
/// string.
/// </summary>
public System.Collections.Generic.IList<string> GetListOfReportNameForUser(int UserId,string ReportKey)
           {
           
                                   System.Collections.Generic.IList<string> ListOfName = new System.Collections.Generic.List<string >() ;
                                   m_sqlcommand.CommandType = CommandType.Text;
                                    m_sqlcommand.CommandText = @"SELECT     DISTINCT ReportNameOfUser " +
                                                                @" FROM         dbo.AdvancedPrintSetup where UserId=@UserId "+
                                                                " AND  ReportKey=@ReportKey  ";

                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );

                        
                                   m_sqlconn.Open();
                                   SqlDataReader reader = m_sqlcommand.ExecuteReader();
                                   while (reader.Read())
                                   {
                                  
                                          if (reader.HasRows )
                                           {

                                               // Starts empty, so a NULL name adds an empty string
                                               // to the list rather than null.
                                               string ReportNameOfUser="";
                                          // GetOrdinal maps the column name to its position in the
                                          // result and is looked up again on each row.
                                          int ReportNameOfUserColIndex=reader.GetOrdinal("ReportNameOfUser");
                                      
                                          if (!reader.IsDBNull(ReportNameOfUserColIndex))
                                          {
                                              ReportNameOfUser= reader[ReportNameOfUserColIndex].ToString();
                                          }
                                       
                                          ListOfName.Add(ReportNameOfUser);

                                           }
                                   }
                               
                                   reader.Close();
                                   m_sqlconn.Close();
                                   return ListOfName;

           }

/// <summary>
/// Loads all field rows of one saved layout as AdvancedPrintSetupDATA objects, ordered by Col
/// ascending. For stored rows with Col 3, 1 and 2, the list comes back in the order 1, 2, 3.
/// UserId, ReportKey and ReportNameOfUser on each object are set from the arguments rather than
/// read. A NULL column leaves that property at whatever value a new AdvancedPrintSetupDATA has, and
/// an unknown name yields an empty list.
/// </summary>
public System.Collections.Generic.IList<AdvancedPrintSetupDATA>  GetByName(int UserId,string ReportKey,string ReportNameOfUser)
           {
System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetup = new System.Collections.Generic.List<AdvancedPrintSetupDATA >() ;
                                  m_sqlcommand.CommandType = CommandType.Text;
                                   // Selects only the per-field columns; the three grouping values
                                   // are supplied from the arguments.
                                   m_sqlcommand.CommandText = @"SELECT     FieldName, ColName, OnvaneTitr, Namayesh, Col, GhalamName, GhalamSize, GhalamForeColorCode, GhalamStyle, JahateNamayesh, Pahna " +
                                                               @" FROM         dbo.AdvancedPrintSetup where UserId=@UserId "+
                                                               " AND  ReportKey=@ReportKey AND ReportNameOfUser=@ReportNameOfUser Order By Col";

                                     m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@UserId",UserId );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportKey",ReportKey );
                                   m_sqlcommand.Parameters.AddWithValue("@ReportNameOfUser",ReportNameOfUser );


                                   m_sqlconn.Open();
                                   SqlDataReader reader = m_sqlcommand.ExecuteReader();
                                   while (reader.Read())
                                   {
                                       // Creates a fresh object per row, so each list entry is
                                       // independent.
                                       AdvancedPrintSetupDATA
                                          AdvancedPrintSetup_Data = new AdvancedPrintSetupDATA();
                                   if (reader.HasRows )
                                   {
                                          // Column positions are resolved by name, so they stay
                                          // correct if the SELECT list order changes, as long as
                                          // the names remain.
                                          int FieldNameColIndex = reader.GetOrdinal("FieldName");
                                          int ColNameColIndex = reader.GetOrdinal("ColName");
                                          int OnvaneTitrColIndex = reader.GetOrdinal("OnvaneTitr");
                                          int NamayeshColIndex = reader.GetOrdinal("Namayesh");
                                          int ColColIndex = reader.GetOrdinal("Col");
                                          int GhalamNameColIndex = reader.GetOrdinal("GhalamName");
                                          int GhalamSizeColIndex = reader.GetOrdinal("GhalamSize");
                                          int GhalamForeColorCodeColIndex = reader.GetOrdinal("GhalamForeColorCode");
                                          int GhalamStyleColIndex = reader.GetOrdinal("GhalamStyle");
                                          int JahateNamayeshColIndex = reader.GetOrdinal("JahateNamayesh");
                                          int PahnaColIndex = reader.GetOrdinal("Pahna");

                                          AdvancedPrintSetup_Data.UserId=UserId;
                                          AdvancedPrintSetup_Data.ReportKey = ReportKey;
                                        AdvancedPrintSetup_Data.ReportNameOfUser = ReportNameOfUser;

                                          if (!reader.IsDBNull(FieldNameColIndex))
                                          {
                                              AdvancedPrintSetup_Data.FieldName= reader[FieldNameColIndex].ToString();
                                          }
                                          if (!reader.IsDBNull(ColNameColIndex))
                                          {
                                              AdvancedPrintSetup_Data.ColName = reader[ColNameColIndex].ToString();
                                          }
                                          if (!reader.IsDBNull(OnvaneTitrColIndex))
                                          {
                                              AdvancedPrintSetup_Data.OnvaneTitr = reader[OnvaneTitrColIndex].ToString();
                                          }
                                          if (!reader.IsDBNull(NamayeshColIndex))
                                          {
                                              // Convert.ToBoolean turns the column value into the
                                              // bool property; a value it cannot convert throws,
                                              // and with no catch in this method the exception
                                              // reaches the caller.
                                              AdvancedPrintSetup_Data.Namayesh= Convert.ToBoolean(reader[NamayeshColIndex]);
                                          }
                                          if (!reader.IsDBNull(ColColIndex))
                                          {
                                              // Col also drives the ORDER BY above, so the list
                                              // order follows these values.
                                              AdvancedPrintSetup_Data.Col = Convert.ToInt32(reader[ColColIndex]);
                                          }
                                          if (!reader.IsDBNull(GhalamNameColIndex))
                                          {
                                              AdvancedPrintSetup_Data.GhalamName = reader[GhalamNameColIndex].ToString();
                                          }
                                          if (!reader.IsDBNull(GhalamSizeColIndex))
                                          {
                                              AdvancedPrintSetup_Data.GhalamSize = Convert.ToInt32(reader[GhalamSizeColIndex]);
                                          }
                                          if (!reader.IsDBNull(GhalamForeColorCodeColIndex))
                                          {
                                              AdvancedPrintSetup_Data.GhalamForeColorCode = Convert.ToInt32(reader[GhalamForeColorCodeColIndex]);
                                          }
                                          if (!reader.IsDBNull(GhalamStyleColIndex))
                                          {
                                              AdvancedPrintSetup_Data.GhalamStyle= reader[GhalamStyleColIndex].ToString();
                                          }
                                          if (!reader.IsDBNull(JahateNamayeshColIndex))
                                          {
                                              AdvancedPrintSetup_Data.JahateNamayesh =Convert.ToInt32( reader[JahateNamayeshColIndex]);
                                          }
                                          if (!reader.IsDBNull(PahnaColIndex))
                                          {
                                              AdvancedPrintSetup_Data.Pahna = Convert.ToInt32(reader[PahnaColIndex]);
                                          }

                                         AdvancedPrintSetup.Add(AdvancedPrintSetup_Data);
                               }
                                   }

                                   reader.Close();
                                   m_sqlconn.Close();
return AdvancedPrintSetup;

           }



           }


}
