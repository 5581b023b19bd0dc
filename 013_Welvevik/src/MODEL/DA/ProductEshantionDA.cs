/*
 * Reads, creates, changes and removes ProductEshantion header rows along with their
 * ProductEshantionItems child rows, and loads a two-table DataSet for listing. Reads run a Dapper
 * query on a short-lived connection. They then fill the related Anbar, Product, User and item list
 * through the other DA classes, each with its own query. Writes build one SqlCommand under one
 * transaction and pass that same command to ProductEshantionItemsDA, so header and item statements
 * commit or roll back together. Update uses myTimeStamp for optimistic concurrency: it re-reads
 * the row through GetById before writing and reports the outcome through NetWorkCode. Database
 * errors are caught and shown in a DevExpress message box, so callers see them only through the
 * return value or NetWorkCode.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DA
{
    public class ProductEshantionDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is built. Every method
        /// opens its own connection from it, so an instance keeps the value it saw at construction.
        /// </summary>
        string _ConSTR;

        public ProductEshantionDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }


        /// <summary>
        /// Returns the header with its items, Anbar, Product and User filled in. Returns null when
        /// no row matches or when any query throws, including the follow-up loads.
        /// </summary>
        public ProductEshantionDATA GetById(int ProductEshantionId)
        {

            // Helper DA objects are created on every call. No state is kept between calls.
            ProductEshantionItemsDA TheProductEshantionItemsDA = new ProductEshantionItemsDA();
            AnbarDA TheAnbarDA = new AnbarDA();
            ProductDA TheProductDA = new ProductDA();
            UserDA TheUserDA = new UserDA();



            ProductEshantionDATA Result = new ProductEshantionDATA();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "SELECT     ProductEshantionId, AnbarId, ProductId, Few, UserId, myTimeStamp " +
                                                  " FROM         dbo.ProductEshantion " +
                                                  " where (ProductEshantionId=@ProductEshantionId) ";



                    // Dapper maps columns to properties by name. FirstOrDefault gives null when
                    // the id matches no row.
                    Result =
                     db.Query<ProductEshantionDATA>(SqlStr,
                       new { ProductEshantionId = ProductEshantionId }
                    ).FirstOrDefault();

                }
                // The related loads run only for a found row, so a missing id reaches the caller
                // as null. Each load opens its own connection after the one above is disposed.
                if (Result != null)

                {

                    Result.TheProductEshantionItems = TheProductEshantionItemsDA.FillProductEshantionItemsList(Result.ProductEshantionId);
                    Result.TheAnbar = TheAnbarDA.GetByIdByDapper(Result.AnbarId);
                    Result.TheProduct = TheProductDA.GetByIdByDapper(Result.ProductId);
                    Result.TheUser = TheUserDA.GetById(Result.UserId);


                }
            }
            catch (Exception ex)
            {
                // Discards a partly filled object, so callers only have to test for null.
                Result = null;
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }


        /// <summary>
        /// Same steps as GetById but keyed by the AnbarId and ProductId pair. If several rows share
        /// the pair, only the first row the server returns is used, and with no ORDER BY that
        /// choice is not fixed. Returns null when no row matches.
        /// </summary>
        public ProductEshantionDATA GetByAnbarIdProductId(int AnbarId, int ProductId)
        {

            ProductEshantionItemsDA TheProductEshantionItemsDA = new ProductEshantionItemsDA();
            AnbarDA TheAnbarDA = new AnbarDA();
            ProductDA TheProductDA = new ProductDA();
            UserDA TheUserDA = new UserDA();

            ProductEshantionDATA Result = new ProductEshantionDATA();
            try

            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    string SqlStr = "SELECT     ProductEshantionId, AnbarId, ProductId, Few, UserId, myTimeStamp " +
                                       " FROM         dbo.ProductEshantion " +
                                       " where (AnbarId=@AnbarId) AND (ProductId=@ProductId)";

                    Result =
                     db.Query<ProductEshantionDATA>(SqlStr,
                     new { AnbarId = AnbarId, ProductId = ProductId }
                    ).FirstOrDefault();

                }
                if (Result != null)

                {

                    Result.TheProductEshantionItems = TheProductEshantionItemsDA.FillProductEshantionItemsList(Result.ProductEshantionId);
                    Result.TheAnbar = TheAnbarDA.GetByIdByDapper(Result.AnbarId);
                    Result.TheProduct = TheProductDA.GetByIdByDapper(Result.ProductId);
                    Result.TheUser = TheUserDA.GetById(Result.UserId);

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            return Result;
        }

        /// <summary>
        /// Saves Few and UserId and replaces the item list. NetWorkCode is 0 on success. It is 1
        /// when the stored row no longer carries the caller's timestamp, and -1 when the row is
        /// gone or a database error occurs.
        /// </summary>
        public void Update(ProductEshantionDATA ProductEshantion_Data, out int NetWorkCode)
        {
            ProductEshantionItemsDA TheProductEshantionItemsDA = new ProductEshantionItemsDA();
            NetWorkCode = 0;
            ProductEshantionDATA lastdt = new ProductEshantionDATA();


            // A fresh read supplies the current stored timestamp. It also runs all of GetById's
            // related loads.
            lastdt = GetById(ProductEshantion_Data.ProductEshantionId);


            if (lastdt == null)
            {
                NetWorkCode = -1;
                return;
            }


            // Compares the timestamps element by element over the stored array's length. For
            // example, if the caller holds a timestamp ending in 209 while the stored one now ends
            // in 210, the elements at that index differ. The method then returns 1 without opening
            // a write connection.
            int myCount = lastdt.MyTimeStamp.GetLength(0);
            for (int Index = 0; Index < myCount; Index++)
            {
                string insertST = ProductEshantion_Data.MyTimeStamp.GetValue(Index).ToString();
                string lastST = lastdt.MyTimeStamp.GetValue(Index).ToString();
                if (insertST != lastST)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;
                    // The WHERE clause also matches myTimeStamp. A change made between the check
                    // above and this statement therefore makes the update hit zero rows instead of
                    // overwriting it.
                    theCommand.CommandText = "Update ProductEshantion " +
                                             " set Few=@Few,UserId=@UserId " +
                                             " where ProductEshantionId=@ProductEshantionId and myTimeStamp=@myTimeStamp";



                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@Few", ProductEshantion_Data.Few);
                    theCommand.Parameters.AddWithValue("@UserId", ProductEshantion_Data.UserId);

                    theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantion_Data.ProductEshantionId);
                    // Sends the caller's own timestamp bytes, not the ones just re-read, so the
                    // server repeats the comparison.
                    theCommand.Parameters.AddWithValue("@myTimeStamp", ProductEshantion_Data.MyTimeStamp);

                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTrans = myConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTrans;
                            try
                            {
                                // Zero affected rows means the row changed or vanished after the
                                // check. The header is not written, the items are left untouched,
                                // and the caller gets 1.
                                if (theCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTrans.Rollback();
                                    return;
                                }

                                // Item replacement reuses this command, so it runs inside the same
                                // transaction. That call overwrites the command's text and
                                // parameters.
                                TheProductEshantionItemsDA.Update(ProductEshantion_Data, theCommand);
                                myTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // A failure in either the header update or the item replacement
                                // rolls back both and reports -1.
                                NetWorkCode = -1;
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures in Open or BeginTransaction, where there is no
                        // transaction to roll back.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }




        /// <summary>
        /// Returns the new ProductEshantionId, or 0 when any step fails. The header and all items
        /// are inserted in one transaction, so a failure leaves neither behind.
        /// </summary>
        public int Insert(ProductEshantionDATA ProductEshantion_Data)
        {

            int Result = 0;
            ProductEshantionItemsDA TheProductEshantionItemsDA = new ProductEshantionItemsDA();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;

                    // The batch ends with scope_identity(), so the command's single result row
                    // holds the identity value created by this INSERT.
                    theCommand.CommandText = "Insert Into ProductEshantion " +
                                           " (AnbarId,ProductId,Few,UserId) " +
                                           "  values " +
                                           "  (@AnbarId,@ProductId,@Few,@UserId) " +
                                           "    select scope_identity() as ProductEshantionId ";



                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@AnbarId", ProductEshantion_Data.AnbarId);

                    theCommand.Parameters.AddWithValue("@ProductId", ProductEshantion_Data.ProductId);

                    theCommand.Parameters.AddWithValue("@Few", ProductEshantion_Data.Few);
                    theCommand.Parameters.AddWithValue("@UserId", ProductEshantion_Data.UserId);
                    int CodeC = 0;
                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTrans = myConnection.BeginTransaction())
                        {
                            theCommand.Transaction = myTrans;
                            try
                            {
                                // ExecuteScalar reads the first column of the first row.
                                // scope_identity() returns a decimal, so a new id of 57 arrives as
                                // 57m and is converted to 57.
                                CodeC = Convert.ToInt32(theCommand.ExecuteScalar());

                                // Each item is stamped with the new header id before its insert.
                                // If TheProductEshantionItems is null, Count throws here, the
                                // catch rolls back and the method returns 0.
                                for (int i = 0; i < ProductEshantion_Data.TheProductEshantionItems.Count; i++)
                                {
                                    ProductEshantion_Data.TheProductEshantionItems[i].ProductEshantionId = CodeC;
                                    TheProductEshantionItemsDA.Insert(ProductEshantion_Data.TheProductEshantionItems[i],
                                       theCommand);


                                }


                                myTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // 0 is the failure value the caller sees.
                                CodeC = 0;
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Covers failures in Open or BeginTransaction, before any transaction
                        // exists.
                        CodeC = 0;
                        XtraMessageBox.Show(ex.Message);
                    }

                    Result = CodeC;
                }
            }

            return Result;
        }

        /// <summary>
        /// Removes the items first and then the header, both in one transaction, so either both
        /// deletions persist or neither does. Failures are only shown in a dialog; nothing is
        /// returned.
        /// </summary>
        public void Delete(int ProductEshantionId)
        {
            ProductEshantionItemsDA TheProductEshantionItemsDA = new ProductEshantionItemsDA();
            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    try
                    {
                        myConnection.Open();
                        using (SqlTransaction myTrans = myConnection.BeginTransaction())
                        {
                            theCommand.Connection = myConnection;
                            theCommand.CommandType = CommandType.Text;
                            theCommand.Transaction = myTrans;

                            try
                            {
                                // Must run before the header statement is set up, because this
                                // call overwrites CommandText and adds its own parameter.
                                TheProductEshantionItemsDA.Delete(ProductEshantionId, theCommand);
                                theCommand.CommandText = "Delete From ProductEshantion " +
                                                         "where ProductEshantionId=@ProductEshantionId";



                                // Clearing is required because the item delete left an
                                // @ProductEshantionId parameter on the shared command. Adding the
                                // same name again would make the statement fail.
                                theCommand.Parameters.Clear();
                                theCommand.Parameters.AddWithValue("@ProductEshantionId", ProductEshantionId);
                                theCommand.ExecuteNonQuery();
                                myTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                myTrans.Rollback();
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Fills two unfiltered tables, ProductEshantionDT for headers and ProductEshantionItemsDT
        /// for items. No relation between them is defined here. The inner joins drop any row
        /// without a matching Product_Anbar, Product, sub group, main group, UOM or Anbar row;
        /// header rows also need a matching Users row.
        /// </summary>
        public DataSet FindDataSetDTO()
        {

            DataSet Result = new DataSet();

            using (SqlConnection myConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = " SELECT     dbo.ProductEshantion.ProductEshantionId, dbo.ProductEshantion.AnbarId, dbo.ProductEshantion.ProductId, " +
                                               " dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                              " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                                              " dbo.ProductEshantion.Few, dbo.UOM.UOMName, " +
                                              "  dbo.Product_Anbar.Exist, dbo.Users.UserName " +
                                              " FROM         dbo.ProductEshantion INNER JOIN " +
                                              " dbo.Product_Anbar ON dbo.ProductEshantion.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                             "              dbo.ProductEshantion.ProductId = dbo.Product_Anbar.ProductId INNER JOIN " +
                                              " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                                              " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                                             "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN " +
                                              " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                                             "  dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId INNER JOIN " +
                                            "   dbo.Users ON dbo.ProductEshantion.UserId = dbo.Users.UserId ";



                    theCommand.Parameters.Clear();

                    try
                    {
                        // The connection is opened once and stays open for both fills, because
                        // Fill leaves an already open connection open.
                        myConnection.Open();
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 removes the time limit, so a large listing
                            // waits as long as the server needs.
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(Result, "ProductEshantionDT");
                        }
                    }

                    catch (Exception ex)
                    {
                        // If the first fill fails, its table is missing, but the second query
                        // still runs.
                        XtraMessageBox.Show(ex.Message);
                    }
                }

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myConnection;
                    theCommand.CommandType = CommandType.Text;

                    theCommand.CommandText = "SELECT     dbo.ProductEshantionItems.ProductEshantionId, dbo.ProductEshantionItems.AnbarId, " +
                                              " dbo.ProductEshantionItems.ProductId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, " +
                                               " dbo.ProductSubGroup.ProductSubGroupName, dbo.Product.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, " +
                                               " dbo.ProductEshantionItems.Few, dbo.UOM.UOMName, " +
                                               " dbo.Product_Anbar.Exist " +
                                               "  FROM         dbo.ProductEshantionItems INNER JOIN  " +
                                               " dbo.Product_Anbar ON dbo.ProductEshantionItems.AnbarId = dbo.Product_Anbar.AnbarId AND " +
                                               "                        dbo.ProductEshantionItems.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                                               " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
                                               " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
                                               " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                                               " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                                               " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId ";


                    theCommand.Parameters.Clear();

                    try
                    {

                        // There is no Open here; this command reuses the connection opened above.
                        // If that Open failed, Fill opens and closes the connection itself.
                        using (SqlDataAdapter adapter = new SqlDataAdapter(theCommand))
                        {
                            adapter.SelectCommand = theCommand;
                            adapter.SelectCommand.CommandTimeout = 0;
                            adapter.Fill(Result, "ProductEshantionItemsDT");
                        }
                    }

                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // Depending on failures, the DataSet may hold zero, one or both tables.
            return Result;
        }
    }
}
