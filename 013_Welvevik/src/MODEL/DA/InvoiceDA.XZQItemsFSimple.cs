/*
 * Reads invoice lines and a full invoice from SQL Server through Dapper. Each query opens its own
 * short-lived connection from _ConSTR and maps rows straight onto grid data classes. Three list
 * readers return the lines of one invoice in the shapes needed by different invoice kinds: one
 * with discount, tax and order columns, and two lighter ones that each carry an account column
 * instead. A single-line reader repeats the first shape for one InvoiceItemId.
 * GetInvoiceFSimpleById reads the header row first, then runs a fixed series of lookups on other
 * data-access classes to fill the related objects, line list, serial text, cheque lists and cheque
 * totals on the returned InvoiceData.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {

        /// <summary>
        /// Returns every line of the given invoice ordered by InvoiceItemId, or an empty list when
        /// none match. There is no try block, so a connection or query error reaches the caller.
        /// The joins to Product_Anbar, Product, both product groups and UOM are inner joins, so a
        /// line with no matching row in any of them is left out of the result.
        /// </summary>
        public List<InvoiceXItemGrid_DapperDATA> GetInvoiceXItem(int Invoice_Id)
        {
            List<InvoiceXItemGrid_DapperDATA> theList = new List<InvoiceXItemGrid_DapperDATA>();


            // The using block disposes the connection once the rows are read; Dapper opens the
            // closed connection for the query itself.
            using (IDbConnection con = new SqlConnection(_ConSTR))
            {

                string mySql;

                // UnitMoadel multiplies ProductArea by FewInUOM, converts to six decimals, then
                // passes through float so trailing zeros vanish before the unit name is appended:
                // 2.5 × 4 gives 10.000000, then 10, then "10 " plus the name. That name comes from
                // BaseUOMId, not UOMId. TotalBeforMaliatAvarez is SubTotalPrice minus
                // DiscountValue, and TotalPrice adds Maliat and Avarez back: 1000 − 100 = 900,
                // then 900 + 90 + 30 = 1020. ProductSerial and MandehOfMazadKasri are fixed at ''
                // and 0 here. OrderNumber falls back to 0 when the left join finds no order.
                mySql =
                 " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  " +
                 "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    " +
                " dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price,  CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   " +
                " dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   " +
                " dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   " +
                " dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItem.Vazn   " +
                "FROM dbo.InvoiceItem INNER JOIN  " +
                "dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  " +
                "dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId " +
                "Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  " +
                "ORDER BY dbo.InvoiceItem.InvoiceItemId ";

                // Dapper matches columns to properties by name, so each alias must match a
                // property of InvoiceXItemGrid_DapperDATA; a column with no matching property
                // leaves that property at its default.
                theList = con.Query<InvoiceXItemGrid_DapperDATA>(mySql, new { InvoiceId = Invoice_Id }).ToList();
              

                 
            }


            return theList;
        }

    

        /// <summary>
        /// Returns one line by its id, in the same column shape as GetInvoiceXItem. Unlike the list
        /// readers, it catches any exception, shows its message in an error dialog and carries on.
        /// </summary>
        public InvoiceXItemGrid_DapperDATA GetInvoiceXItemByInvoiceItemId(long InvoiceItemId)
        {
            // If the query throws, the assignment below never runs, so this freshly built object
            // is what the caller gets back.
            InvoiceXItemGrid_DapperDATA theItem = new InvoiceXItemGrid_DapperDATA();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {

                    string mySql;

                    mySql =
                     " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  " +
                     "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    " +
                    " dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price,  CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   " +
                    " dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   " +
                    " dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   " +
                    " dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItem.Vazn   " +
                    "FROM dbo.InvoiceItem INNER JOIN  " +
                    "dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                    "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                    "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                    "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                    "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  " +
                    "dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId " +
                    "Where (dbo.InvoiceItem.InvoiceItemId=@InvoiceItemId)  " +
                    "ORDER BY dbo.InvoiceItem.InvoiceItemId ";

                    // FirstOrDefault replaces the fresh object with null when no line has this id.
                    // Callers therefore see null for a missing line but a default-filled object
                    // after an error.
                    theItem = con.Query<InvoiceXItemGrid_DapperDATA>(mySql, new { InvoiceItemId = InvoiceItemId }).FirstOrDefault();



                }
            }
            catch (Exception ex)
            {
                // The exception ends here after the dialog closes, so the method still returns
                // normally.
                XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return theItem;
        }


        /// <summary>
        /// Returns the lines of an invoice in a lighter shape, with no discount, Maliat, Avarez,
        /// broker or order columns. TotalPrice is read from the stored column rather than computed,
        /// and SarfaslIdForHazinehZayeat is included. Errors propagate to the caller, and no match
        /// gives an empty list.
        /// </summary>
        public List<InvoiceZItemGrid_DapperDATA> GetInvoiceZItem(int Invoice_Id)
        {
            List<InvoiceZItemGrid_DapperDATA> theList = new List<InvoiceZItemGrid_DapperDATA>();


            using (IDbConnection con = new SqlConnection(_ConSTR))
            {

                string mySql;

                // There is no ProductOrder join here, so there is no OrderNumber; UnitMoadel is
                // built exactly as in GetInvoiceXItem.
                mySql =
                 " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  " +
                 "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    " +
                " dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price,     CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,   " +
                " dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea,  dbo.InvoiceItem.FewBox, dbo.InvoiceItem.PurchasePrice,   " +
                " dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial , dbo.InvoiceItem.SarfaslIdForHazinehZayeat,  dbo.InvoiceItem.Vazn  " +
                "FROM dbo.InvoiceItem INNER JOIN  " +
                "dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId   " +
                "Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  " +
                "ORDER BY dbo.InvoiceItem.InvoiceItemId ";

                theList = con.Query<InvoiceZItemGrid_DapperDATA>(mySql, new { InvoiceId = Invoice_Id }).ToList();



            }


            return theList;
        }


        /// <summary>
        /// Same shape and behaviour as GetInvoiceZItem, except that the extra column is
        /// SarfaslIdForMasrafi instead of SarfaslIdForHazinehZayeat and rows map to
        /// InvoiceQItemGrid_DapperDATA.
        /// </summary>
        public List<InvoiceQItemGrid_DapperDATA> GetInvoiceQItem(int Invoice_Id)
        {
            List<InvoiceQItemGrid_DapperDATA> theList = new List<InvoiceQItemGrid_DapperDATA>();


            using (IDbConnection con = new SqlConnection(_ConSTR))
            {

                string mySql;

                mySql =
                 " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  " +
                 "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    " +
                 " dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price,     CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,   " +
                " dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.PurchasePrice,   " +
                " dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial , dbo.InvoiceItem.SarfaslIdForMasrafi,  dbo.InvoiceItem.Vazn  " +
                "FROM dbo.InvoiceItem INNER JOIN  " +
                "dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId   " +
                "Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  " +
                "ORDER BY dbo.InvoiceItem.InvoiceItemId ";

                theList = con.Query<InvoiceQItemGrid_DapperDATA>(mySql, new { InvoiceId = Invoice_Id }).ToList();



            }


            return theList;
        }


        /// <summary>
        /// Loads the invoice header and then each related part in turn. A null result means that
        /// no invoice matched; a failed step is passed on to the caller.
        /// </summary>
        public InvoiceData GetInvoiceFSimpleById(int Invoice_Id)
        {
            // The header query overwrites this object; it is null afterwards when no invoice has
            // this id.
            InvoiceData theInvoice = new InvoiceData();

            try
            {
                using (IDbConnection con = new SqlConnection(_ConSTR))
                {

                    string mySql;
                    // ISNULL turns missing BranchSerial, RFID, TasviehKonandehName and
                    // ExtraComment into empty strings, and missing TasviehShodeh and QC into 0, so
                    // later code can compare BranchSerial with "" without a null check. SumMaliat
                    // and SumAvarez are mapped onto the SumMaliatSatri and SumAvarezSatri
                    // properties.
                    mySql =
                     " SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  " +
                     "ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  " +
                     "ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName,  ISNULL(ExtraComment,'') AS  ExtraComment, ISNULL(QC , 0 ) AS QC   " +
                     "FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    theInvoice = con.Query<InvoiceData>(mySql, new { InvoiceId = Invoice_Id }).FirstOrDefault();

                }
            }
            catch (Exception)
            {
                throw;
            }

            // Every later step reads fields of the header, so the method stops here before any
            // dependent lookup.
            if (theInvoice == null)
                return null;

            try
            {
                // Invoice types Z, Q, G, H, M and N skip both this customer lookup and the
                // cash-account lookup further down, so theCustomer and theCasch keep whatever
                // InvoiceData holds by default for them. Every other type letter loads both.
                bool hasCustomerAndCasch = theInvoice.InvoiceType != 'Z' && theInvoice.InvoiceType != 'Q' && theInvoice.InvoiceType != 'G' &&
                                           theInvoice.InvoiceType != 'H' && theInvoice.InvoiceType != 'M' && theInvoice.InvoiceType != 'N';

                if (hasCustomerAndCasch)
                {
                    CustomerDA theCustomerDA = new CustomerDA();
                    theInvoice.theCustomer = theCustomerDA.GetByIdByDapper(theInvoice.CustomerId);
                }

                // Status and user are always fetched, whatever their ids, while the sanad is
                // fetched only for a positive SanadId.
                StatusDA theStatusDA = new StatusDA();
                theInvoice.theStatus = theStatusDA.GetById(theInvoice.StatusId);

                if (theInvoice.SanadId > 0)
                {
                    SanadDA theSanadDA = new SanadDA();
                    theInvoice.theSanad = theSanadDA.GetById(theInvoice.SanadId);
                }

                UserDA theUsersDA = new UserDA();
                theInvoice.theUsers = theUsersDA.GetById(theInvoice.UserId);

                List<InvoiceFItemGrid_DapperDATA> theItemList = new List<InvoiceFItemGrid_DapperDATA>();

                using (IDbConnection con = new SqlConnection(_ConSTR))
                {
                    // Same line query as GetInvoiceXItem with extra columns. JozPrice is read from
                    // Product.SalePrice, the product's current price rather than a value stored on
                    // the line. PercentFromKharid is fixed at 0, and the three ISNULL columns
                    // default to 0.
                    string itemSql =
                     " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  " +
                     "dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,   " +
                     "dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea* dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.Product.SalePrice AS JozPrice,dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   " +
                     "dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   " +
                     "dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant, dbo.InvoiceItem.MasrafkonandehPrice,   dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.MohlatTasviyeh,0 as PercentFromKharid, dbo.InvoiceItem.PurchasePrice,   " +
                     "dbo.InvoiceItem.AvePurchasePrice, '' as ProductSerial,dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri,dbo.InvoiceItem.Vazn ,  " +
                     "ISNULL(dbo.InvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh,ISNULL(dbo.InvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  ISNULL(dbo.InvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent    " +
                     "FROM dbo.InvoiceItem INNER JOIN  " +
                     "dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
                     "dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
                     "dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
                     "dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
                     "dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  " +
                     "dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  " +
                     "Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  " +
                     "ORDER BY dbo.InvoiceItem.InvoiceItemId ";

                    theItemList = con.Query<InvoiceFItemGrid_DapperDATA>(itemSql, new { InvoiceId = Invoice_Id }).ToList();
                }

                // The list is attached before the serial step, which edits its items in place, so
                // those edits show through the invoice.
                theInvoice.TheInvoiceFItemGridByDapper = theItemList;

                // Serial numbers are loaded only when SplashForm._Kit contains "ProductSerial" at
                // an index above zero. Otherwise each line keeps the empty ProductSerial from the
                // query, and TheProduct_SerialList is not set.
                if (SplashForm._Kit.IndexOf("ProductSerial") > 0)
                {
                    for (int j = 0; j < theItemList.Count; j++)
                    {
                        List<Product_SerialInInvoiceGrid_DapperDATA> theSerialList = new List<Product_SerialInInvoiceGrid_DapperDATA>();

                        // One connection and one query are made per line, so an invoice with many
                        // lines makes as many round trips.
                        using (IDbConnection con = new SqlConnection(_ConSTR))
                        {
                            string serialSql =
                             "SELECT     dbo.Product_Serial.Product_SerialId,  dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId, dbo.Product_Serial.ProductSerial,  dbo.Product_Serial.ShenasehRahgiri, dbo.Product_Serial.Description  " +
                             "FROM         dbo.Product_Serial_Invoice INNER JOIN  " +
                             "dbo.Product_Serial ON dbo.Product_Serial_Invoice.Product_SerialId = dbo.Product_Serial.Product_SerialId  " +
                             "WHERE (dbo.Product_Serial_Invoice.InvoiceItemId=@InvoiceItemId)  " +
                             "ORDER BY dbo.Product_Serial.AnbarId, dbo.Product_Serial.ProductId ";

                            theSerialList = con.Query<Product_SerialInInvoiceGrid_DapperDATA>(serialSql, new { InvoiceItemId = theItemList[j].InvoiceItemId }).ToList();
                        }

                        theItemList[j].TheProduct_SerialList = theSerialList;
                        theItemList[j].ProductSerial = "";
                        for (int i = 0; i < theSerialList.Count; i++)
                        {
                            // Each serial is followed by " , ", so serials A and B build the text
                            // "A , B , ".
                            theItemList[j].ProductSerial += theSerialList[i].ProductSerial + " , ";
                        }

                        string Serials = theItemList[j].ProductSerial;
                        // Cutting two characters removes the comma and space that end the last
                        // separator: "A , B , " (8 characters) becomes "A , B ". With no serials
                        // the text stays empty and the cut is skipped, which avoids a negative
                        // length.
                        if (Serials.Length > 0)
                        {
                            Serials = Serials.Substring(0, Serials.Length - 2);
                        }
                        // The joined text is capped at 500 characters, while TheProduct_SerialList
                        // still holds every serial.
                        if (Serials.Length > 500)
                        {
                            Serials = Serials.Substring(0, 500);
                        }

                        theItemList[j].ProductSerial = Serials;
                    }
                }

                // Cheque ids are looked up by both SanadId and InvoiceId, and each cheque is then
                // read on its own.
                SanadIndexDA theSanadIndexDA = new SanadIndexDA();
                IList<int> Ch = theSanadIndexDA.FindCheckId(theInvoice.SanadId, theInvoice.InvoiceId);
                CheckDA theCheckDA = new CheckDA();
                for (int i = 0; i < Ch.Count; i++)
                {
                    CheckDATA theCheckDATA = theCheckDA.GetByIdByDapper(Ch[i]);

                    // A cheque with a positive KharjSanadId goes to theFCheck on F and X invoices
                    // and to theFCheckKharji on every other type. A cheque without one always goes
                    // to theFCheck.
                    if (theCheckDATA.KharjSanadId > 0)
                    {
                        if (theInvoice.InvoiceType == 'F' || theInvoice.InvoiceType == 'X')
                        {
                            theInvoice.theFCheck.Add(theCheckDATA);
                        }
                        else
                        {
                            theInvoice.theFCheckKharji.Add(theCheckDATA);
                        }
                    }
                    else
                    {
                        theInvoice.theFCheck.Add(theCheckDATA);
                    }
                }

                // Uses the same type test as the customer lookup above.
                if (hasCustomerAndCasch)
                {
                    SarfaslDA theSarfaslDA = new SarfaslDA();
                    theInvoice.theCasch = theSarfaslDA.GetByIdByDapper(theInvoice.CaschId);
                }

                // Both totals are reset and rebuilt from the lists, so the FCheck value read from
                // the header row is replaced. Cheques of 500 and 300 in theFCheck give FCheck 800,
                // and an empty list gives 0.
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

                // The Bon account, card bank account, shift and location are each fetched only
                // when their id is positive; otherwise the property is left as it was.
                if (theInvoice.SarfaslIdForBon > 0)
                {
                    SarfaslDA theSarfaslForBonDA = new SarfaslDA();
                    theInvoice.TheSarfaslForBon = theSarfaslForBonDA.GetByIdByDapper(theInvoice.SarfaslIdForBon);
                }

                if (theInvoice.BankAccountIdForCart > 0)
                {
                    BankAccountsDA theBankAccountForCartDA = new BankAccountsDA();
                    theInvoice.TheBankAccountForCart = theBankAccountForCartDA.GetById(theInvoice.BankAccountIdForCart);
                }

                // Broker rows and adjustments are loaded for every invoice, and the broker lookup
                // is also given SanadId.
                InvoiceVasetehDA theInvoiceVasetehDA = new InvoiceVasetehDA();
                theInvoice.TheInvoiceVaseteh = theInvoiceVasetehDA.GetVasetehhaByInvoiceId(Invoice_Id, theInvoice.SanadId);

                InvoiceAdjustmentDA theInvoiceAdjustmentDA = new InvoiceAdjustmentDA();
                theInvoice.TheInvoiceAdjustment = theInvoiceAdjustmentDA.GetInvoiceAdjustmentByInvoiceId(Invoice_Id);

                if (theInvoice.ShiftId > 0)
                {
                    RestShiftDA theShistDA = new RestShiftDA();
                    theInvoice.TheShist = theShistDA.GetById(theInvoice.ShiftId);
                }

                if (theInvoice.LocationId > 0)
                {
                    RestInvoiceLocationDA theLocationDA = new RestInvoiceLocationDA();
                    theInvoice.TheLocation = theLocationDA.GetById(theInvoice.LocationId);
                }

                // The branch record is read only when the kit contains "MainServer" past index
                // zero, the invoice type is F and BranchSerial is non-empty. The header query has
                // already turned a NULL BranchSerial into "".
                if (SplashForm._Kit.IndexOf("MainServer") > 0 && theInvoice.InvoiceType == 'F' && theInvoice.BranchSerial != "")
                {
                    BranchInvoiceDA theBranchInvoiceDA = new BranchInvoiceDA();
                    theInvoice.TheBranchInvoice = theBranchInvoiceDA.GetByInvoiceId(theInvoice.InvoiceId);
                }

                // Attachments and multi-card rows are keyed by SanadId and are requested even when
                // SanadId is 0.
                SanadAttachmentDA theSanadAttachmentDA = new SanadAttachmentDA();
                theInvoice.TheSanadAttachment = theSanadAttachmentDA.FillSanadAttachmentList(theInvoice.SanadId);

                MultiCardInSanadDA theMultiCardInSanadDA = new MultiCardInSanadDA();
                theInvoice.TheMultiCardInSanad = theMultiCardInSanadDA.GetMultiCardInSanadList(theInvoice.SanadId);
            }
            catch (Exception)
            {
                throw;
            }

            // Reaching here means every lookup succeeded; the first failing one ends the method
            // with its exception.
            return theInvoice;
        }
        
    }
}
