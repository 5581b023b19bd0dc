/*
 * Holds one invoice row for a selection list: invoice id, number, date, total and customer contact
 * details, each read and written through a plain property with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
   public class SelectInvoiceYFromDriverDTO
    {
        private int _InvoiceId;
        private int _InvoiceNumber;
        private DateTime _InvoiceDate;
        private decimal _TotalPrice;
        private string _CustomerName;
        private string _OfficeTel;
        private string _OfficeMobile;
        private string _Address;
        /// <summary>
        /// IsSelect starts as false, so a new row is unselected until a caller sets it; nothing in
        /// this class changes it.
        /// </summary>
        private bool _IsSelect;

        public int InvoiceId {get => _InvoiceId; set => _InvoiceId = value;}
        public int InvoiceNumber {get => _InvoiceNumber; set => _InvoiceNumber = value;}
        public DateTime InvoiceDate {get => _InvoiceDate; set => _InvoiceDate = value;}
        public decimal TotalPrice {get => _TotalPrice; set => _TotalPrice = value;}
        public string CustomerName {get => _CustomerName; set => _CustomerName = value;}
        public string OfficeTel {get => _OfficeTel; set => _OfficeTel = value;}
        public string OfficeMobile {get => _OfficeMobile; set => _OfficeMobile = value;}
        public string Address {get => _Address; set => _Address = value;}
        public bool IsSelect {get => _IsSelect; set => _IsSelect = value;}
    }
}
