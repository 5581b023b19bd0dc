/*
 * Holds one Havaleh header as get/set properties over private fields, with no list of items and no
 * derived values.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class AndroidHavalehDTO
    {
        /// <summary>
        /// HavalehId reads 0 until set, and nothing in this class assigns or checks it.
        /// </summary>
        private int _HavalehId;

        public int HavalehId
        {

            get
            {
                return _HavalehId;
            }
            set
            {
                _HavalehId = value;
            }
        }

        private string _VisitorName;

        public string VisitorName
        {

            get
            {
                return _VisitorName;
            }
            set
            {
                _VisitorName = value;
            }
        }
        private DateTime _HavalehDate;

        public DateTime HavalehDate
        {

            get
            {
                return _HavalehDate;
            }
            set
            {
                _HavalehDate = value;
            }
        }
        /// <summary>
        /// HavalehTime is a string kept apart from HavalehDate, so the DateTime's own time part is
        /// not updated from it.
        /// </summary>
        private string _HavalehTime;

        public string HavalehTime
        {

            get
            {
                return _HavalehTime;
            }
            set
            {
                _HavalehTime = value;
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

        /// <summary>
        /// TotalRow is stored as given rather than counted, since this class holds no rows; a
        /// header with TotalRow 5 can be built with no items at all.
        /// </summary>
        private int _TotalRow;

        public int TotalRow
        {

            get
            {
                return _TotalRow;
            }
            set
            {
                _TotalRow = value;
            }
        }
    }
}
