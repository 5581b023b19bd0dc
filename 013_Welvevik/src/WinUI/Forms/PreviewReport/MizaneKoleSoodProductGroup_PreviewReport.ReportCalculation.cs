/*
 * Runs as the BackgroundWorker DoWork handler of the preview form and leaves its results in the
 * decimal fields KoleForosh, KoleKharid, FirstDoreh and FirstDorehEnd, for one product main group,
 * one subgroup or one product as chosen by _GroupType 0, 1 or 2. _FIFO picks between two blocks.
 * The first block branches on IsAve and on the date-range option. Option 0 takes invoice sums with
 * no date bound. Other options bound the sums by StartDate and EndDate and rebuild per-AnbarId
 * running balances from ProductKardexAll rows, unless a bound falls on or before the date returned
 * for SanadId 1, in which case a GetFirstDoreh helper supplies the values. The FIFO block always
 * uses StartDate and EndDate and values each balance layer by layer against invoice rows,
 * reporting progress and honouring cancellation as its loops walk the AnbarId/ProductId pairs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Welvevik.WinUI.Forms.PreviewReport
{
    public partial class MizaneKoleSoodProductGroup_PreviewReport : Welvevik.WinUI.Forms.PreviewReport.MyBase_PreviewReport
    { 
        /// <summary>
        /// Executes on the worker thread and returns nothing through e.Result; callers read the
        /// totals from the form's fields afterwards. It sets e.Cancel only inside the per-pair
        /// loops, when a cancellation request is seen there.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The date-range choice is read on the UI thread.
            int dateRangeIndex = 0;
            // Control.Invoke runs the lambda on the thread that owns radioGroup_DateRange and
            // blocks until it returns. This guarantees dateRangeIndex holds the selected index
            // before the branches below read it. A Windows Forms control must not be read from the
            // worker thread directly.
            this.Invoke((MethodInvoker)(() => dateRangeIndex = this.radioGroup_DateRange.SelectedIndex));

            // _FIFO is not assigned anywhere in this method, so exactly one of two blocks runs:
            // this one, or the if (_FIFO) block further down. This block holds the IsAve and
            // non-IsAve paths.
            if (!_FIFO)
            {
                // Index 0 computes invoice totals with no date condition and takes FirstDoreh and
                // FirstDorehEnd straight from a GetFirstDoreh helper. Any other index bounds the
                // totals by StartDate and EndDate, and may rebuild the two values from
                // ProductKardexAll rows.
                if (dateRangeIndex == 0)
                {
                    // IsAve selects the ...AvePurchasePrice helpers. The else branch below matches
                    // this one line for line except that it calls the ...PurchasePrice helpers, so
                    // any edit to the invoice sums here has to be repeated there.
                    if (IsAve)
                    {
                        // Fresh data-access objects are created on every run, before any query, so
                        // the fields used below are set by the time they are read. This branch
                        // creates no m_SanadDA because it needs no cut-off date.
                        this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
                        this.m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
                        this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
                        this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
                        this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
                        this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
                        // Both fields are zeroed before the out call. An out argument must be
                        // assigned by the callee, so for _GroupType 0, 1 or 2 the helper replaces
                        // these zeros. For any other value, the zeros remain.
                        FirstDoreh = 0.0M;
                        FirstDorehEnd = 0.0M;
                        // _GroupType 0 passes _ProductMainGroupId, 1 passes _ProductSubGroupId and
                        // 2 passes _OneProductId. The same three-way choice recurs in every switch
                        // of this method, and all of them must stay in step.
                        switch (this._GroupType)
                        {
                            case 0:
                                GetFirstDorehByProductMainGroupIdAvePurchasePrice(this._ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 1:
                                GetFirstDorehByProductSubGroupIdAvePurchasePrice(this._ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 2:
                                GetFirstDorehByOneProductIdAvePurchasePrice(this._OneProductId, out FirstDoreh, out FirstDorehEnd);
                                break;
                        }

                        // KoleForosh and KoleKharid are fields and keep the results. The six
                        // locals hold the parts subtracted from them and exist only for this
                        // computation.
                        KoleForosh = 0.0M;
                        decimal Forosh =0.0M;
                        decimal Forosh_TakhofifAdi = 0.0M;
                        decimal Forosh_TakhofifEzafe = 0.0M;                        
                        KoleKharid = 0.0M;
                        decimal Kharid = 0.0M;
                        decimal Kharid_TakhofifAdi = 0.0M;
                        decimal Kharid_TakhofifEzafe = 0.0M;
                        switch (this._GroupType)
                        {
                            case 0:
                                // The clause begins with WHERE and is passed whole to the
                                // InvoiceDA method. Invoice type F supplies the starting total
                                // from which the Y total and both discount sums are taken away.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // Same main-group condition with invoice type Y. Its total is
                                // subtracted from the F total below, not added.
                                Forosh=m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // Discount sums come from
                                // RETSumDiscountValueSoodByProductMainGroupId with the same
                                // conditions, F here and Y on the next line, so discounts on both
                                // types reduce the net figure.
                                Forosh_TakhofifAdi=m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Forosh_TakhofifEzafe=m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // Worked example: F total 1000, Y total 150, F discounts 40 and Y
                                // discounts 10 give KoleForosh = 1000 − 150 − 40 − 10 = 800. A
                                // negative result is kept as it is; nothing clamps it at zero.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;



                                // The second half mirrors the first, with invoice types K and X in
                                // place of F and Y, and builds KoleKharid by the same four-term
                                // subtraction.
                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");                                
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // Worked example: K total 600, X total 100, K discounts 20 and X
                                // discounts 5 give KoleKharid = 600 − 100 − 20 − 5 = 475.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 1:
                                // The subgroup case calls the main-group sum methods with a
                                // ProductSubGroupId condition in the WHERE text.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                // The subtraction order matches case 0, so cases 0 and 1 differ
                                // only in the column named in the condition and the id inserted
                                // into it.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 2:
                                // For a single product, the ProductId variants of the sum methods
                                // are used, and the condition tests dbo.InvoiceItem.ProductId
                                // instead of a dbo.ProductSubGroup column.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                // Same net formula as the group cases, applied to the one
                                // product's F and Y invoices.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                // The product's K and X figures combine exactly as in case 0; for
                                // example, 300 − 40 − 6 − 4 gives 250.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;

                        }

                    }
                    else
                    {
                        // Non-IsAve branch for date-range option 0. It sets up the same fresh
                        // data-access objects as the IsAve branch, again without m_SanadDA.
                        this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
                        this.m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
                        this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
                        this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
                        this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
                        this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
                        FirstDoreh = 0.0M;
                        FirstDorehEnd = 0.0M;
                        // The ...PurchasePrice helpers are the one difference from the IsAve
                        // branch. They fill the same two fields through out parameters, with the
                        // same id chosen per _GroupType.
                        switch (this._GroupType)
                        {
                            case 0:
                                GetFirstDorehByProductMainGroupIdPurchasePrice(this._ProductMainGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 1:
                                GetFirstDorehByProductSubGroupIdPurchasePrice(this._ProductSubGroupId, out FirstDoreh, out FirstDorehEnd);
                                break;
                            case 2:
                                GetFirstDorehByOneProductIdPurchasePrice(this._OneProductId, out FirstDoreh, out FirstDorehEnd);
                                break;
                        }

                        KoleForosh = 0.0M;
                        decimal Forosh = 0.0M;
                        decimal Forosh_TakhofifAdi = 0.0M;
                        decimal Forosh_TakhofifEzafe = 0.0M;
                        KoleKharid = 0.0M;
                        decimal Kharid = 0.0M;
                        decimal Kharid_TakhofifAdi = 0.0M;
                        decimal Kharid_TakhofifEzafe = 0.0M;
                        // From here to the end of this branch, the code repeats the IsAve branch
                        // line for line: unbounded F/Y and K/X totals and discounts, combined by
                        // subtraction.
                        switch (this._GroupType)
                        {
                            case 0:
                                KoleForosh =m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // None of these conditions carries a date, so StartDate and
                                // EndDate play no part in the option-0 sums, whichever price
                                // helper ran above.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")");
                                // KoleKharid is left as K total minus X total minus both discount
                                // sums, with no lower bound.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 1:
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                // The subgroup net figure uses the same formula as case 0. Only
                                // the ProductSubGroupId condition differs.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")");
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 2:
                                // The single-product case again switches to the ProductId sum
                                // methods and the dbo.InvoiceItem.ProductId condition.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")");
                                // After this switch, the option-0 path is complete. FirstMojodi
                                // and EndMojodi are not touched on this path.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;

                        }                        
                    }
                }
                else
                {     
                    // Date-limited path with IsAve. FirstDoreh (values before StartDate) and
                    // FirstDorehEnd (values up to EndDate) come either from the AvePurchasePrice
                    // helper or from a per-pair walk of ProductKardexAll rows. The invoice sums
                    // are then bounded by StartDate and EndDate.
                    if (IsAve)
                    {
                        this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
                        this.m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
                        this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
                        this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
                        this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
                        this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
                        // This path needs m_SanadDA for the cut-off date, which the option-0
                        // branches never create.
                        this.m_SanadDA = new Welvevik.MODEL.DA.SanadDA();


                        // sanaddate is the DateTime that GetSanadDateBySanadId returns for id 1.
                        // It is the cut-off that decides, for StartDate and EndDate separately,
                        // whether the helper or the row walk produces the value.
                        System.DateTime sanaddate = m_SanadDA.GetSanadDateBySanadId(1);

                        // All four accumulators start at zero. The loops add to FirstDoreh and
                        // FirstDorehEnd pair by pair, and FirstMojodi and EndMojodi receive the
                        // last balance of a pair.
                        FirstDoreh = 0.0M;
                        FirstDorehEnd = 0.0M;
                        FirstMojodi = 0.0M;
                        EndMojodi = 0.0M;
                        // averageprice is reassigned from m_ProductDA right before each use inside
                        // the loops, so this zero is never used as a multiplier.
                        decimal averageprice = 0.0M;

                        // The typed ProductKardex_DataSet is replaced by a new instance for every
                        // pair, so rows from one pair cannot leak into the next pair's running
                        // balance.
                        Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet ds = new stiDataSet.ProductKardex_DataSet();
                        // The list starts empty. If _GroupType is not 0, 1 or 2, Count stays 0 and
                        // both loops below do nothing.
                        IList<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO> anbarid_productid = new List<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO>();
                        switch (this._GroupType)
                        {
                            case 0:
                                // The clause keeps rows whose model differs from the marker string
                                // '#*Not_Article*#' and that belong to the chosen main group. The
                                // returned AnbarId/ProductId pairs drive both loops below.
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ") ");
                                break;
                            case 1:
                                // The subgroup and single-product cases each call their own
                                // Find... method. Case 2 filters on dbo.Product_Anbar.ProductId
                                // rather than on a dbo.ProductSubGroup column.
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ") ");
                                break;
                            case 2:
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + this._OneProductId + ") ");
                                break;
                        }
                        // _MaxProgress is twice the pair count because up to two loops report
                        // progress, one for FirstDoreh and one for FirstDorehEnd. With 50 pairs,
                        // it is 100.
                        _MaxProgress = anbarid_productid.Count * 2;
                        // tt keeps the last index reached by the first loop, so the second loop
                        // can continue the progress count from there. It stays 0 when the first
                        // loop is skipped.
                        int tt = 0;
                        // Records that the helper, not the first loop, produced FirstDoreh. The
                        // second loop uses this to shrink _MaxProgress to a single pass.
                        bool startdatebeforesanad=false;
                        // StartDate passes through m_CommonDA.ShamsiToMiladi and is compared as a
                        // DateTime with sanaddate. An equal value also takes the helper path.
                        if (this.m_CommonDA.ShamsiToMiladi(StartDate) <= sanaddate)
                        {
                            switch (this._GroupType)
                            {
                                case 0:
                                    // The helper assigns both out fields, so FirstDorehEnd is set
                                    // here too. Line-by-line, it is cleared again before the
                                    // EndDate step further down.
                                    GetFirstDorehByProductMainGroupIdAvePurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 1:
                                    GetFirstDorehByProductSubGroupIdAvePurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 2:
                                    GetFirstDorehByOneProductIdAvePurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                            }
                            startdatebeforesanad = true;
                        }
                        else
                        {
                            // First loop: for each pair, read the movement rows dated strictly
                            // before StartDate, rebuild the running balance from the pair's
                            // FirstExist, and add the valued final balance to FirstDoreh.
                            for (int j = 0; j < anbarid_productid.Count; j++)
                            {
                                // tt is updated before the cancellation check. After a cancel, it
                                // holds the index of the pair that was not processed.
                                tt = j;
                                // CancellationPending is polled once per pair. On a request,
                                // e.Cancel is set so RunWorkerCompleted sees the run as cancelled,
                                // and break leaves the loop with the partial FirstDoreh already
                                // accumulated.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // The value passed is the pair index, not a percentage. With
                                // _MaxProgress at 2 × Count, this loop reports 0 to Count − 1.
                                backgroundWorker1.ReportProgress(tt);
                                int anbarid = anbarid_productid[j].AnbarId;
                                int productid = anbarid_productid[j].ProductId;
                                // pad supplies FirstExist and TheProduct.FirstPurchasePrice for
                                // this AnbarId/ProductId pair. Both feed the valuation below.
                                Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);


                                ds = new stiDataSet.ProductKardex_DataSet();
                                // The connection string comes from SplashForm.ConStr, and a new
                                // SqlConnection is made per pair. The using blocks close and
                                // dispose the connection and command before the next pair starts.
                                var conString = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                                {
                                    using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandType = System.Data.CommandType.Text;
                                        // The three 0.0 AS columns give the filled table Mandeh,
                                        // PhiMandeh and PhiKolMandeh columns. The database does
                                        // not compute them; the balance code below overwrites them
                                        // in memory.
                                        myCommand.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                        // When _Kit contains ProductArea at a positive index, the
                                        // ProductKardexAllArea view is read instead of
                                        // ProductKardexAll. Columns and conditions are the same
                                        // for both views.
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                        }
                                        // InvoiceDate < @InvoiceDate is strict, so movements dated
                                        // on StartDate itself stay out of FirstDoreh. The EndDate
                                        // query below uses <=, which puts those movements into
                                        // FirstDorehEnd.
                                        myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <@InvoiceDate) ";
                                        // An extra condition on @GroupId is appended per
                                        // _GroupType. For case 2, it repeats the ProductId match
                                        // with the selected product id.
                                        switch (this._GroupType)
                                        {
                                            case 0:
                                                myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                                break;
                                            case 1:
                                                myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                                break;
                                            case 2:
                                                myCommand.CommandText += " AND (ProductId = @GroupId) "; ;
                                                break;
                                        }
                                        // Ordering by AnbarId, ProductId, InvoiceDate and TimeUser
                                        // makes the running balance chronological. The rows are
                                        // summed in arrival order, so changing the order changes
                                        // every Mandeh after the first.
                                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                        // The command is new, so Clear finds nothing to remove.
                                        // AddWithValue infers each parameter's SQL type from the
                                        // .NET value given.
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                        myCommand.Parameters.AddWithValue("@ProductId", productid);
                                        // The date is sent as a string of year, month and day
                                        // separated by slashes. InvariantCulture keeps the /
                                        // separator whatever the thread culture, and SQL Server
                                        // converts the string when comparing it with InvoiceDate.
                                        myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                        // The nested conditional picks _ProductMainGroupId for 0,
                                        // _ProductSubGroupId for 1, and _OneProductId for any
                                        // other value. The object casts give the three branches
                                        // one common type.
                                        myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                        try
                                        {
                                            // The connection is opened inside the try, so a failed
                                            // open is caught by the same handler as a failed
                                            // query.
                                            myConnection.Open();
                                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                            {
                                                da.SelectCommand = myCommand;
                                                // A CommandTimeout of 0 lets the query run with no
                                                // time limit, however many movement rows the pair
                                                // has.
                                                da.SelectCommand.CommandTimeout = 0;
                                                // Fill loads the rows into the table named by this
                                                // string. The same string is used to read the rows
                                                // back below, so the names must match exactly.
                                                da.Fill(ds, "اطلاعات فاکتور");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // On any exception, the message text is shown and
                                            // processing continues with whatever rows the table
                                            // holds, which may be none.
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }

                                // m_CountRow drives four cases: no rows and FirstExist 0, no rows
                                // with positive FirstExist and FirstPurchasePrice, exactly one
                                // row, and two or more rows.
                                int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                                // A pair with no movement rows and FirstExist 0 contributes
                                // nothing and is passed over.
                                if (!((m_CountRow == 0)&&(pad.FirstExist==0M)))
                                {                                    
                                        // With no movements before StartDate, FirstExist ×
                                        // FirstPurchasePrice is added; for example, FirstExist 8
                                        // at 12.5 adds 100. If FirstExist or the price is not
                                        // positive, the else branch runs, finds no rows and adds
                                        // nothing.
                                        if (m_CountRow == 0 && pad.FirstExist >0 && pad.TheProduct.FirstPurchasePrice>0)
                                        {                                       
                                          this.FirstDoreh = this.FirstDoreh + pad.FirstExist * pad.TheProduct.FirstPurchasePrice;
                                        }
                                        else
                                        {
                                            // Row 0 seeds the balance with FirstExist, so
                                            // FirstExist is counted once per pair and later rows
                                            // build on it.
                                            if (m_CountRow > 0)
                                            {
                                                // Mandeh = FirstExist + Varedeh − Sadereh; for
                                                // example, FirstExist 10, Varedeh 5 and Sadereh 0
                                                // give 15. The value is written back as a string and
                                                // read again through Convert.ToDecimal.
                                                ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                                // PhiMandeh is the sum of the same row's PhiVaredeh
                                                // and PhiSadereh. It is not carried over from the
                                                // previous row.
                                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                                // PhiKolMandeh multiplies the Mandeh just written by
                                                // the PhiMandeh just written on the same row.
                                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                                            }
                                            // Rows after the first carry the previous row's Mandeh
                                            // forward. The loop starts at 1 because row 0 was
                                            // seeded above.
                                            for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                            {
                                                // Continuing the example with rows (Varedeh 0,
                                                // Sadereh 3) and (Varedeh 2, Sadereh 1), Mandeh runs
                                                // 15, 12, 13.
                                                ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                                // Only the final row's balance is valued. With three
                                                // rows ending at 13 and AvePurchasePrice 4,
                                                // FirstDoreh grows by 52.
                                                if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                                {
                                                    FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                                    // The product is looked up again through m_ProductDA
                                                    // for its AvePurchasePrice. FirstMojodi holds this
                                                    // pair's last Mandeh, while FirstDoreh sums over all
                                                    // pairs processed.
                                                    averageprice = m_ProductDA.GetByIdByDapper(productid).AvePurchasePrice;
                                                    this.FirstDoreh = this.FirstDoreh + FirstMojodi * averageprice;
                                                }
                                            }
                                            // With exactly one row the loop above does not run, so
                                            // this block values row 0's Mandeh instead. With two
                                            // or more rows this block is skipped, which keeps a
                                            // balance from being added twice.
                                            if(m_CountRow==1)
                                            {
                                                FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                                averageprice = m_ProductDA.GetByIdByDapper(productid).AvePurchasePrice;
                                                this.FirstDoreh = this.FirstDoreh + FirstMojodi * averageprice;
                                            }
                                        }
                                    }
                            }
                        }



                        // FirstDorehEnd is cleared because the StartDate helper call may have set
                        // it. The loop below adds to it starting from zero.
                        FirstDorehEnd = 0.0M;
                        // The same cut-off test, applied to EndDate. On or before sanaddate, the
                        // helper supplies FirstDorehEnd.
                        if (this.m_CommonDA.ShamsiToMiladi(EndDate) <= sanaddate)
                        {
                            // The helper assigns both out fields, so FirstDoreh is replaced by the
                            // helper's value here, as well as FirstDorehEnd.
                            switch (this._GroupType)
                            {
                                case 0:
                                    GetFirstDorehByProductMainGroupIdAvePurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 1:
                                    GetFirstDorehByProductSubGroupIdAvePurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 2:
                                    GetFirstDorehByOneProductIdAvePurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                            }
                        }
                        else
                        {
                            // If the first loop was skipped, only this loop reports progress.
                            // _MaxProgress therefore drops to the pair count, and tt + j, with tt
                            // at 0, stays below it.
                            if (startdatebeforesanad)
                            {
                                _MaxProgress = anbarid_productid.Count;
                            }

                            // Second loop: the same steps as the first, but reading rows up to and
                            // including EndDate. Results are added to FirstDorehEnd, and the last
                            // balance is kept in EndMojodi.
                            for (int j = 0; j < anbarid_productid.Count; j++)
                            {
                                // CancellationPending stays true once requested, so a cancel seen
                                // in the first loop also stops this loop at its first pair.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // Progress continues from tt. With 50 pairs and a full first loop,
                                // tt is 49, so this loop reports 49 to 98 against a _MaxProgress
                                // of 100.
                                backgroundWorker1.ReportProgress(tt+j);
                                int anbarid = anbarid_productid[j].AnbarId;
                                int productid = anbarid_productid[j].ProductId;
                                // pad is fetched again for the closing pass. Its FirstExist seeds
                                // this balance too.
                                Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);


                                ds = new stiDataSet.ProductKardex_DataSet();

                                var conString = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                                {
                                    using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandType = System.Data.CommandType.Text;
                                        // Apart from the added InvoiceDate column, the column list
                                        // matches the first query. Mandeh, PhiMandeh and
                                        // PhiKolMandeh again start as 0.0 placeholders.
                                        myCommand.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh  , Sadereh , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                        }
                                        // <= includes movements dated on EndDate itself, unlike
                                        // the strict < of the StartDate query.
                                        myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <=@InvoiceDate) ";
                                        switch (this._GroupType)
                                        {
                                            case 0:
                                                myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                                break;
                                            case 1:
                                                myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                                break;
                                            case 2:
                                                myCommand.CommandText += " AND (ProductId = @GroupId) "; ;
                                                break;
                                        }
                                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser" ;
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                        myCommand.Parameters.AddWithValue("@ProductId", productid);
                                        // EndDate is converted and formatted exactly as StartDate
                                        // was above, as a slash-separated string in
                                        // InvariantCulture.
                                        myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                        myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                        try
                                        {
                                            myConnection.Open();
                                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                            {
                                                da.SelectCommand = myCommand;
                                                da.SelectCommand.CommandTimeout = 0;
                                                da.Fill(ds, "اطلاعات فاکتور");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }


                                // The four-case valuation below mirrors the first loop, but adds
                                // to FirstDorehEnd and stores the final balance in EndMojodi.
                                int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                                if (!((m_CountRow == 0) && (pad.FirstExist == 0M)))
                                {
                                    if (m_CountRow == 0 && pad.FirstExist > 0 && pad.TheProduct.FirstPurchasePrice>0)
                                    {
                                        // With no movements up to EndDate, FirstExist at
                                        // FirstPurchasePrice is added; for example, 8 units at
                                        // 12.5 add 100 to FirstDorehEnd.
                                        this.FirstDorehEnd = this.FirstDorehEnd + pad.FirstExist * pad.TheProduct.FirstPurchasePrice;
                                    }
                                    else
                                    {
                                        if (m_CountRow > 0)
                                        {
                                            // Seeding with FirstExist again means the closing
                                            // balance equals FirstExist plus all movements up to
                                            // EndDate. It does not start from FirstMojodi.
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                                        }
                                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                        {
                                            // Same carry-forward as before: the previous Mandeh
                                            // plus this row's Varedeh, minus its Sadereh.
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                            {
                                                // EndMojodi ends up as the last balance of the last
                                                // pair processed, while FirstDorehEnd keeps the
                                                // running sum over pairs.
                                                EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                                // AvePurchasePrice is read per product at the time
                                                // of this call, so the same figure values both the
                                                // StartDate and EndDate balances.
                                                averageprice = m_ProductDA.GetByIdByDapper(productid).AvePurchasePrice;
                                                this.FirstDorehEnd = this.FirstDorehEnd + EndMojodi * averageprice;
                                            }
                                        }
                                        // Single-row case for the closing pass. The loop above ran
                                        // zero times, so row 0's Mandeh is valued here.
                                        if (m_CountRow == 1)
                                        {
                                            EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                            averageprice =  m_ProductDA.GetByIdByDapper(productid).AvePurchasePrice;
                                            this.FirstDorehEnd = this.FirstDorehEnd + EndMojodi * averageprice;
                                        }
                                    }
                                }
                            }
                        }
                        // The DataSet reference is dropped once both passes are done. The invoice
                        // sums below do not read it.
                        ds = null;



                        // Date-bounded sums: the same subtraction as on the option-0 path, but
                        // each condition also limits dbo.Invoice.InvoiceDate to the range from
                        // StartDate to EndDate.
                        KoleForosh = 0.0M;
                        decimal Forosh = 0.0M;
                        decimal Forosh_TakhofifAdi = 0.0M;
                        decimal Forosh_TakhofifEzafe = 0.0M;
                        KoleKharid = 0.0M;
                        decimal Kharid = 0.0M;
                        decimal Kharid_TakhofifAdi = 0.0M;
                        decimal Kharid_TakhofifEzafe = 0.0M;
                        switch (this._GroupType)
                        {
                            case 0:
                                // Both bounds are inclusive and are written into the SQL text as
                                // quoted slash-separated strings in InvariantCulture.
                                // ShamsiToMiladi runs twice per condition, sixteen times in this
                                // case.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Worked example within the range: F 2000, Y 300, F discounts 50
                                // and Y discounts 0 give KoleForosh = 1650.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // KoleKharid for the range is built the same way from K and X
                                // invoices dated within the bounds.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 1:
                                // Subgroup case: _ProductSubGroupId goes into the
                                // ProductSubGroupId condition, as in the all-dates branch.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // The subgroup net figure for the range uses the same four-term
                                // subtraction as case 0.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // KoleKharid for the subgroup is likewise K minus X minus both
                                // discount sums, within the same date bounds.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 2:
                                // Single-product case: ProductId sum methods and the
                                // dbo.InvoiceItem.ProductId condition, with the same inclusive
                                // date bounds.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net KoleForosh for the product within the range.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net KoleKharid for the product within the range. After this, the
                                // IsAve date-limited path has set all four result fields.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;

                                break;
                        }

                    }
                    else
                    {        
                        // Non-IsAve date-limited path. Its structure matches the IsAve one, but it
                        // calls the ...PurchasePrice helpers at the cut-off and multiplies kardex
                        // balances by _LastPrice instead of a per-product price.
                        this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
                        this.m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
                        this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
                        this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
                        this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
                        this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
                        this.m_SanadDA = new Welvevik.MODEL.DA.SanadDA();


                        // Same cut-off date as in the IsAve path, taken from SanadId 1.
                        System.DateTime sanaddate = m_SanadDA.GetSanadDateBySanadId(1);

                        FirstDoreh = 0.0M;
                        FirstDorehEnd = 0.0M;
                        FirstMojodi = 0.0M;
                        EndMojodi = 0.0M;
                        // _LastPrice is reset here along with the other accumulators, and is not
                        // reassigned on this path before the loops use it.
                        _LastPrice = 0.0M;

                        Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet ds = new stiDataSet.ProductKardex_DataSet();
                        IList<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO> anbarid_productid = new List<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO>();
                        switch (this._GroupType)
                        {
                            case 0:
                                // The pair list is built from the same clauses as on the IsAve
                                // path, so both paths walk the same AnbarId/ProductId pairs.
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ") ");
                                break;
                            case 1:
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ") ");
                                break;
                            case 2:
                                anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + this._OneProductId + ") ");
                                break;
                        }

                        // The progress maximum is again twice the pair count, since up to two
                        // loops report progress.
                        _MaxProgress = anbarid_productid.Count * 2;
                        int tt = 0;
                        bool startdatebeforesanad = false;
                        // StartDate on or before sanaddate sends FirstDoreh, and for now
                        // FirstDorehEnd, to the PurchasePrice helper, and the first loop is
                        // skipped.
                        if (this.m_CommonDA.ShamsiToMiladi(StartDate) <= sanaddate)
                        {
                            switch (this._GroupType)
                            {
                                case 0:
                                    // Out parameters overwrite both fields, so the later
                                    // FirstDorehEnd reset is what makes the EndDate step start
                                    // from zero.
                                    GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 1:
                                    GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 2:
                                    GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                            }
                            startdatebeforesanad = true;
                        }
                        else
                        {
                            // First loop of this path: balances before StartDate, valued with
                            // _LastPrice, accumulate into FirstDoreh.
                            for (int j = 0; j < anbarid_productid.Count; j++)
                            {
                                // tt tracks the loop index for the second loop's progress offset,
                                // as on the IsAve path.
                                tt = j;
                                // A pending cancellation sets e.Cancel and stops the loop.
                                // FirstDoreh keeps what was added up to that pair.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // Reports the raw pair index, counting against _MaxProgress at
                                // twice the pair count.
                                backgroundWorker1.ReportProgress(tt);
                                int anbarid = anbarid_productid[j].AnbarId;
                                int productid = anbarid_productid[j].ProductId;
                                // pad gives the seed quantity FirstExist and the
                                // FirstPurchasePrice used when the pair has no movements.
                                Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);

                                // A new typed DataSet per pair keeps earlier rows out of this
                                // pair's balance.
                                ds = new stiDataSet.ProductKardex_DataSet();
                                var conString = SplashForm.ConStr;
                                // Connection and command are scoped to this pair and disposed when
                                // the using blocks end.
                                using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                                {
                                    using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandType = System.Data.CommandType.Text;
                                        // Placeholder columns Mandeh, PhiMandeh and PhiKolMandeh
                                        // are filled in memory below.
                                        myCommand.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                        // The same _Kit test chooses between ProductKardexAllArea
                                        // and ProductKardexAll.
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                        }
                                        // A strict < keeps movements on StartDate out of this
                                        // opening balance.
                                        myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <@InvoiceDate) ";
                                        // The group condition uses @GroupId, bound below to the id
                                        // matching _GroupType.
                                        switch (this._GroupType)
                                        {
                                            case 0:
                                                myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                                break;
                                            case 1:
                                                myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                                break;
                                            case 2:
                                                myCommand.CommandText += " AND (ProductId = @GroupId) "; ;
                                                break;
                                        }
                                        // Chronological ordering is what the running balance
                                        // depends on.
                                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser" ;
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                        myCommand.Parameters.AddWithValue("@ProductId", productid);
                                        // StartDate is sent as a slash-separated string formatted
                                        // with InvariantCulture.
                                        myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                        // _GroupType 0 binds _ProductMainGroupId, 1 binds
                                        // _ProductSubGroupId, anything else binds _OneProductId.
                                        myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                        try
                                        {
                                            // Opening inside the try routes connection failures to
                                            // the same message box as query failures.
                                            myConnection.Open();
                                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                            {
                                                da.SelectCommand = myCommand;
                                                // No query timeout, as in the other passes.
                                                da.SelectCommand.CommandTimeout = 0;
                                                // The table name must match the name used when the
                                                // rows are read back below.
                                                da.Fill(ds, "اطلاعات فاکتور");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // After an error, the pair is still valued from
                                            // whatever rows were loaded.
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }

                                // Row count and FirstExist pick one of the same four cases as on
                                // the IsAve path.
                                int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                                // No rows and FirstExist 0 means the pair adds nothing.
                                if (!((m_CountRow == 0) && (pad.FirstExist == 0M)))
                                {

                                    // No movements but a positive FirstExist and price: FirstExist
                                    // × FirstPurchasePrice is added, for example 4 × 25 = 100.
                                    if (m_CountRow == 0 && pad.FirstExist > 0 && pad.TheProduct.FirstPurchasePrice>0)
                                    {
                                        this.FirstDoreh = this.FirstDoreh + pad.FirstExist * pad.TheProduct.FirstPurchasePrice;
                                    }
                                    else
                                    {
                                        // Row 0 seeds the balance from FirstExist plus its own
                                        // Varedeh minus its Sadereh.
                                        if (m_CountRow > 0)
                                        {
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                                        }
                                        // Carry-forward from row 1 onwards; for example, balances
                                        // 10, 7, 9 for movements of −3 and +2 after a first
                                        // balance of 10.
                                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                        {
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                            // Only the final row's Mandeh is valued for the pair.
                                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                            {
                                                // The last row's Mandeh becomes FirstMojodi and is
                                                // multiplied by _LastPrice rather than by a
                                                // per-product price. No product lookup happens on
                                                // this path.
                                                FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                                this.FirstDoreh = this.FirstDoreh + FirstMojodi * _LastPrice;
                                            }
                                        }
                                        // A single row is valued here because the carry-forward
                                        // loop does not run for it.
                                        if (m_CountRow == 1)
                                        {
                                            FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                            this.FirstDoreh = this.FirstDoreh + FirstMojodi * _LastPrice;
                                        }
                                    }
                                }
                            }
                        }

                        // Cleared so the EndDate step accumulates from zero, whatever the
                        // StartDate helper call assigned.
                        FirstDorehEnd = 0.0M;
                        // The EndDate cut-off test. On or before sanaddate, the PurchasePrice
                        // helper supplies the values.
                        if (this.m_CommonDA.ShamsiToMiladi(EndDate) <= sanaddate)
                        {
                            switch (this._GroupType)
                            {
                                case 0:
                                    // This call also reassigns FirstDoreh, replacing whatever the
                                    // first step produced.
                                    GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 1:
                                    GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                                case 2:
                                    GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                    break;
                            }
                        }
                        else
                        {
                            // With the first loop skipped, progress spans a single pass over the
                            // pairs.
                            if (startdatebeforesanad)
                            {
                                // _MaxProgress becomes the pair count, matching tt + j with tt at
                                // 0.
                                _MaxProgress = anbarid_productid.Count;
                            }

                            // Closing pass of this path: balances up to and including EndDate,
                            // valued with _LastPrice, accumulate into FirstDorehEnd.
                            for (int j = 0; j < anbarid_productid.Count; j++)
                            {
                                // A cancellation already requested stops this loop at once.
                                if (backgroundWorker1.CancellationPending)
                                {
                                    e.Cancel = true;
                                    break;
                                }
                                // Continues from the first loop's last index, so the two loops
                                // together reach at most 2 × Count − 2.
                                backgroundWorker1.ReportProgress(tt+j);
                                int anbarid = anbarid_productid[j].AnbarId;
                                int productid = anbarid_productid[j].ProductId;
                                // FirstExist seeds the closing balance too, rather than
                                // FirstMojodi.
                                Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);

                                // A fresh DataSet keeps the previous pair's closing rows out of
                                // this pair's balance.
                                ds = new stiDataSet.ProductKardex_DataSet();

                                var conString = SplashForm.ConStr;
                                using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                                {
                                    using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                    {
                                        myCommand.Connection = myConnection;
                                        myCommand.CommandType = System.Data.CommandType.Text;
                                        // InvoiceDate is selected here as well; the balance
                                        // columns again start as 0.0.
                                        myCommand.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate, Varedeh   , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                        if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                        }
                                        else
                                        {
                                            myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                        }
                                        // <= brings in movements dated on EndDate.
                                        myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <=@InvoiceDate) ";
                                        switch (this._GroupType)
                                        {
                                            case 0:
                                                myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                                break;
                                            case 1:
                                                myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                                break;
                                            case 2:
                                                myCommand.CommandText += " AND (ProductId = @GroupId) "; ;
                                                break;
                                        }
                                        myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                        myCommand.Parameters.Clear();
                                        myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                        myCommand.Parameters.AddWithValue("@ProductId", productid);
                                        // EndDate is formatted as a slash-separated
                                        // InvariantCulture string.
                                        myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                        myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                        try
                                        {
                                            myConnection.Open();
                                            using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                            {
                                                da.SelectCommand = myCommand;
                                                da.SelectCommand.CommandTimeout = 0;
                                                // Rows land in the same named table that is read
                                                // back below.
                                                da.Fill(ds, "اطلاعات فاکتور");
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // An error leaves the table with the rows loaded so
                                            // far, possibly none, and the loop goes on.
                                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                                // Same four-way case split as the opening pass, adding to
                                // FirstDorehEnd.
                                int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                                // A pair with neither rows nor FirstExist is skipped.
                                if (!((m_CountRow == 0) && (pad.FirstExist == 0M)))
                                {
                                    // No movements up to EndDate: the seed quantity is valued at
                                    // FirstPurchasePrice.
                                    if (m_CountRow == 0 && pad.FirstExist > 0 && pad.TheProduct.FirstPurchasePrice>0)
                                    {
                                        // For example, FirstExist 4 at FirstPurchasePrice 25 adds
                                        // 100 to FirstDorehEnd.
                                        this.FirstDorehEnd = this.FirstDorehEnd + pad.FirstExist * pad.TheProduct.FirstPurchasePrice;
                                    }
                                    else
                                    {
                                        // With rows present, row 0 starts from FirstExist.
                                        if (m_CountRow > 0)
                                        {
                                            // Example: FirstExist 6, Varedeh 2, Sadereh 1 gives a
                                            // first Mandeh of 7.
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                                        }
                                        // Later rows add their Varedeh and subtract their Sadereh
                                        // from the previous Mandeh.
                                        for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                                        {
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                            ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                            // The final row's balance becomes EndMojodi for this
                                            // pair.
                                            if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                            {
                                                // EndMojodi × _LastPrice is added to FirstDorehEnd.
                                                EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                                this.FirstDorehEnd = this.FirstDorehEnd + EndMojodi * _LastPrice;
                                            }
                                        }
                                        // Handles the one-row case that the loop skips.
                                        if (m_CountRow == 1)
                                        {
                                            EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                                            this.FirstDorehEnd = this.FirstDorehEnd + EndMojodi * _LastPrice;
                                        }
                                    }
                                }
                            }
                        }
                        // The DataSet is released before the date-bounded invoice sums.
                        ds = null;


                        // Same bounded F/Y and K/X sums as on the IsAve date-limited path.
                        KoleForosh = 0.0M;
                        decimal Forosh = 0.0M;
                        decimal Forosh_TakhofifAdi = 0.0M;
                        decimal Forosh_TakhofifEzafe = 0.0M;
                        KoleKharid = 0.0M;
                        decimal Kharid = 0.0M;
                        decimal Kharid_TakhofifAdi = 0.0M;
                        decimal Kharid_TakhofifEzafe = 0.0M;
                        // Switch over _GroupType again; any other value leaves both totals at
                        // zero.
                        switch (this._GroupType)
                        {
                            case 0:
                                // Inclusive bounds from StartDate to EndDate on
                                // dbo.Invoice.InvoiceDate, written into the SQL text.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net KoleForosh: F total minus Y total minus both discount sums.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net KoleKharid: K total minus X total minus both discount sums.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 1:
                                // Subgroup case on this path: the ProductSubGroupId condition,
                                // passed to the main-group sum methods.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Same subtraction for the subgroup's F and Y figures.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Same subtraction for the subgroup's K and X figures.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                            case 2:
                                // Single product: ProductId sum methods with the
                                // InvoiceItem.ProductId condition and the date bounds.
                                KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // Net product figure; for example, 900 − 100 − 30 − 20 = 750.
                                KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                                KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                                // This completes the non-IsAve date-limited path.
                                KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                                break;
                        }
                    }
                }
            }

            // FIFO path. It runs in place of the block above whenever _FIFO is set, and uses
            // StartDate and EndDate whatever date-range option is selected. Values come from the
            // PurchasePrice helpers at the cut-off, or from a layer walk over rows returned by
            // LastInvoiceKForFIFOProductGrouped.
            if (_FIFO)
                {                    
                    // This path creates its own data-access objects, including m_SanadDA, since
                    // the block above did not run.
                    this.m_MyPcDefaultDA = new Welvevik.MODEL.DA.MyPcDefaultDA();
                    this.m_SarfaslDA = new Welvevik.MODEL.DA.SarfaslDA();
                    this.m_CommonDA = new Welvevik.MODEL.DA.CommonDA();
                    this.m_ProductDA = new Welvevik.MODEL.DA.ProductDA();
                    this.m_InvoiceDA = new Welvevik.MODEL.DA.InvoiceDA();
                    this.m_Product_AnbarDA = new Welvevik.MODEL.DA.Product_AnbarDA();
                    this.m_SanadDA = new Welvevik.MODEL.DA.SanadDA();
                   



                    // All result and balance fields are zeroed before the loops add to them or
                    // overwrite them.
                    FirstDoreh = 0.0M;
                    FirstDorehEnd = 0.0M;
                    FirstMojodi = 0.0M;
                    EndMojodi = 0.0M;
                    _LastPrice = 0.0M;

                    // The cut-off date for this path is again the one returned for SanadId 1.
                    System.DateTime sanaddate = m_SanadDA.GetSanadDateBySanadId(1);

                    Welvevik.WinUI.Forms.stiDataSet.ProductKardex_DataSet ds = new stiDataSet.ProductKardex_DataSet();
                    IList<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO> anbarid_productid = new List<Welvevik.MODEL.DTO.ProductId_AnbarIdDTO>();
                    switch (this._GroupType)
                    {
                        case 0:
                            // The pair list is built from the same clauses as on the other
                            // date-limited paths.
                            anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductMainGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ") ");
                            break;
                        case 1:
                            anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByProductSubGroupIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ") ");
                            break;
                        case 2:
                            anbarid_productid = m_Product_AnbarDA.FindProductIdAnbarIdSoodByOneProductIdDTO(" where (model <> '#*Not_Article*#')  AND (dbo.Product_Anbar.ProductId  = " + this._OneProductId + ") ");
                            break;
                    }

                    // Two passes can report progress, so the maximum is twice the pair count.
                    _MaxProgress = anbarid_productid.Count * 2;
                    int tt = 0;
                    bool startdatebeforesanad = false;
                    // A StartDate on or before sanaddate uses the PurchasePrice helper and skips
                    // the first FIFO loop.
                    if (this.m_CommonDA.ShamsiToMiladi(StartDate) <= sanaddate)
                    {
                        switch (this._GroupType)
                        {
                            case 0:
                                // The helper fills FirstDoreh and FirstDorehEnd through its out
                                // parameters.
                                GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                            case 1:
                                GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                            case 2:
                                GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                        }
                        // The flag lets the second loop narrow _MaxProgress to one pass.
                        startdatebeforesanad = true;
                    }
                    else
                    {
                        // First FIFO loop: find the pair's balance before StartDate, then value it
                        // against invoice rows dated before StartDate.
                        for (int j = 0; j < anbarid_productid.Count; j++)
                        {
                            // tt carries the last index into the second loop's progress values.
                            tt = j;
                            // A pending cancellation sets e.Cancel and stops the loop, keeping the
                            // FirstDoreh accumulated so far.
                            if (backgroundWorker1.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }
                            // The raw pair index is reported, against a maximum of twice the pair
                            // count.
                            backgroundWorker1.ReportProgress(tt);
                            int anbarid = anbarid_productid[j].AnbarId;
                            int productid = anbarid_productid[j].ProductId;
                            // pad provides FirstExist for the balance and FirstPurchasePrice for
                            // the layers not covered by invoice rows.
                            Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);


                            // A new DataSet per pair isolates each pair's rows.
                            ds = new stiDataSet.ProductKardex_DataSet();
                            var conString = SplashForm.ConStr;
                            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                            {
                                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                {
                                    myCommand.Connection = myConnection;
                                    myCommand.CommandType = System.Data.CommandType.Text;
                                    // The same placeholder balance columns as on the other paths.
                                    myCommand.CommandText = "SELECT   AnbarId, ProductId,  Varedeh  , Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    {
                                        myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                    }
                                    else
                                    {
                                        myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                    }
                                    // A strict < gives the balance before StartDate.
                                    myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <@InvoiceDate) ";
                                    switch (this._GroupType)
                                    {
                                        case 0:
                                            myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                            break;
                                        case 1:
                                            myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                            break;
                                        case 2:
                                            myCommand.CommandText += " AND (ProductId = @GroupId) ";
                                            break;
                                    }
                                    myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                    myCommand.Parameters.AddWithValue("@ProductId", productid);
                                    // StartDate is formatted with InvariantCulture so the slashes
                                    // survive any thread culture.
                                    myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                    myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                    try
                                    {
                                        myConnection.Open();
                                        using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                        {
                                            da.SelectCommand = myCommand;
                                            da.SelectCommand.CommandTimeout = 0;
                                            da.Fill(ds, "اطلاعات فاکتور");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }

                            // Here the balance is settled first and valued afterwards. The kardex
                            // rows determine only the quantity FirstMojodi, not its value.
                            int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                            // No rows and FirstExist 0 gives a zero quantity for this pair.
                            if ((m_CountRow == 0) && (pad.FirstExist == 0M))
                            {
                                FirstMojodi = 0.0M;
                            }
                            else if (m_CountRow == 0 && pad.FirstExist > 0 && pad.TheProduct.FirstPurchasePrice > 0)
                            {
                                // No movements with positive FirstExist and price makes FirstExist
                                // the quantity.
                                FirstMojodi = pad.FirstExist;
                            }
                            // With rows present, the same running balance is built, seeded from
                            // FirstExist.
                            if (m_CountRow > 0)
                            {
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                            }
                            // Carry-forward over the remaining rows; the last Mandeh becomes
                            // FirstMojodi.
                            for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                            {
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                {
                                    FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                }
                            }
                            // One row: the loop above is skipped, so row 0's Mandeh is the
                            // quantity.
                            if (m_CountRow == 1)
                            {
                                FirstMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            }

                            // mojodi is the quantity still to be valued, and shrinks as invoice
                            // rows are consumed.
                            decimal mojodi = FirstMojodi;
                            // Replaced by the DA result in the switch below.
                            System.Data.DataSet lastInvoices = new System.Data.DataSet();
                            switch (this._GroupType)
                            {
                                case 0:
                                    // The extra clause limits rows to invoices dated strictly
                                    // before StartDate and to the chosen main group. It begins
                                    // with AND, so it is written to follow an existing condition.
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductMainGroupId  = " + this._ProductMainGroupId + ")");
                                    break;
                                case 1:
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductSubGroupId  = " + this._ProductSubGroupId + ")");
                                    break;
                                case 2:
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <'" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.InvoiceItem.ProductId  = " + this._OneProductId + ")");
                                    break;
                            }
                            // With no invoice rows, the whole quantity is valued at
                            // FirstPurchasePrice; for example, 6 units at 20 add 120.
                            if (lastInvoices.Tables["Product"].Rows.Count == 0)
                            {
                                this.FirstDoreh = this.FirstDoreh + mojodi * pad.TheProduct.FirstPurchasePrice;
                            }
                            else
                            {
                                // Rows are consumed in the order the DataSet returns them. Each
                                // offers UnitFew units at UnitPrice less UnitDiscountValue per
                                // unit.
                                for (int k = 0; k < lastInvoices.Tables["Product"].Rows.Count; k++)
                                {
                                    System.Data.DataRow row = lastInvoices.Tables["Product"].Rows[k];
                                    // A row that fits within the remaining quantity is taken
                                    // whole.
                                    if (mojodi >= System.Convert.ToDecimal(row["UnitFew"]))
                                    {
                                        mojodi = mojodi - System.Convert.ToDecimal(row["UnitFew"]);
                                        // Adds UnitFew × UnitPrice − UnitFew × UnitDiscountValue.
                                        // With UnitFew 5, UnitPrice 10 and discount 1, that is 45,
                                        // and mojodi falls from 12 to 7.
                                        this.FirstDoreh = this.FirstDoreh + System.Convert.ToDecimal(row["UnitFew"]) * System.Convert.ToDecimal(row["UnitPrice"]) - System.Convert.ToDecimal(row["UnitFew"]) * System.Convert.ToDecimal(row["UnitDiscountValue"]);
                                    }
                                    else
                                    {
                                        // A row larger than the remainder is taken in part; with
                                        // mojodi 3, UnitPrice 7 and discount 0, 21 is added. For
                                        // rows 5@10−1, 4@8 and 6@7 against 12 units, the total is
                                        // 45 + 32 + 21 = 98.
                                        this.FirstDoreh = this.FirstDoreh + mojodi * System.Convert.ToDecimal(row["UnitPrice"]) - mojodi * System.Convert.ToDecimal(row["UnitDiscountValue"]);
                                        // Subtracting the full UnitFew drives mojodi to or below
                                        // zero (3 − 6 = −3), so the leftover check below adds
                                        // nothing. The break then ends the walk.
                                        mojodi = mojodi - System.Convert.ToDecimal(row["UnitFew"]);
                                        break;
                                    }
                                }
                                // If the rows ran out first, the remaining quantity is valued at
                                // FirstPurchasePrice. With 12 units and a single 5-unit row, 7
                                // units are valued this way.
                                if (mojodi > 0)
                                {
                                    this.FirstDoreh = this.FirstDoreh + mojodi * pad.TheProduct.FirstPurchasePrice;
                                }
                            }
                            // Both references are dropped per pair; the next pair builds new ones.
                            ds = null;
                            lastInvoices = null;
                        }
                    }

                    // Cleared so the EndDate pass starts from zero after a possible helper call.
                    FirstDorehEnd = 0.0M;
                    // The EndDate cut-off test for the FIFO path.
                    if (this.m_CommonDA.ShamsiToMiladi(EndDate) <= sanaddate)
                    {
                        switch (this._GroupType)
                        {
                            case 0:
                                // This helper call reassigns FirstDoreh as well as FirstDorehEnd.
                                GetFirstDorehByProductMainGroupIdPurchasePrice(_ProductMainGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                            case 1:
                                GetFirstDorehByProductSubGroupIdPurchasePrice(_ProductSubGroupId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                            case 2:
                                GetFirstDorehByOneProductIdPurchasePrice(_OneProductId, out  FirstDoreh, out  FirstDorehEnd);
                                break;
                        }
                    }
                    else
                    {
                        // When the first loop was skipped, progress spans a single pass.
                        if (startdatebeforesanad)
                        {
                            _MaxProgress = anbarid_productid.Count;
                        }

                        // Second FIFO loop: the balance up to and including EndDate, valued
                        // against invoice rows dated up to EndDate, accumulates into
                        // FirstDorehEnd.
                        for (int j = 0; j < anbarid_productid.Count; j++)
                        {
                            if (backgroundWorker1.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }
                            // Continues the progress count from the first loop's last index.
                            backgroundWorker1.ReportProgress(tt+j);
                            int anbarid = anbarid_productid[j].AnbarId;
                            int productid = anbarid_productid[j].ProductId;
                            // FirstExist seeds the closing balance again.
                            Welvevik.MODEL.DATA.Product_AnbarDATA pad = m_Product_AnbarDA.GetByAnbarIdProductIdByDapper(anbarid, productid);


                            ds = new stiDataSet.ProductKardex_DataSet();

                            var conString = SplashForm.ConStr;
                            using (System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString))
                            {
                                using (System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand())
                                {
                                    myCommand.Connection = myConnection;
                                    myCommand.CommandType = System.Data.CommandType.Text;
                                    // The select includes InvoiceDate, along with the 0.0
                                    // placeholders for the balance columns.
                                    myCommand.CommandText = "SELECT   AnbarId, ProductId, InvoiceDate,  Varedeh ,  Sadereh  , PhiVaredeh, PhiKolVaredeh, PhiSadereh, PhiKolSadereh ,0.0 AS Mandeh, 0.0 AS PhiMandeh, 0.0 AS PhiKolMandeh ";
                                    if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                    {
                                        myCommand.CommandText += " FROM         dbo.ProductKardexAllArea ";
                                    }
                                    else
                                    {
                                        myCommand.CommandText += " FROM         dbo.ProductKardexAll ";
                                    }
                                    // <= brings movements dated on EndDate into this balance.
                                    myCommand.CommandText = myCommand.CommandText + " where  ( ExpenseCenterId = 0 ) AND  ( AnbarId= @AnbarId) AND ( ProductId=@ProductId) AND( InvoiceDate <=@InvoiceDate) ";
                                    switch (this._GroupType)
                                    {
                                        case 0:
                                            myCommand.CommandText += " AND (ProductMainGroupId = @GroupId) ";
                                            break;
                                        case 1:
                                            myCommand.CommandText += " AND (ProductSubGroupId = @GroupId) ";
                                            break;
                                        case 2:
                                            myCommand.CommandText += " AND (ProductId = @GroupId) "; 
                                            break;
                                    }
                                    myCommand.CommandText += " ORDER BY AnbarId, ProductId,InvoiceDate, TimeUser";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@AnbarId", anbarid);
                                    myCommand.Parameters.AddWithValue("@ProductId", productid);
                                    // EndDate is converted and formatted as in the other passes.
                                    myCommand.Parameters.AddWithValue("@InvoiceDate", m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));
                                    myCommand.Parameters.AddWithValue("@GroupId", this._GroupType == 0 ? (object)_ProductMainGroupId : this._GroupType == 1 ? (object)_ProductSubGroupId : (object)_OneProductId);

                                    try
                                    {
                                        myConnection.Open();
                                        using (var da = new System.Data.SqlClient.SqlDataAdapter(myCommand))
                                        {
                                            da.SelectCommand = myCommand;
                                            da.SelectCommand.CommandTimeout = 0;
                                            da.Fill(ds, "اطلاعات فاکتور");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "خطا  ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }


                            // The same case split as the opening FIFO pass, this time setting
                            // EndMojodi.
                            int m_CountRow = ds.Tables["اطلاعات فاکتور"].Rows.Count;
                            // No rows and FirstExist 0 gives a zero closing quantity.
                            if ((m_CountRow == 0) && (pad.FirstExist == 0M))
                            {
                                EndMojodi = 0.0M;
                            }
                            else if (m_CountRow == 0 && pad.FirstExist > 0 && pad.TheProduct.FirstPurchasePrice > 0)
                            {
                                // No movements with positive FirstExist and price: FirstExist is
                                // the closing quantity.
                                EndMojodi = pad.FirstExist;
                            }
                            // With rows, row 0 seeds the balance from FirstExist.
                            if (m_CountRow > 0)
                            {
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"] = (pad.FirstExist + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Sadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiSadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["PhiMandeh"])).ToString();
                            }
                            // Carry-forward; the last Mandeh becomes EndMojodi.
                            for (int i = 1; i < ds.Tables["اطلاعات فاکتور"].Rows.Count; i++)
                            {
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i - 1]["Mandeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Varedeh"]) - System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Sadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiVaredeh"]) + System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiSadereh"])).ToString();
                                ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiKolMandeh"] = (System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]) * System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["PhiMandeh"])).ToString();
                                if (i == ds.Tables["اطلاعات فاکتور"].Rows.Count - 1)
                                {
                                    EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[i]["Mandeh"]);
                                }
                            }
                            // The one-row case takes row 0's Mandeh.
                            if (m_CountRow == 1)
                            {
                                EndMojodi = System.Convert.ToDecimal(ds.Tables["اطلاعات فاکتور"].Rows[0]["Mandeh"]);
                            }

                            // mojodi starts at EndMojodi and is consumed by the layer walk below.
                            decimal mojodi = EndMojodi;
                            System.Data.DataSet lastInvoices = new System.Data.DataSet();
                            switch (this._GroupType)
                            {
                                case 0:
                                    // Layer rows use InvoiceDate <= EndDate, matching the
                                    // inclusive balance query of this pass.
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductMainGroupId  = " + this._ProductMainGroupId + ")");
                                    break;
                                case 1:
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.ProductSubGroup.ProductSubGroupId  = " + this._ProductSubGroupId + ")");
                                    break;
                                case 2:
                                    lastInvoices = m_Product_AnbarDA.LastInvoiceKForFIFOProductGrouped(anbarid, productid, " AND( dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.InvoiceItem.ProductId  = " + this._OneProductId + ")");
                                    break;
                            }
                            // No invoice rows: the whole closing quantity is valued at
                            // FirstPurchasePrice.
                            if (lastInvoices.Tables["Product"].Rows.Count == 0)
                            {
                                // For example, 9 units at 15 add 135 to FirstDorehEnd.
                                this.FirstDorehEnd = this.FirstDorehEnd + mojodi * pad.TheProduct.FirstPurchasePrice;
                            }
                            else
                            {
                                // Rows are walked in returned order, exactly as in the opening
                                // pass.
                                for (int k = 0; k < lastInvoices.Tables["Product"].Rows.Count; k++)
                                {
                                    System.Data.DataRow row = lastInvoices.Tables["Product"].Rows[k];
                                    // A row that fits within the remaining quantity is consumed
                                    // whole.
                                    if (mojodi >= System.Convert.ToDecimal(row["UnitFew"]))
                                    {
                                        mojodi = mojodi - System.Convert.ToDecimal(row["UnitFew"]);
                                        // Adds the row's full quantity at UnitPrice less
                                        // UnitDiscountValue; for example, 4 × (8 − 0.5) = 30.
                                        this.FirstDorehEnd = this.FirstDorehEnd + System.Convert.ToDecimal(row["UnitFew"]) * System.Convert.ToDecimal(row["UnitPrice"]) - System.Convert.ToDecimal(row["UnitFew"]) * System.Convert.ToDecimal(row["UnitDiscountValue"]);
                                    }
                                    else
                                    {
                                        // A partial row values only the remaining quantity, then
                                        // stops the walk.
                                        this.FirstDorehEnd = this.FirstDorehEnd + mojodi * System.Convert.ToDecimal(row["UnitPrice"]) - mojodi * System.Convert.ToDecimal(row["UnitDiscountValue"]);
                                        mojodi = mojodi - System.Convert.ToDecimal(row["UnitFew"]);
                                        break;
                                    }
                                }
                                // A positive remainder means the rows did not cover the balance.
                                if (mojodi > 0)
                                {
                                    // That remainder is valued at the product's FirstPurchasePrice
                                    // and added to FirstDorehEnd.
                                    this.FirstDorehEnd = this.FirstDorehEnd + mojodi * pad.TheProduct.FirstPurchasePrice;
                                }
                            }
                            // Per-pair references are dropped before the next pair.
                            ds = null;
                            lastInvoices = null;
                        }
                    }


                    // Date-bounded invoice sums for the FIFO path, identical in form to the other
                    // date-limited paths.
                    KoleForosh = 0.0M;
                    decimal Forosh = 0.0M;
                    decimal Forosh_TakhofifAdi = 0.0M;
                    decimal Forosh_TakhofifEzafe = 0.0M;
                    KoleKharid = 0.0M;
                    decimal Kharid = 0.0M;
                    decimal Kharid_TakhofifAdi = 0.0M;
                    decimal Kharid_TakhofifEzafe = 0.0M;
                    switch (this._GroupType)
                    {
                        case 0:
                            // F total within StartDate to EndDate, inclusive at both ends.
                            KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // Example: F 1200, Y 200, F discounts 30 and Y discounts 20 give
                            // KoleForosh = 950.
                            KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                            KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductMainGroupId = " + this._ProductMainGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // KoleKharid is K minus X minus both discount sums within the range.
                            KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                            break;
                        case 1:
                            // Subgroup case: the subgroup id goes into the ProductSubGroupId
                            // condition here as well.
                            KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // The subgroup figures reduce by the same four-term subtraction.
                            KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                            KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductMainGroupId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND(dbo.ProductSubGroup.ProductSubGroupId = " + this._ProductSubGroupId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // Net KoleKharid for the subgroup within the range.
                            KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                            break;
                        case 2:
                            // Single product: ProductId sum methods with the InvoiceItem.ProductId
                            // condition and inclusive date bounds.
                            KoleForosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'F') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Forosh_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'Y') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // Net KoleForosh for the product; a negative value is kept unchanged.
                            KoleForosh = KoleForosh - Forosh - Forosh_TakhofifAdi - Forosh_TakhofifEzafe;

                            KoleKharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid = m_InvoiceDA.RETSumTotalPriceSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifAdi = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'K') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            Kharid_TakhofifEzafe = m_InvoiceDA.RETSumDiscountValueSoodByProductId("WHERE  (dbo.Invoice.InvoiceType = 'X') AND (dbo.InvoiceItem.ProductId = " + this._OneProductId + ")" + " AND (dbo.Invoice.InvoiceDate >= '" + m_CommonDA.ShamsiToMiladi(StartDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "')  AND (dbo.Invoice.InvoiceDate <= '" + m_CommonDA.ShamsiToMiladi(EndDate).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "') ");
                            // Net KoleKharid for the product. This completes the FIFO path and the
                            // handler.
                            KoleKharid = KoleKharid - Kharid - Kharid_TakhofifAdi - Kharid_TakhofifEzafe;
                            break;
                    }

                }

            }
    }
}
