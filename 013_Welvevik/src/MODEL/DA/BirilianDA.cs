/*
 * Reads rows of a kala table from a database chosen by name at construction, on a local named SQL
 * Server instance reached with Windows integrated security. The command and the connection are
 * fields built once and reused by every GetAllKala call, so one instance can run only one query at
 * a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public class BirilianDA
    {
        #region Global Variable
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion

        #region Constructor
        /// <summary>
        /// The database name goes straight into the connection string, so it must be a valid
        /// catalog name; the connection is not opened here.
        /// </summary>
        public BirilianDA(string _BirilianDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = "Data Source=.\\SERVERWELVEVIK;" +
        "Initial Catalog=" + _BirilianDBName + ";" +
        "Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion

        #region Load
        /// <summary>
        /// Returns Name, Ucode, Mojodi, Rozkhar and Rozphor for each kala row, with Criteria
        /// appended after the FROM clause as raw SQL; an empty string returns all rows.
        /// </summary>
        public IList<BirilianKalaDATA> GetAllKala(string Criteria)
        {
            IList<BirilianKalaDATA> returnValue = new List<BirilianKalaDATA>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     Name, Ucode, Mojodi, Rozkhar, Rozphor  FROM         dbo.kala ";
            m_sqlcommand.CommandText += Criteria;
            // Opened outside the try blocks, so a failed open throws straight to the caller.
            // Opening the shared connection while it is still open also throws.
            m_sqlconn.Open();
            SqlDataReader m_reader;
            try
            {
                m_reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // If the query itself fails, the connection is closed before rethrowing, so the
                // shared field is left closed for the next call.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (m_reader.Read())
                {
                    int iName = m_reader.GetOrdinal("Name");
                    int iUcode = m_reader.GetOrdinal("Ucode");
                    int iMojodi = m_reader.GetOrdinal("Mojodi");
                    int iRozkhar = m_reader.GetOrdinal("Rozkhar");
                    int iRozphor = m_reader.GetOrdinal("Rozphor");
                    BirilianKalaDATA theData = new BirilianKalaDATA();
                    if (!m_reader.IsDBNull(iName))
                    {
                        theData.Name = System.Convert.ToString(m_reader[iName]);
                    } 
                    if (!m_reader.IsDBNull(iUcode))
                    {
                        theData.Ucode = System.Convert.ToString(m_reader[iUcode]);
                    } 
                    if (!m_reader.IsDBNull(iMojodi))
                    {
                        theData.Mojodi = System.Convert.ToDecimal(m_reader[iMojodi]);
                    } 
                    if (!m_reader.IsDBNull(iRozkhar))
                    {
                        theData.Rozkhar = System.Convert.ToDecimal(m_reader[iRozkhar]);
                    } 
                    if (!m_reader.IsDBNull(iRozphor))
                    {
                        theData.Rozphor = System.Convert.ToDecimal(m_reader[iRozphor]);
                    } 
                    returnValue.Add(theData);
                }
                m_reader.Close();
            }
            catch (Exception ex)
            {
                // Read errors are shown and not rethrown, so the caller gets the rows read before
                // the failure. The finally block closes the connection in every case.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                m_reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }
            return returnValue;

        }
        #endregion
    }
}
