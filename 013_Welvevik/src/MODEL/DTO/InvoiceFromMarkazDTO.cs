/*
 * Holds a record of ids, a char type, dates, time strings and user names in private fields behind
 * get/set properties. Most properties pass values through. The getters of
 * InvoiceDescriptionInserting, UserOfLoadingInvoice and LastLoadingTime replace a null field with
 * "" and store it, so those three never return null, while the other strings can. Dates are
 * non-nullable and read DateTime.MinValue until set.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class InvoiceFromMarkazDTO
    {
        private int _InvoiceFromMarkazId;
        /// <summary>
        /// A Char field defaults to '\0', so an instance whose InvoiceType was never set reads the
        /// null character rather than a letter.
        /// </summary>
        private Char _InvoiceType;
        private int _InvoiceId;
        private String _BranchSerial;
        /// <summary>
        /// InvoiceNumberFromMarkaz is stored apart from InvoiceId and InvoiceFromMarkazId, and
        /// nothing here relates the three.
        /// </summary>
        private int _InvoiceNumberFromMarkaz;
        private DateTime _InvoiceDate;
        /// <summary>
        /// InvoiceTime and LastLoadingTime are strings held apart from the DateTime fields, and
        /// nothing combines a date with its time.
        /// </summary>
        private string _InvoiceTime;
        private String _UserNameOfMarkaz;
        private String _Description;
        /// <summary>
        /// LoadInvoice is a string with no allowed-value check, so any text the caller writes is
        /// stored.
        /// </summary>
        private String _LoadInvoice;
        private string _InvoiceDescriptionInserting;
        private string _UserOfLoadingInvoice;
        private DateTime _LastLoadingDate;
        private string _LastLoadingTime;

        public int InvoiceFromMarkazId
        {
            get
            {
                return _InvoiceFromMarkazId;
            }
            set
            {
                _InvoiceFromMarkazId = value;
            }
        }

        public char InvoiceType
        {
            get
            {
                return _InvoiceType;
            }
            set
            {
                _InvoiceType = value;
            }
        }

        public int InvoiceId
        {
            get
            {
                return _InvoiceId;
            }
            set
            {
                _InvoiceId = value;
            }
        }

        public string BranchSerial
        {
            get
            {
                return _BranchSerial;
            }
            set
            {
                _BranchSerial = value;
            }
        }

        public int InvoiceNumberFromMarkaz
        {
            get
            {
                return _InvoiceNumberFromMarkaz;
            }
            set
            {
                _InvoiceNumberFromMarkaz = value;
            }
        }

        public DateTime InvoiceDate
        {
            get
            {
                return _InvoiceDate;
            }
            set
            {
                _InvoiceDate = value;
            }
        }

        public string InvoiceTime
        {
            get
            {
                return _InvoiceTime;
            }
            set
            {
                _InvoiceTime = value;
            }
        }

        public string UserNameOfMarkaz
        {
            get
            {
                return _UserNameOfMarkaz;
            }
            set
            {
                _UserNameOfMarkaz = value;
            }
        }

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

        public string LoadInvoice
        {
            get
            {
                return _LoadInvoice;
            }
            set
            {
                _LoadInvoice = value;
            }
        }

        public string InvoiceDescriptionInserting
        {
            get
            {
                // Lazily replaces null with "" and writes it back, so reading the property changes
                // the field. If you set null and read once, both the field and later reads hold
                // "". Setting null again puts null back in the field until the next read.
                if (_InvoiceDescriptionInserting == null)
                {
                    _InvoiceDescriptionInserting = "";
                }
                return _InvoiceDescriptionInserting;
            }

            set
            {
                _InvoiceDescriptionInserting = value;
            }
        }

        public string UserOfLoadingInvoice
        {
            get
            {
                // Uses the same null-to-empty fallback as InvoiceDescriptionInserting. Code that
                // tests this property for null never sees null, so an unset user shows up as an
                // empty string.
                if (_UserOfLoadingInvoice == null)
                {
                    _UserOfLoadingInvoice = "";
                }
                return _UserOfLoadingInvoice;
            }

            set
            {
                _UserOfLoadingInvoice = value;
            }
        }

        public DateTime LastLoadingDate
        {
            get
            {
                return _LastLoadingDate;
            }

            set
            {
                _LastLoadingDate = value;
            }
        }

        public string LastLoadingTime
        {
            get
            {
                // Uses the same fallback, so an unset LastLoadingTime reads "". LastLoadingDate
                // has no such handling and reads DateTime.MinValue.
                if (_LastLoadingTime == null)
                {
                    _LastLoadingTime = "";
                }
                return _LastLoadingTime;
            }

            set
            {
                _LastLoadingTime = value;
            }
        }
    }
}
