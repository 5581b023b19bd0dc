/*
 * Describes one serial entry for a product in an AnbarId: a ShenasehRahgiri string, a description,
 * two flags, a timestamp and a lazily created list of invoice item links. The Display attributes
 * from System.ComponentModel.DataAnnotations give three properties their shown labels.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class Product_SerialDATA
    {
        private int _Product_SerialId;
        private int _AnbarId;
        private int _ProductId;
        private string _ProductSerial;
        private string _Description;
        /// <summary>
        /// IsBlock and IsActive are independent bools that both start false.
        /// </summary>
        private bool _IsBlock;
        private bool _IsActive;
        private byte[] _myTimeStamp;
        private List<Product_Serial_InvoiceDATA> _theProduct_Serial_Invoice;

        public int Product_SerialId
        {
            get { return _Product_SerialId; }
            set { _Product_SerialId = value; }
        }
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        [Display(Name = "سریال کالا")]
        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }
        /// <summary>
        /// Unlike the other strings, this is an auto-property with no explicit backing field; it
        /// starts null.
        /// </summary>
        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri { get; set; }
        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public bool IsBlock
        {
            get { return _IsBlock; }
            set { _IsBlock = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }
        public List<Product_Serial_InvoiceDATA> TheProduct_Serial_Invoice
        {
            // Creates a new empty list once when the field is null, then returns that same list.
            // Items added through the getter stay on this object.
            get { if (_theProduct_Serial_Invoice == null) { _theProduct_Serial_Invoice = new List<Product_Serial_InvoiceDATA>(); } return _theProduct_Serial_Invoice; }
            set { _theProduct_Serial_Invoice = value; }
        }
    }
}
