/*
 * Reads and writes rows of the Kar_Spec table through one SqlCommand and one SqlConnection that
 * each instance creates once and reuses. Every method sets the command's type, text and parameters
 * afresh, opens the connection, runs its statement and closes the connection in a finally block.
 * Reads map columns into Kar_SpecDATA or Kar_SpecDTO objects. Read failures are shown in a
 * DevExpress message box and turned into a null or partial result, while failures to start the
 * query propagate. Update first compares timestamps through GetById, and Delete only removes a row
 * that no Kar_Mon row refers to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.MODEL.DATA.SalaryData;

namespace Welvevik.MODEL.DA.SalarayDA
{
    public class Kar_SpecDA
    {
        /// <summary>
        /// Every method of the instance overwrites this command's text and parameters, so calls on
        /// one instance must run one at a time.
        /// </summary>
        SqlCommand m_sqlcommand;
        SqlConnection m_sqlconn;

        public Kar_SpecDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();

            // The connection string is copied once here, so a later change to SplashForm.ConStr
            // only reaches instances created after it.
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }


        /// <summary>
        /// Returns the Kar_Spec row with the given Kar_ID, or null when no row matches or when
        /// reading the row fails; a column holding NULL leaves its property at the default.
        /// </summary>
        public Kar_SpecDATA GetById(long Kar_ID)
        {
            Kar_SpecDATA x_Result = new Kar_SpecDATA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "select * from Kar_Spec where Kar_ID=@Kar_ID";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);
            m_sqlconn.Open();

            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // If starting the query fails, the connection is closed here and the exception
                // reaches the caller instead of the message box below.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // An empty result yields null; the finally block below still closes the connection
                // on this early return.
                if (!_Reader.Read())
                {
                    _Reader.Close();
                    x_Result = null;
                    return x_Result;
                }
                // Ordinals are looked up by name, so the column order of select * does not matter,
                // but a missing column throws and lands in the catch block.
                int _Kar_Code = _Reader.GetOrdinal("Kar_Code");
                int _Kar_Name = _Reader.GetOrdinal("Kar_Name");
                int _Kar_Mang = _Reader.GetOrdinal("Kar_Mang");
                int _Kar_Adrs = _Reader.GetOrdinal("Kar_Adrs");
                int _Kar_Rate = _Reader.GetOrdinal("Kar_Rate");
                int _myTimeStamp = _Reader.GetOrdinal("myTimeStamp");

                x_Result.Kar_ID = Kar_ID;
                if (!_Reader.IsDBNull(_Kar_Code))
                {
                    x_Result.Kar_Code  = _Reader.GetString(_Kar_Code);
                }
                if (!_Reader.IsDBNull(_Kar_Name))
                {
                    x_Result.Kar_Name  = _Reader.GetString(_Kar_Name);
                }
                if (!_Reader.IsDBNull(_Kar_Mang))
                {
                    x_Result.Kar_Mang = _Reader.GetString(_Kar_Mang);
                }
                if (!_Reader.IsDBNull(_Kar_Adrs))
                {
                    x_Result.Kar_Adrs = _Reader.GetString(_Kar_Adrs);
                }
                if (!_Reader.IsDBNull(_Kar_Rate))
                {
                    // Convert.ToInt32 accepts any numeric column type, whereas GetInt32 would need
                    // an int column.
                    x_Result.Kar_Rate = Convert.ToInt32(_Reader[_Kar_Rate]);
                }
                if (!_Reader.IsDBNull(_myTimeStamp))
                {
                    // The raw timestamp bytes are kept so that Update can compare them with the
                    // database copy later.
                    x_Result.MyTimeStamp = (byte[])_Reader[_myTimeStamp];
                }
                _Reader.Close();
            }

            catch (Exception ex)
            {
                // Read errors are shown to the user and not rethrown; the caller only sees a null
                // result.
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
                x_Result = null;
            }
            finally
            {
                m_sqlconn.Close();
            }
            return x_Result;
        }

        /// <summary>
        /// Adds a row through the InsertToKar_Spec stored procedure and returns the first column of
        /// its first result row as the new id; Kar_ID is not passed, so the id is whatever the
        /// procedure selects.
        /// </summary>
        public long Insert(Kar_SpecDATA KargahData)
        {
            m_sqlcommand.CommandType = CommandType.StoredProcedure;
            m_sqlcommand.CommandText = "InsertToKar_Spec";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_Code", KargahData.Kar_Code);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Name", KargahData.Kar_Name);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Mang", KargahData.Kar_Mang);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Adrs", KargahData.Kar_Adrs);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Rate", KargahData.Kar_Rate);

            m_sqlconn.Open();
            long newID;
            try
            {
                // Convert.ToInt64 turns a null scalar, as when the procedure selects nothing, into
                // 0; database errors propagate after the connection is closed.
                newID = Convert.ToInt64(m_sqlcommand.ExecuteScalar());
            }
            finally
            {
                m_sqlconn.Close();
            }
            return newID;
        }

        /// <summary>
        /// Optimistic update: NetWorkCode is -1 when the row is gone or cannot be read, 1 when its
        /// stored timestamp differs from the caller's copy, and 0 once the update statement has
        /// run.
        /// </summary>
        public void Update(Kar_SpecDATA KargahData, out int NetWorkCode)
        {

            NetWorkCode = 0;
            // GetById uses the same command and connection and finishes with them before this
            // method rewrites them, so this check has to come before the update is prepared.
            Kar_SpecDATA existingKar_Spec = GetById(KargahData.Kar_ID);
            if (existingKar_Spec == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the timestamps byte by byte over the database array's length. For example,
            // a client array ending in 12 against a database array ending in 13 stops at that
            // index and returns code 1 without writing.
            int numberOfElements = existingKar_Spec.MyTimeStamp.GetLength(0);
            for (int i = 0; i < numberOfElements; i++)
            {
                string valueClient = KargahData.MyTimeStamp.GetValue(i).ToString();
                string valueDatabase = existingKar_Spec.MyTimeStamp.GetValue(i).ToString();
                if (valueClient != valueDatabase)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            m_sqlcommand.CommandType = CommandType.Text;
            // Only the five data columns are written; Kar_ID selects the row, and the timestamp
            // column is not set here.
            m_sqlcommand.CommandText = "update Kar_Spec set Kar_Code=@Kar_Code,Kar_Name=@Kar_Name,Kar_Mang=@Kar_Mang,Kar_Adrs=@Kar_Adrs,Kar_Rate=@Kar_Rate  where Kar_ID=@Kar_ID";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_Code", KargahData.Kar_Code);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Name", KargahData.Kar_Name);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Mang", KargahData.Kar_Mang);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Adrs", KargahData.Kar_Adrs);
            m_sqlcommand.Parameters.AddWithValue("@Kar_Rate", KargahData.Kar_Rate);
            m_sqlcommand.Parameters.AddWithValue("@Kar_ID", KargahData.Kar_ID);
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
        /// Deletes the Kar_Spec row only when no Kar_Mon row has Mon_Kar_ID equal to it. Returns
        /// true after the delete, and false when such a row exists or when the delete fails.
        /// </summary>
        public bool Delete(long Kar_ID)
        {
            bool x_Result = false;

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText =   @" SELECT     *  FROM  dbo.Kar_Mon  WHERE     (Mon_Kar_ID = @Kar_ID)";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);
            m_sqlconn.Open();
            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                // Read moves to the first row; HasRows then tells whether any referencing Kar_Mon
                // row was found.
                _Reader.Read();
                if (!_Reader.HasRows)
                {
                    // The reader is closed before the delete because a connection without MARS
                    // cannot run another command while a reader is open on it.
                    _Reader.Close();
                    m_sqlcommand.CommandType = CommandType.Text;
                    m_sqlcommand.CommandText = "Delete From Kar_Spec  where Kar_ID=@Kar_ID";
                    m_sqlcommand.Parameters.Clear();
                    m_sqlcommand.Parameters.AddWithValue("@Kar_ID", Kar_ID);
                    m_sqlcommand.ExecuteNonQuery();
                    x_Result = true;
                }
                else
                {
                    _Reader.Close();
                }
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return x_Result;
        }
        /// <summary>
        /// Criteria is appended straight after the table name, so it needs a leading space and its
        /// own keyword. For example, " where Kar_Rate &gt; 5" gives "...dbo.Kar_Spec where Kar_Rate
        /// &gt; 5", and an empty string returns every row.
        /// </summary>
        public IList<Kar_SpecDTO> FindDTO(string Criteria)
        {

            IList<Kar_SpecDTO> x_Result = new List<Kar_SpecDTO>();
          
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT  Kar_ID,Kar_Code,Kar_Name,Kar_Mang,Kar_Adrs,Kar_Rate  FROM   dbo.Kar_Spec";
            m_sqlcommand.CommandText += Criteria;
            m_sqlconn.Open();

            SqlDataReader _Reader;
            try
            {
                _Reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (_Reader.Read())
                {
                    Kar_SpecDTO theKargah = new Kar_SpecDTO();

                    // The direct casts need Kar_ID as bigint and Kar_Rate as int, both non-null.
                    // The text columns go through ToString, so NULL becomes an empty string.
                    theKargah.Kar_ID = (long)_Reader["Kar_ID"];
                    theKargah.Kar_Code = _Reader["Kar_Code"].ToString();
                    theKargah.Kar_Name = _Reader["Kar_Name"].ToString();
                    theKargah.Kar_Mang = _Reader["Kar_Mang"].ToString();
                    theKargah.Kar_Adrs = _Reader["Kar_Adrs"].ToString();
                    theKargah.Kar_Rate = (int)_Reader["Kar_Rate"];
                    x_Result.Add(theKargah);
                }
                _Reader.Close();
            }
            catch (Exception ex)
            {
                // On a read error, the rows mapped so far are still returned after the message is
                // shown.
                XtraMessageBox.Show(ex.Message, @"خطا  ", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                _Reader.Close();
       
            }
            finally
            {
                m_sqlconn.Close();
            }
            return x_Result;
        }
    }
}
