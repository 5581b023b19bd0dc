/*
 * Reads and writes rows of the SpeedInvoiceVaseteh table, where each row ties a speed invoice and
 * a SanadId to a VasetehId together with Darsad_Porsant, Price and Value_Porsant. Insert and
 * Delete run on a SqlCommand supplied by the caller, so the caller owns the connection and any
 * transaction. The read methods open their own connection from SplashForm.ConStr, show any error
 * in an XtraMessageBox and return what they have gathered so far; SumVasetehForSpeedInvoiceIdList
 * also rethrows the error. Criteria strings are pasted into the SQL text as given, so each caller
 * must supply a complete clause with its own keywords and spacing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    #region SpeedInvoiceVasetehDA
    public class SpeedInvoiceVasetehDA
    {
        #region Constractor

        /// <summary>
        /// Read once in the constructor, so a later reassignment of SplashForm.ConStr does not
        /// reach an instance that already exists.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceVasetehDA()
        {
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }
        #endregion
        #region Insert

        /// <summary>
        /// The command must already have an open connection. The return value is the first column
        /// of the first row the stored procedure yields, passed through Convert.ToInt32; if the
        /// procedure yields no rows, ExecuteScalar gives null and the result is 0.
        /// </summary>
        public int Insert(SpeedInvoiceVasetehDATA SpeedInvoiceVaseteh_DATA, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.StoredProcedure;
            theCommand.CommandText = "InsertToSpeedInvoiceVaseteh";
            // The caller may reuse one command across several calls, so earlier parameters are
            // removed before this call's parameters are added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceVaseteh_DATA.SpeedInvoiceId);
            theCommand.Parameters.AddWithValue("@SanadId", SpeedInvoiceVaseteh_DATA.SanadId);
            theCommand.Parameters.AddWithValue("@VasetehId", SpeedInvoiceVaseteh_DATA.VasetehId);
            theCommand.Parameters.AddWithValue("@Darsad_Porsant", SpeedInvoiceVaseteh_DATA.Darsad_Porsant);
            theCommand.Parameters.AddWithValue("@Price", SpeedInvoiceVaseteh_DATA.Price);
            theCommand.Parameters.AddWithValue("@Value_Porsant", SpeedInvoiceVaseteh_DATA.Value_Porsant);
            return Convert.ToInt32(theCommand.ExecuteScalar());
           
       

        }
        #endregion
        #region Delete
        /// <summary>
        /// Removes every row for the invoice whatever its SanadId. There is no try/catch here, so
        /// database errors reach the caller, who can roll back its own transaction.
        /// </summary>
        public void Delete(int SpeedInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = @"delete  From SpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
            theCommand.ExecuteNonQuery();
        }

        #endregion

        #region FindDTO
        /// <summary>
        /// Each DTO carries the invoice id and the Vaseteh customer's full name. The inner joins
        /// drop any row whose VasetehId has no Customer row or whose invoice has no SpeedInvoice
        /// row.
        /// </summary>
        public IList<SpeedInvoiceVasetehDTO> FindDTO(string Criteria)
        {
            IList<SpeedInvoiceVasetehDTO> VasetehList = new List<SpeedInvoiceVasetehDTO>();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.SpeedInvoiceVaseteh.SpeedInvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName 
FROM         dbo.SpeedInvoiceVaseteh INNER JOIN
      dbo.SpeedInvoice ON dbo.SpeedInvoiceVaseteh.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId INNER JOIN
      dbo.Customer ON dbo.SpeedInvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    // The base text ends in a space, so an empty Criteria is valid and returns all
                    // joined rows. A non-empty Criteria must start with its own WHERE.
                    theCommand.CommandText += Criteria;
                    // No space is added before ORDER BY, so a non-empty Criteria must end with
                    // whitespace.
                    theCommand.CommandText += "ORDER BY dbo.SpeedInvoiceVaseteh.SpeedInvoiceId ";

                    // If any step fails, the message is shown and the list is returned holding the
                    // rows read before the failure.
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SpeedInvoiceVasetehDTO _DTO = new SpeedInvoiceVasetehDTO();


                               // A direct cast needs a non-null int column; any other value throws
                               // InvalidCastException, which lands in the catch below.
                               _DTO.SpeedInvoiceId = (int)(reader["SpeedInvoiceId"]);
                               // Convert.ToString turns DBNull into an empty string, so a null
                               // name becomes "".
                               _DTO.CustomerName = Convert.ToString(reader["CustomerName"]);
                               VasetehList.Add(_DTO);


                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            return VasetehList;
        }

        #endregion
        #region GetVasetehhaBySpeedInvoiceId
        /// <summary>
        /// Returns every row for the invoice and Sanad pair. The list is empty when nothing matches
        /// or when the query fails.
        /// </summary>
        public IList<SpeedInvoiceVasetehDATA> GetVasetehhaBySpeedInvoiceId(int SpeedInvoiceId,int SanadId)
        {
            IList<SpeedInvoiceVasetehDATA> VasetehList = new List<SpeedInvoiceVasetehDATA>();

            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     SpeedInvoiceVasetehId, SpeedInvoiceId, SanadId, VasetehId, Darsad_Porsant, Price, Value_Porsant
 FROM         dbo.SpeedInvoiceVaseteh 
 Where SpeedInvoiceId=@SpeedInvoiceId AND SanadId=@SanadId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                SpeedInvoiceVasetehDATA _DATA = new SpeedInvoiceVasetehDATA();

                                _DATA.SpeedInvoiceVasetehId = Convert.ToInt32(reader["SpeedInvoiceVasetehId"]);
                                // Taken from the argument rather than the reader, because the
                                // WHERE clause guarantees the two are equal.
                                _DATA.SpeedInvoiceId = SpeedInvoiceId;
                                _DATA.SanadId = Convert.ToInt32(reader["SanadId"]);
                                _DATA.VasetehId = Convert.ToInt32(reader["VasetehId"]);

                                // Convert.ToDecimal throws on DBNull. That ends the loop through
                                // the catch, and the rows read so far are returned.
                                _DATA.Value_Porsant = Convert.ToDecimal(reader["Value_Porsant"]);
                                _DATA.Darsad_Porsant = Convert.ToDecimal(reader["Darsad_Porsant"]);
                                _DATA.Price = Convert.ToDecimal(reader["Price"]);
                              
                                VasetehList.Add(_DATA);

                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            return VasetehList;
        }

        #endregion
        #region FindDTOVasetehIdGrouped

        /// <summary>
        /// GROUP BY reduces the result to one id per invoice. For example, invoice 7 with two
        /// Vaseteh rows appears once. There is no ORDER BY, so the order of the ids is not fixed.
        /// Criteria must not contain ORDER BY, because GROUP BY is appended after it.
        /// </summary>
        public IList<int> FindDTOVasetehIdGrouped(string Criteria)
        {
            IList<int> VasetehList = new List<int>();

            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;

                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT     dbo.SpeedInvoiceVaseteh.SpeedInvoiceId FROM         dbo.SpeedInvoiceVaseteh INNER JOIN
      dbo.SpeedInvoice ON dbo.SpeedInvoiceVaseteh.SpeedInvoiceId = dbo.SpeedInvoice.SpeedInvoiceId INNER JOIN
      dbo.Customer ON dbo.SpeedInvoiceVaseteh.VasetehId = dbo.Customer.CustomerId ";
                    theCommand.CommandText += Criteria;
                    // The leading space here means Criteria does not need trailing whitespace,
                    // unlike FindDTO.
                    theCommand.CommandText += " Group BY dbo.SpeedInvoiceVaseteh.SpeedInvoiceId ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {


                                int SpeedInvoiceId = (int)(reader["SpeedInvoiceId"]);
                                
                                VasetehList.Add(SpeedInvoiceId);

                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            return VasetehList;
        }

        #endregion
        #region GetBySpeedInvoiceId
        /// <summary>
        /// Returns the matching row with its Vaseteh customer attached, or null when no row matches
        /// or the read fails. Returning from inside the using blocks still disposes the reader, the
        /// command and the connection.
        /// </summary>
        public SpeedInvoiceVasetehDATA GetBySpeedInvoiceId(int SpeedInvoiceId,int SanadId)
        {
            SpeedInvoiceVasetehDATA theCustomer = new SpeedInvoiceVasetehDATA();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Select * from SpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId AND SanadId=@SanadId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@SanadId", SanadId);
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // Only the first row is mapped. The query has no ORDER BY, so if
                            // several rows match, which one is used is not fixed.
                            if (!reader.Read())
                            {
                                return null;
                            }





                            // With Select *, a column missing from the table makes GetOrdinal
                            // throw IndexOutOfRangeException, and the method then returns null.
                            int SpeedInvoiceVasetehOrdinal = reader.GetOrdinal("SpeedInvoiceVasetehId");
                            int SanadOrdinal = reader.GetOrdinal("SanadId");
                            int VasetehOrdinal = reader.GetOrdinal("VasetehId");
                            int Darsad_PorsantOrdinal = reader.GetOrdinal("Darsad_Porsant");
                            int Price_PorsantOrdinal = reader.GetOrdinal("Price");
                            int Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");



                            theCustomer.SpeedInvoiceId = SpeedInvoiceId;
                            // Each column is copied only when it is not null, so a null column
                            // leaves the field at its default value (0 for the ids and amounts).
                            if (!reader.IsDBNull(SpeedInvoiceVasetehOrdinal))
                            {
                                theCustomer.SpeedInvoiceVasetehId = Convert.ToInt32(reader[SpeedInvoiceVasetehOrdinal]);
                            }
                            if (!reader.IsDBNull(SanadOrdinal))
                            {
                                theCustomer.SanadId = Convert.ToInt32(reader[SanadOrdinal]);
                            }
                            if (!reader.IsDBNull(VasetehOrdinal))
                            {
                                theCustomer.VasetehId = Convert.ToInt32(reader[VasetehOrdinal]);
                            }
                            if (!reader.IsDBNull(Darsad_PorsantOrdinal))
                            {
                                theCustomer.Darsad_Porsant = Convert.ToDecimal(reader[Darsad_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(Price_PorsantOrdinal))
                            {
                                theCustomer.Price = Convert.ToDecimal(reader[Price_PorsantOrdinal]);
                            }
                            if (!reader.IsDBNull(Value_PorsantOrdinal))
                            {
                                theCustomer.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                            }
                          


                        }
                    }
                    catch (Exception theException)
                    {

                        // Sets null so that a failure looks to the caller the same as "not found".
                        theCustomer = null;
                        XtraMessageBox.Show(theException.Message);
                    }
                }
            }
            // The customer lookup runs after this connection is closed and uses a separate
            // CustomerDA connection. A VasetehId of 0, including a null column left at its
            // default, skips the lookup.
            if (theCustomer != null)
            {
                if (theCustomer.VasetehId > 0)
                {
                    CustomerDA _da = new CustomerDA();
                    theCustomer.Thevaseteh = _da.GetByIdByDapper(theCustomer.VasetehId);

                }
                

            }
          
            return theCustomer;
        }

        #endregion

        #region SumVasetehForSpeedInvoiceIdList
        /// <summary>
        /// Totals Value_Porsant per Vaseteh. For example, rows (3, 10), (3, 5) and (4, 2) give the
        /// results (3, 15) and (4, 2). Because the word Where is part of the text, Criteria must be
        /// a bare non-empty condition; an empty one leaves "Where" with nothing after it and the
        /// query fails.
        /// </summary>
        public IList<InvoiceVasetehDATA> SumVasetehForSpeedInvoiceIdList(string Criteria)
        {
            IList<InvoiceVasetehDATA> InvoiceVasetehList = new List<InvoiceVasetehDATA>();
            using (SqlConnection theConection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConection;
                    theCommand.CommandType = CommandType.Text;


                    theCommand.CommandText = "SELECT     VasetehId, SUM(Value_Porsant) AS Value_Porsant  " +
                    " FROM         SpeedInvoiceVaseteh  Where " + Criteria +
                    " GROUP BY VasetehId ";
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConection.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // GetOrdinal reads the result schema, which is available before the
                            // first Read, so the ordinals are looked up once outside the loop.
                            int VasetehIdOrdinal = reader.GetOrdinal("VasetehId");                         
                            int Value_PorsantOrdinal = reader.GetOrdinal("Value_Porsant");
                           
                            while (reader.Read())
                            {
                                InvoiceVasetehDATA _VasetehInvoice = new InvoiceVasetehDATA();
                                if (!reader.IsDBNull(VasetehIdOrdinal))
                                {
                                    _VasetehInvoice.VasetehId = Convert.ToInt32(reader[VasetehIdOrdinal]);
                                }
                               
                                // SUM over values that are all null returns NULL; in that case
                                // Value_Porsant stays at its default.
                                if (!reader.IsDBNull(Value_PorsantOrdinal))
                                {
                                    _VasetehInvoice.Value_Porsant = Convert.ToDecimal(reader[Value_PorsantOrdinal]);
                                }
                                // The query does not select a percentage, so it is set to 0 on
                                // each result.
                                _VasetehInvoice.Darsad_Porsant = 0;
                                InvoiceVasetehList.Add(_VasetehInvoice);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        XtraMessageBox.Show(theException.Message);
                        // The error is shown and then rethrown with its stack intact, so this is
                        // the one read method in this class where the caller sees the failure.
                        throw;
                    }

                }
            }
            return InvoiceVasetehList;
        }
        #endregion



    }

    #endregion
}
