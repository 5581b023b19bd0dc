/*
 * Provides SQL Server data access for three tables: pre-invoice residual records, product age
 * groups and product auto-code settings. Each class opens a new SqlConnection per call, usually
 * with the connection string that SplashForm.ConStr held when the instance was built. Errors are
 * caught and shown in DevExpress message boxes instead of being thrown, so callers get a fallback
 * result such as null, 0, false or an empty collection. Residual inserts and deletes run in one
 * transaction and pass the same SqlCommand, already bound to it, to PreInvoiceItemDA and
 * Product_AnbarDA for the item-quantity and stock updates. Age-group updates check a timestamp
 * column for concurrent edits, and auto-code settings are replaced as a whole set.
 */
namespace Welvevik.MODEL.DA
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Welvevik.MODEL.DapperDTO;
    using Welvevik.MODEL.DATA;
    using Welvevik.WinUI.Forms;

    using Dapper;
    using DevExpress.XtraEditors;
    using System.Data.SqlClient;

    /// <summary>
    /// Reads, inserts, deletes and lists PreInvoiceResid rows, keeping pre-invoice item quantities
    /// and warehouse stock in step with each insert or delete.
    /// </summary>
    public class PreInvoiceResidDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr in the constructor; a later change to
        /// SplashForm.ConStr does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public PreInvoiceResidDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one residual row by id through Dapper; returns null when no row matches
        /// (FirstOrDefault) or when the query fails, after showing the error.
        /// </summary>
        public PreInvoiceResidDATA GetById(int PreInvoiceResidId)
        {
            var PreInvoiceResidData = new PreInvoiceResidDATA();

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "SELECT     PreInvoiceResidId, CustomerId, PreInvoiceResidNumber, ResidType,  PreInvoiceItemId, Few, Price, PreInvoiceResidDate, PreInvoiceResidTime,  InvoiceId, UserId  FROM         dbo.PreInvoiceResid where PreInvoiceResidId=@PreInvoiceResidId";
                    PreInvoiceResidData = cnn.Query<PreInvoiceResidDATA>(sql, new { PreInvoiceResidId = PreInvoiceResidId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                PreInvoiceResidData = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return PreInvoiceResidData;
        }

        /// <summary>
        /// Deletes a residual row and undoes its effects in one transaction: the item quantity goes
        /// back up and the stock moves opposite to what Insert did for the same ResidType. The
        /// stock direction follows the ResidType argument, not the ResidType stored on the row, so
        /// callers must pass the matching value. If the id does not exist, data_temp is null,
        /// reading its fields throws inside the inner try, and the transaction is rolled back with
        /// a message.
        /// </summary>
        public void Delete(int PreInvoiceResidId, char ResidType)
        {
            var PreInvoiceItemDA_temp = new PreInvoiceItemDA();
            var Product_AnbarDA_temp = new Product_AnbarDA();
            // Read on its own connection before the transaction starts, so the quantity and item
            // id used below are those saved when the residual was inserted.
            var data_temp = GetById(PreInvoiceResidId);

            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    // Only this delete statement is set on cmd; the same object is handed to the
                    // helper methods afterwards, so the delete has to execute before they receive
                    // it.
                    cmd.CommandText = "Delete From PreInvoiceResid where PreInvoiceResidId=" + PreInvoiceResidId;
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                // The item, including its product, warehouse id and FewInUOM, is
                                // loaded before the row is removed; the stock change below is
                                // computed from it.
                                var PreInvoiceItemDATA_temp = PreInvoiceItemDA_temp.GetById(data_temp.PreInvoiceItemId);
                                cmd.ExecuteNonQuery();
                                // Adds the residual's Few back to the pre-invoice item, as the
                                // counterpart of the UpdateFew call in Insert.
                                PreInvoiceItemDA_temp.UpdateFewPlus(data_temp.PreInvoiceItemId, data_temp.Few, cmd);
                                // Items whose product Model equals this marker string skip the
                                // stock change, but their item quantity has already been restored
                                // on the line above.
                                if (PreInvoiceItemDATA_temp.theProduct.Model != "#*Not_Article*#")
                                {
                                    // Stock changes in base units: Few times FewInUOM, e.g. Few 3
                                    // with FewInUOM 12 moves 36 units. Any ResidType other than
                                    // the four listed changes no stock.
                                    switch (ResidType)
                                    {
                                        case 'f':
                                        case 'y':
                                            Product_AnbarDA_temp.UpdateExistMinus(PreInvoiceItemDATA_temp.AnbarId, PreInvoiceItemDATA_temp.ProductId, data_temp.Few * PreInvoiceItemDATA_temp.FewInUOM, cmd);
                                            break;
                                        case 'k':
                                        case 'x':
                                            Product_AnbarDA_temp.UpdateExistPlus(PreInvoiceItemDATA_temp.AnbarId, PreInvoiceItemDATA_temp.ProductId, data_temp.Few * PreInvoiceItemDATA_temp.FewInUOM, cmd);
                                            break;
                                    }
                                }

                                // Commits the delete, the item-quantity update and the stock
                                // update together.
                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolls back the delete and every update already executed through
                                // the transaction, so a failure leaves the row and the quantities
                                // unchanged.
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a residual through the InsertToPreInvoiceResid stored procedure, then adjusts
        /// warehouse stock and the pre-invoice item quantity in the same transaction. Returns the
        /// new id, or 0 when any step fails and everything is rolled back. 'f' and 'y' add stock
        /// and 'k' and 'x' remove it, the reverse of Delete.
        /// </summary>
        public int Insert(PreInvoiceResidDATA PreInvoiceResidData, char ResidType)
        {
            var PreInvoiceResidId = 0;

            var Product_AnbarDA_temp = new Product_AnbarDA();
            var PreInvoiceItemDA_temp = new PreInvoiceItemDA();

            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "InsertToPreInvoiceResid";
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@CustomerId", PreInvoiceResidData.CustomerId);
                    cmd.Parameters.AddWithValue("@Few", PreInvoiceResidData.Few);
                    cmd.Parameters.AddWithValue("@InvoiceId", PreInvoiceResidData.InvoiceId);
                    cmd.Parameters.AddWithValue("@PreInvoiceItemId", PreInvoiceResidData.PreInvoiceItemId);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidDate", PreInvoiceResidData.PreInvoiceResidDate);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidNumber", PreInvoiceResidData.PreInvoiceResidNumber);
                    cmd.Parameters.AddWithValue("@PreInvoiceResidTime", PreInvoiceResidData.PreInvoiceResidTime);
                    cmd.Parameters.AddWithValue("@Price", PreInvoiceResidData.Price);
                    // The stored ResidType comes from the data object, while the stock switch
                    // below uses the separate ResidType argument.
                    cmd.Parameters.AddWithValue("@ResidType", PreInvoiceResidData.ResidType.ToString());
                    cmd.Parameters.AddWithValue("@UserId", PreInvoiceResidData.UserId);

                    try
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                // The new id is the first column of the first row the procedure
                                // returns; it is captured before the other steps so it can be
                                // returned if they all succeed.
                                PreInvoiceResidId = Convert.ToInt32(cmd.ExecuteScalar());

                                // The item is loaded after the residual row exists, and its
                                // AnbarId, ProductId and FewInUOM drive the stock update.
                                var PreInvoiceItemDATA_temp = PreInvoiceItemDA_temp.GetById(PreInvoiceResidData.PreInvoiceItemId);
                                if (PreInvoiceItemDATA_temp.theProduct.Model != "#*Not_Article*#")
                                {
                                    switch (ResidType)
                                    {
                                        case 'f':
                                        case 'y':
                                            // e.g. Few 2 with FewInUOM 6 adds 12 units to the
                                            // item's product in the item's warehouse.
                                            Product_AnbarDA_temp.UpdateExistPlus(PreInvoiceItemDATA_temp.AnbarId, PreInvoiceItemDATA_temp.ProductId, PreInvoiceResidData.Few * PreInvoiceItemDATA_temp.FewInUOM, cmd);
                                            break;
                                        case 'k':
                                        case 'x':
                                            Product_AnbarDA_temp.UpdateExistMinus(PreInvoiceItemDATA_temp.AnbarId, PreInvoiceItemDATA_temp.ProductId, PreInvoiceResidData.Few * PreInvoiceItemDATA_temp.FewInUOM, cmd);
                                            break;
                                    }
                                }
                                // Runs for every ResidType and also for marker-model products, so
                                // the item quantity changes even when stock is left alone.
                                PreInvoiceItemDA_temp.UpdateFew(PreInvoiceItemDATA_temp.PreInvoiceId, PreInvoiceItemDATA_temp.PreInvoiceItemId, PreInvoiceResidData.Few, cmd);

                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                // Resets the id captured at ExecuteScalar, so a failure in a later
                                // step still returns 0 to the caller.
                                PreInvoiceResidId = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers failures in opening the connection or starting the transaction;
                        // the id stays 0.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return PreInvoiceResidId;
        }

        /// <summary>
        /// Returns the next residual number for one ResidType: the current maximum plus one, e.g.
        /// 41 becomes 42. Returns 1 when that type has no rows or when the query fails.
        /// </summary>
        public int MaxPreInvoiceResidNumber(char ResidType)
        {
            var MaxNumber = 1;

            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     MAX(PreInvoiceResidNumber) AS MaxNumber  FROM         PreInvoiceResid " +
                                       " where ResidType=@ResidType";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ResidType", ResidType.ToString());
                    try
                    {
                        cnn.Open();
                        using (var myReader = cmd.ExecuteReader())
                        {
                            // MAX over no rows yields one row holding NULL, which reads back as an
                            // empty string, so the default of 1 is kept.
                            if (myReader.Read() && myReader["MaxNumber"].ToString() != "")
                            {
                                try
                                {
                                    MaxNumber = Convert.ToInt32(myReader["MaxNumber"]) + 1;
                                }
                                catch (Exception ex)
                                {
                                    // A maximum that cannot be converted to Int32 also falls back
                                    // to 1, with the error shown.
                                    MaxNumber = 1;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return MaxNumber;
        }

        /// <summary>
        /// Lists the residuals of one ResidType for one customer, joined to their pre-invoice
        /// number, product name and item quantities, in a DataSet table named PreInvoiceResidDT
        /// ordered by residual id. Inner joins drop residuals whose item, warehouse product,
        /// product, warehouse or pre-invoice row has no match. OdatFew is the residual's quantity,
        /// Few is the item's current quantity and FirstFew is the item's original quantity.
        /// </summary>
        public DataSet FindDataSetDtos(char myResidType, int myCustomerId)
        {
            var myDT = new DataSet();
            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"SELECT     TOP (100) PERCENT dbo.PreInvoiceResid.PreInvoiceResidId, dbo.PreInvoice.PreInvoiceNumber,  
                      dbo.Product.ProductName, dbo.PreInvoiceItem.FirstFew,   
                      dbo.PreInvoiceResid.Few AS OdatFew, dbo.PreInvoiceItem.Few, dbo.PreInvoiceResid.PreInvoiceResidNumber 
FROM         dbo.PreInvoiceResid INNER JOIN
                      dbo.Customer ON dbo.PreInvoiceResid.CustomerId = dbo.Customer.CustomerId INNER JOIN
                      dbo.PreInvoiceItem ON dbo.PreInvoiceResid.PreInvoiceItemId = dbo.PreInvoiceItem.PreInvoiceItemId INNER JOIN
                      dbo.Product_Anbar ON dbo.PreInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                      dbo.PreInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
                      dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
                      dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
                      dbo.PreInvoice ON dbo.PreInvoiceItem.PreInvoiceId = dbo.PreInvoice.PreInvoiceId WHERE " + 
                                       " ( dbo.PreInvoiceResid.ResidType = @ResidType ) AND ( dbo.PreInvoiceResid.CustomerId =" + myCustomerId + " ) " +
                                       " ORDER BY dbo.PreInvoiceResid.PreInvoiceResidId";
                    cmd.Parameters.Clear();
                    // The parameter is the type character followed by one space, e.g. 'f' is sent
                    // as "f ".
                    cmd.Parameters.AddWithValue("@ResidType", myResidType.ToString() + " ");
                    try
                    {
                        cnn.Open();
                        using (var DA = new SqlDataAdapter(cmd))
                        {
                            DA.SelectCommand = cmd;
                            // A CommandTimeout of 0 lets the fill wait without a time limit.
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(myDT, "PreInvoiceResidDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the DataSet is returned with no table, so callers that index
                        // PreInvoiceResidDT must handle that case.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return myDT;
        }
    }

    #region ProductAgeGroupDA

    /// <summary>
    /// Gives CRUD and lookup methods for ProductAgeGroup rows, with timestamp-checked updates and
    /// an explicit-id insert for a given connection string.
    /// </summary>
    public class ProductAgeGroupDA
    {
        private string _ConSTR;

        public ProductAgeGroupDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        #region Generated

        /// <summary>
        /// Returns the age group with the given id, including myTimeStamp, which Update needs;
        /// returns null when no row matches or the query fails.
        /// </summary>
        public ProductAgeGroupDATA GetById(int ProductAgeGroupId)
        {
            var ProductAgeGroupData = new ProductAgeGroupDATA();

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "select ProductAgeGroupId,ProductAgeGroupName,ProductAgeGroupDescription,myTimeStamp " +
                              " from dbo.ProductAgeGroup where ProductAgeGroupId=@ProductAgeGroupId";
                    ProductAgeGroupData = cnn.Query<ProductAgeGroupDATA>(sql, new { ProductAgeGroupId = ProductAgeGroupId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ProductAgeGroupData = null;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ProductAgeGroupData;
        }

        /// <summary>
        /// Inserts a name and description and returns the identity value the database assigns, read
        /// with scope_identity in the same batch. Returns 0 when the insert fails.
        /// </summary>
        public int Insert(ProductAgeGroupDATA ProductAgeGroupData)
        {
            var ProductAgeGroupId = 0;

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "Insert Into dbo.ProductAgeGroup  (ProductAgeGroupName,ProductAgeGroupDescription) " +
                              " values  (@ProductAgeGroupName, @ProductAgeGroupDescription)  " +
                              "  select scope_identity() as ProductAgeGroupId ";
                    ProductAgeGroupId = cnn.QuerySingle<int>(sql, new { ProductAgeGroupName = ProductAgeGroupData.ProductAgeGroupName, ProductAgeGroupDescription = ProductAgeGroupData.ProductAgeGroupDescription }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ProductAgeGroupId;
        }

        /// <summary>
        /// Saves name and description with an optimistic concurrency check. NetWorkCode is 0 on
        /// success, 1 when another change happened since the caller loaded the row, and -1 when the
        /// row cannot be found or the update fails. The caller's myTimeStamp must hold at least as
        /// many elements as the stored one, because the comparison loop indexes it outside any try.
        /// </summary>
        public void Update(ProductAgeGroupDATA ProductAgeGroupData, out int NetWorkCode)
        {
            NetWorkCode = 0;
            // Reloads the stored row to compare timestamps before writing; a null here means the
            // row is gone or the read failed.
            var temp = GetById(ProductAgeGroupData.ProductAgeGroupId);
            if (temp == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the two timestamps element by element as strings, and one differing element
            // returns 1 before any write.
            for (var i = 0; i < temp.myTimeStamp.GetLength(0); i++)
            {
                var source_data = ProductAgeGroupData.myTimeStamp.GetValue(i).ToString();
                var temp_data = temp.myTimeStamp.GetValue(i).ToString();
                if (source_data != temp_data)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "update dbo.ProductAgeGroup set ProductAgeGroupName=@ProductAgeGroupName,ProductAgeGroupDescription=@ProductAgeGroupDescription" +
                              " where ProductAgeGroupId=@ProductAgeGroupId and myTimeStamp=@myTimeStamp";
                    var rows = cnn.Execute(sql, new { ProductAgeGroupId = ProductAgeGroupData.ProductAgeGroupId, ProductAgeGroupName = ProductAgeGroupData.ProductAgeGroupName, ProductAgeGroupDescription = ProductAgeGroupData.ProductAgeGroupDescription, myTimeStamp = ProductAgeGroupData.myTimeStamp }, commandType: CommandType.Text);
                    // Zero affected rows means the timestamp no longer matched, which is reported
                    // as a concurrency conflict.
                    if (rows == 0)
                    {
                        NetWorkCode = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                NetWorkCode = -1;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes an age group by id and returns true when the statement runs without error,
        /// including when no row had that id.
        /// </summary>
        public bool Delete(int ProductAgeGroupId)
        {
            var isOk = false;

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "Delete From ProductAgeGroup " +
                              " where ( ProductAgeGroupId=@ProductAgeGroupId )";
                    cnn.Execute(sql, new { ProductAgeGroupId = ProductAgeGroupId }, commandType: CommandType.Text);
                    isOk = true;
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                // A violation of the FK_Product_ProductAgeGroup constraint means products still
                // use this group, so the raw database text is replaced with a fixed user-facing
                // message.
                if (temp.IndexOf("FK_Product_ProductAgeGroup") >= 0)
                {
                    temp = "کاربر گرامی :\nبدلیل اینکه این گروه سنی دارای کالا می باشد ، نمی توانید آنرا حذف نمایید";
                }

                DevExpress.XtraEditors.XtraMessageBox.Show(temp, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return isOk;
        }

        /// <summary>
        /// Lists age groups without timestamps. Criteria is appended as written after the FROM
        /// clause, so it must be a full clause such as a WHERE or ORDER BY, or empty for all rows.
        /// Returns an empty list on error.
        /// </summary>
        public List<ProductAgeGroupDTO> FindDTO(string Criteria)
        {
            var theData = new List<ProductAgeGroupDTO>();

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "select ProductAgeGroupId,ProductAgeGroupName,ProductAgeGroupDescription " +
                              " FROM   dbo.ProductAgeGroup " + Criteria;
                    theData = cnn.Query<ProductAgeGroupDTO>(sql, commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return theData;
        }

        #endregion Generated

        #region Additional

        /// <summary>
        /// Returns id and name of every age group, ordered by id, in a DataSet table named
        /// ProductAgeGroup, or an empty DataSet on error.
        /// </summary>
        public DataSet FindAllProductAgeGroup()
        {
            var myDT = new DataSet();
            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @" SELECT     TOP (100) PERCENT ProductAgeGroupId, ProductAgeGroupName  
 FROM         dbo.ProductAgeGroup 
 ORDER BY ProductAgeGroupId";
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (var DA = new SqlDataAdapter(cmd))
                        {
                            DA.SelectCommand = cmd;
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(myDT, "ProductAgeGroup");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            return myDT;
        }

        /// <summary>
        /// Checks that an age group id exists in the database reached by the given connection
        /// string, not the instance's own. Returns true only when a row with a positive id is
        /// found; a missing row yields 0 from QuerySingleOrDefault and so false. Errors also return
        /// false, with a message only when withMessage is set.
        /// </summary>
        public bool IsValidProductAgeGroupId(string connectionString, int ProductAgeGroupId, bool withMessage = false)
        {
            var isOk = false;
            var theNo = 0;

            try
            {
                using (var cnn = new SqlConnection(connectionString))
                {
                    var sql = @" SELECT     ISNULL(ProductAgeGroupId,0) AS ProductAgeGroupId 
 FROM         dbo.ProductAgeGroup " +
                              " WHERE     (ProductAgeGroupId = @ProductAgeGroupId)";
                    theNo = cnn.QuerySingleOrDefault<int>(sql, new { ProductAgeGroupId = ProductAgeGroupId }, commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            if (theNo > 0)
            {
                isOk = true;
            }

            return isOk;
        }

        /// <summary>
        /// Inserts an age group with the caller's id rather than a generated one, on the given
        /// connection string. IDENTITY_INSERT is switched on and off around the insert in the same
        /// batch. Returns false on any failure, for example an id that already exists, and shows
        /// the error unless withMessage is false.
        /// </summary>
        public bool Insert(string connectionString, ProductAgeGroupDATA ProductAgeGroupData, bool withMessage = true)
        {
            var isOk = false;

            using (var cnn = new SqlConnection(connectionString))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SET IDENTITY_INSERT dbo.ProductAgeGroup ON " +
                                      " Insert Into ProductAgeGroup  (ProductAgeGroupId,ProductAgeGroupName,ProductAgeGroupDescription) " +
                                      " values  (@ProductAgeGroupId,@ProductAgeGroupName,@ProductAgeGroupDescription)  " +
                                      " SET IDENTITY_INSERT dbo.ProductAgeGroup OFF ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ProductAgeGroupId", ProductAgeGroupData.ProductAgeGroupId);
                    cmd.Parameters.AddWithValue("@ProductAgeGroupName", ProductAgeGroupData.ProductAgeGroupName);
                    cmd.Parameters.AddWithValue("@ProductAgeGroupDescription", ProductAgeGroupData.ProductAgeGroupDescription);
                    try
                    {
                        cnn.Open();
                        cmd.ExecuteNonQuery();
                        isOk = true;
                    }
                    catch (Exception ex)
                    {
                        if (withMessage)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            return isOk;
        }

        /// <summary>
        /// Same query as GetById(int) but lets the caller suppress the error message; still uses
        /// the instance's connection string and returns null on no match or failure.
        /// </summary>
        public ProductAgeGroupDATA GetById(int ProductAgeGroupId, bool withMessage)
        {
            var ProductAgeGroupData = new ProductAgeGroupDATA();

            try
            {
                using (var cnn = new SqlConnection(_ConSTR))
                {
                    var sql = "select ProductAgeGroupId,ProductAgeGroupName,ProductAgeGroupDescription,myTimeStamp " +
                              " from dbo.ProductAgeGroup where (ProductAgeGroupId=@ProductAgeGroupId)";
                    ProductAgeGroupData = cnn.Query<ProductAgeGroupDATA>(sql, new { ProductAgeGroupId = ProductAgeGroupId }, commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ProductAgeGroupData = null;
                if (withMessage)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return ProductAgeGroupData;
        }

        #endregion Additional
    }

    #endregion ProductAgeGroupDA

    #region ProductAutoCodeSettingDA

    /// <summary>
    /// Stores and reads the ordered list of parts used for product auto-codes, each with a name,
    /// priority, length and selected flag.
    /// </summary>
    public class ProductAutoCodeSettingDA
    {
        private string _ConSTR;

        public ProductAutoCodeSettingDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Replaces the whole ProductAutoCodeSetting table with the given list in one transaction:
        /// truncate, then one insert per item. An empty list leaves the table empty. If any insert
        /// fails, the rollback also undoes the truncate, so the earlier rows remain. Ids are
        /// assigned anew on each save, because rows are recreated rather than updated.
        /// </summary>
        public void Insert(IList<ProductAutoCodeSettingDATA> ProductAutoCodeSetting_DATA)
        {
            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Truncate Table  dbo.ProductAutoCodeSetting  ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (var tran = cnn.BeginTransaction())
                        {
                            cmd.Transaction = tran;
                            try
                            {
                                cmd.ExecuteNonQuery();
                                // A second command is used for the inserts so the truncate command
                                // is not reused; it joins the same transaction and connection.
                                using (var cmd1 = new SqlCommand())
                                {
                                    cmd1.Transaction = tran;
                                    cmd1.Connection = cnn;
                                    cmd1.CommandType = CommandType.Text;
                                    cmd1.CommandText = "Insert Into ProductAutoCodeSetting  (Name ,Priority ,Length,IsSelect ) values    (@Name ,@Priority ,@Length,@IsSelect )";

                                    for (var x = 0; x < ProductAutoCodeSetting_DATA.Count; x++)
                                    {
                                        // Parameters are cleared on each pass because the same
                                        // command object is executed once per item.
                                        cmd1.Parameters.Clear();
                                        cmd1.Parameters.AddWithValue("@Name", ProductAutoCodeSetting_DATA[x].Name);
                                        cmd1.Parameters.AddWithValue("@Priority", ProductAutoCodeSetting_DATA[x].Priority);
                                        cmd1.Parameters.AddWithValue("@Length", ProductAutoCodeSetting_DATA[x].Length);
                                        cmd1.Parameters.AddWithValue("@IsSelect", ProductAutoCodeSetting_DATA[x].IsSelect);
                                        cmd1.ExecuteNonQuery();
                                    }
                                }

                                tran.Commit();
                            }
                            catch (Exception ex)
                            {
                                tran.Rollback();
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads all settings ordered by Priority into a list; a NULL column leaves that property
        /// at its default. Returns the rows read before any error, or an empty list if the query
        /// fails at once.
        /// </summary>
        public IList<ProductAutoCodeSettingDATA> FindDATA()
        {
            IList<ProductAutoCodeSettingDATA> ProductAutoCodeSetting_DATA = new List<ProductAutoCodeSettingDATA>();
            using (var cnn = new SqlConnection(_ConSTR))
            {
                using (var cmd = new SqlCommand())
                {
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT     ProductAutoCodeSettingId, Name, Priority, Length ,IsSelect " +
                                      " FROM    dbo.ProductAutoCodeSetting " +
                                      " ORDER BY Priority ";
                    cmd.Parameters.Clear();
                    try
                    {
                        cnn.Open();
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if (reader.HasRows)
                                {
                                    var tmpProductAutoCodeSetting_DATA = new ProductAutoCodeSettingDATA();
                                    var _ProductAutoCodeSettingId = reader.GetOrdinal("ProductAutoCodeSettingId");
                                    var _Name = reader.GetOrdinal("Name");
                                    var _Priority = reader.GetOrdinal("Priority");
                                    var _Length = reader.GetOrdinal("Length");
                                    var _IsSelect = reader.GetOrdinal("IsSelect");
                                    if (!reader.IsDBNull(_ProductAutoCodeSettingId))
                                    {
                                        tmpProductAutoCodeSetting_DATA.ProductAutoCodeSettingId = Convert.ToInt32(reader[_ProductAutoCodeSettingId]);
                                    }

                                    if (!reader.IsDBNull(_Name))
                                    {
                                        tmpProductAutoCodeSetting_DATA.Name = reader[_Name].ToString();
                                    }

                                    if (!reader.IsDBNull(_Priority))
                                    {
                                        tmpProductAutoCodeSetting_DATA.Priority = Convert.ToInt32(reader[_Priority]);
                                    }

                                    if (!reader.IsDBNull(_Length))
                                    {
                                        tmpProductAutoCodeSetting_DATA.Length = Convert.ToInt32(reader[_Length]);
                                    }

                                    if (!reader.IsDBNull(_IsSelect))
                                    {
                                        tmpProductAutoCodeSetting_DATA.IsSelect = Convert.ToBoolean(reader[_IsSelect]);
                                    }

                                    ProductAutoCodeSetting_DATA.Add(tmpProductAutoCodeSetting_DATA);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
            }

            return ProductAutoCodeSetting_DATA;
        }
    }

    #endregion ProductAutoCodeSettingDA
}
