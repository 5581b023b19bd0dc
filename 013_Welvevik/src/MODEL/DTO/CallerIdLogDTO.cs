/*
 * Holds one CallerIdLog entry as pass-through properties that store exactly what callers assign,
 * with no parsing or validation.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class CallerIdLogDTO
    {
        private int _CallerIdLogId;
        private string _PcName;

        /// <summary>
        /// LineNumber is an int that starts at 0, so an unset line cannot be told apart from a line
        /// numbered 0.
        /// </summary>
        private int _LineNumber;

        private string _CustomerCode;

        private string _CustomerName;

        private string _TeLConnect;

        /// <summary>
        /// The call moment is split in two: CallDate is a DateTime, while CallTime is free text.
        /// Nothing here keeps the time part of CallDate and CallTime in agreement or checks
        /// CallTime's format.
        /// </summary>
        private DateTime _CallDate;

        private string _CallTime;

        private string _UserName;

        /// <summary>
        /// PazireshShod is a string, so any text is accepted.
        /// </summary>
        private string _PazireshShod;

        public int CallerIdLogId
        {
            get { return _CallerIdLogId; }
            set { _CallerIdLogId = value; }
        }

        public string PcName
        {
            get { return _PcName; }
            set { _PcName = value; }
        }

        public int LineNumber
        {
            get { return _LineNumber; }
            set { _LineNumber = value; }
        }

        public string CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }

        public string TeLConnect
        {
            get { return _TeLConnect; }
            set { _TeLConnect = value; }
        }

        public DateTime CallDate
        {
            get { return _CallDate; }
            set { _CallDate = value; }
        }

        public string CallTime
        {
            get { return _CallTime; }
            set { _CallTime = value; }
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string PazireshShod
        {
            get { return _PazireshShod; }
            set { _PazireshShod = value; }
        }
    }
}
