/*
 * Carries a MergeSanad number and date with a selection flag, each through a backing-field
 * property that stores the value unchanged.
 */
using System;

namespace Welvevik.MODEL.DTO
{
    public class MergeSanadDTO
    {
        private int _MergeSanad_Number;
        public int MergeSanad_Number
        {
            get { return _MergeSanad_Number; }
            set
            {
                _MergeSanad_Number = value;
            }
        }

        private DateTime _MergeSanad_Date;
        public DateTime MergeSanad_Date
        {
            get { return _MergeSanad_Date; }
            set
            {
                _MergeSanad_Date = value;
            }
        }

        /// <summary>
        /// Starts false and is not tied to the number or date.
        /// </summary>
        private bool _IsSelect;

        public bool IsSelect
        {
            get { return _IsSelect; }
            set
            {
                _IsSelect = value;
            }
        }

    }
}
