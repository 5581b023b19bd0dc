/*
 * Holds a record that repeats most SanadDTO header members, without End_Save and AtfNumber, and
 * adds who deleted it, when and why. Every property is a plain pass-through to its private field,
 * so nothing is checked or derived. Unset members read 0, null or DateTime.MinValue.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SanadDeletedDTO
    {
        /// <summary>
        /// SanadDeletedId is an int separate from SanadId, so several instances may share one
        /// SanadId while each has its own SanadDeletedId; nothing here enforces either.
        /// </summary>
        private int _SanadDeletedId;

        public int SanadDeletedId
        {
            get
            {
                return _SanadDeletedId;
            }

            set
            {
                _SanadDeletedId = value;
            }
        }

        private int _SanadId;
        public int SanadId
        {
            get
            {
                return _SanadId;
            }

            set
            {
                _SanadId = value;
            }
        }

        private string _SanadNumber;
        public string SanadNumber
        {
            get
            {
                return _SanadNumber;
            }

            set
            {
                _SanadNumber = value;
            }
        }

        private DateTime _SanadDate;
        public DateTime SanadDate
        {
            get
            {
                return _SanadDate;
            }

            set
            {
                _SanadDate = value;
            }
        }

        private string _Comment;
        public string Comment
        {
            get
            {
                return _Comment;
            }

            set
            {
                _Comment = value;
            }
        }

        private string _SaveFromInvoice;
        public string SaveFromInvoice
        {
            get
            {
                return _SaveFromInvoice;
            }

            set
            {
                _SaveFromInvoice = value;
            }
        }

        private string _SaveFromAuto;
        public string SaveFromAuto
        {
            get
            {
                return _SaveFromAuto;
            }

            set
            {
                _SaveFromAuto = value;
            }
        }

        /// <summary>
        /// UserName and DeletedUserName are distinct strings; assigning one leaves the other null,
        /// so both have to be set if both are wanted.
        /// </summary>
        private string _UserName;
        public string UserName
        {
            get
            {
                return _UserName;
            }

            set
            {
                _UserName = value;
            }
        }

        private string _StatusName;
        public string StatusName
        {
            get
            {
                return _StatusName;
            }

            set
            {
                _StatusName = value;
            }
        }

        private string _DeletedUserName;
        public string DeletedUserName
        {
            get
            {
                return _DeletedUserName;
            }

            set
            {
                _DeletedUserName = value;
            }
        }

        /// <summary>
        /// DeletedDate is a DateTime but DeletedTime is a string, so the time of deletion can be
        /// kept as text apart from the date. Nothing keeps the time part of DeletedDate and
        /// DeletedTime in agreement: a DeletedDate at midnight next to a DeletedTime holding an
        /// afternoon value is stored as is.
        /// </summary>
        private DateTime _DeletedDate;
        public DateTime DeletedDate
        {
            get
            {
                return _DeletedDate;
            }

            set
            {
                _DeletedDate = value;
            }
        }

        private string _DeletedTime;
        public string DeletedTime
        {
            get
            {
                return _DeletedTime;
            }

            set
            {
                _DeletedTime = value;
            }
        }

        /// <summary>
        /// ReasonOfDelete stays null unless set, and no empty or length check applies.
        /// </summary>
        private string _ReasonOfDelete;
        public string ReasonOfDelete
        {
            get
            {
                return _ReasonOfDelete;
            }

            set
            {
                _ReasonOfDelete = value;
            }
        }
    }
}
