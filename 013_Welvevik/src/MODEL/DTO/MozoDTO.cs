/*
 * Holds one Mozo record: an int id, a code and name, a full name, creation and Sabt time stamps, a
 * description and a user name. Each property is a getter and setter over its own private field,
 * and no logic links them.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MozoDTO
    {
        private int _MozoId;
        public int MozoId
        {
            get { return _MozoId; }
            set { _MozoId = value; }
        }

        private string _MozoCode;
        public string MozoCode
        {
            get { return _MozoCode; }
            set { _MozoCode = value; }
        }

        private string _MozoName;
        public string MozoName
        {
            get { return _MozoName; }
            set { _MozoName = value; }
        }

        /// <summary>
        /// FullName is stored on its own. Nothing here builds it from MozoCode or MozoName, so
        /// changing either one does not update it.
        /// </summary>
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        /// <summary>
        /// Creation is kept in three separate members: CreateTime and CreateDay as strings and
        /// CreateDate as a DateTime, and nothing here keeps them in step. An unset CreateDate
        /// equals DateTime.MinValue.
        /// </summary>
        private string _CreateTime;
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        private string _CreateDay;
        public string CreateDay
        {
            get { return _CreateDay; }
            set { _CreateDay = value; }
        }

        private DateTime _CreateDate;
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The Sabt time stamp follows the same three-part pattern as the creation one, and its
        /// members are just as independent of each other.
        /// </summary>
        private string _SabtTime;
        public string SabtTime
        {
            get { return _SabtTime; }
            set { _SabtTime = value; }
        }

        private string _SabtDay;
        public string SabtDay
        {
            get { return _SabtDay; }
            set { _SabtDay = value; }
        }

        private DateTime _SabtDate;
        public DateTime SabtDate
        {
            get { return _SabtDate; }
            set { _SabtDate = value; }
        }

        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }


    }
}
