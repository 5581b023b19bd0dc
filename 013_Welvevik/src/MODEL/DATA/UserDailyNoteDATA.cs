using System;
using System.Collections.Generic;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;

namespace Welvevik.MODEL.DATA
{
    /// <summary>
    /// Written from its callers in the model layer: the members they read and set.
    /// </summary>
    public class UserDailyNoteDATA
    {
        public IList<UserDailyNoteAttachmentDATA> TheUserDailyNoteAttachmentList { get; set; } = new List<UserDailyNoteAttachmentDATA>();
        public int KarmandId { get; set; }
        public bool PublicNote { get; set; }
        public int NoteNumberKol { get; set; }
        public int DailyNoteNumber { get; set; }
        public string NoteDay { get; set; }
        public string NoteTime { get; set; }
        public DateTime NoteDate { get; set; }
        public int NoteMozoId { get; set; }
        public string Sharh { get; set; }
        public int UserId { get; set; }
        public string SabtDay { get; set; }
        public string SabtTime { get; set; }
        public DateTime SabtDate { get; set; }
        public int UserDailyNoteId { get; set; }
        public byte[] MyTimeStamp { get; set; }
        public NoteMozoDATA TheNoteMozo { get; set; }
        public CustomerData TheKarmand { get; set; }
    }
}
