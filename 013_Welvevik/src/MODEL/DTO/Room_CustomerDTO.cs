/*
 * Holds one Room_Customer record as a mutable bag of values. Each public property reads and writes
 * its own private backing field with no checks, conversion or side effects, so a value comes back
 * exactly as it was set. Nothing ties the properties to each other, so counts, dates and names are
 * independent. Properties never assigned keep their type defaults: 0 for the int members,
 * DateTime.MinValue for the dates and null for the strings.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class Room_CustomerDTO
    {
        /// <summary>
        /// Identifier of the record; it reads 0 until assigned, so a fresh instance looks the same
        /// as one whose id really is 0.
        /// </summary>
        private int _Room_CustomerId;
        public int Room_CustomerId
        {
            get
            {
                return _Room_CustomerId;
            }

            set
            {
                _Room_CustomerId = value;
            }
        }

        /// <summary>
        /// PazireshDate is a full DateTime, date and time of day together, and its time part is
        /// kept as given because nothing truncates it.
        /// </summary>
        private DateTime _PazireshDate;
        public DateTime PazireshDate
        {
            get
            {
                return _PazireshDate;
            }

            set
            {
                _PazireshDate = value;
            }
        }

        /// <summary>
        /// PazireshNumber and RoomNumber are strings, not numbers, so any text is accepted and
        /// values such as "07" keep their leading zero.
        /// </summary>
        private string _PazireshNumber;

        public string PazireshNumber
        {
            get
            {
                return _PazireshNumber;
            }

            set
            {
                _PazireshNumber = value;
            }
        }

        private string _CustomerName;

        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }

            set
            {
                _CustomerName = value;
            }
        }

        private string _CountryName;
        public string CountryName
        {
            get
            {
                return _CountryName;
            }

            set
            {
                _CountryName = value;
            }
        }

        private string _RoomNumber;
        public string RoomNumber
        {
            get
            {
                return _RoomNumber;
            }

            set
            {
                _RoomNumber = value;
            }
        }

        /// <summary>
        /// FewHamrah and FewEghamat are plain ints with no range check, so a negative value is
        /// stored as is.
        /// </summary>
        private int _FewHamrah;
        public int FewHamrah
        {
            get
            {
                return _FewHamrah;
            }

            set
            {
                _FewHamrah = value;
            }
        }

        private int _FewEghamat;

        public int FewEghamat
        {
            get
            {
                return _FewEghamat;
            }

            set
            {
                _FewEghamat = value;
            }
        }

        /// <summary>
        /// CheckInDate and CheckOutDate are set independently; a CheckOutDate earlier than
        /// CheckInDate is stored without complaint, and subtracting the two then gives a negative
        /// TimeSpan.
        /// </summary>
        private DateTime _CheckInDate;
        public DateTime CheckInDate
        {
            get
            {
                return _CheckInDate;
            }

            set
            {
                _CheckInDate = value;
            }
        }

        private DateTime _CheckOutDate;
        public DateTime CheckOutDate
        {
            get
            {
                return _CheckOutDate;
            }

            set
            {
                _CheckOutDate = value;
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
        /// Empty parameterless constructor: every property starts at its default, and values arrive
        /// only through the setters.
        /// </summary>
        public Room_CustomerDTO()
        {

        }

    }
}
