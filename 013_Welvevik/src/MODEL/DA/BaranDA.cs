/*
 * Reads item rows from ItemView in another database on a fixed local SQL Server instance, chosen
 * by name in the constructor. One command and one connection are created there and reused by each
 * GetAllKala call, which opens and closes the connection itself. An error from ExecuteReader is
 * rethrown after the connection is closed. An error while reading is shown in a message box, and
 * the rows read up to that point are returned.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class BaranDA
    {

        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;

        #region Methods
        public BaranDA(string _BaranDBName)
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();

            // Uses the Windows account of the running process; the database name is inserted into
            // the string as given.
            m_sqlconn.ConnectionString = @"Data Source=.\SERVERWELVEVIK;Initial Catalog=" +
                _BaranDBName + ";Integrated Security=SSPI;";

            m_sqlcommand.Connection = m_sqlconn;
        }

        public IList<BaranKalaDATA> GetAllKala(string Criteria)
        {
            IList<BaranKalaDATA> BaranKalaDATAList = new List<BaranKalaDATA>();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = @"SELECT DISTINCT Name, Barcode, CurrentPrice, CurrentUnitCount " +
                                         @" FROM         ItemView ";
            // Criteria is appended after "ItemView ", so it must be a full clause such as a WHERE
            // or ORDER BY, or empty.
            m_sqlcommand.CommandText += Criteria;

            // Open is outside the try blocks, so a failure here propagates directly. Because the
            // connection is shared, it must be closed when a call starts, so calls on one instance
            // cannot overlap.
            m_sqlconn.Open();

            SqlDataReader reader;
            try
            {
                reader = m_sqlcommand.ExecuteReader();
            }
            catch
            {
                m_sqlconn.Close();
                throw;
            }

            try
            {
                while (reader.Read())
                {
                    // The ordinals are recomputed for every row, but they are the same each time.
                    int NameIndex = reader.GetOrdinal("Name");
                    int BarcodeIndex = reader.GetOrdinal("Barcode");
                    int CurrentPriceIndex = reader.GetOrdinal("CurrentPrice");
                    int CurrentUnitCountIndex = reader.GetOrdinal("CurrentUnitCount");
                    BaranKalaDATA My_BaranKala = new BaranKalaDATA();

                    if (!reader.IsDBNull(NameIndex)) My_BaranKala.Name = Convert.ToString(reader[NameIndex]);
                    if (!reader.IsDBNull(BarcodeIndex)) My_BaranKala.Barcode = Convert.ToString(reader[BarcodeIndex]);
                    if (!reader.IsDBNull(CurrentPriceIndex)) My_BaranKala.CurrentPrice = Convert.ToDecimal(reader[CurrentPriceIndex]);
                    if (!reader.IsDBNull(CurrentUnitCountIndex)) My_BaranKala.CurrentUnitCount = Convert.ToDecimal(reader[CurrentUnitCountIndex]);

                    BaranKalaDATAList.Add(My_BaranKala);
                }

                reader.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1
                );
                reader.Close();
            }
            finally
            {
                m_sqlconn.Close();
            }

            return BaranKalaDATAList;
        }
        #endregion

    }
}
