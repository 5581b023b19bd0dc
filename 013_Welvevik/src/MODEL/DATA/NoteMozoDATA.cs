/*
 * Holds one named note entry with the id of the user who entered it. The entry moment is split
 * three ways: SabtDate as a DateTime, and SabtTime and SabtDay as strings.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class NoteMozoDATA
    {
        private int _NoteMozoId; public int NoteMozoId { get { return _NoteMozoId; } set { _NoteMozoId = value; } }
        private string _NoteMozoName; public string NoteMozoName { get { return _NoteMozoName; } set { _NoteMozoName = value; } }        
        /// <summary>
        /// SabtDay and SabtTime are free strings set independently of SabtDate, and nothing in this
        /// class keeps the three in step.
        /// </summary>
        private string _SabtDay; public string SabtDay { get { return _SabtDay; } set { _SabtDay = value; } }
        private string _SabtTime; public string SabtTime { get { return _SabtTime; } set { _SabtTime = value; } }
        private DateTime _SabtDate; public DateTime SabtDate { get { return _SabtDate; } set { _SabtDate = value; } }
        private int _UserId; public int UserId { get { return _UserId; } set { _UserId = value; } }
        private byte[] _myTimeStamp; public byte[] MyTimeStamp { get { return _myTimeStamp; } set { _myTimeStamp = value; } }
    }
}
