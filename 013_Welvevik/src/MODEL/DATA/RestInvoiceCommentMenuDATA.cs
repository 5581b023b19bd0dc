/*
 * Holds one comment-menu tab: id, name, order, active flag, items, timestamp and a Shenaseh
 * number. The item list is created on first read, so callers can add to it without a null check.
 */
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class RestInvoiceCommentMenuDATA
    {
        private int _RestInvoiceCommentMenuId;
        private string _TabName;
        private int _TabOrder;
        private bool _IsActive;

        private IList<RestInvoiceCommentMenuItemDATA> _TheRestInvoiceCommentMenuItem;
        private byte[] _myTimeStamp;
        private int _Shenaseh;

        public int RestInvoiceCommentMenuId
        {
            get { return _RestInvoiceCommentMenuId; }
            set { _RestInvoiceCommentMenuId = value; }
        }
        public string TabName
        {
            get { return _TabName; }
            set { _TabName = value; }
        }
        /// <summary>
        /// Stored as given; nothing here checks for duplicates or sorts tabs by it.
        /// </summary>
        public int TabOrder
        {
            get { return _TabOrder; }
            set { _TabOrder = value; }
        }
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// Assigning null is allowed, and the next read makes a new empty list. Items keep their
        /// own RestInvoiceCommentMenuId, which nothing here sets to this tab's id.
        /// </summary>
        public IList<RestInvoiceCommentMenuItemDATA> TheRestInvoiceCommentMenuItem
        {
            get
            {
                if (_TheRestInvoiceCommentMenuItem == null)
                {
                    _TheRestInvoiceCommentMenuItem = new List<RestInvoiceCommentMenuItemDATA>();
                }

                return _TheRestInvoiceCommentMenuItem;
            }
            set { _TheRestInvoiceCommentMenuItem = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public int Shenaseh
        {
            get { return _Shenaseh; }
            set { _Shenaseh = value; }
        }
    }
}
