/*
 * Reads and writes the InvoiceVaseteh table, which links an invoice and a SanadId to a VasetehId
 * with a percentage, a price, a Value_Porsant amount, a comment and a HazinehSarfaslCode. Insert
 * and Delete run on a SqlCommand the caller supplies, so the caller owns that command's connection
 * and any transaction on it. The read methods each open their own connection from the stored
 * connection string and map rows into InvoiceVasetehDATA or InvoiceVasetehDTO objects. Most
 * methods catch exceptions, show the message in an XtraMessageBox, and return whatever result they
 * had built so far; Delete lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class InvoiceVasetehDA
    {

        /// <summary>
        /// Connection string for the read methods only. It is copied once at construction, so a
        /// later change to the static value does not reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public InvoiceVasetehDA()
        {
            // SplashForm.ConStr must already be set before any InvoiceVasetehDA is created, or
            // every read method will try to connect with whatever value it held at that moment.
            this._ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Runs the InsertToInvoiceVaseteh stored procedure on the caller's command and returns the
        /// procedure's first scalar value as an int. The result stays 0 if the procedure returns no
        /// value or if any exception occurs; the exception is shown to the user and is not
        /// rethrown.
        /// </summary>
        public int Insert(InvoiceVasetehDATA InvoiceVaseteh_DATA, SqlCommand theCommand)
        {
            int result = 0;
            try
            {

                theCommand.CommandType = CommandType.StoredProcedure;
                theCommand.CommandText = "InsertToInvoiceVaseteh";

                // The command may be reused for several calls in a row, so parameters left over
                // from an earlier call are removed before the new ones are added.
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceVaseteh_DATA.InvoiceId);
                theCommand.Parameters.AddWithValue("@SanadId", InvoiceVaseteh_DATA.SanadId);
                theCommand.Parameters.AddWithValue("@VasetehId", InvoiceVaseteh_DATA.VasetehId);
                theCommand.Parameters.AddWithValue("@Darsad_Porsant", InvoiceVaseteh_DATA.Darsad_Porsant);
                theCommand.Parameters.AddWithValue("@Price", InvoiceVaseteh_DATA.Price);
                theCommand.Parameters.AddWithValue("@Value_Porsant", InvoiceVaseteh_DATA.Value_Porsant);
                theCommand.Parameters.AddWithValue("@CommentLinePlus", InvoiceVaseteh_DATA.CommentLinePlus);
                theCommand.Parameters.AddWithValue("@HazinehSarfaslCode", InvoiceVaseteh_DATA.HazinehSarfaslCode);

                object scalar = theCommand.ExecuteScalar();

                // ExecuteScalar gives null when the procedure returns no result set. In that case
                // the 0 default is kept.
                if (scalar != null)
                {
                    result = Convert.ToInt32(scalar);
                }

              

            }
            catch (Exception exp)
            {


                XtraMessageBox.Show(exp.Message);


            }

            return result;
        }

        /// <summary>
        /// Removes every InvoiceVaseteh row for the invoice, whatever its SanadId. There is no
        /// try/catch here, so a failure reaches the caller. The caller must have opened the
        /// command's connection first.
        /// </summary>
        public void Delete(int InvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete " +
                                     " From InvoiceVaseteh " +
                                     "where InvoiceId=@InvoiceId";

            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);

            theCommand.ExecuteNonQuery();

        }

        /// <summary>
        /// Returns one DTO per InvoiceVaseteh row that has a matching Invoice and a matching
        /// Customer, because both joins are inner joins. An invoice with two linked rows therefore
        /// appears twice, ordered by InvoiceId. On an exception the message is shown and the rows
        /// read so far are returned.
        /// </summary>
        public IList<InvoiceVasetehDTO> FindDTO(string Criteria)
        {
            IList<InvoiceVasetehDTO> List2 = new List<InvoiceVasetehDTO>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;

                    // The customer name is found by joining Customer on VasetehId, not on an
                    // invoice customer field. FirstName and LastName are joined with a single
                    // space.
                    theCommand.CommandText = "SELECT     dbo.InvoiceVaseteh.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName " +
                                              " FROM         dbo.InvoiceVaseteh INNER JOIN " +
                                              "       dbo.Invoice ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                                              "       dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    // Criteria is added to the SQL text exactly as given, so it must be empty or a
                    // complete WHERE clause. The ORDER BY that follows starts without a space, so
                    // a non-empty Criteria must end with whitespace. For example, "WHERE
                    // dbo.Invoice.InvoiceId > 10 " gives "... WHERE dbo.Invoice.InvoiceId > 10
                    // ORDER BY ...".
                    theCommand.CommandText += Criteria;
                    theCommand.CommandText += "ORDER BY dbo.InvoiceVaseteh.InvoiceId ";


                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                InvoiceVasetehDTO theData = new InvoiceVasetehDTO();

                                // The direct cast needs InvoiceId to come back as a non-null int.
                                // Any other type would throw and end the loop in the catch block.
                                theData.InvoiceId = (int)reader["InvoiceId"];

                                theData.CustomerName = Convert.ToString(reader["CustomerName"]);


                                List2.Add(theData);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }}
                    return List2;
        }

        /// <summary>
        /// Loads every row for one invoice and SanadId pair. It also looks up the Sarfasl record
        /// for each row's HazinehSarfaslCode through SarfaslDA, one extra call per row.
        /// </summary>
        public IList<InvoiceVasetehDATA> GetVasetehhaByInvoiceId(int InvoiceId, int SanadId)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            IList<InvoiceVasetehDATA> VasetehhaList = new List<InvoiceVasetehDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())

                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     InvoiceVasetehId, InvoiceId, SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant " +
                                                          ",CommentLinePlus ,HazinehSarfaslCode  FROM         dbo.InvoiceVaseteh " +
                                                     " Where InvoiceId=@InvoiceId AND SanadId=@SanadId";


                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {


                            while (reader.Read())
                            {
                                InvoiceVasetehDATA theData = new InvoiceVasetehDATA();

                                theData.InvoiceVasetehId = Convert.ToInt32(reader["InvoiceVasetehId"]);
                                // InvoiceId is copied from the argument rather than read from the
                                // row. The WHERE clause guarantees the two values are equal.
                                theData.InvoiceId = InvoiceId;
                                theData.SanadId = Convert.ToInt32(reader["SanadId"]);
                                theData.VasetehId = Convert.ToInt32(reader["VasetehId"]);
                                // These Convert calls do not check for DBNull. A NULL in any of
                                // these numeric columns throws, so the catch shows the message and
                                // the method returns only the rows added before that one.
                                theData.Value_Porsant = Convert.ToDecimal(reader["Value_Porsant"]);
                                theData.Darsad_Porsant = Convert.ToDecimal(reader["Darsad_Porsant"]);
                                theData.Price = Convert.ToDecimal(reader["Price"]);
                                
                                // The indexer returns DBNull.Value, not null, for a SQL NULL, so
                                // these checks pass for every row. Convert.ToString then turns
                                // DBNull into an empty string.
                                if (reader["CommentLinePlus"] != null)
                                {
                                    theData.CommentLinePlus = Convert.ToString(reader["CommentLinePlus"]);
                                }
                                if (reader["HazinehSarfaslCode"] != null)
                                {
                                    theData.HazinehSarfaslCode = Convert.ToString(reader["HazinehSarfaslCode"]);


                                    theData.TheHazinehSarfasl = SarfaslDA.GetSarfaslByCode(theData.HazinehSarfaslCode);

                                }

                                VasetehhaList.Add(theData);

                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        XtraMessageBox.Show(exp.Message);
                    }
                }
            }

            return VasetehhaList;
        }

        /// <summary>
        /// Despite the name, this returns the distinct InvoiceIds of the matching rows. For
        /// example, three rows for invoice 5 and one for invoice 7 give the list [5, 7]. There is
        /// no ORDER BY, so the order is whatever the server returns.
        /// </summary>
        public IList<int> FindDTOVasetehIdGrouped(string Criteria)
        {
            IList<int> List2 = new List<int>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     dbo.InvoiceVaseteh.InvoiceId " +
                                              "FROM         dbo.InvoiceVaseteh INNER JOIN " +
                                              "      dbo.Invoice ON dbo.InvoiceVaseteh.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                                              "      dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";

                    // Criteria follows the same rule as in FindDTO: it must be empty or a complete
                    // WHERE clause. The GROUP BY text starts with its own space, so no trailing
                    // space is needed here.
                    theCommand.CommandText += Criteria;
                    theCommand.CommandText += " Group BY dbo.InvoiceVaseteh.InvoiceId ";


                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            while (reader.Read())
                            {

                                int invId = (int)reader["InvoiceId"];

                                List2.Add(invId);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return List2;
        }


        /// <summary>
        /// Returns the first row for the invoice and SanadId, with TheHazinehSarfasl filled in. It
        /// returns null when no row matches or when either stage fails. Unlike
        /// GetVasetehhaByInvoiceId, each column here is checked with IsDBNull, so a NULL leaves
        /// that property at its default value.
        /// </summary>
        public InvoiceVasetehDATA GetByInvoiceId(int InvoiceId, int SanadId)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            InvoiceVasetehDATA theData = new InvoiceVasetehDATA();

            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * from InvoiceVaseteh where InvoiceId=@InvoiceId AND SanadId=@SanadId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            if (!reader.Read())
                            {
                                // Returning from inside the using blocks still disposes the
                                // reader, the command and the connection.
                                return null;
                            }

                            // The column ordinals are resolved by name because the query uses
                            // SELECT *, which fixes no column order.
                            int InvoiceVasetehIdOrdinal, SanadIdOrdinal, VasetehIdOrdinal, Darsad_PorsantOrdinal, PriceOrdinal, Value_PorsantOrdinal, CommentLinePlusOrdinal, HazinehSarfaslCodeOrdinal;


                            InvoiceVasetehIdOrdinal = reader.GetOrdinal("InvoiceVasetehId");
                            SanadIdOrdinal = reader.GetOrdinal("SanadId");
                            VasetehIdOrdinal = reader.GetOrdinal("VasetehId");
                            Darsad_PorsantOrdinal = reader.GetOrdinal("Darsad_Porsant");
                            PriceOrdinal = reader.GetOrdinal("Price");
                            Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");
                            CommentLinePlusOrdinal = reader.GetOrdinal("CommentLinePlus");
                            HazinehSarfaslCodeOrdinal = reader.GetOrdinal("HazinehSarfaslCode");


                            theData.InvoiceId = InvoiceId;



                            if (!reader.IsDBNull(InvoiceVasetehIdOrdinal))
                            {
                                theData.InvoiceVasetehId = Convert.ToInt32(reader[InvoiceVasetehIdOrdinal]);
                            }
                            if (!reader.IsDBNull(SanadIdOrdinal))
                            {
                                theData.SanadId = Convert.ToInt32(reader[SanadIdOrdinal]);
                            }
                            if (!reader.IsDBNull(VasetehIdOrdinal))
                            {
                                theData.VasetehId = Convert.ToInt32(reader[VasetehIdOrdinal]);
                            }
                            if (!reader.IsDBNull(Darsad_PorsantOrdinal))
                            {
                                theData.Darsad_Porsant = Convert.ToDecimal(reader[Darsad_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(PriceOrdinal))
                            {
                                theData.Price = Convert.ToDecimal(reader[PriceOrdinal]);
                            }

                            if (!reader.IsDBNull(Value_PorsantOrdinal))
                            {
                                theData.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(CommentLinePlusOrdinal))
                            {
                                theData.CommentLinePlus = Convert.ToString(reader[CommentLinePlusOrdinal]);
                            }
                            if (!reader.IsDBNull(HazinehSarfaslCodeOrdinal))
                            {
                                theData.HazinehSarfaslCode = Convert.ToString(reader[HazinehSarfaslCodeOrdinal]);
                            }




                        }
                    }
                    catch (Exception exp)
                    {

                        // Setting theData to null here makes the second stage below fail too, so
                        // the method still returns null after a second message box.
                        theData = null;
                        XtraMessageBox.Show(exp.Message,
                            "خطا  ", MessageBoxButtons.OK,
                             MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);


                    }


                }
            }

            try
            {
                // The Sarfasl lookup runs after the connection above has been disposed. It is
                // called even when HazinehSarfaslCode was NULL in the database and left at its
                // default.
                theData.TheHazinehSarfasl = SarfaslDA.GetSarfaslByCode(theData.HazinehSarfaslCode);

            }
            catch (Exception exp)
            {

                XtraMessageBox.Show(exp.Message);
                theData = null;


            }

            return theData;
        }


        /// <summary>
        /// Totals Value_Porsant per VasetehId over the rows that match Criteria, and returns one
        /// item per VasetehId. For example, VasetehId 3 with amounts 10 and 15 and VasetehId 4 with
        /// amount 5 give (3, 25) and (4, 5).
        /// </summary>
        public IList<InvoiceVasetehDATA> SumVasetehForInvoiceIdList(string Criteria)
        {
            IList<InvoiceVasetehDATA> Result = new List<InvoiceVasetehDATA>();
            using (SqlConnection conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = conn;
                    theCommand.CommandType = CommandType.Text;

                    // Criteria goes straight after "Where", so it must be a non-empty condition
                    // without the WHERE keyword. An empty string produces invalid SQL, which is
                    // caught and shown, and an empty list is returned.
                    theCommand.CommandText = "SELECT     VasetehId, SUM(Value_Porsant) AS Value_Porsant " +
                                              " FROM         InvoiceVaseteh " +
                                              " Where " + Criteria +
                                              " GROUP BY VasetehId ";


                    theCommand.Parameters.Clear();

                    try
                    {
                        conn.Open();

                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {

                            while (reader.Read())
                            {
                                InvoiceVasetehDATA theData = new InvoiceVasetehDATA();

                                int VasetehIdOrdinal, Value_PorsantOrdinal;


                                VasetehIdOrdinal = reader.GetOrdinal("VasetehId");
                               
                                Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");

                                if (!reader.IsDBNull(VasetehIdOrdinal))
                                {
                                    theData.VasetehId = Convert.ToInt32(reader[VasetehIdOrdinal]);
                                }

                                // SUM skips NULL amounts and returns NULL only when every amount
                                // in the group is NULL. In that case Value_Porsant keeps its
                                // default value.
                                if (!reader.IsDBNull(Value_PorsantOrdinal))
                                {
                                    theData.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                                }

                                // A summed amount has no single percentage, so Darsad_Porsant is
                                // set to 0 on each aggregated item.
                                theData.Darsad_Porsant = 0;

                                Result.Add(theData);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }


                }
            }
            return Result;
        }
    }
}
