/*
 * Holds one header record with its date, user, description, approval flag, two invoice ids and an
 * optional second date. It also carries three child collections: an item list and two lists of
 * Dapper grid rows. Each collection getter creates an empty list on first read, so callers can add
 * rows at once and never get null. The integer ids default to 0 and the dates to DateTime.MinValue
 * until set, and nothing here validates or links them.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class AnbarGardaniDATA
    {
        private int _AnbarGardaniId;
        private DateTime _SabtDate;
        private int _UserId;
        private string _Description;
        private bool _TaeedShodeh;
        /// <summary>
        /// Defaults to 0; nothing here requires only one of the two invoice ids to be set.
        /// </summary>
        private int _ForoshInvoiceId;
        private int _KharidInvoiceId;
        /// <summary>
        /// Exposed as IList, but the getter fills it with a List when it is null; a caller may
        /// assign any IList implementation.
        /// </summary>
        private IList<AnbarGardaniItemDATA> _theAnbarGardaniItem;
        private byte[] _myTimeStamp;
        /// <summary>
        /// Paired with ExistDate; the class does not enforce this pairing, so ExistDate keeps
        /// whatever value it has, or DateTime.MinValue, whatever the flag says.
        /// </summary>
        private bool _HasExistDate;
        private DateTime _ExistDate;
        private List<AnbargardaniItemGrid_DapperDATA> _theAnbargardaniItemGridByDapper;
        private List<AnbarGardaniTaeedGrid_DapperDATA> _theTheAnbarGardaniTaeedGrid;

        public int AnbarGardaniId
        {
            get { return _AnbarGardaniId; }
            set { _AnbarGardaniId = value; }
        }

        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public bool TaeedShodeh
        {
            get { return _TaeedShodeh; }
            set { _TaeedShodeh = value; }
        }

        public int ForoshInvoiceId
        {
            get { return _ForoshInvoiceId; }
            set { _ForoshInvoiceId = value; }
        }

        public int KharidInvoiceId
        {
            get { return _KharidInvoiceId; }
            set { _KharidInvoiceId = value; }
        }

        public IList<AnbarGardaniItemDATA> TheAnbarGardaniItem
        {
            get
            {
                // The empty list is stored, so repeated reads return the same list, and items
                // added through it persist.
                if (_theAnbarGardaniItem == null)
                    _theAnbarGardaniItem = new List<AnbarGardaniItemDATA>();
                return _theAnbarGardaniItem;
            }
            set { _theAnbarGardaniItem = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public bool HasExistDate
        {
            get { return _HasExistDate; }
            set { _HasExistDate = value; }
        }

        public DateTime ExistDate
        {
            get { return _ExistDate; }
            set { _ExistDate = value; }
        }

        public List<AnbargardaniItemGrid_DapperDATA> TheAnbargardaniItemGridByDapper
        {
            get
            {
                // Lazily created like the other collections; setting null makes the next read
                // create a new empty list.
                if (_theAnbargardaniItemGridByDapper == null)
                {
                    _theAnbargardaniItemGridByDapper = new List<AnbargardaniItemGrid_DapperDATA>();
                }
                return _theAnbargardaniItemGridByDapper;
            }
            set { _theAnbargardaniItemGridByDapper = value; }
        }

        public List<AnbarGardaniTaeedGrid_DapperDATA> TheAnbarGardaniTaeedGrid
        {
            get
            {
                // Same lazy creation as the other lists; the field name differs from the property
                // name but backs it.
                if (_theTheAnbarGardaniTaeedGrid == null)
                {
                    _theTheAnbarGardaniTaeedGrid = new List<AnbarGardaniTaeedGrid_DapperDATA>();
                }
                return _theTheAnbarGardaniTaeedGrid;
            }
            set { _theTheAnbarGardaniTaeedGrid = value; }
        }
    }
}
