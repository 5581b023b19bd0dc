/*
 * Holds a deleted invoice as a flat snapshot: the invoice's ids, amounts, dates and flags, the
 * DeletedDate, DeletedTime, DelByUser and DeletedByPcName values, and lists of deleted items,
 * adjustments, InvoiceDeletedVasetehDATA entries and checks. Scalars are auto-properties that
 * start at type defaults, and its strings return null until set, unlike the empty-string strings
 * of InvoiceData. The four lists are created empty on first read and kept. It stores ids only, no
 * related objects, and some names differ from InvoiceData, such as Fcart, SanadDeletedId,
 * SumMaliat and SumAvarez, so a copy matched by property name misses them.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class InvoiceDeletedDATA
    {
        public int InvoiceDeletedId { get; set; }
        public int InvoiceId { get; set; }

        public int CustomerId { get; set; }
        /// <summary>
        /// Takes the place of InvoiceData's SanadId, so a copy matched by name won't fill it.
        /// </summary>
        public int SanadDeletedId { get; set; }
        public int StatusId { get; set; }
        public int UserId { get; set; }
        public char InvoiceType { get; set; }
        public int InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }

        public decimal FNaghd { get; set; }

        /// <summary>
        /// Spelled Fcart here but FCart in InvoiceData.
        /// </summary>
        public decimal Fcart { get; set; }

        public decimal FCheck { get; set; }

        public decimal FNesieh { get; set; }


        public decimal SubTotalPrice { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal TotalCharge { get; set; }
        public decimal TotalPrice { get; set; }

        public decimal TotalProduct { get; set; }


        public string Description { get; set; }

        public DateTime TasviehDate { get; set; }
        public string EndComment { get; set; }
        public string TimeUser { get; set; }
        public bool HasTasviehDate { get; set; }
        public int CaschId { get; set; }
        public int BankAccountIdForCart { get; set; }
        public bool Outer_Order { get; set; }



        /// <summary>
        /// No property of this name exists in InvoiceData, so copying from an invoice leaves it at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CorrectTasviehDate { get; set; }


        public int ShiftId { get; set; }
        public bool RestCustom { get; set; }

        public decimal DeskNumber { get; set; }
        public int LocationId { get; set; }


        public string ExtraComment { get; set; }



        public decimal Bon { get; set; }
        public decimal BonBes { get; set; }

        public int SarfaslIdForBon { get; set; }

        public int FewGuest { get; set; }


        /// <summary>
        /// برای ثبت فاکتور مصرفی برای کارکنان که در صنعت هتال داریم
        /// </summary>
        public bool Personeli { get; set; }

        public int ExpenseCenterId { get; set; }

        /// <summary>
        /// Counterparts of InvoiceData's SumMaliatSatri and SumAvarezSatri under different names.
        /// </summary>
        public decimal SumMaliat { get; set; }
        public decimal SumAvarez { get; set; }
        public decimal GerdShodeh { get; set; }
        public int MohlatTasviyehRaas { get; set; }

        public string BranchSerial { get; set; }

        public string RFID { get; set; }

        public decimal TakhfifPersent { get; set; }


        public decimal TotalVazn { get; set; }


        /// <summary>
        /// A string, unlike the int ids; InvoiceData has no property of this name.
        /// </summary>
        public string SanadNumber { get; set; }

        #region Last

        public int PreInvoiceId { get; set; }

        public bool TasviehShodeh { get; set; }
        public string TasviehKonandehName { get; set; }


        #endregion

        /// <summary>
        /// Deletion details: the date as a DateTime, the time as a string and the user as an int
        /// id; none are set automatically.
        /// </summary>
        public DateTime DeletedDate { get; set; }
        public string DeletedTime { get; set; }
        public int DelByUser { get; set; }
        public string DeletedByPcName { get; set; }





        /// <summary>
        /// Created empty on first read and returned live, as with the other three lists below.
        /// </summary>
        private List<InvoiceDeletedItemDATA> _theInvoiceDeletedItem;

        public List<InvoiceDeletedItemDATA> TheInvoiceDeletedItem
        {
            get
            {
                if (_theInvoiceDeletedItem == null)
                {
                    _theInvoiceDeletedItem = new List<InvoiceDeletedItemDATA>();
                }

                return _theInvoiceDeletedItem;

            }
            set
            {
                _theInvoiceDeletedItem = value;
            }

        }

        private List<InvoiceDeletedAdjustmentDATA> _theInvoiceDeletedAdjustment;

        public List<InvoiceDeletedAdjustmentDATA> TheInvoiceDeletedAdjustment
        {
            get
            {
                if (_theInvoiceDeletedAdjustment == null)
                {
                    _theInvoiceDeletedAdjustment = new List<InvoiceDeletedAdjustmentDATA>();
                }

                return _theInvoiceDeletedAdjustment;

            }
            set
            {
                _theInvoiceDeletedAdjustment = value;
            }

        }


        private List<InvoiceDeletedVasetehDATA> _theInvoiceDeletedVaseteh;

        public List<InvoiceDeletedVasetehDATA> TheInvoiceDeletedVaseteh
        {
            get
            {
                if (_theInvoiceDeletedVaseteh == null)
                {
                    _theInvoiceDeletedVaseteh = new List<InvoiceDeletedVasetehDATA>();
                }

                return _theInvoiceDeletedVaseteh;

            }
            set
            {
                _theInvoiceDeletedVaseteh = value;
            }

        }


        private List<CheckDeletedDATA> _theCheckDeleted;


        public List<CheckDeletedDATA> TheCheckDeleted
        {
            get
            {
                if (_theCheckDeleted == null)
                {
                    _theCheckDeleted = new List<CheckDeletedDATA>();
                }

                return _theCheckDeleted;

            }
            set
            {
                _theCheckDeleted = value;
            }

        }


        /// <summary>
        /// Keeps the same name as in InvoiceData, unlike SumMaliat and SumAvarez above.
        /// </summary>
        public decimal SumTakhfifSatri { get; set; }

        public int SumFewBox { get; set; }
    }
}
