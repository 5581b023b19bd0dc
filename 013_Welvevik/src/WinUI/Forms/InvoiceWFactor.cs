using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The invoice InvoiceWForm's record navigator (InvoiceWForm.UpdateData) shows: its code, date and
    /// state, the charge, discount, tax, cost and installation on the whole invoice, the paid
    /// amounts and its product lines. A null percent means the invoice has no such line.
    /// </summary>
    public class InvoiceWFactor
    {
        public string Code { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string InvoiceTime { get; set; }
        /// <summary>"prs" blocks changing the invoice type and the cash and card payments.</summary>
        public string State { get; set; }
        public decimal? ChargePercent { get; set; }
        public decimal ChargeAmount { get; set; }
        public decimal? DiscountPercent { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal? TaxPercent { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal? CostAmount { get; set; }
        public decimal? InstallAmount { get; set; }
        /// <summary>Sum of the product lines after their own discounts.</summary>
        public decimal Summ_Invoice { get; set; }
        public decimal Summ_Payable { get; set; }
        /// <summary>All that was paid; Summ_CAS is its cash part.</summary>
        public decimal Summ_Paid { get; set; }
        public decimal Summ_CAS { get; set; }
        public List<InvoiceWFactorProduct> InvoiceProduct { get; set; } = new List<InvoiceWFactorProduct>();

        /// <summary>
        /// Recomputes the totals from the lines: each line is count times price less its discount
        /// percent; a set charge or discount percent is taken of that sum and a set tax percent of
        /// the sum with charge and discount; payable adds cost and installation.
        /// </summary>
        public void CalculateFactor()
        {
            Summ_Invoice = InvoiceProduct.Sum(p => p.Count * p.PriceA * (100M - p.DiscountPercent) / 100M);
            if (ChargePercent != null)
                ChargeAmount = Summ_Invoice * ChargePercent.Value / 100M;
            if (DiscountPercent != null)
                DiscountAmount = Summ_Invoice * DiscountPercent.Value / 100M;
            if (TaxPercent != null)
                TaxAmount = (Summ_Invoice + ChargeAmount - DiscountAmount) * TaxPercent.Value / 100M;
            Summ_Payable = Summ_Invoice + ChargeAmount - DiscountAmount + TaxAmount + (CostAmount ?? 0M) + (InstallAmount ?? 0M);
        }
    }
}
