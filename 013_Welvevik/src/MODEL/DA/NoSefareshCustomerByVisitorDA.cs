/*
 * Reads and deletes records in NoSefareshCustomerByVisitor, each tying a customer, a visitor and a
 * reason id to a recorded date and time. GetById loads the stored ids of one record. FindDTO and
 * FindDataSetDTO run the same joined query, which replaces those ids with the customer name,
 * visitor name and reason text, and return the result as a list or as a DataSet. Each method opens
 * its own connection from the string captured at construction. Any exception is caught and its
 * message shown in an XtraMessageBox, and the method returns a fallback instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DevExpress.XtraEditors;

using Dapper;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class NoSefareshCustomerByVisitorDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is created.
        /// </summary>
        private string _ConSTR;
        public NoSefareshCustomerByVisitorDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Returns the record with the given id, or null when no row matches or the read fails.
        /// Only the five listed columns are selected, so the id property is filled from the
        /// argument. NULL columns leave their properties at the defaults of
        /// NoSefareshCustomerByVisitorDATA.
        /// </summary>
        public NoSefareshCustomerByVisitorDATA GetById(int NoSefareshCustomerByVisitorId)
        {
            NoSefareshCustomerByVisitorDATA MyNoSefareshCustomerByVisitor = new NoSefareshCustomerByVisitorDATA();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {

                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText =
                        "select CustomerId,VisitorId,NoSefareshOfCustomerReasonId, SabtDate,SabtTime " +
                        " from NoSefareshCustomerByVisitor " +
                        " where NoSefareshCustomerByVisitorId=@NoSefareshCustomerByVisitorId ";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@NoSefareshCustomerByVisitorId", NoSefareshCustomerByVisitorId);

                    try
                    {
                        Con.Open();

                        using (SqlDataReader MyDR = Cmd.ExecuteReader())
                        {
                            if (!MyDR.Read())
                            {
                                // Returning here still disposes the reader, command and connection
                                // through the using blocks.
                                return null;
                            }

                            // Ordinals are looked up by column name, so the reads below do not
                            // depend on the column order in the SELECT.
                            int CustomerIdIndex = MyDR.GetOrdinal("CustomerId");
                            int VisitorIdIndex = MyDR.GetOrdinal("VisitorId");
                            int NoSefareshOfCustomerReasonIdIndex = MyDR.GetOrdinal("NoSefareshOfCustomerReasonId");
                            int SabtDateIndex = MyDR.GetOrdinal("SabtDate");
                            int SabtTimeIndex = MyDR.GetOrdinal("SabtTime");

                            MyNoSefareshCustomerByVisitor.NoSefareshCustomerByVisitorId = NoSefareshCustomerByVisitorId;

                            if (!MyDR.IsDBNull(CustomerIdIndex))
                            {
                                // Convert.ToInt32 accepts whichever integer type the column
                                // returns, not only int.
                                MyNoSefareshCustomerByVisitor.CustomerId = Convert.ToInt32(MyDR[CustomerIdIndex]);
                            }
                            if (!MyDR.IsDBNull(VisitorIdIndex))
                            {
                                MyNoSefareshCustomerByVisitor.VisitorId = Convert.ToInt32(MyDR[VisitorIdIndex]);
                            }
                            if (!MyDR.IsDBNull(NoSefareshOfCustomerReasonIdIndex))
                            {
                                MyNoSefareshCustomerByVisitor.NoSefareshOfCustomerReasonId = Convert.ToInt32(MyDR[NoSefareshOfCustomerReasonIdIndex]);
                            }
                            if (!MyDR.IsDBNull(SabtDateIndex))
                            {
                                MyNoSefareshCustomerByVisitor.SabtDate = Convert.ToDateTime(MyDR[SabtDateIndex]);
                            }
                            if (!MyDR.IsDBNull(SabtTimeIndex))
                            {
                                // SabtTime is read as text, so whatever format the column holds is
                                // passed on unchanged.
                                MyNoSefareshCustomerByVisitor.SabtTime = Convert.ToString(MyDR[SabtTimeIndex]);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MyNoSefareshCustomerByVisitor = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return MyNoSefareshCustomerByVisitor;
        }

        /// <summary>
        /// Returns the joined rows as DTOs with names in place of ids. Criteria is appended after
        /// the last join as it stands, so it should be empty or begin with a clause such as WHERE
        /// or ORDER BY. Because Customer appears twice, columns named in Criteria need a table name
        /// or the Customer_1 alias to be unambiguous.
        /// </summary>
        public IList<NoSefareshCustomerByVisitorDTO> FindDTO(string Criteria)
        {
            IList<NoSefareshCustomerByVisitorDTO> MyNoSefareshCustomerByVisitorColl = new List<NoSefareshCustomerByVisitorDTO>();

            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    // Customer is joined twice: once on CustomerId for the customer's name, and
                    // once as Customer_1 on VisitorId for the visitor's name, so visitors are also
                    // rows of Customer. The INNER JOINs drop any record whose customer, visitor or
                    // reason has no matching row.
                    Cmd.CommandText =
                        "SELECT     dbo.NoSefareshCustomerByVisitor.NoSefareshCustomerByVisitorId,  dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VisitorName, " +
                        "dbo.NoSefareshOfCustomerReason.Reason AS NoSefareshReason,   dbo.NoSefareshCustomerByVisitor.SabtDate, " +
                        "dbo.NoSefareshCustomerByVisitor.SabtTime " +
                        "FROM         dbo.NoSefareshCustomerByVisitor INNER JOIN " +
                        " dbo.Customer ON dbo.NoSefareshCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "dbo.Customer AS Customer_1 ON dbo.NoSefareshCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN " +
                        " dbo.NoSefareshOfCustomerReason ON  dbo.NoSefareshCustomerByVisitor.NoSefareshOfCustomerReasonId = dbo.NoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId " +
                        "";

                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();

                    try
                    {
                        Con.Open();

                        using (SqlDataReader MyDR = Cmd.ExecuteReader())
                        {
                            // GetOrdinal works from the result schema before the first Read, so
                            // the indexes are fetched once for all rows.
                            int NoSefareshCustomerByVisitorIdIndex = MyDR.GetOrdinal("NoSefareshCustomerByVisitorId");
                            int CustomerNameIndex = MyDR.GetOrdinal("CustomerName");
                            int VisitorNameIndex = MyDR.GetOrdinal("VisitorName");
                            int NoSefareshReasonIndex = MyDR.GetOrdinal("NoSefareshReason");
                            int SabtDateIndex = MyDR.GetOrdinal("SabtDate");
                            int SabtTimeIndex = MyDR.GetOrdinal("SabtTime");

                            while (MyDR.Read())
                            {
                                NoSefareshCustomerByVisitorDTO MyNoSefareshCustomerByVisitor = new NoSefareshCustomerByVisitorDTO();

                                // Each column is checked for NULL, so a missing value leaves the
                                // DTO property at its default instead of failing in the
                                // conversion.
                                if (!MyDR.IsDBNull(NoSefareshCustomerByVisitorIdIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.NoSefareshCustomerByVisitorId = Convert.ToInt32(MyDR[NoSefareshCustomerByVisitorIdIndex]);
                                }
                                if (!MyDR.IsDBNull(CustomerNameIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.CustomerName = Convert.ToString(MyDR[CustomerNameIndex]);
                                }
                                if (!MyDR.IsDBNull(VisitorNameIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.VisitorName = Convert.ToString(MyDR[VisitorNameIndex]);
                                }
                                if (!MyDR.IsDBNull(NoSefareshReasonIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.NoSefareshReason = Convert.ToString(MyDR[NoSefareshReasonIndex]);
                                }
                                if (!MyDR.IsDBNull(SabtDateIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.SabtDate = Convert.ToDateTime(MyDR[SabtDateIndex]);
                                }
                                if (!MyDR.IsDBNull(SabtTimeIndex))
                                {
                                    MyNoSefareshCustomerByVisitor.SabtTime = Convert.ToString(MyDR[SabtTimeIndex]);
                                }



                                MyNoSefareshCustomerByVisitorColl.Add(MyNoSefareshCustomerByVisitor);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the list holds only the rows read before the failure.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyNoSefareshCustomerByVisitorColl;
        }

        /// <summary>
        /// Runs the same joined query as FindDTO, with the same Criteria rules, but fills a DataSet
        /// table named "NoSefareshCustomerByVisitorDT". The SQL text is a separate copy of
        /// FindDTO's, so a change to one does not reach the other.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet MyNoSefareshCustomerByVisitorDataSet = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;

                    Cmd.CommandText =
                     "SELECT     dbo.NoSefareshCustomerByVisitor.NoSefareshCustomerByVisitorId,  dbo.Customer.FullName AS CustomerName, Customer_1.FullName AS VisitorName, " +
                        "dbo.NoSefareshOfCustomerReason.Reason AS NoSefareshReason,   dbo.NoSefareshCustomerByVisitor.SabtDate, " +
                        "dbo.NoSefareshCustomerByVisitor.SabtTime " +
                        "FROM         dbo.NoSefareshCustomerByVisitor INNER JOIN " +
                        " dbo.Customer ON dbo.NoSefareshCustomerByVisitor.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                        "dbo.Customer AS Customer_1 ON dbo.NoSefareshCustomerByVisitor.VisitorId = Customer_1.CustomerId INNER JOIN " +
                        " dbo.NoSefareshOfCustomerReason ON  dbo.NoSefareshCustomerByVisitor.NoSefareshOfCustomerReasonId = dbo.NoSefareshOfCustomerReason.NoSefareshOfCustomerReasonId " +
                        "";

                    Cmd.CommandText += Criteria;
                    Cmd.Parameters.Clear();

                    try
                    {
                        // The connection is opened before Fill, so the adapter leaves it open and
                        // the using block closes it.
                        Con.Open();

                        using (SqlDataAdapter MyDA = new SqlDataAdapter(Cmd))
                        {
                            MyDA.SelectCommand = Cmd;
                            // A CommandTimeout of 0 removes the time limit for this query.
                            MyDA.SelectCommand.CommandTimeout = 0;
                            MyDA.Fill(MyNoSefareshCustomerByVisitorDataSet, "NoSefareshCustomerByVisitorDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On error the DataSet comes back empty or partly filled.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return MyNoSefareshCustomerByVisitorDataSet;
        }

        /// <summary>
        /// Deletes the record with the given id. Returns true once the statement runs and false on
        /// error. The affected-row count is not checked, so an id that matches no row still returns
        /// true.
        /// </summary>
        public bool Delete(int NoSefareshCustomerByVisitorId)
        {
            bool OutSave = false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.Text;
                    Cmd.CommandText =
                     "Delete From NoSefareshCustomerByVisitor " +
                     " where NoSefareshCustomerByVisitorId=@NoSefareshCustomerByVisitorId";

                    Cmd.Parameters.Clear();
                    Cmd.Parameters.AddWithValue("@NoSefareshCustomerByVisitorId", NoSefareshCustomerByVisitorId);


                    try
                    {
                        Con.Open();
                        Cmd.ExecuteNonQuery();
                        OutSave = true;
                    }
                    catch (Exception ex)
                    {
                        OutSave = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            return OutSave;
        }

    }
}
