/*
 * Describes one Sarfasl row: id, code, name, Eccense_GroupName, group name, a summed balance,
 * Tashkhis and an expense-centre name. Each public property forwards to its private field with no
 * validation, so it acts as an auto-property.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class SarfaslDTO
    {

        private int _SarfaslId; 
        private string _SarfaslCode;
        private string _SarfaslName;
        private string _Eccense_GroupName; 
        private string _GroupsName;
        /// <summary>
        /// _Sum_Mandeh is decimal, so the balance keeps exact base-10 digits and its sign is stored
        /// as given.
        /// </summary>
        private decimal _Sum_Mandeh; 
        private string _Tashkhis;
        private string _ExpenseCenterName;

        [Display(Name="شماره ثابت")]
        public int SarfaslId { get => _SarfaslId; set => _SarfaslId = value; }

        [Display(Name="کد سرفصل")]
        public string SarfaslCode { get => _SarfaslCode; set => _SarfaslCode = value; }

        [Display(Name="نام سرفصل")]
        public string SarfaslName { get => _SarfaslName; set => _SarfaslName = value; }

        [Display(Name="ماهیت")]
        public string Eccense_GroupName { get => _Eccense_GroupName; set => _Eccense_GroupName = value; }

        [Display(Name="نام گروه")]
        public string GroupsName { get => _GroupsName; set => _GroupsName = value; }

        [Display(Name="مانده")]
        public decimal Sum_Mandeh { get => _Sum_Mandeh; set => _Sum_Mandeh = value; }

        /// <summary>
        /// Tashkhis is free text kept next to Sum_Mandeh, and this class does not compute one from
        /// the other.
        /// </summary>
        [Display(Name="تشخیص")]
        public string Tashkhis { get => _Tashkhis; set => _Tashkhis = value; }

        [Display(Name="نام مرکز هزینه")]
        public string ExpenseCenterName { get => _ExpenseCenterName; set => _ExpenseCenterName = value; }
    }
}
