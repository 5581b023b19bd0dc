/*
 * Deletes and adjusts Product_Anbar rows, which are keyed by AnbarId and ProductId and carry the
 * Exist, Exist2 and FirstExist quantities. Delete, the two-row transfer, the FirstExist import and
 * UpdateFirstFewAvePrice each open their own connection from _ConSTR, catch exceptions from their
 * SQL work and show them in an XtraMessageBox. The four Plus/Minus methods instead run on a
 * SqlCommand supplied by the caller and let exceptions escape, so the caller's connection and
 * transaction decide the outcome. Where several statements must succeed together, one
 * SqlTransaction covers them and is rolled back on any exception. UpdateFirstFewAvePrice also
 * rebuilds the detail lines of Sanad documents 1 and 2 from copies loaded beforehand, so the
 * quantity change, the archive row, the Product price and both documents commit or roll back as
 * one unit.
 */
using Welvevik.MODEL.DATA;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.MODEL.DA
{
    public partial class Product_AnbarDA
    {
        /// <summary>
        /// Removes the single Product_Anbar row for the given AnbarId/ProductId pair and returns
        /// whether the DELETE ran without an exception. A failure is reported to the user here and
        /// is never rethrown, so callers learn of it only through the false result.
        /// </summary>
        public bool Delete(int Anbar_Id, int Product_Id)
        {
            // Becomes true only after ExecuteNonQuery returns. The affected-row count is ignored,
            // so a pair that matches no row still yields true.
            bool returnValue = false;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Delete From Product_Anbar where AnbarId=@AnbarId AND ProductId=@ProductId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                        returnValue = true;
                    }
                    catch (Exception ex)
                    {
                        // Starts from the raw server message and replaces it only when the message
                        // names one of the foreign key constraints below. The first constraint
                        // name found in the chain wins, and an error matching none of them is
                        // shown exactly as the server reported it.
                        string Error = ex.Message;
                        // Each branch maps one constraint name to a Persian message naming the
                        // kind of record that still uses this Product_Anbar row, which is why the
                        // delete was refused.
                        if (ex.Message.IndexOf("FK_AnbarGardaniItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در انبارگردانی ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_AndroidHavalehItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در حواله تبلت ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_AndroidInvoiceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در فاکتور تبلت ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_GhabzItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در فاکتور قبض ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Invoice_Tolid_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در فاکتور تولید یا تجزیه ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Invoice_TolidItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتور تولید یا تجزیه، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتور ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceItemsFromMarkaz_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتور ارسالی از مرکز ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_OldSpeedInvoiceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در لیست بایگانی فروش فوری ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_PPC_ProductMenuItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در منوی کالا ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_PreInvoiceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در پیش فاکتور یا امانی ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Product_Anbar_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در انبار ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Product_Anbar_Product") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در کالاها ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Product_Serial_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در شماره سریال کالاها ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_ProductEshantion_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در کالاهای اشانتیون ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_ProductEshantionItems_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در کالاهای اقلام اشانتیون ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_ProductOrderItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در کالاهای اقلام سفارشات ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_Rest_ProductMenuItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در منوی کالای اندروید ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_SefareshCakeItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام سفارش کیک ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_SpeedInvoiceDeletedItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فروش فوری حذف شده ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_SpeedInvoiceEditedDestItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مقصد ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_SpeedInvoiceEditedSourceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فروش فوری ویرایش شده مبدأ ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_SpeedInvoiceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فروش فوری ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_TolidFormula_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در فرمول تولید ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_TolidFormulaItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فرمول تولید ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceEditedSourceItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مبدأ ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceEditedDestItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتورهای ویرایش شده مقصد ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceDeletedItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام فاکتورهای حذف شده ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceItemAutoSave_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در اقلام حافظه ذخیره شده ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_BranchSefareshItem_Product_Anbar") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در سفارشات شعبه ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceItemHavalehOutItem_Product_AnbarAmani") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در حواله خروج از انبار امانی ، قابل حذف نمی باشد";
                        }
                        else if (ex.Message.IndexOf("FK_InvoiceItemHavalehInItem_Product_AnbarAmani") > 0)
                        {
                            Error = "این کالا به دلیل استفاده در حواله ورود به انبار امانی ، قابل حذف نمی باشد";
                        }
                        // This is the only place the user sees why the delete failed. Afterwards
                        // the method simply falls through to return false.
                        XtraMessageBox.Show(Error, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Moves Few units of Exist from SourceAnbar_Id to DestAnbarId for the same product. It
        /// runs one decrement and one increment on its own connection inside a single transaction,
        /// so neither change is kept without the other. For example, with Few=5, a source Exist of
        /// 12 becomes 7 and a destination Exist of 3 becomes 8.
        /// </summary>
        public bool UpdateExistInTwoAnbarFromHavaleh(int SourceAnbar_Id, int DestAnbarId, int Product_Id, decimal Few, SqlCommand _theCommand)
        {
            // Starts true and is cleared by either catch block, so the result is false whenever
            // any step throws.
            bool returnValue = true;
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // This first statement decrements the source row. A missing row is not an
                    // error here, because the affected-row count is never checked.
                    cmd.CommandText = "update Product_Anbar " +
                          " set Exist=Exist-@Exist " +
                          " where AnbarId=@AnbarId AND ProductId=@ProductId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Exist", Few);
                    cmd.Parameters.AddWithValue("@AnbarId", SourceAnbar_Id);
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        cn.Open();
                        // The transaction is begun on the newly opened connection and wraps both
                        // UPDATE statements that follow.
                        using (SqlTransaction Trans = cn.BeginTransaction())
                        {
                            // ADO.NET refuses to execute a command on a connection with a pending
                            // local transaction unless that command's Transaction is set. Each
                            // command here is therefore enlisted before it runs.
                            cmd.Transaction = Trans;

                            try
                            {
                                cmd.ExecuteNonQuery();

                                // This second command adds Few to the destination row on the same
                                // connection and transaction, so it sees and commits together with
                                // the source decrement.
                                using (SqlCommand cmdDest = new SqlCommand())
                                {
                                    cmdDest.Transaction = Trans;
                                    cmdDest.Connection = cn;
                                    cmdDest.CommandType = CommandType.Text;

                                    cmdDest.CommandText = "update Product_Anbar " +
                                          " set Exist=Exist+@Exist " +
                                          " where AnbarId=@AnbarId AND ProductId=@ProductId ";

                                    cmdDest.Parameters.Clear();
                                    cmdDest.Parameters.AddWithValue("@Exist", Few);
                                    cmdDest.Parameters.AddWithValue("@AnbarId", DestAnbarId);
                                    cmdDest.Parameters.AddWithValue("@ProductId", Product_Id);

                                    cmdDest.ExecuteNonQuery();
                                }
                                // Commit is reached only after both updates have succeeded.
                                Trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Rolling back undoes the source decrement whenever the
                                // destination update, or anything after the first update, throws.
                                Trans.Rollback();
                                returnValue = false;
                                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer handler covers failures in Open or BeginTransaction. No
                        // transaction exists at that point, so there is nothing to roll back.
                        returnValue = false;
                        XtraMessageBox.Show(ex.Message);
                    }

                }
            }
            return returnValue;
        }

        /// <summary>
        /// Subtracts Few from Exist by reusing the caller's command, so it runs on whatever
        /// connection and transaction the caller has already set up and opened. Any CommandText and
        /// parameters previously held by theCommand are overwritten. Exceptions propagate unhandled
        /// so the caller can roll back. A negative Few therefore raises Exist.
        /// </summary>
        public void UpdateExistMinus(int Anbar_Id, int Product_Id, decimal Few, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product_Anbar " +
                  " set Exist=Exist-@Exist " +
                  " where AnbarId=@AnbarId AND ProductId=@ProductId ";

            // The same SqlCommand is typically reused across many calls. Without Clear, parameters
            // left over from the previous statement would stay attached alongside the new ones.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist", Few);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// This is the Exist2 counterpart of UpdateExistMinus, with the same reliance on the
        /// caller's command, connection and transaction, and the same unhandled exceptions.
        /// </summary>
        public void UpdateExist2Minus(int Anbar_Id, int Product_Id, decimal Few2, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product_Anbar " +
                  " set Exist2=Exist2-@Exist2 " +
                  " where AnbarId=@AnbarId AND ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist2", Few2);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds Few to Exist on the caller's command. It mirrors UpdateExistMinus, so calling both
        /// methods with the same Few on one row leaves Exist unchanged.
        /// </summary>
        public void UpdateExistPlus(int Anbar_Id, int Product_Id, decimal Few, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product_Anbar " +
                  " set Exist=Exist+@Exist " +
                  " where AnbarId=@AnbarId AND ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist", Few);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds Few2 to Exist2 on the caller's command, mirroring UpdateExist2Minus, with
        /// exceptions left to the caller.
        /// </summary>
        public void UpdateExist2Plus(int Anbar_Id, int Product_Id, decimal Few2, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;

            theCommand.CommandText = "update Product_Anbar " +
                  " set Exist2=Exist2+@Exist2 " +
                  " where AnbarId=@AnbarId AND ProductId=@ProductId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Exist2", Few2);
            theCommand.Parameters.AddWithValue("@AnbarId", Anbar_Id);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);

            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds Few to both Exist and FirstExist of one row, using its own connection and no
        /// transaction. Errors are shown rather than thrown, and nothing is returned, so the caller
        /// cannot tell whether the update happened.
        /// </summary>
        public void UpdateFirstExistFromTextFileBarcodeAvvaleDoreh(int Anbar_Id, int Product_Id, decimal Few)
        {
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    // One parameter feeds both columns, so they move by the same amount. For
                    // example, Exist 10 and FirstExist 4 with Few 6 become 16 and 10.
                    cmd.CommandText = "update Product_Anbar " +
                          " set Exist=Exist+@Exist,FirstExist=FirstExist+@Exist " +
                          " where AnbarId=@AnbarId AND ProductId=@ProductId ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Exist", Few);
                    cmd.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                    cmd.Parameters.AddWithValue("@ProductId", Product_Id);
                    try
                    {
                        cn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a row's FirstExist and shifts Exist by the same difference, archives the old
        /// and new values, and writes NewAvePrice to the product's FirstPurchasePrice. It then
        /// regenerates the detail lines of Sanad documents 1 and 2 from their previous contents.
        /// All database writes happen in one transaction on one connection. Failures are shown to
        /// the user and the method returns nothing.
        /// </summary>
        public void UpdateFirstFewAvePrice(int AnbarId, int ProductId, decimal Exist, decimal OldFirstExist, decimal OldAvePrice, decimal NewFirstExist, decimal NewAvePrice, decimal OldFirstPurchasePrice)
        {
            SanadDA MyClass_Sanad = new SanadDA();
            SanadDetailDA MyClass_SanadItem = new SanadDetailDA();
            Product_AnbarDA MyClass_Product_Anbar = new Product_AnbarDA();
            ProductDA MyClass_Product = new ProductDA();
            CommonDA MyClass_Common = new CommonDA();
            FirstDorehEditedArshiveDA MyClass_FEA = new FirstDorehEditedArshiveDA();

            // These fixed ids are used twice: once to load the two template documents, and again
            // to delete and rewrite those same documents' detail lines.
            int DetailSanadId = 1;
            int DetailSanadId2 = 2;
            // Both documents are read before the transaction starts, so their SanadDetails still
            // hold the lines as they were before the Delete calls further down.
            SanadDATA SanadMonde = MyClass_Sanad.GetById(DetailSanadId);
            SanadDATA SanadLandevani = MyClass_Sanad.GetById(DetailSanadId2);
            // If either document is missing, the method stops before anything has been written.
            if (SanadMonde == null || SanadLandevani == null)
            {
                XtraMessageBox.Show("اطلاعات سند 1 یا 2 یافت نشد ");
                return;
            }

            // This archive record captures the quantity and price change with EditedType 2. Its
            // NewFirstPurchasePrice receives NewAvePrice, the same value later written to Product.
            FirstDorehEditedArshiveDATA EditedInfo = new FirstDorehEditedArshiveDATA();
            EditedInfo.EditedType = 2;
            EditedInfo.AnbarId = AnbarId;
            EditedInfo.ProductId = ProductId;
            EditedInfo.OldFirstExist = OldFirstExist;
            EditedInfo.NewFirstExist = NewFirstExist;
            EditedInfo.OldFirstPurchasePrice = OldFirstPurchasePrice;
            EditedInfo.NewFirstPurchasePrice = NewAvePrice;
            // InsertDate is produced by passing the current date through MiladiToShamsi and then
            // back through ShamsiToMiladi.
            string CurrentSolarDate = MyClass_Common.MiladiToShamsi(DateTime.Now);
            EditedInfo.InsertDate = MyClass_Common.ShamsiToMiladi(CurrentSolarDate);
            EditedInfo.InsertTime = MyClass_Common.CurrentTimeLong();
            EditedInfo.UserId = Welvevik.WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;

            // The base AnbarId is looked up outside the transaction and used only as the AnbarId
            // filter in the Product update below.
            int BaseAnbarId = MyClass_Product.GetBaseAnbarIdByProductId(ProductId);

            SanadDATA AvvaleDorehSanad = new SanadDATA();
            SanadDATA AvvaleDorehSanad2 = new SanadDATA();
            using (SqlConnection cn = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText = "update Product_Anbar " +
                          " Set Exist=@Exist ,FirstExist=@FirstExist " +
                          " Where AnbarId=@AnbarId AND ProductId=@ProductId";

                    cmd.Parameters.Clear();
                    // Exist shifts by the change in FirstExist, which keeps every movement since
                    // the opening balance. For example, Exist 50, OldFirstExist 20 and
                    // NewFirstExist 30 give 50 + (30 - 20) = 60.
                    cmd.Parameters.AddWithValue("@Exist", (Exist + (NewFirstExist - OldFirstExist)));
                    cmd.Parameters.AddWithValue("@FirstExist", NewFirstExist);
                    cmd.Parameters.AddWithValue("@AnbarId", AnbarId);
                    cmd.Parameters.AddWithValue("@ProductId", ProductId);
                    try
                    {
                        cn.Open();
                        using (SqlTransaction Trans = cn.BeginTransaction())
                        {
                            cmd.Transaction = Trans;
                            try
                            {
                                // From here on, cmd is already enlisted in Trans and is handed to
                                // the archive, detail delete, SumAvvaleDroreh and detail insert
                                // calls below, so their work shares this transaction.
                                cmd.ExecuteNonQuery();
                                //---------------EditedItem Arshive---------------------------
                                MyClass_FEA.InsertEditedFirstPurchasePrice(EditedInfo, cmd);
                                // A separate command is needed for the Product update, and it must
                                // also be enlisted in Trans before it runs on this connection.
                                using (SqlCommand cmd2 = new SqlCommand())
                                {
                                    cmd2.Transaction = Trans;
                                    cmd2.Connection = cn;
                                    cmd2.CommandType = CommandType.Text;

                                    cmd2.CommandText = "update Product " +
                                          " Set FirstPurchasePrice=@FirstPurchasePrice " +
                                          " Where AnbarId=@AnbarId AND ProductId=@ProductId";

                                    cmd2.Parameters.Clear();
                                    cmd2.Parameters.AddWithValue("@FirstPurchasePrice", NewAvePrice);
                                    cmd2.Parameters.AddWithValue("@AnbarId", BaseAnbarId);
                                    cmd2.Parameters.AddWithValue("@ProductId", ProductId);
                                    cmd2.ExecuteNonQuery();
                                }

                                // Delete is called for both document ids before the rebuilt detail
                                // lists are inserted. The lines used to rebuild them come from the
                                // copies loaded earlier.
                                MyClass_SanadItem.Delete(DetailSanadId, cmd);
                                MyClass_SanadItem.Delete(DetailSanadId2, cmd);

                                SanadDetailDATA MyClassSanadDetail = new SanadDetailDATA();

                                // SumBed2 totals the Bed of every line placed in the first
                                // document. It becomes the credit of that document's 005 line and
                                // the debit of the second document's 005 line, and it also feeds
                                // the 506 balance.
                                decimal SumBed2 = 0;
                                // The first pass copies 104/0001 lines into new objects with
                                // SanadId 1 and Bes forced to 0. Keeping a separate loop for each
                                // Moien code puts all 0001 lines ahead of all 0002 lines in insert
                                // order.
                                for (int i2 = 0; i2 < SanadMonde.SanadDetails.Count; i2++)
                                {//kala
                                    if (SanadMonde.SanadDetails[i2].Col_Code == "104" && SanadMonde.SanadDetails[i2].Moien_Code == "0001")
                                    {
                                        MyClassSanadDetail = new SanadDetailDATA();
                                        MyClassSanadDetail.SanadId = DetailSanadId;
                                        MyClassSanadDetail.Col_Code = SanadMonde.SanadDetails[i2].Col_Code;
                                        MyClassSanadDetail.Moien_Code = SanadMonde.SanadDetails[i2].Moien_Code;
                                        MyClassSanadDetail.Tafzili_Code = SanadMonde.SanadDetails[i2].Tafzili_Code;
                                        MyClassSanadDetail.Bed = SanadMonde.SanadDetails[i2].Bed;
                                        MyClassSanadDetail.Bes = 0;
                                        MyClassSanadDetail.CommentLine = SanadMonde.SanadDetails[i2].CommentLine;

                                        AvvaleDorehSanad.SanadDetails.Add(MyClassSanadDetail);
                                        SumBed2 += MyClassSanadDetail.Bed;
                                    }
                                }

                                // The second pass handles 104/0002 lines the same way, with Bes
                                // forced to 0 and each Bed added to SumBed2.
                                for (int i2 = 0; i2 < SanadMonde.SanadDetails.Count; i2++)
                                {//Khedmat
                                    if (SanadMonde.SanadDetails[i2].Col_Code == "104" && SanadMonde.SanadDetails[i2].Moien_Code == "0002")
                                    {
                                        MyClassSanadDetail = new SanadDetailDATA();
                                        MyClassSanadDetail.SanadId = DetailSanadId;
                                        MyClassSanadDetail.Col_Code = SanadMonde.SanadDetails[i2].Col_Code;
                                        MyClassSanadDetail.Moien_Code = SanadMonde.SanadDetails[i2].Moien_Code;
                                        MyClassSanadDetail.Tafzili_Code = SanadMonde.SanadDetails[i2].Tafzili_Code;
                                        MyClassSanadDetail.Bed = SanadMonde.SanadDetails[i2].Bed;
                                        MyClassSanadDetail.Bes = 0;
                                        MyClassSanadDetail.CommentLine = SanadMonde.SanadDetails[i2].CommentLine;

                                        AvvaleDorehSanad.SanadDetails.Add(MyClassSanadDetail);
                                        SumBed2 += MyClassSanadDetail.Bed;
                                    }
                                }

                                // The single 106 line is rebuilt rather than copied. Its Bed comes
                                // from SumAvvaleDroreh(cmd), which is called after the
                                // Exist/FirstExist update and inside the same transaction.
                                MyClassSanadDetail = new SanadDetailDATA();
                                MyClassSanadDetail.SanadId = DetailSanadId;
                                MyClassSanadDetail.Col_Code = "106";//موجودی اول دوره
                                MyClassSanadDetail.Moien_Code = "";
                                MyClassSanadDetail.Tafzili_Code = "";
                                MyClassSanadDetail.Bed = SumAvvaleDroreh(cmd);
                                MyClassSanadDetail.Bes = 0;
                                MyClassSanadDetail.CommentLine = "سند افتتاحیه - اصلاحی";
                                AvvaleDorehSanad.SanadDetails.Add(MyClassSanadDetail);

                                SumBed2 += MyClassSanadDetail.Bed;

                                // All other lines are carried over as the same objects, unchanged,
                                // and only their Bed counts toward SumBed2. Because every 104 line
                                // is excluded here, 104 lines with a Moien code other than 0001 or
                                // 0002 are dropped. The old 106 and 005 lines are also dropped,
                                // since new ones replace them.
                                for (int i2 = 0; i2 < SanadMonde.SanadDetails.Count; i2++)
                                {
                                    if (SanadMonde.SanadDetails[i2].Col_Code != "104" && SanadMonde.SanadDetails[i2].Col_Code != "106" && SanadMonde.SanadDetails[i2].Col_Code != "005")
                                    {
                                        AvvaleDorehSanad.SanadDetails.Add(SanadMonde.SanadDetails[i2]);
                                        SumBed2 += SanadMonde.SanadDetails[i2].Bed;
                                    }
                                }

                                // The closing 005 line credits the total debit collected above.
                                // For example, 104 lines of 400, a 106 line of 500 and other lines
                                // of 100 give Bes = 1000.
                                MyClassSanadDetail = new SanadDetailDATA();

                                MyClassSanadDetail.SanadId = DetailSanadId;
                                MyClassSanadDetail.Col_Code = "005";//حسابهای بانکی
                                MyClassSanadDetail.Moien_Code = "";
                                MyClassSanadDetail.Tafzili_Code = "";
                                MyClassSanadDetail.Bed = 0;
                                MyClassSanadDetail.Bes = SumBed2;
                                MyClassSanadDetail.CommentLine = "سند افتتاحیه";
                                AvvaleDorehSanad.SanadDetails.Add(MyClassSanadDetail);

                                // Lines are inserted in list order through the transactional cmd,
                                // so a failure on any of them rolls back every earlier step.
                                foreach (SanadDetailDATA iRow in AvvaleDorehSanad.SanadDetails)
                                {
                                    MyClass_SanadItem.Insert(iRow, cmd);
                                }

                                SanadDetailDATA SanadLandevani_SanadDetail = new SanadDetailDATA();
                                // SumBes totals the credit side of the second document and is
                                // compared with SumBed2 to size the 506 line.
                                decimal SumBes = 0;
                                // Lines with Col_Code 402 are copied into new objects with SanadId
                                // 2 and Bed forced to 0, so only their Bes counts.
                                for (int i3 = 0; i3 < SanadLandevani.SanadDetails.Count; i3++)
                                {
                                    if (SanadLandevani.SanadDetails[i3].Col_Code == "402")//سند دریافتی
                                    {
                                        SanadLandevani_SanadDetail = new SanadDetailDATA();
                                        SanadLandevani_SanadDetail.SanadId = DetailSanadId2;
                                        SanadLandevani_SanadDetail.Col_Code = SanadLandevani.SanadDetails[i3].Col_Code;
                                        SanadLandevani_SanadDetail.Moien_Code = SanadLandevani.SanadDetails[i3].Moien_Code;
                                        SanadLandevani_SanadDetail.Tafzili_Code = SanadLandevani.SanadDetails[i3].Tafzili_Code;
                                        SanadLandevani_SanadDetail.Bed = 0;
                                        SanadLandevani_SanadDetail.Bes = SanadLandevani.SanadDetails[i3].Bes;
                                        SanadLandevani_SanadDetail.CommentLine = SanadLandevani.SanadDetails[i3].CommentLine;

                                        AvvaleDorehSanad2.SanadDetails.Add(SanadLandevani_SanadDetail);
                                        SumBes += SanadLandevani_SanadDetail.Bes;
                                    }
                                }
                                // Every remaining line except 402, 506 and 005 is kept as the same
                                // object, and only its Bes is added to SumBes. The old 506 and 005
                                // lines are dropped because both are recomputed below.
                                for (int i3 = 0; i3 < SanadLandevani.SanadDetails.Count; i3++)
                                {
                                    if (SanadLandevani.SanadDetails[i3].Col_Code != "402" && SanadLandevani.SanadDetails[i3].Col_Code != "506" && SanadLandevani.SanadDetails[i3].Col_Code != "005")
                                    {
                                        AvvaleDorehSanad2.SanadDetails.Add(SanadLandevani.SanadDetails[i3]);
                                        SumBes += SanadLandevani.SanadDetails[i3].Bes;
                                    }
                                }

                                SanadLandevani_SanadDetail = new SanadDetailDATA();
                                SanadLandevani_SanadDetail.SanadId = DetailSanadId2;
                                SanadLandevani_SanadDetail.Col_Code = "506";//سود و زيان انباشته
                                SanadLandevani_SanadDetail.Moien_Code = "";
                                SanadLandevani_SanadDetail.Tafzili_Code = "";
                                // The 506 line takes up the gap between SumBed2 and SumBes on
                                // whichever side is short. For example, SumBed2 1000 and SumBes
                                // 700 give Bes 300, while SumBes 1200 gives Bed 200. Equal sums
                                // take the else branch and produce a line with both Bed and Bes at
                                // 0.
                                if (SumBed2 > SumBes)
                                {
                                    SanadLandevani_SanadDetail.Bed = 0;
                                    SanadLandevani_SanadDetail.Bes = (SumBed2 - SumBes);
                                }
                                else
                                {
                                    SanadLandevani_SanadDetail.Bed = (SumBes - SumBed2);
                                    SanadLandevani_SanadDetail.Bes = 0;
                                }
                                SanadLandevani_SanadDetail.CommentLine = "سند افتتاحیه";
                                AvvaleDorehSanad2.SanadDetails.Add(SanadLandevani_SanadDetail);

                                // This 005 debit equals SumBed2, mirroring the 005 credit placed
                                // in the first document.
                                SanadLandevani_SanadDetail = new SanadDetailDATA();
                                SanadLandevani_SanadDetail.SanadId = DetailSanadId2;
                                SanadLandevani_SanadDetail.Col_Code = "005";//حسابهای بانکی
                                SanadLandevani_SanadDetail.Moien_Code = "";
                                SanadLandevani_SanadDetail.Tafzili_Code = "";
                                SanadLandevani_SanadDetail.Bed = SumBed2;
                                SanadLandevani_SanadDetail.Bes = 0;
                                SanadLandevani_SanadDetail.CommentLine = "سند افتتاحیه";
                                AvvaleDorehSanad2.SanadDetails.Add(SanadLandevani_SanadDetail);

                                foreach (SanadDetailDATA iRow in AvvaleDorehSanad2.SanadDetails)
                                {
                                    MyClass_SanadItem.Insert(iRow, cmd);
                                }

                                // A single commit covers the row update, the archive row, the
                                // Product price and both rebuilt documents.
                                Trans.Commit();

                            }
                            catch (Exception ex)
                            {
                                // Rollback discards every write made since BeginTransaction,
                                // including the deleted and re-inserted detail lines. The
                                // in-memory lists built above are simply abandoned.
                                Trans.Rollback();
                                XtraMessageBox.Show("عملیات با موفقیت انجام نشد " + ex.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This outer handler catches failures in Open or BeginTransaction, before
                        // any statement has run.
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
