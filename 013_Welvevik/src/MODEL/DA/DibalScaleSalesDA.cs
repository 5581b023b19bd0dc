/*
 * Reads and flags rows of dbo.Sales in the OnlineSales SQL Server database. The constructor builds
 * the connection string once from the DIBALSQLinstance setting. In non-network mode the string
 * points at that named instance on this machine with Windows authentication. Otherwise the server,
 * user and password come from DataBaseDA. Two query methods map each row into a
 * DibalScaleSalesDATA: one reads a single receipt on a given date, and the other reads whatever
 * rows match a clause the caller supplies. UpdateVatInAutoSabtSpeedInvoiceInDibal sets Vat to 1 on
 * one receipt's rows. All three methods show errors in a message box instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System.Net;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public class DibalScaleSalesDA
    {
        /// <summary>
        /// Fixed for the lifetime of the object; each method opens and disposes its own connection
        /// from it.
        /// </summary>
        private String _ConSTR;
        public DibalScaleSalesDA()
        {
            SoftwareSettingDA sofdal = new SoftwareSettingDA();
            String InstanceName;
            
            InstanceName = sofdal.GetStringByName("DIBALSQLinstance");
            
            // For example, host PC1 and instance SQLEXPRESS give "Data
            // Source=PC1\SQLEXPRESS;Initial Catalog=OnlineSales;Integrated Security=SSPI;".
            if (SplashForm._Network == false)
                _ConSTR = "Data Source=" + (Dns.GetHostName()) + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=SSPI;";
            else
            {
                DataBaseDA database = new DataBaseDA();
                String serverName;
                String password;
                String userid;
                serverName = database.myServerName;
                userid = database.myUserId;
                password = database.myPassword;
                // The server name is compared with the trimmed, lower-cased host name, but
                // serverName itself is not lowered, so a match needs it stored in lower case. When
                // it matches, Integrated Security=True makes SqlClient log in with Windows
                // authentication and not use the User Id and Password. Otherwise an SQL login with
                // the DataBaseDA credentials is used.
                if (serverName == (Dns.GetHostName().Trim()).ToLower())
                    _ConSTR = "Data Source=" + serverName + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=True;User Id=" + userid + ";Password=" + password + ";";
                else
                    _ConSTR = "Data Source=" + serverName + "\\" + InstanceName + ";Initial Catalog=OnlineSales;Integrated Security=False;User Id=" + userid + ";Password=" + password + ";";
            }
        }
        /// <summary>
        /// Returns every line of one receipt on one scale for the given date. The scale and receipt
        /// numbers are put into the SQL text as integers, while the date is bound as a parameter.
        /// </summary>
        public IList<DibalScaleSalesDATA> GetByScalNoANDRecieptNo(Int32 _ScaleNo, Int32 _Receipt, String _Date)
        {

            IList<DibalScaleSalesDATA> tmpIList = new List<DibalScaleSalesDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT " +
                                            " * " +
                                        " FROM   dbo.Sales " +
                                        " Where (ScaleNo=" + _ScaleNo.ToString() + ") " +
                                        " AND (Receipt=" + _Receipt.ToString() + ") "+
                                        " AND (Date=@Date)";
                    myCommand.Parameters.Clear();
                    // AddWithValue with a null value would leave the parameter unsent, so null is
                    // replaced by an empty string to keep @Date supplied.
                    myCommand.Parameters.AddWithValue("@Date", _Date ?? String.Empty);
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // Column ordinals are looked up again on every row; they stay the
                                // same for the whole result.
                                Int32 ItemCode = myDataReader.GetOrdinal("ItemCode");
                                Int32 ItemType = myDataReader.GetOrdinal("ItemType");
                                Int32 UnitPrice = myDataReader.GetOrdinal("UnitPrice");
                                Int32 Type = myDataReader.GetOrdinal("Type");
                                Int32 ReceiptLine= myDataReader.GetOrdinal("ReceiptLine");
                                Int32 Amount = myDataReader.GetOrdinal("Amount");
                                DibalScaleSalesDATA tmp = new DibalScaleSalesDATA();
                                // Receipt, ScaleNo and Date are copied from the arguments, not
                                // read from the row, because the WHERE clause already fixes them.
                                tmp.Receipt = _Receipt;
                                tmp.ScaleNo = _ScaleNo;
                                tmp.Date = _Date;
                                // A NULL column leaves that property at whatever
                                // DibalScaleSalesDATA sets by default.
                                if (!myDataReader.IsDBNull(ItemCode)) tmp.ItemCode = Convert.ToInt32(myDataReader[ItemCode]);
                                // Convert.ToChar on a string value succeeds only for a single
                                // character; any other length throws and ends the read through the
                                // catch below.
                                if (!myDataReader.IsDBNull(ItemType)) tmp.ItemType = Convert.ToChar(myDataReader[ItemType]);
                                if (!myDataReader.IsDBNull(UnitPrice)) tmp.UnitPrice = Convert.ToInt32(myDataReader[UnitPrice]);
                                if (!myDataReader.IsDBNull(Type)) tmp.Type = Convert.ToChar(myDataReader[Type]);
                                if (!myDataReader.IsDBNull(ReceiptLine)) tmp.ReceiptLine = Convert.ToInt32(myDataReader[ReceiptLine]);
                                // Amount is kept as text, whatever its column type.
                                if (!myDataReader.IsDBNull(Amount)) tmp.Amount =Convert.ToString(myDataReader[Amount]);
                                
                                tmpIList.Add(tmp);
                            }

                        }
                    }
                    catch (Exception err)
                    {
                        // After an error the list still holds the rows read before it, so a
                        // partial result can be returned.
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }

            return tmpIList;
        }
        /// <summary>
        /// Criteria is appended straight after "FROM dbo.Sales ", so it must start with a space or
        /// a clause keyword. For example, " WHERE ScaleNo=3 ORDER BY Receipt" gives the full
        /// statement. No parameters are bound, so every value has to be in the text itself.
        /// </summary>
        public IList<DibalScaleSalesDATA> GetSalesByAutoSabtSpeedInvoiceInDibal(String Criteria)
        {

            IList<DibalScaleSalesDATA> tmpIList = new List<DibalScaleSalesDATA>();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "SELECT " +
                                            " * " +
                                        " FROM   dbo.Sales "
                    +Criteria;
                    myCommand.Parameters.Clear();
                    try
                    {
                        myConnection.Open();
                        using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // Unlike GetByScalNoANDRecieptNo, Receipt, ScaleNo and Date are
                                // read from each row, since the criteria may span many receipts.
                                Int32 Receipt = myDataReader.GetOrdinal("Receipt");
                                Int32 ScaleNo = myDataReader.GetOrdinal("ScaleNo");
                                Int32 Date = myDataReader.GetOrdinal("Date");
                                Int32 ItemCode = myDataReader.GetOrdinal("ItemCode");
                                Int32 ItemType = myDataReader.GetOrdinal("ItemType");
                                Int32 UnitPrice = myDataReader.GetOrdinal("UnitPrice");
                                Int32 Type = myDataReader.GetOrdinal("Type");
                                Int32 ReceiptLine = myDataReader.GetOrdinal("ReceiptLine");
                                Int32 Amount = myDataReader.GetOrdinal("Amount");
                                DibalScaleSalesDATA tmp = new DibalScaleSalesDATA();
                                if (!myDataReader.IsDBNull(Receipt)) tmp.Receipt = Convert.ToInt32(myDataReader[Receipt]);
                                if (!myDataReader.IsDBNull(ScaleNo)) tmp.ScaleNo = Convert.ToInt32(myDataReader[ScaleNo]);
                                // Date is converted to its string form, so the text depends on the
                                // column's type and the current culture.
                                if (!myDataReader.IsDBNull(Date)) tmp.Date = Convert.ToString(myDataReader[Date]);
                                if (!myDataReader.IsDBNull(ItemCode)) tmp.ItemCode = Convert.ToInt32(myDataReader[ItemCode]);
                                if (!myDataReader.IsDBNull(ItemType)) tmp.ItemType = Convert.ToChar(myDataReader[ItemType]);
                                if (!myDataReader.IsDBNull(UnitPrice)) tmp.UnitPrice = Convert.ToInt32(myDataReader[UnitPrice]);
                                if (!myDataReader.IsDBNull(Type)) tmp.Type = Convert.ToChar(myDataReader[Type]);
                                if (!myDataReader.IsDBNull(ReceiptLine)) tmp.ReceiptLine = Convert.ToInt32(myDataReader[ReceiptLine]);
                                if (!myDataReader.IsDBNull(Amount)) tmp.Amount = Convert.ToString(myDataReader[Amount]);

                                tmpIList.Add(tmp);
                            }

                        }
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }

            return tmpIList;
        }
        /// <summary>
        /// Sets Vat to 1 on every line of one receipt, using the same scale, receipt and date
        /// filter as GetByScalNoANDRecieptNo. The affected row count is not read, so matching no
        /// rows passes silently.
        /// </summary>
        public void UpdateVatInAutoSabtSpeedInvoiceInDibal( Int32 _ScaleNo, Int32 _Receipt, String _Date)
        {
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    myCommand.CommandText = "UPDATE   dbo.Sales " +
                                        " Set Vat = 1 " +
                                        " Where (ScaleNo=" + _ScaleNo.ToString() + ") " +
                                        " AND (Receipt=" + _Receipt.ToString() + ") " +
                                        " AND (Date=@Date)";
                    myCommand.Parameters.Clear();
                    // Null becomes an empty string, for the same reason as in
                    // GetByScalNoANDRecieptNo.
                    myCommand.Parameters.AddWithValue("@Date", _Date ?? String.Empty);
                    try
                    {
                        myConnection.Open();
                        
                        myCommand.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        XtraMessageBox.Show(err.Message);
                    }
                }
            }
           
        }

        
    }
}
