/*
 * Holds a ghabz header (ids, number, date and time, totals, a description, an optional RFIDId and
 * a Scanded flag) plus related objects. Both item lists and TheUser create empty instances on
 * their first read, so they never return null, while TheRFID is an auto-property that stays null
 * until set. The totals are stored values: nothing here sums them from the items.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class GhabzDATA
    {
        public long  GhabzId
        {
            get;set;
        }

        public int  UserId
        {
            get;set;
        }

        public int GhabzNumber
        {
            get;set;
        }


        public DateTime GhabzDate
        {
            get;set;
        }

        public string GhabzTime
        {
            get;set;
        }


        private IList<GhabzItemDATA> _theGhabzItem;

        /// <summary>
        /// The list created on first read is kept in the field, so items added through the returned
        /// reference stay on this object. Assigning null drops them, and the next read starts a
        /// fresh empty list.
        /// </summary>
        public IList<GhabzItemDATA> TheGhabzItem
        {
            get
            {
                if (_theGhabzItem == null)
                {
                    _theGhabzItem = new List<GhabzItemDATA>();
                }
                return _theGhabzItem;
            }
            set { _theGhabzItem = value; }
        }

        private UserDATA _theUser;

        /// <summary>
        /// The UserDATA created here is empty and isn't filled from UserId; the id and the object
        /// are set independently.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser; 
            }
            set { _theUser = value; }
        }

        public decimal TotalProduct
        {
            get;set;
        }

        public decimal TotalPrice
        {
            get;set;
        }

        public decimal SumMaliat
        {
            get;set;
        }

        public decimal SumAvarez
        {
            get;set;
        }

        public string Description
        {
            get;set;
        }

        /// <summary>
        /// RFIDId is nullable, so null means no id and is distinct from 0.
        /// </summary>
        public int? RFIDId
        {
            get;set;
        }

        public bool Scanded
        {
            get;set;
        }

        private byte[] _myTimeStamp;

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        /// <summary>
        /// This list is separate from TheGhabzItem, and nothing copies or syncs items between the
        /// two.
        /// </summary>
        public List<GhabzItemGrid_DapperDATA> TheGhabzItemGridByDapper
        {
            get
            {
                if (_theGhabzItemGridByDapper == null)
                {
                    _theGhabzItemGridByDapper = new List<GhabzItemGrid_DapperDATA>();
                }
                return _theGhabzItemGridByDapper;
            }
            set { _theGhabzItemGridByDapper = value; }
        }
        private List<GhabzItemGrid_DapperDATA> _theGhabzItemGridByDapper;

        public RFIDDATA TheRFID { get; set; }
    }
}
