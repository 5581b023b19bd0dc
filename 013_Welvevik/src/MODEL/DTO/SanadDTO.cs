/*
 * Holds one Sanad header as get/set properties over private fields, with no checks or derived
 * values, so whatever a caller assigns is read back unchanged. Unset members read 0, null, false
 * or DateTime.MinValue according to their type.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class SanadDTO
    {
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

        /// <summary>
        /// SanadNumber is a string while AtfNumber below is an int, so the two numbers are not
        /// compared or kept in step here.
        /// </summary>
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

        /// <summary>
        /// SaveFromInvoice and SaveFromAuto are strings rather than bools, so any text can be
        /// stored, and nothing here restricts them to a fixed set of values.
        /// </summary>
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

        /// <summary>
        /// End_Save is the only bool member; a new instance reads false until it is set.
        /// </summary>
        private bool _End_Save;
        public bool End_Save
        {
            get
            {
                return _End_Save;
            }

            set
            {
                _End_Save = value;
            }
        }

        /// <summary>
        /// StatusName is free text with no link to End_Save, so setting one does not change the
        /// other.
        /// </summary>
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

        private int _AtfNumber;
        public int AtfNumber
        {
            get
            {
                return _AtfNumber;
            }

            set
            {
                _AtfNumber = value;
            }
        }
    }
}
