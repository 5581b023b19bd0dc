/*
 * Holds one bank account with its bank, branch, card and owner text, plus three sarfasl code
 * strings tied to the account. All values are stored as given.
 */
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BankAccountsDTO
    {
        [Display(Name = "شماره ثابت")]
        public int AccountId { get; set; }
        /// <summary>
        /// BankId has no Display caption. The row carries both this number and the BankName text,
        /// and nothing here keeps the two consistent.
        /// </summary>
        public int BankId { get; set; }
        [Display(Name = "شماره حساب")]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Jari_Hasaneh and Status are strings, so the account type and state are free text here.
        /// </summary>
        [Display(Name = "نوع حساب")]
        public string Jari_Hasaneh { get; set; }
        [Display(Name = "نام بانک")]
        public string BankName { get; set; }
        [Display(Name = "نام شعبه")]
        public string BranchName { get; set; }
        [Display(Name = "کد شعبه")]
        public string BranchNumber { get; set; }
        [Display(Name = "شماره کارت")]
        public string CartNumber { get; set; }
        [Display(Name = "وضعیت")]
        public string Status { get; set; }
        [Display(Name = "صاحب حساب")]
        public string SahebHesab { get; set; }
        [Display(Name = "کد سرفصل حساب بانکی")]
        public string AccountSarfaslCode { get; set; }
        [Display(Name = "کد سرفصل در جریان وصول")]
        public string DarJaryanVosoolCode { get; set; }
        [Display(Name = "کد سرفصل اسناد پرداختنی")]
        public string AsnadPardakhtaniCode { get; set; }

    }
}
