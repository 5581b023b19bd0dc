/*
 * Gathers the quick sales (SpeedInvoice rows) one user has saved for one date and turns them into
 * regular invoices through InvoiceDA.Insert. There are up to three passes. The first builds one
 * invoice per customer and bank card, the second one per customer whose sales have no bank
 * account, and the third, for type 'D' only, one per staff-meal customer. Each invoice gets its
 * own SpeedInvoice id filter, a grouped item query, header totals and payment splits from the
 * matching Find helper, and then an insert. One boolean flag carries every failure from step to
 * step; once it is set, later invoices are still read but are no longer inserted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {
        /// <summary>
        /// Confirms one user's stored quick sales for the date in _MiladiFromDate. SabteSanad
        /// becomes both the invoice date and the settlement date of every new invoice, and CaschId
        /// and Shenaseh_Taeed are copied onto each one. The result is false only when every query
        /// and insert succeeded. It is true after any caught exception, after an Insert that
        /// returns 0 or less, or when the user has neither stored sales nor stored returns. Inserts
        /// that finished before a later failure are not undone by this method.
        /// </summary>
        public bool TaeedeSandoghSpeedInvoice(int UserId, int CaschId, DateTime SabteSanad, char _InvoiceType, int ShiftId,
                                        string _MiladiFromDate, int Shenaseh_Taeed)
        {
            // The failure flag, shared by all three passes. Each `if (!_bool)` guard reads it, so
            // after the first failure no later invoice is totalled or inserted. The method returns
            // it as its result.
            var _bool = false;
            // A single instance of each data-access helper is created here and reused for every
            // customer, card and item in the loops below.
            var sarfaslDa = new SarfaslDA();
            var invoiceDa = new InvoiceDA();
            var customerDa = new CustomerDA();
            var userDa = new UserDA();
            var speedInvoiceAdjustmentDa = new SpeedInvoiceAdjustmentDA();
            var speedInvoiceVasetehDa = new SpeedInvoiceVasetehDA();
            var softwareSettingDa = new SoftwareSettingDA();
            var productDa = new ProductDA();
            var customerrfiddA = new CustomerRFIDDA();
            // Anything thrown outside the per-group reader blocks lands in the outer catch. That
            // includes the lookups, the Substring trimming and the inserts. The catch shows the
            // message and sets the flag.
            try
            {
                // Work starts only if the user has at least one daily sale of this type on the
                // date. Otherwise the else branch only warns and checks for stored returns.
                if (FindForooshRoozanehDTO(UserId, _InvoiceType, _MiladiFromDate).Count > 0)
                {
                    // First pass: customers who are not staff-meal customers. Each one can produce
                    // several invoices, one per bank card, plus one more for sales with no bank
                    // account.
                    var customerIdList = FindCustomerIdForUserIdNoPersoneli(UserId, _InvoiceType, _MiladiFromDate);
                    for (var i = 0; i < customerIdList.Count; i++)
                    {
                        // These are the bank account ids this customer's sales were paid to on the
                        // date. Each id gets its own invoice, so a customer who paid with two
                        // cards gets two invoices.
                        var cartIdList = UserCustomer_BankAccountList(UserId, customerIdList[i], _InvoiceType, _MiladiFromDate);
                        for (var k = 0; k < cartIdList.Count; k++)
                        {
                            // A new invoice header is built for each customer and card pair. All
                            // totals start from the InvoiceData defaults and are added up from the
                            // items further down.
                            var tmpInvoice = new InvoiceData();
                            tmpInvoice.Shenaseh_Taeed = Shenaseh_Taeed;
                            // The guest count is looked up by user, customer and date. The card id
                            // is not passed to this lookup.
                            tmpInvoice.FewGuest = SumFewGuestByUserIdCustomerIdWithCartNoPersoneli(UserId, customerIdList[i],
                                _MiladiFromDate);
                            tmpInvoice.CaschId = CaschId;
                            // The cash account record is loaded once per invoice from CaschId, so
                            // every invoice of this call points at the same cash account.
                            tmpInvoice.theCasch = sarfaslDa.GetByIdByDapper(tmpInvoice.CaschId);
                            tmpInvoice.CustomerId = customerIdList[i];
                            // RFID data is attached only when the kit string contains "RFID". The
                            // test is `> 0`, so a match at position 0 of _Kit does not count. The
                            // filter text is built by joining the customer id into the string.
                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                // Only the first active RFID row is used, and it supplies both the
                                // tag and its discount percent. With no active row the tag is set
                                // to an empty string and TakhfifPersent keeps its default.
                                var tmpListRFID = customerrfiddA.FindDTO(" where (CustomerId=" + tmpInvoice.CustomerId + ") AND (IsActive=1) ");
                                if (tmpListRFID.Count > 0)
                                {
                                    tmpInvoice.RFID = tmpListRFID[0].RFID;
                                    tmpInvoice.TakhfifPersent = tmpListRFID[0].TakhfifPersent;
                                }
                                else
                                {
                                    tmpInvoice.RFID = "";
                                }
                            }
                            else
                            {
                                tmpInvoice.RFID = "";
                            }
                            // The invoice type passed in is stored unchanged. Only the description
                            // text and the invoice number series further down depend on it.
                            tmpInvoice.InvoiceType = _InvoiceType;
                            tmpInvoice.ShiftId = ShiftId;
                            // Type 'D' gets a restaurant-specific description and end comment.
                            // Every other type gets the general quick-sale text.
                            if (_InvoiceType == 'D')
                            {
                                tmpInvoice.Description = "فروش فوری رستوران ";
                                tmpInvoice.EndComment = "فروش فوری رستوران ";
                            }
                            else
                            {
                                tmpInvoice.Description = "فروش فوری ";
                                tmpInvoice.EndComment = "فروش فوری ";
                            }
                            // A new invoice starts with zero cheque amounts and StatusId 1, and it
                            // belongs to the confirming user.
                            tmpInvoice.FCheck = 0;
                            tmpInvoice.FCheckKharji = 0;
                            tmpInvoice.StatusId = 1;
                            tmpInvoice.UserId = UserId;
                            tmpInvoice.InvoiceDate = SabteSanad;
                            tmpInvoice.TasviehDate = SabteSanad;
                            // Two forms of the same filter are built: l3 uses the table-qualified
                            // column for the joined item query, and l2 uses the bare column for
                            // the adjustment and vaseteh sums.
                            var l3 = "";
                            var l2 = "";
                            // MySpeedInvoiceIdInAdjustment is a class-level field. It is cleared
                            // and then replaced with this group's SpeedInvoice ids, so after the
                            // call it holds the ids of the last group processed.
                            MySpeedInvoiceIdInAdjustment.Clear();
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdForCart_NoPersoneli(tmpInvoice.CustomerId, UserId,
                                cartIdList[k], _InvoiceType, _MiladiFromDate);
                            // For ids 15 and 22, l2 becomes "( SpeedInvoiceId  =15 ) OR (
                            // SpeedInvoiceId  =22 ) OR ". The trimming below then removes the
                            // trailing " OR ".
                            for (var j = 0; j < MySpeedInvoiceIdInAdjustment.Count; j++)
                            {
                                l3 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                                l2 += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                            }
                            // This removes the last four characters, which are the trailing " OR
                            // ". If no ids were found the strings are empty, Substring gets a
                            // length of -4 and throws ArgumentOutOfRangeException, and the outer
                            // catch reports it and sets the flag.
                            l3 = l3.Substring(0, l3.Length - 4);
                            l2 = l2.Substring(0, l2.Length - 4);
                            // Adjustment and vaseteh totals are summed over exactly the same
                            // SpeedInvoice ids as the items, using the unqualified l2 filter.
                            tmpInvoice.TheInvoiceAdjustment =
                                speedInvoiceAdjustmentDa.SumAdjustForSpeedInvoiceIdList(l2);
                            tmpInvoice.TheInvoiceVaseteh = speedInvoiceVasetehDa.SumVasetehForSpeedInvoiceIdList(l2);
                            // A new connection is opened and disposed for each invoice group. The
                            // reader loop below also calls productDa for each row while this
                            // reader is still open.
                            using (var con = new SqlConnection(_ConSTR))
                            {
                                using (var cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandType = CommandType.Text;
                                    // Two versions of the item query exist. The "ShahreBazi"
                                    // version also selects FirstTime and EndTime and groups by
                                    // them, so rows with different times stay separate lines. Both
                                    // versions group on product, warehouse, units, price, costs,
                                    // discount, tax and description. For example, two sales of the
                                    // same product at 5000, with Few 2 and 3, give one row with
                                    // Few 5 and SubTotalPrice 25000. The same product at two
                                    // prices gives two rows.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        cmd.CommandText =
                                            @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0)   / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0.0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0.0) AS TotalPrice,   ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez ,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,  ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox,  ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l3 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent ,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez , dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime, dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent,  dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent,dbo.SpeedInvoiceItem.MasrafkonandehPrice ";
                                    }
                                    else
                                    {
                                        cmd.CommandText =
                                            @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),(SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0)     / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0.0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0.0) AS TotalPrice,      ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,  SUM(dbo.SpeedInvoiceItem.Maliat) AS Maliat ,SUM(dbo.SpeedInvoiceItem.Avarez) AS Avarez,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent , ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent,  ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox , ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l3 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez,  dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent,  dbo.SpeedInvoiceItem.MasrafkonandehPrice ";
                                    }
                                    // The command text carries the id filter directly, so no
                                    // parameters are added here.
                                    cmd.Parameters.Clear();
                                    try
                                    {
                                        // A failure from here to the end of the reader loop is
                                        // caught just below. That covers the connection, the query
                                        // and the row conversions. Only this group is marked
                                        // failed, but since the flag is shared, no later invoice
                                        // is inserted either.
                                        con.Open();
                                        using (var dr = cmd.ExecuteReader())
                                        {
                                            // The kit test is repeated so that the row mapping
                                            // matches the query chosen above. Only the ShahreBazi
                                            // query returns the FirstTime and EndTime columns that
                                            // its mapping reads.
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                while (dr.Read())
                                                {
                                                    // PurchasePrice is looked up by ordinal so it can be
                                                    // checked for NULL. When it is NULL, the item's
                                                    // PurchasePrice keeps its default.
                                                    var ordinal = dr.GetOrdinal("PurchasePrice");
                                                    var Nt = new InvoiceItemData();
                                                    Nt.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    Nt.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    Nt.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    Nt.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    Nt.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    Nt.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    Nt.Few = Convert.ToDecimal(dr["Few"]);
                                                    Nt.price = Convert.ToDecimal(dr["Price"]);
                                                    Nt.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    Nt.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    Nt.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    // The summed discount is rounded to a whole number
                                                    // by formatting it with N0 and parsing it back,
                                                    // which depends on the current culture's separators.
                                                    // For example, 1234.56 becomes "1,235" and then
                                                    // 1235.
                                                    Nt.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", Nt.DiscountValue));
                                                    Nt.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    Nt.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    // The line total is worked out here from the summed
                                                    // columns rather than read from the query. For
                                                    // example, SubTotalPrice 10000, DiscountValue 500,
                                                    // Maliat 900 and Avarez 0 give 10400.
                                                    Nt.TotalPrice = Nt.SubTotalPrice - Nt.DiscountValue + Nt.Maliat + Nt.Avarez;
                                                    if (!dr.IsDBNull(ordinal))
                                                    {
                                                        Nt.PurchasePrice = Convert.ToDecimal(dr[ordinal]);
                                                    }
                                                    Nt.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    Nt.Description = Convert.ToString(dr["Description"]);
                                                    var str = Convert.ToString(dr["FirstTime"]);
                                                    var str2 = Convert.ToString(dr["EndTime"]);
                                                    // In the ShahreBazi mapping, both SubTotalPrice and
                                                    // TotalPrice are scaled by the factor GetTimeWork
                                                    // returns for the row's start and end times. With a
                                                    // factor of 2, a 10000 subtotal becomes 20000. Few,
                                                    // DiscountValue, Maliat and Avarez are not scaled.
                                                    Nt.TimeWork = GetTimeWork(str, str2);
                                                    Nt.SubTotalPrice = Nt.TimeWork * Nt.SubTotalPrice;
                                                    Nt.TotalPrice = Nt.TimeWork * Nt.TotalPrice;
                                                    Nt.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    Nt.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    Nt.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    Nt.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    Nt.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    Nt.MasrafkonandehPrice = Convert.ToDecimal(dr["MasrafkonandehPrice"]);
                                                    // The full product record is fetched for each item
                                                    // row, one lookup per row.
                                                    Nt.TheProduct = productDa.GetByIdByDapper(Nt.ProductId);
                                                    tmpInvoice.InvoiceItem.Add(Nt);
                                                }
                                            }
                                            else
                                            {
                                                // Standard mapping. In this first pass's query,
                                                // Maliat and Avarez are summed without ISNULL, so
                                                // the two values are checked for NULL before
                                                // conversion and keep their defaults when NULL.
                                                while (dr.Read())
                                                {
                                                    var num2 = dr.GetOrdinal("PurchasePrice");
                                                    var num3 = dr.GetOrdinal("Maliat");
                                                    var num4 = dr.GetOrdinal("Avarez");
                                                    var item = new InvoiceItemData();
                                                    item.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    item.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    item.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    item.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    item.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    item.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    item.Few = Convert.ToDecimal(dr["Few"]);

                                                    item.price = Convert.ToDecimal(dr["Price"]);
                                                    item.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    item.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    item.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    // This reads DiscountValue a second time. The result
                                                    // is the same as the line above, and the N0 rounding
                                                    // follows.
                                                    item.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", item.DiscountValue));
                                                    if (!dr.IsDBNull(num3))
                                                    {
                                                        item.Maliat = Convert.ToDecimal(dr[num3]);
                                                    }
                                                    if (!dr.IsDBNull(num4))
                                                    {
                                                        item.Avarez = Convert.ToDecimal(dr[num4]);
                                                    }
                                                    item.TotalPrice = item.SubTotalPrice - item.DiscountValue + item.Maliat + item.Avarez;
                                                    if (!dr.IsDBNull(num2))
                                                    {
                                                        item.PurchasePrice = Convert.ToDecimal(dr[num2]);
                                                    }
                                                    item.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    item.Description = Convert.ToString(dr["Description"]);
                                                    // Outside ShahreBazi there is no time-based scaling,
                                                    // so TimeWork is fixed at 1.
                                                    item.TimeWork = 1;
                                                    item.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    item.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    item.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    item.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    item.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    item.MasrafkonandehPrice = Convert.ToDecimal(dr["MasrafkonandehPrice"]);
                                                    item.TheProduct = productDa.GetByIdByDapper(item.ProductId);
                                                    tmpInvoice.InvoiceItem.Add(item);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed item query is shown to the user and sets the
                                        // shared flag, so this invoice, and every one after it, is
                                        // neither totalled nor inserted.
                                        _bool = true;
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            if (!_bool)
                            {
                                // The bank-account helper is created here because only the card
                                // pass needs it, to load the card's bank account record.
                                var tmp = new BankAccountsDA();
                                // Header totals are built by adding up the items: quantity,
                                // subtotal, row tax (Maliat), row duty (Avarez), row discount,
                                // weight and box count. The Maliat and Avarez sums are kept in
                                // their own fields and are not added into TotalPrice here.
                                for (var o = 0; o < tmpInvoice.InvoiceItem.Count; o++)
                                {
                                    tmpInvoice.TotalProduct = tmpInvoice.TotalProduct + tmpInvoice.InvoiceItem[o].Few;
                                    tmpInvoice.SubTotalPrice = tmpInvoice.SubTotalPrice + tmpInvoice.InvoiceItem[o].SubTotalPrice;
                                    tmpInvoice.SumMaliatSatri = tmpInvoice.SumMaliatSatri + tmpInvoice.InvoiceItem[o].Maliat;
                                    tmpInvoice.SumAvarezSatri = tmpInvoice.SumAvarezSatri + tmpInvoice.InvoiceItem[o].Avarez;
                                    tmpInvoice.SumTakhfifSatri = tmpInvoice.SumTakhfifSatri + tmpInvoice.InvoiceItem[o].DiscountValue;
                                    tmpInvoice.TotalVazn = tmpInvoice.TotalVazn + tmpInvoice.InvoiceItem[o].Vazn;
                                    tmpInvoice.SumFewBox = tmpInvoice.SumFewBox + tmpInvoice.InvoiceItem[o].FewBox;
                                }
                                // A negative total row discount is set to zero, so it can never
                                // raise the subtotal.
                                if (tmpInvoice.SumTakhfifSatri < 0)
                                {
                                    tmpInvoice.SumTakhfifSatri = 0;
                                }
                                // The subtotal becomes net of row discounts. For example, items of
                                // 30000 and 20000 with discounts of 1000 and 500 give
                                // SubTotalPrice 48500, which TotalPrice then copies.
                                tmpInvoice.SubTotalPrice = tmpInvoice.SubTotalPrice - tmpInvoice.SumTakhfifSatri;
                                tmpInvoice.TotalPrice = tmpInvoice.SubTotalPrice;
                                    // The cash, credit, voucher and card amounts, and the
                                    // invoice-level discount, charge and rounding, come from this
                                    // card-specific lookup for this user, customer, card and date.
                                    var tmp2= FindNaghd_Nesieh_Bon_Cart_Discount_Charge_NoPersoneli(UserId, customerIdList[i], cartIdList[k],
             _InvoiceType, _MiladiFromDate);
                                  tmpInvoice.FNaghd = tmp2.FNaghd;
                                  tmpInvoice.FNesieh = tmp2.FNesieh;
                                   tmpInvoice.Bon = tmp2.Bon;
        
                                // The voucher account id is read from software settings on each
                                // invoice. Its record is loaded only when the id is positive;
                                // otherwise TheSarfaslForBon stays unset.
                                tmpInvoice.SarfaslIdForBon = softwareSettingDa.GetIdByName("SarfaslIdForBon");
                                if (tmpInvoice.SarfaslIdForBon > 0)
                                {
                                    tmpInvoice.TheSarfaslForBon = sarfaslDa.GetByIdByDapper(tmpInvoice.SarfaslIdForBon);
                                }

                                // The card amount and the bank account are set only in the card
                                // pass. The invoice stores both the account id and its loaded
                                // record.
                                tmpInvoice.FCart = tmp2.Fcart;
                                tmpInvoice.BankAccountIdForCart = cartIdList[k];
                                tmpInvoice.TheBankAccountForCart = tmp.GetById(tmpInvoice.BankAccountIdForCart);

                                // The invoice-level discount, charge and rounding (GerdShodeh)
                                // come from the same lookup as the payment amounts.
                                tmpInvoice.TotalDiscount = tmp2.TotalDiscount;
                                tmpInvoice.TotalCharge = tmp2.TotalCharge ;
                                tmpInvoice.GerdShodeh = tmp2.GerdShodeh;
                                // Charge is added to and discount taken from the net subtotal.
                                // Continuing the example, 48500 + 2000 − 500 gives a TotalPrice of
                                // 50000.
                                tmpInvoice.TotalPrice += tmpInvoice.TotalCharge - tmpInvoice.TotalDiscount;
                                // Type 'S' draws its number from series 'F' and every other type
                                // from series 'R'. MaxInvoiceNumber is called right before each
                                // insert, so every invoice gets the value current at that moment.
                                if (tmpInvoice.InvoiceType == 'S')
                                {
                                    tmpInvoice.InvoiceNumber = invoiceDa.MaxInvoiceNumber('F');
                                }
                                else
                                {
                                    tmpInvoice.InvoiceNumber = invoiceDa.MaxInvoiceNumber('R');
                                }
                                // The timestamp, the customer record and the user record are
                                // loaded just before the insert.
                                tmpInvoice.TimeUser = invoiceDa.CurrentTimeLong();
                                tmpInvoice.theCustomer = customerDa.GetByIdByDapper(customerIdList[i]);
                                tmpInvoice.theUsers = userDa.GetById(tmpInvoice.UserId);
                                tmpInvoice.BranchSerial = "";
                                // BranchSerial is empty and the three other Insert arguments are
                                // fixed here. A return value of 0 or less is treated as failure
                                // and sets the flag.
                                if (invoiceDa.Insert(tmpInvoice, false, _MiladiFromDate, false) <= 0)
                                {
                                    _bool = true;
                                }
                            }
                        }

                        // Second pass for this customer. It runs after all of the customer's card
                        // invoices and only when the customer has sales saved with no bank
                        // account, which all go into one more invoice.
                        if (UserCustomer_HasSpeedInvoiceWithoutBankAccountId_NoPersoneli(UserId, customerIdList[i], _InvoiceType, _MiladiFromDate))
                        {
                            // This header is filled just like the card invoice. The differences
                            // are that guests and SpeedInvoice ids are looked up without a card,
                            // and that no card amount or bank account is set.
                            var tmpInvoice1 = new InvoiceData();
                            tmpInvoice1.Shenaseh_Taeed = Shenaseh_Taeed;
                            tmpInvoice1.FewGuest = SumFewGuestByUserIdCustomerIdWithoutCartNoPersoneli(UserId, customerIdList[i],
                                _MiladiFromDate);
                            tmpInvoice1.CaschId = CaschId;
                            tmpInvoice1.theCasch = sarfaslDa.GetByIdByDapper(tmpInvoice1.CaschId);
                            tmpInvoice1.CustomerId = customerIdList[i];
                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                var tmpListRFID = customerrfiddA.FindDTO(" where (CustomerId=" + tmpInvoice1.CustomerId + ") AND (IsActive=1) ");
                                if (tmpListRFID.Count > 0)
                                {
                                    tmpInvoice1.RFID = tmpListRFID[0].RFID;
                                    tmpInvoice1.TakhfifPersent = tmpListRFID[0].TakhfifPersent;
                                }
                                else
                                {
                                    tmpInvoice1.RFID = "";
                                }
                            }
                            else
                            {
                                tmpInvoice1.RFID = "";
                            }
                            tmpInvoice1.InvoiceType = _InvoiceType;
                            tmpInvoice1.ShiftId = ShiftId;
                            if (_InvoiceType == 'D')
                            {
                                tmpInvoice1.Description = "فروش فوری رستوران ";
                                tmpInvoice1.EndComment = "فروش فوری رستوران ";
                            }
                            else
                            {
                                tmpInvoice1.Description = "فروش فوری ";
                                tmpInvoice1.EndComment = "فروش فوری ";
                            }

                            tmpInvoice1.FCheck = 0;
                            tmpInvoice1.FCheckKharji = 0;
                            tmpInvoice1.StatusId = 1;
                            tmpInvoice1.UserId = UserId;
                            tmpInvoice1.InvoiceDate = SabteSanad;
                            tmpInvoice1.TasviehDate = SabteSanad;
                            var l6 = "";
                            var l5 = "";
                            MySpeedInvoiceIdInAdjustment.Clear();
                            // These are the ids of the sales with no bank account. The rest of the
                            // pass follows the card pass: an l6 and l5 filter is built, the
                            // trailing " OR " is trimmed, and adjustment and vaseteh sums are
                            // read.
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserIdWithoutCart_NoPersoneli(tmpInvoice1.CustomerId, UserId,
                                _InvoiceType, _MiladiFromDate);
                            for (var j = 0; j < MySpeedInvoiceIdInAdjustment.Count; j++)
                            {
                                l6 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                                l5 += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                            }
                            // As in the card pass, an empty id list makes Substring throw, and the
                            // outer catch handles it.
                            l6 = l6.Substring(0, l6.Length - 4);
                            l5 = l5.Substring(0, l5.Length - 4);
                            tmpInvoice1.TheInvoiceAdjustment =
                                speedInvoiceAdjustmentDa.SumAdjustForSpeedInvoiceIdList(l5);
                            tmpInvoice1.TheInvoiceVaseteh = speedInvoiceVasetehDa.SumVasetehForSpeedInvoiceIdList(l5);
                            // The item query and the row mapping follow the card pass. In this
                            // pass both queries wrap the summed Maliat and Avarez in ISNULL, so
                            // the mapping converts them directly with no NULL check.
                            using (var con = new SqlConnection(_ConSTR))
                            {
                                using (var cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandType = CommandType.Text;
                                    // Setting CommandType again inside each branch has the same
                                    // effect as the assignment just above.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText =
                                            @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price )AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0.0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0.0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0) AS DiscountPercent,SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue ,   ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0.0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0.0) AS Avarez ,  ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime , ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0.0) AS KhordehForoshiSoodPercent, ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox , ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l6 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez,  dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime ,dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent,  dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, dbo.SpeedInvoiceItem.MasrafkonandehPrice ";
                                    }
                                    else
                                    {
                                        cmd.CommandType = CommandType.Text;
                                        cmd.CommandText =
                                            @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0),  SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few)    * dbo.SpeedInvoiceItem.Price) * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0.0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0.0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0.0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue  ,  ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0.0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0.0) AS Avarez,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0.0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0.0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent, ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox,  ISNULL(dbo.SpeedInvoiceItem.MasrafkonandehPrice, 0.0) AS MasrafkonandehPrice  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l6 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez , dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent,  dbo.SpeedInvoiceItem.MasrafkonandehPrice ";

                                    }
                                    cmd.Parameters.Clear();
                                    try
                                    {
                                        con.Open();
                                        using (var dr = cmd.ExecuteReader())
                                        {
                                            // This mapping follows the card pass's ShahreBazi
                                            // branch, including the N0 rounding of the discount
                                            // and the scaling by the GetTimeWork factor.
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                while (dr.Read())
                                                {
                                                    var num6 = dr.GetOrdinal("PurchasePrice");
                                                    var Nt = new InvoiceItemData();
                                                    Nt.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    Nt.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    Nt.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    Nt.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    Nt.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    Nt.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    Nt.Few = Convert.ToDecimal(dr["Few"]);
                                                    Nt.price = Convert.ToDecimal(dr["Price"]);
                                                    Nt.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    Nt.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    Nt.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    Nt.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", Nt.DiscountValue));
                                                    Nt.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    Nt.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    Nt.TotalPrice = Nt.SubTotalPrice - Nt.DiscountValue + Nt.Maliat + Nt.Avarez;
                                                    if (!dr.IsDBNull(num6))
                                                    {
                                                        Nt.PurchasePrice = Convert.ToDecimal(dr[num6]);
                                                    }
                                                    Nt.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    Nt.Description = Convert.ToString(dr["Description"]);
                                                    var str3 = Convert.ToString(dr["FirstTime"]);
                                                    var str4 = Convert.ToString(dr["EndTime"]);
                                                    Nt.TimeWork = GetTimeWork(str3, str4);
                                                    Nt.SubTotalPrice = Nt.TimeWork * Nt.SubTotalPrice;
                                                    Nt.TotalPrice = Nt.TimeWork * Nt.TotalPrice;
                                                    Nt.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    Nt.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    Nt.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    Nt.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    Nt.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    Nt.MasrafkonandehPrice = Convert.ToDecimal(dr["MasrafkonandehPrice"]);
                                                    Nt.TheProduct = productDa.GetByIdByDapper(Nt.ProductId);
                                                    tmpInvoice1.InvoiceItem.Add(Nt);
                                                }
                                            }
                                            else
                                            {
                                                // Standard mapping with TimeWork fixed at 1. Maliat
                                                // and Avarez come from ISNULL-wrapped sums, so they
                                                // are read without a NULL check.
                                                while (dr.Read())
                                                {
                                                    var num7 = dr.GetOrdinal("PurchasePrice");
                                                    var item = new InvoiceItemData();
                                                    item.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    item.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    item.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    item.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    item.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    item.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    item.Few = Convert.ToDecimal(dr["Few"]);
                                                    item.price = Convert.ToDecimal(dr["Price"]);
                                                    item.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    item.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    item.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", item.DiscountValue));
                                                    item.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    item.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    item.TotalPrice = item.SubTotalPrice - item.DiscountValue + item.Maliat + item.Avarez;
                                                    if (!dr.IsDBNull(num7))
                                                    {
                                                        item.PurchasePrice = Convert.ToDecimal(dr[num7]);
                                                    }
                                                    item.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    item.Description = Convert.ToString(dr["Description"]);
                                                    item.TimeWork = 1;
                                                    item.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    item.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    item.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    item.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    item.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    item.MasrafkonandehPrice = Convert.ToDecimal(dr["MasrafkonandehPrice"]);
                                                    item.TheProduct = productDa.GetByIdByDapper(item.ProductId);
                                                    tmpInvoice1.InvoiceItem.Add(item);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // As in the card pass, a failed read sets the shared flag,
                                        // and the totalling and insert below are skipped.
                                        _bool = true;
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            // The totals follow the card pass: items are summed, a negative row
                            // discount is clamped to zero, and the discount is taken off the
                            // subtotal.
                            if (!_bool)
                            {

                                for (var o = 0; o < tmpInvoice1.InvoiceItem.Count; o++)
                                {
                                    tmpInvoice1.TotalProduct = tmpInvoice1.TotalProduct + tmpInvoice1.InvoiceItem[o].Few;
                                    tmpInvoice1.SubTotalPrice = tmpInvoice1.SubTotalPrice + tmpInvoice1.InvoiceItem[o].SubTotalPrice;
                                    tmpInvoice1.SumMaliatSatri = tmpInvoice1.SumMaliatSatri + tmpInvoice1.InvoiceItem[o].Maliat;
                                    tmpInvoice1.SumAvarezSatri = tmpInvoice1.SumAvarezSatri + tmpInvoice1.InvoiceItem[o].Avarez;
                                    tmpInvoice1.SumTakhfifSatri = tmpInvoice1.SumTakhfifSatri + tmpInvoice1.InvoiceItem[o].DiscountValue;
                                    tmpInvoice1.TotalVazn = tmpInvoice1.TotalVazn + tmpInvoice1.InvoiceItem[o].Vazn;
                                    tmpInvoice1.SumFewBox = tmpInvoice1.SumFewBox + tmpInvoice1.InvoiceItem[o].FewBox;
                                }
                                if (tmpInvoice1.SumTakhfifSatri < 0)
                                {
                                    tmpInvoice1.SumTakhfifSatri = 0;
                                }
                                tmpInvoice1.SubTotalPrice = tmpInvoice1.SubTotalPrice - tmpInvoice1.SumTakhfifSatri;
                                tmpInvoice1.TotalPrice = tmpInvoice1.SubTotalPrice;
                                // This no-card lookup takes no card id and also returns BonBes,
                                // which is set only on this pass's invoices.
                                var tmp3 = FindNaghd_Nesieh_Bon_Discount_Charge_NoPersoneli(UserId, customerIdList[i], _InvoiceType, _MiladiFromDate);
                                tmpInvoice1.FNaghd = tmp3.FNaghd;
                                tmpInvoice1.FNesieh = tmp3.FNesieh;
                                tmpInvoice1.Bon = tmp3.Bon;
                                tmpInvoice1.BonBes = tmp3.BonBes;
                                

                                tmpInvoice1.SarfaslIdForBon = softwareSettingDa.GetIdByName("SarfaslIdForBon");
                                if (tmpInvoice1.SarfaslIdForBon > 0)
                                {
                                    tmpInvoice1.TheSarfaslForBon = sarfaslDa.GetByIdByDapper(tmpInvoice1.SarfaslIdForBon);
                                }



                                tmpInvoice1.TotalDiscount = tmp3.TotalDiscount;
                                tmpInvoice1.TotalCharge = tmp3.TotalCharge;
                                tmpInvoice1.GerdShodeh = tmp3.GerdShodeh;
                                tmpInvoice1.TotalPrice += tmpInvoice1.TotalCharge - tmpInvoice1.TotalDiscount;

                                // The numbering rule is the same as in the card pass: type 'S'
                                // uses series 'F' and every other type uses series 'R'.
                                if (tmpInvoice1.InvoiceType == 'S')
                                {
                                    tmpInvoice1.InvoiceNumber = invoiceDa.MaxInvoiceNumber('F');
                                }
                                else
                                {
                                    tmpInvoice1.InvoiceNumber = invoiceDa.MaxInvoiceNumber('R');
                                }
                                tmpInvoice1.TimeUser = invoiceDa.CurrentTimeLong();
                                tmpInvoice1.theCustomer = customerDa.GetByIdByDapper(customerIdList[i]);
                                tmpInvoice1.theUsers = userDa.GetById(tmpInvoice1.UserId);
                                tmpInvoice1.BranchSerial = "";
                                // An insert that returns 0 or less sets the flag and stops the
                                // inserts for every later customer.
                                if (invoiceDa.Insert(tmpInvoice1, false, _MiladiFromDate, false) <= 0)
                                {
                                    _bool = true;
                                }
                            }
                        }
                    }
                    // Third pass, for type 'D' only: one invoice per staff-meal customer. It runs
                    // after all non-staff customers have been handled and reuses the
                    // customerIdList variable.
                    if (_InvoiceType == 'D')
                    {
                        customerIdList = FindCustomerIdForUserId_Personeli(UserId, _InvoiceType, _MiladiFromDate);
                        for (var i = 0; i < customerIdList.Count; i++)
                        {
                            var tmpInvoice1 = new InvoiceData();
                            tmpInvoice1.Shenaseh_Taeed = Shenaseh_Taeed;
                            // Guests and SpeedInvoice ids come from the staff-meal helpers, which
                            // take no card. So each staff-meal customer gets a single invoice.
                            tmpInvoice1.FewGuest = SumFewGuestByUserIdCustomerId_Personeli(UserId, customerIdList[i], _MiladiFromDate);
                            tmpInvoice1.CaschId = CaschId;
                            tmpInvoice1.theCasch = sarfaslDa.GetByIdByDapper(tmpInvoice1.CaschId);
                            tmpInvoice1.CustomerId = customerIdList[i];
                            if (SplashForm._Kit.IndexOf("RFID") > 0)
                            {
                                var tmpListRFID = customerrfiddA.FindDTO(" where (CustomerId=" + tmpInvoice1.CustomerId + ") AND (IsActive=1) ");
                                if (tmpListRFID.Count > 0)
                                {
                                    tmpInvoice1.RFID = tmpListRFID[0].RFID;
                                    tmpInvoice1.TakhfifPersent = tmpListRFID[0].TakhfifPersent;
                                }
                                else
                                {
                                    tmpInvoice1.RFID = "";
                                }
                            }
                            else
                            {
                                tmpInvoice1.RFID = "";
                            }
                            tmpInvoice1.InvoiceType = _InvoiceType;
                            tmpInvoice1.ShiftId = ShiftId;
                            // Staff-meal invoices always get the restaurant staff-meal
                            // description, whatever the kit.
                            tmpInvoice1.Description = "فروش فوری رستوران - غذای پرسنلی ";
                            tmpInvoice1.EndComment = "فروش فوری رستوران - غذای پرسنلی ";
                            tmpInvoice1.FCheck = 0;
                            tmpInvoice1.FCheckKharji = 0;
                            tmpInvoice1.StatusId = 1;
                            tmpInvoice1.UserId = UserId;
                            tmpInvoice1.InvoiceDate = SabteSanad;
                            tmpInvoice1.TasviehDate = SabteSanad;
                            var l8 = "";
                            var l7 = "";
                            MySpeedInvoiceIdInAdjustment.Clear();
                            // The id filter is built and trimmed as in the earlier passes, with l8
                            // for the joined query and l7 for the adjustment and vaseteh sums.
                            MySpeedInvoiceIdInAdjustment = FindSpeedInvoiceIdForCustIdUserId_Personeli(tmpInvoice1.CustomerId, UserId, _InvoiceType, _MiladiFromDate);
                            for (var j = 0; j < MySpeedInvoiceIdInAdjustment.Count; j++)
                            {
                                l8 += "( dbo.SpeedInvoice.SpeedInvoiceId =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                                l7 += "( SpeedInvoiceId  =" + MySpeedInvoiceIdInAdjustment[j] + " ) OR ";
                            }
                            l8 = l8.Substring(0, l8.Length - 4);
                            l7 = l7.Substring(0, l7.Length - 4);
                            tmpInvoice1.TheInvoiceAdjustment = speedInvoiceAdjustmentDa.SumAdjustForSpeedInvoiceIdList(l7);
                            tmpInvoice1.TheInvoiceVaseteh = speedInvoiceVasetehDa.SumVasetehForSpeedInvoiceIdList(l7);
                            using (var con = new SqlConnection(_ConSTR))
                            {
                                using (var cmd = new SqlCommand())
                                {
                                    cmd.Connection = con;
                                    cmd.CommandType = CommandType.Text;
                                    // These staff-meal queries do not select MasrafkonandehPrice,
                                    // and the mapping below does not set it. Everything else is
                                    // read as in the other passes.
                                    if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                    {
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few)* dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,    ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue , ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez),0) AS Avarez , ISNULL(dbo.SpeedInvoiceItem.FirstTime,'') AS FirstTime, ISNULL(dbo.SpeedInvoiceItem.EndTime,'') AS EndTime,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent , ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent,  ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l8 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent,dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez , dbo.SpeedInvoiceItem.FirstTime, dbo.SpeedInvoiceItem.EndTime , dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent,   dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent ";
                                    }
                                    else
                                    {
                                        cmd.CommandText = @"SELECT     dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId,  SUM(dbo.SpeedInvoiceItem.Few) AS Few, dbo.SpeedInvoiceItem.Price,   CONVERT(decimal(18, 0), (SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price)) AS SubTotalPrice,   dbo.SpeedInvoiceItem.PurchasePrice,  dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description ,  CONVERT(decimal(18, 0), SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price) - CONVERT(decimal(18, 0),SUM(dbo.SpeedInvoiceItem.Few) * dbo.SpeedInvoiceItem.Price * ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0)    / 100) + ISNULL(dbo.SpeedInvoiceItem.Maliat, 0) + ISNULL(dbo.SpeedInvoiceItem.Avarez, 0) AS TotalPrice,   ISNULL(dbo.SpeedInvoiceItem.DiscountPercent, 0) AS DiscountPercent, SUM(dbo.SpeedInvoiceItem.DiscountValue)  AS DiscountValue , ISNULL(SUM(dbo.SpeedInvoiceItem.Maliat),0) AS Maliat ,ISNULL(SUM(dbo.SpeedInvoiceItem.Avarez ),0) AS Avarez,  ISNULL(dbo.SpeedInvoiceItem.PhiTolidKonandeh, 0) AS PhiTolidKonandeh , ISNULL(dbo.SpeedInvoiceItem.TolidKonandehSoodPercent, 0) AS TolidKonandehSoodPercent,  ISNULL(dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent, 0) AS KhordehForoshiSoodPercent, ISNULL(SUM(dbo.SpeedInvoiceItem.Vazn), 0.0) AS Vazn,ISNULL(SUM(dbo.SpeedInvoiceItem.FewBox), 0) AS FewBox  FROM         dbo.SpeedInvoice INNER JOIN  dbo.SpeedInvoiceItem ON dbo.SpeedInvoice.SpeedInvoiceId = dbo.SpeedInvoiceItem.SpeedInvoiceId INNER JOIN  dbo.Product_Anbar ON dbo.SpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND   dbo.SpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  dbo.UOM ON dbo.SpeedInvoiceItem.BaseUOMId = dbo.UOM.UOMId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE   " + l8 + @" GROUP BY dbo.SpeedInvoiceItem.AnbarId, dbo.SpeedInvoiceItem.ProductId, dbo.SpeedInvoiceItem.ProductCode, dbo.SpeedInvoiceItem.BaseUOMId,   dbo.SpeedInvoiceItem.FewInUOM , dbo.SpeedInvoiceItem.UOMId ,  dbo.SpeedInvoiceItem.Price, dbo.SpeedInvoiceItem.PurchasePrice, dbo.SpeedInvoiceItem.AvePurchasePrice, dbo.SpeedInvoiceItem.Description, dbo.SpeedInvoiceItem.DiscountPercent, dbo.SpeedInvoiceItem.DiscountValue , dbo.SpeedInvoiceItem.Maliat ,dbo.SpeedInvoiceItem.Avarez , dbo.SpeedInvoiceItem.PhiTolidKonandeh, dbo.SpeedInvoiceItem.TolidKonandehSoodPercent , dbo.SpeedInvoiceItem.KhordehForoshiSoodPercent  ";
                                    }
                                    cmd.Parameters.Clear();
                                    try
                                    {
                                        con.Open();
                                        using (var dr = cmd.ExecuteReader())
                                        {
                                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                                            {
                                                while (dr.Read())
                                                {
                                                    var num10 = dr.GetOrdinal("PurchasePrice");
                                                    var Nt = new InvoiceItemData();
                                                    Nt.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    Nt.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    Nt.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    Nt.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    Nt.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    Nt.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    Nt.Few = Convert.ToDecimal(dr["Few"]);
                                                    Nt.price = Convert.ToDecimal(dr["Price"]);
                                                    Nt.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    Nt.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    Nt.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    Nt.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", Nt.DiscountValue));
                                                    Nt.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    Nt.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    Nt.TotalPrice = Nt.SubTotalPrice - Nt.DiscountValue + Nt.Maliat + Nt.Avarez;
                                                    if (!dr.IsDBNull(num10))
                                                    {
                                                        Nt.PurchasePrice = Convert.ToDecimal(dr[num10]);
                                                    }
                                                    Nt.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    Nt.Description = Convert.ToString(dr["Description"]);
                                                    var str5 = Convert.ToString(dr["FirstTime"]);
                                                    var str6 = Convert.ToString(dr["EndTime"]);
                                                    // The ShahreBazi scaling applies here too. Subtotal
                                                    // and total are multiplied by the GetTimeWork
                                                    // factor.
                                                    Nt.TimeWork = GetTimeWork(str5, str6);
                                                    Nt.SubTotalPrice = Nt.TimeWork * Nt.SubTotalPrice;
                                                    Nt.TotalPrice = Nt.TimeWork * Nt.TotalPrice;
                                                    Nt.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    Nt.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    Nt.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    Nt.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    Nt.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    Nt.TheProduct = productDa.GetByIdByDapper(Nt.ProductId);
                                                    tmpInvoice1.InvoiceItem.Add(Nt);
                                                }
                                            }
                                            else
                                            {
                                                // Standard mapping with TimeWork fixed at 1. Maliat
                                                // and Avarez come from ISNULL-wrapped sums.
                                                while (dr.Read())
                                                {
                                                    var num11 = dr.GetOrdinal("PurchasePrice");
                                                    var item = new InvoiceItemData();
                                                    item.AnbarId = Convert.ToInt32(dr["AnbarId"]);
                                                    item.ProductId = Convert.ToInt32(dr["ProductId"]);
                                                    item.ProductCode = Convert.ToString(dr["ProductCode"]);
                                                    item.BaseUOMId = Convert.ToInt32(dr["BaseUOMId"]);
                                                    item.FewInUOM = Convert.ToDecimal(dr["FewInUOM"]);
                                                    item.UOMId = Convert.ToInt32(dr["UOMId"]);
                                                    item.Few = Convert.ToDecimal(dr["Few"]);
                                                    item.price = Convert.ToDecimal(dr["Price"]);
                                                    item.SubTotalPrice = Convert.ToDecimal(dr["SubTotalPrice"]);
                                                    item.DiscountPercent = Convert.ToDecimal(dr["DiscountPercent"]);
                                                    item.DiscountValue = Convert.ToDecimal(dr["DiscountValue"]);
                                                    item.DiscountValue = Convert.ToDecimal(string.Format("{0:N0}", item.DiscountValue));
                                                    item.Maliat = Convert.ToDecimal(dr["Maliat"]);
                                                    item.Avarez = Convert.ToDecimal(dr["Avarez"]);
                                                    item.TotalPrice = item.SubTotalPrice - item.DiscountValue + item.Maliat + item.Avarez;
                                                    if (!dr.IsDBNull(num11))
                                                    {
                                                        item.PurchasePrice = Convert.ToDecimal(dr[num11]);
                                                    }
                                                    item.AvePurchasePrice = Convert.ToDecimal(dr["AvePurchasePrice"]);
                                                    item.Description = Convert.ToString(dr["Description"]);
                                                    item.TimeWork = 1;
                                                    item.PhiTolidKonandeh = Convert.ToDecimal(dr["PhiTolidKonandeh"]);
                                                    item.TolidKonandehSoodPercent = Convert.ToDecimal(dr["TolidKonandehSoodPercent"]);
                                                    item.KhordehForoshiSoodPercent = Convert.ToDecimal(dr["KhordehForoshiSoodPercent"]);
                                                    item.Vazn = Convert.ToDecimal(dr["Vazn"]);
                                                    item.FewBox = Convert.ToInt32(dr["FewBox"]);
                                                    item.TheProduct = productDa.GetByIdByDapper(item.ProductId);
                                                    tmpInvoice1.InvoiceItem.Add(item);
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failed staff-meal read sets the shared flag, like the
                                        // other passes.
                                        _bool = true;
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            // Totals are built the same way as in the earlier passes.
                            if (!_bool)
                            {
                                for (var o = 0; o < tmpInvoice1.InvoiceItem.Count; o++)
                                {
                                    tmpInvoice1.TotalProduct = tmpInvoice1.TotalProduct + tmpInvoice1.InvoiceItem[o].Few;
                                    tmpInvoice1.SubTotalPrice = tmpInvoice1.SubTotalPrice + tmpInvoice1.InvoiceItem[o].SubTotalPrice;
                                    tmpInvoice1.SumMaliatSatri = tmpInvoice1.SumMaliatSatri + tmpInvoice1.InvoiceItem[o].Maliat;
                                    tmpInvoice1.SumAvarezSatri = tmpInvoice1.SumAvarezSatri + tmpInvoice1.InvoiceItem[o].Avarez;
                                    tmpInvoice1.SumTakhfifSatri = tmpInvoice1.SumTakhfifSatri + tmpInvoice1.InvoiceItem[o].DiscountValue;
                                    tmpInvoice1.TotalVazn = tmpInvoice1.TotalVazn + tmpInvoice1.InvoiceItem[o].Vazn;
                                    tmpInvoice1.SumFewBox = tmpInvoice1.SumFewBox + tmpInvoice1.InvoiceItem[o].FewBox;
                                }
                                if (tmpInvoice1.SumTakhfifSatri < 0)
                                {
                                    tmpInvoice1.SumTakhfifSatri = 0;
                                }
                                tmpInvoice1.SubTotalPrice = tmpInvoice1.SubTotalPrice - tmpInvoice1.SumTakhfifSatri;
                                tmpInvoice1.TotalPrice = tmpInvoice1.SubTotalPrice;
                              // The staff-meal lookup supplies the payment split, discount, charge
                              // and rounding. No voucher account, card or BonBes is set on these
                              // invoices.
                              var tmp4 = FindNaghd_Nesieh_Bon_Discount_Charge_Personeli(UserId, customerIdList[i], _InvoiceType, _MiladiFromDate);
                                tmpInvoice1.FNaghd = tmp4.FNaghd;
                                tmpInvoice1.FNesieh = tmp4.FNesieh;
                                tmpInvoice1.Bon = tmp4.Bon;
                              
                                tmpInvoice1.TotalDiscount = tmp4.TotalDiscount;
                                tmpInvoice1.TotalCharge = tmp4.TotalCharge;
                                tmpInvoice1.GerdShodeh = tmp4.GerdShodeh;
                                tmpInvoice1.TotalPrice += tmpInvoice1.TotalCharge - tmpInvoice1.TotalDiscount;
                                // Staff-meal invoices always take their number from series 'R',
                                // since this pass runs only for type 'D'.
                                tmpInvoice1.InvoiceNumber = invoiceDa.MaxInvoiceNumber('R');
                                tmpInvoice1.TimeUser = invoiceDa.CurrentTimeLong();
                                tmpInvoice1.theCustomer = customerDa.GetByIdByDapper(customerIdList[i]);
                                tmpInvoice1.theUsers = userDa.GetById(tmpInvoice1.UserId);
                                // Personeli marks the invoice as a staff-meal invoice when it is
                                // inserted.
                                tmpInvoice1.Personeli = true;
                                tmpInvoice1.BranchSerial = "";
                                if (invoiceDa.Insert(tmpInvoice1, false, _MiladiFromDate, false) <= 0)
                                {
                                    _bool = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The user has no stored sales of this type. The user is warned by name, then
                    // stored returns (type 'W') for the same date are checked.
                    var userName = userDa.GetUserNameByUserId(UserId);
                    XtraMessageBox.Show("کاربر " + userName + " فروش ذخیره شده ای ندارد ", " هشدار به مدیر ", MessageBoxButtons.OK,
               MessageBoxIcon.Warning);
                    // Only the count of stored 'W' rows matters here.
                    var tmpCountBargashtDelete = FindForooshRoozanehDTO(UserId, 'W', _MiladiFromDate).Count;
                    
                    if (tmpCountBargashtDelete == 0)
                    {
                        XtraMessageBox.Show("کاربر " + userName + " برگشت از فروش ذخیره شده ای ندارد ", " هشدار به مدیر ", MessageBoxButtons.OK,
                 MessageBoxIcon.Warning);
                        // With neither sales nor returns the method returns true straight away.
                        // When returns exist, control falls through and returns the flag, which is
                        // still false.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is shown and the flag is set, so the caller sees true. Invoices
                // inserted before the exception stay inserted.
                XtraMessageBox.Show(ex.Message);
                _bool = true;
            }
            // The result is false after a full run with no failures, and true after any failure
            // counted above.
            return _bool;
        }
    }
}
