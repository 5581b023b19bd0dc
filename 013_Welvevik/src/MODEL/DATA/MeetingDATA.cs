using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class MeetingDATA
    {
        public IList<MeetingAazaDATA> TheMeetingAaza { get; set; }
        public IList<MeetingAttachmentDATA> TheMeetingAttachment { get; set; }
        public IList<MeetingMehmanDATA> TheMeetingMehman { get; set; }
        public int MeetingId { get; set; }
        public int DaftarNumber { get; set; }
        public int MeetingNumber1 { get; set; }
        public int MeetingNumber2 { get; set; }
        public DateTime MeetingDate { get; set; }
        public string MeetingDay { get; set; }
        public string MeetingStatTime { get; set; }
        public string MeetingEndTime { get; set; }
        public int MeetingTime { get; set; }
        public int MeetingSubjectId { get; set; }
        public int MeetingBossId { get; set; }
        public int MeetingMonshiId { get; set; }
        public int MeetingPlaceId { get; set; }
        public string MeetingComment { get; set; }
        public int MeetingReasonId { get; set; }
        public int UserId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public DateTime SabtDate { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public UserDATA TheUser { get; set; }
    }
}
