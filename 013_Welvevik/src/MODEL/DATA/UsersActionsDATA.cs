/*
 * Records one user action: a long id, the acting UserId, a linked UserDATA, a description, and a
 * date with a separate time string. TheUser is created on first read when nothing is stored, so
 * callers always get an object back. UserId and TheUser are stored apart, and nothing here keeps
 * them in step.
 */
using System;

namespace Welvevik.MODEL.DATA
{
    public class UsersActionsDATA
    {
        private long _UserActionId;
        public long UserActionId
        {
            get
            {
                return _UserActionId;
            }
            set
            {
                _UserActionId = value;
            }
        }
        private int _UserId;
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        private UserDATA _theUser;

        /// <summary>
        /// Reading after null was set builds a fresh empty UserDATA, so null never comes out, and
        /// even a plain read stores an object that was not there before.
        /// </summary>
        public UserDATA TheUser
        {
            get
            {
                if (_theUser == null)
                {
                    _theUser = new UserDATA();
                }
                return _theUser;
            }
            set
            {
                _theUser = value;
            }
        }
        private string _Description;
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        private DateTime _ProcDate;
        public DateTime ProcDate
        {
            get
            {
                return _ProcDate;
            }
            set
            {
                _ProcDate = value;
            }
        }
        private string _ProcTime;
        public string ProcTime
        {
            get
            {
                return _ProcTime;
            }
            set
            {
                _ProcTime = value;
            }
        }
    }
}
