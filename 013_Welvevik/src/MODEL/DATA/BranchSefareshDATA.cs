/*
 * Holds one BranchSefaresh record as mutable properties: scalar values for its number, serial,
 * date and time, the SumMaliat and SumAvarez totals, loading status and two user-name strings,
 * plus three child collections. Each collection getter creates and keeps an empty list the first
 * time it is read while null, so a caller can add to it at once and the added items stay on this
 * object. Nothing here validates input or derives one property from another, so every total and
 * flag holds exactly what the filling code assigned.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.DapperDATA;

namespace Welvevik.MODEL.DATA
{
    public class BranchSefareshDATA
    {
        /// <summary>
        /// Starts at 0 for a new instance; no setter here generates or checks it.
        /// </summary>
        private int _BranchSefareshId;
        private string _BranchSerial;
        private int _BranchSefareshNumber;
        /// <summary>
        /// Date and time of day are kept apart: BranchSefareshDate is a DateTime that defaults to
        /// DateTime.MinValue, while BranchSefareshTime is a free string whose format nothing here
        /// enforces.
        /// </summary>
        private DateTime _BranchSefareshDate;
        private string _BranchSefareshTime;
        /// <summary>
        /// Both sums are stored values, not totals computed from the Maliat and Avarez of the
        /// items, so they match the items only if the filling code keeps them in step.
        /// </summary>
        private decimal _SumMaliat;
        private decimal _SumAvarez;
        private string _Description;
        private string _UserNameOfBranch;
        /// <summary>
        /// Defaults to false, and InvoiceIdInserting defaults to 0; the class does not tie the flag
        /// to the invoice id or to the last-loading fields.
        /// </summary>
        private bool _LoadBranchSefareshInMarkaz;
        private int _InvoiceIdInserting;
        private string _UserOfLoadingBranchSefaresh;
        /// <summary>
        /// Same split as the order date and time: a DateTime beside a string time, each set
        /// independently.
        /// </summary>
        private DateTime _LastLoadingDate;
        private string _LastLoadingTime;
        private bool _ForBranches;
        /// <summary>
        /// The array reference is stored and returned as is, without copying, so changing its bytes
        /// through one reference shows through the other.
        /// </summary>
        private byte[] _myTimeStamp;
        private IList<BranchSefareshItemDATA> _theBranchSefareshItemsFromMarkaz;
        private List<BranchSefareshItemGrid_DapperDATA> _theBranchSefareshItemGridByDapper;
        private IList<BranchSefareshAttachmentDATA> _theBranchSefareshAttachment;

        public int BranchSefareshId
        {
            get { return _BranchSefareshId; }
            set { _BranchSefareshId = value; }
        }

        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        public int BranchSefareshNumber
        {
            get { return _BranchSefareshNumber; }
            set { _BranchSefareshNumber = value; }
        }

        public DateTime BranchSefareshDate
        {
            get { return _BranchSefareshDate; }
            set { _BranchSefareshDate = value; }
        }

        public string BranchSefareshTime
        {
            get { return _BranchSefareshTime; }
            set { _BranchSefareshTime = value; }
        }

        public decimal SumMaliat
        {
            get { return _SumMaliat; }
            set { _SumMaliat = value; }
        }

        public decimal SumAvarez
        {
            get { return _SumAvarez; }
            set { _SumAvarez = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string UserNameOfBranch
        {
            get { return _UserNameOfBranch; }
            set { _UserNameOfBranch = value; }
        }

        public bool LoadBranchSefareshInMarkaz
        {
            get { return _LoadBranchSefareshInMarkaz; }
            set { _LoadBranchSefareshInMarkaz = value; }
        }

        public int InvoiceIdInserting
        {
            get { return _InvoiceIdInserting; }
            set { _InvoiceIdInserting = value; }
        }

        public string UserOfLoadingBranchSefaresh
        {
            get { return _UserOfLoadingBranchSefaresh; }
            set { _UserOfLoadingBranchSefaresh = value; }
        }

        public DateTime LastLoadingDate
        {
            get { return _LastLoadingDate; }
            set { _LastLoadingDate = value; }
        }

        public string LastLoadingTime
        {
            get { return _LastLoadingTime; }
            set { _LastLoadingTime = value; }
        }

        public bool ForBranches
        {
            get { return _ForBranches; }
            set { _ForBranches = value; }
        }

        public byte[] MyTimeStamp
        {
            get { return _myTimeStamp; }
            set { _myTimeStamp = value; }
        }

        public IList<BranchSefareshItemDATA> TheBranchSefareshItemsFromMarkaz
        {
            get
            {
                // Reading the list while the field is null stores a new empty list, so after the
                // first read the field stays non-null until a caller assigns null again, and the
                // next read then creates another empty list.
                if (_theBranchSefareshItemsFromMarkaz == null)
                {
                    _theBranchSefareshItemsFromMarkaz = new List<BranchSefareshItemDATA>();
                }

                return _theBranchSefareshItemsFromMarkaz;
            }
            set { _theBranchSefareshItemsFromMarkaz = value; }
        }

        /// <summary>
        /// Unlike the other two collections, this one is typed as the concrete List, so callers get
        /// members such as AddRange and Sort directly.
        /// </summary>
        public List<BranchSefareshItemGrid_DapperDATA> TheBranchSefareshItemGrid_Dapper
        {
            get
            {
                if (_theBranchSefareshItemGridByDapper == null)
                {
                    _theBranchSefareshItemGridByDapper = new List<BranchSefareshItemGrid_DapperDATA>();
                }

                return _theBranchSefareshItemGridByDapper;
            }
            set { _theBranchSefareshItemGridByDapper = value; }
        }

        public IList<BranchSefareshAttachmentDATA> TheBranchSefareshAttachment
        {
            get
            {
                if (_theBranchSefareshAttachment == null)
                {
                    _theBranchSefareshAttachment = new List<BranchSefareshAttachmentDATA>();
                }

                return _theBranchSefareshAttachment;
            }

            set { _theBranchSefareshAttachment = value; }
        }

        /// <summary>
        /// Plain stored numbers: neither is summed from the Vazn or FewBox of the items.
        /// </summary>
        public decimal TotalVazn { get; set; }
        public int SumFewBox { get; set; }
    }
}
