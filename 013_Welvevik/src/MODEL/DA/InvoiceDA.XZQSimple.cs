using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        // The sale-return (X), waste (Z) and consumption (Q) invoices read like the purchase-return one
        // (GetInvoiceYSimpleById): the header, then the item grid of their own form; Z and Q have no customer.
        public InvoiceData GetInvoiceXSimpleById(int Invoice_Id)
        {

            InvoiceData theInvoice = new InvoiceData();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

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
                // Unlike the K loader, there is no type check here, so Z, Q, G, H, M and N
                // invoices also get their customer. The cash account further down still skips
                // those six types.
                CustomerDA theCustomerDA = new CustomerDA();
                theInvoice.theCustomer = theCustomerDA.GetByIdByDapper(theInvoice.CustomerId);

                StatusDA theStatusDA = new StatusDA();

                theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

                if (theInvoice.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
                }



                UserDA theUserDA = new UserDA();
                theInvoice.theUsers = theUserDA.GetById(theInvoice.UserId);



                InvoiceItemDA theItemDA = new InvoiceItemDA();

                List<InvoiceXItemGrid_DapperDATA> theInvoiceXItemGridByDapper = new List<InvoiceXItemGrid_DapperDATA>();



                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Items missing any inner-joined row are left out of the grid. Per line,
                    // TotalPrice = SubTotalPrice - DiscountValue + Maliat + Avarez, for example
                    // 2000 - 0 + 180 + 20 = 2200.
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



                    theInvoiceXItemGridByDapper = db.Query<InvoiceXItemGrid_DapperDATA>(sql, new { InvoiceId = Invoice_Id }).ToList();

                }


                theInvoice.TheInvoiceXItemGridByDapper = theInvoiceXItemGridByDapper;

                // Serials load only when "ProductSerial" occurs after the first character of _Kit.
                // Each item is queried on its own connection.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    for (int i = 0; i < theInvoiceXItemGridByDapper.Count; i++)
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


                            ProductSerialList = db.Query<Product_SerialInInvoiceGrid_DapperDATA>(sql, new { InvoiceItemId = theInvoiceXItemGridByDapper[i].InvoiceItemId }).ToList();

                        }
                        theInvoiceXItemGridByDapper[i].TheProduct_SerialList = ProductSerialList;
                        theInvoiceXItemGridByDapper[i].ProductSerial = "";
                        for (int j = 0; j < ProductSerialList.Count; j++)
                        {

                            theInvoiceXItemGridByDapper[i].ProductSerial = theInvoiceXItemGridByDapper[i].ProductSerial + ProductSerialList[j].ProductSerial + " , ";
                        }
                        string Pserial = theInvoiceXItemGridByDapper[i].ProductSerial;

                        if (Pserial.Length > 0)
                        {
                            // Joining "A" and "B" gives "A , B , ". Removing two characters leaves
                            // "A , B " with a trailing space. The result is then capped at 500
                            // characters.
                            Pserial = Pserial.Substring(0, Pserial.Length - 2);
                        }
                        if (Pserial.Length > 500)
                        {
                            Pserial = Pserial.Substring(0, 500);
                        }
                        theInvoiceXItemGridByDapper[i].ProductSerial = Pserial;
                    }

                }


                SanadIndexDA SD = new SanadIndexDA();
                IList<int> ChechIdList = SD.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
                CheckDA TheCD = new CheckDA();
                for (int i = 0; i < ChechIdList.Count; i++)
                {
                    CheckDATA NewCheck = TheCD.GetByIdByDapper(ChechIdList[i]);
                    // Same split as the K loader. Checks with KharjSanadId above zero go to
                    // theFCheckKharji unless the type is F or X.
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
               
                if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G'
               && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
                {
                    SarfaslDA SFD = new SarfaslDA();
                    theInvoice.theCasch = SFD.GetByIdByDapper(theInvoice.CaschId);


                }
                // Both totals are recomputed from the loaded checks and replace the values read
                // from the Invoice row.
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


                // Needs the MainServer feature after the first character of _Kit, type F, and a
                // non-empty BranchSerial. A NULL BranchSerial was read as "".
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F')
                {
                    if (theInvoice.BranchSerial!="")
                    {
                        BranchInvoiceDA TheBIDA = new BranchInvoiceDA();
                        theInvoice.TheBranchInvoice = TheBIDA.GetByInvoiceId(theInvoice.InvoiceId);
                    }


                }
                // Both lists are keyed by SanadId and are requested even when it is zero.
                SanadAttachmentDA theSADA = new SanadAttachmentDA();
                theInvoice.TheSanadAttachment = theSADA.FillSanadAttachmentList(theInvoice.SanadId);

                MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
                theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);
            }
            catch (Exception)
            {
                throw;
            }

            return theInvoice;

        }


        public InvoiceData GetInvoiceZSimpleById(int Invoice_Id)
        {

            InvoiceData theInvoice = new InvoiceData();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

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
                // Unlike the K loader, there is no type check here, so Z, Q, G, H, M and N
                // invoices also get their customer. The cash account further down still skips
                // those six types.

                StatusDA theStatusDA = new StatusDA();

                theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

                if (theInvoice.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
                }



                UserDA theUserDA = new UserDA();
                theInvoice.theUsers = theUserDA.GetById(theInvoice.UserId);



                InvoiceItemDA theItemDA = new InvoiceItemDA();

                List<InvoiceZItemGrid_DapperDATA> theInvoiceZItemGridByDapper = new List<InvoiceZItemGrid_DapperDATA>();



                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Items missing any inner-joined row are left out of the grid. Per line,
                    // TotalPrice = SubTotalPrice - DiscountValue + Maliat + Avarez, for example
                    // 2000 - 0 + 180 + 20 = 2200.
                    string sql = @" SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, 
                       dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, 
                       dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, 
                       dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, 
                       dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price, dbo.InvoiceItem.TotalPrice, 
                       dbo.InvoiceItem.Description, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, 
                       dbo.InvoiceItem.PurchasePrice, dbo.InvoiceItem.AvePurchasePrice, '' as ProductSerial, 
                       ISNULL(dbo.InvoiceItem.SarfaslIdForHazinehZayeat, 0) AS SarfaslIdForHazinehZayeat, dbo.InvoiceItem.Vazn, 
                       ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent, 
                       ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent 
FROM dbo.InvoiceItem INNER JOIN 
                       dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                       dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                       dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId 
                                 Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                 ORDER BY dbo.InvoiceItem.InvoiceItemId ";



                    theInvoiceZItemGridByDapper = db.Query<InvoiceZItemGrid_DapperDATA>(sql, new { InvoiceId = Invoice_Id }).ToList();

                }


                theInvoice.TheInvoiceZItemGridByDapper = theInvoiceZItemGridByDapper;

                // Serials load only when "ProductSerial" occurs after the first character of _Kit.
                // Each item is queried on its own connection.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    for (int i = 0; i < theInvoiceZItemGridByDapper.Count; i++)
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


                            ProductSerialList = db.Query<Product_SerialInInvoiceGrid_DapperDATA>(sql, new { InvoiceItemId = theInvoiceZItemGridByDapper[i].InvoiceItemId }).ToList();

                        }
                        theInvoiceZItemGridByDapper[i].TheProduct_SerialList = ProductSerialList;
                        theInvoiceZItemGridByDapper[i].ProductSerial = "";
                        for (int j = 0; j < ProductSerialList.Count; j++)
                        {

                            theInvoiceZItemGridByDapper[i].ProductSerial = theInvoiceZItemGridByDapper[i].ProductSerial + ProductSerialList[j].ProductSerial + " , ";
                        }
                        string Pserial = theInvoiceZItemGridByDapper[i].ProductSerial;

                        if (Pserial.Length > 0)
                        {
                            // Joining "A" and "B" gives "A , B , ". Removing two characters leaves
                            // "A , B " with a trailing space. The result is then capped at 500
                            // characters.
                            Pserial = Pserial.Substring(0, Pserial.Length - 2);
                        }
                        if (Pserial.Length > 500)
                        {
                            Pserial = Pserial.Substring(0, 500);
                        }
                        theInvoiceZItemGridByDapper[i].ProductSerial = Pserial;
                    }

                }


                SanadIndexDA SD = new SanadIndexDA();
                IList<int> ChechIdList = SD.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
                CheckDA TheCD = new CheckDA();
                for (int i = 0; i < ChechIdList.Count; i++)
                {
                    CheckDATA NewCheck = TheCD.GetByIdByDapper(ChechIdList[i]);
                    // Same split as the K loader. Checks with KharjSanadId above zero go to
                    // theFCheckKharji unless the type is F or X.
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
               
                if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G'
               && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
                {
                    SarfaslDA SFD = new SarfaslDA();
                    theInvoice.theCasch = SFD.GetByIdByDapper(theInvoice.CaschId);


                }
                // Both totals are recomputed from the loaded checks and replace the values read
                // from the Invoice row.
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


                // Needs the MainServer feature after the first character of _Kit, type F, and a
                // non-empty BranchSerial. A NULL BranchSerial was read as "".
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F')
                {
                    if (theInvoice.BranchSerial!="")
                    {
                        BranchInvoiceDA TheBIDA = new BranchInvoiceDA();
                        theInvoice.TheBranchInvoice = TheBIDA.GetByInvoiceId(theInvoice.InvoiceId);
                    }


                }
                // Both lists are keyed by SanadId and are requested even when it is zero.
                SanadAttachmentDA theSADA = new SanadAttachmentDA();
                theInvoice.TheSanadAttachment = theSADA.FillSanadAttachmentList(theInvoice.SanadId);

                MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
                theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);
            }
            catch (Exception)
            {
                throw;
            }

            return theInvoice;

        }


        public InvoiceData GetInvoiceQSimpleById(int Invoice_Id)
        {

            InvoiceData theInvoice = new InvoiceData();

            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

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
                // Unlike the K loader, there is no type check here, so Z, Q, G, H, M and N
                // invoices also get their customer. The cash account further down still skips
                // those six types.

                StatusDA theStatusDA = new StatusDA();

                theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

                if (theInvoice.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
                }



                UserDA theUserDA = new UserDA();
                theInvoice.theUsers = theUserDA.GetById(theInvoice.UserId);



                InvoiceItemDA theItemDA = new InvoiceItemDA();

                List<InvoiceQItemGrid_DapperDATA> theInvoiceQItemGridByDapper = new List<InvoiceQItemGrid_DapperDATA>();



                using (IDbConnection db = new SqlConnection(_ConSTR))
                {

                    // Items missing any inner-joined row are left out of the grid. Per line,
                    // TotalPrice = SubTotalPrice - DiscountValue + Maliat + Avarez, for example
                    // 2000 - 0 + 180 + 20 = 2200.
                    string sql = @" SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, 
                       dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, 
                       dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, 
                       dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, 
                       dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.Price, dbo.InvoiceItem.TotalPrice, 
                       dbo.InvoiceItem.Description, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, 
                       dbo.InvoiceItem.PurchasePrice, dbo.InvoiceItem.AvePurchasePrice, '' as ProductSerial, 
                       ISNULL(dbo.InvoiceItem.SarfaslIdForMasrafi, 0) AS SarfaslIdForMasrafi, dbo.InvoiceItem.Vazn, 
                       ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh, ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent, 
                       ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent 
FROM dbo.InvoiceItem INNER JOIN 
                       dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND 
                       dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN 
                       dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                       dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                       dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                       dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId 
                                 Where (dbo.InvoiceItem.InvoiceId=@InvoiceId) 
                                 ORDER BY dbo.InvoiceItem.InvoiceItemId ";



                    theInvoiceQItemGridByDapper = db.Query<InvoiceQItemGrid_DapperDATA>(sql, new { InvoiceId = Invoice_Id }).ToList();

                }


                theInvoice.TheInvoiceQItemGridByDapper = theInvoiceQItemGridByDapper;

                // Serials load only when "ProductSerial" occurs after the first character of _Kit.
                // Each item is queried on its own connection.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    for (int i = 0; i < theInvoiceQItemGridByDapper.Count; i++)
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


                            ProductSerialList = db.Query<Product_SerialInInvoiceGrid_DapperDATA>(sql, new { InvoiceItemId = theInvoiceQItemGridByDapper[i].InvoiceItemId }).ToList();

                        }
                        theInvoiceQItemGridByDapper[i].TheProduct_SerialList = ProductSerialList;
                        theInvoiceQItemGridByDapper[i].ProductSerial = "";
                        for (int j = 0; j < ProductSerialList.Count; j++)
                        {

                            theInvoiceQItemGridByDapper[i].ProductSerial = theInvoiceQItemGridByDapper[i].ProductSerial + ProductSerialList[j].ProductSerial + " , ";
                        }
                        string Pserial = theInvoiceQItemGridByDapper[i].ProductSerial;

                        if (Pserial.Length > 0)
                        {
                            // Joining "A" and "B" gives "A , B , ". Removing two characters leaves
                            // "A , B " with a trailing space. The result is then capped at 500
                            // characters.
                            Pserial = Pserial.Substring(0, Pserial.Length - 2);
                        }
                        if (Pserial.Length > 500)
                        {
                            Pserial = Pserial.Substring(0, 500);
                        }
                        theInvoiceQItemGridByDapper[i].ProductSerial = Pserial;
                    }

                }


                SanadIndexDA SD = new SanadIndexDA();
                IList<int> ChechIdList = SD.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
                CheckDA TheCD = new CheckDA();
                for (int i = 0; i < ChechIdList.Count; i++)
                {
                    CheckDATA NewCheck = TheCD.GetByIdByDapper(ChechIdList[i]);
                    // Same split as the K loader. Checks with KharjSanadId above zero go to
                    // theFCheckKharji unless the type is F or X.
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
               
                if (theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G'
               && theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N')
                {
                    SarfaslDA SFD = new SarfaslDA();
                    theInvoice.theCasch = SFD.GetByIdByDapper(theInvoice.CaschId);


                }
                // Both totals are recomputed from the loaded checks and replace the values read
                // from the Invoice row.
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


                // Needs the MainServer feature after the first character of _Kit, type F, and a
                // non-empty BranchSerial. A NULL BranchSerial was read as "".
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F')
                {
                    if (theInvoice.BranchSerial!="")
                    {
                        BranchInvoiceDA TheBIDA = new BranchInvoiceDA();
                        theInvoice.TheBranchInvoice = TheBIDA.GetByInvoiceId(theInvoice.InvoiceId);
                    }


                }
                // Both lists are keyed by SanadId and are requested even when it is zero.
                SanadAttachmentDA theSADA = new SanadAttachmentDA();
                theInvoice.TheSanadAttachment = theSADA.FillSanadAttachmentList(theInvoice.SanadId);

                MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
                theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);
            }
            catch (Exception)
            {
                throw;
            }

            return theInvoice;

        }

    }
}
