/*
 * Holds one Havaleh header from an Android device: its ids, status, a DateTime date with a
 * separate time string, a description, an InvoiceIdAfterTaeed link and its item rows. Only the
 * item list has behavior. It is created empty when first read, so callers can add items directly.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class AndroidHavalehDATA
    {
        #region Prop

        private Int32 _HavalehId;
        public Int32 HavalehId
        {
            get { return _HavalehId; }
            set { _HavalehId = value; }
        }

        private Int32 _VisitorId;
        public Int32 VisitorId
        {
            get { return _VisitorId; }
            set { _VisitorId = value; }
        }

        /// <summary>
        /// AndroidHavalehId is stored next to HavalehId as a separate integer, and neither is
        /// computed from the other.
        /// </summary>
        private Int32 _AndroidHavalehId;
        public Int32 AndroidHavalehId
        {
            get { return _AndroidHavalehId; }
            set { _AndroidHavalehId = value; }
        }

        private Int32 _StatusId;
        public Int32 StatusId
        {
            get { return _StatusId; }
            set { _StatusId = value; }
        }

        private DateTime _HavalehDate;
        public DateTime HavalehDate
        {
            get { return _HavalehDate; }
            set { _HavalehDate = value; }
        }

        private String _HavalehTime;
        public String HavalehTime
        {
            get { return _HavalehTime; }
            set { _HavalehTime = value; }
        }

        private String _Description;
        public String Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Starts at 0 until assigned. Nothing here sets it when StatusId changes.
        /// </summary>
        private Int32 _InvoiceIdAfterTaeed;
        public Int32 InvoiceIdAfterTaeed
        {
            get { return _InvoiceIdAfterTaeed; }
            set { _InvoiceIdAfterTaeed = value; }
        }

        /// <summary>
        /// TotalRow is an integer set from outside. It is not computed from the item list, so it
        /// can differ from TheAndroidHavalehItem.Count.
        /// </summary>
        private Int32 _TotalRow;
        public Int32 TotalRow
        {
            get { return _TotalRow; }
            set { _TotalRow = value; }
        }

        private IList<AndroidHavalehItemDATA> _theAndroidHavalehItem;
        public IList<AndroidHavalehItemDATA> TheAndroidHavalehItem
        {
            get
            {
                if (_theAndroidHavalehItem == null)
                {
                    _theAndroidHavalehItem = new List<AndroidHavalehItemDATA>();
                }
                return _theAndroidHavalehItem;
            }
            set { _theAndroidHavalehItem = value; }
        }

        #endregion
    }
}
