/*
 * Holds the address, distance and contact details of one branch, a subset of BranchesDTO without
 * the connection or status fields. Each property passes straight through to its private backing
 * field with no check, so it behaves exactly like an auto-property.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchesEstelamProductExistDTO
    {
        /// <summary>
        /// The private fields are the object's only state. The strings start as null and the
        /// distance as 0 until they are set.
        /// </summary>
        private string _BranchSerial;
        private string _BranchName;
        private string _BranchAddress;
        private decimal _BranchDistanceByKM;
        private string _BranchTel1;
        private string _BranchTel2;
        private string _BranchFax;

        [Display(Name = "سریال شعبه")]
        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        [Display(Name = "نام شعبه")]
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        [Display(Name = "آدرس")]
        public string BranchAddress
        {
            get { return _BranchAddress; }
            set { _BranchAddress = value; }
        }

        /// <summary>
        /// The distance is decimal, so a value such as 12.5 is kept exactly, and no unit conversion
        /// is done.
        /// </summary>
        [Display(Name = "فاصله به کیلومتر")]
        public decimal BranchDistanceByKM
        {
            get { return _BranchDistanceByKM; }
            set { _BranchDistanceByKM = value; }
        }

        [Display(Name = "تلفن 1")]
        public string BranchTel1
        {
            get { return _BranchTel1; }
            set { _BranchTel1 = value; }
        }

        [Display(Name = "تلفن 2")]
        public string BranchTel2
        {
            get { return _BranchTel2; }
            set { _BranchTel2 = value; }
        }

        [Display(Name = "فکس")]
        public string BranchFax
        {
            get { return _BranchFax; }
            set { _BranchFax = value; }
        }
    }
}
