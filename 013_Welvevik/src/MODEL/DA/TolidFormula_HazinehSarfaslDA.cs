/*
 * Handles TolidFormula_HazinehSarfasl rows, each attaching a HazinehSarfasl entry with a
 * HazinehValue to a formula. Insert and Delete run on a command supplied by the caller, sharing
 * its connection and any transaction. The reading methods open their own connections with the
 * string captured at construction. FillTolidFormula_HazinehSarfaslList loads rows through a stored
 * procedure and then attaches a Sarfasl object to each row. FindDTO joins the Sarfasl table
 * directly to return code and name next to the value, and GetSumHazinehValue totals the values of
 * one formula.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
namespace Welvevik.MODEL.DA
{
    public class TolidFormula_HazinehSarfaslDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr in the constructor; a later change to that value does not
        /// reach an existing instance.
        /// </summary>
        private string _ConSTR;
        public TolidFormula_HazinehSarfaslDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Totals HazinehValue over the formula's rows; for example, values 100 and 250 give 350.
        /// </summary>
        public decimal GetSumHazinehValue(int TolidFormulaId)
        {
            decimal SumHazinehValue = 0;
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // ISNULL turns the NULL that SUM returns for no rows into 0, so a formula
                    // without entries yields 0.
                    cmd.CommandText = " SELECT     ISNULL(SUM(HazinehValue), 0) AS SumHazinehValue " +
                        " FROM dbo.TolidFormula_HazinehSarfasl " +
                        " WHERE (TolidFormulaId = @TolidFormulaId) ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);

                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                // The single aggregate row is always present and non-null, so this
                                // check only guards an unexpected empty value.
                                if (reader["SumHazinehValue"].ToString() != "")
                                {
                                    SumHazinehValue = Convert.ToDecimal(reader["SumHazinehValue"]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and swallowed, so a failure returns 0, the same as a
                        // formula with no entries.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return SumHazinehValue;
        }
        /// <summary>
        /// Inserts one row through text SQL on the caller's command; the parameters are cleared
        /// first so the same command can be reused for each entry.
        /// </summary>
        public void Insert(TolidFormula_HazinehSarfaslDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into TolidFormula_HazinehSarfasl " +
                " (TolidFormulaId,HazinehSarfaslId,HazinehValue) " +
                " values  " +
                 " (@TolidFormulaId,@HazinehSarfaslId,@HazinehValue) ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", ItemData.TolidFormulaId);
            theCommand.Parameters.AddWithValue("@HazinehSarfaslId", ItemData.HazinehSarfaslId);
            theCommand.Parameters.AddWithValue("@HazinehValue", ItemData.HazinehValue);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Removes every entry of the formula at once; zero matching rows is not an error.
        /// </summary>
        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from TolidFormula_HazinehSarfasl  where TolidFormulaId=@TolidFormulaId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Reads the formula's rows through the stored procedure, leaving any null column at its
        /// default. After the connection is disposed, it adds the Sarfasl object for each row.
        /// Errors are shown and rethrown, and no rows give an empty list.
        /// </summary>
        public IList<TolidFormula_HazinehSarfaslDATA> FillTolidFormula_HazinehSarfaslList(int TolidFormulaId)
        {
            SarfaslDA SarfaslDA = new SarfaslDA();
            IList<TolidFormula_HazinehSarfaslDATA> ListTolidFormulaSarfasl = new List<TolidFormula_HazinehSarfaslDATA>();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_TolidFormula_HazinehSarfasl_GetByTolidFormulaId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // The procedure's result must contain these four columns, or
                            // GetOrdinal throws, which the catch reports and rethrows.
                            int TolidFormulaSarfaslId_Index = reader.GetOrdinal("TolidFormula_HazinehSarfaslId");
                            int TolidFormulaId_Index = reader.GetOrdinal("TolidFormulaId");
                            int SarfaslId_Index = reader.GetOrdinal("HazinehSarfaslId");
                            int HazinehValue_Index = reader.GetOrdinal("HazinehValue");

                            while (reader.Read())
                            {
                                TolidFormula_HazinehSarfaslDATA ItemData = new TolidFormula_HazinehSarfaslDATA();
                                if (!reader.IsDBNull(TolidFormulaSarfaslId_Index))
                                {
                                    ItemData.TolidFormula_HazinehSarfaslId = Convert.ToInt32(reader[TolidFormulaSarfaslId_Index]);
                                }
                                if (!reader.IsDBNull(TolidFormulaId_Index))
                                {
                                    ItemData.TolidFormulaId = Convert.ToInt32(reader[TolidFormulaId_Index]);
                                }
                                if (!reader.IsDBNull(SarfaslId_Index))
                                {
                                    ItemData.HazinehSarfaslId = Convert.ToInt32(reader[SarfaslId_Index]);
                                }
                                if (!reader.IsDBNull(HazinehValue_Index))
                                {
                                    ItemData.HazinehValue = Convert.ToDecimal(reader[HazinehValue_Index]);
                                }
                                ListTolidFormulaSarfasl.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            // One Sarfasl lookup per entry, keyed by HazinehSarfaslId; it runs only after the
            // reader and connection are closed.
            for (int i = 0; i < ListTolidFormulaSarfasl.Count; i++)
            {
                ListTolidFormulaSarfasl[i].TheSarfasl = SarfaslDA.GetByIdByDapper(ListTolidFormulaSarfasl[i].HazinehSarfaslId);
            }
            return ListTolidFormulaSarfasl;
        }
        /// <summary>
        /// Returns flat DTO rows with the Sarfasl code and name taken from the join, so no per-row
        /// lookup is needed. The inner join leaves out entries whose HazinehSarfaslId has no
        /// Sarfasl row.
        /// </summary>
        public IList<TolidFormula_HazinehSarfaslDTO> FindDTO(string Criteria)
        {
            IList<TolidFormula_HazinehSarfaslDTO> ListItem = new List<TolidFormula_HazinehSarfaslDTO>();
            using (SqlConnection connection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     dbo.TolidFormula_HazinehSarfasl.TolidFormula_HazinehSarfaslId, dbo.TolidFormula_HazinehSarfasl.TolidFormulaId, dbo.Sarfasl.SarfaslCode,  " +
                             "  dbo.Sarfasl.SarfaslName, dbo.TolidFormula_HazinehSarfasl.HazinehValue,  dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId " +
                             "  FROM         dbo.TolidFormula_HazinehSarfasl  INNER JOIN dbo.Sarfasl ON dbo.TolidFormula_HazinehSarfasl.HazinehSarfaslId = dbo.Sarfasl.SarfaslId ";
                    // Criteria is appended as raw SQL right after the join, so it must begin with
                    // a clause such as WHERE; an empty string returns every entry.
                    cmd.CommandText = cmd.CommandText + Criteria;
                    cmd.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                TolidFormula_HazinehSarfaslDTO ItemData = new TolidFormula_HazinehSarfaslDTO();
                                // Column ordinals are looked up again for every row; the result is
                                // the same each time because the columns are fixed by the SELECT
                                // above.
                                int TolidFormula_HazinehSarfaslIndex = reader.GetOrdinal("TolidFormula_HazinehSarfaslId");
                                int TolidFormulaId_Index = reader.GetOrdinal("TolidFormulaId");
                                int HazinehSarfaslId_Index = reader.GetOrdinal("HazinehSarfaslId");

                                int SarfaslCode_Index = reader.GetOrdinal("SarfaslCode");
                                int SarfaslName_Index = reader.GetOrdinal("SarfaslName");
                                int HazinehValue_Index = reader.GetOrdinal("HazinehValue");

                                // Null columns leave the DTO property at its default; SarfaslCode
                                // and SarfaslName fill HazinehSarfaslCode and HazinehSarfaslName.
                                if (!reader.IsDBNull(TolidFormula_HazinehSarfaslIndex))
                                {
                                    ItemData.TolidFormula_HazinehSarfaslId = Convert.ToInt32(reader[TolidFormula_HazinehSarfaslIndex]);
                                }
                                if (!reader.IsDBNull(TolidFormulaId_Index))
                                {
                                    ItemData.TolidFormulaId = Convert.ToInt32(reader[TolidFormulaId_Index]);
                                }
                                if (!reader.IsDBNull(HazinehSarfaslId_Index))
                                {
                                    ItemData.HazinehSarfaslId = Convert.ToInt32(reader[HazinehSarfaslId_Index]);
                                }
                                if (!reader.IsDBNull(SarfaslCode_Index))
                                {
                                    ItemData.HazinehSarfaslCode = Convert.ToString(reader[SarfaslCode_Index]);
                                }
                                if (!reader.IsDBNull(SarfaslName_Index))
                                {
                                    ItemData.HazinehSarfaslName = Convert.ToString(reader[SarfaslName_Index]);
                                }
                                if (!reader.IsDBNull(HazinehValue_Index))
                                {
                                    ItemData.HazinehValue = Convert.ToDecimal(reader[HazinehValue_Index]);
                                }
                                ListItem.Add(ItemData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown, then rethrown, so callers never get a partial list.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        throw;
                    }
                }
            }
            return ListItem;
        }
    }
}
