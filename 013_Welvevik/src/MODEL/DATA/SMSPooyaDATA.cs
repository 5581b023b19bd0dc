/*
 * A plain record for a keyed, named SMS body with an IsActive flag and creator and last-updater
 * audit fields. Each audit moment is split into a DateTime and a string time.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class SMSPooyaDATA
    {
        public int SMSPooyaId { get; set; }
        public string SMSPooyaKey { get; set; }
        public string SMSPooyaName { get; set; }
        public bool IsActive { get; set; }
        public string SMSBody { get; set; }
        public int CreateByUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreatTime { get; set; }
        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// Kept exactly as assigned and starts null, since nothing here creates or copies an array;
        /// changing the returned bytes changes this instance.
        /// </summary>
        public byte[] myTimeStamp { get; set; }
    }
}
