/*
 * Same shape as the invoice selection row, but keyed by pre-invoice id, number and date. Every
 * property passes straight through to its private field, so values are neither validated nor
 * derived.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SelectPreInvoiceForDriverDTO
    {
        private int _PreInvoiceId;
        private int _PreInvoiceNumber;
        private DateTime _PreInvoiceDate;
        private decimal _TotalPrice;
        private string _CustomerName;
        private string _OfficeTel;
        private string _OfficeMobile;
        private string _Address;
        /// <summary>
        /// Defaults to false, so rows begin unselected; TotalPrice likewise starts at 0 and is
        /// never computed here.
        /// </summary>
        private bool _IsSelect;

        public int PreInvoiceId {get => _PreInvoiceId; set => _PreInvoiceId = value;}
        public int PreInvoiceNumber {get => _PreInvoiceNumber; set => _PreInvoiceNumber = value;}
        public DateTime PreInvoiceDate { get => _PreInvoiceDate; set => _PreInvoiceDate = value; }
        public decimal TotalPrice {get => _TotalPrice; set => _TotalPrice = value;}
        public string CustomerName {get => _CustomerName; set => _CustomerName = value; }
        public string OfficeTel {get => _OfficeTel; set => _OfficeTel = value;}
        public string OfficeMobile {get => _OfficeMobile; set => _OfficeMobile = value;}
        public string Address {get => _Address; set => _Address = value;}
        public bool IsSelect {get => _IsSelect; set => _IsSelect = value;}
    }
}
