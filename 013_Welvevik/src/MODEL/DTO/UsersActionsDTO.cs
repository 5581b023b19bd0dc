/*
 * Records one user action as a long id, a user name, a description, and a date with a separate
 * time string, each a plain property.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class UsersActionsDTO
    {
        /// <summary>
        /// A long, so the id range reaches past Int32.MaxValue, unlike int ids such as
        /// UserDTO.UserId.
        /// </summary>
        private long _UserActionId;
        public long UserActionId
        {
            get { return _UserActionId; }
            set { _UserActionId = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        /// <summary>
        /// ProcDate and ProcTime are assigned independently; this class does not combine them or
        /// keep them consistent.
        /// </summary>
        private DateTime _ProcDate;
        public DateTime ProcDate
        {
            get { return _ProcDate; }
            set { _ProcDate = value; }
        }
        private string _ProcTime;
        public string ProcTime
        {
            get { return _ProcTime; }
            set { _ProcTime = value; }
        }
    }
}
