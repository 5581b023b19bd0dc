/*
 * Message record passed between branches, with field-backed properties. The sender and the reader
 * each have a serial, a user name, a date and a string time, and the body is split across
 * MessageBody and MessageBody2.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DATA
{
    public class BranchMessageDATA
    {
        long _BranchMessageId;
        /// <summary>
        /// The two long ids are stored independently, and nothing here keeps SenderBranchMessageId
        /// related to BranchMessageId.
        /// </summary>
        long _SenderBranchMessageId;
        string _SenderSerial;
        string _SenderUserName;
        string _MessageBody;
        string _MessageBody2;
        DateTime _SendDate;
        string _SendTime;
        string _ReaderSerial;
        string _ReaderUserName;
        /// <summary>
        /// Until set, ReadDate is DateTime.MinValue and ReaderSerial, ReaderUserName and ReadTime
        /// are null.
        /// </summary>
        DateTime _ReadDate;
        string _ReadTime;
        /// <summary>
        /// The byte array is kept by reference as given; nothing here copies, compares or fills it.
        /// </summary>
        byte[] _myTimeStamp;

        public long BranchMessageId { get => _BranchMessageId; set => _BranchMessageId = value; }
        public long SenderBranchMessageId { get => _SenderBranchMessageId; set => _SenderBranchMessageId = value; }
        public string SenderSerial { get => _SenderSerial; set => _SenderSerial = value; }
        public string SenderUserName { get => _SenderUserName; set => _SenderUserName = value; }
        public string MessageBody { get => _MessageBody; set => _MessageBody = value; }
        public string MessageBody2 { get => _MessageBody2; set => _MessageBody2 = value; }
        public DateTime SendDate { get => _SendDate; set => _SendDate = value; }
        public string SendTime { get => _SendTime; set => _SendTime = value; }
        public string ReaderSerial { get => _ReaderSerial; set => _ReaderSerial = value; }
        public string ReaderUserName { get => _ReaderUserName; set => _ReaderUserName = value; }
        public DateTime ReadDate { get => _ReadDate; set => _ReadDate = value; }
        public string ReadTime { get => _ReadTime; set => _ReadTime = value; }
        public byte[] MyTimeStamp { get => _myTimeStamp; set => _myTimeStamp = value; }
    }
}
