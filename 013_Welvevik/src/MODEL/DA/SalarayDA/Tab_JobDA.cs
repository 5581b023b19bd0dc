/*
 * Reads job rows from the Tab_Job table. GetById returns one record with its timestamp bytes, and
 * FindDTO returns id, code and description for the rows matching a caller-supplied SQL tail. Both
 * reuse one command and connection held by the instance, open the connection for the call and
 * close it afterwards. If ExecuteReader fails, the connection is closed and the exception
 * rethrown; a failure while reading rows is shown in a message box, and the method returns null or
 * the rows read so far.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA.SalaryData;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.WinUI.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.SalarayDA
{

public class Tab_JobDA
 {
         private SqlCommand m_sqlcommand;
         private SqlConnection m_sqlconn;


         public Tab_JobDA()
         {
             m_sqlcommand = new SqlCommand();
             m_sqlconn = new SqlConnection();
             m_sqlconn.ConnectionString = SplashForm.ConStr;
             m_sqlcommand.Connection = m_sqlconn;
        
         }
      /// <summary>
      /// Returns the job whose Job_Id matches, or null when no row matches or a read error occurs.
      /// Job_Id is set from the argument; Job_Code, Job_Desc and MyTimeStamp are set only when
      /// their columns are not NULL.
      /// </summary>
      public Tab_JobDATA GetById(int Job_Id)
           {
               Tab_JobDATA tab_jobdata = new Tab_JobDATA();
                                  m_sqlcommand.CommandType = CommandType.Text;
                                  
                                   m_sqlcommand.CommandText = "select * from Tab_Job where Job_Id=@Job_Id";
                            
                                     m_sqlcommand.Parameters.Clear();
                                  
                                     m_sqlcommand.Parameters.AddWithValue("@Job_Id",Job_Id );
                        
                                   // Open is outside both try blocks; from ExecuteReader on, every
                                   // path closes the connection.
                                   m_sqlconn.Open();
                                   SqlDataReader reader;
                                   try
                                   {
                                       reader = m_sqlcommand.ExecuteReader();
                                   }
                                   catch
                                   {
                                       // Closes the connection here because the later finally does
                                       // not cover this block, then rethrows the original
                                       // exception.
                                       m_sqlconn.Close();
                                       throw;
                                   }
                                   try
                                   {
                                       // Read returns false on an empty result; the outer finally
                                       // still closes the connection after this return.
                                       if (!reader.Read())
                                       {
                                           reader.Close();
                                           return null;
                                       }
                                          int Job_CodeColIndex=reader.GetOrdinal("Job_Code");
                                          int Job_DescColIndex=reader.GetOrdinal("Job_Desc");
                                          int myTimeStampColIndex=reader.GetOrdinal("myTimeStamp");
                                
                                              tab_jobdata.Job_Id=Job_Id;
                                          

                                          if (!reader.IsDBNull(Job_CodeColIndex))
                                          {
                                              // GetString requires the column to hold a string
                                              // type; any other type throws and lands in the catch
                                              // below.
                                              tab_jobdata.Job_Code =reader.GetString(Job_CodeColIndex);
                                          }
                            			
                                          if (!reader.IsDBNull(Job_DescColIndex))
                                          {
                                              tab_jobdata.Job_Desc = reader.GetString(Job_DescColIndex);
                                          }
                            			
                                        
                     // The timestamp value is cast to a byte array as the reader returns it.
                     if (!reader.IsDBNull(myTimeStampColIndex))
                        tab_jobdata.MyTimeStamp = (byte[])reader[myTimeStampColIndex];

       reader.Close();
                                       return tab_jobdata;
                                   }
                                   catch (Exception exception)
                                   {
                                     
               // Read errors are shown and the method returns null instead of throwing, so a null
               // result covers both a missing row and a read error.
               XtraMessageBox.Show(exception.Message, "خطا  ", 
       System.Windows.Forms.MessageBoxButtons.OK,
       System.Windows.Forms.MessageBoxIcon.Hand, 
       System.Windows.Forms.MessageBoxDefaultButton.Button1);
                           reader.Close();
                           tab_jobdata = null;
                      return tab_jobdata;

                               }
                                   finally
                                   {
                                       m_sqlconn.Close();
                                   }


           }

 /// <summary>
 /// Lists jobs by appending Criteria directly after "FROM dbo.Tab_Job", so it must start with a
 /// space, for example " WHERE Job_Code = 'A1'". An empty or null Criteria lists all rows.
 /// </summary>
 public System.Collections.Generic.IList<Tab_JobDTO> FindDTO(string Criteria)
          {
 System.Collections.Generic.IList<Tab_JobDTO> tab_jobs = new System.Collections.Generic.List<Tab_JobDTO>();
                                  m_sqlcommand.CommandType = CommandType.Text;
                                   m_sqlcommand.CommandText = @"SELECT  Job_Id,Job_Code,Job_Desc " +
                                                               @" FROM   dbo.Tab_Job";
                                    m_sqlcommand.CommandText += Criteria;

                        
                                   m_sqlconn.Open();
                                   SqlDataReader reader;
                                   try
                                   {
                                       reader = m_sqlcommand.ExecuteReader();
                                   }
                                   catch
                                   {
                                       m_sqlconn.Close();
                                       throw;
                                   }
                                   try
                                   {
                                       while (reader.Read())
                                       {
                                           Tab_JobDTO tab_jobdata = new MODEL.DTO.SalaryDTO.Tab_JobDTO();
                                           // The cast needs Job_Id to come back as a non-NULL int;
                                           // a NULL there throws and goes to the catch. ToString
                                           // on a NULL code or description gives an empty string.
                                           tab_jobdata.Job_Id=(int)reader["Job_Id"];
                                           tab_jobdata.Job_Code = reader["Job_Code"].ToString();
                                           tab_jobdata.Job_Desc  =reader["Job_Desc"].ToString();
                                           tab_jobs.Add(tab_jobdata);
                                       }
                                       
                                       reader.Close();
                            
                                       return tab_jobs;
                                   }
                                   catch (Exception exception)
                                   {
                                    
                                XtraMessageBox.Show(exception.Message, "خطا  ", 
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Hand, 
                       System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                // Returns the jobs read before the error, so the list may be
                                // partial.
                                reader.Close();
                                return tab_jobs;
                                  }
                                   finally
                                   {
                                       m_sqlconn.Close();
                                   }


           }

} 
}
