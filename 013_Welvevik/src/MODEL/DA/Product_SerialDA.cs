/*
 * Reads and writes rows of the Product_Serial table in SQL Server. It uses Dapper for single-row
 * and list queries and plain SqlCommand readers elsewhere. Most methods open their own connection
 * from the string captured at construction, show any error in a DevExpress message box and return
 * a default (false, null or a possibly empty list) instead of throwing. The overloads that take a
 * SqlCommand run on the caller's command and let exceptions escape. Updates use the myTimeStamp
 * column for optimistic concurrency: UpdateByDapper reads the current value through
 * GetMyTimeStamp, compares it with the caller's copy and repeats the check in the UPDATE's WHERE
 * clause.
 */
namespace Welvevik.MODEL.DA {

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;
    using Welvevik.MODEL;
    using DevExpress.XtraEditors;
    using Welvevik.WinUI.Forms;
    using Dapper;
    using Welvevik.MODEL.DapperDTO;

    /// <summary>
    /// Data-access class for Product_Serial that holds no state besides the connection string, so
    /// one instance can serve many calls.
    /// </summary>
    public class Product_SerialDA {

        /// <summary>
        /// Every method that manages its own connection opens a new SqlConnection with this string
        /// and disposes it before returning.
        /// </summary>
        private string _ConSTR;

        public Product_SerialDA() {
            // Read from the static SplashForm.ConStr once, so a later change to that value only
            // reaches instances created afterwards.
            _ConSTR = SplashForm.ConStr;
        }

        //------------------------------------------------------------------
        public bool InsertByDapper(DATA.Product_SerialDATA mySerial, out int _Product_SerialId) {


            // Returns true with the new identity in _Product_SerialId on success. On any failure
            // it returns false, leaves the id at 0 and has already shown a message to the user.
            bool rt = false;
            _Product_SerialId = 0;
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    // The INSERT and SELECT SCOPE_IDENTITY() run as one batch on the same
                    // connection, so the value read back is the identity created by this insert.
                    // Product_SerialId and myTimeStamp are not in the column list and are left to
                    // the database.
                    string sql = @"Insert Into Product_Serial  (AnbarId,ProductId,ProductSerial,ShenasehRahgiri,Description,IsBlock,IsActive)   values  (@AnbarId,@ProductId,@ProductSerial,@ShenasehRahgiri,@Description,@IsBlock,@IsActive)  select SCOPE_iDENTITY() AS Product_SerialId  ";
                    _Product_SerialId = cnn.QuerySingle<int>(sql, new {
                        AnbarId = mySerial.AnbarId, ProductId = mySerial.ProductId, ProductSerial = mySerial.ProductSerial, ShenasehRahgiri = mySerial.ShenasehRahgiri,
                        Description = mySerial.Description, IsBlock = mySerial.IsBlock, IsActive = mySerial.IsActive
                });
                    // Set only after QuerySingle returns a row, so an exception thrown by the
                    // insert or the identity read leaves rt false.
                    rt=true;

                }

                }
                    
                   
            
            catch (Exception exc) {
                // Constraint names are searched in the exception text to choose the message. A
                // violation of IX_Product_Serial_ShenasehRahgiri or of PK_Product_Serial_1 each
                // gets its own fixed text, and anything else shows the raw message. IndexOf
                // returns -1 when the name is absent, and the > 0 test also treats a match at
                // position 0 as absent.
                if (exc.Message.IndexOf("IX_Product_Serial_ShenasehRahgiri") > 0) {
                    XtraMessageBox.Show("شناسه رهگیری نباید تکراری باشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else if (exc.Message.IndexOf("PK_Product_Serial_1") > 0) {
                    XtraMessageBox.Show("شماره سریال نباید تکراری باشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else {
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
        }

            return (rt);

        }

        //------------------------------------------------------------------------------------------
        public DATA.Product_SerialDATA GetByIdByDapper(int Product_SerialId) {


            // Returns the row with this id with its invoice links attached, or null when no row
            // matches or the query fails. The invoice helper is created up front but is only
            // queried once a row has been found.
            Product_Serial_InvoiceDA myD = new Product_Serial_InvoiceDA();
            DATA.Product_SerialDATA myData = new DATA.Product_SerialDATA();
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    string sql = @" select Product_SerialId,AnbarId,ProductId,ProductSerial, ShenasehRahgiri,Description,IsBlock,IsActive,myTimeStamp  from Product_Serial  where Product_SerialId=@Product_SerialId ";
                    // FirstOrDefault replaces the placeholder object with null when no row has
                    // this id, which is how a missing row is reported.
                    myData = cnn.Query<DATA.Product_SerialDATA>(sql, new {
                        Product_SerialId = Product_SerialId
                    }).FirstOrDefault();
                }
                
            }
            catch (Exception exc) {
                // Null is also returned on error, so callers cannot tell a failed query from a
                // missing row; the message box has already reported the failure.
                myData = null;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            // The invoice lookup runs after the connection above is disposed and is skipped for a
            // missing row.
            if (myData != null ) {
                myData.TheProduct_Serial_Invoice = myD.FindAllProduct_Serial_InvoiceOfProduct_SerialIdByDapper(Product_SerialId);
            }

            return (myData);

        }

        //-------------------------------------------
        public DATA.Product_SerialDATA GetByIdByDapper(int Product_SerialId,SqlCommand theCommand) {
            
            // Overload for use inside the caller's batch or transaction: it runs on the given
            // command, whose connection must already be open, and lets database exceptions
            // propagate. It never returns null; with no matching row the blank object comes back.
            // TheProduct_Serial_Invoice is not loaded here.
            DATA.Product_SerialDATA myData= new DATA.Product_SerialDATA();
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "select AnbarId,ProductId,ProductSerial, ShenasehRahgiri,Description,IsBlock,IsActive,myTimeStamp  from Product_Serial  where Product_SerialId=@Product_SerialId ";
            // The command is shared with other statements, so parameters left from an earlier use
            // are removed before this query's single parameter is added.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);

       

            using (SqlDataReader dr = theCommand.ExecuteReader()) {
                // Ordinals are looked up once by name before reading, so each column access below
                // is by index. A name missing from the SELECT list fails here.
                int AnbarId = dr.GetOrdinal("AnbarId");
                    int ProductId = dr.GetOrdinal("ProductId");
                    int ProductSerial = dr.GetOrdinal("ProductSerial");
                    int ShenasehRahgiri = dr.GetOrdinal("ShenasehRahgiri");
                    int Description = dr.GetOrdinal("Description");
                    int IsBlock = dr.GetOrdinal("IsBlock");
                    int IsActive = dr.GetOrdinal("IsActive");
                    int MyTimeStamp = dr.GetOrdinal("myTimeStamp");
                   
                if (dr.Read()) {
                    // Product_SerialId is not in the SELECT list, so it is copied from the
                    // argument, and only when a row was actually read.
                    myData.Product_SerialId = Product_SerialId;
                    // Each column is copied only when it is not DBNull, so a NULL leaves the
                    // property at whatever the DATA class starts it with.
                    if (!dr.IsDBNull(AnbarId)) {
                        myData.AnbarId = Convert.ToInt32(dr[AnbarId]);
                    }
                    if (!dr.IsDBNull(ProductId)) {
                        myData.ProductId = Convert.ToInt32(dr[ProductId]);
                    }
                    if (!dr.IsDBNull(ProductSerial)) {
                        myData.ProductSerial = dr[ProductSerial].ToString();
                    }
                    if (!dr.IsDBNull(ShenasehRahgiri)) {
                        myData.ShenasehRahgiri = dr[ShenasehRahgiri].ToString();
                    }
                    if (!dr.IsDBNull(Description)) {
                        myData.Description = dr[Description].ToString();
                    }
                    if (!dr.IsDBNull(IsBlock)) {
                        myData.IsBlock = Convert.ToBoolean(dr[IsBlock]);
                    }
                    if (!dr.IsDBNull(IsActive)) {
                        myData.IsActive = Convert.ToBoolean(dr[IsActive]);
                    }
                    if (!dr.IsDBNull(MyTimeStamp)) {
                        // The concurrency value is kept as raw bytes so it can later be handed
                        // back to UpdateByDapper unchanged.
                        myData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                    }
                    

                }

            }
           

            return (myData);

        }
        //-------------------------------------------------------------
        public DATA.Product_SerialDATA GetByProductSerialByDapper(string ProductSerial) {

            // Works like the id lookup but is keyed by ProductSerial text. If several rows share
            // the serial, FirstOrDefault keeps whichever comes first, in an order the query does
            // not fix.
            Product_Serial_InvoiceDA myD = new Product_Serial_InvoiceDA();
            DATA.Product_SerialDATA myData = new DATA.Product_SerialDATA();
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    string sql = @" select Product_SerialId,AnbarId,ProductId,ProductSerial, ShenasehRahgiri,Description,IsBlock,IsActive,myTimeStamp  from Product_Serial  where ProductSerial=@ProductSerial ";
                    myData = cnn.Query<DATA.Product_SerialDATA>(sql, new {
                        ProductSerial = ProductSerial
                    }).FirstOrDefault();
                }

            }
            catch (Exception exc) {
                myData = null;
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            if (myData != null) {
                // Uses the id from the row just read, since the caller supplied only the serial
                // text.
                myData.TheProduct_Serial_Invoice = myD.FindAllProduct_Serial_InvoiceOfProduct_SerialIdByDapper(myData.Product_SerialId);
            }

            return (myData);

        }
        //----------------------------------------
        public byte[] GetMyTimeStamp(int Product_SerialId) {
            // Returns the current myTimeStamp bytes of one row. It returns null when no row
            // matches, when the column is NULL or when the query fails. UpdateByDapper treats a
            // null result as a row it cannot save.
            byte[] a = null;
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    string sql = @" select   myTimeStamp  from Product_Serial  where Product_SerialId=@Product_SerialId";

                    a = cnn.Query<byte[]>(sql, new {
                        Product_SerialId = Product_SerialId
                    }).FirstOrDefault();
                }

            }
            catch (Exception exc) {
                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return (a);
        }

        //-------------------------------------------------
        public bool UpdateByDapper(DATA.Product_SerialDATA mySerial, out int NetWorkCode) {

            // Saves the row behind a two-stage concurrency check and reports the outcome in
            // NetWorkCode. The code is 0 with true on success, -1 when the stored value cannot be
            // read or the update throws, and 1 when the row changed since the caller loaded it.
            // Only ProductSerial, ShenasehRahgiri, Description, IsBlock and IsActive are written;
            // AnbarId and ProductId keep their stored values.
            bool rt = false;
            NetWorkCode = 0;
            // Read before anything else, so a vanished row or a failed read is reported as -1
            // before any comparison takes place.
            byte[] newTimeStamp = GetMyTimeStamp(mySerial.Product_SerialId);
            if (newTimeStamp == null) {
                NetWorkCode = -1;
                return (false);
            }
            // Compares the stored value with the caller's copy index by index, over the stored
            // length, using each byte's string form. For example, stored 0,0,7,209 against a copy
            // of 0,0,7,210 differs at index 3 and returns code 1 without running the update.
            int J = newTimeStamp.GetLength(0);
            for (int i = 0; i < J; i++) {
                string s = mySerial.MyTimeStamp.GetValue(i).ToString();
                string a = newTimeStamp.GetValue(i).ToString();
                if (s != a) {
                    NetWorkCode = 1;
                    return (false);
                }
            }

       
        try {
            using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                // myTimeStamp is repeated in the WHERE clause because the row can change between
                // the check above and this statement; if it does, no row matches.
                string sql = @"update Product_Serial set ProductSerial=@ProductSerial,ShenasehRahgiri=@ShenasehRahgiri,Description=@Description,IsBlock=@IsBlock ,IsActive=@IsActive  where Product_SerialId=@Product_SerialId and myTimeStamp=@MyTimeStamp ";
                // Zero affected rows counts as a concurrency conflict and is reported as 1, the
                // same as a mismatch found in the loop.
                if (cnn.Execute(sql, new { ProductSerial = mySerial.ProductSerial, ShenasehRahgiri = mySerial.ShenasehRahgiri, Description = mySerial.Description,IsBlock=mySerial.IsBlock, IsActive = mySerial.IsActive, Product_SerialId = mySerial.Product_SerialId, MyTimeStamp = mySerial.MyTimeStamp }) == 0) {
                    NetWorkCode = 1;
                    return (false);
                }
                    rt=true;

                }
        }
            catch (Exception exc) {
                // Any exception, including a duplicate-key violation, gives code -1 after the
                // matching message is shown. The constraint names are matched the same way as in
                // InsertByDapper.
                NetWorkCode = -1;
                if (exc.Message.IndexOf("IX_Product_Serial_ShenasehRahgiri") > 0) {
                    XtraMessageBox.Show("شناسه رهگیری نباید تکراری باشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else if (exc.Message.IndexOf("PK_Product_Serial_1") > 0) {
                    XtraMessageBox.Show("شماره سریال نباید تکراری باشد", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                else {
                    XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
        }
            return (rt);

        }

        //---------------------------------------------------
        public void UpdateForBlock(int Product_SerialId, bool ValueForBlock, SqlCommand theCommand) {

            // Sets only IsBlock on one row through the caller's command, so the change joins
            // whatever connection and transaction that command carries. There is no concurrency
            // check, and exceptions go to the caller.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Serial  set IsBlock=@ValueForBlock   where Product_SerialId=@Product_SerialId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
            theCommand.Parameters.AddWithValue("@ValueForBlock", ValueForBlock);
            theCommand.ExecuteNonQuery();

        }

        public void UpdateForAnbarId(int Product_SerialId, int AnbarId, SqlCommand theCommand) {

            // Moves one row to another AnbarId through the caller's command, under the same terms
            // as UpdateForBlock: no myTimeStamp check and no local error handling.
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update Product_Serial  set AnbarId=@AnbarId   where Product_SerialId=@Product_SerialId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
            theCommand.Parameters.AddWithValue("@AnbarId", AnbarId);
            theCommand.ExecuteNonQuery();

        }
        //--------------------------------------------------------
        public void Delete(int Product_SerialId) {

            // Deletes one row on its own connection. Errors are only shown in a message box and
            // nothing is returned, so the caller cannot tell whether the row was removed. An id
            // that matches nothing deletes nothing and shows nothing.
            using (SqlConnection con = new SqlConnection(_ConSTR)) {
                using (SqlCommand theCommand = new SqlCommand()) {

                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Delete From Product_Serial  where Product_SerialId=@Product_SerialId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@Product_SerialId", Product_SerialId);
                    try {
                        con.Open();
                        theCommand.ExecuteNonQuery();
                    }catch (Exception exc) {
                        XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }

        }
        //----------------------------------------------------------


        public IList<DATA.Product_SerialDATA> FindAllSerialOfProductId(int _AnbarId,int _ProductId, string Criteria) {

            // Lists the serials of one product in one Anbar. Both ids are formatted into the SQL
            // text, and Criteria is appended right after the WHERE clause, so it must continue or
            // follow that clause, for example " AND IsActive=1" or " ORDER BY ProductSerial". An
            // empty string returns every matching row.
            IList<DATA.Product_SerialDATA> MyLst = new List<DATA.Product_SerialDATA>();
            using (SqlConnection con = new SqlConnection(_ConSTR)) {
                using (SqlCommand theCommand = new SqlCommand()) {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT  Product_SerialId, ProductSerial,  Description, IsBlock, IsActive, myTimeStamp  FROM   dbo.Product_Serial  WHERE (ProductId=" + _ProductId.ToString() + ") AND        (AnbarId=" + _AnbarId.ToString() + ") ";
                        theCommand.CommandText = theCommand.CommandText + Criteria;
                        
                    theCommand.Parameters.Clear();
                    try {
                        con.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader()) {
                            int Product_SerialId = dr.GetOrdinal("Product_SerialId");
                            int ProductSerial = dr.GetOrdinal("ProductSerial");
                            int Description = dr.GetOrdinal("Description");
                            int IsBlock = dr.GetOrdinal("IsBlock");
                            int IsActive = dr.GetOrdinal("IsActive");
                            int MyTimeStamp = dr.GetOrdinal("myTimeStamp");




                            while (dr.Read()) {
                                DATA.Product_SerialDATA myData = new DATA.Product_SerialDATA();

                                // AnbarId and ProductId are not selected; they are copied from the
                                // arguments, which the WHERE clause makes true for every row.
                                // ShenasehRahgiri is not read and stays at its default.
                                myData.AnbarId = _AnbarId;
                                myData.ProductId = _ProductId;
                                if (!dr.IsDBNull(Product_SerialId)) {
                                    myData.Product_SerialId = (int)dr[Product_SerialId];
                                }


                                if (!dr.IsDBNull(ProductSerial)) {
                                    myData.ProductSerial = dr[ProductSerial].ToString();
                                }
                                if (!dr.IsDBNull(Description)) {
                                    myData.Description = dr[Description].ToString();
                                }
                                if (!dr.IsDBNull(IsBlock)) {
                                    myData.IsBlock = Convert.ToBoolean(dr[IsBlock]);
                                }
                                if (!dr.IsDBNull(IsActive)) {
                                    myData.IsActive = Convert.ToBoolean(dr[IsActive]);
                                }
                                if (!dr.IsDBNull(MyTimeStamp)) {

                                    myData.MyTimeStamp = (byte[])dr[MyTimeStamp];
                                }
                                MyLst.Add(myData);
                            }

                        }
                    }catch (Exception exc) {
                        // On error, rows read before the failure stay in the list, so a partial
                        // result can be returned after the message.
                        XtraMessageBox.Show(exc.Message);
                    }


                }

            }

            return (MyLst);



        }





        //--------------------------------------------------
        public IList<Welvevik.MODEL.DTO.Product_SerialDTO> FindDTO(string Criteria) {
            // Returns id, AnbarName and serial for the serials matching Criteria, which is
            // appended after the FROM clause and so normally starts with WHERE. The joins to the
            // invoice link and Invoice tables add no selected columns but let Criteria filter on
            // their fields. One serial can be linked to several invoices, so DISTINCT folds the
            // repeated rows back to one per serial. The Anbar join is outer, so a serial without a
            // matching Anbar row still appears, with AnbarName unset.
            IList<Welvevik.MODEL.DTO.Product_SerialDTO> MyLst = new List<Welvevik.MODEL.DTO.Product_SerialDTO>();

            using (SqlConnection con = new SqlConnection(_ConSTR)) {
                using (SqlCommand theCommand = new SqlCommand()) {

                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @"SELECT DISTINCT TOP (100) PERCENT dbo.Product_Serial.Product_SerialId, dbo.Anbar.AnbarName , dbo.Product_Serial.ProductSerial  FROM         dbo.Product_Serial LEFT OUTER JOIN  dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId LEFT OUTER JOIN  dbo.Invoice ON dbo.Product_Serial_Invoice.InvoiceId = dbo.Invoice.InvoiceId LEFT OUTER JOIN  dbo.Anbar ON dbo.Product_Serial.AnbarId = dbo.Anbar.AnbarId ";
                    theCommand.CommandText = theCommand.CommandText + Criteria;
                    
                    theCommand.Parameters.Clear();
                    try {
                        con.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader()) {

                            int Product_SerialId = dr.GetOrdinal("Product_SerialId");
                            int AnbarName = dr.GetOrdinal("AnbarName");
                            int ProductSerial = dr.GetOrdinal("ProductSerial");

                            while (dr.Read()) {
                                Welvevik.MODEL.DTO.Product_SerialDTO myData = new MODEL.DTO.Product_SerialDTO();
                                if (!dr.IsDBNull(Product_SerialId)) {
                                    myData.Product_SerialId = (int)dr[Product_SerialId];
                                }
                                if (!dr.IsDBNull(AnbarName)) {
                                    myData.AnbarName = dr[AnbarName].ToString();
                                }
                                if (!dr.IsDBNull(ProductSerial)) {
                                    myData.ProductSerial = dr[ProductSerial].ToString();
                                }
                               

                                MyLst.Add(myData);
                            }

                        }
                    }
                    catch (Exception exc) {
                        XtraMessageBox.Show(exc.Message);
                    }


                }

            }

            return (MyLst);


        }

        public List<DapperDTO.Product_SerialDTO> FindSerialDTOByDapper(string Criteria) {


            // Dapper version of FindDTO that also returns ShenasehRahgiri and Description, an
            // ActiveStatus text computed in SQL from IsActive, and a constant Selected column of
            // 0. Dapper maps these columns to the DTO properties by name. Invoice is reached
            // through InvoiceItem rather than directly, and on error the empty list is returned
            // after the message.
            List<Product_SerialDTO> lst = new List<Product_SerialDTO>();
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    string sql = @"SELECT DISTINCT TOP (100) PERCENT dbo.Product_Serial.Product_SerialId, dbo.Anbar.AnbarName , dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri,  dbo.Product_Serial.Description,CASE WHEN dbo.Product_Serial.IsActive = 1  THEN 'فعال' ELSE 'غیر فعال' END AS ActiveStatus, 0 AS Selected  FROM         dbo.Product_Serial LEFT OUTER JOIN  dbo.Product_Serial_Invoice ON dbo.Product_Serial.Product_SerialId = dbo.Product_Serial_Invoice.Product_SerialId LEFT OUTER JOIN  dbo.InvoiceItem ON dbo.Product_Serial_Invoice.InvoiceItemId = dbo.InvoiceItem.InvoiceItemId LEFT OUTER JOIN  dbo.Invoice ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId LEFT OUTER JOIN  dbo.Anbar ON dbo.Product_Serial.AnbarId = dbo.Anbar.AnbarId " + Criteria;

                    lst = cnn.Query<Welvevik.MODEL.DapperDTO.Product_SerialDTO>(sql).ToList();
                }

            }
            catch (Exception exc) {

                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return (lst);


        }
        //-------------------------------
        public List<List<Welvevik.MODEL.DATA.Product_SerialDATA>> FindAllSerialOfProductIdInInvoice(int _InvoiceId) {

            // Returns the serials linked to one invoice, split into groups of consecutive rows
            // that share the same AnbarId and ProductId pair.
            List<List<DATA.Product_SerialDATA>> MyLi = new List<List<Welvevik.MODEL.DATA.Product_SerialDATA>>();
            using (SqlConnection con = new SqlConnection(_ConSTR)) {
                using (SqlCommand theCommand = new SqlCommand()) {
                    theCommand.Connection = con;
                    theCommand.CommandType = CommandType.Text;
                    // The ORDER BY on AnbarId and ProductId is required, because the grouping
                    // below only compares each row with the one before it. Unsorted rows would
                    // split a single pair into several groups.
                    theCommand.CommandText = @"SELECT     dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  FROM         dbo.Product_Serial_Invoice INNER JOIN  dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId WHERE (dbo.Product_Serial_Invoice.InvoiceId=" + _InvoiceId + ")  ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";
                    theCommand.Parameters.Clear();
                    try {
                        con.Open();

                        using (SqlDataReader dr = theCommand.ExecuteReader()) {
                            int Product_SerialId = dr.GetOrdinal("Product_SerialId");
                            int AnbarId = dr.GetOrdinal("AnbarId"); 
                            int ProductId = dr.GetOrdinal("ProductId");
                            int ProductSerial = dr.GetOrdinal("ProductSerial");
                            int ShenasehRahgiri = dr.GetOrdinal("ShenasehRahgiri");
                            int Description = dr.GetOrdinal("Description");
                            List<DATA.Product_SerialDATA> MyLst0 = new List<DATA.Product_SerialDATA>();

                            
                            while (dr.Read()) {
                                DATA.Product_SerialDATA myData = new DATA.Product_SerialDATA();
                                if (!dr.IsDBNull(Product_SerialId)) {
                                    myData.Product_SerialId = (int)dr[Product_SerialId];
                                }
                                if (!dr.IsDBNull(AnbarId)) {
                                    myData.AnbarId = (int)dr[AnbarId];
                                }
                                if (!dr.IsDBNull(ProductId)) {
                                    myData.ProductId = (int)dr[ProductId];
                                }
                                
                                if (!dr.IsDBNull(ProductSerial)) {
                                    myData.ProductSerial = dr[ProductSerial].ToString();
                                }
                                if (!dr.IsDBNull(ShenasehRahgiri)) {
                                    myData.ShenasehRahgiri = dr[ShenasehRahgiri].ToString();
                                }
                                if (!dr.IsDBNull(Description)) {
                                    myData.Description = dr[Description].ToString();
                                }


                                MyLst0.Add(myData);
                            }
                            List<DATA.Product_SerialDATA> MyLst = new List<Welvevik.MODEL.DATA.Product_SerialDATA>();
                            // The first row opens a group, a row whose pair matches the previous
                            // row joins that group, and a change of pair closes the group and
                            // starts a new one. For rows with pairs (1,5),(1,5),(1,6),(2,6) this
                            // gives three groups holding two, one and one rows. With no rows the
                            // outer list stays empty.
                            if (MyLst0.Count > 0) {
                                MyLst.Add(MyLst0[0]);
                            }
                            for (int i = 1; i < MyLst0.Count; i++) {
                                if (MyLst0[i-1].AnbarId==MyLst0[i].AnbarId && MyLst0[i-1].ProductId==MyLst0[i].ProductId) {
                                    MyLst.Add(MyLst0[i]);
                                }
                                else {

                                    MyLi.Add(MyLst);
                                    MyLst = new List<DATA.Product_SerialDATA>();
                                    MyLst.Add(MyLst0[i]);
                                }
                            }
                            // Adds the last group, which the loop never closes on its own.
                            if (MyLst.Count > 0) {
                                MyLi.Add(MyLst);
                            }
                        }
                    }
                    catch (Exception exc) {
                        // A failure while reading leaves the outer list empty, since grouping only
                        // starts after every row has been read.
                        XtraMessageBox.Show(exc.Message);
                    }


                }

            }

            return (MyLi);



        }

        //------------------------------------------
        public List<Welvevik.MODEL.DapperDTO.AllProduct_SerialListDTO> FindAllSerialProductDTOByDapper(string Criteria) {


            // Full listing of serials with product, Anbar and group names, plus BlockStatus and
            // ActiveStatus texts computed in SQL from IsBlock and IsActive. Every join is inner,
            // so a serial appears only when its AnbarId and ProductId pair exists in Product_Anbar
            // and the product has both a sub-group and a main group. Criteria is appended after
            // the joins and may add WHERE or ORDER BY.
            List<AllProduct_SerialListDTO> lst = new List<AllProduct_SerialListDTO>();
            try {
                using (IDbConnection cnn = new SqlConnection(_ConSTR)) {
                    string sql = @"SELECT     dbo.Product_Serial.Product_SerialId, dbo.Product_Serial.AnbarId,  dbo.Product_Serial.ProductId, dbo.Anbar.AnbarName,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.Product_Serial.ProductSerial, dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description,  CASE WHEN dbo.Product_Serial.IsBlock = 1 THEN 'استفاده شده' ELSE 'استفاده نشده' END AS BlockStatus,   CASE WHEN dbo.Product_Serial.IsActive = 1 THEN 'فعال' ELSE 'غیر فعال' END AS ActiveStatus  FROM         dbo.Product_Serial INNER JOIN  dbo.Product_Anbar ON dbo.Product_Serial.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.Product_Serial.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId " + Criteria;

                    lst = cnn.Query<Welvevik.MODEL.DapperDTO.AllProduct_SerialListDTO>(sql).ToList();
                }

            }
            catch (Exception exc) {

                XtraMessageBox.Show(exc.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            return (lst);


        }
    }
}
