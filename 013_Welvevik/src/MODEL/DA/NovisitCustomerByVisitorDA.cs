/*
 * Reads and deletes NovisitCustomerByVisitor rows, each of which links a customer, a visitor and a
 * NovisitOfCustomerReason row with SabtDate and SabtTime values. Every method opens and disposes
 * its own connection from the string captured in the constructor, and shows errors in a DevExpress
 * message box rather than throwing. FindDTO and FindDataSetDTO run the same joined query, which
 * takes customer and visitor names from the Customer table and the reason text from
 * NovisitOfCustomerReason. They differ only in returning typed DTOs or a DataSet.
 */
using System;
using System.Collections.Generic;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
   public class NovisitCustomerByVisitorDA
    {

       /// <summary>
       /// Like the other data-access classes, this one copies SplashForm.ConStr at construction, so
       /// later changes reach only new instances.
       /// </summary>
       private string _ConSTR;

       public NovisitCustomerByVisitorDA()
       {
           _ConSTR = WinUI.Forms.SplashForm.ConStr;
       }
       /// <summary>
       /// Returns null both when no row has the id and when the query fails; only the failure shows
       /// a message. The Read result is checked here, so a missing row returns early through the
       /// using blocks, which still dispose the reader and the connection.
       /// </summary>
       public NovisitCustomerByVisitorDATA GetById(int NovisitCustomerByVisitorId)
       {

           NovisitCustomerByVisitorDATA MyNovisitCustomerByVisitor = new NovisitCustomerByVisitorDATA();
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = "select CustomerId,VisitorId,NovisitOfCustomerReasonId, SabtDate,SabtTime from NovisitCustomerByVisitor " +
                       " where NovisitCustomerByVisitorId=@NovisitCustomerByVisitorId ";
                   Command.Parameters.Clear();
                   Command.Parameters.AddWithValue("@NovisitCustomerByVisitorId", NovisitCustomerByVisitorId);

                   try
                   {
                       Connection.Open();

                       using (SqlDataReader MyReader = Command.ExecuteReader())
                       {
                           if (!MyReader.Read())
                           {
                               return null;
                           }

                           int CustomerId = MyReader.GetOrdinal("CustomerId");
                           int VisitorId = MyReader.GetOrdinal("VisitorId");
                           int NovisitOfCustomerReasonId = MyReader.GetOrdinal("NovisitOfCustomerReasonId");
                           int SabtDate = MyReader.GetOrdinal("SabtDate");
                           int SabtTime = MyReader.GetOrdinal("SabtTime");

                           // The id comes from the argument. A NULL column leaves its property at
                           // the default, because each assignment is guarded by IsDBNull.
                           MyNovisitCustomerByVisitor.NovisitCustomerByVisitorId = NovisitCustomerByVisitorId;
                           if (!MyReader.IsDBNull(CustomerId))
                           {
                               MyNovisitCustomerByVisitor.CustomerId = Convert.ToInt32(MyReader[CustomerId]);
                           }
                           if (!MyReader.IsDBNull(VisitorId))
                           {
                               MyNovisitCustomerByVisitor.VisitorId = Convert.ToInt32(MyReader[VisitorId]);
                           }
                           if (!MyReader.IsDBNull(NovisitOfCustomerReasonId))
                           {
                               MyNovisitCustomerByVisitor.NovisitOfCustomerReasonId = Convert.ToInt32(MyReader[NovisitOfCustomerReasonId]);
                           }
                           if (!MyReader.IsDBNull(SabtDate))
                           {
                               MyNovisitCustomerByVisitor.SabtDate = Convert.ToDateTime(MyReader[SabtDate]);
                           }
                           if (!MyReader.IsDBNull(SabtTime))
                           {
                               MyNovisitCustomerByVisitor.SabtTime = Convert.ToString(MyReader[SabtTime]);
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       MyNovisitCustomerByVisitor = null;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                   }
               }
           }
           return MyNovisitCustomerByVisitor;
       }

       /// <summary>
       /// The visitor is looked up through a second alias of Customer (Customer_1), so VisitorId
       /// has to hold a CustomerId. All three joins are INNER, so a row whose customer, visitor or
       /// reason is missing is left out. Criteria is appended after the last join condition and may
       /// add WHERE or ORDER BY clauses. TOP (100) PERCENT on its own imposes no order.
       /// </summary>
       public IList<NovisitCustomerByVisitorDTO> FindDTO(string Criteria)
       {
           IList<NovisitCustomerByVisitorDTO> NovisitCustomerByVisitorDTO_List = new List<NovisitCustomerByVisitorDTO>();
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;



                   // The aliases CustomerName, VisitorName and NoVisitReason are the names
                   // GetOrdinal looks up below, so renaming one means changing both places.
                   Command.CommandText = "SELECT     TOP (100) PERCENT dbo.NovisitCustomerByVisitor.NovisitCustomerByVisitorId, dbo.Customer.FullName AS CustomerName,  " +
                     " Customer_1.FullName AS VisitorName, dbo.NovisitOfCustomerReason.Reason AS NoVisitReason, 	dbo.NovisitCustomerByVisitor.SabtDate,  	dbo.NovisitCustomerByVisitor.SabtTime " +
                     " FROM         dbo.NovisitCustomerByVisitor INNER JOIN " +
                     "                     dbo.Customer ON dbo.NovisitCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                     "                     dbo.Customer AS Customer_1 ON dbo.NovisitCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN " +
                     "                     dbo.NovisitOfCustomerReason ON " +
                     " dbo.NovisitCustomerByVisitor.NovisitOfCustomerReasonId = dbo.NovisitOfCustomerReason.NovisitOfCustomerReasonId ";


                   Command.CommandText += Criteria;
                   Command.Parameters.Clear();

                   try
                   {
                       Connection.Open();

                       using (SqlDataReader MyReader = Command.ExecuteReader())
                       {


                           // Ordinals are resolved once, before the loop. If a named column is
                           // absent, GetOrdinal throws, and the catch shows the message and
                           // returns the empty list.
                           int NovisitCustomerByVisitorId = MyReader.GetOrdinal("NovisitCustomerByVisitorId");
                           int CustomerName = MyReader.GetOrdinal("CustomerName");
                           int VisitorName = MyReader.GetOrdinal("VisitorName");
                           int NoVisitReason = MyReader.GetOrdinal("NoVisitReason");
                           int SabtDate = MyReader.GetOrdinal("SabtDate");
                           int SabtTime = MyReader.GetOrdinal("SabtTime");


                           while (MyReader.Read())
                           {
                               NovisitCustomerByVisitorDTO MyNovisitCustomerByVisitorDTO = new NovisitCustomerByVisitorDTO();

                               if (!MyReader.IsDBNull(NovisitCustomerByVisitorId))
                               {
                                   MyNovisitCustomerByVisitorDTO.NovisitCustomerByVisitorId = Convert.ToInt32(MyReader[NovisitCustomerByVisitorId]);
                               }
                               if (!MyReader.IsDBNull(CustomerName))
                               {
                                   MyNovisitCustomerByVisitorDTO.CustomerName = Convert.ToString(MyReader[CustomerName]);
                               }
                               if (!MyReader.IsDBNull(VisitorName))
                               {
                                   MyNovisitCustomerByVisitorDTO.VisitorName = Convert.ToString(MyReader[VisitorName]);
                               }
                               if (!MyReader.IsDBNull(NoVisitReason))
                               {
                                   MyNovisitCustomerByVisitorDTO.NoVisitReason = Convert.ToString(MyReader[NoVisitReason]);
                               }
                               if (!MyReader.IsDBNull(SabtDate))
                               {
                                   MyNovisitCustomerByVisitorDTO.SabtDate = Convert.ToDateTime(MyReader[SabtDate]);
                               }
                               if (!MyReader.IsDBNull(SabtTime))
                               {
                                   MyNovisitCustomerByVisitorDTO.SabtTime = Convert.ToString(MyReader[SabtTime]);
                               }

                               // Rows added before an error stay in the list, so a failure partway
                               // through reading returns a partial list.
                               NovisitCustomerByVisitorDTO_List.Add(MyNovisitCustomerByVisitorDTO);
                           }
                       }
                   }
                   catch (Exception Ex)
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                   }
               }
           }
           return NovisitCustomerByVisitorDTO_List;
       }
       /// <summary>
       /// Runs the same joined query as FindDTO but fills a DataSet table named
       /// "NovisitCustomerByVisitorDT", which suits grid binding. A change to one query text has to
       /// be copied to the other to keep the two views in step. On error the DataSet may come back
       /// without that table.
       /// </summary>
       public System.Data.DataSet FindDataSetDTO(string Criteria)
       {
           System.Data.DataSet MyDS = new System.Data.DataSet();


           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;



                   Command.CommandText = "SELECT     TOP (100) PERCENT dbo.NovisitCustomerByVisitor.NovisitCustomerByVisitorId, dbo.Customer.FullName AS CustomerName,  " +
                     " Customer_1.FullName AS VisitorName, dbo.NovisitOfCustomerReason.Reason AS NoVisitReason, 	dbo.NovisitCustomerByVisitor.SabtDate,  	dbo.NovisitCustomerByVisitor.SabtTime " +
                     " FROM         dbo.NovisitCustomerByVisitor INNER JOIN " +
                     "                     dbo.Customer ON dbo.NovisitCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                     "                     dbo.Customer AS Customer_1 ON dbo.NovisitCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN " +
                     "                     dbo.NovisitOfCustomerReason ON " +
                     " dbo.NovisitCustomerByVisitor.NovisitOfCustomerReasonId = dbo.NovisitOfCustomerReason.NovisitOfCustomerReasonId ";


                   Command.CommandText += Criteria;
                   Command.Parameters.Clear();

                   try
                   {
                       Connection.Open();
                       using (SqlDataAdapter MyDA = new SqlDataAdapter(Command))
                       {
                           MyDA.SelectCommand = Command;
                           // A timeout of 0 removes the limit on how long the fill may wait.
                           MyDA.SelectCommand.CommandTimeout = 0;
                           MyDA.Fill(MyDS, "NovisitCustomerByVisitorDT");
                       }
                   }
                   catch (Exception Ex)
                   {
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message);
                   }
               }
           }
           return MyDS;
       }

       /// <summary>
       /// Deletes by id with no reference check. It returns true once the statement runs, even when
       /// no row had that id, and false only after an error.
       /// </summary>
       public bool Delete(int NovisitCustomerByVisitorId)
       {
           bool myResult = false;
           using (SqlConnection Connection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Command = new SqlCommand())
               {
                   Command.Connection = Connection;
                   Command.CommandType = CommandType.Text;
                   Command.CommandText = "Delete From NovisitCustomerByVisitor" +
                       "  where NovisitCustomerByVisitorId=@NovisitCustomerByVisitorId";
                   Command.Parameters.Clear();

                   Command.Parameters.AddWithValue("@NovisitCustomerByVisitorId", NovisitCustomerByVisitorId);
                   try
                   {
                       Connection.Open();
                       Command.ExecuteNonQuery();
                       myResult = true;

                   }
                   catch (Exception Ex)
                   {
                       myResult = false;
                       DevExpress.XtraEditors.XtraMessageBox.Show(Ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                   }
               }
           }
           return myResult;
       }


    }
}
