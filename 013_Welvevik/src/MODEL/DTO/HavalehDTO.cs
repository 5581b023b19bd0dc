/*
 * Holds two integers, a date and three strings in private fields behind get/set properties that
 * pass values through unchanged, with no checks.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class HavalehDTO
    {

        private int _InvoiceId;
        /// <summary>
        /// InvoiceNumber is an int kept apart from InvoiceId, and nothing here requires the two to
        /// differ or to match.
        /// </summary>
        private int _InvoiceNumber;
        /// <summary>
        /// Non-nullable, so an unset date reads DateTime.MinValue instead of null.
        /// </summary>
        private DateTime _InvoiceDate;
        /// <summary>
        /// Strings default to null and no getter substitutes an empty string, so readers must
        /// handle null.
        /// </summary>
        private string _AnbarSourceName;
        private string _Description;
        private string _UserName;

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

        public int InvoiceNumber
        {
            get
            {
                return _InvoiceNumber;
            }
            set
            {
                _InvoiceNumber = value;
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

        public string AnbarSourceName
        {
            get
            {
                return _AnbarSourceName;
            }
            set
            {
                _AnbarSourceName = value;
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
    }
}
