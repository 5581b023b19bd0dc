/*
 * Reads and writes branch orders (BranchSefaresh header rows with their item and attachment rows)
 * in SQL Server, using Dapper for most reads and plain SqlCommand objects for writes and DataSet
 * reports. Insert, Update and Delete keep header, items and attachments together by opening one
 * transaction and passing the same SqlCommand to BranchSefareshItemDA and
 * BranchSefareshAttachmentDA, so the child statements run inside that transaction. Update first
 * compares the stored myTimeStamp with the copy the caller holds and reports the outcome through
 * NetWorkCode instead of throwing. The single-order reads load the header first, return null when
 * it is missing, then attach items and attachments, and some of them compute a RealExist stock
 * figure per item. Most methods catch exceptions, show a DevExpress message box and return a
 * default value, so callers must read null, 0 or an empty list as a possible failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;
using Welvevik.WinUI.Forms.stiDataSet;

namespace Welvevik.MODEL.DA
{
    /// <summary>
    /// An instance holds only the connection string, and every method opens its own short-lived
    /// connection. Instances therefore carry no per-call state and can be created freely, the same
    /// way these methods create the item and attachment DA objects they need.
    /// </summary>
    public class BranchSefareshDA
    {
        /// <summary>
        /// Set once in the constructor and never changed; every query builds a new SqlConnection
        /// from this value.
        /// </summary>
        private readonly string _ConSTR;
        /// <summary>
        /// Copies the static SplashForm.ConStr at construction time, so that value must already
        /// hold the connection string before any instance is created, and a later change to it is
        /// not seen by instances that already exist.
        /// </summary>
        public BranchSefareshDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Loads one order by id, fills TheBranchSefareshItemsFromMarkaz (the same list Insert and
        /// Update write back) and then the attachment list. It returns null only when the header
        /// query throws or finds no row. Header and items are read on two separate connections with
        /// no shared transaction, so they are two independent reads.
        /// </summary>
        public BranchSefareshDATA GetByIdByDapper(int BranchSefareshId)
        {
            var _BranchSefaresh_DATA = new BranchSefareshDATA();

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    // This header query leaves out SumFewBox and TotalVazn, so those properties
                    // keep whatever default BranchSefareshDATA gives them on the object returned
                    // here; ISNULL turns a NULL ForBranches into 0 before mapping.
                    string sqlCommand = "select BranchSefareshId,BranchSerial,BranchSefareshNumber,BranchSefareshDate,BranchSefareshTime, SumMaliat,SumAvarez,Description,UserNameOfBranch,LoadBranchSefareshInMarkaz,InvoiceIdInserting, UserOfLoadingBranchSefaresh,LastLoadingDate,LastLoadingTime,ISNULL(ForBranches,0) AS ForBranches, myTimeStamp from BranchSefaresh where BranchSefareshId=@BranchSefareshId";
                    // FirstOrDefault yields null when no row has this id; the check after the try
                    // block turns that into a null return.
                    _BranchSefaresh_DATA = Conn.Query<BranchSefareshDATA>(sqlCommand, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user rather than rethrown, and the null set next is
                // all the caller receives.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                _BranchSefaresh_DATA = null;
            }

            // Returning here skips the item and attachment loads, which both need a header object
            // to fill; callers must treat null as "not found or failed".
            if (_BranchSefaresh_DATA == null)
                return null;

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    // Every join is INNER, so an item whose AnbarId and ProductId pair has no
                    // Product_Anbar row, or whose product has no subgroup, main group or base unit
                    // row, is silently left out. TotalBeforMaliatAvarez is computed in SQL:
                    // SubTotalPrice 1000 with DiscountValue 100 gives 900. UOM is joined on
                    // BaseUOMId, so BaseUOMName is the base unit's name. There is no ORDER BY, so
                    // item order is whatever the server returns.
                    string sqlCommands = " SELECT    dbo.BranchSefareshItem.BranchSefareshItemId,dbo.Product_Anbar.Product_AnbarId,dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, dbo.BranchSefareshItem.BaseUOMId, dbo.BranchSefareshItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.BranchSefareshItem.FewInUOM,dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.SubTotalPrice, dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue,   dbo.BranchSefareshItem.SubTotalPrice - dbo.BranchSefareshItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, dbo.BranchSefareshItem.TotalPrice, dbo.BranchSefareshItem.Description  FROM dbo.BranchSefareshItem INNER JOIN  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.BranchSefareshItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.BranchSefareshItem.BranchSefareshId=@BranchSefareshId) ";

                    _BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz =
                        Conn.Query<BranchSefareshItemDATA>(sqlCommands, param: new { BranchSefareshId }, transaction: null,
                            buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                // An item query failure is reported but the header is still returned, with
                // TheBranchSefareshItemsFromMarkaz left as BranchSefareshDATA initialises it, and
                // the attachments are still loaded below.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            // Attachments are read through their own DA and connection, and this runs whether or
            // not the item query succeeded.
            var bbl = new BranchSefareshAttachmentDA();
            _BranchSefaresh_DATA.TheBranchSefareshAttachment = bbl.FillBranchSefareshAttachmentList(BranchSefareshId);
            return _BranchSefaresh_DATA;


        }

        /// <summary>
        /// Like GetByIdByDapper, but the header is chosen by a caller-supplied SQL clause and the
        /// items go into TheBranchSefareshItemGrid_Dapper, which also carries Exist, RealExist,
        /// FewBox and Vazn. Only the first header row returned is used, so a clause matching
        /// several orders gives whichever the server yields first unless it includes an ORDER BY.
        /// </summary>
        public BranchSefareshDATA GetByIdByCriteria(string Criteria)
        {
            var lResult = new BranchSefareshDATA();
            // Source of the sold and returned quantities used to adjust each item's stock figure
            // in the loop below.
            var sp = new SpeedInvoiceDA();
            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {

                    // Criteria is appended as raw SQL text right after the table name, so it must
                    // be a complete clause such as a WHERE or ORDER BY; with an empty string every
                    // order is selected and only the first one is kept.
                    string sqlCommand = "select BranchSefareshId,BranchSerial,BranchSefareshNumber,BranchSefareshDate,BranchSefareshTime, SumMaliat,SumAvarez,Description,UserNameOfBranch,LoadBranchSefareshInMarkaz,InvoiceIdInserting, UserOfLoadingBranchSefaresh,LastLoadingDate,LastLoadingTime,ISNULL(ForBranches,0) AS ForBranches, myTimeStamp, SumFewBox,TotalVazn  from BranchSefaresh " + Criteria;
                    lResult = Conn.Query<BranchSefareshDATA>(sqlCommand, null, null, true, null, CommandType.Text)
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                lResult = null;
            }

            if (lResult == null)
                return null;

            try
            {
                var itemListttt = new List<BranchSefareshItemGrid_DapperDATA>();
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    // Same joins and computed TotalBeforMaliatAvarez as in GetByIdByDapper, plus
                    // Exist, FewBox and Vazn, and sorted by ascending BranchSefareshItemId so the
                    // grid shows items in a stable order.
                    string sqlCommands = " SELECT    dbo.BranchSefareshItem.BranchSefareshItemId,dbo.Product_Anbar.Product_AnbarId, dbo.BranchSefareshItem.AnbarId,  dbo.BranchSefareshItem.ProductId, dbo.BranchSefareshItem.BaseUOMId, dbo.BranchSefareshItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  dbo.BranchSefareshItem.Few, dbo.Product_Anbar.Exist, dbo.UOM.UOMName AS BaseUOMName, dbo.BranchSefareshItem.FewInUOM,  dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.SubTotalPrice, dbo.BranchSefareshItem.DiscountPercent,  dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.SubTotalPrice - dbo.BranchSefareshItem.DiscountValue AS TotalBeforMaliatAvarez,  dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, dbo.BranchSefareshItem.TotalPrice, dbo.BranchSefareshItem.Description,  dbo.BranchSefareshItem.FewBox, dbo.BranchSefareshItem.Vazn  FROM dbo.BranchSefareshItem INNER JOIN  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.BranchSefareshItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.BranchSefareshItem.BranchSefareshId=@BranchSefareshId)  ORDER BY dbo.BranchSefareshItem.BranchSefareshItemId ";
                    // The item filter uses the id of the header actually found, not Criteria, so
                    // the items always belong to the returned header.
                    itemListttt = Conn.Query<BranchSefareshItemGrid_DapperDATA>(sqlCommands, param: new { BranchSefareshId = lResult.BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
                }

                // Each item costs two SpeedInvoiceDA calls, one for the sold total and one for the
                // returned total of its warehouse and product.
                foreach (var item in itemListttt)
                {
                    decimal SumForoshShodeh = sp.GetSumForoshSD(item.AnbarId, item.ProductId);
                    decimal SumForoshPasGereftehShodeh = sp.GetSumBargashtAzForoshSD(item.AnbarId, item.ProductId);
                    // RealExist is stock minus net sales: Exist 100 with 30 sold and 5 taken back
                    // gives 100 - (30 - 5) = 75.
                    item.RealExist = item.Exist - (SumForoshShodeh - SumForoshPasGereftehShodeh);
                }
                lResult.TheBranchSefareshItemGrid_Dapper = itemListttt;
            }
            catch (Exception ex)
            {
                // If the item query or a stock call fails, the header is still returned, without
                // the grid list assigned, and attachments are still loaded.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }


            if (lResult != null)
            {
                var bbl = new BranchSefareshAttachmentDA();
                // Attachments are looked up by the found header's id, since this method received
                // no id of its own.
                lResult.TheBranchSefareshAttachment = bbl.FillBranchSefareshAttachmentList(lResult.BranchSefareshId);
            }

            return lResult;


        }

        /// <summary>
        /// Loads the same data as GetByIdByCriteria but by id and without any message box: an
        /// exception in either the header or the item stage returns null, so a missing order and a
        /// failed query look the same to the caller. Items are sorted by item id and get the same
        /// RealExist adjustment.
        /// </summary>
        public BranchSefareshDATA GetBranchSefareshSimpleById(int BranchSefareshId)
        {
            var lResult = new BranchSefareshDATA();
            var Sumactory = new SpeedInvoiceDA();

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {

                    // Unlike GetByIdByDapper, this header query includes SumFewBox and TotalVazn.
                    string sqlCommand = "select BranchSefareshId,BranchSerial,BranchSefareshNumber,BranchSefareshDate,BranchSefareshTime, SumMaliat,SumAvarez,Description,UserNameOfBranch,LoadBranchSefareshInMarkaz,InvoiceIdInserting, UserOfLoadingBranchSefaresh,LastLoadingDate,LastLoadingTime,(ISNULL(ForBranches, 0)) as ForBranches,myTimeStamp, SumFewBox,TotalVazn  from BranchSefaresh where BranchSefareshId=@BranchSefareshId";
                    lResult = Conn.Query<BranchSefareshDATA>(sqlCommand, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception)

            {
                // The exception is swallowed; the null check below ends the method.
                lResult = null;
            }

            if (lResult == null)
                return null;

            try
            {
                List<BranchSefareshItemGrid_DapperDATA> itemList = new List<BranchSefareshItemGrid_DapperDATA>();
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommands = " SELECT    dbo.BranchSefareshItem.BranchSefareshItemId,dbo.Product_Anbar.Product_AnbarId,dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId, dbo.BranchSefareshItem.BaseUOMId, dbo.BranchSefareshItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode,  dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few, dbo.Product_Anbar.Exist,  dbo.UOM.UOMName AS BaseUOMName, dbo.BranchSefareshItem.FewInUOM,dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.SubTotalPrice, dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue,   dbo.BranchSefareshItem.SubTotalPrice - dbo.BranchSefareshItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, dbo.BranchSefareshItem.TotalPrice, dbo.BranchSefareshItem.Description,   dbo.BranchSefareshItem.FewBox, dbo.BranchSefareshItem.Vazn  FROM dbo.BranchSefareshItem INNER JOIN  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.BranchSefareshItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.BranchSefareshItem.BranchSefareshId=@BranchSefareshId)  ORDER BY dbo.BranchSefareshItem.BranchSefareshItemId ";
                    itemList = Conn.Query<BranchSefareshItemGrid_DapperDATA>(sqlCommands, param: new { BranchSefareshId }, transaction: null,
                        buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
                }

                foreach (var item in itemList)
                {
                    // Net sales for the item's warehouse and product, taken from the two
                    // SpeedInvoiceDA totals.
                    decimal SumForoshShodeh = Sumactory.GetSumForoshSD(item.AnbarId, item.ProductId);
                    decimal SumForoshPasGereftehShodeh = Sumactory.GetSumBargashtAzForoshSD(item.AnbarId, item.ProductId);
                    // Exist 40 with 12 sold and 2 taken back gives 40 - (12 - 2) = 30.
                    item.RealExist = item.Exist - (SumForoshShodeh - SumForoshPasGereftehShodeh);
                }
                lResult.TheBranchSefareshItemGrid_Dapper = itemList;
            }
            catch (Exception)
            {
                // Unlike GetByIdByCriteria, a failure while loading items discards the header as
                // well, so a result is either complete with items or null.
                lResult = null;
            }

            if (lResult == null)
                return null;

            var bbl = new BranchSefareshAttachmentDA();
            // The attachment load sits outside every try block here, so any exception it raises
            // reaches the caller.
            lResult.TheBranchSefareshAttachment = bbl.FillBranchSefareshAttachmentList(BranchSefareshId);
            return lResult;


        }

        /// <summary>
        /// Removes an order's items, its attachments and then its header inside one transaction.
        /// Errors are shown in a message box and not rethrown, and the method returns nothing, so
        /// the caller cannot tell from the call whether the order was deleted.
        /// </summary>
        public void Delete(int BranchSefareshId)
        {
            var bA = new BranchSefareshItemDA();
            var bl = new BranchSefareshAttachmentDA();
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                try
                {
                    Conn.Open();
                    using (SqlTransaction myTran = Conn.BeginTransaction())
                    {
                        try
                        {
                            // One command is shared by all three deletes; it already carries the
                            // connection and transaction, so the child DA deletes run inside
                            // myTran.
                            using (SqlCommand myCom = new SqlCommand())
                            {
                                myCom.Connection = Conn;
                                myCom.Transaction = myTran;
                                myCom.CommandType = CommandType.Text;

                                // Child rows go first, so the committed state never keeps item or
                                // attachment rows for a header that was removed.
                                bA.Delete(BranchSefareshId, myCom);
                                bl.Delete(BranchSefareshId, myCom);

                                // The child deletes ran on this same command, so its type, text
                                // and parameters are reset before the header delete.
                                myCom.CommandType = CommandType.Text;
                                myCom.CommandText = "delete from BranchSefaresh  where BranchSefareshId=@BranchSefareshId";
                                myCom.Parameters.Clear();
                                myCom.Parameters.AddWithValue("@BranchSefareshId", BranchSefareshId);
                                myCom.ExecuteNonQuery();

                                // Commit happens only after all three deletes succeed; an
                                // exception at any step lands in the catch below and rolls back
                                // every one of them.
                                myTran.Commit();
                            }

                        }
                        catch (Exception ex)
                        {
                            myTran.Rollback();
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // This outer handler covers failures of Conn.Open or BeginTransaction, where
                    // no transaction exists yet and so nothing needs rolling back.
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Returns the single value produced by the stored procedure
        /// RETURN_MAX_BranchSefareshNumber, 1 when that value is NULL, and 0 when the call throws.
        /// </summary>
        public int MaxBranchSefareshNumber()
        {

            int Max = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.StoredProcedure;
                    myCom.CommandText = "RETURN_MAX_BranchSefareshNumber";
                    myCom.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        object rows = myCom.ExecuteScalar();
                        // A NULL result comes back as DBNull, whose text is the empty string, so
                        // Max becomes 1 in that case; any other value is converted to int.
                        if (rows.ToString() == "")
                        {
                            Max = 1;
                        }
                        else
                        {
                            Max = Convert.ToInt32(rows);
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
            }

            return Max;
        }

        /// <summary>
        /// Inserts a new order through the stored procedure InsertToBranchSefaresh, then its items
        /// and attachments, all in one transaction, and returns the new id or 0 when nothing was
        /// saved. Both TheBranchSefareshItemsFromMarkaz and TheBranchSefareshAttachment must be
        /// non-null because their Count is read; empty lists insert the header only. The new id is
        /// written into the passed object and each of its children.
        /// </summary>
        public int Insert(BranchSefareshDATA BranchSefaresh_DATA)
        {
            var bA = new BranchSefareshItemDA();
            var bl = new BranchSefareshAttachmentDA();

            int rt = 0;
            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {

                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.StoredProcedure;
                    myCom.CommandText = "InsertToBranchSefaresh";
                    myCom.Parameters.Clear();

                    // Parameters are added before the connection opens, and AddWithValue takes
                    // each SQL type from the .NET value given.
                    myCom.Parameters.AddWithValue("@BranchSerial", BranchSefaresh_DATA.BranchSerial);
                    myCom.Parameters.AddWithValue("@BranchSefareshNumber", BranchSefaresh_DATA.BranchSefareshNumber);
                    myCom.Parameters.AddWithValue("@BranchSefareshDate", BranchSefaresh_DATA.BranchSefareshDate);
                    myCom.Parameters.AddWithValue("@BranchSefareshTime", BranchSefaresh_DATA.BranchSefareshTime);
                    myCom.Parameters.AddWithValue("@SumMaliat", BranchSefaresh_DATA.SumMaliat);
                    myCom.Parameters.AddWithValue("@SumAvarez", BranchSefaresh_DATA.SumAvarez);
                    myCom.Parameters.AddWithValue("@Description", BranchSefaresh_DATA.Description);
                    myCom.Parameters.AddWithValue("@UserNameOfBranch", BranchSefaresh_DATA.UserNameOfBranch);
                    myCom.Parameters.AddWithValue("@ForBranches", BranchSefaresh_DATA.ForBranches);
                    myCom.Parameters.AddWithValue("@SumFewBox", BranchSefaresh_DATA.SumFewBox);
                    myCom.Parameters.AddWithValue("@TotalVazn", BranchSefaresh_DATA.TotalVazn);

                    try
                    {
                        Conn.Open();

                        using (SqlTransaction myTran = Conn.BeginTransaction())
                        {
                            // The transaction can be set on the command only after
                            // BeginTransaction; from here every statement on myCom, including the
                            // child inserts, runs inside it.
                            myCom.Transaction = myTran;
                            try
                            {
                                // The first column of the first row the procedure returns is read
                                // as the new id; a null result leaves rt at 0, and that 0 is then
                                // stamped on the children too.
                                object rows = myCom.ExecuteScalar();
                                rt = 0;
                                if (rows != null)
                                {
                                    rt = Convert.ToInt32(rows);
                                }

                                BranchSefaresh_DATA.BranchSefareshId = rt;

                                for (var i = 0; i < BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz.Count; i++)
                                {
                                    // Each item gets the new header id before its insert so its
                                    // row links to this order; the objects in the caller's list
                                    // are changed in place.
                                    BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz[i].BranchSefareshId = rt;

                                    bA.Insert(BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz[i], myCom);
                                }



                                for (var i = 0; i < BranchSefaresh_DATA.TheBranchSefareshAttachment.Count; i++)
                                {
                                    BranchSefaresh_DATA.TheBranchSefareshAttachment[i].BranchSefareshId = rt;

                                    // Attachments are inserted through the same shared command and
                                    // therefore join the same transaction as the header and items.
                                    bl.Insert(BranchSefaresh_DATA.TheBranchSefareshAttachment[i], myCom);
                                }
                                // Commit comes only after all children; any exception before it
                                // rolls back the header as well, and rt is reset to 0 so 0 always
                                // means nothing was saved.
                                myTran.Commit();



                            }
                            catch (Exception ex)
                            {
                                myTran.Rollback();
                                rt = 0;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or starting the transaction fails;
                        // rt is still 0 at that point.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }



                }

            }

            return rt;

        }

        /// <summary>
        /// Reads the stored myTimeStamp bytes of one header, returning null when the row does not
        /// exist or the query throws. Within this class it is called only by Update, for its first
        /// concurrency check.
        /// </summary>
        private byte[] GetMyTimeStamp(int BranchSefareshId)
        {
            var myTimeStamp = default(byte[]);

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT   myTimeStamp  FROM         dbo.BranchSefaresh  where BranchSefareshId=@BranchSefareshId";
                    myTimeStamp = Conn.Query<byte[]>(sqlCommand, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                myTimeStamp = null;
            }

            return myTimeStamp;
        }

        /// <summary>
        /// Saves changes to an existing order and reports through NetWorkCode: 0 saved, 1 the
        /// stored myTimeStamp no longer matches BranchSefaresh_DATA.MyTimeStamp or the guarded
        /// UPDATE matched no row, -1 the order was not found or an exception occurred. It writes
        /// header fields other than BranchSerial, ForBranches and the loading fields, and replaces
        /// all items and attachments.
        /// </summary>
        public void Update(BranchSefareshDATA BranchSefaresh_DATA, out int NetWorkCode)
        {
            NetWorkCode = 0;
            var _Table_MyTimeStampCLOB_DATA = GetMyTimeStamp(BranchSefaresh_DATA.BranchSefareshId);
            if (_Table_MyTimeStampCLOB_DATA == null)
            {
                NetWorkCode = -1;
                return;
            }

            // Compares the stored stamp with the caller's copy byte by byte over the stored
            // length, each byte as its decimal text; a stored byte 10 against a held byte 11 gives
            // "10" versus "11", so NetWorkCode becomes 1 and nothing is written. MyTimeStamp must
            // be non-null and at least that long, since this loop runs outside any try block.
            int myLen = _Table_MyTimeStampCLOB_DATA.GetLength(0);
            for (int i = 0; i < myLen; i++)
            {
                string serverTimeStamp = BranchSefaresh_DATA.MyTimeStamp.GetValue(i).ToString();
                string currentTimeStamp = _Table_MyTimeStampCLOB_DATA.GetValue(i).ToString();
                if (serverTimeStamp != currentTimeStamp)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            var bA = new BranchSefareshItemDA();
            var bl = new BranchSefareshAttachmentDA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.Text;
                    // The WHERE also requires myTimeStamp to match, so if the row changes between
                    // the byte check above and this statement the UPDATE affects zero rows, which
                    // is handled as a conflict.
                    myCom.CommandText = "Update BranchSefaresh  set BranchSefareshNumber=@BranchSefareshNumber,BranchSefareshDate=@BranchSefareshDate,BranchSefareshTime=@BranchSefareshTime,SumMaliat=@SumMaliat,SumAvarez=@SumAvarez,Description=@Description,UserNameOfBranch=@UserNameOfBranch,SumFewBox=@SumFewBox,TotalVazn=@TotalVazn where BranchSefareshId=@BranchSefareshId and myTimeStamp=@myTimeStamp ";
                    myCom.Parameters.Clear();

                    myCom.Parameters.AddWithValue("@BranchSefareshId", BranchSefaresh_DATA.BranchSefareshId);
                    myCom.Parameters.AddWithValue("@BranchSefareshNumber", BranchSefaresh_DATA.BranchSefareshNumber);
                    myCom.Parameters.AddWithValue("@BranchSefareshDate", BranchSefaresh_DATA.BranchSefareshDate);
                    myCom.Parameters.AddWithValue("@BranchSefareshTime", BranchSefaresh_DATA.BranchSefareshTime);
                    myCom.Parameters.AddWithValue("@SumMaliat", BranchSefaresh_DATA.SumMaliat);
                    myCom.Parameters.AddWithValue("@SumAvarez", BranchSefaresh_DATA.SumAvarez);
                    myCom.Parameters.AddWithValue("@Description", BranchSefaresh_DATA.Description);
                    myCom.Parameters.AddWithValue("@UserNameOfBranch", BranchSefaresh_DATA.UserNameOfBranch);
                    myCom.Parameters.AddWithValue("@SumFewBox", BranchSefaresh_DATA.SumFewBox);
                    myCom.Parameters.AddWithValue("@TotalVazn", BranchSefaresh_DATA.TotalVazn);
                    myCom.Parameters.AddWithValue("@myTimeStamp", BranchSefaresh_DATA.MyTimeStamp);


                    try
                    {
                        Conn.Open();
                        using (SqlTransaction myTran = Conn.BeginTransaction())
                        {

                            myCom.Transaction = myTran;
                            try
                            {
                                // Zero affected rows means the id or stamp no longer matches; the
                                // transaction is rolled back and the method returns with
                                // NetWorkCode 1 before any item or attachment is touched.
                                if (myCom.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTran.Rollback();
                                    return;
                                }

                                // Items are replaced as a whole: every existing item row of the
                                // order is deleted and the passed list reinserted, so the list
                                // becomes the complete item set and an empty list leaves the order
                                // with no items.
                                bA.Delete(BranchSefaresh_DATA.BranchSefareshId, myCom);
                                for (var i = 0; i < BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz.Count; i++)
                                {
                                    BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz[i].BranchSefareshId = BranchSefaresh_DATA.BranchSefareshId;

                                    bA.Insert(BranchSefaresh_DATA.TheBranchSefareshItemsFromMarkaz[i], myCom);
                                }


                                // Attachments follow the same delete-then-insert rule as the
                                // items, on the same command and transaction.
                                bl.Delete(BranchSefaresh_DATA.BranchSefareshId, myCom);
                                for (var i = 0; i < BranchSefaresh_DATA.TheBranchSefareshAttachment.Count; i++)
                                {
                                    BranchSefaresh_DATA.TheBranchSefareshAttachment[i].BranchSefareshId = BranchSefaresh_DATA.BranchSefareshId;

                                    bl.Insert(BranchSefaresh_DATA.TheBranchSefareshAttachment[i], myCom);
                                }


                                // Commit only after header, items and attachments all succeed;
                                // NetWorkCode stays 0 in that case.
                                myTran.Commit();

                            }
                            catch (Exception ex)
                            {
                                myTran.Rollback();
                                NetWorkCode = -1;
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers failures of Conn.Open or BeginTransaction, before any statement
                        // has run.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }

                }

            }


        }

        /// <summary>
        /// Writes only the fields recording that the order was loaded into an invoice (flag,
        /// invoice id, user, date and time), by id and outside any transaction. There is no
        /// timestamp check, the affected row count is ignored, and errors are shown rather than
        /// thrown.
        /// </summary>
        public void Update_ConvertBranchSefareshToInvoice(BranchSefareshDATA BranchSefaresh_DATA)
        {
            var bl = new BranchSefareshAttachmentDA();
            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "update BranchSefaresh set LoadBranchSefareshInMarkaz=@LoadBranchSefareshInMarkaz,InvoiceIdInserting=@InvoiceIdInserting,UserOfLoadingBranchSefaresh=@UserOfLoadingBranchSefaresh, LastLoadingDate=@LastLoadingDate,LastLoadingTime=@LastLoadingTime  where BranchSefareshId=@BranchSefareshId";
                    Conn.Execute(sqlCommand, param: new { BranchSefaresh_DATA.BranchSefareshId, BranchSefaresh_DATA.LoadBranchSefareshInMarkaz, BranchSefaresh_DATA.InvoiceIdInserting, BranchSefaresh_DATA.UserOfLoadingBranchSefaresh, BranchSefaresh_DATA.LastLoadingDate, BranchSefaresh_DATA.LastLoadingTime }, transaction: null, commandTimeout: default(int?), commandType: CommandType.Text);

                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Fills a typed DataSet with two tables, one of order headers and one of order items,
        /// filtered by the same Criteria text. That text must be valid for both queries: both
        /// contain dbo.BranchSefaresh, but only the first joins Branches and Invoice and only the
        /// second joins the item, product and warehouse tables, so a condition on
        /// dbo.BranchSefaresh columns works in both.
        /// </summary>
        public BranchSefaresh_DataSet FindDataSetDTO(string Criteria)
        {
            BranchSefaresh_DataSet LResult = new BranchSefaresh_DataSet();
            SpeedInvoiceDA Sumactoy = new SpeedInvoiceDA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.Text;
                    // The CASE expressions turn a NULL or 0 SabtInMarkaz and
                    // LoadBranchSefareshInMarkaz into one fixed text label and any other value
                    // into a second label. The LEFT JOIN leaves InvoiceNumber NULL for orders not
                    // loaded into an invoice, while the INNER JOIN on Branches drops orders whose
                    // BranchSerial has no branch row.
                    myCom.CommandText = "SELECT     dbo.BranchSefaresh.BranchSefareshId,dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.BranchSefaresh.BranchSefareshNumber,   dbo.BranchSefaresh.UserNameOfBranch, dbo.BranchSefaresh.BranchSefareshDate,  dbo.BranchSefaresh.BranchSefareshTime,  ISNULL(dbo.BranchSefaresh.Description, '') AS Description , CASE WHEN isnull(dbo.BranchSefaresh.SabtInMarkaz, 0) = 0 THEN 'ثبت نشده در مرکز' ELSE 'ثبت شده در مرکز' END AS SabtInMarkaz, dbo.BranchSefaresh.SabtInMarkazDate,  dbo.BranchSefaresh.SabtInMarkazTime ,  CASE WHEN isnull(dbo.BranchSefaresh.LoadBranchSefareshInMarkaz, 0) = 0 THEN 'فراخوانی نشده' ELSE 'فراخوانی شده در فاکتور' END AS LoadBranchSefareshInMarkaz,  dbo.Invoice.InvoiceNumber, dbo.BranchSefaresh.UserOfLoadingBranchSefaresh, dbo.BranchSefaresh.LastLoadingDate, dbo.BranchSefaresh.LastLoadingTime,  dbo.BranchSefaresh.SumFewBox, dbo.BranchSefaresh.TotalVazn  FROM         dbo.BranchSefaresh INNER JOIN  dbo.Branches ON dbo.Branches.BranchSerial=dbo.BranchSefaresh.BranchSerial LEFT OUTER JOIN  dbo.Invoice ON dbo.Invoice.InvoiceId = dbo.BranchSefaresh.InvoiceIdInserting ";
                    myCom.CommandText = myCom.CommandText + Criteria;

                    myCom.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCom))
                        {
                            myda.SelectCommand = myCom;
                            // A CommandTimeout of 0 lets these report queries run with no time
                            // limit.
                            myda.SelectCommand.CommandTimeout = 0;
                            // Fill adds the rows to the table with this name in LResult, creating
                            // that table if the DataSet does not already have it.
                            myda.Fill(LResult, "اطلاعات سفارش");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only shown; the item query below still runs and the
                        // DataSet is returned with whatever was filled.
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }
                // Runs on the connection opened above; if that open failed, SqlDataAdapter.Fill
                // opens the closed connection itself and closes it again afterwards.
                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.Text;
                    myCom.CommandText = @" ;with MojodiCTE AS (
 
          SELECT p.AnbarId,p.ProductId,p.Exist,
          p.Exist - ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS RealExist, ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS SumFewInSpeedInvoiceItem
         from dbo.Product_Anbar p left join
     (SpeedInvoiceItem fr INNER join
         SpeedInvoice s on s.SpeedInvoiceId = fr.SpeedInvoiceId and s.StatusId = 1)
     on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId
         group by p.AnbarId,p.ProductId,p.Exist)  

         SELECT dbo.BranchSefaresh.BranchSefareshId, dbo.BranchSefareshItem.BranchSefareshItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,
          dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few, 
          dbo.UOM.UOMName, dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.TotalPrice + dbo.BranchSefareshItem.Maliat + dbo.BranchSefareshItem.Avarez AS TotalPrice, 
            dbo.BranchSefareshItem.Description,  dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, 
          dbo.Product.ProductFanniCode, dbo.BranchSefareshItem.FewInUOM, dbo.BranchSefareshItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName,
         STR(cast((dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) as decimal(18, 6))) + ' ' + UOM_1.UOMName  AS UnitMoadel,        
                dbo.Product_Anbar.Exist ,CAST(m.RealExist as decimal(18, 6)) as RealExist , dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId ,
         ISNULL(dbo.BranchSefareshItem.RealExistInBranch, 0.0) AS RealExistInBranch, dbo.BranchSefareshItem.FewBox, dbo.BranchSefareshItem.Vazn
        FROM dbo.BranchSefaresh INNER JOIN
        dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN
        dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
        dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
        dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN
        dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN
        dbo.UOM ON dbo.BranchSefareshItem.UOMId = dbo.UOM.UOMId INNER JOIN
            dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN
            dbo.UOM AS UOM_1 ON dbo.BranchSefareshItem.BaseUOMId = UOM_1.UOMId left join
            MojodiCTE m on m.AnbarId = dbo.BranchSefareshItem.AnbarId and m.ProductId = dbo.BranchSefareshItem.ProductId ";

                    // Criteria lands after the final LEFT JOIN, so a WHERE clause here filters
                    // item rows; UOMName comes from the item's UOMId and BaseUOMName from its
                    // BaseUOMId.
                    myCom.CommandText = myCom.CommandText + Criteria;

                    myCom.Parameters.Clear();
                    try
                    {
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCom))
                        {
                            myda.SelectCommand = myCom;
                            myda.SelectCommand.CommandTimeout = 0;
                            myda.Fill(LResult, "اطلاعات اقلام سفارش");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }



            }

            return LResult;


        }

        /// <summary>
        /// Returns one flat table with a row per order item, the header columns repeated on every
        /// row; orders without items do not appear because the item join is INNER. The item
        /// description is renamed RowDescription so it does not clash with the header Description,
        /// and TotalVazn, SumFewBox, FewBox and Vazn are turned from NULL into 0.
        /// </summary>
        public BranchSefareshListi_DataSet FindDataSetDTOListi(string Criteria)
        {
            BranchSefareshListi_DataSet LResult = new BranchSefareshListi_DataSet();
            SpeedInvoiceDA Sumactoy = new SpeedInvoiceDA();

            using (SqlConnection Conn = new SqlConnection(_ConSTR))
            {


                using (SqlCommand myCom = new SqlCommand())
                {
                    myCom.Connection = Conn;
                    myCom.CommandType = CommandType.Text;
                    // Same MojodiCTE stock calculation, STR-based UnitMoadel and TotalPrice sum as
                    // the item queries in FindDataSetDTO and
                    // FindDataSetDownBranchSefareshDapperDTO, joined here to the header, branch
                    // and invoice columns.
                    myCom.CommandText = @"  ;with MojodiCTE AS (
 
         SELECT p.AnbarId,p.ProductId,p.Exist,
         p.Exist - ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS RealExist, ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS SumFewInSpeedInvoiceItem
         from dbo.Product_Anbar p left join
     (SpeedInvoiceItem fr INNER join
         SpeedInvoice s on s.SpeedInvoiceId = fr.SpeedInvoiceId and s.StatusId = 1)
     on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId
         group by p.AnbarId,p.ProductId,p.Exist)
     
      SELECT dbo.BranchSefaresh.BranchSefareshId,dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.BranchSefaresh.BranchSefareshNumber, 
      dbo.BranchSefaresh.UserNameOfBranch, dbo.BranchSefaresh.BranchSefareshDate,  dbo.BranchSefaresh.BranchSefareshTime, ISNULL(dbo.BranchSefaresh.Description, '') AS Description,    
     CASE WHEN isnull(dbo.BranchSefaresh.SabtInMarkaz, 0) = 0 THEN 'ثبت نشده در مرکز' ELSE 'ثبت شده در مرکز' END AS SabtInMarkaz, dbo.BranchSefaresh.SabtInMarkazDate, 
      dbo.BranchSefaresh.SabtInMarkazTime ,  CASE WHEN isnull(dbo.BranchSefaresh.LoadBranchSefareshInMarkaz, 0) = 0 THEN 'فراخوانی نشده' ELSE 'فراخوانی شده در فاکتور' END AS LoadBranchSefareshInMarkaz,   
      dbo.Invoice.InvoiceNumber, dbo.BranchSefaresh.UserOfLoadingBranchSefaresh, dbo.BranchSefaresh.LastLoadingDate, dbo.BranchSefaresh.LastLoadingTime,  
      dbo.BranchSefareshItem.BranchSefareshItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, 
      dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few,  dbo.UOM.UOMName, dbo.BranchSefareshItem.Price, 
      dbo.BranchSefareshItem.TotalPrice + dbo.BranchSefareshItem.Maliat + dbo.BranchSefareshItem.Avarez AS TotalPrice, dbo.BranchSefareshItem.Description AS RowDescription, 
      dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, dbo.Product.ProductFanniCode, 
      dbo.BranchSefareshItem.FewInUOM,  dbo.BranchSefareshItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName, 
      STR(cast((dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) as decimal(18, 6))) + ' ' + UOM_1.UOMName  AS UnitMoadel, dbo.Product_Anbar.Exist , 
      CAST(m.RealExist as decimal(18, 6)) as RealExist  , dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId , ISNULL(dbo.BranchSefareshItem.RealExistInBranch, 0.0) AS RealExistInBranch, 
     ISNULL(dbo.BranchSefaresh.TotalVazn, 0.0) as TotalVazn, ISNULL(dbo.BranchSefaresh.SumFewBox, 0) AS SumFewBox, ISNULL( dbo.BranchSefareshItem.FewBox, 0) AS FewBox, ISNULL( dbo.BranchSefareshItem.Vazn, 0.0) as Vazn 
    FROM dbo.BranchSefaresh INNER JOIN
     dbo.Branches ON dbo.Branches.BranchSerial = dbo.BranchSefaresh.BranchSerial INNER JOIN
     dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN
     dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN
     dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN
     dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
     dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
     dbo.UOM ON dbo.BranchSefareshItem.UOMId = dbo.UOM.UOMId INNER JOIN 
     dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
      dbo.UOM AS UOM_1 ON dbo.BranchSefareshItem.BaseUOMId = UOM_1.UOMId LEFT OUTER JOIN 
       dbo.Invoice ON dbo.Invoice.InvoiceId = dbo.BranchSefaresh.InvoiceIdInserting  left join 
         MojodiCTE m on m.AnbarId = dbo.BranchSefareshItem.AnbarId and m.ProductId = dbo.BranchSefareshItem.ProductId ";

                    // Criteria follows the last join, so a WHERE clause here may use any joined
                    // table, header and item columns alike.
                    myCom.CommandText = myCom.CommandText + Criteria;

                    myCom.Parameters.Clear();
                    try
                    {
                        Conn.Open();
                        using (SqlDataAdapter myda = new SqlDataAdapter(myCom))
                        {
                            myda.SelectCommand = myCom;
                            myda.SelectCommand.CommandTimeout = 0;
                            // Fill creates or appends to the named table in LResult; on failure
                            // the message is shown and the DataSet is returned as filled so far.
                            myda.Fill(LResult, "اطلاعات سفارش");
                        }
                    }
                    catch (Exception ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                    }
                }

            }

            return LResult;


        }

        /// <summary>
        /// Dapper version of the header part of FindDataSetDTO, with the same labels, joins and raw
        /// Criteria text appended after the FROM clause. On failure it shows the message and
        /// returns an empty list, never null.
        /// </summary>
        public List<BranchSefareshTopDapperDTO> FindDataSetTopBranchSefareshDapperDTO(string Criteria)
        {
            var lResult = new List<BranchSefareshTopDapperDTO>();

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     dbo.BranchSefaresh.BranchSefareshId,dbo.Branches.BranchName, dbo.BranchSefaresh.BranchSerial, dbo.BranchSefaresh.BranchSefareshNumber,   dbo.BranchSefaresh.BranchSefareshDate,  dbo.BranchSefaresh.BranchSefareshTime,  dbo.BranchSefaresh.UserNameOfBranch,ISNULL(dbo.BranchSefaresh.Description, '') AS Description , CASE WHEN isnull(dbo.BranchSefaresh.SabtInMarkaz, 0) = 0 THEN 'ثبت نشده در مرکز' ELSE 'ثبت شده در مرکز' END AS SabtInMarkaz, dbo.BranchSefaresh.SabtInMarkazDate,  dbo.BranchSefaresh.SabtInMarkazTime ,  CASE WHEN isnull(dbo.BranchSefaresh.LoadBranchSefareshInMarkaz, 0) = 0 THEN 'فراخوانی نشده' ELSE 'فراخوانی شده در فاکتور' END AS LoadBranchSefareshInMarkaz,  dbo.Invoice.InvoiceNumber, dbo.BranchSefaresh.UserOfLoadingBranchSefaresh, dbo.BranchSefaresh.LastLoadingDate, dbo.BranchSefaresh.LastLoadingTime,  dbo.BranchSefaresh.TotalVazn, dbo.BranchSefaresh.SumFewBox  FROM         dbo.BranchSefaresh INNER JOIN  dbo.Branches ON dbo.Branches.BranchSerial=dbo.BranchSefaresh.BranchSerial LEFT OUTER JOIN  dbo.Invoice ON dbo.Invoice.InvoiceId = dbo.BranchSefaresh.InvoiceIdInserting " + Criteria;
                    lResult = Conn.Query<BranchSefareshTopDapperDTO>(sqlCommand, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return lResult;
        }

        /// <summary>
        /// Item rows of one order for the lower grid, with RealExist from MojodiCTE and the order
        /// id passed as a parameter. It returns an empty list both when the order has no items and
        /// when the query fails.
        /// </summary>
        public List<BranchSefareshDownDapperDTO> FindDataSetDownBranchSefareshDapperDTO(int BranchSefareshId)
        {
            var cda = new CommonDA();
            var sp = new SpeedInvoiceDA();

            var lResult = new List<BranchSefareshDownDapperDTO>();

            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    // TotalPrice here is the item TotalPrice plus Maliat plus Avarez, so 900 with
                    // 81 and 9 becomes 990; FewBox and Vazn are turned from NULL into 0 so the
                    // mapped DTO gets numbers.
                    string sqlCommand = @" ;with MojodiCTE AS (
 
       SELECT p.AnbarId,p.ProductId,p.Exist,
        p.Exist - ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS RealExist, ISNULL(SUM(fr.Few * fr.FewInUOM), 0) AS SumFewInSpeedInvoiceItem
        from dbo.Product_Anbar p left join
    (SpeedInvoiceItem fr INNER join
        SpeedInvoice s on s.SpeedInvoiceId = fr.SpeedInvoiceId and s.StatusId = 1)
    on fr.AnbarId = p.AnbarId And fr.ProductId = p.ProductId
        group by p.AnbarId,p.ProductId,p.Exist)
     
      SELECT dbo.BranchSefaresh.BranchSefareshId, dbo.BranchSefareshItem.BranchSefareshItemId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  
      dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few,   
      dbo.UOM.UOMName, dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.TotalPrice + dbo.BranchSefareshItem.Maliat + dbo.BranchSefareshItem.Avarez AS TotalPrice,  
        dbo.BranchSefareshItem.Description,  dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, 
      dbo.Product.ProductFanniCode, dbo.BranchSefareshItem.FewInUOM, dbo.BranchSefareshItem.SubTotalPrice, UOM_1.UOMName AS BaseUOMName,  
      STR(cast((dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) as decimal(18, 6))) + ' ' + UOM_1.UOMName  AS UnitMoadel,    
             dbo.Product_Anbar.Exist ,CAST(m.RealExist as decimal(18, 6)) as RealExist , dbo.BranchSefareshItem.AnbarId, dbo.BranchSefareshItem.ProductId ,   
       ISNULL(dbo.BranchSefareshItem.RealExistInBranch, 0.0) AS RealExistInBranch, ISNULL( dbo.BranchSefareshItem.FewBox, 0) AS FewBox, ISNULL( dbo.BranchSefareshItem.Vazn, 0.0) as Vazn 
       FROM dbo.BranchSefaresh INNER JOIN 
       dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN 
       dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
       dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN 
       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  
        dbo.UOM ON dbo.BranchSefareshItem.UOMId = dbo.UOM.UOMId INNER JOIN   
       dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   
       dbo.UOM AS UOM_1 ON dbo.BranchSefareshItem.BaseUOMId = UOM_1.UOMId left join   
        MojodiCTE m on m.AnbarId = dbo.BranchSefareshItem.AnbarId and m.ProductId = dbo.BranchSefareshItem.ProductId 
 WHERE ( dbo.BranchSefaresh.BranchSefareshId=@BranchSefareshId) ";
                    lResult = Conn.Query<BranchSefareshDownDapperDTO>(sqlCommand, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return lResult;
        }


        /// <summary>
        /// Turns an order's items into invoice item rows for loading into an invoice. Several
        /// columns are constants (Arz 1, Tool 1, PercentFromKharid 0, empty ProductSerial) and
        /// ProductArea repeats Few; JozPrice comes from Product.SalePrice while Price keeps the
        /// order's price. There is no try block, so any exception reaches the caller.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> GetBranchSefareshItemForInvoiceF(int BranchSefareshId)
        {
            var lResult = new List<InvoiceFItemGrid_DapperDATA>();
            using (IDbConnection Conn = new SqlConnection(_ConSTR))
            {
                string sqlCommands = " SELECT  dbo.Product_Anbar.Product_AnbarId, dbo.BranchSefareshItem.AnbarId,  dbo.BranchSefareshItem.ProductId, dbo.BranchSefareshItem.BaseUOMId, dbo.BranchSefareshItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.BranchSefareshItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.BranchSefareshItem.FewInUOM, dbo.Product.SalePrice AS JozPrice,dbo.BranchSefareshItem.Price, dbo.BranchSefareshItem.SubTotalPrice, dbo.BranchSefareshItem.DiscountPercent, dbo.BranchSefareshItem.DiscountValue,   dbo.BranchSefareshItem.SubTotalPrice - dbo.BranchSefareshItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.BranchSefareshItem.Maliat, dbo.BranchSefareshItem.Avarez, dbo.BranchSefareshItem.TotalPrice, dbo.BranchSefareshItem.Description,   1 as Arz, 1 as Tool, dbo.BranchSefareshItem.Few as ProductArea, 0 as PercentFromKharid, dbo.Product.PurchasePrice,   dbo.Product.AvePurchasePrice,'' as ProductSerial, dbo.BranchSefareshItem.Vazn, dbo.BranchSefareshItem.FewBox   FROM dbo.BranchSefareshItem INNER JOIN  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.BranchSefareshItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.BranchSefareshItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.BranchSefareshItem.BranchSefareshId=@BranchSefareshId) ";
                lResult = Conn.Query<InvoiceFItemGrid_DapperDATA>(sqlCommands, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
            }
            return lResult;
        }

        /// <summary>
        /// QuerySingle throws when zero or more than one Branches row has this serial; the catch
        /// shows the message and the method returns 0, so 0 covers not found, ambiguous and failed
        /// alike.
        /// </summary>
        public int GetCustomerIdFromBranchSerialByDapper(string BranchSerial)
        {
            var lResult = 0;
            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = "SELECT     CustomerId  FROM dbo.Branches   WHERE (BranchSerial = @BranchSerial) ";
                    lResult = Conn.QuerySingle<int>(sqlCommand, param: new { BranchSerial }, transaction: null, commandTimeout: default(int?), commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return lResult;
        }

        public int ForBranchesCount()
        {
            var Result = 0;
            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    // NULL ForBranches counts as 0 and is excluded; the filter is the same as in
                    // FindSefareshListForBranchesDTO, so both see the same set of orders. Returns
                    // 0 on failure.
                    string sqlCommand = "SELECT     COUNT(BranchSefareshId) AS ForBranchesCount  FROM dbo.BranchSefaresh  WHERE(ISNULL(ForBranches, 0) = 1) ";
                    Result = Conn.QuerySingle<int>(sqlCommand, param: null,
                        transaction: null, commandTimeout: default(int?), commandType: CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

           
            
            return Result;
        }

        /// <summary>
        /// Returns one row per product of the order: FewSefareshShodeh sums Few * FewInUOM over its
        /// item rows, so 3 x 12 and 2 x 6 give 48. Grouping also uses the item's ProductCode, so
        /// one product stored under two codes yields two rows. FewFactorShodeh and FewDiff come
        /// back from the query as 0.0.
        /// </summary>
        public List<DiffFewSefareshAndInvoicedDTO> FindDiffFewSefareshAndInvoicedList(int BranchSefareshId)
        {
            var lResult = new List<DiffFewSefareshAndInvoicedDTO>();
            try
            {
                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = @" SELECT     dbo.BranchSefareshItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName,  SUM(dbo.BranchSefareshItem.Few * dbo.BranchSefareshItem.FewInUOM) AS FewSefareshShodeh, 0.0 AS FewFactorShodeh, 0.0 AS FewDiff  FROM dbo.BranchSefaresh INNER JOIN  dbo.BranchSefareshItem ON dbo.BranchSefaresh.BranchSefareshId = dbo.BranchSefareshItem.BranchSefareshId INNER JOIN  dbo.Product_Anbar ON dbo.BranchSefareshItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.BranchSefareshItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE (dbo.BranchSefaresh.BranchSefareshId = @BranchSefareshId)  GROUP BY dbo.BranchSefareshItem.ProductId, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,  dbo.BranchSefareshItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName ";
                    lResult = Conn.Query<DiffFewSefareshAndInvoicedDTO>(sqlCommand, param: new { BranchSefareshId }, transaction: null, buffered: true, commandTimeout: default(int?), commandType: CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return lResult;
        }

        /// <summary>
        /// Lists orders whose ForBranches is 1, NULL counting as 0, with only id, number, date and
        /// description; it returns an empty list on failure.
        /// </summary>
        public List<BranchSefareshSimpleDTO> FindSefareshListForBranchesDTO()
        {
            var lResult = new List<BranchSefareshSimpleDTO>();

            try
            {

                using (IDbConnection Conn = new SqlConnection(_ConSTR))
                {
                    string sqlCommand = " SELECT  BranchSefareshId, BranchSefareshNumber, BranchSefareshDate, Description   FROM dbo.BranchSefaresh   WHERE(ISNULL(ForBranches, 0) = 1)";
                    lResult = Conn.Query<BranchSefareshSimpleDTO>(sqlCommand, null, null, true, null, CommandType.Text).ToList();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }

            return lResult;
        }
       

    }
}
