/*
 * Carries one row of a Sarfasl search popup list: id, code, name, Eccense_GroupName, GroupsName, a
 * decimal Sum_Mandeh, Tashkhis and an expense-center name, each with a Display caption. Every
 * property wraps a private field through a getter and setter that add no logic, so it behaves like
 * an auto-property, and a row read before filling has zero id and balance and null strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SarfaslSearchInManualSanadPopupContainerDapperDTO
    {
        private int _SarfaslId;
        [Display(Name = "شماره ثابت")]
        public int SarfaslId
        {
            get { return _SarfaslId; }
            set { _SarfaslId = value; }
        }

        private string _SarfaslCode;
        [Display(Name = "کد سرفصل")]
        public string SarfaslCode
        {
            get { return _SarfaslCode; }
            set { _SarfaslCode = value; }
        }

        private string _SarfaslName;
        [Display(Name = "نام سرفصل")]
        public string SarfaslName
        {
            get { return _SarfaslName; }
            set { _SarfaslName = value; }
        }

        private string _Eccense_GroupName;
        [Display(Name = "ماهیت")]
        public string Eccense_GroupName
        {
            get { return _Eccense_GroupName; }
            set { _Eccense_GroupName = value; }
        }

        private string _GroupsName;
        [Display(Name = "نام گروه")]
        public string GroupsName
        {
            get { return _GroupsName; }
            set { _GroupsName = value; }
        }

        /// <summary>
        /// Decimal, so summed amounts keep exact base-10 digits; it stays 0 if never assigned.
        /// </summary>
        private decimal _Sum_Mandeh;
        [Display(Name = "مانده")]
        public decimal Sum_Mandeh
        {
            get { return _Sum_Mandeh; }
            set { _Sum_Mandeh = value; }
        }

        /// <summary>
        /// A free string; the class does not derive it from the sign of Sum_Mandeh.
        /// </summary>
        private string _Tashkhis;
        [Display(Name = "تشخیص")]
        public string Tashkhis
        {
            get { return _Tashkhis; }
            set { _Tashkhis = value; }
        }

        private string _ExpenseCenterName;
        [Display(Name = "نام مرکز هزینه")]
        public string ExpenseCenterName
        {
            get { return _ExpenseCenterName; }
            set { _ExpenseCenterName = value; }
        }



    }
}
