/*
 * Reads and writes Bim_Wage rows keyed by the combination of Per_ID, Per_YY and Per_MM. Every
 * method works through one SqlCommand and one SqlConnection that the instance shares, and each
 * method that opens the connection closes it in a finally block. Update first calls GetById to
 * fetch the stored row and compares its myTimeStamp bytes with the caller's copy before it writes,
 * and it reports the outcome through an out code instead of throwing. FindDTO appends
 * caller-supplied SQL text to a fixed select and maps each row to a Bim_WageDTO.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Welvevik.MODEL.DTO.SalaryDTO;
using Welvevik.MODEL.DATA.SalaryData;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA.SalarayDA
{
    public class Bim_WageDA
    {
        #region Fields
        /// <summary>
        /// Every call reuses both fields, so a method must finish before another starts on the same
        /// instance. Update relies on this: it calls GetById first and only afterwards sets its own
        /// command text and parameters.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        #endregion

        #region Constractor
        public Bim_WageDA()
        {
            this.m_sqlcommand = new SqlCommand();
            this.m_sqlconn = new SqlConnection();
            // The connection string is copied once, when the object is built, so an instance keeps
            // the value ConStr held at that moment.
            this.m_sqlconn.ConnectionString = WinUI.Forms.SplashForm.ConStr;
            this.m_sqlcommand.Connection = this.m_sqlconn;
        }
        #endregion

        #region Method
        public Bim_WageDATA GetById(long Per_ID, string Per_YY, string Per_MM)
        {
            Bim_WageDATA Bim_WageData = new Bim_WageDATA();
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "select * from Bim_Wage where (Per_ID=@Per_ID) AND (Per_YY=@Per_YY) AND (Per_MM=@Per_MM) ";
            this.m_sqlcommand.Parameters.Clear();
            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Per_ID);
            // A null year or month is sent as DBNull instead of a parameter with no value.
            this.m_sqlcommand.Parameters.AddWithValue("@Per_YY", (object)Per_YY ?? DBNull.Value);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_MM", (object)Per_MM ?? DBNull.Value);

            this.m_sqlconn.Open();
            SqlDataReader datareader = null;
            try
            {
                datareader = this.m_sqlcommand.ExecuteReader();
                // The result of Read is not checked, so when no row matches, the field reads below
                // throw. The catch turns that, like any other read error, into a null result,
                // which Update reports as code -1.
                datareader.Read();

                int iPer_Wage = datareader.GetOrdinal("Per_Wage");
                int iPer_RMaz = datareader.GetOrdinal("Per_RMaz");
                int imyTimeStamp = datareader.GetOrdinal("myTimeStamp");

                Bim_WageData.Per_ID = Per_ID;
                Bim_WageData.Per_YY = Per_YY;
                Bim_WageData.Per_MM = Per_MM;

                // NULL columns are skipped, so those properties keep the values a new Bim_WageDATA
                // starts with.
                if (!datareader.IsDBNull(iPer_Wage))
                    Bim_WageData.Per_Wage = Convert.ToDecimal(datareader[iPer_Wage]);

                if (!datareader.IsDBNull(iPer_RMaz))
                    Bim_WageData.Per_RMaz = Convert.ToDecimal(datareader[iPer_RMaz]);

                if (!datareader.IsDBNull(imyTimeStamp))
                    Bim_WageData.MyTimeStamp = (byte[])datareader[imyTimeStamp];


                datareader.Close();
            }
            catch (Exception)
            {
                if (datareader != null)
                    datareader.Close();
                Bim_WageData = null;
            }
            finally
            {
                this.m_sqlconn.Close();
            }

            return Bim_WageData;
        }

        /// <summary>
        /// Writes a new row without MyTimeStamp. A failure is shown in a message box and then
        /// rethrown, so the caller still receives the exception once the connection is closed.
        /// </summary>
        public void Insert(Bim_WageDATA Bim_WageData)
        {
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "Insert Into Bim_Wage  (Per_ID,Per_YY,Per_MM,Per_Wage,Per_RMaz)  values     (@Per_ID,@Per_YY,@Per_MM,@Per_Wage,@Per_RMaz)    ";
            this.m_sqlcommand.Parameters.Clear();

            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_WageData.Per_ID);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_YY", Bim_WageData.Per_YY);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_MM", Bim_WageData.Per_MM);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Wage", Bim_WageData.Per_Wage);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_RMaz", Bim_WageData.Per_RMaz);


            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
                throw;
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        public void Update(string Old_Per_YY, string Old_Per_MM, Bim_WageDATA Bim_WageData, out int NetWorkCode)
        {
            // Result codes: 0 means the update ran; -1 means the stored row could not be read or
            // the update failed; 1 means the stored timestamp differs from the caller's copy and
            // nothing was written.
            NetWorkCode = 0;
            //---------Start Concurrency-------------------------------
            Bim_WageDATA data = this.GetById(Bim_WageData.Per_ID, Old_Per_YY, Old_Per_MM);
            if (data == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Bytes are compared one by one, as strings, over the length of the stored timestamp.
            // For example, if byte 7 is 5 in the caller's copy and 6 in the stored row, the loop
            // stops at j = 7 with code 1.
            Int32 UBDetail = data.MyTimeStamp.GetLength(0);
            for (Int32 j = 0; j < UBDetail; j++)
            {
                String myDataTimeStamp = Bim_WageData.MyTimeStamp.GetValue(j).ToString();
                String currentTimeStamp = data.MyTimeStamp.GetValue(j).ToString();
                if (myDataTimeStamp != currentTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            //-----------End Concurrency---------------------------------
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // The row is located by its old year and month (@Per_YY1, @Per_MM1), while @Per_YY and
            // @Per_MM carry the new values, so a period change moves the row to the new key.
            this.m_sqlcommand.CommandText = "update Bim_Wage set Per_YY=@Per_YY,Per_MM=@Per_MM,Per_Wage=@Per_Wage,Per_RMaz=@Per_RMaz  where (Per_ID=@Per_ID) AND (Per_YY=@Per_YY1) AND (Per_MM=@Per_MM1) ";
            this.m_sqlcommand.Parameters.Clear();

            this.m_sqlcommand.Parameters.AddWithValue("@Per_ID", Bim_WageData.Per_ID);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_YY1", Old_Per_YY);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_MM1", Old_Per_MM);

            this.m_sqlcommand.Parameters.AddWithValue("@Per_YY", Bim_WageData.Per_YY);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_MM", Bim_WageData.Per_MM);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_Wage", Bim_WageData.Per_Wage);
            this.m_sqlcommand.Parameters.AddWithValue("@Per_RMaz", Bim_WageData.Per_RMaz);

            this.m_sqlconn.Open();
            try
            {
                this.m_sqlcommand.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message);
                // Unlike Insert, a failed update is not rethrown: the message box is shown, and
                // only the code -1 tells the caller.
                NetWorkCode = -1;
            }
            finally
            {
                this.m_sqlconn.Close();
            }
        }

        public IList<Bim_WageDTO> FindDTO(string Criteria)
        {
            IList<Bim_WageDTO> List = new List<Bim_WageDTO>();
            this.m_sqlcommand.CommandType = System.Data.CommandType.Text;
            this.m_sqlcommand.CommandText = "SELECT     Per_ID,  Per_YY,Per_MM,Per_Wage ,Per_RMaz  FROM         dbo.Bim_Wage ";
            // Criteria is appended as raw SQL after the trailing space, so it must be a complete
            // clause such as WHERE or ORDER BY, or empty to return every row.
            this.m_sqlcommand.CommandText += Criteria;

           this.m_sqlconn.Open();
            SqlDataReader datareader = null;

            try
            {
                datareader = this.m_sqlcommand.ExecuteReader();
                while (datareader.Read())
                {
                    Bim_WageDTO bim_wagedto = new Bim_WageDTO();
                    bim_wagedto.Per_ID = (long)datareader["Per_ID"];
                    bim_wagedto.Per_YY = datareader["Per_YY"].ToString();
                    bim_wagedto.Per_MM = datareader["Per_MM"].ToString();
                    // A NULL Per_Wage or Per_RMaz makes Convert.ToDecimal throw here. The catch
                    // shows the message and rethrows, so no partial list is returned.
                    bim_wagedto.Per_Wage = Convert.ToDecimal(datareader["Per_Wage"]);
                    bim_wagedto.Per_RMaz = Convert.ToDecimal(datareader["Per_RMaz"]);

                    List.Add(bim_wagedto);
                }
                datareader.Close();
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                if (datareader != null)
                    datareader.Close();
                throw;
            }
            finally
            {
                this.m_sqlconn.Close();
            }

            return List;
        }
        #endregion
    }
}
