/*
 * Gathers the settings for one CustomerMoien print: the customer, a date range, a sanad number
 * range, a display mode, a number font and a set of bool options. Every property reads and writes
 * its own private field without checks. The only exception is theCustomer, which creates an empty
 * CustomerData on first read when none was set. Nothing here ties the flags together or checks
 * that either range runs in order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Welvevik.MODEL.DATA
{
    public class CustomerMoienPrintDATA
    {
        /// <summary>
        /// Every bool option defaults to false, so a new instance has all of them off until set.
        /// </summary>
        private bool _SharhEKoleSanad;
        public bool SharhEKoleSanad
        {
            get
            {
                return _SharhEKoleSanad;
            }
            set
            {
                _SharhEKoleSanad = value;
            }
        }

        private bool _ProgramSharh;
        public bool ProgramSharh
        {
            get
            {
                return _ProgramSharh;
            }
            set
            {
                _ProgramSharh = value;
            }
        }

        private bool _InvoiceWithoutDiscount;
        public bool InvoiceWithoutDiscount
        {
            get
            {
                return _InvoiceWithoutDiscount;
            }
            set
            {
                _InvoiceWithoutDiscount = value;
            }
        }

        private bool _MoienWithProduct;
        public bool MoienWithProduct
        {
            get
            {
                return _MoienWithProduct;
            }
            set
            {
                _MoienWithProduct = value;
            }
        }

        private bool _RowCommentOfInvoice;
        public bool RowCommentOfInvoice
        {
            get
            {
                return _RowCommentOfInvoice;
            }
            set
            {
                _RowCommentOfInvoice = value;
            }
        }

        private bool _CkeckList;
        public bool CkeckList
        {
            get
            {
                return _CkeckList;
            }
            set
            {
                _CkeckList = value;
            }
        }

        private bool _KholasehCheck;
        public bool KholasehCheck
        {
            get
            {
                return _KholasehCheck;
            }
            set
            {
                _KholasehCheck = value;
            }
        }

        private bool _ShowProductList;
        public bool ShowProductList
        {
            get
            {
                return _ShowProductList;
            }
            set
            {
                _ShowProductList = value;
            }
        }

        /// <summary>
        /// Backing field that stays null until theCustomer is read or assigned.
        /// </summary>
        private CustomerData _theCustomer;
        public CustomerData theCustomer
        {
            get
            {
                // A null field is replaced by a new empty CustomerData and stored, so theCustomer
                // never yields null. For example, reading theCustomer.FirstBedBes on a fresh
                // object gives 0 instead of throwing. Assigning null makes the next read create
                // another empty customer.
                if (_theCustomer == null)
                {
                    _theCustomer = new CustomerData();
                }
                return _theCustomer;
            }
            set
            {
                _theCustomer = value;
            }
        }

        private bool _DontShowFirstBedBes;
        public bool DontShowFirstBedBes
        {
            get
            {
                return _DontShowFirstBedBes;
            }
            set
            {
                _DontShowFirstBedBes = value;
            }
        }

        private bool _ManghoolIsZero;
        public bool ManghoolIsZero
        {
            get
            {
                return _ManghoolIsZero;
            }
            set
            {
                _ManghoolIsZero = value;
            }
        }

        /// <summary>
        /// ShowType is a bare int; no set of allowed values is defined or enforced here.
        /// </summary>
        private int _ShowType;
        public int ShowType
        {
            get
            {
                return _ShowType;
            }
            set
            {
                _ShowType = value;
            }
        }

        /// <summary>
        /// FirstDate and LastDate default to DateTime.MinValue, and nothing checks that FirstDate
        /// is not after LastDate.
        /// </summary>
        private DateTime _FirstDate;
        public DateTime FirstDate
        {
            get
            {
                return _FirstDate;
            }
            set
            {
                _FirstDate = value;
            }
        }

        private DateTime _LastDate;
        public DateTime LastDate
        {
            get
            {
                return _LastDate;
            }
            set
            {
                _LastDate = value;
            }
        }

        /// <summary>
        /// FirstSanadNumber and LastSanadNumber default to 0, and an inverted pair such as 50 and
        /// 10 is stored unchanged.
        /// </summary>
        private int _FirstSanadNumber;
        public int FirstSanadNumber
        {
            get
            {
                return _FirstSanadNumber;
            }
            set
            {
                _FirstSanadNumber = value;
            }
        }

        private int _LastSanadNumber;
        public int LastSanadNumber
        {
            get
            {
                return _LastSanadNumber;
            }
            set
            {
                _LastSanadNumber = value;
            }
        }

        /// <summary>
        /// Only a reference to a System.Drawing.Font is kept. The font is IDisposable, but this
        /// class neither creates nor disposes it, so whoever supplies it controls its lifetime. It
        /// is null until set.
        /// </summary>
        private System.Drawing.Font _NumberFont;
        public System.Drawing.Font NumberFont
        {
            get
            {
                return _NumberFont;
            }
            set
            {
                _NumberFont = value;
            }
        }

    }
}
