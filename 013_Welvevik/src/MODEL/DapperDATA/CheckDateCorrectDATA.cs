/*
 * Holds a check id with two DateTime values behind explicit backing fields. The setters store any
 * value unchecked, so nothing here enforces an order between SodoorDate and SarresidDate, and a
 * date never assigned reads as DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class CheckDateCorrectDATA
    {
        private int _CheckId;
        public int CheckId 
        {
            get { return _CheckId; }
            set { _CheckId = value; }
        }

        private DateTime _SodoorDate;
        public DateTime SodoorDate
        {
            get { return _SodoorDate; }
            set { _SodoorDate = value; }
        }

        private DateTime _SarresidDate;
        public DateTime SarresidDate
        {
            get { return _SarresidDate; }
            set { _SarresidDate = value; }
        }

    }
}
