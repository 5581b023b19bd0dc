/*
 * Keeps a pair of linked invoices in step with the database. The source invoice and its
 * destination are saved together in one SQL transaction, after a row-timestamp check on each. Item
 * rows, stock quantities and the source invoice's ledger document are rebuilt from the new item
 * lists. Results come back through the NetWorkCode out parameter, and errors are shown in a
 * message box instead of being thrown. Two helpers look up a product's latest price on type 'K'
 * invoices up to a Shamsi date, one with fallbacks to prices stored on the product. A third
 * gathers an invoice's header, child rows, serial links and linked checks into an
 * InvoiceDeletedDATA snapshot, or returns null when the invoice cannot be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Welvevik.Extentions;
using DevExpress.XtraEditors;
using Dapper;
using Welvevik.WinUI.Forms;
using DevExpress.Utils;
namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        #region B2. UpdateHavalehBargashtiMHazineh
        /// <summary>
        /// Saves edits to a source invoice (Invoice_Data) and its destination (Invoice_DataDest) as
        /// one unit. NetWorkCode ends as 0 on success and -1 when either invoice no longer exists.
        /// It is 1 when either invoice's stored timestamp differs from the submitted one or an
        /// UPDATE matches no row, and -2 when an exception was caught and shown. Only the source
        /// invoice's items move stock and feed the ledger document; the destination's items are
        /// only replaced.
        /// </summary>
        public void UpdateHavalehBargashtiMHazineh(DATA.InvoiceData Invoice_Data, DATA.InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            SanadDA sanad_DA = new SanadDA();
            SanadIndexDA sanadIndex_DA = new SanadIndexDA();
            SarfaslDA sarfasl_DA = new SarfaslDA();
            CommonDA common_DA = new CommonDA();
            SoftwareSettingDA softwareSetting_DA = new SoftwareSettingDA();
            // The intermediary expense account is read from software settings before any check
            // runs, so its codes are ready for the balancing debit line written near the end.
            var MHazinehSarfaslVasetehId = softwareSetting_DA.GetIdByName("MHazinehSarfaslVasetehId");

            var mhazinehSarfaslVaseteh_Data = sarfasl_DA.GetByIdByDapper(MHazinehSarfaslVasetehId);

            // Starts as success; each early exit below overwrites it before returning.
            NetWorkCode = 0;
            // Fresh read of the stored source invoice for the concurrency check; a null result
            // means the row is gone and is reported as -1.
            DATA.InvoiceData oldInvoice = GetById(Invoice_Data.InvoiceId);
            if (oldInvoice == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares the stored and submitted timestamps element by element over the stored
            // array's length. The first difference means the row changed after the caller loaded
            // it, so nothing is written and 1 is returned.
            int n = oldInvoice.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string Str_New,Str_Old;
                Str_New = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                Str_Old = oldInvoice.MyTimeStamp.GetValue(i).ToString();
                if (Str_New != Str_Old)
                {
                    NetWorkCode = 1;
                    return;
                }
            }
            // Same existence and timestamp check for the destination invoice; the variable is
            // reused, so the source's stored copy is not kept past this point.
            oldInvoice = GetById(Invoice_DataDest.InvoiceId);
            if (oldInvoice == null)
            {
                NetWorkCode = -1;
                return;
            }
            n = oldInvoice.MyTimeStamp.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string Str_New, Str_Old;
                Str_New = Invoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                Str_Old = oldInvoice.MyTimeStamp.GetValue(i).ToString();
                if (Str_New != Str_Old)
                {
                    NetWorkCode = 1;
                    return;
                }
            } var TheOldInvoice = GetById(Invoice_Data.InvoiceId);

            // Together with TheOldInvoice read just before it, this supplies the item lists stored
            // before the edit; the old source items are needed to take their quantities back out
            // of stock.
            var TheOldInvoiceDest = GetById(Invoice_DataDest.InvoiceId);

            ProductDA ProductDA = new ProductDA();

            // Each helper call below receives cmd, which carries this connection and the
            // transaction begun on it.
            using (SqlConnection conn = new SqlConnection(_ConSTR))

            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp check inside the transaction. If
                    // another save lands between the earlier comparison and this statement, no row
                    // matches and the edit ends with code 1. Columns not listed, such as
                    // InvoiceType and SanadId, keep their stored values.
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
                    cmd.Parameters.AddWithValue("@myTimeStamp", Invoice_Data.MyTimeStamp);
                    try
                    {
                        // If opening the connection or beginning the transaction throws, the outer
                        // catch reports it with code -2.
                        conn.Open();
                        using (SqlTransaction trans = conn.BeginTransaction())
                        {
                            cmd.Transaction = trans;
                            try
                            {
                                // Zero affected rows means the source row's timestamp has moved
                                // on; the transaction is rolled back before anything else is
                                // written.
                                if (cmd.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    trans.Rollback();
                                    return;
                                }

                                // A second UPDATE of the same shape applies the destination's
                                // fields under its own timestamp condition; a mismatch also rolls
                                // back the source update already made.
                                using (SqlCommand cmdInvoice = new SqlCommand())
                                {
                                    cmdInvoice.Transaction = trans;
                                    cmdInvoice.Connection = conn;
                                    cmdInvoice.CommandType = CommandType.Text;
                                    cmdInvoice.CommandText = "Update Invoice  set InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId  where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";
                                    cmdInvoice.Parameters.Clear();
                                    cmdInvoice.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);                                   
                                    cmdInvoice.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    cmdInvoice.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId.ToDbNullValueIfZero());
                                    cmdInvoice.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);                                    
                                    cmdInvoice.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    cmdInvoice.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    cmdInvoice.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    cmdInvoice.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);
                                    cmdInvoice.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    cmdInvoice.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    cmdInvoice.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    cmdInvoice.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    cmdInvoice.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    cmdInvoice.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);                                    
                                    cmdInvoice.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    cmdInvoice.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);                        
                                    cmdInvoice.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId.ToDbNullValueIfZero());
                                    cmdInvoice.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart.ToDbNullValueIfZero());
                                    cmdInvoice.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    cmdInvoice.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);
                                    cmdInvoice.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    cmdInvoice.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    cmdInvoice.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId.ToDbNullValueIfZero());
                                    cmdInvoice.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId.ToDbNullValueIfZero());
                                    cmdInvoice.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    cmdInvoice.Parameters.AddWithValue("@myTimeStamp", Invoice_DataDest.MyTimeStamp);
                                    if (cmdInvoice.ExecuteNonQuery() == 0)
                                    {
                                        NetWorkCode = 1;
                                        trans.Rollback();
                                        return;
                                    }
                                }

                                InvoiceItemDA invoiceItemDA = new InvoiceItemDA();
                                Product_AnbarDA product_AnbarDA = new Product_AnbarDA();
                                Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
                                DATA.Pro_UOMDATA pro_UOM_Data = new DATA.Pro_UOMDATA();
                                // Conversion factor from an item's unit to the product's base
                                // unit; both branches reassign it on every pass, so a value never
                                // carries over from the previous item.
                                decimal Kazrib = 1;
                                // Old source item rows are deleted first; the loop then walks the
                                // TheOldInvoice copy read before the transaction to remove their
                                // quantities from stock.
                                invoiceItemDA.Delete(TheOldInvoice.InvoiceId, cmd);
                                for (int i = 0; i < TheOldInvoice.InvoiceItem.Count; i++)
                                {
                                    pro_UOM_Data = pro_UOMDA.GetByProductId_UOMId(TheOldInvoice.InvoiceItem[i].ProductId, TheOldInvoice.InvoiceItem[i].UOMId,cmd);
                                    // When the returned Pro_UOMId is 0 the factor stays 1 and the
                                    // quantity is used as entered. Example: Few 3 in a unit with
                                    // ConvertionFactor 12 changes stock by 36; with Pro_UOMId 0 it
                                    // changes it by 3.
                                    if (pro_UOM_Data.Pro_UOMId == 0)
                                    {
                                        Kazrib = 1;
                                    }
                                    else
                                    {
                                        Kazrib = pro_UOM_Data.ConvertionFactor;
                                    }
                                    // Items whose product Model equals the #*Not_Article*# marker
                                    // skip the stock update. Every other item changes the stock of
                                    // its own warehouse (AnbarId) by Few times the factor.
                                    if (TheOldInvoice.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        product_AnbarDA.UpdateExistMinus(TheOldInvoice.InvoiceItem[i].AnbarId, TheOldInvoice.InvoiceItem[i].ProductId, TheOldInvoice.InvoiceItem[i].Few * Kazrib,cmd);
                                    }
                                }
                             
                                // Destination items are replaced with no stock change: their old
                                // rows are deleted here and the new rows inserted after the source
                                // loop.
                                invoiceItemDA.Delete(TheOldInvoiceDest.InvoiceId, cmd);
                                MyPcDefaultDA _MyPCDefaultDA = new MyPcDefaultDA();
                                // Each new source item is stamped with the source invoice id
                                // before insert. Its converted quantity is then added to stock,
                                // the same way the old quantities were removed above.
                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;                                   
                                    invoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], cmd);
                                    pro_UOM_Data = pro_UOMDA.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId,cmd);
                                    if (pro_UOM_Data.Pro_UOMId == 0)
                                    {
                                        Kazrib = 1;
                                    }
                                    else
                                    {
                                        Kazrib = pro_UOM_Data.ConvertionFactor;
                                    }                                  
                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                    {
                                        product_AnbarDA.UpdateExistPlus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].Few * Kazrib, cmd);
                                    }
                                }
                                // Destination items get the destination invoice id and are
                                // inserted with no stock update and no ledger line.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    invoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], cmd);
                                }

                                //Insert sanad
                                var Invoice_sanad_DATA = Invoice_Data.theSanad;
                                // Ends up holding the account of the last item that produced a
                                // credit line; the balancing line below takes its comment from it.
                                var theSarfasl_Data = new DATA.SarfaslDATA();

                                // This reads InvoiceItem[0] only when there is at least one item.
                                // Its result is overwritten inside the loop
                                // anyway.
                                if (Invoice_Data.InvoiceItem.Count > 0)
                                    theSarfasl_Data =  sarfasl_DA.GetByIdByDapper(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);
               
                                // Running total of all credit lines, posted afterwards as one
                                // balancing debit.
                                decimal SumMHazineh = 0;
                                // The ledger document carried on Invoice_Data is rewritten in
                                // place. Date and time follow the invoice, status becomes 1, the
                                // user is the one currently logged in, and all previous detail
                                // lines are dropped before new ones are built.
                                Invoice_sanad_DATA.SanadDate = Invoice_Data.InvoiceDate;
                                Invoice_sanad_DATA.SanadTime = Invoice_Data.TimeUser;
                                Invoice_sanad_DATA.StatusId = 1;
                                Invoice_sanad_DATA.UserId = HomePageForm.CurrentUser_Data.UserId;
                                Invoice_sanad_DATA.SanadDetails.Clear();

                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Only items with a positive AvePurchasePrice produce a line;
                                    // an item at 0 cost leaves no trace in the document.
                                    if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                    {                                  
                                        DATA.SanadDetailDATA sanad_Detail_Data = new DATA.SanadDetailDATA();
                                        // The account is looked up per item from its
                                        // SarfaslMHazinehId, so different items can credit
                                        // different accounts.
                                        theSarfasl_Data = sarfasl_DA.GetByIdByDapper(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                        sanad_Detail_Data.Col_Code = theSarfasl_Data.Col_Code;
                                        sanad_Detail_Data.Moien_Code = theSarfasl_Data.Moien_Code;
                                        sanad_Detail_Data.Tafzili_Code = theSarfasl_Data.Tafzili_Code;
                                        sanad_Detail_Data.Bed = 0 ;
                                        // The credit is AvePurchasePrice times Few, using Few as
                                        // entered and without the unit factor applied to stock.
                                        // Example: price 50,000 and Few 2 give Bes 100,000.
                                        sanad_Detail_Data.Bes = Invoice_Data.InvoiceItem[i].AvePurchasePrice * Invoice_Data.InvoiceItem[i].Few;
                                        // The line text is a Persian caption followed by the
                                        // product name, quantity, unit name and purchase price,
                                        // with numbers passed through FixedMyNumber. The item's
                                        // Description is appended only when it is not empty.
                                        if (Invoice_Data.InvoiceItem[i].Description != "")
                                            sanad_Detail_Data.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + common_DA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + common_DA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                        else
                                            sanad_Detail_Data.CommentLine = "حواله برگشتی " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + common_DA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + "  " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - و فی خرید " + common_DA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());

                                        // Each credit line keeps its item's expense center; the
                                        // balancing line below uses 0.
                                        sanad_Detail_Data.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                        SumMHazineh = SumMHazineh + sanad_Detail_Data.Bes;
                                        Invoice_sanad_DATA.SanadDetails.Add(sanad_Detail_Data);
                                    }
                                }

                                // The intermediary expense account is debited with the full total,
                                // which balances every credit line. If no line qualified, the
                                // ledger document is still rewritten, without any detail lines.
                                if (SumMHazineh > 0)
                                {
                                    // Debit line on the intermediary account from settings. Its
                                    // comment is the name of theSarfasl_Data, the account of the
                                    // last item that produced a credit line. Example: credits of
                                    // 100,000 and 40,000 give a single debit of 140,000.
                                    DATA.SanadDetailDATA sanad_Detail_DATA2 = new DATA.SanadDetailDATA();
                                    sanad_Detail_DATA2.Col_Code = mhazinehSarfaslVaseteh_Data.Col_Code;
                                    sanad_Detail_DATA2.Moien_Code = mhazinehSarfaslVaseteh_Data.Moien_Code;
                                    sanad_Detail_DATA2.Tafzili_Code = mhazinehSarfaslVaseteh_Data.Tafzili_Code;                                   
                                    sanad_Detail_DATA2.CommentLine = theSarfasl_Data.SarfaslName;
                                    sanad_Detail_DATA2.Bed = SumMHazineh;
                                    sanad_Detail_DATA2.Bes = 0;
                                    sanad_Detail_DATA2.ExpenseCenterId = 0;
                                    Invoice_sanad_DATA.SanadDetails.Add(sanad_Detail_DATA2);
                                }
                                // Saves the rebuilt document through the transaction's command;
                                // this happens even when the detail list is empty.
                                sanad_DA.Update(Invoice_sanad_DATA, cmd);
                          
                                // Both index updates pass the source invoice's id and SanadId with
                                // CheckId 0.
                                DATA.SanadIndexDATA sanadIndex_DATA = new DATA.SanadIndexDATA();
                                sanadIndex_DATA.InvoiceId = Invoice_Data.InvoiceId;
                                sanadIndex_DATA.CheckId = 0;
                                sanadIndex_DATA.SanadId = Invoice_Data.SanadId;
                                sanadIndex_DA.Update(sanadIndex_DATA, cmd);

                                DATA.SanadIndexDATA sanadIndexDest_DATA = new DATA.SanadIndexDATA();
                                sanadIndexDest_DATA.InvoiceId = Invoice_Data.InvoiceId;
                                sanadIndexDest_DATA.CheckId = 0;
                                sanadIndexDest_DATA.SanadId = Invoice_Data.SanadId;
                                sanadIndex_DA.Update(sanadIndexDest_DATA, cmd);


                                // Reached only when both UPDATEs matched a row and no helper call
                                // threw.
                                trans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any exception inside the transaction undoes all of its writes
                                // and yields -2. An exception whose message contains the
                                // NC_IX_InvoiceTypeInvoiceNumber index name gets a dedicated
                                // Persian message instead of the raw exception text.
                                trans.Rollback();
                                NetWorkCode = -2;
                                if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nشماره حواله تکراری است ، لطفا اصلاح فرمایید", "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                                else
                                {
                                    XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures outside the inner handler, such as opening the
                        // connection or beginning the transaction, and shows the error with code
                        // -2.
                        NetWorkCode = -2;
                        XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }
        #endregion
        #region F1. Calculate Sum Values For Product 

        /// <summary>
        /// Returns the price of the first row FindLastPrice yields for this product among invoices
        /// of type 'K' dated on or before _Date. _Date is a Shamsi string converted to a Gregorian
        /// date and formatted yyyy/MM/dd with the invariant culture, so the date literal in the
        /// filter does not depend on the machine's regional settings.
        /// </summary>
        public decimal RetLastPurchasePriceForInvoice(int ProductId,string _Date)
        {
            decimal LastPurchasePriceforInvoice = 0;
            CommonDA common_DA = new CommonDA();              
            IList<DTO.LastProductPriceDTO> PriceInvoiceList = FindLastPrice(" Where (dbo.InvoiceItem.ProductId = "+ProductId+") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '"+ common_DA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            // An empty list leaves the result at 0, which cannot be told apart from a stored price
            // of 0.
            if (PriceInvoiceList.Count > 0)
            {
                LastPurchasePriceforInvoice = PriceInvoiceList[0].Price;
            }
            return LastPurchasePriceforInvoice;
        }
        /// <summary>
        /// Same lookup as RetLastPurchasePriceForInvoice, with fallbacks when no 'K' invoice
        /// matches: the product's FirstPurchasePrice, and if that is 0, its PurchasePrice. Example:
        /// no matching rows, FirstPurchasePrice 0 and PurchasePrice 120 return 120.
        /// </summary>
        public decimal RetLastPurchasePriceForMHazinehHavaleh(int ProductId, string _Date)
        {
            decimal LastPurchasePriceforInvoice = 0;
            CommonDA common_DA = new CommonDA();
            IList<DTO.LastProductPriceDTO> PriceInvoiceList = FindLastPrice(" Where (dbo.InvoiceItem.ProductId = " + ProductId + ") AND (dbo.Invoice.InvoiceType = 'K' ) AND (dbo.Invoice.InvoiceDate<= '" + common_DA.ShamsiToMiladi(_Date).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')");
            if (PriceInvoiceList.Count > 0)
            {
                LastPurchasePriceforInvoice = PriceInvoiceList[0].Price;
            }
            else
            {
                ProductDA productDA = new ProductDA();
                var ProdcutData = productDA.GetByIdByDapper(ProductId);
                LastPurchasePriceforInvoice = ProdcutData.FirstPurchasePrice;
                if (LastPurchasePriceforInvoice == 0)
                {
                    LastPurchasePriceforInvoice = ProdcutData.PurchasePrice;
                }
            }
            return LastPurchasePriceforInvoice;
        }

        #endregion

        #region Convert To Deleted

        /// <summary>
        /// Builds an archive copy of an invoice from the database rather than from OldInvoice's own
        /// fields; only OldInvoice.InvoiceId is read. Returns null when the header row is missing
        /// or any query throws, so a partly filled snapshot is never returned.
        /// </summary>
        public DATA.InvoiceDeletedDATA ConvertInvoiceToInvoiceDeleted(DATA.InvoiceData OldInvoice)
        {
            DATA.InvoiceDeletedDATA InvoiceDeletedDATA = new DATA.InvoiceDeletedDATA();
            CommonDA commonDA = new CommonDA();
            SanadIndexDA sanadIndexDA = new SanadIndexDA();
            CheckDA checkDA = new CheckDA();
            Product_Serial_InvoiceDeletedDA product_Serial_InvoiceDeletedDA = new Product_Serial_InvoiceDeletedDA();

            List<DATA.Product_Serial_InvoiceDATA> product_Serial_InvoiceDATAs = new List<DATA.Product_Serial_InvoiceDATA>();

            try
            {
                using (IDbConnection conn = new SqlConnection(_ConSTR))
                {
                    // Columns are listed explicitly and Dapper maps them by name onto
                    // InvoiceDeletedDATA. ISNULL turns NULL text columns into empty strings and a
                    // NULL TasviehShodeh into 0.
                    string sql = " SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd,  FCart, FCheck, FNesieh, SubTotalPrice, SumTakhfifSatri, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,Outer_Order,CorrectTasviehDate, ShiftId,RestCustom,DeskNumber,LocationId, Bon, BonBes, SarfaslIdForBon,FewGuest,Personeli,ExpenseCenterId, SumMaliat,SumAvarez,GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumFewBox,SanadNumber, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,ISNULL(ExtraComment,'') AS  ExtraComment  FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    InvoiceDeletedDATA = conn.Query<DATA.InvoiceDeletedDATA>(sql, new { InvoiceId = OldInvoice.InvoiceId }, commandType: CommandType.Text).FirstOrDefault();
                    if (InvoiceDeletedDATA != null)
                    {
                         // Child rows are read only when the header exists: items, adjustments,
                         // Vaseteh rows and serial links, all filtered by the same invoice id.
                         sql = " SELECT   InvoiceItemId,AnbarId, ProductId, ProductCode, BaseUOMId, UOMId, FewInUOM, Few, Price, SubTotalPrice,  DiscountPercent, DiscountValue, TotalPrice, Description, PurchasePrice, AvePurchasePrice, VasetehId, Porsant, SahmVaseteh, ExpenseCenterId, SarfaslMHazinehId,UOMId2,UOM2Value,Maliat,  Avarez ,SarfaslIdForHazinehZayeat,SeriSakht, PExpireDate,SarfaslIdForMasrafi,TimeWork,MohlatTasviyeh, Vazn, FewBox, Mazad,Kasri,ProductOrderId,ProductOrderItemId, ProductArea,Arz,Tool, MasrafkonandehPrice,  PhiTolidKonandeh, TolidKonandehSoodPercent ,KhordehForoshiSoodPercent   FROM         dbo.InvoiceItem  where InvoiceId=@InvoiceId ";
                        InvoiceDeletedDATA.TheInvoiceDeletedItem = conn.Query<DATA.InvoiceDeletedItemDATA>(sql, new { InvoiceId = OldInvoice.InvoiceId }, commandType: CommandType.Text).ToList();
                        
                        sql = " SELECT   AdjustmentId, IsPercent, BaseValue, Amount,CommentLine   FROM         dbo.InvoiceAdjustment where InvoiceId=@InvoiceId ";
                        InvoiceDeletedDATA.TheInvoiceDeletedAdjustment = conn.Query<DATA.InvoiceDeletedAdjustmentDATA>(sql, new { InvoiceId = OldInvoice.InvoiceId }, commandType: CommandType.Text).ToList();
                      
                        sql = " SELECT   SanadId, VasetehId, Darsad_Porsant, Price,Value_Porsant,CommentLinePlus,HazinehSarfaslCode   FROM         dbo.InvoiceVaseteh where InvoiceId=@InvoiceId ";
                        InvoiceDeletedDATA.TheInvoiceDeletedVaseteh = conn.Query<DATA.InvoiceDeletedVasetehDATA>(sql, new { InvoiceId = OldInvoice.InvoiceId }, commandType: CommandType.Text).ToList();

                        // Serial links reach the invoice through a join on InvoiceItem. They are
                        // kept in a local list and attached to their items after the connection is
                        // closed, matched on InvoiceItemId.
                        sql = " SELECT     dbo.Product_Serial_Invoice.Product_SerialId, dbo.Product_Serial_Invoice.InvoiceItemId  FROM dbo.InvoiceItem INNER JOIN   dbo.Product_Serial_Invoice ON dbo.InvoiceItem.InvoiceItemId = dbo.Product_Serial_Invoice.InvoiceItemId  WHERE(dbo.InvoiceItem.InvoiceId = @InvoiceId) ";
                        product_Serial_InvoiceDATAs = conn.Query<DATA.Product_Serial_InvoiceDATA>(sql, new { InvoiceId = OldInvoice.InvoiceId }, commandType: CommandType.Text).ToList();
                        }
                    }

            }
            catch (Exception ex)
            {
                // Any failure, including one in a child query after the header was read, discards
                // the whole result.
                InvoiceDeletedDATA = null;
            }

            if (InvoiceDeletedDATA != null)
            {
                // The deletion date is today's date converted to a Shamsi string and back. The
                // time of day is stored separately from CurrentTimeLong, and DelByUser is the
                // logged-in user.
                string Today = commonDA.MiladiToShamsi(DateTime.Now);
                InvoiceDeletedDATA.DeletedDate = commonDA.ShamsiToMiladi(Today);
                InvoiceDeletedDATA.DeletedTime = commonDA.CurrentTimeLong();
                InvoiceDeletedDATA.DelByUser = HomePageForm.CurrentUser_Data.UserId;
            }
            else
            {
                return null;
            }

            InvoiceDeletedDATA.TheCheckDeleted = new List<DATA.CheckDeletedDATA>();
            // Check ids are found through the ledger index for this invoice. Ids of 0, as in index
            // rows written with CheckId 0, are skipped, and each remaining check is loaded from
            // the database.
            var CheckIdList = sanadIndexDA.FindCheckIdListForInvoice(OldInvoice.InvoiceId);
            var theCheckList = new List<DATA.CheckDATA>();

            for (int i = 0; i < CheckIdList.Count; i++)
            {
                if (CheckIdList[i] != 0)
                {
                    DATA.CheckDATA _Check_Data = checkDA.GetByIdByDapper(CheckIdList[i]);
                    theCheckList.Add(_Check_Data);
                }
            }

            for (int i = 0; i < theCheckList.Count; i++)
            {
                // Copies each check field by field into a CheckDeletedDATA, so the archive keeps
                // the check details even once the live check row is gone.
                DATA.CheckDeletedDATA ChequesDeletedDATA = new DATA.CheckDeletedDATA();
                ChequesDeletedDATA.BackNumber = theCheckList[i].BackNumber;
                ChequesDeletedDATA.SodoorDate = theCheckList[i].SodoorDate;
                ChequesDeletedDATA.SarresidDate = theCheckList[i].SarresidDate;
                ChequesDeletedDATA.BankId = theCheckList[i].BankId;
                ChequesDeletedDATA.BranchName = theCheckList[i].BranchName;
                ChequesDeletedDATA.BranchNumber = theCheckList[i].BranchNumber;
                ChequesDeletedDATA.AccountNumber = theCheckList[i].AccountNumber;
                ChequesDeletedDATA.CheckNumber = theCheckList[i].CheckNumber;
                ChequesDeletedDATA.Price = theCheckList[i].Price;
                ChequesDeletedDATA.Comment = theCheckList[i].Comment;
                ChequesDeletedDATA.AccountIdSource = theCheckList[i].AccountIdSource;
                ChequesDeletedDATA.AccountIdDest = theCheckList[i].AccountIdDest;
                ChequesDeletedDATA.CustomerSourceId = theCheckList[i].CustomerSourceId;
                ChequesDeletedDATA.CustomerDestId = theCheckList[i].CustomerDestId;
                ChequesDeletedDATA.LandevanSanadId = theCheckList[i].LandevanSanadId;
                ChequesDeletedDATA.PardakhtSanadId = theCheckList[i].PardakhtSanadId;
                ChequesDeletedDATA.SarfaslDestId = theCheckList[i].SarfaslDestId;
                ChequesDeletedDATA.SarfaslSourceId = theCheckList[i].SarfaslSourceId;
                ChequesDeletedDATA.BankToBank = theCheckList[i].BankToBank;
                ChequesDeletedDATA.ShenasehSayyad = theCheckList[i].ShenasehSayyad;
                ChequesDeletedDATA.SahebCheckName = theCheckList[i].SahebCheckName;
                ChequesDeletedDATA.SahebCheckMobile = theCheckList[i].SahebCheckMobile;
                ChequesDeletedDATA.SahebCheckNationCode = theCheckList[i].SahebCheckNationCode;
                ChequesDeletedDATA.SahebCheckType = theCheckList[i].SahebCheckType;                                
                InvoiceDeletedDATA.TheCheckDeleted.Add(ChequesDeletedDATA);
            }
            // Attaches each serial link to the item with the same InvoiceItemId. Every item is
            // compared with every link, so the work grows with items times links, and a link whose
            // item is not in the list is not attached.
            for (int i = 0; i < InvoiceDeletedDATA.TheInvoiceDeletedItem.Count; i++)
            {
                for (int j = 0; j < product_Serial_InvoiceDATAs.Count; j++)
                {
                    if (InvoiceDeletedDATA.TheInvoiceDeletedItem[i].InvoiceItemId == product_Serial_InvoiceDATAs[j].InvoiceItemId)
                    {
                        DATA.Product_Serial_InvoiceDeletedDATA product_Serial_InvoiceDeletedDATA1 = new DATA.Product_Serial_InvoiceDeletedDATA();
                        product_Serial_InvoiceDeletedDATA1.Product_SerialId = product_Serial_InvoiceDATAs[j].Product_SerialId;
                        InvoiceDeletedDATA.TheInvoiceDeletedItem[i].TheProduct_Serial_InvoiceDeleted.Add(product_Serial_InvoiceDeletedDATA1);                       
                    }
                }
            }
            return InvoiceDeletedDATA;
        }
        #endregion
    }
}
