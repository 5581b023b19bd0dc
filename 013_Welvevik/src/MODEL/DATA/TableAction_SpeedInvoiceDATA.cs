/*
 * Holds one TableAction entry together with its item lines in TheTableActionItems. It records
 * people as name strings (UserName, OldUserName, CustomerName) rather than Ids. Each moment is
 * kept as a DateTime plus a separate time string, both for the user (DateUser, TimeUser) and for
 * the table (TableDate, TableTime). The item list is created empty on first read, and TotalPrice
 * and TotalProduct are stored as given rather than summed from it.
 */
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
    public class TableAction_SpeedInvoiceDATA
    {
        /// <summary>
        /// Key is long while OrdinalTableActionId is int; the two are independent and neither is
        /// generated here.
        /// </summary>
        private long _TableActionId;
        private DateTime _DateUser;
        private string _TimeUser;
        private int _ActionId;
        private string _UserName;
        private string _CustomerName;
        private string _Description;
        private int _TableNumber;
        private DateTime _TableDate;
        private string _TableTime;
        private string _Comment;
        private decimal _TotalPrice;
        private decimal _TotalProduct;
        private string _OldUserName;
        private int _OrdinalTableActionId;
        private IList<TableActionItems_SpeedInvoiceDATA> _theTableActionItems;

        public long TableActionId { get => _TableActionId; set => _TableActionId = value; }
        public DateTime DateUser { get => _DateUser; set => _DateUser = value; }
        public string TimeUser { get => _TimeUser; set => _TimeUser = value; }
        public int ActionId { get => _ActionId; set => _ActionId = value; }
        public string UserName { get => _UserName; set => _UserName = value; }
        public string CustomerName { get => _CustomerName; set => _CustomerName = value; }
        public string Description { get => _Description; set => _Description = value; }
        public int TableNumber { get => _TableNumber; set => _TableNumber = value; }
        public DateTime TableDate { get => _TableDate; set => _TableDate = value; }
        public string TableTime { get => _TableTime; set => _TableTime = value; }
        public string Comment { get => _Comment; set => _Comment = value; }
        public decimal TotalPrice { get => _TotalPrice; set => _TotalPrice = value; }
        public decimal TotalProduct { get => _TotalProduct; set => _TotalProduct = value; }
        public string OldUserName { get => _OldUserName; set => _OldUserName = value; }
        public int OrdinalTableActionId { get => _OrdinalTableActionId; set => _OrdinalTableActionId = value; }

        /// <summary>
        /// A read with a null field creates and stores an empty list, so callers can Add items
        /// directly. An assigned list is kept by reference, and assigning null only defers creation
        /// of a new empty list until the next read.
        /// </summary>
        public IList<TableActionItems_SpeedInvoiceDATA> TheTableActionItems
        {
            get
            {
                if (_theTableActionItems == null)
                {
                    _theTableActionItems = new List<TableActionItems_SpeedInvoiceDATA>();
                }
                return _theTableActionItems;
            }
            set => _theTableActionItems = value;
        }
    }
}
