/*
 * Saves an edited pair of linked invoices, a source and a destination, together in one database
 * transaction. Both rows' stored row-version stamps are first checked against the caller's copies,
 * and then both invoice rows are rewritten with an update that must still match that stamp. Both
 * item lists are then replaced, stock is returned for the stored source items and taken out for
 * the new ones. For source types 'H' and 'G' the accounting entry attached to the source invoice
 * is rebuilt from item purchase prices, and both invoices' index rows are pointed at it. The
 * outcome comes back as an out code: 0 saved, 1 stale stamp, -1 missing row or error.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using System.Net.Http;
using Welvevik.Extentions;
using Newtonsoft.Json;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using TosanProtocol;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {


        #region methods

        #region Methods

        #region Methods1

        /// <summary>
        /// Invoice_Data is the edited source and Invoice_DataDest the edited destination, and both
        /// must carry the MyTimeStamp value read when they were loaded. NetWorkCode is 0 on success
        /// and 1 when a stamp no longer matches or an update touches no row. It is -1 when an
        /// invoice is missing or any step throws. On 1 or -1 nothing written inside the transaction
        /// is kept. Caught errors are also shown in a message box as well as reported through the
        /// code.
        /// </summary>
        public void UpdateHavalehMHazineh(InvoiceData Invoice_Data, InvoiceData Invoice_DataDest, out int NetWorkCode)
        {
            InvoiceItemDA InvoiceItemDA = new InvoiceItemDA();
            Product_AnbarDA Product_AnbarDA = new Product_AnbarDA();
            ProductDA ProductDA = new ProductDA();
            SarfaslDA SarfaslDA = new SarfaslDA();
            SanadDA SanadDA = new SanadDA();
            SanadDetailDA SanadDetailDA = new SanadDetailDA();
            CommonDA CommonDA = new CommonDA();
            SanadIndexDA SanadIndexDA = new SanadIndexDA();
            SoftwareSettingDA SoftwareSettingDA = new SoftwareSettingDA();
            MyPcDefaultDA MyPcDefaultDA = new MyPcDefaultDA();

            // The setting holds the id of the intermediary expense account, whose codes fill the
            // balancing line of the rebuilt entry for both 'H' and 'G'. It is read before any
            // validation, so this lookup runs even when the method later returns early.
            int SarfaslMHazinehKol =SoftwareSettingDA.GetIdByName("MHazinehSarfaslVasetehId");
            SarfaslDATA tSarfaslMHazinehKol = SarfaslDA.GetByIdByDapper(SarfaslMHazinehKol);

            // Set before the checks so every early return leaves a defined value; after this point
            // it stays 0 only when the transaction commits.
            NetWorkCode = 0;

            // Fresh read of the stored source row; a null result means the invoice no longer
            // exists and is reported as -1.
            InvoiceData tIData = GetById(Invoice_Data.InvoiceId);
            if (tIData == null)
            {
                NetWorkCode = -1;
                return;
            }
            int Len;
            // The stamp is compared element by element as strings, over the length of the stored
            // copy. Any difference means another save happened after the caller loaded the
            // invoice, so the method returns 1 before writing anything. Example: the caller's
            // stamp ends in 7 while the stored one ends in 8, giving code 1.
            Len = tIData.MyTimeStamp.GetLength(0);

            for (int i = 0; i < Len; i++)
            {
                string T1 = Invoice_Data.MyTimeStamp.GetValue(i).ToString();
                string T2 = tIData.MyTimeStamp.GetValue(i).ToString();
                if (T1 != T2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


            // Same existence and stamp check for the destination invoice, reusing tIData.
            tIData = GetById(Invoice_DataDest.InvoiceId);
            if (tIData == null)
            {
                NetWorkCode = -1;
                return;
            }


            Len = tIData.MyTimeStamp.GetLength(0);

            for (int i = 0; i < Len; i++)
            {
                string T1 = Invoice_DataDest.MyTimeStamp.GetValue(i).ToString();
                string T2 = tIData.MyTimeStamp.GetValue(i).ToString();
                if (T1 != T2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }



            // Taken after both checks, these stored copies supply the old item list whose stock is
            // returned below and the destination id whose items are removed. The caller's objects
            // are not used for that.
            InvoiceData tInvoice_Data = GetById(Invoice_Data.InvoiceId);
            InvoiceData tInvoice_DataDest = GetById(Invoice_DataDest.InvoiceId);


            using (SqlConnection myConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = myConnection;
                    myCommand.CommandType = CommandType.Text;
                    // Rewrites the header fields of the source row. The WHERE on myTimeStamp
                    // repeats the stamp check inside the transaction. A save that lands between
                    // the earlier check and this statement makes the update hit zero rows.
                    myCommand.CommandText = "Update Invoice " +
                                            " set " +
                                            " InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId " +
                                            " where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";

                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@InvoiceID", Invoice_Data.InvoiceId);
                    myCommand.Parameters.AddWithValue("@InvoiceNumber", Invoice_Data.InvoiceNumber);
                    myCommand.Parameters.AddWithValue("@CustomerId", Invoice_Data.CustomerId.ToDbNullValueIfZero());

                    myCommand.Parameters.AddWithValue("@InvoiceDate", Invoice_Data.InvoiceDate);
                    myCommand.Parameters.AddWithValue("@FNaghd", Invoice_Data.FNaghd);
                    myCommand.Parameters.AddWithValue("@FCart", Invoice_Data.FCart);
                    myCommand.Parameters.AddWithValue("@FCheck", Invoice_Data.FCheck);
                    myCommand.Parameters.AddWithValue("@FNesieh", Invoice_Data.FNesieh);

                    myCommand.Parameters.AddWithValue("@SubTotalPrice", Invoice_Data.SubTotalPrice);
                    myCommand.Parameters.AddWithValue("@TotalDiscount", Invoice_Data.TotalDiscount);
                    myCommand.Parameters.AddWithValue("@TotalCharge", Invoice_Data.TotalCharge);
                    myCommand.Parameters.AddWithValue("@TotalPrice", Invoice_Data.TotalPrice);
                    myCommand.Parameters.AddWithValue("@TotalProduct", Invoice_Data.TotalProduct);
                    myCommand.Parameters.AddWithValue("@Description", Invoice_Data.Description);
                    myCommand.Parameters.AddWithValue("@EndComment", Invoice_Data.EndComment);
                    myCommand.Parameters.AddWithValue("@TimeUser", Invoice_Data.TimeUser);

                    myCommand.Parameters.AddWithValue("@CaschId", Invoice_Data.CaschId.ToDbNullValueIfZero());
                    myCommand.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_Data.BankAccountIdForCart.ToDbNullValueIfZero());

                    myCommand.Parameters.AddWithValue("@TasviehDate", Invoice_Data.TasviehDate);
                    myCommand.Parameters.AddWithValue("@HasTasviehDate", Invoice_Data.HasTasviehDate);

                    myCommand.Parameters.AddWithValue("@DeskNumber", Invoice_Data.DeskNumber);
                    myCommand.Parameters.AddWithValue("@Outer_Order", Invoice_Data.Outer_Order);
                    myCommand.Parameters.AddWithValue("@ShiftId", Invoice_Data.ShiftId.ToDbNullValueIfZero());
                    myCommand.Parameters.AddWithValue("@LocationId", Invoice_Data.LocationId.ToDbNullValueIfZero());
                    myCommand.Parameters.AddWithValue("@RestCustom", Invoice_Data.RestCustom);
                    myCommand.Parameters.AddWithValue("@myTimeStamp", Invoice_Data.MyTimeStamp);

                    try
                    {
                        // Opening is inside the outer try, so a connection failure is reported as
                        // -1 by the outer catch rather than by the transaction handler.
                        myConnection.Open();

                        // One transaction covers both header updates, the item replacement, the
                        // stock changes and the entry rewrite. The data helpers below that receive
                        // myCommand run inside it, so their work is undone together.
                        using (SqlTransaction myTrans = myConnection.BeginTransaction())
                        {
                            myCommand.Transaction = myTrans;

                            try
                            {
                                // Zero rows means the source stamp changed after the check above;
                                // rolling back and returning 1 keeps nothing written.
                                if (myCommand.ExecuteNonQuery() == 0)
                                {
                                    NetWorkCode = 1;
                                    myTrans.Rollback();
                                    return;
                                }

                                // A separate command keeps the destination's parameters apart from
                                // the source's while sharing the same connection and transaction.
                                using (SqlCommand myCommand2 = new SqlCommand())
                                {
                                    myCommand2.Transaction = myTrans;
                                    myCommand2.Connection = myConnection;
                                    myCommand2.CommandType = CommandType.Text;
                                    myCommand2.CommandText = "Update Invoice " +
                                     " set " +
                                     " InvoiceNumber=@InvoiceNumber,customerId=@CustomerId,InvoiceDate=@InvoiceDate,FNaghd=@FNaghd,FCart=@FCart,FCheck=@FCheck,FNesieh=@FNesieh,SubTotalPrice=@SubTotalPrice,TotalDiscount=@TotalDiscount,TotalCharge=@TotalCharge,TotalPrice=@TotalPrice,TotalProduct=@TotalProduct,Description=@Description,EndComment=@EndComment,TimeUser=@TimeUser,TasviehDate=@TasviehDate,HasTasviehDate=@HasTasviehDate,CaschId=@CaschId,BankAccountIdForCart=@BankAccountIdForCart,DeskNumber=@DeskNumber ,Outer_Order=@Outer_Order ,ShiftId=@ShiftId ,RestCustom=@RestCustom ,LocationId=@LocationId " +
                                     " where InvoiceId=@InvoiceId and myTimeStamp=@myTimeStamp";

                                    myCommand2.Parameters.Clear();
                                    // Bound from Invoice_DataDest, including its own stamp, so the
                                    // destination row is guarded the same way as the source.
                                    myCommand2.Parameters.AddWithValue("@InvoiceID", Invoice_DataDest.InvoiceId);
                                    myCommand2.Parameters.AddWithValue("@InvoiceNumber", Invoice_DataDest.InvoiceNumber);
                                    myCommand2.Parameters.AddWithValue("@CustomerId", Invoice_DataDest.CustomerId.ToDbNullValueIfZero());

                                    myCommand2.Parameters.AddWithValue("@InvoiceDate", Invoice_DataDest.InvoiceDate);
                                    myCommand2.Parameters.AddWithValue("@FNaghd", Invoice_DataDest.FNaghd);
                                    myCommand2.Parameters.AddWithValue("@FCart", Invoice_DataDest.FCart);
                                    myCommand2.Parameters.AddWithValue("@FCheck", Invoice_DataDest.FCheck);
                                    myCommand2.Parameters.AddWithValue("@FNesieh", Invoice_DataDest.FNesieh);

                                    myCommand2.Parameters.AddWithValue("@SubTotalPrice", Invoice_DataDest.SubTotalPrice);
                                    myCommand2.Parameters.AddWithValue("@TotalDiscount", Invoice_DataDest.TotalDiscount);
                                    myCommand2.Parameters.AddWithValue("@TotalCharge", Invoice_DataDest.TotalCharge);
                                    myCommand2.Parameters.AddWithValue("@TotalPrice", Invoice_DataDest.TotalPrice);
                                    myCommand2.Parameters.AddWithValue("@TotalProduct", Invoice_DataDest.TotalProduct);
                                    myCommand2.Parameters.AddWithValue("@Description", Invoice_DataDest.Description);
                                    myCommand2.Parameters.AddWithValue("@EndComment", Invoice_DataDest.EndComment);
                                    myCommand2.Parameters.AddWithValue("@TimeUser", Invoice_DataDest.TimeUser);

                                    myCommand2.Parameters.AddWithValue("@CaschId", Invoice_DataDest.CaschId.ToDbNullValueIfZero());
                                    myCommand2.Parameters.AddWithValue("@BankAccountIdForCart", Invoice_DataDest.BankAccountIdForCart.ToDbNullValueIfZero());

                                    myCommand2.Parameters.AddWithValue("@TasviehDate", Invoice_DataDest.TasviehDate);
                                    myCommand2.Parameters.AddWithValue("@HasTasviehDate", Invoice_DataDest.HasTasviehDate);

                                    myCommand2.Parameters.AddWithValue("@DeskNumber", Invoice_DataDest.DeskNumber);
                                    myCommand2.Parameters.AddWithValue("@Outer_Order", Invoice_DataDest.Outer_Order);
                                    myCommand2.Parameters.AddWithValue("@ShiftId", Invoice_DataDest.ShiftId.ToDbNullValueIfZero());
                                    myCommand2.Parameters.AddWithValue("@LocationId", Invoice_DataDest.LocationId.ToDbNullValueIfZero());
                                    myCommand2.Parameters.AddWithValue("@RestCustom", Invoice_DataDest.RestCustom);
                                    myCommand2.Parameters.AddWithValue("@myTimeStamp", Invoice_DataDest.MyTimeStamp);


                                    // Zero rows here also undoes the source update already made in
                                    // this transaction, and the method returns 1.
                                    if (myCommand2.ExecuteNonQuery() == 0)
                                    {
                                        NetWorkCode = 1;
                                        myTrans.Rollback();
                                        return;
                                    }
                                }



                                Pro_UOMDA Pro_UOMDA = new Pro_UOMDA();
                                Pro_UOMDATA Pro_UOMDATA = new Pro_UOMDATA();
                                // Shared by both item loops and reset for every item from that
                                // product's unit record.
                                decimal ConvertionFactor = 1;

                                // Old source items are deleted first. The loop below still reads
                                // them from tInvoice_Data, the copy read before the transaction
                                // opened.
                                InvoiceItemDA.Delete(tInvoice_Data.InvoiceId, myCommand);

                                for (int i = 0; i < tInvoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Looks up the conversion factor for this product and unit. A
                                    // returned record with Pro_UOMId 0 is treated as no
                                    // conversion, factor 1.
                                    Pro_UOMDATA = Pro_UOMDA.GetByProductId_UOMId(tInvoice_Data.InvoiceItem[i].ProductId, tInvoice_Data.InvoiceItem[i].UOMId, myCommand);
                                    if (Pro_UOMDATA.Pro_UOMId == 0)
                                        ConvertionFactor = 1;
                                    else
                                        ConvertionFactor = Pro_UOMDATA.ConvertionFactor;


                                    // Products whose Model equals the marker string are skipped
                                    // for stock. For the others, Few times the factor is added
                                    // back to the item's warehouse. Example: Few 3 with factor 12
                                    // returns 36 units.
                                    if (tInvoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                        Product_AnbarDA.UpdateExistPlus(tInvoice_Data.InvoiceItem[i].AnbarId, tInvoice_Data.InvoiceItem[i].ProductId, ((tInvoice_Data.InvoiceItem[i].Few) * ConvertionFactor), myCommand);


                                }

                                // Stored destination items are deleted without any stock change.
                                InvoiceItemDA.Delete(tInvoice_DataDest.InvoiceId, myCommand);

                                for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                {
                                    // Each new item is bound to the source invoice id before
                                    // insert, whatever id it held.
                                    Invoice_Data.InvoiceItem[i].InvoiceId = Invoice_Data.InvoiceId;
                                    InvoiceItemDA.Insert(Invoice_Data.InvoiceItem[i], myCommand);

                                    Pro_UOMDATA = Pro_UOMDA.GetByProductId_UOMId(Invoice_Data.InvoiceItem[i].ProductId, Invoice_Data.InvoiceItem[i].UOMId, myCommand);
                                    if (Pro_UOMDATA.Pro_UOMId == 0)
                                        ConvertionFactor = 1;
                                    else
                                        ConvertionFactor = Pro_UOMDATA.ConvertionFactor;
                                    // New source items take stock out by the same factor rule. An
                                    // unchanged item therefore nets to zero: 36 returned above, 36
                                    // deducted here.
                                    if (Invoice_Data.InvoiceItem[i].TheProduct.Model != "#*Not_Article*#")
                                        Product_AnbarDA.UpdateExistMinus(Invoice_Data.InvoiceItem[i].AnbarId, Invoice_Data.InvoiceItem[i].ProductId, ((Invoice_Data.InvoiceItem[i].Few) * ConvertionFactor), myCommand);

                                }

                                // Destination items are only inserted; every stock movement of
                                // this method is booked on the source side.
                                for (int i = 0; i < Invoice_DataDest.InvoiceItem.Count; i++)
                                {
                                    Invoice_DataDest.InvoiceItem[i].InvoiceId = Invoice_DataDest.InvoiceId;
                                    InvoiceItemDA.Insert(Invoice_DataDest.InvoiceItem[i], myCommand);


                                }


                                // The entry id comes from the caller's source object; for 'H' and
                                // 'G' both index rows are pointed at it.
                                int OldSanadId = Invoice_Data.SanadId;
                                // Type 'H' rebuilds the entry with item lines on the debit side
                                // and one balancing credit line. Types other than 'H' and 'G'
                                // leave the entry and index rows untouched.
                                if (Invoice_Data.InvoiceType == 'H')
                                {
                                    // The caller's attached entry object is edited in place and
                                    // saved, so header values not set below come from the caller.
                                    SanadDATA tSanad = Invoice_Data.theSanad;
                                    SarfaslDATA theSarfaslDATA2 = new SarfaslDATA();
                                    // Reading item 0 requires at least one source item; with an
                                    // empty list the indexer throws and the catch rolls everything
                                    // back with -1. The loop overwrites this value for every
                                    // priced item.
                                    theSarfaslDATA2 = SarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);

                                    //حواله های عادی
                                    decimal tBesX = 0;

                                    // The entry header is restamped with the invoice date and
                                    // time, status 1 and the user of the current session.
                                    tSanad.SanadDate = Invoice_Data.InvoiceDate;
                                    tSanad.SanadTime = Invoice_Data.TimeUser;
                                    tSanad.StatusId = 1;
                                    tSanad.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                    // Existing detail lines are dropped so SanadDA.Update receives
                                    // only the lines built here.
                                    tSanad.SanadDetails.Clear();
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        // Items without a positive average purchase price produce
                                        // no line and add nothing to the total.
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            SanadDetailDATA tSanadDetail = new SanadDetailDATA();
                                            theSarfaslDATA2 = SarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            tSanadDetail.Col_Code = theSarfaslDATA2.Col_Code;
                                            tSanadDetail.Moien_Code = theSarfaslDATA2.Moien_Code;
                                            tSanadDetail.Tafzili_Code = theSarfaslDATA2.Tafzili_Code;
                                            // The debit is AvePurchasePrice times Few, using the
                                            // item's own unit count with no conversion factor.
                                            // Example: price 500 and Few 2 give 1000.
                                            tSanadDetail.Bed = (Invoice_Data.InvoiceItem[i].AvePurchasePrice) * (Invoice_Data.InvoiceItem[i].Few);
                                            tSanadDetail.Bes = 0;
                                            // The line text holds product name, quantity, unit
                                            // name and price, with the item description appended
                                            // on a new line only when it is not empty.
                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                tSanadDetail.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + " " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - " + "و فی خرید" + " " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                tSanadDetail.CommentLine = Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + " " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - " + "و فی خرید" + " " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            tSanadDetail.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            // Running debit total: after items of 2 × 500 and 3 ×
                                            // 100 it is 1000 + 300 = 1300.
                                            tBesX += tSanadDetail.Bed;
                                            tSanad.SanadDetails.Add(tSanadDetail);
                                        }



                                    }

                                    // The balancing line is added only when some amount was posted.
                                    // The entry is saved either way, so a zero-priced transfer
                                    // leaves no previous lines.
                                    if (tBesX > 0)
                                    {
                                        SanadDetailDATA tSanadDetail = new SanadDetailDATA();
                                        tSanadDetail.Col_Code = tSarfaslMHazinehKol.Col_Code;
                                        tSanadDetail.Moien_Code = tSarfaslMHazinehKol.Moien_Code;
                                        tSanadDetail.Tafzili_Code = tSarfaslMHazinehKol.Tafzili_Code;
                                        // The text is the account name of the last priced item,
                                        // because theSarfaslDATA2 keeps whatever the loop read
                                        // last.
                                        tSanadDetail.CommentLine = theSarfaslDATA2.SarfaslName;
                                        tSanadDetail.Bed = 0;
                                        // The credit equals the sum of all item debits, so the
                                        // entry balances: 1300 against 1000 and 300. This line
                                        // carries expense center 0.
                                        tSanadDetail.Bes = tBesX;
                                        tSanadDetail.ExpenseCenterId = 0;
                                        tSanad.SanadDetails.Add(tSanadDetail);

                                    }
                                    // Saved through myCommand, so the rewritten entry is undone
                                    // with everything else on failure.
                                    SanadDA.Update(tSanad, myCommand);


                                    // Both invoices' index rows are pointed at the same entry id
                                    // with check id 0, so source and destination share one entry.
                                    SanadIndexDATA tSanadIndex = new SanadIndexDATA();

                                    tSanadIndex.InvoiceId = Invoice_Data.InvoiceId;
                                    tSanadIndex.CheckId = 0;
                                    tSanadIndex.SanadId = OldSanadId;
                                    SanadIndexDA.Update(tSanadIndex, myCommand);

                                    tSanadIndex = new SanadIndexDATA();
                                    tSanadIndex.InvoiceId = Invoice_DataDest.InvoiceId;
                                    tSanadIndex.CheckId = 0;
                                    tSanadIndex.SanadId = OldSanadId;
                                    SanadIndexDA.Update(tSanadIndex, myCommand);

                                }

                                // Type 'G' mirrors 'H'. Item lines go on the credit side and the
                                // balancing line on the debit side, and each line text starts with
                                // a fixed label.
                                if (Invoice_Data.InvoiceType == 'G')
                                {
                                    SanadDATA tSanad = Invoice_Data.theSanad;
                                    SarfaslDATA theSarfaslDATA2 = new SarfaslDATA();
                                    // Same rule as for 'H': an empty source item list throws here
                                    // and the whole call is rolled back.
                                    theSarfaslDATA2 = SarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[0].SarfaslMHazinehId);

                                    decimal tBedX = 0;

                                    tSanad.SanadDate = Invoice_Data.InvoiceDate;
                                    tSanad.SanadTime = Invoice_Data.TimeUser;
                                    tSanad.StatusId = 1;
                                    tSanad.UserId = WinUI.Forms.HomePageForm.CurrentUser_Data.UserId;
                                    tSanad.SanadDetails.Clear();
                                    for (int i = 0; i < Invoice_Data.InvoiceItem.Count; i++)
                                    {
                                        // Unpriced items are skipped exactly as for 'H'.
                                        if (Invoice_Data.InvoiceItem[i].AvePurchasePrice > 0)
                                        {
                                            SanadDetailDATA tSanadDetail = new SanadDetailDATA();
                                            theSarfaslDATA2 = SarfaslDA.GetByIdByDapper(Invoice_Data.InvoiceItem[i].SarfaslMHazinehId);
                                            tSanadDetail.Col_Code = theSarfaslDATA2.Col_Code;
                                            tSanadDetail.Moien_Code = theSarfaslDATA2.Moien_Code;
                                            tSanadDetail.Tafzili_Code = theSarfaslDATA2.Tafzili_Code;
                                            tSanadDetail.Bed = 0;
                                            // The credit is price times Few with no conversion
                                            // factor. Example: price 200 and Few 5 give 1000.
                                            tSanadDetail.Bes = (Invoice_Data.InvoiceItem[i].AvePurchasePrice) * (Invoice_Data.InvoiceItem[i].Few);
                                            if (Invoice_Data.InvoiceItem[i].Description != "")
                                            {
                                                tSanadDetail.CommentLine = "حواله برگشتی" + " " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + " " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - " + "و فی خرید" + " " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString()) + " \n " + Invoice_Data.InvoiceItem[i].Description;
                                            }
                                            else
                                            {
                                                tSanadDetail.CommentLine = "حواله برگشتی" + " " + Invoice_Data.InvoiceItem[i].TheProduct.ProductName + " \n " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].Few.ToString()) + " " + " " + Invoice_Data.InvoiceItem[i].theUOM.UOMName + " - " + "و فی خرید" + " " + CommonDA.FixedMyNumber(Invoice_Data.InvoiceItem[i].AvePurchasePrice.ToString());
                                            }
                                            tSanadDetail.ExpenseCenterId = Invoice_Data.InvoiceItem[i].ExpenseCenterId;
                                            // tBedX sums the credit amounts of the item lines and
                                            // becomes the debit of the balancing line.
                                            tBedX += tSanadDetail.Bes;
                                            tSanad.SanadDetails.Add(tSanadDetail);
                                        }


                                    }

                                    // As with 'H', no balancing line is added when nothing was
                                    // priced, yet the entry is still saved with its lines cleared.
                                    if (tBedX > 0)
                                    {
                                        SanadDetailDATA tSanadDetail = new SanadDetailDATA();
                                        tSanadDetail.Col_Code = tSarfaslMHazinehKol.Col_Code;
                                        tSanadDetail.Moien_Code = tSarfaslMHazinehKol.Moien_Code;
                                        tSanadDetail.Tafzili_Code = tSarfaslMHazinehKol.Tafzili_Code;
                                        // As for 'H', this holds the account name of the last
                                        // priced item.
                                        tSanadDetail.CommentLine = theSarfaslDATA2.SarfaslName;
                                        tSanadDetail.Bed = tBedX;
                                        tSanadDetail.Bes = 0;
                                        tSanadDetail.ExpenseCenterId = 0;
                                        tSanad.SanadDetails.Add(tSanadDetail);

                                    }
                                    // Saved inside the transaction like the 'H' entry.
                                    SanadDA.Update(tSanad, myCommand);


                                    SanadIndexDATA tSanadIndex = new SanadIndexDATA();

                                    tSanadIndex.InvoiceId = Invoice_Data.InvoiceId;
                                    tSanadIndex.CheckId = 0;
                                    tSanadIndex.SanadId = OldSanadId;
                                    // Both index rows again point to OldSanadId with check id 0.
                                    SanadIndexDA.Update(tSanadIndex, myCommand);

                                    tSanadIndex = new SanadIndexDATA();
                                    tSanadIndex.InvoiceId = Invoice_DataDest.InvoiceId;
                                    tSanadIndex.CheckId = 0;
                                    tSanadIndex.SanadId = OldSanadId;
                                    SanadIndexDA.Update(tSanadIndex, myCommand);
                                }


                                // Reached only when neither update was rejected and no helper
                                // threw; all steps become permanent together.
                                myTrans.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the transaction undoes every write of this
                                // call, including stock changes and entry lines.
                                myTrans.Rollback();
                                NetWorkCode = -1;

                                // When the server error names the index
                                // NC_IX_InvoiceTypeInvoiceNumber, a fixed duplicate-number message
                                // is shown. Any other error shows its raw text.
                                if (ex.Message.IndexOf("NC_IX_InvoiceTypeInvoiceNumber") >= 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nشماره حواله تکراری است ، لطفا اصلاح فرمایید", "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                }
                            }

                        }
                    }
                    catch (Exception ex22)
                    {
                        // Catches failures outside the transaction handler, such as opening the
                        // connection or starting the transaction, and a rollback that throws in
                        // the catch above.
                        NetWorkCode = -1;
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex22.Message, "خطا  ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                        // Also runs on the early returns after a rejected update, closing the
                        // connection before the using block disposes it.
                        if (myConnection.State == System.Data.ConnectionState.Open)
                        {
                            myConnection.Close();
                        }
                    }
                }
            }
        }
        #endregion
        #endregion


    }
    #endregion
}
