/*
 * Holds one scale sale record: Date and Amount as strings, Int32 receipt, scale, item, unit price
 * and receipt line numbers, and the two single-char codes ItemType and Type. Int32 and Char are
 * the same types as int and char, so the mixed spellings change nothing.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class DibalScaleSalesDATA
    {
        private String _Date;
        private Int32 _Receipt;
        private Int32 _ScaleNo;
        private Int32 _ItemCode;
        /// <summary>
        /// Char fields hold '\0' on a new object until they are set.
        /// </summary>
        private char  _ItemType;
        private Int32 _UnitPrice;
        private Char  _Type;
        private Int32 _ReceiptLine;
        /// <summary>
        /// Amount is text, not a number, so any parsing and its format rules belong to the code
        /// that reads it.
        /// </summary>
        private String _Amount;
//-------------------------------------
public String Date
{
    get { return _Date; }
    set { _Date = value; }
}
//-------------------------------------
public Int32 Receipt
{
    get { return _Receipt; }
    set { _Receipt = value; }
}
//-------------------------------------
public Int32 ScaleNo
{
    get { return _ScaleNo; }
    set { _ScaleNo = value; }
}
//-------------------------------------
public Int32 ItemCode
{
    get { return _ItemCode; }
    set { _ItemCode = value; }
}
//-------------------------------------
public char ItemType
{
    get { return _ItemType; }
    set { _ItemType = value; }
}
//-------------------------------------
public Int32 UnitPrice
{
    get { return _UnitPrice; }
    set { _UnitPrice = value; }
}
//-------------------------------------
public char Type
{
    get { return _Type; }
    set { _Type = value; }
}
//-------------------------------------
public Int32 ReceiptLine
{
    get { return _ReceiptLine; }
    set { _ReceiptLine = value; }
}
//-------------------------------------
public String Amount
{
    get { return _Amount; }
    set { _Amount = value; }
}
        
               
    }
}
