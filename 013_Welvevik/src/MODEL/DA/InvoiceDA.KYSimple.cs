/*
 * Loads one invoice by id from SQL Server with Dapper and then fills in its related records:
 * customer, status, sanad, user, item grid rows with optional serial numbers, checks, cash and bon
 * sarfasl, bank account, vaseteh, adjustments, shift, location, branch invoice, attachments and
 * multi-card entries. Both methods follow the same order of steps, and each query opens and
 * disposes its own connection built from _ConSTR. They differ in the item row type they fill, in
 * two extra product columns in the K item query, and in the customer lookup, which the K method
 * skips for six invoice types. A missing invoice row gives null, and any exception is rethrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Newtonsoft.Json;
using System.Data.OleDb;
using System.Net.Http;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {



        /// <summary>
        /// Builds the invoice with K-style item rows. The header is read first, then each related
        /// lookup is run in order. Returns null when no Invoice row has this id.
        /// </summary>
        public InvoiceData GetInvoiceKSimpleById(int Invoice_Id)
        {

            // Replaced by the query result below. It only matters if the query throws, and then the
            // exception is passed on to the caller.
            InvoiceData theInvoice = new InvoiceData();
           
            // The catch only rethrows with a bare throw, so the original exception and its stack
            // trace reach the caller unchanged.
            try
            {  
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                
                // Dapper maps these columns to InvoiceData properties by name. The ISNULL defaults
                // matter later: BranchSerial becomes '' instead of NULL, so the branch invoice
                // check compares against an empty string rather than null.
                string sql =
                   @" SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, 
                       InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice,
                       TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,
                       BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh,
                       MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID ,
                       TakhfifPersent ,TotalVazn, SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, 
                       ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment ,
                       ISNULL(QC , 0 ) AS QC 
                       FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                // FirstOrDefault gives null when no row has this id, so a missing invoice ends in
                // the null return below.
                theInvoice = db.Query<InvoiceData>(sql,new {  InvoiceId = Invoice_Id }).FirstOrDefault();

            }
            }
            catch (Exception)
            {
                throw;
            }

            // Stops here before any related data is loaded. Callers get null for "not found".
            if (theInvoice==null)
            {
                return null;
            }

            // Any exception from here on discards the whole partly loaded invoice and is passed
            // on. One failing lookup, such as a user, check or attachment, means the caller gets
            // no invoice at all.
            try
            {
            // The customer is loaded for every invoice type except Z, Q, G, H, M and N. For those
            // six types theCustomer is never set by this method.
            if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q'  && theInvoice.InvoiceType != 'G'
                && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
            {
                CustomerDA theCustomerDA = new CustomerDA();
                theInvoice.theCustomer = theCustomerDA.GetByIdByDapper(theInvoice.CustomerId);
               
            }
            StatusDA theStatusDA = new StatusDA();

            // The status is loaded for every invoice type, whatever its value.
            theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

            // A SanadId of zero or below leaves theSanad unset. The check, attachment and
            // multi-card lookups below still receive that SanadId.
            if (theInvoice.SanadId > 0)
            {
                SanadDA theSanadDA = new SanadDA();
                theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
            }
            


            UserDA theUserDA = new UserDA();
            theInvoice.theUsers = theUserDA.GetById(theInvoice.UserId);


           
            InvoiceItemDA theItemDA = new InvoiceItemDA();

            List<InvoiceKItemGrid_DapperDATA> theInvoiceKItemGridByDapper = new List<InvoiceKItemGrid_DapperDATA>();



            // Uses a second connection, separate from the header query, which has already been
            // disposed.
            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                
                // The inner joins return an item only if its Product_Anbar row (same AnbarId and
                // ProductId), product, subgroup, main group and base UOM all exist. ProductOrder
                // is an outer join, so OrderNumber is 0 when the item has no order. Example:
                // SubTotalPrice 1000, DiscountValue 100, Maliat 90 and Avarez 10 give
                // TotalBeforMaliatAvarez 900 and TotalPrice 1000. ProductSerial starts as '' and
                // is filled below. MandehOfMazadKasri is always 0 from this query.
                string sql = @" SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, 
                                dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, 
                                dbo.ProductMainGroup.ProductMainGroupName, 
                                dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, 
                                dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, 
                   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, 
                                dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, 
                                dbo.InvoiceItem.DiscountValue, 
                   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, 
                                dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, 
 dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat+ dbo.InvoiceItem.Avarez AS TotalPrice,
 dbo.InvoiceItem.Description,  
  dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, 
                                dbo.InvoiceItem.Porsant,  
  dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, 
                                dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, 
 dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,  
  dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial, 
            dbo.Product.PhiTamamShodehAfterMaliatAvarez,dbo.Product.SalePrice AS PhiForoshInKharidInvoice, 
            dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, 
            ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,  
  dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItem.Vazn ,ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh,ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  
 ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent 
FROM dbo.InvoiceItem INNER JOIN 
                                dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                                dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                                dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                                dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                                dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                                dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN 
                                dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId 
                                 Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                 ORDER BY dbo.InvoiceItem.InvoiceItemId ";



                // ToList reads every row before the using block closes the connection.
                theInvoiceKItemGridByDapper = db.Query<InvoiceKItemGrid_DapperDATA>(sql, new { InvoiceId = Invoice_Id }).ToList();
                
            }


            // The invoice holds this same list object, so the serial text set on its rows below is
            // visible through theInvoice.
            theInvoice.TheInvoiceKItemGridByDapper = theInvoiceKItemGridByDapper;

            // Serial numbers are attached only when IndexOf finds the "ProductSerial" marker in
            // SplashForm._Kit at a position above zero. Otherwise every row keeps the '' from the
            // query.
            if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
            {
                // Runs one query on its own connection for each item row, so an invoice with N
                // items costs N more round trips.
                for (int i = 0; i < theInvoiceKItemGridByDapper.Count; i++)
                {
                    List<Product_SerialInInvoiceGrid_DapperDATA> ProductSerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                    using (IDbConnection db = new SqlConnection(_ConSTR))
                    {

                        // Gets the serials linked to one invoice item through
                        // Product_Serial_Invoice, ordered by AnbarId and then ProductId.
                        string sql = 
                        "SELECT     dbo.Product_Serial.Product_SerialId, " +
                        " dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, " +
                        " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                        " FROM         dbo.Product_Serial_Invoice INNER JOIN " +
                        " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId " +
                        " WHERE (dbo.Product_Serial_Invoice.InvoiceItemId=@InvoiceItemId)  " +
                        " ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";


                        ProductSerialList = db.Query<Product_SerialInInvoiceGrid_DapperDATA>(sql, new { InvoiceItemId = theInvoiceKItemGridByDapper[i].InvoiceItemId }).ToList();
                      
                    }
                    // The full serial records stay on the row. The ProductSerial string built next
                    // is only a joined text of them.
                    theInvoiceKItemGridByDapper[i].TheProduct_SerialList = ProductSerialList;
                    theInvoiceKItemGridByDapper[i].ProductSerial = "";
                    for (int j = 0; j < ProductSerialList.Count; j++)
                    {

                        // Each serial is followed by " , ". Example: serials A1 and B2 build "A1 ,
                        // B2 , ".
                        theInvoiceKItemGridByDapper[i].ProductSerial = theInvoiceKItemGridByDapper[i].ProductSerial + ProductSerialList[j].ProductSerial + " , ";
                    }
                    string Pserial = theInvoiceKItemGridByDapper[i].ProductSerial;

                    // Drops the last two characters, the comma and the space. "A1 , B2 , " (10
                    // characters) becomes "A1 , B2 " (8 characters). The length guard keeps an
                    // item with no serials at "" and stops a negative Substring length.
                    if (Pserial.Length > 0)
                    {
                        Pserial = Pserial.Substring(0, Pserial.Length - 2);
                    }
                    // Caps the joined text at 500 characters. The full list is still in
                    // TheProduct_SerialList.
                    if (Pserial.Length > 500)
                    {
                        Pserial = Pserial.Substring(0, 500);
                    }
                    theInvoiceKItemGridByDapper[i].ProductSerial = Pserial;
                }
                
            }

           
            SanadIndexDA SD = new SanadIndexDA();
            // Check ids are found from both the sanad and the invoice id. The loop below sorts
            // each check into one of two lists.
            IList<int> ChechIdList = SD.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
            CheckDA TheCD = new CheckDA();
            for (int i = 0; i < ChechIdList.Count; i++)
            {
                CheckDATA NewCheck = TheCD.GetByIdByDapper(ChechIdList[i]);
                // A check with a positive KharjSanadId goes to theFCheck for types F and X, and to
                // theFCheckKharji for any other type. A check with KharjSanadId of zero or below
                // always goes to theFCheck.
                if (NewCheck.KharjSanadId > 0 )
                {
                    if (theInvoice.InvoiceType == 'F' || theInvoice.InvoiceType == 'X')
                    {
                        theInvoice.theFCheck.Add(NewCheck);
                    }
                    else
                    {
                        theInvoice.theFCheckKharji.Add(NewCheck);
                    }
                    
                }
                else
                {
                    theInvoice.theFCheck.Add(NewCheck);
                }


            }
            // The cash sarfasl is skipped for the same six types as the customer lookup, so
            // theCasch stays unset for them.
            if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G'
               && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
            {
                SarfaslDA SFD = new SarfaslDA();
                theInvoice.theCasch = SFD.GetByIdByDapper(theInvoice.CaschId);
               

            }
            // The FCheck and FCheckKharji values read from the Invoice row are replaced here by
            // the sums of the loaded check prices. This must run after the check loop. Example:
            // checks of 500 and 300 in theFCheck and none in theFCheckKharji give FCheck 800 and
            // FCheckKharji 0.
            theInvoice.FCheck = 0;
            theInvoice.FCheckKharji = 0;
            for (int i = 0; i < theInvoice.theFCheck.Count; i++)
            {
                theInvoice.FCheck += theInvoice.theFCheck[i].Price;
            }
            for (int i = 0; i < theInvoice.theFCheckKharji.Count; i++)
            {
                theInvoice.FCheckKharji += theInvoice.theFCheckKharji[i].Price;
            }

            // The bon sarfasl is looked up only for a positive id. Otherwise TheSarfaslForBon is
            // left unset.
            if (theInvoice.SarfaslIdForBon > 0)
            {
                SarfaslDA SFD = new SarfaslDA();
                theInvoice.TheSarfaslForBon = SFD.GetByIdByDapper(theInvoice.SarfaslIdForBon);

            }
            // The card bank account is loaded only for a positive id.
            if (theInvoice.BankAccountIdForCart > 0)
            {
                BankAccountsDA BAD = new BankAccountsDA();

                theInvoice.TheBankAccountForCart = BAD.GetById(theInvoice.BankAccountIdForCart);
            }
            InvoiceVasetehDA theInvoiceVasetehDA = new InvoiceVasetehDA();
            // Passes the method argument, which equals the loaded row's InvoiceId, together with
            // the SanadId.
            theInvoice.TheInvoiceVaseteh = theInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, theInvoice.SanadId);

            InvoiceAdjustmentDA theInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
            theInvoice.TheInvoiceAdjustment = theInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);

            // The shift and the location below are each loaded only when their id is positive.
            if (theInvoice.ShiftId > 0)
            {
                RestShiftDA TheShiftDA = new RestShiftDA();

                theInvoice.TheShist = TheShiftDA.GetById(theInvoice.ShiftId);
            }

            if (theInvoice.LocationId > 0)
            {
                RestInvoiceLocationDA TheLocationDA = new RestInvoiceLocationDA();
                theInvoice.TheLocation = TheLocationDA.GetById(theInvoice.LocationId);
            }


            // The branch invoice is loaded only when IndexOf finds "MainServer" in SplashForm._Kit
            // at a position above zero, the type is F and BranchSerial is not empty. Because of
            // ISNULL, a NULL BranchSerial counts as empty.
            if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F')
            {
                if (theInvoice.BranchSerial!="")
                {
                    BranchInvoiceDA TheBIDA = new BranchInvoiceDA();
                    theInvoice.TheBranchInvoice = TheBIDA.GetByInvoiceId(theInvoice.InvoiceId);
                }
               

            }
            SanadAttachmentDA theSADA = new SanadAttachmentDA();
            // Called with whatever SanadId the invoice has, including zero. The multi-card lookup
            // below does the same.
            theInvoice.TheSanadAttachment = theSADA.FillSanadAttachmentList(theInvoice.SanadId);

            MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
              theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);

            }
            catch (Exception)
            {
                throw;
            }

            // Reached only when every lookup above has succeeded.
            return theInvoice;

        }

        /// <summary>
        /// Builds the invoice with Y-style item rows in the same order of steps as the K method.
        /// Unlike the K method, it loads the customer for every invoice type. Returns null when no
        /// Invoice row has this id.
        /// </summary>
        public InvoiceData GetInvoiceYSimpleById(int Invoice_Id)
        {

            // This empty instance is replaced by the query result. It is never returned, because a
            // failed query rethrows.
            InvoiceData theInvoice = new InvoiceData();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // The same header columns and ISNULL defaults as the K method's header query.
                    string sql =
                       @" SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, 
                       InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice,
                       TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,
                       BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh,
                       MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID ,
                       TakhfifPersent ,TotalVazn, SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, 
                       ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment ,
                       ISNULL(QC , 0 ) AS QC 
                       FROM         dbo.Invoice where InvoiceId=@InvoiceId ";


                    // FirstOrDefault gives null when no row matches, which leads to the null
                    // return.
                    theInvoice = db.Query<InvoiceData>(sql, new { InvoiceId = Invoice_Id }).FirstOrDefault();

                }
            }
            catch (Exception)
            {
                throw;
            }

            // Null here means no such invoice. Nothing else is loaded.
            if (theInvoice == null)
            {
                return null;
            }

            // Any failure below is passed on to the caller and discards what was already
            // loaded.
            try
            {
                CustomerDA theCustomerDA = new CustomerDA();
                // There is no invoice type filter here. The customer is looked up even for Z, Q,
                // G, H, M and N.
                theInvoice.theCustomer = theCustomerDA.GetByIdByDapper(theInvoice.CustomerId);

                StatusDA theStatusDA = new StatusDA();

                theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

                // theSanad is set only for a positive SanadId. Later lookups still use the SanadId
                // as it is.
                if (theInvoice.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
                }



                UserDA theUserDA = new UserDA();
                theInvoice.theUsers = theUserDA.GetById(theInvoice.UserId);



                InvoiceItemDA theItemDA = new InvoiceItemDA();

                List<InvoiceYItemGrid_DapperDATA> theInvoiceYItemGridByDapper = new List<InvoiceYItemGrid_DapperDATA>();



                // The item rows are read on a new connection after the header connection has been
                // disposed.
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Matches the K item query, except that it leaves out the product's
                    // PhiTamamShodehAfterMaliatAvarez and SalePrice columns. Inner joins drop
                    // items without matching product, group or UOM rows. TotalPrice is
                    // SubTotalPrice minus DiscountValue plus Maliat and Avarez.
                    string sql = @" SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, 
                       dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, 
  dbo.ProductMainGroup.ProductMainGroupName, 
                       dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, 
   dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, 
                   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, 
                       dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, 
                       dbo.InvoiceItem.DiscountValue, 
                       dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, 
  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, 
 dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat+ dbo.InvoiceItem.Avarez AS TotalPrice, 
 dbo.InvoiceItem.Description,  
  dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, 
                       dbo.InvoiceItem.Porsant,  
  dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, 
                       dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, 
 dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,  
  dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial, 
            dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId,  
            ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,  
  dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri ,dbo.InvoiceItem.Vazn ,ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh,ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent , 
 ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent 
FROM dbo.InvoiceItem INNER JOIN 
                       dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                       dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                       dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN 
                       dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId 
                                 Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                 ORDER BY dbo.InvoiceItem.InvoiceItemId ";



                    // ToList reads all rows while the connection is still open.
                    theInvoiceYItemGridByDapper = db.Query<InvoiceYItemGrid_DapperDATA>(sql, new { InvoiceId = Invoice_Id }).ToList();

                }


                // The same list object is kept on the invoice, so the serial changes below show
                // through it.
                theInvoice.TheInvoiceYItemGridByDapper = theInvoiceYItemGridByDapper;

                // The same "ProductSerial" kit condition as the K method. Without it, rows keep
                // ProductSerial as ''.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    // Runs one serial query on a fresh connection for each item row.
                    for (int i = 0; i < theInvoiceYItemGridByDapper.Count; i++)
                    {
                        List<Product_SerialInInvoiceGrid_DapperDATA> ProductSerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                        using (IDbConnection db = new SqlConnection(_ConSTR))
                        {

                            string sql =
                            "SELECT     dbo.Product_Serial.Product_SerialId, " +
                            " dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, " +
                            " dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description " +
                            " FROM         dbo.Product_Serial_Invoice INNER JOIN " +
                            " dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId " +
                            " WHERE (dbo.Product_Serial_Invoice.InvoiceItemId=@InvoiceItemId)  " +
                            " ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";


                            ProductSerialList = db.Query<Product_SerialInInvoiceGrid_DapperDATA>(sql, new { InvoiceItemId = theInvoiceYItemGridByDapper[i].InvoiceItemId }).ToList();

                        }
                        theInvoiceYItemGridByDapper[i].TheProduct_SerialList = ProductSerialList;
                        theInvoiceYItemGridByDapper[i].ProductSerial = "";
                        for (int j = 0; j < ProductSerialList.Count; j++)
                        {

                            // Adds " , " after each serial. The next steps trim the last two
                            // characters and cap the text at 500.
                            theInvoiceYItemGridByDapper[i].ProductSerial = theInvoiceYItemGridByDapper[i].ProductSerial + ProductSerialList[j].ProductSerial + " , ";
                        }
                        string Pserial = theInvoiceYItemGridByDapper[i].ProductSerial;

                        // Empty text is skipped, so Substring never gets a negative length. For
                        // example, "X9 , " becomes "X9 ".
                        if (Pserial.Length > 0)
                        {
                            Pserial = Pserial.Substring(0, Pserial.Length - 2);
                        }
                        if (Pserial.Length > 500)
                        {
                            Pserial = Pserial.Substring(0, 500);
                        }
                        theInvoiceYItemGridByDapper[i].ProductSerial = Pserial;
                    }

                }


                SanadIndexDA SD = new SanadIndexDA();
                // Ids come from the sanad and invoice ids. Each check is fetched one at a time.
                IList<int> ChechIdList = SD.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
                CheckDA TheCD = new CheckDA();
                for (int i = 0; i < ChechIdList.Count; i++)
                {
                    CheckDATA NewCheck = TheCD.GetByIdByDapper(ChechIdList[i]);
                    // As in the K method: with a positive KharjSanadId, types F and X keep the
                    // check in theFCheck and other types move it to theFCheckKharji. All other
                    // checks go to theFCheck.
                    if (NewCheck.KharjSanadId > 0)
                    {
                        if (theInvoice.InvoiceType=='F' || theInvoice.InvoiceType == 'X' )
                        {
                            theInvoice.theFCheck.Add(NewCheck);
                        }
                        else
                        {
                            theInvoice.theFCheckKharji.Add(NewCheck);
                        }
                        
                    }
                    else
                    {
                        theInvoice.theFCheck.Add(NewCheck);
                    }


                }
               
                // The cash sarfasl lookup still skips the six types, even though the customer
                // lookup here does not.
                if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G'
               && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
                {
                    SarfaslDA SFD = new SarfaslDA();
                    theInvoice.theCasch = SFD.GetByIdByDapper(theInvoice.CaschId);


                }
                // The stored check totals are replaced by the sums of the two lists, so this must
                // follow the check loop.
                theInvoice.FCheck = 0;
                theInvoice.FCheckKharji = 0;
                for (int i = 0; i < theInvoice.theFCheck.Count; i++)
                {
                    theInvoice.FCheck += theInvoice.theFCheck[i].Price;
                }
                for (int i = 0; i < theInvoice.theFCheckKharji.Count; i++)
                {
                    theInvoice.FCheckKharji += theInvoice.theFCheckKharji[i].Price;
                }
                // The bon sarfasl and card bank account below are each loaded only for a positive
                // id.
                if (theInvoice.SarfaslIdForBon > 0)
                {
                    SarfaslDA SFD = new SarfaslDA();
                    theInvoice.TheSarfaslForBon = SFD.GetByIdByDapper(theInvoice.SarfaslIdForBon);

                }
                if (theInvoice.BankAccountIdForCart > 0)
                {
                    BankAccountsDA BAD = new BankAccountsDA();

                    theInvoice.TheBankAccountForCart = BAD.GetById(theInvoice.BankAccountIdForCart);
                }
                InvoiceVasetehDA theInvoiceVasetehDA = new InvoiceVasetehDA();
                theInvoice.TheInvoiceVaseteh = theInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, theInvoice.SanadId);

                InvoiceAdjustmentDA theInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                theInvoice.TheInvoiceAdjustment = theInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);

                // The shift and location lookups are skipped when their ids are zero or below.
                if (theInvoice.ShiftId > 0)
                {
                    RestShiftDA TheShiftDA = new RestShiftDA();

                    theInvoice.TheShist = TheShiftDA.GetById(theInvoice.ShiftId);
                }

                if (theInvoice.LocationId > 0)
                {
                    RestInvoiceLocationDA TheLocationDA = new RestInvoiceLocationDA();
                    theInvoice.TheLocation = TheLocationDA.GetById(theInvoice.LocationId);
                }


                // The branch invoice needs the "MainServer" kit marker, type F and a non-empty
                // BranchSerial.
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F')
                {
                    if (theInvoice.BranchSerial!="")
                    {
                        BranchInvoiceDA TheBIDA = new BranchInvoiceDA();
                        theInvoice.TheBranchInvoice = TheBIDA.GetByInvoiceId(theInvoice.InvoiceId);
                    }


                }
                SanadAttachmentDA theSADA = new SanadAttachmentDA();
                // Attachments and multi-card entries are fetched by SanadId, even when it is zero.
                theInvoice.TheSanadAttachment = theSADA.FillSanadAttachmentList(theInvoice.SanadId);

                MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
                theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);
            }
            catch (Exception)
            {
                throw;
            }

            // Returned only after every lookup has completed. An exception anywhere above reaches
            // the caller instead.
            return theInvoice;

        }















    }
}
