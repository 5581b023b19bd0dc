/*
 * Pairs an InvoiceId with a CustomerName through get/set properties. The field is declared Int32
 * and exposed as int, which is the same type, so no conversion happens.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceVasetehDTO
    {
        private Int32 _InvoiceId;
        private string _CustomerName;

        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                _InvoiceId = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                _CustomerName = value;
            }
        }
    }
}
