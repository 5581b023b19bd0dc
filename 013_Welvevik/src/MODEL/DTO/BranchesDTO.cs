/*
 * Holds the settings of one branch as string and decimal fields behind pass-through properties.
 * Nothing here parses, validates or normalizes them.
 */
namespace Welvevik.MODEL.DTO
{
    public class BranchesDTO
    {
        private string _BranchSerial;

        private string _BranchName;

        private string _FullName;

        private string _BranchAddress;

        /// <summary>
        /// BranchIp and BranchPort are plain strings. No address or port-number check happens here,
        /// and any conversion is left to whoever reads them.
        /// </summary>
        private string _BranchIp;

        private string _BranchPort;

        private string _BranchTel1;

        private string _BranchTel2;

        private string _BranchFax;

        /// <summary>
        /// SalePercent is a decimal with no range check, so values below 0 or above 100 are stored
        /// as given.
        /// </summary>
        private decimal _SalePercent;

        /// <summary>
        /// IsActive is a string rather than a bool, so any text is accepted, and each value's
        /// meaning lives with the code that reads it.
        /// </summary>
        private string _IsActive;


        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public string BranchAddress
        {
            get { return _BranchAddress; }
            set { _BranchAddress = value; }
        }

        public string BranchIp
        {
            get { return _BranchIp; }
            set { _BranchIp = value; }
        }

        public string BranchPort
        {
            get { return _BranchPort; }
            set { _BranchPort = value; }
        }

        public string BranchTel1
        {
            get { return _BranchTel1; }
            set { _BranchTel1 = value; }
        }

        public string BranchTel2
        {
            get { return _BranchTel2; }
            set { _BranchTel2 = value; }
        }

        public string BranchFax
        {
            get { return _BranchFax; }
            set { _BranchFax = value; }
        }

        public decimal SalePercent
        {
            get { return _SalePercent; }
            set { _SalePercent = value; }
        }

        public string IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

    }
}
