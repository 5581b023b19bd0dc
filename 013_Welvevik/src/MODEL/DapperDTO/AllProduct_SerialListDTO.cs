/*
 * Holds one product serial row together with the warehouse, group and product text shown beside
 * it. Every property reads and writes its own private backing field with no check or conversion,
 * so it behaves like an auto-property and keeps null strings as given. Captions come only from the
 * Display attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class AllProduct_SerialListDTO
    {
        /// <summary>
        /// The backing fields are the object's only state. No constructor fills them, so the int
        /// fields start at 0 and the string fields at null until a setter runs.
        /// </summary>
        private int _Product_SerialId;
        private int _AnbarId;
        private int _ProductId;
        private string _AnbarName;
        private string _ProductMainGroupName;
        private string _ProductSubGroupName;
        private string _ProductCode;
        private string _ProductFanniCode;
        private string _ProductName;
        private string _ProductSerial;
        private string _ShenasehRahgiri;
        private string _Description;
        private string _BlockStatus;
        private string _ActiveStatus;

        /// <summary>
        /// Product_SerialId, AnbarId and ProductId are non-nullable ints, so an unset id reads as 0
        /// rather than null.
        /// </summary>
        [Display(Name = "شماره ثابت سریال کالا")]
        public int Product_SerialId
        {
            get { return _Product_SerialId; }
            set { _Product_SerialId = value; }
        }

        [Display(Name = "شماره ثابت انبار")]
        public int AnbarId
        {
            get { return _AnbarId; }
            set { _AnbarId = value; }
        }

        [Display(Name = "شماره ثابت کالا")]
        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }

        [Display(Name = "نام انبار")]
        public string AnbarName
        {
            get { return _AnbarName; }
            set { _AnbarName = value; }
        }

        [Display(Name = "گروه اصلی")]
        public string ProductMainGroupName
        {
            get { return _ProductMainGroupName; }
            set { _ProductMainGroupName = value; }
        }

        [Display(Name = "گروه فرعی")]
        public string ProductSubGroupName
        {
            get { return _ProductSubGroupName; }
            set { _ProductSubGroupName = value; }
        }

        [Display(Name = "کد کالا")]
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }

        [Display(Name = "کد فنی کالا")]
        public string ProductFanniCode
        {
            get { return _ProductFanniCode; }
            set { _ProductFanniCode = value; }
        }

        [Display(Name = "نام کالا")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// The serial and ShenasehRahgiri are kept as strings, so leading zeros or non-digit
        /// characters pass through unchanged.
        /// </summary>
        [Display(Name = "سریال کالا")]
        public string ProductSerial
        {
            get { return _ProductSerial; }
            set { _ProductSerial = value; }
        }

        [Display(Name = "شناسه رهگیری")]
        public string ShenasehRahgiri
        {
            get { return _ShenasehRahgiri; }
            set { _ShenasehRahgiri = value; }
        }

        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// BlockStatus and ActiveStatus are strings rather than bools, so the object keeps whatever
        /// text it is given and maps nothing to a flag.
        /// </summary>
        [Display(Name = "وضعیت استفاده")]
        public string BlockStatus
        {
            get { return _BlockStatus; }
            set { _BlockStatus = value; }
        }

        [Display(Name = "وضعیت فعال")]
        public string ActiveStatus
        {
            get { return _ActiveStatus; }
            set { _ActiveStatus = value; }
        }
    }
}
