/*
 * Loads one invoice by id from dbo.Invoice with Dapper and, in the fuller variants, attaches
 * related records fetched through other data-access classes. Each step opens its own SqlConnection
 * from _ConSTR or calls another DA class, inside its own try block. The header must load first,
 * because every later step reads ids such as SanadId, UserId or StatusId from it. Any exception,
 * or a missing header row, makes the method return null, so callers get either the assembled
 * object or null and never an exception. The variants differ in how much they attach: a full sales
 * view, a warehouse-transfer view with serial numbers, and two short header-plus-lines views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Welvevik.MODEL.DATA;
using System.Data;
using Dapper;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDATA;



namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
      




        #region GetInvoiceRSimpleById
     
        /// <summary>
        /// Assembles the full invoice graph in a fixed order: header, customer, status, document,
        /// user, item grid, cheques and cash account, then bon account, card bank account, Vaseteh,
        /// adjustments, shift, location, branch invoice and attachments. A failure in any one step
        /// discards everything already loaded and returns null.
        /// </summary>
        public InvoiceData GetInvoiceRSimpleById(Int32 Invoice_Id)
        {

            // This instance is replaced by the query result. FirstOrDefault yields null when no
            // row has this InvoiceId, and the check below turns that into a null return.
            InvoiceData theInvoicedata = new InvoiceData();
 

            try
            {

                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns nulls into '' or 0, so BranchSerial, RFID and the other wrapped
                    // columns never reach the object as null; the later BranchSerial != "" test
                    // relies on this. SumMaliat and SumAvarez are aliased to SumMaliatSatri and
                    // SumAvarezSatri because Dapper maps columns to properties by name.
                    string strsql = @" SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, 
                                               FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, 
                                               TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId, 
                                               BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh,
                                                MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn,
                                                SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, 
                                                ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName, 
                                                ISNULL(ExtraComment,'') AS  ExtraComment , ISNULL(QC , 0 ) AS QC
                            FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    // The anonymous object's InvoiceId property binds to @InvoiceId. Dapper opens
                    // the closed connection for the query and closes it again.
                    theInvoicedata = SqlMapper.Query<InvoiceData>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).FirstOrDefault();



                }
            }

            catch (Exception)
            {

                // A query error and a missing row end the same way: the null check below returns
                // null.
                theInvoicedata = null;
            }

            if (theInvoicedata == null)
            {
                return null;
            }

            #region 1 Customer

            try
            {
                // For these six invoice types no customer is loaded, and theCustomer keeps the
                // InvoiceData default. The same six-type list gates the cash-account lookup in the
                // cheque section.
                if (theInvoicedata.InvoiceType != 'Z' && theInvoicedata.InvoiceType != 'Q' && theInvoicedata.InvoiceType != 'G' && theInvoicedata.InvoiceType != 'H' && theInvoicedata.InvoiceType != 'M' && theInvoicedata.InvoiceType != 'N')
                {


                    CustomerDA theCustomerDA = new CustomerDA();
                    theInvoicedata.theCustomer = theCustomerDA.GetByIdByDapper(theInvoicedata.CustomerId);


                }

            }
            catch (Exception)
            {

                return null;
            }



            #endregion



            #region 2 Status

            try
            {



                StatusDA theStatusDA = new StatusDA();
                // Status is loaded for every invoice type, with no check on StatusId.
                theInvoicedata.theStatus = theStatusDA.GetById(theInvoicedata.StatusId);



            }
            catch (Exception)
            {

                return null;
            }



            #endregion

            #region 3 Sanad
            try
            {
                
                // A SanadId of 0 or less skips the document lookup. The Vaseteh and attachment
                // lookups and FindCheckId still receive SanadId whatever its value.
                if (theInvoicedata.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                   theInvoicedata.theSanad = theSanadDA.GetById(theInvoicedata.SanadId);
                
                }

   
            }
            catch (Exception)
            {

                return null;
            }
 
            #endregion

            #region 4 users
            try
            {

                UserDA theUserDA = new UserDA();
                // The user is loaded unconditionally from the header's UserId.
                theInvoicedata.theUsers = theUserDA.GetById(theInvoicedata.UserId);

            }
            catch (Exception)
            {

                return null;
            }


            #endregion


 

            #region 5 InvoiceItem Dapper 

            try
            {

                InvoiceItemDA theInvoiceItemDA = new InvoiceItemDA();

                  List<InvoiceRItemGrid_DapperDATA> theInvoiceRItemGrid_DapperDATAList = new List<InvoiceRItemGrid_DapperDATA>();

              using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // The INNER JOINs keep an item only when its (AnbarId, ProductId) pair exists
                    // in Product_Anbar and its product, subgroup, main group and base UOM rows
                    // exist. The LEFT JOIN keeps items without an order, and ISNULL gives them
                    // OrderNumber 0. TotalBeforMaliatAvarez is SubTotalPrice minus DiscountValue;
                    // for example 1000 - 150 = 850. PercentFromKharid, ProductSerial and
                    // MandehOfMazadKasri come back as fixed constants.
                    string strsql = @" SELECT    dbo.InvoiceItem.InvoiceItemId,
                                       dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, 
                                       dbo.ProductMainGroup.ProductMainGroupName, 
                                       dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,  
                                       dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice,
                                       dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,  
                                       dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, 
                                       dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,  
                                       dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant, dbo.InvoiceItem.MasrafkonandehPrice,  
                                       dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.MohlatTasviyeh,0 as PercentFromKharid,
                                       dbo.InvoiceItem.PurchasePrice,  
                                       dbo.InvoiceItem.AvePurchasePrice, '' as ProductSerial,dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId,
                                       ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,  
                                       dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri,dbo.InvoiceItem.Vazn  
                                         FROM dbo.InvoiceItem INNER JOIN 
                                       dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                                       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                                       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                                       dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN 
                                       dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId 
                                        Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                        ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    // ToList materialises the rows while the connection is still open. An invoice
                    // with no items yields an empty list, not null.
                    theInvoiceRItemGrid_DapperDATAList = SqlMapper.Query<InvoiceRItemGrid_DapperDATA>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).ToList();



                }

          
              

                theInvoicedata.TheInvoiceRItemGridByDapper = theInvoiceRItemGrid_DapperDATAList;

            }
            catch (Exception)
            {

                return null;
            }


            #endregion


            #region 6 Check
            try
            {

                SanadIndexDA theSanadIndexDA = new SanadIndexDA();
                // Gets the ids of cheques linked to this invoice through its document and invoice
                // id. Each cheque is then loaded one at a time.
                IList<int> theCheckIds = theSanadIndexDA.FindCheckId(theInvoicedata.SanadId, theInvoicedata.InvoiceId);
                CheckDA theCheckDA = new CheckDA();
                for (int i = 0; i < theCheckIds.Count; i++)
                {
                    // The result is dereferenced straight away. A null here throws, the catch
                    // below sets the invoice to null, and the method returns null.
                    CheckDATA theCheckDATA = theCheckDA.GetByIdByDapper(theCheckIds[i]);
                    // Cheques with a KharjSanadId go to theFCheck for invoice types F and X and to
                    // theFCheckKharji for any other type. Cheques without one always go to
                    // theFCheck.
                    if (theCheckDATA.KharjSanadId > 0) 
                    {
                        if (theInvoicedata.InvoiceType == 'F' || theInvoicedata.InvoiceType == 'X')
                        {
                            // Neither theFCheck nor theFCheckKharji is created here, so
                            // InvoiceData must supply non-null lists for these Add calls.
                            theInvoicedata.theFCheck.Add(theCheckDATA);

                        }
                        else
                        {

                            theInvoicedata.theFCheckKharji.Add(theCheckDATA);

                        }

                    }
                    else
                    {
                        theInvoicedata.theFCheck.Add(theCheckDATA);
                    }
                }
                if (theInvoicedata.InvoiceType != 'Z' && theInvoicedata.InvoiceType != 'Q' && theInvoicedata.InvoiceType != 'G' && theInvoicedata.InvoiceType != 'H' && theInvoicedata.InvoiceType != 'M' && theInvoicedata.InvoiceType != 'N')
                {

                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    // CaschId is passed as stored, with no > 0 check.
                    theInvoicedata.theCasch = theSarfaslDA.GetByIdByDapper(theInvoicedata.CaschId);
                }

                

                // The header's FCheck and FCheckKharji are overwritten with the sum of the loaded
                // cheques' Price values. For example, cheques of 200 and 300 in theFCheck give
                // FCheck = 500; with no cheques both totals become 0.
                theInvoicedata.FCheck = 0;
                theInvoicedata.FCheckKharji = 0;
                for (int i = 0; i < theInvoicedata.theFCheck.Count; i++)
                {
                    theInvoicedata.FCheck = theInvoicedata.FCheck + theInvoicedata.theFCheck[i].Price;

                }

                for (int i = 0; i < theInvoicedata.theFCheckKharji.Count; i++)
                {
                    theInvoicedata.FCheckKharji = theInvoicedata.FCheckKharji + theInvoicedata.theFCheckKharji[i].Price;

                }


            }
            catch (Exception)
            {

                // Unlike the other sections, this one falls through to the null check below
                // instead of returning directly. The caller sees the same null.
                theInvoicedata = null;
            }

            #endregion

            if (theInvoicedata == null)
            {
                return null;
            }



            #region theSarfaslForBon

            try
            {
                // SarfaslIdForBon of 0 or less leaves TheSarfaslForBon unset.
                if (theInvoicedata.SarfaslIdForBon > 0)
                {

                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    theInvoicedata.TheSarfaslForBon = theSarfaslDA.GetByIdByDapper(theInvoicedata.SarfaslIdForBon);
                }
            }
            catch (Exception)
            {

                return null;
            }

            #endregion

            #region theBankAccountForCart

            try
            {
                // Only a positive BankAccountIdForCart triggers a bank-account lookup.
                if (theInvoicedata.BankAccountIdForCart > 0)
                {

                    BankAccountsDA thebankaccountDal = new BankAccountsDA();
                    BankAccountsDATA theBankAccountlistdata = thebankaccountDal.GetById(theInvoicedata.BankAccountIdForCart);
                    theInvoicedata.TheBankAccountForCart = theBankAccountlistdata;
                }
            }
            catch (Exception)
            {

                return null;
            }



            #endregion

            #region TheInvoiceVaseteh

            try
            {
                

                    InvoiceVasetehDA theInvoiceVasetehDA = new InvoiceVasetehDA();
                    // Vaseteh rows are looked up by both the requested invoice id and the header's
                    // SanadId.
                    theInvoicedata.TheInvoiceVaseteh = theInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, theInvoicedata.SanadId);
    
            }
            catch (Exception)
            {

                return null;
            }



            #endregion

            #region TheInvoiceAdjustment

            try
            {


                InvoiceAdjustmentDA theInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                // Adjustments are fetched unconditionally by the requested invoice id.
                theInvoicedata.TheInvoiceAdjustment = theInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);

            }
            catch (Exception)
            {

                return null;
            }



            #endregion

            #region theShift

            try
            {
                // A ShiftId of 0 or less skips the shift lookup. The loaded shift is stored in
                // TheShist.
                if (theInvoicedata.ShiftId > 0)
                {

                    RestShiftDA theRestShiftDA = new RestShiftDA();
                    theInvoicedata.TheShist = theRestShiftDA.GetById(theInvoicedata.ShiftId);
                }
            }
            catch (Exception)
            {

                return null;
            }

            #endregion

            #region theLocation

            try
            {
                // Location is loaded only for a positive LocationId.
                if (theInvoicedata.LocationId > 0)
                {

                    RestInvoiceLocationDA theRestInvoiceLocationDA = new RestInvoiceLocationDA();
                    theInvoicedata.TheLocation = theRestInvoiceLocationDA.GetById(theInvoicedata.LocationId);
                }
            }
            catch (Exception)
            {

                return null;
            }
            #endregion

            #region theBranchInvoice
            try
            {
                // IndexOf returns -1 when "MainServer" is absent and 0 when it starts the string.
                // This branch therefore runs only when the text occurs after the first character
                // of _Kit.
                if (SplashForm._Kit.IndexOf("MainServer") > 0)
                {
                    // Only type F invoices with a non-empty BranchSerial load a branch invoice.
                    // ISNULL in the header query turns a null serial into "", so such rows skip
                    // this branch.
                    if ((theInvoicedata.InvoiceType == 'F') && (theInvoicedata.BranchSerial != ""))
                   {
                            BranchInvoiceDA theBranchInvoiceDA = new BranchInvoiceDA();
                            theInvoicedata.TheBranchInvoice = theBranchInvoiceDA.GetByInvoiceId(theInvoicedata.InvoiceId);
                    
                   }
                }
            }
            catch (Exception)
            {

                return null;
            }

            #endregion

            #region TheSanadAttachment

            try
            {
                SanadAttachmentDA theSanadAttachmentDA = new SanadAttachmentDA();
                // Attachments are filled by SanadId, including when SanadId is 0.
                theInvoicedata.TheSanadAttachment = theSanadAttachmentDA.FillSanadAttachmentList(theInvoicedata.SanadId);
            }
            catch (Exception)
            {

                return null;
            }



            #endregion




            return theInvoicedata;
        }
        #endregion
         
          #region Guzareshat For MoienOfCustomerWithProduct

        /// <summary>
        /// Returns a short header (id, type, number) plus its item lines for a report view. It
        /// loads no other related records. A failure at either stage yields null.
        /// </summary>
        public InvoiceMoienOfCustomerWithProductGrid_DapperDATA GetInvoiceForMoienOfCustomerWithProductSimpleById(Int32 Invoice_Id)
        {

            InvoiceMoienOfCustomerWithProductGrid_DapperDATA theInvoicedata = new InvoiceMoienOfCustomerWithProductGrid_DapperDATA();
 

            try
            {

                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // Only three columns are read, so the other properties of the result keep
                    // their defaults.
                    string strsql = @" SELECT   InvoiceId, InvoiceType, InvoiceNumber 
                            FROM   dbo.Invoice  where (InvoiceId=@InvoiceId) ";
                    theInvoicedata = SqlMapper.Query<InvoiceMoienOfCustomerWithProductGrid_DapperDATA>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).FirstOrDefault();



                }
            }

            catch (Exception)
            {

                theInvoicedata = null;
            }

            if (theInvoicedata == null)
            {
                return null;
            }

       

            try
            {
                  List<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA> theInvoiceMoienOfCustomerWithProductItemGrid_DapperDATAList = new List<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA>();

              using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // The unit name is joined on UOMId, the line's own unit, not BaseUOMId as in
                    // the full load. Without an ORDER BY, line order is left to the server. The
                    // INNER JOINs drop lines whose product, Product_Anbar pair or unit row is
                    // missing.
                    string strsql = @" SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.ProductCode, 
                                      dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,  
                                      dbo.UOM.UOMName , dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice,  
                                      dbo.InvoiceItem.Description  
                                      FROM dbo.InvoiceItem INNER JOIN 
                                      dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                                      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  
                                      dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  
                                        Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) ";
                    // No matching lines gives an empty list rather than null.
                    theInvoiceMoienOfCustomerWithProductItemGrid_DapperDATAList = SqlMapper.Query<InvoiceMoienOfCustomerWithProductItemGrid_DapperDATA>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).ToList();



                }

          
              

                theInvoicedata.TheInvoiceMoienOfCustomerWithProductItemList= theInvoiceMoienOfCustomerWithProductItemGrid_DapperDATAList;

            }
            catch (Exception)
            {

                // A failure loading the lines discards the header, and null is returned.
                theInvoicedata = null;
            }


         
            return theInvoicedata;
        }

          /// <summary>
          /// Returns only the three-column header, with no item lines.
          /// TheInvoiceMoienOfCustomerWithProductItemList keeps whatever default the class
          /// provides.
          /// </summary>
          public InvoiceMoienOfCustomerWithProductGrid_DapperDATA GetInvoiceForMoienOfCustomerWithProductNoDetailById(Int32 Invoice_Id)
          {

              InvoiceMoienOfCustomerWithProductGrid_DapperDATA theInvoicedata = new InvoiceMoienOfCustomerWithProductGrid_DapperDATA();


              try
              {

                  using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                  {
                      string strsql = @" SELECT   InvoiceId, InvoiceType, InvoiceNumber 
                            FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                      // Returns null when no row matches, through FirstOrDefault.
                      theInvoicedata = SqlMapper.Query<InvoiceMoienOfCustomerWithProductGrid_DapperDATA>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).FirstOrDefault();



                  }
              }

              catch (Exception)
              {

                  theInvoicedata = null;
              }

              if (theInvoicedata == null)
              {
                  return null;
              }



              

              return theInvoicedata;
          }
        #endregion


        #region GetInvoiceGHForHavalehAnbarSimpleById
        
        /// <summary>
        /// Loads a narrower view: header, item lines with product serials, status, user and
        /// attachments. Customer, document, cheques and the other related records are not loaded.
        /// Any failure returns null.
        /// </summary>
        public InvoiceData GetInvoiceGHForHavalehAnbarSimpleById(Int32 Invoice_Id)
        {

            InvoiceData theInvoicedata = new InvoiceData();


            try
            {

                using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // SumMaliat and SumAvarez keep their own column names here, unlike the full
                    // load. ExtraComment and QC are not selected, so those properties keep their
                    // defaults.
                    string strsql = @" SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, 
                                               FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, 
                                               TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId, 
                                               BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh,
                                                MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn,
                                                SumMaliat, SumAvarez, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh, 
                                                ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName

                            FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    theInvoicedata = SqlMapper.Query<InvoiceData>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).FirstOrDefault();



                }
            }

            catch (Exception)
            {

                theInvoicedata = null;
            }

            if (theInvoicedata == null)
            {
                return null;
            }



 

            #region 5 InvoiceItem Dapper 

            try
            {

                  List<HavaleBayneAnabarItemGrid_DapperDATA> theHavaleBayneAnabarItemGrid_DapperDATAList = new List<HavaleBayneAnabarItemGrid_DapperDATA>();

              
              using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                {
                    // Lines are joined on UOMId and ordered by InvoiceItemId. The INNER JOINs drop
                    // lines whose Product_Anbar pair, product, group or unit row is missing.
                    string strsql = @" SELECT  dbo.InvoiceItem.InvoiceItemId,dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.UOMId, 
                                        
                                        dbo.ProductMainGroup.ProductMainGroupName,
                                        dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,  
                                        dbo.UOM.UOMName , dbo.InvoiceItem.Description, dbo.InvoiceItem.PurchasePrice, dbo.InvoiceItem.AvePurchasePrice 
 
                                FROM dbo.InvoiceItem INNER JOIN 
                                dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                                dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                                dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                                dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                                dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId  
                                Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    // Prices here are the PurchasePrice and AvePurchasePrice columns; sale prices
                    // are not read.
                    theHavaleBayneAnabarItemGrid_DapperDATAList = SqlMapper.Query<HavaleBayneAnabarItemGrid_DapperDATA>(dbConnection, strsql, new { InvoiceId = Invoice_Id }).ToList();



                }


              

                // The serial section below indexes into this list, so it must be assigned before
                // that section runs.
                theInvoicedata.TheHavaleBayneAnabarItemGridByDapper = theHavaleBayneAnabarItemGrid_DapperDATAList;

            }
            catch (Exception)
            {

                return null;
            }

            #endregion

            #region سری ها

            // Serials are loaded only when "ProductSerial" occurs after the first character of
            // _Kit. Otherwise each line's serial fields keep their defaults.
            if (SplashForm._Kit.IndexOf("ProductSerial")>0)
            {

                try
                {

                    // One query and one connection per line, so an invoice with n lines costs n
                    // extra round trips.
                    for (int i = 0; i < theInvoicedata.TheHavaleBayneAnabarItemGridByDapper.Count; i++)
                    {


                        List<Product_SerialInInvoiceGrid_DapperDATA> theProductSerialDataList = new List<Product_SerialInInvoiceGrid_DapperDATA>();
                        using (IDbConnection dbConnection = new SqlConnection(_ConSTR))
                        {

                            // Serials are reached through the Product_Serial_Invoice link for this
                            // exact InvoiceItemId and ordered by AnbarId, then ProductId.
                            string strsql = @"SELECT     dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial, 
                                                    dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description 
                                                    FROM         dbo.Product_Serial_Invoice INNER JOIN 
                                                    dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId 
                                                    WHERE (dbo.Product_Serial_Invoice.InvoiceItemId=@InvoiceItemId) 
                                                    ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";

                            theProductSerialDataList = SqlMapper.Query<Product_SerialInInvoiceGrid_DapperDATA>(dbConnection, strsql, new { InvoiceItemId = theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].InvoiceItemId }).ToList();



                        }
                        // The full serial list is kept on the line. ProductSerial is reset to ""
                        // so the += loop below starts from an empty string.
                        theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].TheProduct_SerialList = theProductSerialDataList;
                        theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].ProductSerial = "";
                         for (int j = 0; j < theProductSerialDataList.Count; j++)
                        {
                            // Each serial is followed by " , ", which is three characters. The
                            // trim below removes all three, so serials A and B give "A , B , " (8
                            // chars), then "A , B".
                            theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].ProductSerial += theProductSerialDataList[j].ProductSerial + " , ";
                        }
                        string strsymbol = theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].ProductSerial;
                        // A line with no serials has an empty string, and the length check keeps
                        // Substring from receiving -3.
                        if (strsymbol.Length > 0)
                        {
                            strsymbol = strsymbol.Substring(0, strsymbol.Length - 3);
                        }
                        // The joined text is capped at 500 characters. A 600-character join keeps
                        // its first 500, which can cut a serial partway.
                        if (strsymbol.Length > 500)
                        {
                            strsymbol = strsymbol.Substring(0, 500);
                        }

                        theInvoicedata.TheHavaleBayneAnabarItemGridByDapper[i].ProductSerial = strsymbol;


                    }
                }
                catch (Exception)
                {

                    // A failure on any line's serials discards the whole invoice.
                    return null;
                }
            }
            #endregion


        

            #region 2 Status

            try
            {



                StatusDA theStatusDA = new StatusDA();
                // Status is loaded after the items, and its failure also returns null.
                theInvoicedata.theStatus = theStatusDA.GetById(theInvoicedata.StatusId);



            }
            catch (Exception)
            {

                return null;
            }



            #endregion


            #region 4 users
            try
            {

                UserDA theUserDA = new UserDA();
                // The user comes from the header's UserId.
                theInvoicedata.theUsers = theUserDA.GetById(theInvoicedata.UserId);

            }
            catch (Exception)
            {

                return null;
            }


            #endregion




 

            #region TheSanadAttachment

            try
            {
                SanadAttachmentDA theSanadAttachmentDA = new SanadAttachmentDA();
                // Attachments are looked up by the header's SanadId with no > 0 check.
                theInvoicedata.TheSanadAttachment = theSanadAttachmentDA.FillSanadAttachmentList(theInvoicedata.SanadId);
            }
            catch (Exception)
            {

                return null;
            }



            #endregion




            // Reached only when every step above succeeded.
            return theInvoicedata;
        }
        #endregion








    }
}
