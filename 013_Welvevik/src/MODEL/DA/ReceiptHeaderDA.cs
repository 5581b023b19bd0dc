/*
 * Reads scale receipts and invoices from two SQL Server databases and hands them to the UI as
 * typed objects or DataSets. The constructor builds one connection string for the receipt
 * database, taken from the splash form, and one for the Radin_MKII database, chosen by the splash
 * form's network flag. The single-receipt and RFID lookups read a header first, then load its
 * detail lines on the same open connection once the header reader has closed. The RFID lookup can
 * hide invoices already marked used by SetRFIDToUSED, depending on a software setting. Failures
 * are shown in a DevExpress message box and turned into null, empty lists or partly filled results
 * instead of exceptions.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;
using Welvevik.MODEL;
using Welvevik.MODEL.DapperDTO;
using Dapper;
using Welvevik.WinUI;
using DevExpress.XtraEditors;
using System.Net;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Each instance captures both connection strings once, at construction, so settings changed
    /// later on the splash form do not reach an existing instance.
    /// </summary>
    public class ReceiptHeaderDA
    {
        /// <summary>
        /// Connection string for the receipt database that holds ReceiptHeader and ReceiptDetail,
        /// copied from SplashForm.ConStr.
        /// </summary>
        string _ConSTR;
        /// <summary>
        /// Connection string for the Radin_MKII database, whose tables sit in the mkii schema; only
        /// the MKII invoice methods use it.
        /// </summary>
        string _RadinMKIIConSTR;
        public ReceiptHeaderDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
            string MyInstanceName = "WELVEVIKRADIN";
            // When the network flag is false, the Radin_MKII instance is taken to run on this
            // machine under the named instance and is reached with Windows authentication.
            if (WinUI.Forms.SplashForm._Network == false)
            {
                _RadinMKIIConSTR = "Data Source=" + System.Net.Dns.GetHostName() + "\\" + MyInstanceName + ";Initial Catalog=Radin_MKII;Integrated Security=SSPI;";
            }
            else
            {
                // In network mode the server name and SQL credentials come from a new DataBaseDA
                // instance.
                DataBaseDA _DataBaseDA = new DataBaseDA();
                string MyServerName = _DataBaseDA.myRadinServerName;
                string MyUserId = _DataBaseDA.myUserId;
                string MyPassword = _DataBaseDA.myPassword;

                // The server name is compared with the lower-cased host name, so it matches only
                // when the stored name is already lower case. On a match, Integrated Security=True
                // makes SqlClient use Windows authentication and ignore the User Id and Password.
                // Otherwise SQL authentication with those credentials is used.
                if (MyServerName == System.Net.Dns.GetHostName().Trim().ToLower())
                    _RadinMKIIConSTR = "Data Source=" + MyServerName + "\\" + MyInstanceName + ";Initial Catalog=Radin_MKII;Integrated Security=True;User Id=" + MyUserId + ";Password=" + MyPassword + ";";
                else
                    _RadinMKIIConSTR = "Data Source=" + MyServerName + "\\" + MyInstanceName + ";Initial Catalog=Radin_MKII;Integrated Security=False;User Id=" + MyUserId + ";Password=" + MyPassword + ";";
            }
        }
        #region SqlServer

        /// <summary>
        /// Loads the newest ReceiptHeader row (highest RowID) that matches the serial, receipt and
        /// workstation numbers, together with its ReceiptDetail lines ordered by Item_no. Returns
        /// null when no header matches, or when opening the connection or the header query fails. A
        /// failure while reading details leaves the header with an empty detail list. Only RowID
        /// and BeforeScaned come from the database; the three keys are copied from the arguments.
        /// </summary>
        public ReceiptHeaderDATA GetByReceipt_no_Serial_no(int Serial_no, int Receipt_no, int Workstation_number)
        {
            ReceiptHeaderDATA TheReceiptHeaderDATA = new ReceiptHeaderDATA();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select RowID, BeforeScaned from ReceiptHeader "
                        + " where  (Serial_no=@Serial_no) AND (Receipt_no=@Receipt_no) "
                        + "  AND (Workstation_number=@Workstation_number) "
                        + "  ORDER BY RowID DESC ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@Serial_no", Serial_no);
                    com.Parameters.AddWithValue("@Receipt_no", Receipt_no);
                    com.Parameters.AddWithValue("@Workstation_number", Workstation_number);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            // Only the first row is used, and with ORDER BY RowID DESC that is the
                            // latest of any duplicates. Returning here disposes the reader,
                            // command and connection through the using blocks.
                            if (!dr.Read()) return null;
                            int i_RowID = dr.GetOrdinal("RowID");
                            int i_BeforeScaned = dr.GetOrdinal("BeforeScaned");
                            TheReceiptHeaderDATA.Receipt_no = Receipt_no;
                            TheReceiptHeaderDATA.Serial_no = Serial_no;
                            TheReceiptHeaderDATA.Workstation_number = Workstation_number;

                            // A NULL RowID leaves RowID at its initial value, and the detail query
                            // below then uses that value as HeaderRowID.
                            if (!dr.IsDBNull(i_RowID)) TheReceiptHeaderDATA.RowID = dr.GetInt32(i_RowID);
                            if (!dr.IsDBNull(i_BeforeScaned)) TheReceiptHeaderDATA.BeforeScaned = dr.GetBoolean(i_BeforeScaned);
                        }
                        //
                        using (SqlCommand _com = new SqlCommand())
                        {
                            // Reuses the same open connection. This works only because the header
                            // reader above is already disposed, since a SqlConnection without
                            // multiple active result sets allows one open reader at a time.
                            _com.Connection = con;
                            _com.CommandType = CommandType.Text;
                            _com.CommandText = "select * from ReceiptDetail "
                                + " where  (HeaderRowID = @HeaderRowID) "
                                + "  ORDER BY Item_no  ";
                            _com.Parameters.Clear();
                            _com.Parameters.AddWithValue("@HeaderRowID", TheReceiptHeaderDATA.RowID);
                            using (SqlDataReader _dr = _com.ExecuteReader())
                            {
                                try
                                {
                                    while (_dr.Read())
                                    {
                                        ReceiptDetailDATA TheReceiptDetailDATA = new ReceiptDetailDATA();
                                        TheReceiptDetailDATA.HeaderRowID = TheReceiptHeaderDATA.RowID;

                                        // The direct casts require Product_id, Price and
                                        // Weight_quantity to be non-NULL int columns. A NULL or
                                        // another type throws, and the catch below then empties
                                        // the whole detail list, not just that line.
                                        TheReceiptDetailDATA.Product_id = (int)_dr["Product_id"];
                                        TheReceiptDetailDATA.Price = (int)_dr["Price"];
                                        // Convert.ToChar accepts only a string of exactly one
                                        // character. A NULL Unit, which becomes an empty string,
                                        // or a longer value also throws into the detail catch.
                                        TheReceiptDetailDATA.Unit = Convert.ToChar(_dr["Unit"].ToString());
                                        TheReceiptDetailDATA.Weight_quantity = (int)_dr["Weight_quantity"];

                                        TheReceiptHeaderDATA.TheReceiptDetail.Add(TheReceiptDetailDATA);
                                    }
                                }
                                catch (Exception ex1) { TheReceiptHeaderDATA.TheReceiptDetail.Clear(); XtraMessageBox.Show(ex1.Message); }
                            }
                        }
                    }
                    catch (Exception ex) { TheReceiptHeaderDATA = null; XtraMessageBox.Show(ex.Message); }
                }
            }
            return TheReceiptHeaderDATA;
        }

        /// <summary>
        /// Follows the same header-then-details pattern against mkii.InvoiceHeader and
        /// mkii.InvoiceDetail, keyed by InvoiceSerialNo and InvoiceNo and taking the highest Id.
        /// Returns null when no header matches, or on a connection or header-query failure. A
        /// detail failure leaves an empty detail list and shows no message.
        /// </summary>
        public RadinScale_MKIIInvoiceHeaderDATA GetByReceipt_no_Serial_no_MKII(int Serial_no, int Receipt_no)
        {
            RadinScale_MKIIInvoiceHeaderDATA TheRadinScale_MKII = new RadinScale_MKIIInvoiceHeaderDATA();
            using (SqlConnection con = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select Id,InvoiceNo,InvoiceSerialNo from mkii.InvoiceHeader "
                        + " where  InvoiceSerialNo=@InvoiceSerialNo AND InvoiceNo=@InvoiceNo "
                        + "  ORDER BY Id DESC ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@InvoiceSerialNo", Serial_no);
                    com.Parameters.AddWithValue("@InvoiceNo", Receipt_no);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            // When no invoice matches, the method returns null before any detail
                            // query runs.
                            if (!dr.Read()) return null;
                            int i_Id = dr.GetOrdinal("Id");
                            TheRadinScale_MKII.InvoiceNo = Receipt_no;
                            TheRadinScale_MKII.InvoiceSerialNo = Serial_no;

                            if (!dr.IsDBNull(i_Id)) TheRadinScale_MKII.Id = dr.GetInt32(i_Id);
                        }
                        //
                        using (SqlCommand _com = new SqlCommand())
                        {
                            _com.Connection = con;
                            _com.CommandType = CommandType.Text;
                            _com.CommandText = "select PluId,UnitPrice,Amount,Unit from mkii.InvoiceDetail "
                                + " where  (InvoiceHeaderId = @InvoiceHeaderId) "
                                + "  ORDER BY DetailIndex  ";
                            _com.Parameters.Clear();
                            _com.Parameters.AddWithValue("@InvoiceHeaderId", TheRadinScale_MKII.Id);
                            using (SqlDataReader _dr = _com.ExecuteReader())
                            {
                                // Column ordinals are looked up once, before reading, and reused
                                // for every row.
                                int i_PluId = _dr.GetOrdinal("PluId");
                                int i_UnitPrice = _dr.GetOrdinal("UnitPrice");
                                int i_Amount = _dr.GetOrdinal("Amount");
                                int i_Unit = _dr.GetOrdinal("Unit");


                                try
                                {
                                    while (_dr.Read())
                                    {
                                        RadinScale_MKIIInvoiceDetailDATA TheMKIIInvoiceDetailDATA = new RadinScale_MKIIInvoiceDetailDATA();
                                        TheMKIIInvoiceDetailDATA.InvoiceHeaderId = TheRadinScale_MKII.Id;
                                        if (!_dr.IsDBNull(i_PluId)) TheMKIIInvoiceDetailDATA.PluId = Convert.ToInt32(_dr[i_PluId]);
                                        if (!_dr.IsDBNull(i_UnitPrice)) TheMKIIInvoiceDetailDATA.UnitPrice = Convert.ToInt32(_dr[i_UnitPrice]);
                                        if (!_dr.IsDBNull(i_Amount)) TheMKIIInvoiceDetailDATA.Amount = Convert.ToInt32(_dr[i_Amount]);
                                        // Each value passes through Convert.ToInt32, so other
                                        // integral or decimal column types are accepted, with
                                        // decimals rounded to the nearest integer. NULL columns
                                        // are skipped and keep the object's defaults.
                                        if (!_dr.IsDBNull(i_Unit)) TheMKIIInvoiceDetailDATA.Unit = Convert.ToInt32(_dr[i_Unit]);


                                        TheRadinScale_MKII.TheMKIIInvoiceDetailList.Add(TheMKIIInvoiceDetailDATA);
                                    }
                                }
                                catch (Exception ex1) { TheRadinScale_MKII.TheMKIIInvoiceDetailList.Clear(); }
                            }
                        }
                    }
                    catch (Exception ex) { TheRadinScale_MKII = null; XtraMessageBox.Show(ex.Message); }
                }
            }
            return TheRadinScale_MKII;
        }

        /// <summary>
        /// Sets the NEW flag of one mkii.InvoiceHeader row to 0. When the
        /// DontAllowRepeatedRadinInvoice setting is on, GetInvoiceByRFID_MKII returns only rows
        /// whose New is 1, so this call stops the invoice from being returned again. An unknown Id
        /// updates nothing and reports nothing; errors are shown in a message box.
        /// </summary>
        public void SetRFIDToUSED(int Id)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(_RadinMKIIConSTR))
                {
                    string sqlQuery = "update mkii.InvoiceHeader set [NEW] = 0 " +
                        " where ([Id]=@Id) "
                        ;
                    // Dapper opens the closed connection for this call and closes it again
                    // afterwards.
                    db.Execute(sqlQuery, new { Id = Id }, commandType: CommandType.Text);
                }
            }
            catch (Exception err)
            { XtraMessageBox.Show(err.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1); }
        }


        /// <summary>
        /// Returns every mkii.InvoiceHeader row for the given RFID, newest Id first, each with its
        /// InvoiceDetail lines ordered by DetailIndex. An empty list means no match; null means the
        /// connection or the header query failed. Details are fetched with one query per header on
        /// the same connection, so three matching invoices cost four queries in total.
        /// </summary>
        public List<RadinScale_MKIIInvoiceHeaderDATA> GetInvoiceByRFID_MKII(string RFID)
        {
            List<RadinScale_MKIIInvoiceHeaderDATA> TheRadinScale_MKIIList = new List<RadinScale_MKIIInvoiceHeaderDATA>();

            SoftwareSettingDA _SoftwareSettingDA = new SoftwareSettingDA();
           // The setting is read on every call, so a change takes effect without creating a new
           // instance of this class.
           bool DontAllowRepeatedRadinInvoice = _SoftwareSettingDA.GetBoolByName("DontAllowRepeatedRadinInvoice");
            string MyCriteria = " ";
            // ISNULL treats a NULL New as 0, so such invoices are also excluded when the setting
            // is on. Otherwise MyCriteria stays a single space and all invoices for the RFID are
            // returned.
            if (DontAllowRepeatedRadinInvoice) MyCriteria=" AND (ISNULL([New],0) = 1) ";


                using (SqlConnection con = new SqlConnection(_RadinMKIIConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select Id, InvoiceNo, InvoiceSerialNo " +
                        " from mkii.InvoiceHeader "
                        + " where  (RFID=@RFID) "+ MyCriteria
                        + "  ORDER BY Id DESC ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@RFID", RFID);
                    try
                    {
                        con.Open();
                        using (SqlDataReader dr = com.ExecuteReader())
                        {
                            int i_Id = dr.GetOrdinal("Id");
                            int i_InvoiceNo = dr.GetOrdinal("InvoiceNo");
                            int i_InvoiceSerialNo = dr.GetOrdinal("InvoiceSerialNo");

                            // All header rows are collected before any detail query runs, because
                            // the header reader must close before another command can use this
                            // connection.
                            while (dr.Read())
                            {
                                RadinScale_MKIIInvoiceHeaderDATA TheRadinScale_MKII = new RadinScale_MKIIInvoiceHeaderDATA();
                                TheRadinScale_MKII.RFID = RFID;

                                if (!dr.IsDBNull(i_Id)) TheRadinScale_MKII.Id = dr.GetInt32(i_Id);
                                if (!dr.IsDBNull(i_InvoiceNo)) TheRadinScale_MKII.InvoiceNo = dr.GetInt32(i_InvoiceNo);
                                if (!dr.IsDBNull(i_InvoiceSerialNo)) TheRadinScale_MKII.InvoiceSerialNo = dr.GetInt32(i_InvoiceSerialNo);
                                TheRadinScale_MKIIList.Add(TheRadinScale_MKII);
                            }
                        }

                        //
                        for (int i = 0; i < TheRadinScale_MKIIList.Count; i++)
                        {
                            using (SqlCommand _com = new SqlCommand())
                            {
                                _com.Connection = con;
                                _com.CommandType = CommandType.Text;
                                _com.CommandText = "select PluId,UnitPrice,Amount,Unit from mkii.InvoiceDetail "
                                    + " where  (InvoiceHeaderId = @InvoiceHeaderId) "
                                    + "  ORDER BY DetailIndex  ";
                                _com.Parameters.Clear();
                                _com.Parameters.AddWithValue("@InvoiceHeaderId", TheRadinScale_MKIIList[i].Id);
                                using (SqlDataReader _dr = _com.ExecuteReader())
                                {
                                    int i_PluId = _dr.GetOrdinal("PluId");
                                    int i_UnitPrice = _dr.GetOrdinal("UnitPrice");
                                    int i_Amount = _dr.GetOrdinal("Amount");
                                    int i_Unit = _dr.GetOrdinal("Unit");


                                    // A failure while reading one header's details clears only
                                    // that header's list, and the loop continues with the next
                                    // header.
                                    try
                                    {
                                        while (_dr.Read())
                                        {
                                            RadinScale_MKIIInvoiceDetailDATA TheMKIIInvoiceDetailDATA = new RadinScale_MKIIInvoiceDetailDATA();
                                            TheMKIIInvoiceDetailDATA.InvoiceHeaderId = TheRadinScale_MKIIList[i].Id;
                                            if (!_dr.IsDBNull(i_PluId)) TheMKIIInvoiceDetailDATA.PluId = Convert.ToInt32(_dr[i_PluId]);
                                            if (!_dr.IsDBNull(i_UnitPrice)) TheMKIIInvoiceDetailDATA.UnitPrice = Convert.ToInt32(_dr[i_UnitPrice]);
                                            if (!_dr.IsDBNull(i_Amount)) TheMKIIInvoiceDetailDATA.Amount = Convert.ToInt32(_dr[i_Amount]);
                                            if (!_dr.IsDBNull(i_Unit)) TheMKIIInvoiceDetailDATA.Unit = Convert.ToInt32(_dr[i_Unit]);


                                            TheRadinScale_MKIIList[i].TheMKIIInvoiceDetailList.Add(TheMKIIInvoiceDetailDATA);
                                        }
                                    }
                                    catch (Exception ex1) { TheRadinScale_MKIIList[i].TheMKIIInvoiceDetailList.Clear(); }
                                }
                            }
                        }

                    }
                    catch (Exception ex) { TheRadinScale_MKIIList = null; XtraMessageBox.Show(ex.Message); }
                }
            }
            return TheRadinScale_MKIIList;
        }

        /// <summary>
        /// Fills a DataSet with two tables: ReceiptHeaderDT, one row per receipt, and
        /// ReceiptDetailDT, one row per detail line joined to its header. The same Criteria text is
        /// appended after FROM in both queries. It must therefore be empty or a clause, such as
        /// WHERE, whose column references are valid in both queries, for example fully qualified
        /// dbo.ReceiptHeader columns. Each query reports its own error, so the DataSet may hold one
        /// table, both or neither.
        /// </summary>
        public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _sqlCom = new SqlCommand())
                {
                    _sqlCom.Connection = con;
                    _sqlCom.CommandType = CommandType.Text;
                    // Style 108 of CONVERT formats Receipt_time as hh:mi:ss, while ReceiptDate
                    // keeps the full value. BeforeScaned becomes one of two fixed labels: the
                    // first for NULL or 0, the second for any other value.
                    _sqlCom.CommandText = " SELECT     dbo.ReceiptHeader.RowID, dbo.ReceiptHeader.Workstation_ip, "
                        + " dbo.ReceiptHeader.Serial_no, dbo.ReceiptHeader.Receipt_no, dbo.ReceiptHeader.Receipt_time AS ReceiptDate, "
                        + " CONVERT(varchar(8), Receipt_time, 108) AS ReceiptTime, dbo.ReceiptHeader.Gorfeh_name, dbo.ReceiptHeader.Workstation_number, dbo.ReceiptHeader.User_name, "
                        + " dbo.ReceiptHeader.Total_amounts, dbo.ReceiptHeader.Total_weights, dbo.ReceiptHeader.Total_items, "
                        + " dbo.ReceiptHeader.Total_item_from_plu, " +
                        " CASE WHEN ISNULL(dbo.ReceiptHeader.BeforeScaned, 0) " +
                        " = 0 THEN 'خوانده شده' ELSE 'خوانده نشده' END AS BeforeScaned " +
                        " FROM         dbo.ReceiptHeader ";
                    _sqlCom.CommandText = _sqlCom.CommandText + Criteria;
                    _sqlCom.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter _Da = new SqlDataAdapter(_sqlCom))
                        {
                            _Da.SelectCommand = _sqlCom;
                            // A timeout of 0 lets the query run with no time limit.
                            _Da.SelectCommand.CommandTimeout = 0;// 0=none
                            _Da.Fill(_DataSet, "ReceiptHeaderDT");
                        }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
                //GET ReceiptDetail DATA
                //============================
                using (SqlCommand _sqlCom1 = new SqlCommand())
                {
                    _sqlCom1.Connection = con;
                    _sqlCom1.CommandType = CommandType.Text;
                    // For weighed lines (Unit 'W') Weight_quantity is divided by 1000.0, so a
                    // stored 1250 appears as 1.25. Counted lines ('Q') keep the stored value. Any
                    // other unit gives a NULL quantity and the third, unknown-unit label. The
                    // INNER JOIN drops details that have no matching header.
                    _sqlCom1.CommandText = "SELECT     dbo.ReceiptHeader.RowID, dbo.ReceiptDetail.Item_no, "
                        + " dbo.ReceiptDetail.Product_id, dbo.ReceiptDetail.Name, " +
                        " CASE WHEN dbo.ReceiptDetail.Unit = 'W' THEN dbo.ReceiptDetail.Weight_quantity / 1000.0 " +
                        " WHEN dbo.ReceiptDetail.Unit = 'Q' THEN dbo.ReceiptDetail.Weight_quantity END AS Weight_quantity, " +
                        " dbo.ReceiptDetail.Price, dbo.ReceiptDetail.Total_price " +
                        " ,  CASE WHEN dbo.ReceiptDetail.Unit = 'W' THEN 'کالای وزنی' " +
                        " WHEN dbo.ReceiptDetail.Unit = 'Q' THEN 'کالای تعدادی' ELSE 'ناشناخته' END AS Unit " +
                        " FROM         dbo.ReceiptHeader INNER JOIN " +
                      " dbo.ReceiptDetail ON dbo.ReceiptHeader.RowID = dbo.ReceiptDetail.HeaderRowID ";
                    // This command runs on the connection opened for the header query; if that
                    // open failed, SqlDataAdapter.Fill opens the connection itself.
                    _sqlCom1.CommandText = _sqlCom1.CommandText + Criteria;
                    _sqlCom1.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter _Da = new SqlDataAdapter(_sqlCom1))
                        {
                            _Da.SelectCommand = _sqlCom1;
                            _Da.SelectCommand.CommandTimeout = 0;// 0=none
                            _Da.Fill(_DataSet, "ReceiptDetailDT");
                        }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
                //============================
            }
            return _DataSet;
        }

        /// <summary>
        /// Returns a single flattened table, ReceiptListiDT, in which each row repeats the header
        /// columns next to one detail line. It uses the same labels and the same quantity
        /// conversion as FindDataSetDTO. Because of the INNER JOIN, receipts without detail lines
        /// do not appear at all. Criteria is appended after the join and can use columns of both
        /// tables. On failure a message is shown and an empty DataSet is returned.
        /// </summary>
        public DataSet FindListiDataSetDTO(string Criteria)
        {
            DataSet _DataSet = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _sqlCom = new SqlCommand())
                {
                    _sqlCom.Connection = con;
                    _sqlCom.CommandType = CommandType.Text;
                    _sqlCom.CommandText = " SELECT     dbo.ReceiptHeader.RowID, dbo.ReceiptHeader.Workstation_ip, "
                        + " dbo.ReceiptHeader.Serial_no, dbo.ReceiptHeader.Receipt_no, dbo.ReceiptHeader.Receipt_time AS ReceiptDate, "
                        + " CONVERT(varchar(8), Receipt_time, 108) AS ReceiptTime, dbo.ReceiptHeader.Gorfeh_name, dbo.ReceiptHeader.Workstation_number, dbo.ReceiptHeader.User_name, "
                        + " dbo.ReceiptHeader.Total_amounts, dbo.ReceiptHeader.Total_weights, dbo.ReceiptHeader.Total_items, "
                        + " dbo.ReceiptHeader.Total_item_from_plu, " +
                        " CASE WHEN ISNULL(dbo.ReceiptHeader.BeforeScaned, 0) " +
                        " = 0 THEN 'خوانده شده' ELSE 'خوانده نشده' END AS BeforeScaned, " +
       " dbo.ReceiptDetail.Item_no, dbo.ReceiptDetail.Product_id, dbo.ReceiptDetail.Name, " +
                        " CASE WHEN dbo.ReceiptDetail.Unit = 'W' THEN dbo.ReceiptDetail.Weight_quantity / 1000.0 " +
                        " WHEN dbo.ReceiptDetail.Unit = 'Q' THEN dbo.ReceiptDetail.Weight_quantity END AS Weight_quantity, " +
                        " dbo.ReceiptDetail.Price, dbo.ReceiptDetail.Total_price, " +
                        "  CASE WHEN dbo.ReceiptDetail.Unit = 'W' THEN 'کالای وزنی'" +
                        " WHEN dbo.ReceiptDetail.Unit = 'Q' THEN 'کالای تعدادی' ELSE 'ناشناخته' END AS Unit" +
        " FROM         dbo.ReceiptHeader INNER JOIN " +
        " dbo.ReceiptDetail ON dbo.ReceiptHeader.RowID = dbo.ReceiptDetail.HeaderRowID ";
                    _sqlCom.CommandText = _sqlCom.CommandText + Criteria;
                    _sqlCom.Parameters.Clear();
                    try
                    {
                        con.Open();
                        using (SqlDataAdapter _Da = new SqlDataAdapter(_sqlCom))
                        {
                            _Da.SelectCommand = _sqlCom;
                            _Da.SelectCommand.CommandTimeout = 0;// 0=none
                            _Da.Fill(_DataSet, "ReceiptListiDT");
                        }
                    }
                    catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
                }
            }
            return _DataSet;
        }
        #endregion
    }
}
