/*
 * Stock request for one ProductCode from the branch named in BranchSerialRequest. It holds the
 * requester's own SelfExist, the request date and time, the requester's user name, a Sent flag,
 * and a child list of per-branch answers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchProductExistDATA
    {
        long _BranchProductExistId;
        string _BranchSerialRequest;
        string _ProductCode;
        decimal _SelfExist;
        DateTime _RequestDate;
        string _RequestTime;
        string _UserNameOfRequester;
        bool _Sent;
        IList<BranchListProductExistDATA> _BranchListProductExist;

        public long BranchProductExistId { get => _BranchProductExistId; set => _BranchProductExistId = value; }
        public string BranchSerialRequest { get => _BranchSerialRequest; set => _BranchSerialRequest = value; }
        public string ProductCode { get => _ProductCode; set => _ProductCode = value; }
        public decimal SelfExist { get => _SelfExist; set => _SelfExist = value; }
        public DateTime RequestDate { get => _RequestDate; set => _RequestDate = value; }
        public string RequestTime { get => _RequestTime; set => _RequestTime = value; }
        public string UserNameOfRequester { get => _UserNameOfRequester; set => _UserNameOfRequester = value; }
        /// <summary>
        /// Sent starts false and is changed only by callers.
        /// </summary>
        public bool Sent { get => _Sent; set => _Sent = value; }
        /// <summary>
        /// The getter never returns null: a missing list is replaced by an empty List on first
        /// read, so answers can be added directly. Setting null only defers that creation to the
        /// next read.
        /// </summary>
        public IList<BranchListProductExistDATA> BranchListProductExist
        {
            get
            {
                if (_BranchListProductExist == null)
                {
                    _BranchListProductExist = new List<BranchListProductExistDATA>();
                }
                return _BranchListProductExist;
            }

            set
            {
                _BranchListProductExist = value;
            }
        }
    }
}
