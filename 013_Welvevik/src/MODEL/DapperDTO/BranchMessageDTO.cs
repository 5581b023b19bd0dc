/*
 * Holds one message between branches: the sender's serial, user and message id, two body fields,
 * the send date and time, and the reader's serial, user, date and time. Each property wraps a
 * private field with a plain getter and setter, so it behaves like an auto-property, with no
 * validation and no Display labels.
 */
using System;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchMessageDTO
    {
        private Int64 _BranchMessageId;
        public Int64 BranchMessageId { get { return _BranchMessageId; } set { _BranchMessageId = value; } }

        private Int64 _SenderBranchMessageId;
        public Int64 SenderBranchMessageId { get { return _SenderBranchMessageId; } set { _SenderBranchMessageId = value; } }

        private string _SenderSerial;
        public string SenderSerial { get { return _SenderSerial; } set { _SenderSerial = value; } }

        private string _SenderUserName;
        public string SenderUserName { get { return _SenderUserName; } set { _SenderUserName = value; } }

        private string _MessageBody;
        public string MessageBody { get { return _MessageBody; } set { _MessageBody = value; } }

        private string _MessageBody2;
        public string MessageBody2 { get { return _MessageBody2; } set { _MessageBody2 = value; } }

        private System.DateTime _SendDate;
        public System.DateTime SendDate { get { return _SendDate; } set { _SendDate = value; } }

        private string _SendTime;
        public string SendTime { get { return _SendTime; } set { _SendTime = value; } }

        private string _ReaderSerial;
        public string ReaderSerial { get { return _ReaderSerial; } set { _ReaderSerial = value; } }

        private string _ReaderUserName;
        public string ReaderUserName { get { return _ReaderUserName; } set { _ReaderUserName = value; } }

        /// <summary>
        /// DateTime is not nullable, so ReadDate stays at DateTime.MinValue when never assigned
        /// while ReadTime and the reader strings stay null. ReadDate alone cannot show whether it
        /// was ever set.
        /// </summary>
        private System.DateTime _ReadDate;
        public System.DateTime ReadDate { get { return _ReadDate; } set { _ReadDate = value; } }

        private string _ReadTime;
        public string ReadTime { get { return _ReadTime; } set { _ReadTime = value; } }
    }
}
