/*
 * Collects the options for a Foroosh report request: a date type and two date strings, bool flags
 * that switch shift, user, Personeli and product-group filtering, and the int ids those filters
 * use. Each option is a private field behind a plain get/set pair. Nothing here links a flag to
 * its id, so callers decide whether an id counts when its flag is false.
 */
namespace Welvevik.MODEL.DATA
{
    public class UserForooshPreReportDATA
    {
        private int _DateType;
        public int DateType
        {
            get
            {
                return _DateType;
            }
            set
            {
                _DateType = value;
            }
        }
        /// <summary>
        /// The fields are declared in swapped order next to the properties, but each property reads
        /// and writes its own same-named field: Date2 uses _Date2 and Date1 uses _Date1.
        /// </summary>
        private string _Date1;
        public string Date2
        {
            get
            {
                return _Date2;
            }
            set
            {
                _Date2 = value;
            }
        }
        private string _Date2;
        public string Date1
        {
            get
            {
                return _Date1;
            }
            set
            {
                _Date1 = value;
            }
        }
        private bool _ShiftChecked;
        public bool ShiftChecked
        {
            get { return _ShiftChecked; }
            set { _ShiftChecked = value; }
        }

        private bool _UserChecked;
        public bool UserChecked
        {
            get { return _UserChecked; }
            set { _UserChecked = value; }
        }

        private int _ShiftId;
        public int ShiftId
        {
            get { return _ShiftId; }
            set { _ShiftId = value; }
        }

        private int _UserId;
        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }

        private bool _Personeli;
        public bool Personeli
        {
            get { return _Personeli; }
            set {
                _Personeli = value;
            }
        }

        private bool _ProductGroupSelected;
        public bool ProductGroupSelected
        {
            get { return _ProductGroupSelected; }
            set { _ProductGroupSelected = value; }
        }

        /// <summary>
        /// The main group, sub group and product ids read 0 until set.
        /// </summary>
        private int _ProductMainGroupId;
        public int ProductMainGroupId
        {
            get { return _ProductMainGroupId; }
            set { _ProductMainGroupId = value; }
        }

        private int _ProductSubGroupId;
        public int ProductSubGroupId
        {
            get { return _ProductSubGroupId; }
            set { _ProductSubGroupId = value; }
        }

        private int _ProductId;
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
    }
}
