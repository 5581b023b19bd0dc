/*
 * Converts speed invoices between the live SpeedInvoiceDATA shape and two archive shapes: an
 * edited-source snapshot and a deleted snapshot. Two public methods rebuild a live invoice from
 * either archive. A private method goes the other way, building a deleted snapshot from an invoice
 * and stamping it with the deletion date, time and user. Each conversion follows the same order:
 * copy the header field by field, rebuild the item lines and then the adjustments in source order,
 * and finally attach one vaseteh record only when the source's vaseteh carries a positive id.
 * Restored child records take SpeedInvoiceId from the header, while archived children get no
 * SpeedInvoiceId assigned here.
 */
using System;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.DA
{
    public partial class SpeedInvoiceDA
    {

        /// <summary>
        /// Rebuilds a live invoice from an edited-source snapshot. It covers the header, every
        /// item, every adjustment and, conditionally, the vaseteh. It does not set SumMaliat,
        /// SumAvarez, TotalVazn, SumTakhfifSatri or SumFewBox, nor Maliat, Avarez, Vazn or FewBox
        /// on lines, so those keep whatever the new objects start with. The argument and its
        /// TheSpeedInvoiceVaseteh must be non-null, because both are dereferenced without checks.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceEditedSource_To_SpeedInvoice(SpeedInvoiceEditedSourceDATA SpeedInvoiceEditedSource)
        {

            // A fresh object is filled in rather than the source being changed, so the snapshot
            // passed in is left as it was.
            SpeedInvoiceDATA Newinvoice = new SpeedInvoiceDATA();

            // The invoice id is carried over unchanged, so the rebuilt invoice keeps the identity
            // of the invoice the snapshot was taken from.
            Newinvoice.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
            Newinvoice.BankAccountIdForCart = SpeedInvoiceEditedSource.BankAccountIdForCart;
            Newinvoice.CustomerId = SpeedInvoiceEditedSource.CustomerId;
            Newinvoice.Description = SpeedInvoiceEditedSource.Description;
            Newinvoice.DeskNumber = SpeedInvoiceEditedSource.DeskNumber;
            Newinvoice.Fcart = SpeedInvoiceEditedSource.Fcart;
            Newinvoice.FewGuest = SpeedInvoiceEditedSource.FewGuest;
            Newinvoice.FNaghd = SpeedInvoiceEditedSource.FNaghd;
            Newinvoice.FNesieh = SpeedInvoiceEditedSource.FNesieh;
            Newinvoice.InvoiceType = SpeedInvoiceEditedSource.InvoiceType;
            Newinvoice.LocationId = SpeedInvoiceEditedSource.LocationId;
            Newinvoice.Outer_Order = SpeedInvoiceEditedSource.Outer_Order;
            Newinvoice.Personeli = SpeedInvoiceEditedSource.Personeli;
            Newinvoice.SaveFlag = SpeedInvoiceEditedSource.SaveFlag;
            Newinvoice.ShiftId = SpeedInvoiceEditedSource.ShiftId;
            Newinvoice.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
            Newinvoice.InvoiceVasetehId = SpeedInvoiceEditedSource.InvoiceVasetehId;
            Newinvoice.StartDate = SpeedInvoiceEditedSource.StartDate;
            Newinvoice.StartTime = SpeedInvoiceEditedSource.StartTime;
            Newinvoice.StatusId = SpeedInvoiceEditedSource.StatusId;
            Newinvoice.SubTotalPrice = SpeedInvoiceEditedSource.SubTotalPrice;
            // The related objects (customer, location, shift, status, user) are copied next to
            // their matching id fields. Anyone adding or renaming a header field should keep each
            // id and its object assigned together.
            Newinvoice.theCustomer = SpeedInvoiceEditedSource.theCustomer;
            Newinvoice.TheLocation = SpeedInvoiceEditedSource.TheLocation;
            Newinvoice.TheShift = SpeedInvoiceEditedSource.TheShift;
            Newinvoice.theStatus = SpeedInvoiceEditedSource.theStatus;
            Newinvoice.theUser = SpeedInvoiceEditedSource.theUser;
            Newinvoice.TotalCharge = SpeedInvoiceEditedSource.TotalCharge;
            Newinvoice.TotalDiscount = SpeedInvoiceEditedSource.TotalDiscount;
            Newinvoice.TotalPrice = SpeedInvoiceEditedSource.TotalPrice;
            Newinvoice.TotalProduct = SpeedInvoiceEditedSource.TotalProduct;
            Newinvoice.UserId = SpeedInvoiceEditedSource.UserId;


            // Lines are walked by index, so the rebuilt invoice keeps the snapshot's line order.
            // An empty item list simply gives an invoice with no lines.
            for (int i = 0; i < SpeedInvoiceEditedSource.theSpeedInvoiceItem.Count; i++)
            {
                SpeedInvoiceItemDATA Item = new SpeedInvoiceItemDATA();

                // Each line's SpeedInvoiceId comes from the snapshot header, not from the source
                // line, so every rebuilt line points at the same invoice as its header.
                Item.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
                Item.AnbarId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].AnbarId;
                Item.AvePurchasePrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].AvePurchasePrice;
                Item.BaseUOMId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].BaseUOMId;
                Item.Description = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Description;
                Item.DiscountPercent = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].DiscountPercent;
                Item.DiscountValue = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].DiscountValue;
                Item.EndTime = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].EndTime;
                Item.Few = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Few;
                Item.FewInUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].FewInUOM;
                Item.FirstTime = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].FirstTime;
                Item.IsSaleWithDiscount = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                Item.Price = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].Price;
                Item.ProductCode = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].ProductCode;
                Item.ProductId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].ProductId;
                Item.PurchasePrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].PurchasePrice;
                Item.SubTotalPrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].SubTotalPrice;
                Item.TheAnbar = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheAnbar;
                Item.TheBaseUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheBaseUOM;
                Item.TheProduct = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TheProduct;
                Item.theUOM = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].theUOM;
                Item.TotalPrice = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].TotalPrice;
                Item.UOMId = SpeedInvoiceEditedSource.theSpeedInvoiceItem[i].UOMId;


                // Add is called on the new invoice's list without creating it here, so the
                // SpeedInvoiceDATA constructor must already supply theSpeedInvoiceItem.
                Newinvoice.theSpeedInvoiceItem.Add(Item);

            }

            // Adjustments are rebuilt the same way as lines: in source order, with SpeedInvoiceId
            // taken from the header. An empty list adds nothing.
            for (int i = 0; i < SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceAdjustmentDATA SIAdjustment = new SpeedInvoiceAdjustmentDATA();
                SIAdjustment.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
                SIAdjustment.AdjustmentId = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SIAdjustment.Amount = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].Amount;
                SIAdjustment.BaseValue = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].BaseValue;
                SIAdjustment.CommentLine = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].CommentLine;
                SIAdjustment.Ispercent = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].Ispercent;
                SIAdjustment.SpeedInvoiceAdjustmentModel = SpeedInvoiceEditedSource.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentModel;

                // As with lines, this relies on TheSpeedInvoiceAdjustment already existing on the
                // newly constructed invoice.
                Newinvoice.TheSpeedInvoiceAdjustment.Add(SIAdjustment);
            }

            // A vaseteh is attached only when the snapshot's vaseteh row has a positive
            // SpeedInvoiceEditedSourceId. With 0 or below, the new invoice keeps whatever
            // TheSpeedInvoiceVaseteh its constructor set. For example, a snapshot whose vaseteh id
            // is 0 restores with no copied Darsad_Porsant or Value_Porsant.
            if (SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.SpeedInvoiceEditedSourceId > 0)
            {
                SpeedInvoiceVasetehDATA SIVaseteh = new SpeedInvoiceVasetehDATA();

                SIVaseteh.SpeedInvoiceId = SpeedInvoiceEditedSource.SpeedInvoiceId;
                SIVaseteh.Darsad_Porsant = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SIVaseteh.Price = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Price;
                SIVaseteh.Thevaseteh = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Thevaseteh;
                SIVaseteh.Value_Porsant = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.Value_Porsant;
                SIVaseteh.VasetehId = SpeedInvoiceEditedSource.TheSpeedInvoiceVaseteh.VasetehId;

                // The whole vaseteh object is replaced, rather than its fields being copied into
                // an existing instance.
                Newinvoice.TheSpeedInvoiceVaseteh = SIVaseteh;

            }

            // The result is only built in memory; nothing in this method stores it.
            return Newinvoice;
        }

        /// <summary>
        /// Rebuilds a live invoice from a deleted snapshot, mirroring the edited-source conversion.
        /// It additionally copies the five summary totals and the four per-line values that the
        /// deleted snapshot holds. Deletion metadata such as DeletedDate, DeletedTime and DelByUser
        /// is not carried back. The argument and its TheSpeedInvoiceVaseteh must be non-null.
        /// </summary>
        public SpeedInvoiceDATA Save_SpeedInvoiceDeleted_To_SpeedInvoice(SpeedInvoiceDeletedDATA SpeedInvoiceDeleted)
        {

            SpeedInvoiceDATA Newinvoice = new SpeedInvoiceDATA();

            Newinvoice.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
            Newinvoice.BankAccountIdForCart = SpeedInvoiceDeleted.BankAccountIdForCart;
            Newinvoice.CustomerId = SpeedInvoiceDeleted.CustomerId;
            Newinvoice.Description = SpeedInvoiceDeleted.Description;
            Newinvoice.DeskNumber = SpeedInvoiceDeleted.DeskNumber;
            Newinvoice.Fcart = SpeedInvoiceDeleted.Fcart;
            Newinvoice.FewGuest = SpeedInvoiceDeleted.FewGuest;
            Newinvoice.FNaghd = SpeedInvoiceDeleted.FNaghd;
            Newinvoice.FNesieh = SpeedInvoiceDeleted.FNesieh;
            Newinvoice.InvoiceType = SpeedInvoiceDeleted.InvoiceType;
            Newinvoice.LocationId = SpeedInvoiceDeleted.LocationId;
            Newinvoice.Outer_Order = SpeedInvoiceDeleted.Outer_Order;
            Newinvoice.Personeli = SpeedInvoiceDeleted.Personeli;
            Newinvoice.SaveFlag = SpeedInvoiceDeleted.SaveFlag;
            Newinvoice.ShiftId = SpeedInvoiceDeleted.ShiftId;
            Newinvoice.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
            Newinvoice.InvoiceVasetehId = SpeedInvoiceDeleted.InvoiceVasetehId;
            Newinvoice.StartDate = SpeedInvoiceDeleted.StartDate;
            Newinvoice.StartTime = SpeedInvoiceDeleted.StartTime;
            Newinvoice.StatusId = SpeedInvoiceDeleted.StatusId;
            Newinvoice.SubTotalPrice = SpeedInvoiceDeleted.SubTotalPrice;
            Newinvoice.theCustomer = SpeedInvoiceDeleted.theCustomer;
            Newinvoice.TheLocation = SpeedInvoiceDeleted.TheLocation;
            Newinvoice.TheShift = SpeedInvoiceDeleted.TheShift;
            Newinvoice.theStatus = SpeedInvoiceDeleted.theStatus;
            Newinvoice.theUser = SpeedInvoiceDeleted.theUser;
            Newinvoice.TotalCharge = SpeedInvoiceDeleted.TotalCharge;
            Newinvoice.TotalDiscount = SpeedInvoiceDeleted.TotalDiscount;
            Newinvoice.TotalPrice = SpeedInvoiceDeleted.TotalPrice;
            Newinvoice.TotalProduct = SpeedInvoiceDeleted.TotalProduct;
            Newinvoice.UserId = SpeedInvoiceDeleted.UserId;
            // These totals are what set this restore apart from the edited-source one. Leaving
            // them out would restore an invoice whose summary tax, charge, weight, line-discount
            // and box totals differ from the archived values.
            Newinvoice.SumMaliat = SpeedInvoiceDeleted.SumMaliat;
            Newinvoice.SumAvarez = SpeedInvoiceDeleted.SumAvarez;
            Newinvoice.TotalVazn = SpeedInvoiceDeleted.TotalVazn;
            Newinvoice.SumTakhfifSatri = SpeedInvoiceDeleted.SumTakhfifSatri;
            Newinvoice.SumFewBox = SpeedInvoiceDeleted.SumFewBox;


            // Lines are copied in index order. Each line's SpeedInvoiceId is taken from the
            // deleted header, because the archived lines are not given one when they are created.
            for (int i = 0; i < SpeedInvoiceDeleted.theSpeedInvoiceItem.Count; i++)
            {
                SpeedInvoiceItemDATA Item = new SpeedInvoiceItemDATA();

                Item.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
                Item.AnbarId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].AnbarId;
                Item.AvePurchasePrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].AvePurchasePrice;
                Item.BaseUOMId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].BaseUOMId;
                Item.Description = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Description;
                Item.DiscountPercent = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].DiscountPercent;
                Item.DiscountValue = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].DiscountValue;
                Item.EndTime = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].EndTime;
                Item.Few = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Few;
                Item.FewInUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].FewInUOM;
                Item.FirstTime = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].FirstTime;
                Item.IsSaleWithDiscount = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                Item.Price = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Price;
                Item.ProductCode = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].ProductCode;
                Item.ProductId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].ProductId;
                Item.PurchasePrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].PurchasePrice;
                Item.SubTotalPrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].SubTotalPrice;
                Item.TheAnbar = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheAnbar;
                Item.TheBaseUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheBaseUOM;
                Item.TheProduct = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TheProduct;
                Item.theUOM = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].theUOM;
                Item.TotalPrice = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].TotalPrice;
                Item.UOMId = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].UOMId;
                // Restoring these four values keeps each line consistent with the SumMaliat,
                // SumAvarez, TotalVazn and SumFewBox totals copied onto the header above.
                Item.Maliat = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Maliat;
                Item.Avarez = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Avarez;
                Item.Vazn = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].Vazn;
                Item.FewBox = SpeedInvoiceDeleted.theSpeedInvoiceItem[i].FewBox;


                Newinvoice.theSpeedInvoiceItem.Add(Item);

            }

            // Adjustments are restored in order and re-linked to the invoice through the header's
            // SpeedInvoiceId.
            for (int i = 0; i < SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceAdjustmentDATA SIAdjustment = new SpeedInvoiceAdjustmentDATA();
                SIAdjustment.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
                SIAdjustment.AdjustmentId = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SIAdjustment.Amount = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].Amount;
                SIAdjustment.BaseValue = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].BaseValue;
                SIAdjustment.CommentLine = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].CommentLine;
                SIAdjustment.Ispercent = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].Ispercent;
                SIAdjustment.SpeedInvoiceAdjustmentModel = SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentModel;

                Newinvoice.TheSpeedInvoiceAdjustment.Add(SIAdjustment);
            }

            // Here the presence test uses SpeedInvoiceDeletedVasetehId, the deleted vaseteh's own
            // id. A value of 0 or below leaves the constructor's default vaseteh in place.
            if (SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.SpeedInvoiceDeletedVasetehId > 0)
            {
                SpeedInvoiceVasetehDATA SIVaseteh = new SpeedInvoiceVasetehDATA();

                SIVaseteh.SpeedInvoiceId = SpeedInvoiceDeleted.SpeedInvoiceId;
                SIVaseteh.Darsad_Porsant = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SIVaseteh.Price = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Price;
                SIVaseteh.Thevaseteh = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Thevaseteh;
                SIVaseteh.Value_Porsant = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.Value_Porsant;
                SIVaseteh.VasetehId = SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh.VasetehId;

                Newinvoice.TheSpeedInvoiceVaseteh = SIVaseteh;

            }

            // The caller receives a fully linked invoice graph in which each line, each adjustment
            // and any attached vaseteh carries the same SpeedInvoiceId as the header.
            return Newinvoice;
        }

        /// <summary>
        /// Builds the deleted snapshot of an invoice, copying its header, lines, adjustments and
        /// vaseteh, and stamps who deleted it and when. It reads the logged-in user from
        /// HomePageForm, so it can only run after a current user has been set. The invoice and its
        /// TheSpeedInvoiceVaseteh must be non-null.
        /// </summary>
        private SpeedInvoiceDeletedDATA Save_SpeedInvoiceDeleted_From_EditSpeedInvoice(SpeedInvoiceDATA EditSpeedInvoice)
        {
            // A local CommonDA instance supplies the date and time conversions used for the
            // deletion stamp.
            CommonDA CommonDA = new CommonDA();

            SpeedInvoiceDeletedDATA SpeedInvoiceDeleted = new SpeedInvoiceDeletedDATA();

            SpeedInvoiceDeleted.BankAccountIdForCart = EditSpeedInvoice.BankAccountIdForCart;
            SpeedInvoiceDeleted.CustomerId = EditSpeedInvoice.CustomerId;
            SpeedInvoiceDeleted.Description = EditSpeedInvoice.Description;
            SpeedInvoiceDeleted.DeskNumber = EditSpeedInvoice.DeskNumber;
            SpeedInvoiceDeleted.Fcart = EditSpeedInvoice.Fcart;
            SpeedInvoiceDeleted.FewGuest = EditSpeedInvoice.FewGuest;
            SpeedInvoiceDeleted.FNaghd = EditSpeedInvoice.FNaghd;
            SpeedInvoiceDeleted.FNesieh = EditSpeedInvoice.FNesieh;
            SpeedInvoiceDeleted.InvoiceType = EditSpeedInvoice.InvoiceType;
            SpeedInvoiceDeleted.LocationId = EditSpeedInvoice.LocationId;
            SpeedInvoiceDeleted.Outer_Order = EditSpeedInvoice.Outer_Order;
            SpeedInvoiceDeleted.Personeli = EditSpeedInvoice.Personeli;
            SpeedInvoiceDeleted.SaveFlag = EditSpeedInvoice.SaveFlag;
            SpeedInvoiceDeleted.ShiftId = EditSpeedInvoice.ShiftId;
            // SpeedInvoiceId is kept on the snapshot header, and both restore methods read it back
            // to re-link every child record.
            SpeedInvoiceDeleted.SpeedInvoiceId = EditSpeedInvoice.SpeedInvoiceId;
            SpeedInvoiceDeleted.InvoiceVasetehId = EditSpeedInvoice.InvoiceVasetehId;
            SpeedInvoiceDeleted.StartDate = EditSpeedInvoice.StartDate;
            SpeedInvoiceDeleted.StartTime = EditSpeedInvoice.StartTime;
            SpeedInvoiceDeleted.StatusId = EditSpeedInvoice.StatusId;
            SpeedInvoiceDeleted.SubTotalPrice = EditSpeedInvoice.SubTotalPrice;
            SpeedInvoiceDeleted.theCustomer = EditSpeedInvoice.theCustomer;
            SpeedInvoiceDeleted.TheLocation = EditSpeedInvoice.TheLocation;
            SpeedInvoiceDeleted.TheShift = EditSpeedInvoice.TheShift;
            SpeedInvoiceDeleted.theStatus = EditSpeedInvoice.theStatus;
            SpeedInvoiceDeleted.theUser = EditSpeedInvoice.theUser;
            SpeedInvoiceDeleted.TotalCharge = EditSpeedInvoice.TotalCharge;
            SpeedInvoiceDeleted.TotalDiscount = EditSpeedInvoice.TotalDiscount;
            SpeedInvoiceDeleted.TotalPrice = EditSpeedInvoice.TotalPrice;
            SpeedInvoiceDeleted.TotalProduct = EditSpeedInvoice.TotalProduct;
            SpeedInvoiceDeleted.UserId = EditSpeedInvoice.UserId;

            // The current moment is converted to a Shamsi date and back again with ShamsiToMiladi.
            // The stored DeletedDate is therefore whatever that round trip returns, in the form
            // DeletedDate accepts.
            SpeedInvoiceDeleted.DeletedDate = CommonDA.ShamsiToMiladi(CommonDA.MiladiToShamsi(DateTime.Now));
            // The time of deletion is stored separately from the date, as the long value
            // CurrentTimeLong returns.
            SpeedInvoiceDeleted.DeletedTime = CommonDA.CurrentTimeLong();
            // The deleting user is read from static UI state rather than passed in. A null
            // CurrentUser_Data makes this line throw before the snapshot is returned.
            SpeedInvoiceDeleted.DelByUser = HomePageForm.CurrentUser_Data.UserId;

            // These five totals are copied into the archived copy here. Restoring from the deleted
            // copy reads them back; the edited-source conversion does not.
            SpeedInvoiceDeleted.SumMaliat = EditSpeedInvoice.SumMaliat;
            SpeedInvoiceDeleted.SumAvarez = EditSpeedInvoice.SumAvarez;
            SpeedInvoiceDeleted.TotalVazn = EditSpeedInvoice.TotalVazn;
            SpeedInvoiceDeleted.SumTakhfifSatri = EditSpeedInvoice.SumTakhfifSatri;
            SpeedInvoiceDeleted.SumFewBox = EditSpeedInvoice.SumFewBox;

            // Lines are archived in index order. An invoice with no lines produces a snapshot with
            // an empty item list.
            for (int i = 0; i < EditSpeedInvoice.theSpeedInvoiceItem.Count; i++)
            {
                SpeedInvoiceDeletedItemDATA Item = new SpeedInvoiceDeletedItemDATA();

                // Unlike the restore direction, no SpeedInvoiceId is assigned to archived lines.
                // The link to the invoice exists only through the snapshot header that contains
                // them.
                Item.AnbarId = EditSpeedInvoice.theSpeedInvoiceItem[i].AnbarId;
                Item.AvePurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[i].AvePurchasePrice;
                Item.BaseUOMId = EditSpeedInvoice.theSpeedInvoiceItem[i].BaseUOMId;
                Item.Description = EditSpeedInvoice.theSpeedInvoiceItem[i].Description;
                Item.DiscountPercent = EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountPercent;
                Item.DiscountValue = EditSpeedInvoice.theSpeedInvoiceItem[i].DiscountValue;
                Item.EndTime = EditSpeedInvoice.theSpeedInvoiceItem[i].EndTime;
                Item.Few = EditSpeedInvoice.theSpeedInvoiceItem[i].Few;
                Item.FewInUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].FewInUOM;
                Item.FirstTime = EditSpeedInvoice.theSpeedInvoiceItem[i].FirstTime;
                Item.IsSaleWithDiscount = EditSpeedInvoice.theSpeedInvoiceItem[i].IsSaleWithDiscount;
                Item.Price = EditSpeedInvoice.theSpeedInvoiceItem[i].Price;
                Item.ProductCode = EditSpeedInvoice.theSpeedInvoiceItem[i].ProductCode;
                Item.ProductId = EditSpeedInvoice.theSpeedInvoiceItem[i].ProductId;
                Item.PurchasePrice = EditSpeedInvoice.theSpeedInvoiceItem[i].PurchasePrice;
                Item.SubTotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice;
                Item.TheAnbar = EditSpeedInvoice.theSpeedInvoiceItem[i].TheAnbar;
                Item.TheBaseUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].TheBaseUOM;
                Item.TheProduct = EditSpeedInvoice.theSpeedInvoiceItem[i].TheProduct;
                Item.theUOM = EditSpeedInvoice.theSpeedInvoiceItem[i].theUOM;
                Item.TotalPrice = EditSpeedInvoice.theSpeedInvoiceItem[i].TotalPrice;
                Item.UOMId = EditSpeedInvoice.theSpeedInvoiceItem[i].UOMId;

                // Maliat, Avarez, Vazn and FewBox are per-line values carried into the deleted
                // copy. Restoring from the deleted copy copies them back onto the lines.
                Item.Maliat = EditSpeedInvoice.theSpeedInvoiceItem[i].Maliat;
                Item.Avarez = EditSpeedInvoice.theSpeedInvoiceItem[i].Avarez;
                Item.Vazn = EditSpeedInvoice.theSpeedInvoiceItem[i].Vazn;
                Item.FewBox = EditSpeedInvoice.theSpeedInvoiceItem[i].FewBox;

                // This relies on the SpeedInvoiceDeletedDATA constructor having created
                // theSpeedInvoiceItem, since the list is not created here.
                SpeedInvoiceDeleted.theSpeedInvoiceItem.Add(Item);

            }

            // Adjustments are archived in order with the same fields the restore methods read
            // back, again without a SpeedInvoiceId of their own.
            for (int i = 0; i < EditSpeedInvoice.TheSpeedInvoiceAdjustment.Count; i++)
            {
                SpeedInvoiceDeletedAdjustmentDATA SIAdjustment = new SpeedInvoiceDeletedAdjustmentDATA();

                SIAdjustment.AdjustmentId = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].AdjustmentId;
                SIAdjustment.Amount = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].Amount;
                SIAdjustment.BaseValue = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].BaseValue;
                SIAdjustment.CommentLine = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].CommentLine;
                SIAdjustment.Ispercent = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].Ispercent;
                SIAdjustment.SpeedInvoiceAdjustmentModel = EditSpeedInvoice.TheSpeedInvoiceAdjustment[i].SpeedInvoiceAdjustmentModel;

                SpeedInvoiceDeleted.TheSpeedInvoiceAdjustment.Add(SIAdjustment);
            }

            // The archive side decides whether a vaseteh exists from its SpeedInvoiceId being
            // positive. The restore side instead checks SpeedInvoiceDeletedVasetehId, so a vaseteh
            // archived here is restored only if that id is positive when the snapshot is read
            // back.
            if (EditSpeedInvoice.TheSpeedInvoiceVaseteh.SpeedInvoiceId > 0)
            {
                SpeedInvoiceDeletedVasetehDATA SIVaseteh = new SpeedInvoiceDeletedVasetehDATA();

                SIVaseteh.Darsad_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Darsad_Porsant;
                SIVaseteh.Price = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Price;
                SIVaseteh.Thevaseteh = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh;
                SIVaseteh.Value_Porsant = EditSpeedInvoice.TheSpeedInvoiceVaseteh.Value_Porsant;
                SIVaseteh.VasetehId = EditSpeedInvoice.TheSpeedInvoiceVaseteh.VasetehId;

                // When the test above fails, the snapshot keeps the default vaseteh from its
                // constructor, and none of Darsad_Porsant, Price or VasetehId is copied.
                SpeedInvoiceDeleted.TheSpeedInvoiceVaseteh = SIVaseteh;
            }


            // The snapshot is returned to the calling code in this class without being stored by
            // this method.
            return SpeedInvoiceDeleted;
        }
    }

}
