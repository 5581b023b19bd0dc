/*
 * One branch's answer to a stock request. BranchProductExistId points at the
 * BranchProductExistDATA being answered, and such rows are gathered in that record's
 * BranchListProductExist list.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchListProductExistDATA
    {
        long _BranchListProductExistId;
        long _BranchProductExistId;
        string _BranchSerial;
        decimal _Exist;
        DateTime _AnswerDate;
        string _AnswerTime;

        public long BranchListProductExistId { get => _BranchListProductExistId; set => _BranchListProductExistId = value; }
        public long BranchProductExistId { get => _BranchProductExistId; set => _BranchProductExistId = value; }
        public string BranchSerial { get => _BranchSerial; set => _BranchSerial = value; }
        public decimal Exist { get => _Exist; set => _Exist = value; }
        /// <summary>
        /// The answer's date and time are held separately as a DateTime and a string; AnswerDate is
        /// DateTime.MinValue until it is set.
        /// </summary>
        public DateTime AnswerDate { get => _AnswerDate; set => _AnswerDate = value; }
        public string AnswerTime { get => _AnswerTime; set => _AnswerTime = value; }
    }
}
