/*
 * Records one use of a discount code: the code item and customer ids, amounts before and after
 * discount, branch, user, date and time of use, invoice ids, start date and time, Bed, Bes and
 * Mandeh, product, Maliat and Avarez totals, and its item lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class DiscountCodeFinalDapperDATA
    {

        public long DiscountCodeFinalId { get; set; }

        public long DiscountCodeItemId { get; set; }

        public int DiscountCodeCusomerId { get; set; }

        public decimal TotalPriceBeforeDiscount { get; set; }

        /// <summary>
        /// DiscountByPercent, DiscountPercent and DiscountValue are independent fields; the class
        /// neither chooses between them nor computes TotalPriceAfterDiscount from them.
        /// </summary>
        public bool DiscountByPercent { get; set; }

        public decimal DiscountPercent { get; set; }

        public decimal DiscountValue { get; set; }

        public decimal TotalPriceAfterDiscount { get; set; }

        public string UsedBranchSerial { get; set; }

        public string UsedUserName { get; set; }

        public DateTime UsedDate { get; set; }

        public string UsedTime { get; set; }

        public int InvoiceId { get; set; }

        public int SpeedInvoiceId { get; set; }

        public DateTime StartDate { get; set; }

        public string StartTime { get; set; }

        public decimal Bed { get; set; }

        public decimal Bes { get; set; }

        public decimal Mandeh { get; set; }

        public string Description { get; set; }

        public decimal TotalProduct { get; set; }

        public decimal SumMaliat { get; set; }

        public decimal SumAvarez { get; set; }


        /// <summary>
        /// Auto-property, null until assigned; nothing checks that each item's DiscountCodeFinalId
        /// equals this row's id.
        /// </summary>
        public List<DiscountCodeFinalItemDapperDATA> TheDiscountCodeFinalItem { get; set; }

    }
}
