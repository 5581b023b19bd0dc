/*
 * Holds one Resid record that links a customer, a pre-invoice line, an invoice and a user by id.
 * Each link also has an object of that type, created on first read and kept after that. Ids and
 * objects are independent, so setting InvoiceId leaves TheInvoice as it was.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class PreInvoiceResidDATA
    {
        private CustomerData _theCustomer;
        private PreInvoiceItemDATA _thePreInvoiceItem;
        private InvoiceData _theInvoice;
        private UserDATA _theUser;

        public int PreInvoiceResidId { get; set; }
        public int CustomerId { get; set; }
        public CustomerData TheCustomer { get => _theCustomer == null? _theCustomer = new CustomerData(): _theCustomer; set => _theCustomer = value; }
        public int PreInvoiceResidNumber { get; set; }
        /// <summary>
        /// Defaults to '\0' until set, and no values are checked here.
        /// </summary>
        public char ResidType { get; set; }
        public long PreInvoiceItemId { get; set; }
        public PreInvoiceItemDATA ThePreInvoiceItem { get => _thePreInvoiceItem == null? _thePreInvoiceItem = new PreInvoiceItemDATA(): _thePreInvoiceItem; set => _thePreInvoiceItem = value; }
        public decimal Few { get; set; }
        public decimal Price { get; set; }
        public DateTime PreInvoiceResidDate { get; set; }
        public string PreInvoiceResidTime { get; set; }
        public int InvoiceId { get; set; }
        public InvoiceData TheInvoice { get => _theInvoice == null? _theInvoice = new InvoiceData() : _theInvoice; set => _theInvoice = value; }
        public int UserId { get; set; }
        public UserDATA TheUser { get => _theUser == null? _theUser = new UserDATA() : _theUser; set => _theUser = value; }
    }
}
