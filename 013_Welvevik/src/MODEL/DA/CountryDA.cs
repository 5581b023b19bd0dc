/*
 * Reads and writes rows of the Country table through ADO.NET, with a new connection per call and
 * every exception turned into a message box plus a fallback return value. Update reloads the row
 * through GetById and compares myTimeStamp bytes before it writes with a timestamp-guarded UPDATE.
 * Delete first checks Room_Customer and then Product for references. RetMaxCountryCode reads a
 * value from a stored procedure as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using System.Collections;
using Welvevik.MODEL.DTO;
using Welvevik.MODEL.DATA;


namespace Welvevik.MODEL.DA
{
    public class CountryDA
    {
        string _ConSTR;
        public CountryDA()
        {
            // Captured once from the static SplashForm.ConStr; later changes to that value do not
            // reach this instance.
            _ConSTR = Welvevik.WinUI.Forms.SplashForm.ConStr;
        }




        /// <summary>
        /// Criteria is appended after "dbo.Country ", e.g. "WHERE CountryCode = '5'" gives "...
        /// FROM dbo.Country WHERE CountryCode = '5'"; on error the DataSet is returned without the
        /// "Country" table.
        /// </summary>
        public DataSet FindAllCountry(string Criteria)
        {
            DataSet ds = new DataSet();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @" SELECT     TOP (100) PERCENT CountryId, CountryCode, CountryName  FROM         dbo.Country " + Criteria;
                cmd.Parameters.Clear();
                try
                {
                    cono.Open();
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        adapter.SelectCommand = cmd;
                        adapter.SelectCommand.CommandTimeout = 0;
                        adapter.Fill(ds, "Country");
                    }
                }
                catch (Exception exp)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return (ds);

        }
        /// <summary>
        /// Returns the name, code and timestamp for one id, or null when reading fails, after
        /// showing the error.
        /// </summary>
        public CountryDATA GetById(int CountryId)
        {
            CountryDATA CountryData = new CountryDATA();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"select * from Country where CountryId=@CountryId";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CountryId", CountryId);
                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Read's result is ignored, so a missing id makes the column reads throw,
                        // and the catch turns that into a null return.
                        reader.Read();
                        int CountryName_F = reader.GetOrdinal("CountryName");
                        int CountryCode_F = reader.GetOrdinal("CountryCode");
                        int myTimeStamp_F = reader.GetOrdinal("myTimeStamp");

                        CountryData.CountryId = CountryId;
                        if (!reader.IsDBNull(CountryName_F))
                            CountryData.CountryName = reader.GetString(CountryName_F);
                        if (!reader.IsDBNull(CountryCode_F))
                            CountryData.CountryCode = reader.GetString(CountryCode_F);
                        if (!reader.IsDBNull(myTimeStamp_F))
                            CountryData.MyTimeStamp = (Byte[])reader[myTimeStamp_F];
                    }
                }
                catch (Exception exp)
                {
                    CountryData = null;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return CountryData;
        }
        /// <summary>
        /// Returns the identity produced by scope_identity() in the same batch, or 0 when the
        /// insert throws, because _return keeps its initial value.
        /// </summary>
        public int Insert(CountryDATA CountryData)
        {

            int _return = 0;
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Insert Into Country (CountryName, CountryCode) values (@CountryName, @CountryCode) select scope_identity() as CountryId ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CountryName", CountryData.CountryName);
                cmd.Parameters.AddWithValue("@CountryCode", CountryData.CountryCode);
                try
                {
                    cono.Open();
                    _return = Convert.ToInt32(cmd.ExecuteScalar());
                }
                catch (Exception exp)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
            return (_return);
        }


        /// <summary>
        /// NetWorkCode is 0 on success, 1 when the timestamp differs or the guarded UPDATE matched
        /// no row, and -1 when the current row cannot be loaded or the UPDATE throws.
        /// </summary>
        public void Update(CountryDATA CountryData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CountryDATA Country_Data_memory = new CountryDATA();
            Country_Data_memory = GetById(CountryData.CountryId);
            if (Country_Data_memory == null)
            {

                NetWorkCode = -1;
                return;
            }
            // Each stored timestamp byte is compared as text with the caller's byte at the same
            // index; the first difference stops the method with code 1.
            int Length = Country_Data_memory.MyTimeStamp.GetLength(0);
            for (int i = 0; i < Length; i++)
            {
                string NewId = CountryData.MyTimeStamp.GetValue(i).ToString();
                string OldId = Country_Data_memory.MyTimeStamp.GetValue(i).ToString();
                if (NewId != OldId)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;


                // The myTimeStamp condition turns a write made after the byte check into zero
                // affected rows instead of an overwrite.
                cmd.CommandText = @"update Country set CountryName=@CountryName,CountryCode=@CountryCode
 where CountryId=@CountryId and myTimeStamp=@myTimeStamp";


                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CountryName", CountryData.CountryName);
                cmd.Parameters.AddWithValue("@CountryCode", CountryData.CountryCode);
                cmd.Parameters.AddWithValue("@CountryId", CountryData.CountryId);
                cmd.Parameters.AddWithValue("@myTimeStamp", CountryData.MyTimeStamp);


                try
                {
                    cono.Open();
                    // Zero rows affected is reported as a concurrency conflict (1), not as an
                    // error.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
                catch (Exception exp)
                {
                    NetWorkCode = -1;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }



        /// <summary>
        /// Builds a DTO per row of "SELECT * FROM dbo.Country " plus Criteria; an empty Criteria
        /// returns every country, and on error the rows read so far are returned.
        /// </summary>
        public IList<CountryDTO> FindDTO(string Criteria)
        {
            IList<CountryDTO> persons = new List<CountryDTO>();
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT  * FROM   dbo.Country ";
                
                //Add Criteria Here
                cmd.CommandText = cmd.CommandText + Criteria;
                cmd.Parameters.Clear();
                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            CountryDTO countryDTO = new CountryDTO();
                            // The direct cast expects CountryId to be a non-null int column;
                            // anything else throws and ends the loop in the catch.
                            countryDTO.CountryId = (int)reader["CountryId"];
                            // A NULL name or code becomes an empty string, since
                            // DBNull.Value.ToString() returns String.Empty.
                            countryDTO.CountryName = reader["CountryName"].ToString();
                            
                            countryDTO.CountryCode = reader["CountryCode"].ToString();
                            persons.Add(countryDTO);
                        }
                    }
                }
                catch (Exception exp)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message);
                }
            }
            return persons;
        }

        /// <summary>
        /// Deletes the country only when neither Room_Customer nor Product references it; returns
        /// true after the DELETE runs, and false otherwise or on error.
        /// </summary>
        public bool Delete(int CountryId)
        {
            bool _return = false;
            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.Text;

                //Here we place a query to find what  Country  is used by others:

                cmd.CommandText = "select * from Room_Customer  where CountryId=@CountryId ";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@CountryId", CountryId);


                try
                {
                    cono.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        reader.Read();
                        // Any Room_Customer row with this CountryId stops the delete, and false is
                        // returned.
                        if (!reader.HasRows)//means we can delete it                    
                        {
                            // The first reader is closed so the same connection can run the next
                            // command.
                            reader.Close();
                            using (SqlCommand cmd1 = new SqlCommand())
                            {
                                cmd1.Connection = cono;
                                cmd1.CommandType = CommandType.Text;

                                cmd1.CommandText = "select * from Product  where CountryId=@CountryId ";
                                cmd1.Parameters.Clear();
                                cmd1.Parameters.AddWithValue("@CountryId", CountryId);


                                using (SqlDataReader reader1 = cmd1.ExecuteReader())
                                {
                                    reader1.Read();
                                    // The Product check runs only after Room_Customer was clear;
                                    // both must be empty before the delete.
                                    if (!reader1.HasRows)//means we can delete it                    
                                    {
                                        reader1.Close();
                                        using (SqlCommand cmd2 = new SqlCommand())
                                        {
                                            cmd2.Connection = cono;
                                            cmd2.CommandType = CommandType.Text;

                                            cmd2.CommandText = "Delete From Country  where CountryId=@CountryId ";
                                            cmd2.Parameters.Clear();
                                            cmd2.Parameters.AddWithValue("@CountryId", CountryId);


                                            cmd2.ExecuteNonQuery();
                                            // Success is set without checking how many rows the
                                            // DELETE removed.
                                            _return = true;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    _return = false;
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

            }
            return _return;
        }

        /// <summary>
        /// Returns, as text, the first value the RETURN_MAX_CountryCode stored procedure produces,
        /// or "1" when the call fails.
        /// </summary>
        public string RetMaxCountryCode()
        {
            string _return = "1";

            using (SqlConnection cono = new SqlConnection(_ConSTR))
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = cono;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = @"RETURN_MAX_CountryCode";

                cmd.Parameters.Clear();

                try
                {
                    cono.Open();
                    // If the procedure returns no rows, ExecuteScalar yields null, ToString
                    // throws, and the catch returns "1".
                    _return = cmd.ExecuteScalar().ToString();

                }
                catch (Exception exp)
                {
                    // "1" is reset here so a failure always yields the same value as the initial
                    // default.
                    _return = "1";
                    DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                      System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }

            }
            return _return;
        }
    }
}
