/*
 * Reads and writes driver invoice headers in DriverInvoice and their item rows in
 * DriverInvoiceItem, where each item links one header to one Invoice row. It uses ADO.NET
 * commands, plus one Dapper query. DriverInvoiceDA handles the header and calls
 * DriverInvoiceItemDA for the items. On insert, update and delete it passes its own SqlCommand,
 * already bound to an open connection and transaction, so header and item statements commit or
 * roll back together. Optimistic concurrency rests on the myTimeStamp column: GetById loads it,
 * and Update compares it with the stored value both before writing and inside the UPDATE's WHERE
 * clause. Errors are shown in a DevExpress message box rather than rethrown, so callers see only
 * neutral results such as 0, false, null, an empty list or a status code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using DevExpress.XtraEditors;
using Dapper;
namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// Data access for DriverInvoice headers. Each public method opens its own connection and
    /// disposes it before returning. Failures are reported through a message box and a default
    /// return value instead of an exception.
    /// </summary>
    public class DriverInvoiceDA
    {
        /// <summary>
        /// Connection string copied once in the constructor; reassigning SplashForm.ConStr later
        /// does not change an existing instance.
        /// </summary>
        private String _ConSTR;
        public DriverInvoiceDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
       
 /// <summary>
 /// Inserts the header and every item of DriverInvoiceData in one transaction and returns the new
 /// DriverInvoiceId, or 0 when anything fails. On success the new id is also written into
 /// DriverInvoiceData and into each item.
 /// </summary>
 public int Insert(DriverInvoiceDATA DriverInvoiceData)
        {
            int DriverInvoiceId = 0;
            // The item writer never opens its own connection; its Insert runs on theCommand, which
            // is what places the item rows in this method's transaction.
            DriverInvoiceItemDA objDriverInvoiceItemDA = new DriverInvoiceItemDA();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    // The trailing select scope_identity() returns the identity generated by this
                    // insert in the same batch, so ExecuteScalar yields the new header id; SQL
                    // Server returns it as a decimal, hence Convert.ToInt32 below.
                    theCommand.CommandText =  "Insert Into DriverInvoice " +
                                            " (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch,MovazzeId) " +
                                            " values " +
                                            " (@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch,@MovazzeId) " +
                                            " select scope_identity() as DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceData.VisitorId);
                    theCommand.Parameters.AddWithValue("@DriverId", DriverInvoiceData.DriverId);
                    theCommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceData.SabtTime);
                    theCommand.Parameters.AddWithValue("@UserId", DriverInvoiceData.UserId);
                    theCommand.Parameters.AddWithValue("@Pelak", DriverInvoiceData.Pelak);
                    theCommand.Parameters.AddWithValue("@Description", DriverInvoiceData.Description);
                    theCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceData.VasetehTypeSearch);
                    theCommand.Parameters.AddWithValue("@MovazzeId", DriverInvoiceData.MovazzeId);
                    try
                    {
                        cnn.Open();
                        // The transaction starts only after Open, and the command is attached to
                        // it before executing; SqlClient rejects a command that runs on a
                        // connection with a pending local transaction but has no Transaction set.
                        using (SqlTransaction tr = cnn.BeginTransaction())
                        {
                            theCommand.Transaction = tr;
                            try
                            {
                                object objDriverInvoiceId = theCommand.ExecuteScalar();
                                DriverInvoiceId = 0;
                                if (objDriverInvoiceId != null)
                                { DriverInvoiceId = Convert.ToInt32(objDriverInvoiceId); }
                                // The id is stored before the item loop so each item can carry it
                                // as its link to the header.
                                DriverInvoiceData.DriverInvoiceId = DriverInvoiceId;
                                // Each item insert replaces CommandText and clears the parameters
                                // of theCommand, so the header SQL is gone after the first pass.
                                // For example, with three items, three item inserts run one after
                                // another on the same transaction; with an empty list, only the
                                // header is written.
                                for (int i = 0; i < DriverInvoiceData.TheDriverInvoiceItem.Count; i++)
                                {
                                    DriverInvoiceData.TheDriverInvoiceItem[i].DriverInvoiceId = DriverInvoiceId;
                                    objDriverInvoiceItemDA.Insert(DriverInvoiceData.TheDriverInvoiceItem[i], theCommand);
                                }
                                // Commit happens only after every item insert succeeded; any
                                // failure jumps to the rollback, which also removes the header
                                // row.
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                // After a rollback the method returns 0, while DriverInvoiceData
                                // and any items already processed keep the id that was assigned
                                // before the failure.
                                tr.Rollback();
                                DriverInvoiceId = 0;
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // so nothing was written.
                        DriverInvoiceId = 0;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            return DriverInvoiceId;
        }
       
   
    /// <summary>
    /// Returns a DataSet with two tables: DriverInvoiceDT has one display row per header, and
    /// DriverInvoiceItemDT has one row per linked invoice. Both are filtered by the same Criteria
    /// text. If a query fails, its table is simply absent from the result.
    /// </summary>
    public DataSet FindDataSetDTO(string Criteria)
        {
            DataSet DriverInvoiceDS = new DataSet(); 

            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    // Visitor and Movazze use left joins wrapped in ISNULL, so headers without
                    // them still appear with an empty name. Driver and user use inner joins, so a
                    // header whose DriverId or UserId has no matching Customer or Users row is
                    // left out. VasetehTypeSearch becomes text: -1 gives an empty string, 0 gives
                    // one fixed label and any other value a second label.
                    theCommand.CommandText =  "SELECT     dbo.DriverInvoice.DriverInvoiceId,  " +
                                              " ISNULL(Customer_1.FullName, '') AS Visitor, Customer_0.FullName AS Driver, dbo.DriverInvoice.SabtDate, dbo.DriverInvoice.SabtTime, dbo.DriverInvoice.Pelak, dbo.DriverInvoice.Description, dbo.Users.UserName "  +
                                              " , CASE dbo.DriverInvoice.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch, " +
                                              " ISNULL(Customer_2.FullName, '') AS Movazze " +
                                              " FROM         dbo.DriverInvoice INNER JOIN " +
                                              "       dbo.Customer AS Customer_0 ON dbo.DriverInvoice.DriverId = Customer_0.CustomerId INNER JOIN " +
                                             "       dbo.Users ON dbo.DriverInvoice.UserId = dbo.Users.UserId " +
                                             " LEFT OUTER JOIN " +
                                             "       dbo.Customer AS Customer_1 ON dbo.DriverInvoice.VisitorId = Customer_1.CustomerId " +
                                             " LEFT OUTER JOIN " +
                                             "       dbo.Customer AS Customer_2 ON dbo.DriverInvoice.MovazzeId = Customer_2.CustomerId ";

                    // Criteria is appended verbatim after the last join. It must therefore start
                    // with a space and a clause such as WHERE or ORDER BY; an empty string returns
                    // every header. It is part of the SQL text, not a parameter.
                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        // The connection opened here stays open for the item query below, because
                        // Fill leaves an already open connection open.
                        cnn.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            // A CommandTimeout of 0 means no time limit, so a large result is
                            // never cut off by a timeout.
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DriverInvoiceDS, "DriverInvoiceDT");
                        }

                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }

                // The item query joins DriverInvoice and the aliases Customer_0, Customer_1 and
                // Customer_2 just like the header query, so a Criteria that names only these fits
                // both queries. A Criteria naming Users fails here, because this query does not
                // join Users. The separate try lets one table still be returned when the other
                // query fails.
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    // Here the unaliased dbo.Customer is the customer of each linked Invoice, not
                    // the driver; the driver, visitor and movazze joins exist only so the shared
                    // Criteria can refer to them.
                    theCommand.CommandText =  " SELECT   dbo.DriverInvoice.DriverInvoiceId,  " +
  " dbo.DriverInvoiceItem.DriverInvoiceItemId,  " +
  " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.Invoice.TotalPrice, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
  " dbo.Customer.Address, dbo.Invoice.Description " +
  " FROM         dbo.DriverInvoice INNER JOIN " +
  " dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId INNER JOIN " +
  " dbo.Invoice ON dbo.DriverInvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
 " dbo.Customer AS Customer_0 ON dbo.DriverInvoice.DriverId = Customer_0.CustomerId INNER JOIN " +
  " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN " +
  " dbo.Customer AS Customer_1 ON dbo.DriverInvoice.VisitorId = Customer_1.CustomerId " +
  " LEFT OUTER JOIN " +
  " dbo.Customer AS Customer_2 ON dbo.DriverInvoice.MovazzeId = Customer_2.CustomerId ";
                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        // If the first block never opened the connection, Fill opens it for this
                        // query and closes it again afterwards.
                        using (SqlDataAdapter da = new SqlDataAdapter(theCommand))
                        {
                            da.SelectCommand = theCommand;
                            da.SelectCommand.CommandTimeout = 0;
                            da.Fill(DriverInvoiceDS, "DriverInvoiceItemDT");
                        }

                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return DriverInvoiceDS;

        }
   
        /// <summary>
        /// Returns true when a DriverInvoice row with the given id exists. A database error shows a
        /// message and returns false, the same result as a missing row.
        /// </summary>
        public bool DriverInvoiceIsValid(int DriverInvoiceId)
        {
            bool DriverInvoiceIsValid = false;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =   " SELECT     DriverInvoiceId " +
 " FROM         dbo.DriverInvoice " +
                                             " WHERE     (DriverInvoiceId = @DriverInvoiceId)";

                  

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            reader.Read();
                            // HasRows tells whether the result set contained any row, so the
                            // outcome does not depend on the Read call before it.
                            if (reader.HasRows)
                            {
                                DriverInvoiceIsValid = true;
                            }
                        }


                    }
                    catch (Exception ex)
                    {
                        DriverInvoiceIsValid = false;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                }
            }
            return DriverInvoiceIsValid ;
        }
      
        /// <summary>
        /// Loads the header row, then the related visitor, driver and movazze Customer objects and
        /// the item list. Returns null when the row cannot be read or any follow-up load throws, so
        /// callers must check for null.
        /// </summary>
        public DriverInvoiceDATA GetById(int DriverInvoiceId)
        {
            DriverInvoiceDATA DriverInvoiceData = new DriverInvoiceDATA();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT    VisitorId, DriverId, UserId, Pelak, SabtDate," +
                                              " SabtTime, Description, VasetehTypeSearch, myTimeStamp,MovazzeId" +
                                              "   FROM         dbo.DriverInvoice where DriverInvoiceId=@DriverInvoiceId";
                  

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. When no row matches, the first
                            // column access below throws, the catch shows the error and the result
                            // becomes null.
                            reader.Read();
                          

                            // GetOrdinal works from the result's column metadata, so these lookups
                            // succeed even when no row was read.
                            int Col1Index = reader.GetOrdinal("VisitorId");
                            int Col2Index = reader.GetOrdinal("DriverId");
                            int Col3Index = reader.GetOrdinal("UserId");
                            int Col4Index = reader.GetOrdinal("Pelak");
                            int Col5Index = reader.GetOrdinal("SabtDate");
                            int Col6Index = reader.GetOrdinal("SabtTime");
                            int Col7Index = reader.GetOrdinal("Description");
                            int Col8Index = reader.GetOrdinal("VasetehTypeSearch");
                            int Col9Index = reader.GetOrdinal("myTimeStamp");
                            int Col10Index = reader.GetOrdinal("MovazzeId");
                            // The id comes from the argument, because the select list does not
                            // include it.
                            DriverInvoiceData.DriverInvoiceId = DriverInvoiceId;
                            // Each column is copied only when it is not NULL; a NULL leaves the
                            // property at the default that DriverInvoiceDATA gives it.
                            if (!reader.IsDBNull(Col1Index))
                            { DriverInvoiceData.VisitorId = Convert.ToInt32(reader[Col1Index]); }
                            if (!reader.IsDBNull(Col2Index))
                            { DriverInvoiceData.DriverId = Convert.ToInt32(reader[Col2Index]); }

                            if (!reader.IsDBNull(Col3Index))
                            { DriverInvoiceData.UserId = Convert.ToInt32(reader[Col3Index]); }

                            if (!reader.IsDBNull(Col4Index))
                            { DriverInvoiceData.Pelak = reader[Col4Index].ToString(); }
                          
                                if (!reader.IsDBNull(Col5Index))
                            {
                                DriverInvoiceData.SabtDate = Convert.ToDateTime(reader[Col5Index]);
                            }
                            if (!reader.IsDBNull(Col6Index))
                            { DriverInvoiceData.SabtTime = reader[Col6Index].ToString(); }
                          
                            if (!reader.IsDBNull(Col7Index))
                            { DriverInvoiceData.Description = reader[Col7Index].ToString(); }

                            if (!reader.IsDBNull(Col8Index))
                            { DriverInvoiceData.VasetehTypeSearch = Convert.ToInt32(reader[Col8Index]); }

                            // myTimeStamp is read as a byte array. It is the token Update compares
                            // with the stored value, so an edit can only be saved if it was loaded
                            // here.
                            if (!reader.IsDBNull(Col9Index))
                            { DriverInvoiceData.MyTimeStamp = (byte[])reader[Col9Index]; }
                            if (!reader.IsDBNull(Col10Index))
                            { DriverInvoiceData.MovazzeId = Convert.ToInt32(reader[Col10Index]); }
                        }


                    }
                    catch (Exception ex)
                    {
                        DriverInvoiceData = null;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
            // This phase also runs after the first phase failed. With DriverInvoiceData already
            // null, the first property access throws, the catch below handles it and the result
            // stays null, with no further message.
            try
            {
                // Ids of 0 or below count as not set, so no Customer is looked up and the related
                // property keeps its default.
                if (DriverInvoiceData.VisitorId > 0)
                {
                    CustomerDA objCustomerDA = new CustomerDA();
                    DriverInvoiceData.TheVisitor = objCustomerDA.GetByIdByDapper(DriverInvoiceData.VisitorId);
                }
                if (DriverInvoiceData.DriverId > 0)
                {
                    CustomerDA objCustomerDA = new CustomerDA();
                    DriverInvoiceData.TheDriver = objCustomerDA.GetByIdByDapper(DriverInvoiceData.DriverId);
                }
                if (DriverInvoiceData.MovazzeId > 0)
                {
                    CustomerDA objCustomerDA = new CustomerDA();
                    DriverInvoiceData.TheMovazze = objCustomerDA.GetByIdByDapper(DriverInvoiceData.MovazzeId);
                }

                DriverInvoiceItemDA objDriverInvoiceItemDA = new DriverInvoiceItemDA();
                // Items are read on a separate connection after the header's connection has been
                // disposed, so they are not part of the same read as the header.
                DriverInvoiceData.TheDriverInvoiceItem = objDriverInvoiceItemDA.FillDriverInvoiceList(DriverInvoiceId);
            }
            catch (Exception )
            { DriverInvoiceData = null; 
               }

            return DriverInvoiceData;
        }
     
        /// <summary>
        /// Returns the DriverId of one header. Returns 0 when the row is missing, when the column
        /// is NULL (turned into 0 by ISNULL) or when the query fails.
        /// </summary>
        public int GetDriverIdByDriverInvoiceId(int DriverInvoiceId)
        {
            int DriverId = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT   ISNULL(DriverId, 0)  AS DriverId "+
                                              " FROM         dbo.DriverInvoice "+
                                              " where DriverInvoiceId=@DriverInvoiceId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            int Col1Index = reader.GetOrdinal("DriverId");
                            // Here the result of Read is checked, so a missing row simply leaves 0
                            // instead of throwing.
                            if (reader.Read())
                            {
                                if (!reader.IsDBNull(Col1Index))
                                { DriverId = Convert.ToInt32(reader[Col1Index]); }
                            }
                        }
                       

                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return DriverId;
        }
       
       
        /// <summary>
        /// Deletes the header and all its item rows in one transaction. Any error rolls back both
        /// and is only shown in a message, so the caller gets no sign of success or failure.
        /// </summary>
        public void Delete(int DriverInvoiceId)
        {
            DriverInvoiceItemDA objDriverInvoiceItemDA = new DriverInvoiceItemDA();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "delete from DriverInvoice " +
                                             " where DriverInvoiceId=@DriverInvoiceId ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlTransaction tr = cnn.BeginTransaction())
                        {
                            theCommand.Transaction = tr;
                            try
                            {
                                // The header delete runs first and the item delete second, both on
                                // theCommand under tr. If the item delete fails, the header delete
                                // is rolled back as well.
                                theCommand.ExecuteNonQuery();
                                objDriverInvoiceItemDA.Delete(DriverInvoiceId, theCommand);
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                tr.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    }
                }
            }
        }

        /// <summary>
        /// Reads the current myTimeStamp of one header. Returns null when no row matches
        /// (FirstOrDefault on an empty sequence) or when the query fails.
        /// </summary>
        private byte[] GetMyTimeStamp(int DriverInvoiceId)
        {
            byte[] MyTimeStamp = null;
            try
            {

                using (IDbConnection cnn = new SqlConnection(_ConSTR))
                {
                    string qry = " select   myTimeStamp  from DriverInvoice " +
                                 "  where DriverInvoiceId=@DriverInvoiceId";
                    // The anonymous object's property DriverInvoiceId binds to @DriverInvoiceId.
                    // The connection is passed to Dapper unopened, so Dapper opens and closes it
                    // around the query.
                    MyTimeStamp = cnn.Query<byte[]>(qry, new { DriverInvoiceId }
                             , commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            { XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1); }

            return MyTimeStamp;
        }
       
        /// <summary>
        /// Updates the header and replaces all of its items. The outcome is returned in
        /// NetWorkCode: 0 for success; 1 when the row changed since it was loaded; -1 when the
        /// stored timestamp could not be read or the connection could not be opened; -2 when a
        /// statement inside the transaction failed and was rolled back.
        /// </summary>
        public void Update(DriverInvoiceDATA DriverInvoiceData, out int NetWorkCode)
        {
            DriverInvoiceItemDA objDriverInvoiceItemDA = new DriverInvoiceItemDA();
            NetWorkCode = 0;
            // DriverInvoiceData.MyTimeStamp must be the value loaded with the record, as GetById
            // sets it. A null stored value means the row is gone or could not be read.
            byte[] MyTimeStamp = GetMyTimeStamp(DriverInvoiceData.DriverInvoiceId);
            if (MyTimeStamp == null)
            {
                NetWorkCode = -1;
                return;
            }
            
    
            // The loop runs over the length of the stored timestamp and compares the two arrays
            // byte by byte through their decimal text. For example, if the stored value ends in
            // 0x07 and the loaded one ends in 0x05, the last index compares "7" with "5" and the
            // method returns 1 before writing anything.
            int Lenght = MyTimeStamp.GetLength(0);
            for (int i = 0; i < Lenght; i++)
            {
                string FrontTimeStamp = DriverInvoiceData.MyTimeStamp.GetValue(i).ToString();
                string BackTimeStamp = MyTimeStamp.GetValue(i).ToString();
                if (FrontTimeStamp != BackTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp check, so a change that lands between
                    // the comparison above and this statement still leaves no row to match.
                    theCommand.CommandText = "Update DriverInvoice " +
                                " set VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate " +
                                " ,SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description " +
                                " ,VasetehTypeSearch=@VasetehTypeSearch " +
                                " ,MovazzeId=@MovazzeId " +
                                " where DriverInvoiceId=@DriverInvoiceId and myTimeStamp=@myTimeStamp ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceData.VisitorId);
                    theCommand.Parameters.AddWithValue("@DriverId", DriverInvoiceData.DriverId);
                    theCommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceData.SabtDate);
                    theCommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceData.SabtTime);
                    theCommand.Parameters.AddWithValue("@UserId", DriverInvoiceData.UserId);
                    theCommand.Parameters.AddWithValue("@Pelak", DriverInvoiceData.Pelak);
                    theCommand.Parameters.AddWithValue("@Description",DriverInvoiceData.Description);
                    theCommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceData.VasetehTypeSearch);
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceData.DriverInvoiceId);
                    theCommand.Parameters.AddWithValue("@MovazzeId", DriverInvoiceData.MovazzeId);
                    theCommand.Parameters.AddWithValue("@myTimeStamp", DriverInvoiceData.MyTimeStamp);
                    try
                    {
                        cnn.Open();
                        using (SqlTransaction tr = cnn.BeginTransaction())
                        {
                            theCommand.Transaction = tr;
                            try
                            {
                                // Zero affected rows means the id or timestamp no longer matches;
                                // the transaction is rolled back and 1 is returned, as with the
                                // earlier check.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    tr.Rollback();
                                    return;
                                }
                                // Items are replaced as a whole: every existing item row of this
                                // header is deleted and the current list is inserted again. The
                                // new rows do not keep their old DriverInvoiceItemId values.
                                objDriverInvoiceItemDA.Delete(DriverInvoiceData.DriverInvoiceId, theCommand);
                                for (int i = 0; i < DriverInvoiceData.TheDriverInvoiceItem.Count; i++)
                                {
                                    // Each item is tied to the header being updated, whatever
                                    // DriverInvoiceId it carried before.
                                    DriverInvoiceData.TheDriverInvoiceItem[i].DriverInvoiceId = DriverInvoiceData.DriverInvoiceId;
                                    objDriverInvoiceItemDA.Insert(DriverInvoiceData.TheDriverInvoiceItem[i], theCommand);
                                }
                                tr.Commit();
                            }
                            catch (Exception ex)
                            {
                                tr.Rollback();
                                NetWorkCode = -2;
                                XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }
                       
                    }
                    catch (Exception ex)
                    {
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Data access for DriverInvoiceItem rows, each linking one header to one Invoice. Insert and
    /// Delete run on a command supplied by the caller and never open, commit or roll back anything,
    /// so they take part in the caller's transaction. The other methods open their own connection.
    /// </summary>
    public class DriverInvoiceItemDA
    {
        private String _ConSTR;
        public DriverInvoiceItemDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }
        /// <summary>
        /// Overwrites CommandType, CommandText and all parameters of theCommand, then executes it.
        /// The command must already have an open connection and, inside a transaction, the matching
        /// Transaction set. Only DriverInvoiceId and InvoiceId are written.
        /// </summary>
        public void Insert(DriverInvoiceItemDATA ItemData, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText =  "Insert Into DriverInvoiceItem " +
                                    " (DriverInvoiceId,InvoiceId) " +
                                    " values " +
                                    " (@DriverInvoiceId,@InvoiceId) ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceId", ItemData.DriverInvoiceId);
            theCommand.Parameters.AddWithValue("@InvoiceId", ItemData.InvoiceId);
            theCommand.ExecuteNonQuery();
        }
      
        /// <summary>
        /// Returns display rows for the invoices linked to headers, filtered by Criteria, which is
        /// appended verbatim after the joins as in the header queries. String columns go through
        /// Convert.ToString, which turns DBNull into an empty string. On any error the message is
        /// shown and the rows read so far are returned.
        /// </summary>
        public IList<DriverInvoiceItemDTO> FindDTO(string Criteria)
        {
            IList<DriverInvoiceItemDTO> DriverInvoiceItemDTOList = new List<DriverInvoiceItemDTO>();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "SELECT     dbo.DriverInvoiceItem.DriverInvoiceItemId, " +
                      " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Customer.FullName, dbo.Invoice.TotalPrice, dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, " +
                      " dbo.Customer.Address, dbo.Invoice.Description " +
                      " FROM         dbo.DriverInvoiceItem INNER JOIN " +
                      " dbo.Invoice ON dbo.DriverInvoiceItem.InvoiceId = dbo.Invoice.InvoiceId INNER JOIN " +
                      " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                    theCommand.CommandText = theCommand.CommandText + Criteria;

                    theCommand.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // One DTO is built per row, in the order the server returns them.
                            while (reader.Read())
                            {
                                DriverInvoiceItemDTO ItemDTO = new DriverInvoiceItemDTO();
                                ItemDTO.DriverInvoiceItemId = Convert.ToInt32(reader["DriverInvoiceItemId"]);
                                ItemDTO.InvoiceNumber = Convert.ToInt32(reader["InvoiceNumber"]);
                                ItemDTO.InvoiceDate = Convert.ToDateTime(reader["InvoiceDate"]);
                                ItemDTO.FullName = Convert.ToString(reader["FullName"]);
                                ItemDTO.TotalPrice = Convert.ToDecimal(reader["TotalPrice"]);
                                ItemDTO.OfficeTel = Convert.ToString(reader["OfficeTel"]);
                                ItemDTO.OfficeMobile =Convert.ToString(reader["OfficeMobile"]);
                                ItemDTO.Address = Convert.ToString(reader["Address"]);
                                ItemDTO.Description = Convert.ToString(reader["Description"]);
                                DriverInvoiceItemDTOList.Add(ItemDTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return DriverInvoiceItemDTOList;
        }
        /// <summary>
        /// Returns the raw item rows of one header, or an empty list when there are none. On an
        /// error the rows read so far are returned after the message.
        /// </summary>
        public IList<DriverInvoiceItemDATA> FillDriverInvoiceList(int DriverInvoiceId)
        {
            IList<DriverInvoiceItemDATA> DriverInvoiceItemDataList = new List<DriverInvoiceItemDATA>();
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " SELECT    " +
                                             " [DriverInvoiceItemId],   " +
                                             " [DriverInvoiceId],  " +
                                             "  [InvoiceId]    " +
                                             "     FROM           [DriverInvoiceItem]  " +
                                             "       WHERE           [DriverInvoiceId] = @DriverInvoiceId ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                DriverInvoiceItemDATA DriverInvoiceItemData = new DriverInvoiceItemDATA();
                                int Col1Index = reader.GetOrdinal("DriverInvoiceItemId");
                                int Col2Index = reader.GetOrdinal("DriverInvoiceId");
                                int Col3Index = reader.GetOrdinal("InvoiceId");

                                // Each column is copied only when not NULL, so a NULL leaves the
                                // property at its default.
                                if (!reader.IsDBNull(Col1Index))
                                { DriverInvoiceItemData.DriverInvoiceItemId = Convert.ToInt32(reader[Col1Index]); }

                                if (!reader.IsDBNull(Col2Index))
                                { DriverInvoiceItemData.DriverInvoiceId = Convert.ToInt32(reader[Col2Index]); }

                                if (!reader.IsDBNull(Col3Index))
                                { DriverInvoiceItemData.InvoiceId = Convert.ToInt32(reader[Col3Index]); }
                              
                                

                                DriverInvoiceItemDataList.Add(DriverInvoiceItemData);
                            }
                        }

                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return DriverInvoiceItemDataList;
        }
        
        
        /// <summary>
        /// Deletes every item of the header through the caller's command, replacing its text and
        /// parameters. When no item rows match, nothing is deleted and no error is raised.
        /// </summary>
        public void Delete(int DriverInvoiceId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from DriverInvoiceItem " +
                                     " where DriverInvoiceId=@DriverInvoiceId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@DriverInvoiceId", DriverInvoiceId);
            theCommand.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns the DriverInvoiceId from the first DriverInvoiceItem row the server returns for
        /// InvoiceId. Returns 0 when there is no such row or the query fails, and in this method
        /// errors show no message.
        /// </summary>
        public int FindDriverInvoiceIdByInvoiceId(int InvoiceId)
        {
            int DriverInvoiceId = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     DriverInvoiceId "+
                                              " FROM         dbo.DriverInvoiceItem "+
                                              " WHERE     (InvoiceId = @InvoiceId ) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId", InvoiceId);                    
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            // The result of Read is not checked. With no row, the column access
                            // below throws and the catch yields 0.
                            reader.Read();
                            int Col1Index = reader.GetOrdinal("DriverInvoiceId");
                            if (!reader.IsDBNull(Col1Index))
                            { DriverInvoiceId = Convert.ToInt32(reader[Col1Index]); }
                        }
                    }
                    catch (Exception)
                    { DriverInvoiceId = 0; }
                }
            }
            return DriverInvoiceId;
        }
        /// <summary>
        /// Maps an invoice to the driver of the header that holds it, in two steps on one
        /// connection: first the header id from DriverInvoiceItem, then DriverId from
        /// DriverInvoice. Returns 0 when either step finds nothing or fails.
        /// </summary>
        public int FindDriverIdByInvoiceId(int InvoiceId)
        {
            int DriverId = 0;
            int DriverInvoiceId = 0;
            using (SqlConnection cnn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = cnn;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = " SELECT     DriverInvoiceId "+
                                              " FROM         dbo.DriverInvoiceItem "+
                                              " WHERE     (InvoiceId  = @InvoiceId  ) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@InvoiceId ", InvoiceId);
                    try
                    {
                        cnn.Open();
                        using (SqlDataReader reader = theCommand.ExecuteReader())
                        {
                            try
                            {
                                // With no matching item row, the column access below throws; the
                                // inner catch then skips the second query and leaves 0.
                                reader.Read();
                                int Col1Index = reader.GetOrdinal("DriverInvoiceId");
                                if (!reader.IsDBNull(Col1Index))
                                { DriverInvoiceId = Convert.ToInt32(reader[Col1Index]); }
                                // The first reader must be closed before theCommand2 runs, because
                                // a SqlConnection without multiple active result sets allows only
                                // one open reader at a time.
                                reader.Close();
                                using (SqlCommand theCommand2 = new SqlCommand())
                                {
                                    theCommand2.Connection = cnn;
                                    theCommand2.CommandType = CommandType.Text;
                                    theCommand2.CommandText = " SELECT     DriverId "+
                                                              " FROM         dbo.DriverInvoice "+
                                                              " WHERE     (DriverInvoiceId = @DriverInvoiceId   ) ";
                                    theCommand2.Parameters.Clear();
                                    theCommand2.Parameters.AddWithValue("@DriverInvoiceId  ", DriverInvoiceId);
                                    
                                    using (SqlDataReader reader2 = theCommand2.ExecuteReader())
                                    {
                                        try
                                        {
                                            // A missing header row, or one whose DriverId is NULL,
                                            // leaves DriverId at 0.
                                            reader2.Read();
                                            int Col2Index = reader2.GetOrdinal("DriverId");
                                            if (!reader2.IsDBNull(Col2Index))
                                            { DriverId = Convert.ToInt32(reader2[Col2Index]); }
                                        }
                                        catch (Exception)
                                        { DriverId = 0; }
                                    }
                                }
                            }
                            catch (Exception)
                            { DriverId = 0; }
                        }
                    }
                    catch (Exception ex)
                    { XtraMessageBox.Show(ex.Message); }
                }
            }
            return DriverId;
        }
    }
}
