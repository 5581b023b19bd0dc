/*
 * A scale invoice header with two numbers, an RFID string and its detail lines. The detail list is
 * created empty on first read. This class does not set each detail's InvoiceHeaderId from Id.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class RadinScale_MKIIInvoiceHeaderDATA
    {
        private IList<RadinScale_MKIIInvoiceDetailDATA> _theMKIIInvoiceDetailList;

        public int Id { get; set; }
        public int InvoiceNo { get; set; }
        public int InvoiceSerialNo { get; set; }
        public string RFID { get; set; }
        public IList<RadinScale_MKIIInvoiceDetailDATA> TheMKIIInvoiceDetailList
        {
            get { if (_theMKIIInvoiceDetailList == null) { _theMKIIInvoiceDetailList = new List<RadinScale_MKIIInvoiceDetailDATA>(); } return _theMKIIInvoiceDetailList; }
            set { _theMKIIInvoiceDetailList = value; }
        }
    }
}
