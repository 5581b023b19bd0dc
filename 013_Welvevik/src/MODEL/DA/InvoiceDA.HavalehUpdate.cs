/*
 * Saves an edited pair of linked invoices, a source and a destination, in one database
 * transaction, and keeps stock counts and serial locations in line with the new item lists.
 * UpdateHavaleh first re-reads both records and compares their row timestamps with the caller's
 * copies. It then updates both headers with a timestamp-guarded UPDATE, reverses the stock effect
 * of every old item, deletes the old items, and inserts the new ones with their new stock effect.
 * Source items lower stock and destination items raise it, both before and after the edit. The
 * caller learns the outcome only through NetWorkCode: 0 for success, 1 when another user changed a
 * record, -1 for a missing record or an error.
 */
using Welvevik.Extentions;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;



namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {

        /// <summary>
        /// Both arguments must carry their InvoiceId, MyTimeStamp and full InvoiceItem lists,
        /// because the old items are rebuilt from the database and the new items are written
        /// exactly as given. The method writes nothing unless both timestamp checks pass, and all
        /// writes commit or roll back together.
        /// </summary>
        public void UpdateHavaleh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            // These helpers run their SQL through cmd, which already carries the open connection
            // and the transaction, so their work commits or rolls back with the header updates.
            InvoiceItemDA theInvoiceItemDA = new InvoiceItemDA();
            Product_AnbarDA theProduct_AnbarDA = new Product_AnbarDA();
            Pro_UOMDA theUOMDA = new Pro_UOMDA();
            CommonDA theCommonDA = new CommonDA();

            // Success is the default and stays unless a later branch sets 1 or -1.
            NetWorkCode = 0;
            InvoiceData oldInvoice_Data;
            oldInvoice_Data = GetById(Invoice_Data.InvoiceId);

            // A missing source record stops the method before any connection is opened.
            if (oldInvoice_Data == null)
            {
                NetWorkCode = -1;
                return;
            }

            int length;
            // The loop is bounded by the stored timestamp's length, and each element of the
            // caller's copy must match it. The first difference means the row changed after the
            // caller loaded it, so the method returns 1 and writes nothing.
            length = oldInvoice_Data.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                // Elements are compared through their string form, so any differing byte counts as
                // a change.
                string MyTimeStamp1 = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                string MyTimeStamp2 = oldInvoice_Data.MyTimeStamp.GetValue(i).ToString();
                if (MyTimeStamp1 != MyTimeStamp2)
                {
                    // Record is changed by other user
                    NetWorkCode = 1;
                    return;
                }
            }

            InvoiceData oldInvoice_DataDest;
            // The destination record gets the same existence and timestamp checks as the source,
            // so a conflict on either invoice stops the whole update.
            oldInvoice_DataDest = GetById(Invoice_DataDest.InvoiceId);

            if (oldInvoice_DataDest == null)
            {
                NetWorkCode = -1;
                return;
            }

            length = oldInvoice_DataDest.MyTimeStamp.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string MyTimeStamp1 = Invoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                string MyTimeStamp2 = oldInvoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                if (MyTimeStamp1 != MyTimeStamp2)
                {
                    // Record is changed by other user
                    NetWorkCode = 1;
                    return;
                }
            }

            InvoiceData oldInvoice_Data2;
            // Both records are read again just before writing. oldInvoice_Data and
            // oldInvoice_Data2 then hold the stored items whose stock effect is undone below.
            oldInvoice_Data = GetById(Invoice_Data.InvoiceId);
            oldInvoice_Data2 = GetById(Invoice_DataDest.InvoiceId);

            ProductDA theProductDA = new ProductDA();
            Product_Serial_InvoiceDA theProduct_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            Product_SerialDA theProduct_SerialDA = new Product_SerialDA();
            using (SqlConnection t = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = t;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE clause also matches myTimeStamp, so a row changed between the
                    // checks above and this statement is not updated and ExecuteNonQuery returns
                    // 0.
                    cmd.CommandText = "Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@InvoiceID", Invoice_Data.InvoiceId);
                    cmd.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    cmd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    cmd.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    cmd.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    cmd.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    cmd.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    cmd.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    cmd.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    cmd.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    cmd.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    cmd.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    cmd.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    cmd.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    cmd.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    cmd.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    cmd.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    cmd.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    cmd.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    cmd.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
                    cmd.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    // The caller's timestamp, not the one just read, guards the update, so the
                    // comparison is against the version the caller edited.
                    cmd.Parameters.AddWithValue("@myTimeStamp", Invoice_Data.MyTimeStamp);
                    try
                    {
                        // Opening the connection inside this try lets a failed connection or
                        // transaction start reach the outer catch and set -1.
                        t.Open();
                        using (SqlTransaction myTran = t.BeginTransaction())
                        {
                            cmd.Transaction = myTran;
                            try
                            {
                                // Zero rows affected means the timestamp no longer matched, so the
                                // transaction is rolled back and the caller gets the same 1 as the
                                // earlier checks.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTran.Rollback();
                                    return;
                                }
                                // few holds the unit conversion factor, reset for each item below.
                                // It is 1 when an item's unit has no conversion row.
                                Pro_UOMDATA Pro_UOM1 = new Pro_UOMDATA();
                                decimal few = 1;


                                // Serial handling runs only when IndexOf returns a positive
                                // position for "ProductSerial" in SplashForm._Kit.
                                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                {
                                    for (int io = 0; io < oldInvoice_Data.InvoiceItem.Count; io++)
                                    {
                                        // The old serial links of each source item are removed
                                        // first. The new ones are inserted later from
                                        // Invoice_Data.
                                        theProduct_Serial_InvoiceDA.DeleteByInvoiceItemId(oldInvoice_Data.InvoiceItem[io].InvoiceItemId, cmd);
                                        for (int ps = 0; ps < oldInvoice_Data.InvoiceItem[io].TheProduct_SerialList.Count; ps++)
                                        {
                                            // x stays true until the old serial is found on any
                                            // item of the edited source invoice. The two breaks
                                            // end both inner loops at the first match.
                                            bool x = true;
                                            for (int p = 0; p < Invoice_Data.InvoiceItem.Count; p++)
                                            {
                                                for (int q = 0; q < Invoice_Data.InvoiceItem[p].TheProduct_SerialList.Count; q++)
                                                {
                                                    if (oldInvoice_Data.InvoiceItem[io].TheProduct_SerialList[ps].ProductSerial == Invoice_Data.InvoiceItem[p].TheProduct_SerialList[q].ProductSerial)
                                                    {
                                                        x = false;
                                                        break;
                                                    }
                                                }
                                                if (!x) break;
                                            }
                                            // A serial dropped from the source invoice is assigned
                                            // the AnbarId of the first old source item. Serials
                                            // still present are assigned later when the new items
                                            // are inserted.
                                            if (x)
                                                theProduct_SerialDA.UpdateForAnbarId(oldInvoice_Data.InvoiceItem[io].TheProduct_SerialList[ps].Product_SerialId, oldInvoice_Data.InvoiceItem[0].AnbarId, cmd);
                                        }
                                    }
                                    // The destination's old serial links are deleted without
                                    // reassigning the serials, because the new source items set
                                    // their location again below.
                                    for (int io = 0; io < oldInvoice_Data2.InvoiceItem.Count; io++)
                                    {
                                        theProduct_Serial_InvoiceDA.DeleteByInvoiceItemId(oldInvoice_Data2.InvoiceItem[io].InvoiceItemId, cmd);
                                    }
                                }

                                // The destination header uses a second command on the same
                                // connection and transaction. Its parameters therefore stay
                                // separate from cmd, which the helper classes keep using.
                                using (SqlCommand cmdDest = new SqlCommand())
                                {
                                    cmdDest.Transaction = myTran;
                                    cmdDest.Connection = t;
                                    cmdDest.CommandType = CommandType.Text;
                                    cmdDest.CommandText = "Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";
                                    cmdDest.Parameters.Clear();
                                    cmdDest.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);
                                    cmdDest.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    cmdDest.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId.ToDbNullValueIfZero());
                                    cmdDest.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    cmdDest.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    cmdDest.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    cmdDest.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    cmdDest.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    cmdDest.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    cmdDest.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    cmdDest.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    cmdDest.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    cmdDest.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    cmdDest.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    cmdDest.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    cmdDest.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    cmdDest.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId.ToDbNullValueIfZero());
                                    cmdDest.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart.ToDbNullValueIfZero());
                                    cmdDest.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    cmdDest.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    cmdDest.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    cmdDest.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    cmdDest.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId.ToDbNullValueIfZero());
                                    cmdDest.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId.ToDbNullValueIfZero());
                                    cmdDest.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    cmdDest.Parameters.AddWithValue("@myTimeStamp", Invoice_DataDest.MyTimeStamp);
                                    // A timestamp mismatch on the destination also rolls back the
                                    // source update already made above.
                                    if (cmdDest.ExecuteNonQuery() == 0)
                                    {
                                        NetWorkCode = 1;
                                        myTran.Rollback();
                                        return;
                                    }
                                }

                                // All old source items are deleted, and each one's quantity is
                                // added back to stock. This undoes the deduction it made when it
                                // was saved.
                                theInvoiceItemDA.Delete(oldInvoice_Data.InvoiceId, cmd);
                                for (int i = 0; i < oldInvoice_Data.InvoiceItem.Count; i++)
                                {
                                    // The item quantity is scaled by the unit's conversion factor.
                                    // For example, Few 3 with ConvertionFactor 12 moves 36 base
                                    // units, and with no conversion row it moves 3.
                                    Pro_UOM1 = theUOMDA.GetByProductId_UOMId(oldInvoice_Data.InvoiceItem[i].ProductId, oldInvoice_Data.InvoiceItem[i].UOMId, cmd);
                                    if (Pro_UOM1.Pro_UOMId == 0)
                                        few = 1;
                                    else
                                        few = Pro_UOM1.ConvertionFactor;

                                    // Items whose product Model equals this marker are skipped for
                                    // stock changes, though they are still deleted and inserted
                                    // like the others.
                                    if (oldInvoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        theProduct_AnbarDA.UpdateExistPlus(oldInvoice_Data.InvoiceItem[i].AnbarId, oldInvoice_Data.InvoiceItem[i].ProductId, oldInvoice_Data.InvoiceItem[i].Few * few, cmd);
                                    }

                                }

                                // Old destination items are deleted, and their quantities are
                                // subtracted, reversing the increase they made. The net result
                                // after the inserts below is the difference between old and new
                                // quantities: an old 5 removed and a new 7 added leaves +2.
                                theInvoiceItemDA.Delete(oldInvoice_Data2.InvoiceId, cmd);
                                for (int i = 0; i < oldInvoice_Data2.InvoiceItem.Count; i++)
                                {
                                    Pro_UOM1 = theUOMDA.GetByProductId_UOMId(oldInvoice_Data2.InvoiceItem[i].ProductId, oldInvoice_Data2.InvoiceItem[i].UOMId, cmd);
                                    if (Pro_UOM1.Pro_UOMId == 0)
                                        few = 1;
                                    else
                                        few = Pro_UOM1.ConvertionFactor;
                                    if (oldInvoice_Data2.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        theProduct_AnbarDA.UpdateExistMinus(oldInvoice_Data2.InvoiceItem[i].AnbarId, oldInvoice_Data2.InvoiceItem[i].ProductId, oldInvoice_Data2.InvoiceItem[i].Few * few, cmd);

                                    }


                                }


                                SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();
                                MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();

                                #region InvoiceDataUEm

                                // The edited source items are inserted after all reversals are
                                // done. This way, stock is computed from the state left with no
                                // items of either invoice applied.
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Each item is tied to the source invoice, so items built
                                    // without an InvoiceId are saved under the right parent.
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;
                                    // The new item id returned here links the item's serials to
                                    // the inserted row.
                                    long InvoiceItemId = theInvoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], cmd);
                                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                    {
                                        for (int j = 0; j < Invoice_Data.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                        {
                                            Product_Serial_InvoiceDATA theProduct_Serial_InvoiceDATA = new Product_Serial_InvoiceDATA();
                                            theProduct_Serial_InvoiceDATA.InvoiceItemId = InvoiceItemId;
                                            theProduct_Serial_InvoiceDATA.Product_SerialId = Invoice_Data.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId;
                                            theProduct_Serial_InvoiceDA.Insert(theProduct_Serial_InvoiceDATA, cmd);
                                            // Each serial on a new source item is assigned the
                                            // AnbarId of the first destination item. This requires
                                            // the destination to have at least one item whenever
                                            // source items carry serials.
                                            theProduct_SerialDA.UpdateForAnbarId(theProduct_Serial_InvoiceDATA.Product_SerialId, Invoice_DataDest.InvoiceItem[0].AnbarId, cmd);
                                        }
                                    }

                                    Pro_UOM1 = theUOMDA.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId, cmd);
                                    if (Pro_UOM1.Pro_UOMId == 0)
                                        few = 1;
                                    else
                                        few = Pro_UOM1.ConvertionFactor;

                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // New source quantities are subtracted from the AnbarId
                                        // each item names, again scaled by the conversion factor.
                                        theProduct_AnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * few, cmd);

                                    }
                                }
                                #endregion


                                #region oldInvoice_DataUEm


                                // The edited destination items are inserted the same way as the
                                // source items, but their quantities are added to stock.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    long InvoiceItemId = theInvoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], cmd);
                                    if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                                    {
                                        for (int j = 0; j < Invoice_DataDest.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                        {
                                            Product_Serial_InvoiceDATA theProduct_Serial_InvoiceDATA = new Product_Serial_InvoiceDATA();
                                            theProduct_Serial_InvoiceDATA.InvoiceItemId = InvoiceItemId;
                                            theProduct_Serial_InvoiceDATA.Product_SerialId = Invoice_DataDest.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId;
                                            // Destination serials are only linked here. Their
                                            // location was already set while the source items were
                                            // inserted.
                                            theProduct_Serial_InvoiceDA.Insert(theProduct_Serial_InvoiceDATA, cmd);
                                        }
                                    }

                                    Pro_UOM1 = theUOMDA.GetByProductId_UOMId(Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].UOMId, cmd);
                                    if (Pro_UOM1.Pro_UOMId == 0)
                                        few = 1;
                                    else
                                        few = Pro_UOM1.ConvertionFactor;
                                    if (Invoice_DataDest.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // The added quantity uses the destination item's own
                                        // AnbarId, so stock rises wherever that item points.
                                        theProduct_AnbarDA.UpdateExistPlus(Invoice_DataDest.InvoiceItem[i].AnbarId, Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].Few * few, cmd);

                                    }
                                }



                                #endregion

                                // Commit is reached only after both headers, all item rewrites and
                                // all stock changes have succeeded. Any exception before it falls
                                // to the catch below.
                                myTran.Commit();

                            }
                            catch (Exception ex)
                            {
                                // Rolling back undoes every header, item, serial and stock change
                                // made on this connection, so the invoices stay as they were
                                // before the call.
                                myTran.Rollback();

                                NetWorkCode = -1;
                                // A message containing this index name gets a dedicated
                                // duplicate-number message. Any other failure shows the exception
                                // text. In both cases the caller still gets -1.
                                if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                                    XtraMessageBox.Show("کاربر گرامی : " + "\n\n" + "شماره حواله تکراری است ، لطفا اصلاح فرمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                else
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch handles failures outside the inner transaction block, such as
                        // opening the connection or starting the transaction. No transaction
                        // exists yet when those fail, so nothing is rolled back here.
                        NetWorkCode = -1;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
    }
}
