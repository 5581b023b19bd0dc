/*
 * Shows an invoice's state in the form's editors and brackets data updates with a wait dialog.
 * UpdateButtons copies header fields, works out document-level percentages from amounts,
 * recalculates the invoice unless the invoice-types button carries a Tag, then shows totals and
 * enables actions by state and payable amount. BeginUpdateData and EndUpdateData share the frmWait
 * flag, so a wait dialog is requested at most once per update and closed only if it was requested.
 * EndUpdateData also copies the first two product lines into fixed editors and rebinds the binding
 * sources.
 */
namespace Welvevik.WinUI.Forms {
    using Welvevik.MODEL.DATA;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class InvoiceWForm : MySimpleBasedSizableForm {
        /// <summary>
        /// The single invoice object that every method here reads from and binds to.
        /// </summary>
        private InvoiceWFactor invoice = new InvoiceWFactor();
        /// <summary>
        /// Only its Discount is used here, and only when the form is not in edit mode.
        /// </summary>
        private InvoiceWTemplate invoiceTemplate = new InvoiceWTemplate();
        /// <summary>
        /// True while a wait dialog requested by BeginUpdateData has not yet been closed.
        /// </summary>
        private bool frmWait;
        static InvoiceWForm() {
        }

        public override void UpdateButtons() {
            this.deCode_Sanad.EditValue = this.invoice.Code;
            this.dtReg_Sanad.EditValue = this.invoice.InvoiceDate;
            this.dtWhen_Sanad.EditValue = this.invoice.InvoiceTime;
            this.barButtonItem_InvoiceTypes.Enabled = this.invoice.State != "prs";
            this.deAvail_Amount.EditValue = this.invoice.State == "prs";
            this.deTotalAvail_Amount.EditValue = this.invoice.State == "prs";
            if (base.edit) {
                // The percentage is derived from the stored amount over Summ_Payable;
                // ChargePercent is only checked for null. For example, an amount of 150 on a
                // payable of 1000 gives 15.00. A zero payable gives 0 and avoids dividing by zero.
                this.sePercent_PishAzSanad.EditValue = (this.invoice.ChargePercent == null || this.invoice.Summ_Payable == 0M) ? 0M : (Math.Round((decimal)((decimal)(this.invoice.ChargeAmount) * 100M / this.invoice.Summ_Payable), 2));
                this.seAmount_PishAzSanad.EditValue = (this.invoice.ChargePercent == null) ? 0M : this.invoice.ChargeAmount;
                this.sePercent_TakhfifSanad.EditValue = (this.invoice.DiscountPercent == null || this.invoice.Summ_Payable == 0M) ? 0M : Math.Round((decimal)((decimal)(this.invoice.DiscountAmount) * 100M / this.invoice.Summ_Payable), 2);
                this.seAmount_TakhfifSanad.EditValue = (this.invoice.DiscountPercent == null) ? 0M : this.invoice.DiscountAmount;
                this.sePercent_MaliyatSanad.EditValue = (this.invoice.TaxPercent == null || this.invoice.Summ_Payable == 0M) ? 0M : Math.Round((decimal)((decimal)(this.invoice.TaxAmount) * 100M / this.invoice.Summ_Payable), 2);
                this.seAmount_MaliyatSanad.EditValue = (this.invoice.TaxPercent == null) ? 0M : this.invoice.TaxAmount;
                this.seAmount_CostAmalyat.EditValue = (this.invoice.CostAmount == null) ? 0M : this.invoice.CostAmount;
                this.seAmount_CostHamlVNasb.EditValue = (this.invoice.InstallAmount == null) ? 0M : this.invoice.InstallAmount;
            }
            // A non-null Tag skips CalculateFactor, so the totals below show the stored values.
            if (this.barButtonItem_InvoiceTypes.Tag == null)
                this.invoice.CalculateFactor();

            // Outside edit mode, the template discount is added back. For example, an invoice sum
            // of 900 with a template discount of 100 shows 1000.
            this.deSumm_SumKalaha.EditValue = this.invoice.Summ_Invoice + (!this.edit ? this.invoiceTemplate.Discount : 0M);
            this.deSumm_PishAzSanad.EditValue = this.invoice.ChargeAmount;
            this.deSumm_TakhfifSanad.EditValue = this.invoice.DiscountAmount;
            this.deSumm_PaidTot.EditValue = this.invoice.Summ_Paid;
            this.deSumm_Paid.EditValue = this.invoice.Summ_CAS;
            this.deSumm_MaliyatSanad.EditValue = this.invoice.TaxAmount;
            // The remaining balance is payable minus paid, for example 1000 − 400 = 600. It can go
            // negative if the invoice is overpaid.
            this.deAmount_Mande.EditValue = this.invoice.Summ_Payable - this.invoice.Summ_Paid;
            // These three items are enabled only when the payable amount is strictly positive.
            this.bbi_ETP.Enabled = this.bbi_ELP.Enabled = this.bsi_Elp_Ebrs.Enabled = this.invoice.Summ_Payable > 0M;
            this.barButtonItem_CAS.Enabled = this.barButtonItem_CAR.Enabled = this.barButtonItem_CAW.Enabled = this.barButtonItem_POS.Enabled = (this.invoice.State != "prs");
            // Clears the flag without closing a dialog, so a later EndUpdateData will not call
            // CloseWaitForm.
            this.frmWait = false;

        }
        public override void InitNavigator() {
            base.InitNavigator();
        }
        public override void BeginUpdateData() {
            if (!this.frmWait) {
                // The dialog is shown through an asynchronous delegate call, so this method
                // returns without waiting for it. The flag stops a second dialog while one is
                // pending.
                new Action<DateTime>(MyWaitDlg.ShowWaitForm).BeginInvoke(DateTime.Now, null, null);
                this.frmWait = true;
            }
        }

        public override void EndUpdateData() {
            if (this.frmWait) {
                MyWaitDlg.CloseWaitForm(DateTime.Now);
                this.frmWait = false;
            }
            
            // Items 0 and 1 are mirrored into fixed fields; an item the invoice lacks leaves its
            // fields empty.
            this.seNameKala1.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(0)?.ProductAnbar_Data.TheProduct.ProductName;
            this.seCodeKala1.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(0)?.ProductAnbar_Data.TheProduct.Code;
            this.seAmount1.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(0)?.Count;
            this.seOff1.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(0)?.DiscountPercent;
            this.sePriceSell1.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(0)?.PriceA;

            this.seNameKala2.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(1)?.ProductAnbar_Data.TheProduct.ProductName;
            this.seCodeKala2.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(1)?.ProductAnbar_Data.TheProduct.Code;
            this.seAmount2.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(1)?.Count;
            this.seOff2.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(1)?.DiscountPercent;
            this.sePriceSell2.EditValue = this.invoice.InvoiceProduct.ElementAtOrDefault(1)?.PriceA;


            // Rebinding comes last, so the grids reflect the invoice after the fields above are
            // set.
            this.SetProductDatasource();
       }

        private void SetProductDatasource() {
            // Binds the product lines to the same list that was indexed above for the fixed
            // fields.
            this.bsiProductAnbar.DataSource = this.invoice.InvoiceProduct;
            this.bsiFactor.DataSource = this.invoice;
        }
    }
}
