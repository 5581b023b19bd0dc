/*
 * Reads and writes rows of the CustomerRFID table, which are keyed by an RFID string, and runs
 * report queries that join those cards to invoices, customers and users. Each method opens its own
 * SqlConnection from the connection string captured in the constructor and runs its commands
 * there. On an exception it shows an XtraMessageBox instead of throwing, so callers learn of
 * failure only through a null, false, -1 or empty result. Update calls GetById first to compare
 * timestamps, then filters its UPDATE on the same timestamp. The Find methods append the caller's
 * Criteria text to a fixed SELECT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DA;

using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public class CustomerRFIDDA
    {
        #region"ParamDA"

        /// <summary>
        /// Copied once in the constructor, so a later change to SplashForm.ConStr is not seen by an
        /// existing instance.
        /// </summary>
        string _ConSTR;
        public CustomerRFIDDA()
        {

            this._ConSTR = SplashForm.ConStr;

        }
        #endregion
        /// <summary>
        /// Returns null both when no row has this RFID and when the query throws, in which case the
        /// error has already been shown. Otherwise the RFID comes from the argument, and each other
        /// field is set only when its column is not NULL, so NULL columns keep the property's
        /// default.
        /// </summary>
        public CustomerRFIDDATA GetById(string RFID)
        {
            CustomerRFIDDATA customerRfidData = new CustomerRFIDDATA();
            using (SqlConnection con = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "select * from CustomerRFID where RFID=@RFID";

                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@RFID", RFID);


                    try
                    {

                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // Returning inside the using blocks still disposes the reader, the
                            // command and the connection.
                            if (!reader.Read())
                            {
                                return null;
                            }
                            // Columns are found by name, so the column order of select * does not
                            // matter; a missing column makes GetOrdinal throw, which lands in the
                            // catch below.
                            int ColumnIndex0 = reader.GetOrdinal("CustomerId");
                            int ColumnIndex1 = reader.GetOrdinal("TakhfifPersent");
                            int ColumnIndex2 = reader.GetOrdinal("IsActive");
                            int ColumnIndex3 = reader.GetOrdinal("InActiveReason");
                            int ColumnIndex4 = reader.GetOrdinal("myTimeStamp");

                            customerRfidData.RFID = RFID;
                            if (!reader.IsDBNull(ColumnIndex0))
                            {
                                customerRfidData.CustomerId = Convert.ToInt32(reader[ColumnIndex0]);
                            }
                            if (!reader.IsDBNull(ColumnIndex1))
                            {
                                customerRfidData.TakhfifPersent = Convert.ToDecimal(reader[ColumnIndex1]);
                            }
                            if (!reader.IsDBNull(ColumnIndex2))
                            {
                                customerRfidData.IsActive = Convert.ToBoolean(reader[ColumnIndex2]);
                            }
                            if (!reader.IsDBNull(ColumnIndex3))
                            {
                                customerRfidData.InActiveReason = Convert.ToString(reader[ColumnIndex3]);
                            }
                            if (!reader.IsDBNull(ColumnIndex4))
                            {
                                // The raw row-version bytes are kept so Update can compare them
                                // and filter its UPDATE on them.
                                customerRfidData.MyTimeStamp = (byte[])(reader[ColumnIndex4]);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // After this, the caller sees the same null as for a missing row; only the
                        // message box tells the two apart.
                        customerRfidData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return customerRfidData;
        }

        /// <summary>
        /// Returns true unless the INSERT throws. DefineDate and DefineUserId are written only
        /// here; Update never changes them.
        /// </summary>
        public bool Insert(CustomerRFIDDATA My_CustomerRFID)
        {
            bool OK = true;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Insert Into CustomerRFID (RFID,CustomerId,TakhfifPersent,IsActive,DefineDate,DefineUserId,InActiveReason) values   (@RFID,@CustomerId,@TakhfifPersent,@IsActive,@DefineDate,@DefineUserId,@InActiveReason)";
                    com.Parameters.Clear();

                    com.Parameters.AddWithValue("@RFID", My_CustomerRFID.RFID);
                    com.Parameters.AddWithValue("@CustomerId", My_CustomerRFID.CustomerId);
                    com.Parameters.AddWithValue("@TakhfifPersent", My_CustomerRFID.TakhfifPersent);
                    com.Parameters.AddWithValue("@IsActive", My_CustomerRFID.IsActive);
                    com.Parameters.AddWithValue("@DefineDate", My_CustomerRFID.DefineDate);
                    com.Parameters.AddWithValue("@DefineUserId", My_CustomerRFID.DefineUserId);
                    com.Parameters.AddWithValue("@InActiveReason", My_CustomerRFID.InActiveReason);





                    try
                    {

                        con.Open();

                        com.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // Any failure is first checked as a possible duplicate card. CustomerDA
                        // looks up the customer that already owns this RFID, and if one is found,
                        // the message shows that customer's FullName; otherwise the raw exception
                        // text is shown. For example, inserting a card already assigned to
                        // customer 12 shows customer 12's name.
                        OK = false;

                        CustomerDA customerDa=new CustomerDA();
                        int CustomerId = customerDa.GetCustomerIdByRFID(My_CustomerRFID.RFID);

                        CustomerData customerData = customerDa.GetByIdByDapper(CustomerId);

                        if (customerData != null)
                        {
                            XtraMessageBox.Show("این شماره کارت تکراری می باشد\n\nطرف حسابی که این کارت را دارد = " + customerData.FullName);

                        }
                        else
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                    }

                }
            }
            return OK;
        }

        /// <summary>
        /// Checks and deletes in one call. When neither Invoice nor SpeedInvoice has a row with
        /// this RFID, it deletes the CustomerRFID row and returns true. Otherwise it returns false
        /// and leaves the row. On an error it shows the message and returns false.
        /// </summary>
        public bool CanDelete(string RFID)
        {
            bool OK = false;
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // Only whether any row comes back matters, so UNION ALL is enough to cover
                    // both invoice tables in one round trip.
                    com.CommandText = @"SELECT     InvoiceId     FROM         dbo.Invoice     WHERE     (dbo.Invoice.RFID = @RFID) " +
                    " UNION ALL  SELECT     SpeedInvoiceId AS id   FROM         dbo.SpeedInvoice  WHERE     (dbo.SpeedInvoice.RFID = @RFID) ";
                    com.Parameters.Clear();
                    // A null RFID is sent as DBNull; under SQL Server's default ANSI_NULLS
                    // setting, RFID = NULL matches no rows.
                    com.Parameters.AddWithValue("@RFID", (object)RFID ?? DBNull.Value);


                    try
                    {

                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            // HasRows reports whether the result set has any rows, whatever Read
                            // returned. The reader must be closed before com1 runs, because a
                            // connection without MARS allows only one open reader.
                            reader.Read();

                            if (!reader.HasRows)
                            {
                                reader.Close();

                               

                                using (SqlCommand com1 = new SqlCommand())
                                {
                                    com1.Connection = con;
                                    com1.CommandType = CommandType.Text;

                                    com1.CommandText = "Delete From CustomerRFID  where RFID=@RFID ";

                                    com1.Parameters.Clear();
                                    com1.Parameters.AddWithValue("@RFID", RFID);

                                    com1.ExecuteNonQuery();

                                    OK = true;
                                }

                            }



                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return OK;
        }
        /// <summary>
        /// Deletes without the invoice check that CanDelete makes. Errors are shown but not
        /// reported to the caller.
        /// </summary>
        public void Delete(string RFID)
        {
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = "Delete From CustomerRFID  where RFID=@RFID ";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@RFID", RFID);

                    try
                    {

                        con.Open();

                        com.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// NetWorkCode is 0 on success, -1 when the row no longer exists or an error occurs, and 1
        /// when the row changed since the caller read it, either because the timestamp bytes differ
        /// or because the UPDATE matched no row.
        /// </summary>
        public void Update(CustomerRFIDDATA My_CustomerRFID, out int NetWorkCode)
        {
            NetWorkCode = 0;
            CustomerRFIDDATA My_CustomerRFIDbelow = GetById(My_CustomerRFID.RFID);

            if (My_CustomerRFIDbelow == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored and the caller's timestamps byte by byte as decimal strings,
            // over the stored array's length, and stops at the first difference. For example,
            // stored last byte 161 against the caller's 160 gives "161" != "160", so the method
            // returns 1 without running the UPDATE.
            int MyLength = My_CustomerRFIDbelow.MyTimeStamp.GetLength(0);
            for (int i = 0; i < MyLength; i++)
            {

                string mtimeStampPerson = My_CustomerRFID.MyTimeStamp.GetValue(i).ToString();
                string mTimeStampSql = My_CustomerRFIDbelow.MyTimeStamp.GetValue(i).ToString();

                if (mtimeStampPerson != mTimeStampSql)
                {
                    NetWorkCode = 1;
                    return;
                }


            }

            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    // The timestamp in the WHERE clause catches a change made between the check
                    // above and this statement: such a change leaves 0 rows affected.
                    com.CommandText = @" UPDATE CustomerRFID  SET TakhfifPersent=@TakhfifPersent,IsActive=@IsActive,InActiveReason=@InActiveReason  WHERE RFID=@RFID and myTimeStamp=@myTimeStamp ";
                    com.Parameters.Clear();


                    com.Parameters.AddWithValue("@TakhfifPersent", My_CustomerRFID.TakhfifPersent);
                    com.Parameters.AddWithValue("@IsActive", My_CustomerRFID.IsActive);
                    com.Parameters.AddWithValue("@RFID", My_CustomerRFID.RFID);
                    com.Parameters.AddWithValue("@InActiveReason", My_CustomerRFID.InActiveReason);
                    com.Parameters.AddWithValue("@myTimeStamp", My_CustomerRFID.MyTimeStamp);

                    try
                    {

                        con.Open();

                        // ExecuteNonQuery returns the affected row count, so 0 means the RFID and
                        // timestamp pair no longer matched.
                        if (com.ExecuteNonQuery() == 0)
                        {
                            NetWorkCode = 1;
                        }

                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }

                }
            }
        }

        /// <summary>
        /// Criteria is appended verbatim after the trailing space of the FROM clause, so it must be
        /// empty or a complete clause such as "where IsActive=1". IsActive comes back as a text
        /// label produced by the CASE, not as a boolean.
        /// </summary>
        public IList<CustomerRFIDDTO> FindDTO(string Criteria)
        {
            IList<CustomerRFIDDTO> lst = new List<CustomerRFIDDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = @"SELECT  RFID,TakhfifPersent,  CASE WHEN IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive  
                                    FROM   dbo.CustomerRFID ";
                    com.CommandText = com.CommandText + Criteria;

                    com.Parameters.Clear();

                    try
                    {

                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                CustomerRFIDDTO My_CustomerRFID = new CustomerRFIDDTO();
                                My_CustomerRFID.RFID = Convert.ToString(reader["RFID"]);
                                // Convert.ToDecimal throws on DBNull. That ends the loop, and the
                                // list returned holds only the rows read before the failing one.
                                My_CustomerRFID.TakhfifPersent = Convert.ToDecimal(reader["TakhfifPersent"]);
                                My_CustomerRFID.IsActive = Convert.ToString(reader["IsActive"]);

                                lst.Add(My_CustomerRFID);
                            }



                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return lst;
        }

        /// <summary>
        /// Returns one row per Invoice that carries a card, with the card's customer, invoice
        /// amounts, card status and the user who defined the card. Because the joins are INNER, an
        /// invoice whose card, customer or defining user has no matching row is left out.
        /// </summary>
        public IList<RFIDKardexDTO> FindRFIDKardexDTO(string Criteria)
        {
            IList<RFIDKardexDTO> lst = new List<RFIDKardexDTO>();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.RFID, dbo.Invoice.TakhfifPersent, dbo.Customer.CustomerCode, dbo.Customer.FullName,
                    dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, 
                    dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice,
                    CASE WHEN dbo.CustomerRFID.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, 
                    dbo.CustomerRFID.InActiveReason, dbo.CustomerRFID.DefineDate, dbo.Users.UserName 
 
                    FROM         dbo.Invoice INNER JOIN
                    dbo.CustomerRFID ON dbo.Invoice.RFID = dbo.CustomerRFID.RFID INNER JOIN
                    dbo.Customer ON dbo.CustomerRFID.CustomerId = dbo.Customer.CustomerId INNER JOIN
                    dbo.Users ON dbo.CustomerRFID.DefineUserId = dbo.Users.UserId ";
                    // Criteria follows the last join. RFID, CustomerId and TakhfifPersent exist in
                    // more than one joined table, so conditions on them need a table prefix or SQL
                    // Server rejects them as ambiguous.
                    com.CommandText = com.CommandText + Criteria;

                    com.Parameters.Clear();

                    try
                    {

                        con.Open();

                        using (SqlDataReader reader = com.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                RFIDKardexDTO My_CustomerRFID = new RFIDKardexDTO();
                                // Every column is converted without a DBNull check, so a NULL in
                                // any of them throws. The message is shown, and the rows collected
                                // so far are returned.
                                My_CustomerRFID.InvoiceId = Convert.ToInt32(reader["InvoiceId"]);
                                My_CustomerRFID.CustomerId = Convert.ToInt32(reader["CustomerId"]);

                                My_CustomerRFID.RFID = Convert.ToString(reader["RFID"]);
                                My_CustomerRFID.TakhfifPersent = Convert.ToDecimal(reader["TakhfifPersent"]);



                                My_CustomerRFID.CustomerCode = Convert.ToString(reader["CustomerCode"]);
                                My_CustomerRFID.FullName = Convert.ToString(reader["FullName"]);
                                My_CustomerRFID.InvoiceNumber = Convert.ToInt32(reader["InvoiceNumber"]);
                                My_CustomerRFID.InvoiceDate = Convert.ToDateTime(reader["InvoiceDate"]);

                                My_CustomerRFID.FNaghd = Convert.ToDecimal(reader["FNaghd"]);
                                My_CustomerRFID.Fcart = Convert.ToDecimal(reader["Fcart"]);
                                My_CustomerRFID.FCheck = Convert.ToDecimal(reader["FCheck"]);
                                My_CustomerRFID.FNesieh = Convert.ToDecimal(reader["FNesieh"]);
                                My_CustomerRFID.SubTotalPrice = Convert.ToDecimal(reader["SubTotalPrice"]);
                                My_CustomerRFID.TotalDiscount = Convert.ToDecimal(reader["TotalDiscount"]);
                                My_CustomerRFID.TotalCharge = Convert.ToDecimal(reader["TotalCharge"]);
                                My_CustomerRFID.TotalPrice = Convert.ToDecimal(reader["TotalPrice"]);
                                My_CustomerRFID.IsActive = Convert.ToString(reader["IsActive"]);
                                My_CustomerRFID.InActiveReason = Convert.ToString(reader["InActiveReason"]);
                                My_CustomerRFID.DefineDate = Convert.ToDateTime(reader["DefineDate"]);
                                My_CustomerRFID.UserName = Convert.ToString(reader["UserName"]);

                                lst.Add(My_CustomerRFID);
                            }



                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return lst;
        }

        /// <summary>
        /// Runs the same query as FindRFIDKardexDTO but fills a DataSet table named
        /// "CustomerRFIDDT" instead of a DTO list. On error, the DataSet comes back empty or partly
        /// filled.
        /// </summary>
        public DataSet FindRFIDKardexDataSetDTO(string Criteria)
        {
            DataSet DS = new DataSet();
            using (SqlConnection con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    com.Connection = con;
                    com.CommandType = CommandType.Text;
                    com.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, dbo.Invoice.RFID, dbo.Invoice.TakhfifPersent, dbo.Customer.CustomerCode, dbo.Customer.FullName,
                    dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, 
                    dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice,
                    CASE WHEN dbo.CustomerRFID.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS IsActive, 
                    dbo.CustomerRFID.InActiveReason, dbo.CustomerRFID.DefineDate, dbo.Users.UserName 
 
                    FROM         dbo.Invoice INNER JOIN
                    dbo.CustomerRFID ON dbo.Invoice.RFID = dbo.CustomerRFID.RFID INNER JOIN
                    dbo.Customer ON dbo.CustomerRFID.CustomerId = dbo.Customer.CustomerId INNER JOIN
                    dbo.Users ON dbo.CustomerRFID.DefineUserId = dbo.Users.UserId ";
                    com.CommandText = com.CommandText + Criteria;

                    com.Parameters.Clear();

                    try
                    {

                        con.Open();

                        using (SqlDataAdapter MySqlDataAdapter = new SqlDataAdapter(com))
                        {
                            MySqlDataAdapter.SelectCommand = com;
                            // A CommandTimeout of 0 lets the query run with no time limit.
                            MySqlDataAdapter.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open, and the
                            // using block on con closes it afterwards.
                            MySqlDataAdapter.Fill(DS, "CustomerRFIDDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return DS;
        }



    }
}
