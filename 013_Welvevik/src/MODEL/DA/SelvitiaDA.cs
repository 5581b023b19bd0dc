/*
 * Reads goods from a separate database whose catalog name is chosen per instance, turning each row
 * into a SelvitiaKalaDATA object. One SqlCommand and one SqlConnection are created in the
 * constructor and reused by every call, so an instance runs one query at a time. The connection is
 * closed again at the end of each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.MODEL.DA
{
    public class SelvitiaDA
    {
        /// <summary>
        /// Shared by all calls; CommandText is overwritten at the start of each query, so the
        /// previous Criteria does not carry over.
        /// </summary>
        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        public SelvitiaDA(string _SelvitiaDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            // Connects with Windows integrated security to a fixed local named instance; only the
            // catalog changes with _SelvitiaDBName.
            m_sqlconn.ConnectionString = @"Data Source=.\SERVERWELVEVIK;Initial Catalog=" + _SelvitiaDBName + ";Integrated Security=SSPI;";
            m_sqlcommand.Connection = m_sqlconn;
        }

        #region سرویس های وب


        #region کالا
        /// <summary>
        /// بازیابی تمام کالا ها
        /// </summary>
        /// <returns>دیتاست کالا ها</returns>
        public IList<SelvitiaKalaDATA> GetAllKala(string Criteria)
        {
            var mySelvitiaKalaDATA = new List<SelvitiaKalaDATA>();
            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT     Name, Barcode, Nerkh_foroosh, Main_price ,day_kharid_price " +
                                       "FROM         dbo.goods ";
            // Criteria is appended right after the table name, which ends with a space, so it must
            // be empty or a WHERE or ORDER BY clause.
            m_sqlcommand.CommandText += Criteria;

            // Open sits outside both try blocks, so a connection failure reaches the caller as an
            // exception, with no message shown.
            m_sqlconn.Open();
            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                // If the command fails to start, the connection is closed here before rethrowing,
                // because the finally below only covers the reading phase.
                m_sqlconn.Close();
                throw;
            }
            try
            {
                while (reader.Read())
                {

                    // Ordinals are looked up by column name on every row, and they stay the same
                    // from row to row.
                    int ixName = reader.GetOrdinal("Name");
                    int ixBarcode = reader.GetOrdinal("Barcode");
                    int ixNerkh_foroosh = reader.GetOrdinal("Nerkh_foroosh");
                    int ixMain_price = reader.GetOrdinal("Main_price");
                    int ixDay_kharid_price = reader.GetOrdinal("day_kharid_price");
                    var mySelvitiaKalaDATA1 = new SelvitiaKalaDATA();



                    // A NULL column is skipped, which leaves that property at whatever value a new
                    // SelvitiaKalaDATA starts with.
                    if (!reader.IsDBNull(ixName))
                    {
                        mySelvitiaKalaDATA1.Name = Convert.ToString(reader[ixName]);
                    }
                    if (!reader.IsDBNull(ixBarcode))
                    {
                        mySelvitiaKalaDATA1.Barcode = Convert.ToString(reader[ixBarcode]);
                    }
                    if (!reader.IsDBNull(ixNerkh_foroosh))
                    {
                        mySelvitiaKalaDATA1.Nerkh_foroosh = Convert.ToDecimal(reader[ixNerkh_foroosh]);
                    }
                    if (!reader.IsDBNull(ixMain_price))
                    {
                        mySelvitiaKalaDATA1.Main_price = Convert.ToDecimal(reader[ixMain_price]);
                    }
                    if (!reader.IsDBNull(ixDay_kharid_price))
                    {
                        mySelvitiaKalaDATA1.Day_kharid_price = Convert.ToDecimal(reader[ixDay_kharid_price]);
                    }


                    mySelvitiaKalaDATA.Add(mySelvitiaKalaDATA1);

                }
                reader.Close();


            }
            catch (Exception ex)
            {
                // A failure while reading is shown rather than thrown, and the rows read up to
                // that point are still returned.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader.Close();
            }
            finally
            {
                // Closing here lets the same instance call GetAllKala again, since the connection
                // is reopened at the start of the next call.
                m_sqlconn.Close();
            }
            return mySelvitiaKalaDATA;

        }






        #endregion

        #endregion

    }
}
