/*
 * Holds one total record and its detail lines. Amounts, counters and ids are ints, the sale moment
 * is held both as a DateTime and as a separate SaleTime string, and the children are a list of
 * MizanNetDetailDATA. The detail list is created on first read, so callers can add lines without
 * allocating it, while the setter can still replace the list.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class MizanNetTotalDATA
    {
        private int _TotalID; public int TotalID { get { return _TotalID; } set { _TotalID = value; } }
        private int _ReceiptNo; public int ReceiptNo { get { return _ReceiptNo; } set { _ReceiptNo = value; } }
        private string _TotalBarcode; public string TotalBarcode { get { return _TotalBarcode; } set { _TotalBarcode = value; } }
        private int _NTrans; public int NTrans { get { return _NTrans; } set { _NTrans = value; } }
        /// <summary>
        /// All amount fields are int, so a fractional value must be scaled or rounded before it is
        /// stored here.
        /// </summary>
        private int _SubDiscAmt; public int SubDiscAmt { get { return _SubDiscAmt; } set { _SubDiscAmt = value; } }
        private int _DiscAmt; public int DiscAmt { get { return _DiscAmt; } set { _DiscAmt = value; } }
        private int _AmtOfATax; public int AmtOfATax { get { return _AmtOfATax; } set { _AmtOfATax = value; } }
        private int _PriceWTax; public int PriceWTax { get { return _PriceWTax; } set { _PriceWTax = value; } }
        private int _AmtOfVTax; public int AmtOfVTax { get { return _AmtOfVTax; } set { _AmtOfVTax = value; } }
        /// <summary>
        /// SaleDateTime and SaleTime are separate fields; nothing here keeps them consistent, so
        /// code that fills one has to set the other itself.
        /// </summary>
        private DateTime _SaleDateTime; public DateTime SaleDateTime { get { return _SaleDateTime; } set { _SaleDateTime = value; } }
        private string _SaleTime; public string SaleTime { get { return _SaleTime; } set { _SaleTime = value; } }
        private int _ClerkNo; public int ClerkNo { get { return _ClerkNo; } set { _ClerkNo = value; } }
        private int _ScaleID; public int ScaleID { get { return _ScaleID; } set { _ScaleID = value; } }
        /// <summary>
        /// If the field is null, reading TheMizanNetDetail creates and stores an empty List, so the
        /// getter never returns null. Assigning null only resets the field, and a new list is built
        /// on the next read.
        /// </summary>
        private IList<MizanNetDetailDATA> _theMizanNetDetail; public IList<MizanNetDetailDATA> TheMizanNetDetail { get { if (_theMizanNetDetail == null) { _theMizanNetDetail = new List<MizanNetDetailDATA>(); } return _theMizanNetDetail; } set { _theMizanNetDetail = value; } }
    }
}
