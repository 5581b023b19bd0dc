/*
 * Builds an in-memory snapshot of an invoice as it stood before an edit, turning one InvoiceData
 * graph into a matching InvoiceEditedSourceDATA graph. The header fields are copied first, then
 * the current date, time and user are stamped on. The child rows follow in order: items,
 * adjustments, vaseteh rows, the linked sanad with its detail lines, both check lists, and last
 * the serial links of each item. Each pass is a plain index loop that appends to a list on the
 * snapshot, and the serial pass finds its target item by index, so it depends on the item pass
 * having run first. Nothing is written to a database here; the caller receives the filled object.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        #region invoice
        /// <summary>
        /// Reads the old invoice and every child collection through .Count and indexers with no
        /// null checks, so OldInvoice, InvoiceItem, TheInvoiceAdjustment, TheInvoiceVaseteh,
        /// theFCheck, theFCheckKharji, theSanad, theSanad.SanadDetails and each item's
        /// TheProduct_SerialList must all be non-null. It also adds straight into the snapshot's
        /// lists and writes into TheSanadEditedSource without creating them, so those must already
        /// exist on a freshly constructed InvoiceEditedSourceDATA.
        /// </summary>
        public InvoiceEditedSourceDATA ConvertInvoiceToInvoiceEditedSource(InvoiceData OldInvoice)
        {
            // The CommonDA instance is used only for the calendar conversion and clock helpers
            // that produce the edit stamp further down.
            CommonDA comDA = new CommonDA();

            // The snapshot root; every later step fills this one object, and it is the method's
            // return value.
            InvoiceEditedSourceDATA InvoiceEditedSourceData = new InvoiceEditedSourceDATA();

            // The identifiers are carried over unchanged, so the snapshot points at the same
            // invoice, customer, status and user rows as the live invoice.
            InvoiceEditedSourceData.InvoiceId = OldInvoice.InvoiceId;
            InvoiceEditedSourceData.CustomerId = OldInvoice.CustomerId;
            InvoiceEditedSourceData.StatusId = OldInvoice.StatusId;
            InvoiceEditedSourceData.UserId = OldInvoice.UserId;

            InvoiceEditedSourceData.InvoiceType = OldInvoice.InvoiceType;
            InvoiceEditedSourceData.InvoiceNumber = OldInvoice.InvoiceNumber;
            InvoiceEditedSourceData.InvoiceDate = OldInvoice.InvoiceDate;
            // The payment split (cash, card, check, credit) is copied field for field; note that
            // the source property FCart lands in Fcart, so a rename on either side must keep this
            // pairing.
            InvoiceEditedSourceData.FNaghd = OldInvoice.FNaghd;
            InvoiceEditedSourceData.Fcart = OldInvoice.FCart;
            InvoiceEditedSourceData.FCheck = OldInvoice.FCheck;
            InvoiceEditedSourceData.FNesieh = OldInvoice.FNesieh;
            InvoiceEditedSourceData.SubTotalPrice = OldInvoice.SubTotalPrice;
            InvoiceEditedSourceData.TotalDiscount = OldInvoice.TotalDiscount;
            InvoiceEditedSourceData.TotalCharge = OldInvoice.TotalCharge;
            InvoiceEditedSourceData.TotalPrice = OldInvoice.TotalPrice;
            InvoiceEditedSourceData.TotalProduct = OldInvoice.TotalProduct;



            InvoiceEditedSourceData.Description = OldInvoice.Description;
            // TasviehDate and HasTasviehDate, set a few lines apart, belong together; copy both or
            // neither, or the snapshot could hold a date whose flag says it is absent.
            InvoiceEditedSourceData.TasviehDate = OldInvoice.TasviehDate;
            InvoiceEditedSourceData.EndComment = OldInvoice.EndComment;

            
            InvoiceEditedSourceData.TimeUser = OldInvoice.TimeUser;
            InvoiceEditedSourceData.HasTasviehDate = OldInvoice.HasTasviehDate;


            // Cash box, card bank account and outer order references are copied as plain ids; no
            // lookup or check against other tables happens here.
            InvoiceEditedSourceData.CaschId = OldInvoice.CaschId;
            InvoiceEditedSourceData.BankAccountIdForCart = OldInvoice.BankAccountIdForCart;
            InvoiceEditedSourceData.Outer_Order = OldInvoice.Outer_Order;

            // The shift, desk, location and guest fields are copied as they stand on the source
            // invoice.
            InvoiceEditedSourceData.ShiftId = OldInvoice.ShiftId;
            InvoiceEditedSourceData.RestCustom = OldInvoice.RestCustom;
            InvoiceEditedSourceData.DeskNumber = OldInvoice.DeskNumber;
            InvoiceEditedSourceData.LocationId = OldInvoice.LocationId;

            InvoiceEditedSourceData.Bon = OldInvoice.Bon;
            InvoiceEditedSourceData.BonBes = OldInvoice.BonBes;
            InvoiceEditedSourceData.SarfaslIdForBon = OldInvoice.SarfaslIdForBon;
            InvoiceEditedSourceData.FewGuest = OldInvoice.FewGuest;
            InvoiceEditedSourceData.Personeli = OldInvoice.Personeli;

            InvoiceEditedSourceData.ExpenseCenterId = OldInvoice.ExpenseCenterId;

            // The source names end in Satri and the target names do not, so these two lines are
            // the only place that ties SumMaliatSatri to SumMaliat and SumAvarezSatri to
            // SumAvarez.
            InvoiceEditedSourceData.SumMaliat = OldInvoice.SumMaliatSatri;
            InvoiceEditedSourceData.SumAvarez = OldInvoice.SumAvarezSatri;

            InvoiceEditedSourceData.GerdShodeh = OldInvoice.GerdShodeh;
            InvoiceEditedSourceData.MohlatTasviyehRaas = OldInvoice.MohlatTasviyehRaas;
            InvoiceEditedSourceData.BranchSerial = OldInvoice.BranchSerial;
            InvoiceEditedSourceData.RFID = OldInvoice.RFID;
            InvoiceEditedSourceData.TakhfifPersent = OldInvoice.TakhfifPersent;

            // Weight, pre-invoice link, settlement state and extra comment finish the header copy;
            // after this point every header value on the snapshot comes from OldInvoice except the
            // edit stamp below.
            InvoiceEditedSourceData.TotalVazn = OldInvoice.TotalVazn;
            InvoiceEditedSourceData.PreInvoiceId = OldInvoice.PreInvoiceId;

            InvoiceEditedSourceData.TasviehShodeh = OldInvoice.TasviehShodeh;
            InvoiceEditedSourceData.TasviehKonandehName = OldInvoice.TasviehKonandehName;
            InvoiceEditedSourceData.ExtraComment = OldInvoice.ExtraComment;
            InvoiceEditedSourceData.TotalVazn = OldInvoice.TotalVazn;

            InvoiceEditedSourceData.SumTakhfifSatri = OldInvoice.SumTakhfifSatri;
            InvoiceEditedSourceData.SumFewBox = OldInvoice.SumFewBox;

            // EditedDate is made by turning DateTime.Now into a Shamsi string and back through
            // ShamsiToMiladi, so the stored value is whatever that pair of helpers yields, not
            // DateTime.Now itself; the time of day is kept separately in EditedTime.
            string datetime = comDA.MiladiToShamsi(DateTime.Now);
            InvoiceEditedSourceData.EditedDate = comDA.ShamsiToMiladi(datetime);
            InvoiceEditedSourceData.EditedTime = comDA.CurrentTimeLong();
            // The editing user comes from the static HomePageForm.CurrentUser_Data, so a current
            // user must have been set there before this method is called.
            InvoiceEditedSourceData.EditedByUser = HomePageForm.CurrentUser_Data.UserId;

            // Items are appended in source order, so source item i becomes snapshot item i; the
            // serial pass at the end relies on this when it indexes TheInvoiceEditedSourceItem by
            // the source position, which holds only while that list starts out empty.
            for (int i1 = 0; i1 < OldInvoice.InvoiceItem.Count; i1++)
            {
                InvoiceEditedSourceItemDATA InvoiceEditedSourceItemData = new InvoiceEditedSourceItemDATA();

                // Ids, warehouse, product and both units of measure are copied as-is, so the
                // snapshot item still refers to the same stock and product rows.
                InvoiceEditedSourceItemData.InvoiceItemId = OldInvoice.InvoiceItem[i1].InvoiceItemId;
                InvoiceEditedSourceItemData.AnbarId = OldInvoice.InvoiceItem[i1].AnbarId;
                InvoiceEditedSourceItemData.ProductId = OldInvoice.InvoiceItem[i1].ProductId;
                InvoiceEditedSourceItemData.ProductCode = OldInvoice.InvoiceItem[i1].ProductCode;
                InvoiceEditedSourceItemData.BaseUOMId = OldInvoice.InvoiceItem[i1].BaseUOMId;
                InvoiceEditedSourceItemData.UOMId = OldInvoice.InvoiceItem[i1].UOMId;
                InvoiceEditedSourceItemData.FewInUOM = OldInvoice.InvoiceItem[i1].FewInUOM;
                InvoiceEditedSourceItemData.Few = OldInvoice.InvoiceItem[i1].Few;
                // The source item exposes its unit price as lower-case price, which maps to Price
                // here.
                InvoiceEditedSourceItemData.Price = OldInvoice.InvoiceItem[i1].price;
                InvoiceEditedSourceItemData.SubTotalPrice = OldInvoice.InvoiceItem[i1].SubTotalPrice;
                InvoiceEditedSourceItemData.DiscountPercent = OldInvoice.InvoiceItem[i1].DiscountPercent;
                InvoiceEditedSourceItemData.DiscountValue = OldInvoice.InvoiceItem[i1].DiscountValue;
                InvoiceEditedSourceItemData.TotalPrice = OldInvoice.InvoiceItem[i1].TotalPrice;
                InvoiceEditedSourceItemData.Description = OldInvoice.InvoiceItem[i1].Description;

                // The purchase and average purchase prices, together with the intermediary and
                // commission fields, are copied from the item rather than recalculated.
                InvoiceEditedSourceItemData.PurchasePrice = OldInvoice.InvoiceItem[i1].PurchasePrice;
                InvoiceEditedSourceItemData.AvePurchasePrice = OldInvoice.InvoiceItem[i1].AvePurchasePrice;
                InvoiceEditedSourceItemData.VasetehId = OldInvoice.InvoiceItem[i1].VasetehId;
                InvoiceEditedSourceItemData.Porsant = OldInvoice.InvoiceItem[i1].Porsant;
                InvoiceEditedSourceItemData.SahmVaseteh = OldInvoice.InvoiceItem[i1].SahmVaseteh;

                InvoiceEditedSourceItemData.ExpenseCenterId = OldInvoice.InvoiceItem[i1].ExpenseCenterId;
                InvoiceEditedSourceItemData.SarfaslMHazinehId = OldInvoice.InvoiceItem[i1].SarfaslMHazinehId;

                // The second unit, tax, duties, expense heads, batch, expiry and dimension fields
                // are copied one to one; none of them is derived or checked in this method.
                InvoiceEditedSourceItemData.UOMId2 = OldInvoice.InvoiceItem[i1].UOMId2;
                InvoiceEditedSourceItemData.UOM2Value = OldInvoice.InvoiceItem[i1].UOM2Value;
                InvoiceEditedSourceItemData.Maliat = OldInvoice.InvoiceItem[i1].Maliat;
                InvoiceEditedSourceItemData.Avarez = OldInvoice.InvoiceItem[i1].Avarez;
                InvoiceEditedSourceItemData.SarfaslIdForHazinehZayeat = OldInvoice.InvoiceItem[i1].SarfaslIdForHazinehZayeat;
                InvoiceEditedSourceItemData.SeriSakht = OldInvoice.InvoiceItem[i1].SeriSakht;
                InvoiceEditedSourceItemData.PExpireDate = OldInvoice.InvoiceItem[i1].PExpireDate;
                InvoiceEditedSourceItemData.SarfaslIdForMasrafi = OldInvoice.InvoiceItem[i1].SarfaslIdForMasrafi;
                InvoiceEditedSourceItemData.TimeWork = OldInvoice.InvoiceItem[i1].TimeWork;
                InvoiceEditedSourceItemData.MohlatTasviyeh = OldInvoice.InvoiceItem[i1].MohlatTasviyeh;
                InvoiceEditedSourceItemData.Vazn = OldInvoice.InvoiceItem[i1].Vazn;
                InvoiceEditedSourceItemData.FewBox = OldInvoice.InvoiceItem[i1].FewBox;
                InvoiceEditedSourceItemData.Mazad = OldInvoice.InvoiceItem[i1].Mazad;
                InvoiceEditedSourceItemData.Kasri = OldInvoice.InvoiceItem[i1].Kasri;
                InvoiceEditedSourceItemData.ProductOrderId = OldInvoice.InvoiceItem[i1].ProductOrderId;
                InvoiceEditedSourceItemData.ProductOrderItemId = OldInvoice.InvoiceItem[i1].ProductOrderItemId;
                InvoiceEditedSourceItemData.ProductArea = OldInvoice.InvoiceItem[i1].ProductArea;
                InvoiceEditedSourceItemData.Arz = OldInvoice.InvoiceItem[i1].Arz;
                InvoiceEditedSourceItemData.Tool = OldInvoice.InvoiceItem[i1].Tool;
                // The consumer price and the producer and retail profit percentages close the item
                // copy, taken straight from the source item.
                InvoiceEditedSourceItemData.MasrafkonandehPrice = OldInvoice.InvoiceItem[i1].MasrafkonandehPrice;
                InvoiceEditedSourceItemData.PhiTolidKonandeh = OldInvoice.InvoiceItem[i1].PhiTolidKonandeh;
                InvoiceEditedSourceItemData.TolidKonandehSoodPercent = OldInvoice.InvoiceItem[i1].TolidKonandehSoodPercent;
                InvoiceEditedSourceItemData.KhordehForoshiSoodPercent = OldInvoice.InvoiceItem[i1].KhordehForoshiSoodPercent;

                // The filled item is appended; its serial list stays empty until the final pass.
                InvoiceEditedSourceData.TheInvoiceEditedSourceItem.Add(InvoiceEditedSourceItemData);
            }

            // Adjustment rows are copied in order; the source flag is spelled Ispercent and the
            // target IsPercent.
            for (int i2 = 0; i2 < OldInvoice.TheInvoiceAdjustment.Count; i2++)
            {
                InvoiceEditedSourceAdjustmentDATA InvoiceEditedSourceAdjustmentData = new InvoiceEditedSourceAdjustmentDATA();

                InvoiceEditedSourceAdjustmentData.AdjustmentId = OldInvoice.TheInvoiceAdjustment[i2].AdjustmentId;
                InvoiceEditedSourceAdjustmentData.IsPercent = OldInvoice.TheInvoiceAdjustment[i2].Ispercent;
                InvoiceEditedSourceAdjustmentData.BaseValue = OldInvoice.TheInvoiceAdjustment[i2].BaseValue;
                InvoiceEditedSourceAdjustmentData.Amount = OldInvoice.TheInvoiceAdjustment[i2].Amount;
                InvoiceEditedSourceAdjustmentData.CommentLine = OldInvoice.TheInvoiceAdjustment[i2].CommentLine;

                InvoiceEditedSourceData.TheInvoiceEditedSourceAdjustment.Add(InvoiceEditedSourceAdjustmentData);
            }

            // Each vaseteh row keeps its percentage, price, computed commission value, comment and
            // expense account code exactly as stored, with no recalculation.
            for (int i3 = 0; i3 < OldInvoice.TheInvoiceVaseteh.Count; i3++)
            {
                InvoiceEditedSourceVasetehDATA InvoiceEditedSourceVasetehData = new InvoiceEditedSourceVasetehDATA();

                InvoiceEditedSourceVasetehData.VasetehId = OldInvoice.TheInvoiceVaseteh[i3].VasetehId;
                InvoiceEditedSourceVasetehData.Darsad_Porsant = OldInvoice.TheInvoiceVaseteh[i3].Darsad_Porsant;
                InvoiceEditedSourceVasetehData.Price = OldInvoice.TheInvoiceVaseteh[i3].Price;
                InvoiceEditedSourceVasetehData.Value_Porsant = OldInvoice.TheInvoiceVaseteh[i3].Value_Porsant;
                InvoiceEditedSourceVasetehData.CommentLinePlus = OldInvoice.TheInvoiceVaseteh[i3].CommentLinePlus;
                InvoiceEditedSourceVasetehData.HazinehSarfaslCode = OldInvoice.TheInvoiceVaseteh[i3].HazinehSarfaslCode;

                InvoiceEditedSourceData.TheInvoiceEditedSourceVaseteh.Add(InvoiceEditedSourceVasetehData);
            }

            // The invoice's accounting document header goes into the single TheSanadEditedSource
            // object; theSanad has no null guard, so an invoice without a sanad object cannot be
            // snapshotted by this method.
            InvoiceEditedSourceData.TheSanadEditedSource.SanadId = OldInvoice.theSanad.SanadId;
            InvoiceEditedSourceData.TheSanadEditedSource.SanadNumber1 = OldInvoice.theSanad.SanadNumber1;
            InvoiceEditedSourceData.TheSanadEditedSource.SanadNumber2 = OldInvoice.theSanad.SanadNumber2;
            InvoiceEditedSourceData.TheSanadEditedSource.SanadDate = OldInvoice.theSanad.SanadDate;
            InvoiceEditedSourceData.TheSanadEditedSource.Comment = OldInvoice.theSanad.Comment;
            InvoiceEditedSourceData.TheSanadEditedSource.End_Save = OldInvoice.theSanad.End_Save;
            InvoiceEditedSourceData.TheSanadEditedSource.SaveFromInvoice = OldInvoice.theSanad.SaveFromInvoice;
            InvoiceEditedSourceData.TheSanadEditedSource.SaveFromAuto = OldInvoice.theSanad.SaveFromAuto;
            InvoiceEditedSourceData.TheSanadEditedSource.UserId = OldInvoice.theSanad.UserId;
            InvoiceEditedSourceData.TheSanadEditedSource.StatusId = OldInvoice.theSanad.StatusId;
            InvoiceEditedSourceData.TheSanadEditedSource.SanadType = OldInvoice.theSanad.SanadType;
            InvoiceEditedSourceData.TheSanadEditedSource.SanadTime = OldInvoice.theSanad.SanadTime;
            InvoiceEditedSourceData.TheSanadEditedSource.MergeSanad_Number = OldInvoice.theSanad.MergeSanad_Number;
            InvoiceEditedSourceData.TheSanadEditedSource.MergeSanad_Date = OldInvoice.theSanad.MergeSanad_Date;
            InvoiceEditedSourceData.TheSanadEditedSource.VasetehId = OldInvoice.theSanad.VasetehId;
            InvoiceEditedSourceData.TheSanadEditedSource.AtfNumber = OldInvoice.theSanad.AtfNumber;
            // The sanad's edit stamp reuses the invoice's values instead of reading the clock
            // again, so invoice and sanad always carry the same date, time and user; the target
            // property is spelled EditeByUser.
            InvoiceEditedSourceData.TheSanadEditedSource.EditedDate = InvoiceEditedSourceData.EditedDate;
            InvoiceEditedSourceData.TheSanadEditedSource.EditedTime = InvoiceEditedSourceData.EditedTime;
            InvoiceEditedSourceData.TheSanadEditedSource.EditeByUser = InvoiceEditedSourceData.EditedByUser;

            // Sanad detail lines are appended in order with their account codes, debit and credit
            // amounts, line type and expense center.
            for (int i4 = 0; i4 < OldInvoice.theSanad.SanadDetails.Count; i4++)
            {
                SanadDetailEditedSourceDATA SanadDetailEditedSourceData = new SanadDetailEditedSourceDATA();
                SanadDetailEditedSourceData.Col_Code = OldInvoice.theSanad.SanadDetails[i4].Col_Code;
                SanadDetailEditedSourceData.Moien_Code = OldInvoice.theSanad.SanadDetails[i4].Moien_Code;
                SanadDetailEditedSourceData.Tafzili_Code = OldInvoice.theSanad.SanadDetails[i4].Tafzili_Code;
                SanadDetailEditedSourceData.CommentLine = OldInvoice.theSanad.SanadDetails[i4].CommentLine;
                SanadDetailEditedSourceData.Bed = OldInvoice.theSanad.SanadDetails[i4].Bed;
                SanadDetailEditedSourceData.Bes = OldInvoice.theSanad.SanadDetails[i4].Bes;
                SanadDetailEditedSourceData.TypeLine = OldInvoice.theSanad.SanadDetails[i4].TypeLine;
                SanadDetailEditedSourceData.ExpenseCenterId = OldInvoice.theSanad.SanadDetails[i4].ExpenseCenterId;

                InvoiceEditedSourceData.TheSanadEditedSource.TheSanadDetailEditedSource.Add(SanadDetailEditedSourceData);
            }

            // Checks from theFCheck are appended first to TheCheckEditedSource.
            for (int i5 = 0; i5 < OldInvoice.theFCheck.Count; i5++)
            {
                CheckEditedSourceDATA CheckEditedSourceData = new CheckEditedSourceDATA();

                CheckEditedSourceData.BackNumber = OldInvoice.theFCheck[i5].BackNumber;
                CheckEditedSourceData.SodoorDate = OldInvoice.theFCheck[i5].SodoorDate;
                CheckEditedSourceData.SarresidDate = OldInvoice.theFCheck[i5].SarresidDate;
                CheckEditedSourceData.BankId = OldInvoice.theFCheck[i5].BankId;
                CheckEditedSourceData.AccountNumber = OldInvoice.theFCheck[i5].AccountNumber;
                CheckEditedSourceData.BranchName = OldInvoice.theFCheck[i5].BranchName;
                CheckEditedSourceData.BranchNumber = OldInvoice.theFCheck[i5].BranchNumber;
                CheckEditedSourceData.CheckNumber = OldInvoice.theFCheck[i5].CheckNumber;
                CheckEditedSourceData.Price = OldInvoice.theFCheck[i5].Price;
                CheckEditedSourceData.Comment = OldInvoice.theFCheck[i5].Comment;
                CheckEditedSourceData.AccountIdSource = OldInvoice.theFCheck[i5].AccountIdSource;
                CheckEditedSourceData.AccountIdDest = OldInvoice.theFCheck[i5].AccountIdDest;
                CheckEditedSourceData.CustomerSourceId = OldInvoice.theFCheck[i5].CustomerSourceId;
               
                // The destination customer, the two sanad links and the source and destination
                // account heads are copied, so the snapshot check keeps its ties to the same
                // accounting rows.
                CheckEditedSourceData.CustomerDestId = OldInvoice.theFCheck[i5].CustomerDestId;
                CheckEditedSourceData.LandevanSanadId = OldInvoice.theFCheck[i5].LandevanSanadId;
                CheckEditedSourceData.PardakhtSanadId = OldInvoice.theFCheck[i5].PardakhtSanadId;
                CheckEditedSourceData.SarfaslSourceId = OldInvoice.theFCheck[i5].SarfaslSourceId;
                CheckEditedSourceData.SarfaslDestId = OldInvoice.theFCheck[i5].SarfaslDestId;

                // The in-circulation date, the check identifier and the holder's name, mobile,
                // national code and type complete the check copy.
                CheckEditedSourceData.DarjaryanDate = OldInvoice.theFCheck[i5].DarjaryanDate;
                CheckEditedSourceData.ShenasehSayyad = OldInvoice.theFCheck[i5].ShenasehSayyad;
                CheckEditedSourceData.SahebCheckName = OldInvoice.theFCheck[i5].SahebCheckName;
                CheckEditedSourceData.SahebCheckMobile = OldInvoice.theFCheck[i5].SahebCheckMobile;
                CheckEditedSourceData.SahebCheckNationCode = OldInvoice.theFCheck[i5].SahebCheckNationCode;
                CheckEditedSourceData.SahebCheckType = OldInvoice.theFCheck[i5].SahebCheckType;

                InvoiceEditedSourceData.TheCheckEditedSource.Add(CheckEditedSourceData);

            }

            // Checks from theFCheckKharji go into the same TheCheckEditedSource list after the
            // first group, so which list a check came from is not kept; for example, 2 regular and
            // 3 kharji checks end up at indices 0 to 1 and 2 to 4.
            for (int i6 = 0; i6 < OldInvoice.theFCheckKharji.Count; i6++)
            {
                CheckEditedSourceDATA CheckEditedSourceData = new CheckEditedSourceDATA();

                // This loop's field mapping matches the one above line for line; a field added to
                // one check loop needs adding to the other as well.
                CheckEditedSourceData.BackNumber = OldInvoice.theFCheckKharji[i6].BackNumber;
                CheckEditedSourceData.SodoorDate = OldInvoice.theFCheckKharji[i6].SodoorDate;
                CheckEditedSourceData.SarresidDate = OldInvoice.theFCheckKharji[i6].SarresidDate;
                CheckEditedSourceData.BankId = OldInvoice.theFCheckKharji[i6].BankId;
                CheckEditedSourceData.AccountNumber = OldInvoice.theFCheckKharji[i6].AccountNumber;
                CheckEditedSourceData.BranchName = OldInvoice.theFCheckKharji[i6].BranchName;
                CheckEditedSourceData.BranchNumber = OldInvoice.theFCheckKharji[i6].BranchNumber;
                CheckEditedSourceData.CheckNumber = OldInvoice.theFCheckKharji[i6].CheckNumber;
                CheckEditedSourceData.Price = OldInvoice.theFCheckKharji[i6].Price;
                CheckEditedSourceData.Comment = OldInvoice.theFCheckKharji[i6].Comment;
                CheckEditedSourceData.AccountIdSource = OldInvoice.theFCheckKharji[i6].AccountIdSource;
                CheckEditedSourceData.AccountIdDest = OldInvoice.theFCheckKharji[i6].AccountIdDest;
                CheckEditedSourceData.CustomerSourceId = OldInvoice.theFCheckKharji[i6].CustomerSourceId;
                CheckEditedSourceData.CustomerDestId = OldInvoice.theFCheckKharji[i6].CustomerDestId;
                CheckEditedSourceData.LandevanSanadId = OldInvoice.theFCheckKharji[i6].LandevanSanadId;
                CheckEditedSourceData.PardakhtSanadId = OldInvoice.theFCheckKharji[i6].PardakhtSanadId;
                CheckEditedSourceData.SarfaslSourceId = OldInvoice.theFCheckKharji[i6].SarfaslSourceId;
                CheckEditedSourceData.SarfaslDestId = OldInvoice.theFCheckKharji[i6].SarfaslDestId;
                CheckEditedSourceData.DarjaryanDate = OldInvoice.theFCheckKharji[i6].DarjaryanDate;
                CheckEditedSourceData.ShenasehSayyad = OldInvoice.theFCheckKharji[i6].ShenasehSayyad;

                CheckEditedSourceData.SahebCheckName = OldInvoice.theFCheckKharji[i6].SahebCheckName;
                CheckEditedSourceData.SahebCheckMobile = OldInvoice.theFCheckKharji[i6].SahebCheckMobile;
                CheckEditedSourceData.SahebCheckNationCode = OldInvoice.theFCheckKharji[i6].SahebCheckNationCode;
                CheckEditedSourceData.SahebCheckType = OldInvoice.theFCheckKharji[i6].SahebCheckType;

                InvoiceEditedSourceData.TheCheckEditedSource.Add(CheckEditedSourceData);
            }

            // The serial pass walks the source items again and adds each item's serials to the
            // snapshot item at the same index; for example, if item 1 has two serials, two entries
            // go into TheInvoiceEditedSourceItem[1].
            for (int i7 = 0; i7 < OldInvoice.InvoiceItem.Count; i7++)
            {
                for (int i8 = 0; i8 < OldInvoice.InvoiceItem[i7].TheProduct_SerialList.Count; i8++)
                {
                    Product_Serial_InvoiceEditedSourceDATA Product_Serial_InvoiceEditedSourceData = new Product_Serial_InvoiceEditedSourceDATA();
                    // Only the serial id is kept; no other serial detail is copied into the
                    // snapshot.
                    Product_Serial_InvoiceEditedSourceData.Product_SerialId = OldInvoice.InvoiceItem[i7].TheProduct_SerialList[i8].Product_SerialId;
                    
                    InvoiceEditedSourceData.TheInvoiceEditedSourceItem[i7].TheProduct_Serial_InvoiceEditedSource.Add(Product_Serial_InvoiceEditedSourceData);
                }
            }

            // The snapshot is returned unsaved, so persisting it is up to the caller.
            return InvoiceEditedSourceData;
        }
        #endregion       

    }
}
