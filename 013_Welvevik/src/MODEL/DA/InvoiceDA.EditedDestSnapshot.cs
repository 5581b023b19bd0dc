/*
 * Builds an "edited destination" snapshot of an invoice by copying a loaded InvoiceData, field by
 * field, into a new InvoiceEditedDestDATA graph. The single method first copies the invoice header
 * and stamps it with the current edit time and the logged-in user. It then walks the source
 * collections in a fixed order: items, adjustments, Vaseteh rows, the accounting Sanad with its
 * detail lines, both check lists, and finally the product serials of each item. The serial pass
 * relies on the item pass having run first, because it pairs source and destination items by list
 * position. Nothing is read from or written to a database here; the caller receives the filled
 * object and decides what to do with it.
 */
using System;
using Welvevik.MODEL.DATA;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class InvoiceDA
    {
        /// <summary>
        /// Returns a new snapshot object and leaves OldInvoice unchanged, since every step only
        /// reads from it. OldInvoice and each collection it exposes (InvoiceItem,
        /// TheInvoiceAdjustment, TheInvoiceVaseteh, theSanad, theSanad.SanadDetails, theFCheck,
        /// theFCheckKharji and each item's TheProduct_SerialList) are dereferenced without null
        /// checks, so a null at any of them throws a NullReferenceException partway through the
        /// copy. Empty collections are fine: their loops simply add nothing.
        /// </summary>
        public InvoiceEditedDestDATA ConvertInvoiceToInvoiceEditedDest(InvoiceData OldInvoice)
        {
            #region convert
            // Used only for the edit timestamp below, to convert the current time and to read the
            // current time as a long.
            CommonDA commandda = new CommonDA();
          
            // The Add calls further down need this new object's item, adjustment, Vaseteh and
            // check lists, and its TheSanadEditedDest with its detail list, to exist already.
            InvoiceEditedDestDATA theInvoice = new InvoiceEditedDestDATA();
           
            // InvoiceId and the other identifiers are copied as they are, so the snapshot refers
            // to the same invoice, customer, status and user rows as the source rather than
            // getting new keys.
            theInvoice.InvoiceId = OldInvoice.InvoiceId;

            theInvoice.CustomerId = OldInvoice.CustomerId;
            
            theInvoice.StatusId = OldInvoice.StatusId;

            theInvoice.UserId = OldInvoice.UserId;
            
            theInvoice.InvoiceType = OldInvoice.InvoiceType;
            
            theInvoice.InvoiceNumber = OldInvoice.InvoiceNumber;
            
            theInvoice.InvoiceDate = OldInvoice.InvoiceDate;
           
            // The four payment amounts FNaghd, Fcart, FCheck and FNesieh are taken over unchanged.
            // They are not checked against TotalPrice here, so any mismatch in the source carries
            // into the snapshot.
            theInvoice.FNaghd = OldInvoice.FNaghd;
            
            theInvoice.Fcart = OldInvoice.FCart;
           
            theInvoice.FCheck = OldInvoice.FCheck;
            
            theInvoice.FNesieh = OldInvoice.FNesieh;
            
            // The header totals are copied, not recomputed from the items. The snapshot's totals
            // therefore match its item rows only as far as the source's totals matched its own
            // items.
            theInvoice.SubTotalPrice = OldInvoice.SubTotalPrice;
            
            theInvoice.TotalDiscount = OldInvoice.TotalDiscount;
            
            theInvoice.TotalCharge = OldInvoice.TotalCharge;
           
            theInvoice.TotalPrice = OldInvoice.TotalPrice;
            
            theInvoice.TotalProduct = OldInvoice.TotalProduct;
           
            theInvoice.Description = OldInvoice.Description;
           
            theInvoice.TasviehDate = OldInvoice.TasviehDate;
            
            theInvoice.EndComment = OldInvoice.EndComment;
            
            theInvoice.TimeUser = OldInvoice.TimeUser;
            
            theInvoice.HasTasviehDate = OldInvoice.HasTasviehDate;
            
            theInvoice.CaschId = OldInvoice.CaschId;
            
            theInvoice.BankAccountIdForCart = OldInvoice.BankAccountIdForCart;
            
            theInvoice.Outer_Order = OldInvoice.Outer_Order;
            
            theInvoice.ShiftId = OldInvoice.ShiftId;

            theInvoice.RestCustom = OldInvoice.RestCustom;
            
            theInvoice.DeskNumber = OldInvoice.DeskNumber;
           
            theInvoice.LocationId = OldInvoice.LocationId;

            theInvoice.Bon = OldInvoice.Bon;

            theInvoice.BonBes = OldInvoice.BonBes;
            
            theInvoice.SarfaslIdForBon = OldInvoice.SarfaslIdForBon;

            theInvoice.FewGuest = OldInvoice.FewGuest;

            theInvoice.Personeli = OldInvoice.Personeli;

            theInvoice.ExpenseCenterId = OldInvoice.ExpenseCenterId;

            // The source's SumMaliatSatri and SumAvarezSatri go into fields named without the
            // "Satri" suffix, so look for them under the destination names, not the source names.
            theInvoice.SumMaliat = OldInvoice.SumMaliatSatri;

            theInvoice.SumAvarez = OldInvoice.SumAvarezSatri;

            theInvoice.GerdShodeh = OldInvoice.GerdShodeh;

            theInvoice.MohlatTasviyehRaas = OldInvoice.MohlatTasviyehRaas;

            theInvoice.BranchSerial = OldInvoice.BranchSerial;

            theInvoice.RFID = OldInvoice.RFID;

            theInvoice.TakhfifPersent = OldInvoice.TakhfifPersent;

            theInvoice.PreInvoiceId = OldInvoice.PreInvoiceId;

            theInvoice.TasviehShodeh = OldInvoice.TasviehShodeh;

            theInvoice.TasviehKonandehName = OldInvoice.TasviehKonandehName;

            theInvoice.ExtraComment = OldInvoice.ExtraComment;

            // The local named MiladiTime holds the result of MiladiToShamsi, i.e. the Shamsi form
            // of the current moment, despite its name.
            string MiladiTime = commandda.MiladiToShamsi(DateTime.Now);
            // EditedDate is the result of converting that Shamsi string back with ShamsiToMiladi,
            // not DateTime.Now itself. Whatever precision that round trip keeps or drops is what
            // gets stored.
            theInvoice.EditedDate = commandda.ShamsiToMiladi(MiladiTime);
            // The edit time is kept as a separate long from CurrentTimeLong. It is read once here
            // and reused later for the Sanad, so both carry the same value.
            theInvoice.EditedTime = commandda.CurrentTimeLong();
            // Reads the user from static state on HomePageForm. A current user must have been set
            // there before this method runs; otherwise this line throws.
            theInvoice.EditedByUser = HomePageForm.CurrentUser_Data.UserId;
            // These three header values are copied after the edit stamp is set. Their position has
            // no effect on the result, because no step reads them back.
            theInvoice.TotalVazn = OldInvoice.TotalVazn;
            theInvoice.SumTakhfifSatri = OldInvoice.SumTakhfifSatri;
            theInvoice.SumFewBox = OldInvoice.SumFewBox;

            // The loop appends one destination item per source item in source order. For example,
            // with three source items, destination positions 0, 1 and 2 are the copies of source
            // items 0, 1 and 2. The serial pass at the end depends on this one-to-one positional
            // match.
            for (int i = 0; i < OldInvoice.InvoiceItem.Count; i++)
            {
                InvoiceEditedDestItemDATA newTheInvoiceItem = new InvoiceEditedDestItemDATA();

                // InvoiceItemId is kept so each snapshot row still points at the original item row
                // instead of getting a new identity.
                newTheInvoiceItem.InvoiceItemId = OldInvoice.InvoiceItem[i].InvoiceItemId;

                newTheInvoiceItem.AnbarId = OldInvoice.InvoiceItem[i].AnbarId;
              
                newTheInvoiceItem.ProductId = OldInvoice.InvoiceItem[i].ProductId;
              
                newTheInvoiceItem.ProductCode = OldInvoice.InvoiceItem[i].ProductCode;
              
                newTheInvoiceItem.BaseUOMId = OldInvoice.InvoiceItem[i].BaseUOMId;
               
                newTheInvoiceItem.UOMId = OldInvoice.InvoiceItem[i].UOMId;
              
                newTheInvoiceItem.FewInUOM = OldInvoice.InvoiceItem[i].FewInUOM;
                
                newTheInvoiceItem.Few = OldInvoice.InvoiceItem[i].Few;
                
                // The source property is spelled price in lower case, so a search for Price on the
                // source type will not find it.
                newTheInvoiceItem.Price = OldInvoice.InvoiceItem[i].price;
               
                newTheInvoiceItem.SubTotalPrice = OldInvoice.InvoiceItem[i].SubTotalPrice;
                
                newTheInvoiceItem.DiscountPercent = OldInvoice.InvoiceItem[i].DiscountPercent;
               
                newTheInvoiceItem.DiscountValue = OldInvoice.InvoiceItem[i].DiscountValue;
               
                newTheInvoiceItem.TotalPrice = OldInvoice.InvoiceItem[i].TotalPrice;
                
                newTheInvoiceItem.Description = OldInvoice.InvoiceItem[i].Description;
               
                newTheInvoiceItem.PurchasePrice = OldInvoice.InvoiceItem[i].PurchasePrice;
               
                newTheInvoiceItem.AvePurchasePrice = OldInvoice.InvoiceItem[i].AvePurchasePrice;
                
                newTheInvoiceItem.VasetehId = OldInvoice.InvoiceItem[i].VasetehId;
               
                newTheInvoiceItem.Porsant = OldInvoice.InvoiceItem[i].Porsant;
              
                newTheInvoiceItem.SahmVaseteh = OldInvoice.InvoiceItem[i].SahmVaseteh;
               
                newTheInvoiceItem.ExpenseCenterId = OldInvoice.InvoiceItem[i].ExpenseCenterId;
               
                newTheInvoiceItem.SarfaslMHazinehId = OldInvoice.InvoiceItem[i].SarfaslMHazinehId;
               
                newTheInvoiceItem.UOMId2 = OldInvoice.InvoiceItem[i].UOMId2;
               
                newTheInvoiceItem.UOM2Value = OldInvoice.InvoiceItem[i].UOM2Value;
               
                newTheInvoiceItem.Maliat = OldInvoice.InvoiceItem[i].Maliat;
               
                newTheInvoiceItem.Avarez = OldInvoice.InvoiceItem[i].Avarez;
               
                newTheInvoiceItem.SarfaslIdForHazinehZayeat = OldInvoice.InvoiceItem[i].SarfaslIdForHazinehZayeat;
               
                newTheInvoiceItem.SeriSakht = OldInvoice.InvoiceItem[i].SeriSakht;
               
                newTheInvoiceItem.PExpireDate = OldInvoice.InvoiceItem[i].PExpireDate;
               
                newTheInvoiceItem.SarfaslIdForMasrafi = OldInvoice.InvoiceItem[i].SarfaslIdForMasrafi;
              
                newTheInvoiceItem.TimeWork = OldInvoice.InvoiceItem[i].TimeWork;
                
                newTheInvoiceItem.MohlatTasviyeh = OldInvoice.InvoiceItem[i].MohlatTasviyeh;
                
                newTheInvoiceItem.Vazn = OldInvoice.InvoiceItem[i].Vazn;
              
                newTheInvoiceItem.FewBox = OldInvoice.InvoiceItem[i].FewBox;
                
                newTheInvoiceItem.Mazad = OldInvoice.InvoiceItem[i].Mazad;
                
                newTheInvoiceItem.Kasri = OldInvoice.InvoiceItem[i].Kasri;
                
                newTheInvoiceItem.ProductOrderId = OldInvoice.InvoiceItem[i].ProductOrderId;
                
                newTheInvoiceItem.ProductOrderItemId = OldInvoice.InvoiceItem[i].ProductOrderItemId;
                
                newTheInvoiceItem.ProductArea = OldInvoice.InvoiceItem[i].ProductArea;
                
                newTheInvoiceItem.Arz = OldInvoice.InvoiceItem[i].Arz;
                
                newTheInvoiceItem.Tool = OldInvoice.InvoiceItem[i].Tool;
                
                newTheInvoiceItem.MasrafkonandehPrice = OldInvoice.InvoiceItem[i].MasrafkonandehPrice;
                
                newTheInvoiceItem.PhiTolidKonandeh = OldInvoice.InvoiceItem[i].PhiTolidKonandeh;
                
                newTheInvoiceItem.TolidKonandehSoodPercent = OldInvoice.InvoiceItem[i].TolidKonandehSoodPercent;
                
                newTheInvoiceItem.KhordehForoshiSoodPercent = OldInvoice.InvoiceItem[i].KhordehForoshiSoodPercent;

                // Product serials are not copied in this loop; they are attached later by
                // position, after every item has been added.
                theInvoice.TheInvoiceEditedDestItem.Add(newTheInvoiceItem);
            }


            // Each adjustment keeps its AdjustmentId and amounts. Nothing is recalculated from
            // BaseValue or IsPercent, so a percentage adjustment carries its stored Amount exactly
            // as the source has it.
            for (int i = 0; i < OldInvoice.TheInvoiceAdjustment.Count; i++)
            {
                InvoiceEditedDestAdjustmentDATA TheInvoiceAdjustment = new InvoiceEditedDestAdjustmentDATA();

                #region INSERT
                TheInvoiceAdjustment.AdjustmentId = OldInvoice.TheInvoiceAdjustment[i].AdjustmentId;
                // Maps the source's Ispercent onto IsPercent; the two spellings differ only in
                // case.
                TheInvoiceAdjustment.IsPercent = OldInvoice.TheInvoiceAdjustment[i].Ispercent;
                TheInvoiceAdjustment.BaseValue = OldInvoice.TheInvoiceAdjustment[i].BaseValue;
                TheInvoiceAdjustment.Amount = OldInvoice.TheInvoiceAdjustment[i].Amount;
                TheInvoiceAdjustment.CommentLine = OldInvoice.TheInvoiceAdjustment[i].CommentLine;

                theInvoice.TheInvoiceEditedDestAdjustment.Add(TheInvoiceAdjustment);
                #endregion INSERT
            }

            #region Five Part (Finish)
            // Vaseteh rows are copied one-to-one, including both the percentage (Darsad_Porsant)
            // and the value (Value_Porsant). Neither is derived from the other here.
            for (int i = 0; i < OldInvoice.TheInvoiceVaseteh.Count; i++)
            {
                InvoiceEditedDestVasetehDATA TheInvoiceVaseteh = new InvoiceEditedDestVasetehDATA();

                #region INSERT
                TheInvoiceVaseteh.VasetehId = OldInvoice.TheInvoiceVaseteh[i].VasetehId;
                TheInvoiceVaseteh.Darsad_Porsant = OldInvoice.TheInvoiceVaseteh[i].Darsad_Porsant;
                TheInvoiceVaseteh.Price = OldInvoice.TheInvoiceVaseteh[i].Price;
                TheInvoiceVaseteh.Value_Porsant = OldInvoice.TheInvoiceVaseteh[i].Value_Porsant;
                TheInvoiceVaseteh.CommentLinePlus = OldInvoice.TheInvoiceVaseteh[i].CommentLinePlus;
                TheInvoiceVaseteh.HazinehSarfaslCode = OldInvoice.TheInvoiceVaseteh[i].HazinehSarfaslCode;

                theInvoice.TheInvoiceEditedDestVaseteh.Add(TheInvoiceVaseteh);
                #endregion INSERT
            }
            #endregion Five Part

            #region Six Part (Finish)

            // The Sanad is not created here. Its fields are written into the TheSanadEditedDest
            // object that the new invoice already holds, so theSanad on the source must not be
            // null.
            theInvoice.TheSanadEditedDest.SanadId = OldInvoice.theSanad.SanadId;

            theInvoice.TheSanadEditedDest.SanadNumber1 = OldInvoice.theSanad.SanadNumber1;

            theInvoice.TheSanadEditedDest.SanadNumber2 = OldInvoice.theSanad.SanadNumber2;

            theInvoice.TheSanadEditedDest.SanadDate = OldInvoice.theSanad.SanadDate;

            theInvoice.TheSanadEditedDest.Comment = OldInvoice.theSanad.Comment;

            // End_Save, SaveFromInvoice and SaveFromAuto are copied as stored, so the snapshot
            // keeps the source Sanad's save flags.
            theInvoice.TheSanadEditedDest.End_Save =OldInvoice.theSanad.End_Save;

            theInvoice.TheSanadEditedDest.SaveFromInvoice = OldInvoice.theSanad.SaveFromInvoice;
            theInvoice.TheSanadEditedDest.SaveFromAuto = OldInvoice.theSanad.SaveFromAuto;

            theInvoice.TheSanadEditedDest.UserId =  OldInvoice.theSanad.UserId;

            theInvoice.TheSanadEditedDest.StatusId =OldInvoice.theSanad.StatusId;

            theInvoice.TheSanadEditedDest.SanadType = OldInvoice.theSanad.SanadType;

            theInvoice.TheSanadEditedDest.SanadTime =OldInvoice.theSanad.SanadTime;

            theInvoice.TheSanadEditedDest.MergeSanad_Number = OldInvoice.theSanad.MergeSanad_Number;
            
            theInvoice.TheSanadEditedDest.MergeSanad_Date = OldInvoice.theSanad.MergeSanad_Date;

            theInvoice.TheSanadEditedDest.VasetehId = OldInvoice.theSanad.VasetehId;

            theInvoice.TheSanadEditedDest.AtfNumber = OldInvoice.theSanad.AtfNumber;

            // The Sanad's edit stamp is taken from the invoice rather than computed again. The
            // invoice and its Sanad therefore share one date, one time and one user, even if the
            // clock moves on during the copy. The destination field is named EditeByUser.
            theInvoice.TheSanadEditedDest.EditedDate =theInvoice.EditedDate;
            theInvoice.TheSanadEditedDest.EditedTime =theInvoice.EditedTime;
            theInvoice.TheSanadEditedDest.EditeByUser =theInvoice.EditedByUser;


            // Detail lines are appended in source order. Only codes, comment, Bed, Bes, TypeLine
            // and ExpenseCenterId are carried over; no row identifier is copied for them.
            for (int i = 0; i < OldInvoice.theSanad.SanadDetails.Count; i++)
            {
                SanadDetailEditedDestDATA newTheSanadDetail = new SanadDetailEditedDestDATA();

                newTheSanadDetail.Col_Code = OldInvoice.theSanad.SanadDetails[i].Col_Code;

                newTheSanadDetail.Moien_Code = OldInvoice.theSanad.SanadDetails[i].Moien_Code;

                newTheSanadDetail.Tafzili_Code = OldInvoice.theSanad.SanadDetails[i].Tafzili_Code;
                
                newTheSanadDetail.CommentLine = OldInvoice.theSanad.SanadDetails[i].CommentLine;
                
                newTheSanadDetail.Bed = OldInvoice.theSanad.SanadDetails[i].Bed;
               
                newTheSanadDetail.Bes = OldInvoice.theSanad.SanadDetails[i].Bes;
                
                newTheSanadDetail.TypeLine = OldInvoice.theSanad.SanadDetails[i].TypeLine;
               
                newTheSanadDetail.ExpenseCenterId = OldInvoice.theSanad.SanadDetails[i].ExpenseCenterId;

                theInvoice.TheSanadEditedDest.TheSanadDetailEditedDest.Add(newTheSanadDetail);
            }

            #endregion Six Part

            #region Seven Part
            // Regular checks from theFCheck are added to TheCheckEditedDest first.
            for (int i = 0; i < OldInvoice.theFCheck.Count; i++)
            {
                CheckEditedDestDATA newTheCheckData = new CheckEditedDestDATA();

                newTheCheckData.BackNumber = OldInvoice.theFCheck[i].BackNumber;

                newTheCheckData.SodoorDate = OldInvoice.theFCheck[i].SodoorDate;

                newTheCheckData.SarresidDate = OldInvoice.theFCheck[i].SarresidDate;
               
                newTheCheckData.BankId = OldInvoice.theFCheck[i].BankId;
               
                newTheCheckData.AccountNumber = OldInvoice.theFCheck[i].AccountNumber;
               
                newTheCheckData.BranchName = OldInvoice.theFCheck[i].BranchName;
               
                newTheCheckData.BranchNumber = OldInvoice.theFCheck[i].BranchNumber;
               
                newTheCheckData.CheckNumber = OldInvoice.theFCheck[i].CheckNumber;
               
                newTheCheckData.Price = OldInvoice.theFCheck[i].Price;
                
                newTheCheckData.Comment = OldInvoice.theFCheck[i].Comment;

                newTheCheckData.AccountIdSource = OldInvoice.theFCheck[i].AccountIdSource;

                newTheCheckData.AccountIdDest = OldInvoice.theFCheck[i].AccountIdDest;

                newTheCheckData.CustomerSourceId = OldInvoice.theFCheck[i].CustomerSourceId;
               
                newTheCheckData.CustomerDestId = OldInvoice.theFCheck[i].CustomerDestId;
               
                newTheCheckData.LandevanSanadId = OldInvoice.theFCheck[i].LandevanSanadId;
               
                newTheCheckData.PardakhtSanadId = OldInvoice.theFCheck[i].PardakhtSanadId;
               
                newTheCheckData.SarfaslSourceId = OldInvoice.theFCheck[i].SarfaslSourceId;
               
                newTheCheckData.SarfaslDestId = OldInvoice.theFCheck[i].SarfaslDestId;
               
                newTheCheckData.DarjaryanDate = OldInvoice.theFCheck[i].DarjaryanDate;
               
                newTheCheckData.ShenasehSayyad = OldInvoice.theFCheck[i].ShenasehSayyad;
                
                newTheCheckData.SahebCheckName = OldInvoice.theFCheck[i].SahebCheckName;
               
                newTheCheckData.SahebCheckMobile = OldInvoice.theFCheck[i].SahebCheckMobile;
               
                newTheCheckData.SahebCheckNationCode = OldInvoice.theFCheck[i].SahebCheckNationCode;
                
                newTheCheckData.SahebCheckType = OldInvoice.theFCheck[i].SahebCheckType;

                // Both check loops add to this same list, which the snapshot does not split into
                // two.
                theInvoice.TheCheckEditedDest.Add(newTheCheckData);
            }

            // Checks from theFCheckKharji are appended after the regular ones, with the same field
            // mapping. For example, two regular checks and one Kharji check give a three-entry
            // list: positions 0 and 1 hold the regular checks and position 2 holds the Kharji
            // check. No field on the copy records which source list a check came from.
            for (int i = 0; i < OldInvoice.theFCheckKharji.Count; i++)
            {
                CheckEditedDestDATA newTheCheckData = new CheckEditedDestDATA();

                newTheCheckData.BackNumber = OldInvoice.theFCheckKharji[i].BackNumber;
               
                newTheCheckData.SodoorDate = OldInvoice.theFCheckKharji[i].SodoorDate;
               
                newTheCheckData.SarresidDate = OldInvoice.theFCheckKharji[i].SarresidDate;
               
                newTheCheckData.BankId = OldInvoice.theFCheckKharji[i].BankId;
               
                newTheCheckData.AccountNumber = OldInvoice.theFCheckKharji[i].AccountNumber;
               
                newTheCheckData.BranchName = OldInvoice.theFCheckKharji[i].BranchName;
               
                newTheCheckData.BranchNumber = OldInvoice.theFCheckKharji[i].BranchNumber;
                
                newTheCheckData.CheckNumber = OldInvoice.theFCheckKharji[i].CheckNumber;
                
                newTheCheckData.Price = OldInvoice.theFCheckKharji[i].Price;
               
                newTheCheckData.Comment = OldInvoice.theFCheckKharji[i].Comment;
                
                newTheCheckData.AccountIdSource = OldInvoice.theFCheckKharji[i].AccountIdSource;
               
                newTheCheckData.AccountIdDest = OldInvoice.theFCheckKharji[i].AccountIdDest;
                
                newTheCheckData.CustomerSourceId = OldInvoice.theFCheckKharji[i].CustomerSourceId;
               
                newTheCheckData.CustomerDestId = OldInvoice.theFCheckKharji[i].CustomerDestId;
               
                newTheCheckData.LandevanSanadId = OldInvoice.theFCheckKharji[i].LandevanSanadId;
               
                newTheCheckData.PardakhtSanadId = OldInvoice.theFCheckKharji[i].PardakhtSanadId;
               
                newTheCheckData.SarfaslSourceId = OldInvoice.theFCheckKharji[i].SarfaslSourceId;
               
                newTheCheckData.SarfaslDestId = OldInvoice.theFCheckKharji[i].SarfaslDestId;
              
                newTheCheckData.DarjaryanDate = OldInvoice.theFCheckKharji[i].DarjaryanDate;
               
                newTheCheckData.ShenasehSayyad = OldInvoice.theFCheckKharji[i].ShenasehSayyad;
               
                newTheCheckData.SahebCheckName = OldInvoice.theFCheckKharji[i].SahebCheckName;
              
                newTheCheckData.SahebCheckMobile = OldInvoice.theFCheckKharji[i].SahebCheckMobile;
               
                newTheCheckData.SahebCheckNationCode = OldInvoice.theFCheckKharji[i].SahebCheckNationCode;
                
                newTheCheckData.SahebCheckType = OldInvoice.theFCheckKharji[i].SahebCheckType;

                // Goes into the same destination list as the regular checks, so the count of
                // TheCheckEditedDest equals theFCheck.Count plus theFCheckKharji.Count.
                theInvoice.TheCheckEditedDest.Add(newTheCheckData);
            }
            #endregion Seven Part

            #region Part 8
            // Runs after all items exist in the destination, because it indexes
            // TheInvoiceEditedDestItem[z] directly. If the two item lists ever differed in length
            // or order, serials would attach to the wrong item or the index would go out of range.
            for (int z = 0; z < OldInvoice.InvoiceItem.Count; z++)
            {
                // For example, if source item 0 has three serials and item 1 has none, destination
                // item 0 gets three entries and item 1 gets none.
                for (int k = 0; k < OldInvoice.InvoiceItem[z].TheProduct_SerialList.Count; k++)
                {
                    Product_Serial_InvoiceEditedDestDATA TheProduct_Serial_Invoice = new Product_Serial_InvoiceEditedDestDATA();

                    // Only Product_SerialId is taken from each serial entry; no other serial data
                    // is copied onto the snapshot.
                    TheProduct_Serial_Invoice.Product_SerialId = OldInvoice.InvoiceItem[z].TheProduct_SerialList[k].Product_SerialId;

                    // Each serial is attached to the destination item at the same index as its
                    // source item.
                    theInvoice.TheInvoiceEditedDestItem[z].TheProduct_Serial_InvoiceEditedDest.Add(TheProduct_Serial_Invoice);
                }
                }
            #endregion Part 8
        // Returns the filled graph; saving it is left to the caller.
        return theInvoice;
            #endregion convert
        }
    }
}
