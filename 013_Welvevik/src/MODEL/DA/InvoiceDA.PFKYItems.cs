/*
 * Reads invoices and their line items from SQL Server through Dapper. Each method opens its own
 * SqlConnection on _ConSTR and disposes it when its query ends, so the methods share no connection
 * or state and can be called in any order. Two methods load one invoice header from dbo.Invoice,
 * by its id or by SanadId. The others load dbo.InvoiceItem rows joined to product, product group,
 * Product_Anbar and unit tables, each in its own grid shape. Dapper fills each result by matching
 * column names or aliases to property names, so the SQL aliases must match the data classes.
 */
using Dapper;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns the dbo.Invoice row with the given InvoiceId as InvoiceData, without its items.
        /// It returns null when no row matches, because FirstOrDefault finds nothing, and also when
        /// anything throws, because the catch discards the exception. Callers cannot tell these two
        /// null cases apart. The InvoiceData created first never reaches the caller: it is replaced
        /// either by the query result or by null.
        /// </summary>
        public InvoiceData GetInvoiceWithoutDetailById(int Invoice_Id)
        {
            InvoiceData data = new InvoiceData();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // ISNULL turns a missing BranchSerial or RFID into an empty string and a
                    // missing TasviehShodeh into 0, so those properties never get NULL from this
                    // read. SumMaliat and SumAvarez are aliased to SumMaliatSatri and
                    // SumAvarezSatri because Dapper matches on the alias. Dropping an alias leaves
                    // that property unset.
                    string query = " SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, SumTakhfifSatri, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName  FROM         dbo.Invoice where InvoiceId=@InvoiceId ";
                    data = db.Query<InvoiceData>(query, new { InvoiceId = Invoice_Id }).FirstOrDefault();
                }
            }
            catch (Exception )
            {
                // Any failure ends here and yields null, with no message and no log. This includes
                // failing to open the connection or a column name the server rejects.
                data = null;                
            }
            return data;
        }
        /// <summary>
        /// Runs the same read and column list as GetInvoiceWithoutDetailById, filtered on SanadId
        /// instead. It also returns null both for no match and for any error.
        /// </summary>
        public InvoiceData GetInvoiceWithoutDetailBySanadId(int SanadId)
        {
            InvoiceData data = new InvoiceData();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Like the by-id query, this one selects SumTakhfifSatri. Keep both column
                    // lists in step when either one changes.
                    string query = " SELECT   InvoiceId, CustomerId, SanadId, StatusId, UserId, InvoiceType, InvoiceNumber, InvoiceDate, FNaghd, Bon, BonBes, SarfaslIdForBon, FCart, FCheck, FNesieh, SubTotalPrice, SumTakhfifSatri, TotalDiscount, TotalCharge, TotalPrice, TotalProduct, Description, TasviehDate, EndComment,TimeUser,HasTasviehDate,CaschId,  BankAccountIdForCart ,DeskNumber, Outer_Order,ShiftId,RestCustom,LocationId, Personeli,ExpenseCenterId, GerdShodeh, MohlatTasviyehRaas,  ISNULL(BranchSerial, '') AS BranchSerial, myTimeStamp,ISNULL(RFID, '') as RFID , TakhfifPersent ,TotalVazn, SumMaliat AS SumMaliatSatri, SumAvarez AS SumAvarezSatri, PreInvoiceId, ISNULL(TasviehShodeh,0) AS TasviehShodeh,  ISNULL(TasviehKonandehName,'') AS  TasviehKonandehName  FROM         dbo.Invoice where SanadId=@SanadId ";
                    // If several invoices share one SanadId, FirstOrDefault takes whichever row
                    // the server sends first. The query has no ORDER BY, so which invoice comes
                    // back is not fixed.
                    data = db.Query<InvoiceData>(query, new { SanadId = SanadId }).FirstOrDefault();
                }
            }
            catch (Exception)
            {
                data = null;
            }
            return data;
        }

        /// <summary>
        /// Loads the items of one invoice as InvoicePItemGrid_DapperDATA rows in ascending
        /// InvoiceItemId order. There is no try/catch here, so a failing query throws to the
        /// caller, and an invoice with no items gives an empty list. Unlike the other item reads,
        /// this select returns no InvoiceItemId column.
        /// </summary>
        public List<InvoicePItemGrid_DapperDATA> GetInvoicePItem(int Invoice_Id)
        {
            List<InvoicePItemGrid_DapperDATA> data = new List<InvoicePItemGrid_DapperDATA>();

            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                // Every join is INNER, so some items are left out of the list instead of being
                // returned with blanks. This happens when the item's AnbarId and ProductId pair
                // has no Product_Anbar row, its product lacks a sub group or main group, or its
                // BaseUOMId has no UOM row. BaseUOMName comes from the unit on BaseUOMId, not
                // UOMId. Example: SubTotalPrice 1000, DiscountValue 100, Maliat 90 and Avarez 10
                // give TotalBeforMaliatAvarez 900 and TotalPrice 1000. A NULL in any of these
                // columns makes the total NULL.
                string query = " SELECT  dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,dbo.InvoiceItem.Price, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,    dbo.InvoiceItem.PurchasePrice,  dbo.InvoiceItem.AvePurchasePrice  FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId   Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                data = db.Query<InvoicePItemGrid_DapperDATA>(query, new { InvoiceId = Invoice_Id }).ToList();
            }

            return data;
        }
        /// <summary>
        /// Loads one invoice's items as InvoiceFItemGrid_DapperDATA in InvoiceItemId order. It uses
        /// the same joins and totals as GetInvoicePItem, plus InvoiceItemId, the linked product
        /// order and more item columns. Errors reach the caller, and an invoice without items gives
        /// an empty list.
        /// </summary>
        public List<InvoiceFItemGrid_DapperDATA> GetInvoiceFItem(int Invoice_Id)
        {
            List<InvoiceFItemGrid_DapperDATA> data = new List<InvoiceFItemGrid_DapperDATA>();

            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                // JozPrice is the product's current SalePrice from dbo.Product, not a value stored
                // on the item. UnitMoadel is ProductArea times FewInUOM rounded to six decimals,
                // then cast to float so trailing zeros drop, then joined to the base unit name.
                // Example: 2.5 and 4 give 10.000000, then '10', then '10 ' plus the unit name. The
                // LEFT JOIN keeps items with no product order, and ISNULL gives those an
                // OrderNumber of 0. PercentFromKharid, ProductSerial and MandehOfMazadKasri are
                // constants written in the query, not table values.
                string query = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId,  dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,   dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, dbo.Product.SalePrice AS JozPrice,dbo.InvoiceItem.Price, CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant, dbo.InvoiceItem.MasrafkonandehPrice,   dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.MohlatTasviyeh,0 as PercentFromKharid, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice, '' as ProductSerial,dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri,dbo.InvoiceItem.Vazn   FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                data = db.Query<InvoiceFItemGrid_DapperDATA>(query, new { InvoiceId = Invoice_Id }).ToList();
            }

            return data;
        }
        /// <summary>
        /// Loads one invoice's items as InvoiceKItemGrid_DapperDATA. It uses the same joins, order,
        /// totals and UnitMoadel text as GetInvoiceFItem, and errors likewise reach the caller.
        /// </summary>
        public List<InvoiceKItemGrid_DapperDATA> GetInvoiceKItem(int Invoice_Id)
        {
            List<InvoiceKItemGrid_DapperDATA> data = new List<InvoiceKItemGrid_DapperDATA>();

            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                // This column list differs from the F read. It drops JozPrice, MasrafkonandehPrice
                // and PercentFromKharid. It adds PhiTamamShodehAfterMaliatAvarez and SalePrice,
                // aliased as PhiForoshInKharidInvoice, both read from the product's current
                // dbo.Product row rather than from the item.
                string query = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial, dbo.Product.PhiTamamShodehAfterMaliatAvarez,dbo.Product.SalePrice AS PhiForoshInKharidInvoice, dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri, dbo.InvoiceItem.Vazn   FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                data = db.Query<InvoiceKItemGrid_DapperDATA>(query, new { InvoiceId = Invoice_Id }).ToList();
            }

            return data;
        }
        /// <summary>
        /// Loads one invoice's items as InvoiceYItemGrid_DapperDATA in InvoiceItemId order. There
        /// is no try/catch, so errors reach the caller, and an invoice without items gives an empty
        /// list.
        /// </summary>
        public List<InvoiceYItemGrid_DapperDATA> GetInvoiceYItem(int Invoice_Id)
        {
            List<InvoiceYItemGrid_DapperDATA> data = new List<InvoiceYItemGrid_DapperDATA>();

            using (IDbConnection db = new SqlConnection(_ConSTR))
            {
                // This is the GetInvoiceKItem select without its two dbo.Product price columns.
                // GetInvoiceYItemByInvoiceItemId repeats this column list, so a column added here
                // must also be added there for both reads to fill InvoiceYItemGrid_DapperDATA
                // alike.
                string query = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri ,dbo.InvoiceItem.Vazn  FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceId=@InvoiceId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                data = db.Query<InvoiceYItemGrid_DapperDATA>(query, new { InvoiceId = Invoice_Id }).ToList();
            }

            return data;
        }
        /// <summary>
        /// Reads a single item by InvoiceItemId, with the same columns and joins as
        /// GetInvoiceYItem. Unlike the list reads, it catches errors itself, so callers get either
        /// a row or null.
        /// </summary>
        public InvoiceYItemGrid_DapperDATA GetInvoiceYItemByInvoiceItemId(long InvoiceItemId)
        {
            InvoiceYItemGrid_DapperDATA data = new InvoiceYItemGrid_DapperDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // Because the joins are INNER, an item that exists still yields null when its
                    // Product_Anbar, product group or UOM row is missing.
                    string query = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.Product_Anbar.Product_AnbarId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId, dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId,  dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few,    dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM,  dbo.InvoiceItem.Price, CAST(CAST(CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea * dbo.InvoiceItem.FewInUOM) AS float) AS varchar(50)) +' ' + dbo.UOM.UOMName AS UnitMoadel, dbo.InvoiceItem.SubTotalPrice, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue AS TotalBeforMaliatAvarez, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.SubTotalPrice - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice, dbo.InvoiceItem.Description,   dbo.InvoiceItem.VasetehId, dbo.InvoiceItem.SahmVaseteh, dbo.InvoiceItem.Porsant,    dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.FewBox,  dbo.InvoiceItem.MohlatTasviyeh, dbo.InvoiceItem.PurchasePrice,   dbo.InvoiceItem.AvePurchasePrice,'' as ProductSerial,  dbo.InvoiceItem.ProductOrderId, dbo.InvoiceItem.ProductOrderItemId, ISNULL(dbo.ProductOrder.OrderNumber, 0) AS OrderNumber, dbo.InvoiceItem.Mazad,   dbo.InvoiceItem.Kasri,0 as MandehOfMazadKasri ,dbo.InvoiceItem.Vazn  FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId LEFT OUTER JOIN  dbo.ProductOrder ON dbo.InvoiceItem.ProductOrderId = dbo.ProductOrder.ProductOrderId  Where (dbo.InvoiceItem.InvoiceItemId=@InvoiceItemId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    // FirstOrDefault gives null when no item has this id, the same value the catch
                    // below gives on failure.
                    data = db.Query<InvoiceYItemGrid_DapperDATA>(query, new { InvoiceItemId = InvoiceItemId }).FirstOrDefault();
                }
            }
            catch (Exception ec)
            {

                // The error is shown to the user here, and the method returns null, the same
                // as a read with no match.
                DevExpress.XtraEditors.XtraMessageBox.Show(ec.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                data = null;
            }

            return data;
        }
        /// <summary>
        /// Reads one item by InvoiceItemId into InvoiceItemHavalehInItemGridDATA. The result
        /// carries quantities, units, FewBox and Vazn but no price, discount or tax columns. Errors
        /// are shown in a message box and turned into null, as in GetInvoiceYItemByInvoiceItemId.
        /// </summary>
        public InvoiceItemHavalehInItemGridDATA GetInvoiceIItemByInvoiceItemId(long InvoiceItemId)
        {
            InvoiceItemHavalehInItemGridDATA data = new InvoiceItemHavalehInItemGridDATA();
            try
            {
                using (IDbConnection db = new SqlConnection(_ConSTR))
                {
                    // No column comes from Product_Anbar, but its INNER JOIN still filters rows.
                    // An item whose AnbarId and ProductId pair has no Product_Anbar row returns
                    // null here even though the item exists.
                    string query = " SELECT    dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.AnbarId, dbo.InvoiceItem.ProductId,  dbo.InvoiceItem.BaseUOMId, dbo.InvoiceItem.UOMId, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode, dbo.Product.ProductFanniCode, dbo.Product.ProductName, dbo.InvoiceItem.Few, dbo.UOM.UOMName AS BaseUOMName, dbo.InvoiceItem.FewInUOM, dbo.InvoiceItem.FewBox, dbo.InvoiceItem.Vazn  FROM dbo.InvoiceItem INNER JOIN  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  dbo.UOM ON dbo.InvoiceItem.BaseUOMId = dbo.UOM.UOMId  Where (dbo.InvoiceItem.InvoiceItemId=@InvoiceItemId)  ORDER BY dbo.InvoiceItem.InvoiceItemId ";
                    // The result is null when nothing matches, so callers must check for null
                    // before using it.
                    data = db.Query<InvoiceItemHavalehInItemGridDATA>(query, new { InvoiceItemId = InvoiceItemId }).FirstOrDefault();
                }
            }
            catch (Exception ec)
            {

                // XtraMessageBox.Show is modal, so the method waits until the user closes the box
                // and then returns null.
                DevExpress.XtraEditors.XtraMessageBox.Show(ec.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                data = null;
            }

            return data;
        }
    }
}
