/*
 * Records a stock transfer between warehouses as two linked invoices, a source one that takes
 * quantities out and a destination one that puts them in, inside a single SQL transaction.
 * InsertForHavaleh first fills the Shamsi calendar fields of both invoices from their InvoiceDate.
 * It then runs the InvoiceToInvoice procedure for the source invoice and, for each item, inserts
 * the item and its serial links, moves each serial to the destination warehouse and lowers stock.
 * The same procedure runs for the destination invoice, whose items raise stock. The transaction
 * commits only if the destination id directly follows the source id; every failure is reported in
 * a message box and returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Welvevik.Extentions;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {

        //------------------------------------------------------------------------
        public bool InsertForHavaleh(InvoiceData Invoice_Data , InvoiceData Invoice_DataDest)
        {
            // Result stays true only when the path reaches Trans.Commit; every rollback or caught
            // exception sets it to false, so callers read false as "nothing was saved".
            bool Result = true;
            // These helper objects receive the shared SqlCommand later on, so their inserts and
            // stock updates run on the same connection and transaction as the invoice headers.
            InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
            Product_AnbarDA Product_AnbarDA = new Product_AnbarDA();
            ProductDA ProductDA = new ProductDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            MyPcDefaultDA MyPcDefaultDA = new MyPcDefaultDA();
            Product_Serial_InvoiceDA Product_Serial_InvoiceDA = new Product_Serial_InvoiceDA();
            Product_SerialDA Product_SerialDA = new Product_SerialDA();
            CommonDA CommonDA = new CommonDA();
            //------------------------------------------
            Invoice_Data.ShamsiDate = CommonDA.MiladiToShamsi(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonIndex = CommonDA.SayFaslIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiSeasonName = CommonDA.SayFaslName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthIndex = CommonDA.SayMonthIndex(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiMonthName = CommonDA.SayMonthName(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekIndex = CommonDA.RetIndexDayOfWeak(Invoice_Data.InvoiceDate);
            Invoice_Data.ShamsiDayOfWeekName = CommonDA.RetDayOfWeak(Invoice_Data.InvoiceDate);


            // The destination invoice gets the same calendar treatment from its own InvoiceDate,
            // which may differ from the source date.
            Invoice_DataDest.ShamsiDate = CommonDA.MiladiToShamsi(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiSeasonIndex = CommonDA.SayFaslIndex(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiSeasonName = CommonDA.SayFaslName(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiMonthIndex = CommonDA.SayMonthIndex(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiMonthName = CommonDA.SayMonthName(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiDayOfWeekIndex = CommonDA.RetIndexDayOfWeak(Invoice_DataDest.InvoiceDate);
            Invoice_DataDest.ShamsiDayOfWeekName = CommonDA.RetDayOfWeak(Invoice_DataDest.InvoiceDate);
            //------------------------------------------
            int InvoiceId = 0, InvoiceIdDest = 0;
            // The connection is disposed when the block ends, which also releases a transaction
            // that was never committed.
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Cmd = new SqlCommand())
                {
                    // The source command is built in full, but the connection only opens inside
                    // the try below, so failures while opening are caught too.
                    Cmd.Connection = Con;
                    Cmd.CommandType = CommandType.StoredProcedure;
                    Cmd.CommandText = "InsertToInvoice";
                    Cmd.Parameters.Clear();
                    // Id-like fields pass through ToDbNullValueIfZero, while amounts, text and
                    // flags are passed as they are.
                    Cmd.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@SanadId", Invoice_Data.SanadId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@StatusId", Invoice_Data.StatusId);
                    Cmd.Parameters.AddWithValue("@UserId", Invoice_Data.UserId);
                    // InvoiceType is sent as its string form, so the stored value is the enum
                    // member name rather than its number.
                    Cmd.Parameters.AddWithValue("@InvoiceType", Invoice_Data.InvoiceType.ToString());
                    Cmd.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    Cmd.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    Cmd.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    Cmd.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    Cmd.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    Cmd.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);
                    Cmd.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    Cmd.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    Cmd.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    Cmd.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    Cmd.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    Cmd.Parameters.AddWithValue("@Description", Invoice_Data.Description);

                    Cmd.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    Cmd.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    Cmd.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);
                    Cmd.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);
                    Cmd.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());

                    Cmd.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    Cmd.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    Cmd.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    Cmd.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
                    // Parameters that mean nothing for a transfer, such as bon, guest count, tax,
                    // rounding, branch serial and RFID, get fixed zero, empty or false values.
                    Cmd.Parameters.AddWithValue("@Bon", 0);
                    Cmd.Parameters.AddWithValue("@BonBes", 0);
                    Cmd.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                    Cmd.Parameters.AddWithValue("@FewGuest", 0);
                    Cmd.Parameters.AddWithValue("@Personeli", false);
                    Cmd.Parameters.AddWithValue("@ExpenseCenterId", Invoice_Data.ExpenseCenterId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@SumMaliat", 0);
                    Cmd.Parameters.AddWithValue("@SumAvarez", 0);
                    Cmd.Parameters.AddWithValue("@GerdShodeh", 0);
                    Cmd.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                    Cmd.Parameters.AddWithValue("@BranchSerial", "");
                    Cmd.Parameters.AddWithValue("@RFID", "");
                    Cmd.Parameters.AddWithValue("@TakhfifPersent", 0);
                    Cmd.Parameters.AddWithValue("@TotalVazn", Invoice_Data.TotalVazn);
                    Cmd.Parameters.AddWithValue("@PreInvoiceId", Invoice_Data.PreInvoiceId.ToDbNullValueIfZero());
                    Cmd.Parameters.AddWithValue("@SumTakhfifSatri", Invoice_Data.SumTakhfifSatri);
                    Cmd.Parameters.AddWithValue("@SumFewBox", Invoice_Data.SumFewBox);
                    Cmd.Parameters.AddWithValue("@QC", Invoice_Data.QC);
                    Cmd.Parameters.AddWithValue("@Shenaseh_Taeed", Invoice_Data.Shenaseh_Taeed);

                    // The Shamsi values computed at the top of the method are sent here.
                    Cmd.Parameters.AddWithValue("@ShamsiDate", Invoice_Data.ShamsiDate);
                    Cmd.Parameters.AddWithValue("@ShamsiSeasonIndex", Invoice_Data.ShamsiSeasonIndex);
                    Cmd.Parameters.AddWithValue("@ShamsiSeasonName", Invoice_Data.ShamsiSeasonName);
                    Cmd.Parameters.AddWithValue("@ShamsiMonthIndex", Invoice_Data.ShamsiMonthIndex);
                    Cmd.Parameters.AddWithValue("@ShamsiMonthName", Invoice_Data.ShamsiMonthName);
                    Cmd.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", Invoice_Data.ShamsiDayOfWeekIndex);
                    Cmd.Parameters.AddWithValue("@ShamsiDayOfWeekName", Invoice_Data.ShamsiDayOfWeekName);

                    // This outer try covers Con.Open and BeginTransaction; when either fails no
                    // transaction exists, so its catch only reports the error.
                    try
                    {
                        Con.Open();
                        // Every write below, the inserts and the stock changes for both invoices,
                        // happens in this one transaction, so a failure at any step rolls back all
                        // of them together.
                        using (SqlTransaction Trans = Con.BeginTransaction())
                        {
                            // SqlClient refuses to run a command on a connection with an open
                            // local transaction unless that transaction is set on the command, and
                            // the helpers that receive Cmd depend on this too.
                            Cmd.Transaction = Trans;
                            try
                            {
                                //--------------------------------------------
                                InvoiceId = Convert.ToInt32(Cmd.ExecuteScalar());
                                // The new id is written back to the caller's object so the caller
                                // can see which invoice was created.
                                Invoice_Data.InvoiceId = InvoiceId;

                                // Each source item is linked to the new header before it is
                                // inserted; the item id that comes back is then used for that
                                // item's serial links.
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    Invoice_Data.InvoiceItem[i].InvoiceId = InvoiceId;
                                    long InvoiceItemId = InvoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], Cmd);

                                    // Every serial on a source item gets a link row to the new
                                    // item, and its warehouse is changed to the destination
                                    // warehouse.
                                    for (int j = 0; j < Invoice_Data.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                    {
                                        Product_Serial_InvoiceDATA Product_Serial_InvoiceData = new Product_Serial_InvoiceDATA();
                                        Product_Serial_InvoiceData.InvoiceItemId = InvoiceItemId;
                                        Product_Serial_InvoiceData.Product_SerialId = Invoice_Data.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId;
                                        Product_Serial_InvoiceDA.Insert(Product_Serial_InvoiceData, Cmd);

                                        // The target warehouse always comes from the first
                                        // destination item, so every serial moves to that one
                                        // warehouse; an empty destination item list throws here
                                        // and the catch rolls back.
                                        Product_SerialDA.UpdateForAnbarId(Product_Serial_InvoiceData.Product_SerialId, Invoice_DataDest.InvoiceItem[0].AnbarId, Cmd);
                                    }

                                    // Source stock falls by the item's Few in its own warehouse,
                                    // for example 5 units of product 12 taken out of warehouse 3.
                                    Product_AnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few, Cmd);
                                }

                                // A second command carries the destination parameters, so the
                                // source command's parameter set stays unchanged; it uses the same
                                // connection and transaction.
                                using (SqlCommand CmdDest = new SqlCommand())
                                {
                                    // As with Cmd, the transaction has to be set on this command
                                    // or SqlClient will not run it.
                                    CmdDest.Transaction = Trans;
                                    CmdDest.Connection = Con;
                                    CmdDest.CommandType = CommandType.StoredProcedure;
                                    CmdDest.CommandText = "InsertToInvoice";
                                    CmdDest.Parameters.Clear();
                                    // This parameter list matches the source one field for field,
                                    // but every value is read from Invoice_DataDest.
                                    CmdDest.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@SanadId", Invoice_DataDest.SanadId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@StatusId", Invoice_DataDest.StatusId);
                                    CmdDest.Parameters.AddWithValue("@UserId", Invoice_DataDest.UserId);
                                    CmdDest.Parameters.AddWithValue("@InvoiceType", Invoice_DataDest.InvoiceType.ToString());
                                    CmdDest.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    CmdDest.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    CmdDest.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    CmdDest.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    CmdDest.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    CmdDest.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    CmdDest.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    CmdDest.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    CmdDest.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    CmdDest.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    CmdDest.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    CmdDest.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);

                                    CmdDest.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    CmdDest.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    CmdDest.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);
                                    CmdDest.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    CmdDest.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart.ToDbNullValueIfZero());

                                    CmdDest.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    CmdDest.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    CmdDest.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    CmdDest.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@Bon", 0);
                                    CmdDest.Parameters.AddWithValue("@BonBes", 0);
                                    CmdDest.Parameters.AddWithValue("@SarfaslIdForBon", 0);
                                    CmdDest.Parameters.AddWithValue("@FewGuest", 0);
                                    CmdDest.Parameters.AddWithValue("@Personeli", false);
                                    CmdDest.Parameters.AddWithValue("@ExpenseCenterId", Invoice_DataDest.ExpenseCenterId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@SumMaliat", 0);
                                    CmdDest.Parameters.AddWithValue("@SumAvarez", 0);
                                    CmdDest.Parameters.AddWithValue("@GerdShodeh", 0);
                                    CmdDest.Parameters.AddWithValue("@MohlatTasviyehRaas", 0);
                                    CmdDest.Parameters.AddWithValue("@BranchSerial", "");
                                    CmdDest.Parameters.AddWithValue("@RFID", "");
                                    CmdDest.Parameters.AddWithValue("@TakhfifPersent", 0);
                                    CmdDest.Parameters.AddWithValue("@TotalVazn", Invoice_DataDest.TotalVazn);
                                    CmdDest.Parameters.AddWithValue("@PreInvoiceId", Invoice_DataDest.PreInvoiceId.ToDbNullValueIfZero());
                                    CmdDest.Parameters.AddWithValue("@SumTakhfifSatri", Invoice_DataDest.SumTakhfifSatri);
                                    CmdDest.Parameters.AddWithValue("@SumFewBox", Invoice_DataDest.SumFewBox);
                                    CmdDest.Parameters.AddWithValue("@QC", Invoice_DataDest.QC);
                                    CmdDest.Parameters.AddWithValue("@Shenaseh_Taeed", Invoice_DataDest.Shenaseh_Taeed);

                                    CmdDest.Parameters.AddWithValue("@ShamsiDate", Invoice_DataDest.ShamsiDate);
                                    CmdDest.Parameters.AddWithValue("@ShamsiSeasonIndex", Invoice_DataDest.ShamsiSeasonIndex);
                                    CmdDest.Parameters.AddWithValue("@ShamsiSeasonName", Invoice_DataDest.ShamsiSeasonName);
                                    CmdDest.Parameters.AddWithValue("@ShamsiMonthIndex", Invoice_DataDest.ShamsiMonthIndex);
                                    CmdDest.Parameters.AddWithValue("@ShamsiMonthName", Invoice_DataDest.ShamsiMonthName);
                                    CmdDest.Parameters.AddWithValue("@ShamsiDayOfWeekIndex", Invoice_DataDest.ShamsiDayOfWeekIndex);
                                    CmdDest.Parameters.AddWithValue("@ShamsiDayOfWeekName", Invoice_DataDest.ShamsiDayOfWeekName);

                                    // The result is checked for null so that a missing row leaves
                                    // InvoiceIdDest at 0 instead of throwing; the id check below
                                    // then rolls the transfer back.
                                    object resultVal = CmdDest.ExecuteScalar();
                                    if (resultVal != null)
                                    {
                                        InvoiceIdDest = Convert.ToInt32(resultVal);
                                    }

                                    Invoice_DataDest.InvoiceId = InvoiceIdDest;

                                    // Destination items are inserted and linked to their serials
                                    // the same way as the source items, but the serial warehouse
                                    // is not changed again, because the source loop already did
                                    // that.
                                    for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                    {
                                        Invoice_DataDest.InvoiceItem[i].InvoiceId = InvoiceIdDest;
                                        long InvoiceItemId = InvoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], CmdDest);

                                        for (int j = 0; j < Invoice_DataDest.InvoiceItem[i].TheProduct_SerialList.Count; j++)
                                        {
                                            Product_Serial_InvoiceDATA Product_Serial_InvoiceData = new Product_Serial_InvoiceDATA();
                                            Product_Serial_InvoiceData.InvoiceItemId = InvoiceItemId;
                                            Product_Serial_InvoiceData.Product_SerialId = Invoice_DataDest.InvoiceItem[i].TheProduct_SerialList[j].Product_SerialId;
                                            Product_Serial_InvoiceDA.Insert(Product_Serial_InvoiceData, CmdDest);
                                        }

                                        // Destination stock rises by the same Few in the
                                        // destination item's warehouse, for example plus 5 units
                                        // of product 12 in warehouse 7.
                                        Product_AnbarDA.UpdateExistPlus(Invoice_DataDest.InvoiceItem[i].AnbarId, Invoice_DataDest.InvoiceItem[i].ProductId, Invoice_DataDest.InvoiceItem[i].Few, CmdDest);
                                    }

                                    // The two invoices are accepted only when their ids are
                                    // consecutive. For example, source 500 and destination 501
                                    // commit, but if another insert took 501 the destination gets
                                    // 502, 500 + 1 != 502, and the whole transfer is undone.
                                    if ((InvoiceId + 1) != InvoiceIdDest)
                                    {
                                        Result = false;
                                        // Rolling back removes both headers, all items, serial
                                        // links, serial warehouse changes and stock changes
                                        // written so far in this transaction.
                                        Trans.Rollback();
                                        // The user is told to submit again; the method returns
                                        // false and nothing is saved.
                                        XtraMessageBox.Show("بعلت ترافیک کاری ، لطفا دوباره ثبت نمایید");
                                    }
                                    else
                                    {
                                        // This is the only place where the transfer is committed,
                                        // and Result keeps its initial true value.
                                        Trans.Commit();
                                    }
                                }
                            }
                            catch (Exception ex)                                
                            {
                                // Any exception after the transaction begins, from the procedure,
                                // the helpers or a bad id conversion, rolls back every write made
                                // so far.
                                Result = false;
                                Trans.Rollback();
                                // A clash on the NC_IX_InvoiceTypeInvoiceNumber index is found by
                                // searching for its name in the exception message, and it gets its
                                // own duplicate-number message; all other errors show their raw
                                // message.
                                if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                                    XtraMessageBox.Show("کاربر گرامی : \n\nشماره حواله تکراری است ، لطفا اصلاح فرمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                else
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    catch (Exception ex)                        
                    {
                        // This catch only sees failures to open the connection or begin the
                        // transaction, because everything after that point is handled by the inner
                        // catch.
                        Result = false;
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
            // The caller gets true only after a successful commit; the ids written into both
            // InvoiceData objects stay set even when the method returns false.
            return Result;
        }
 
 
    
    }
}
