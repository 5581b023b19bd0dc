using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDATA
{
    public class SalaryDetailesFormDATA
    {
        /// <summary>
        /// Primary key of this detail row; SalaryId points to the payroll run it belongs to and
        /// CustomerId to the employee.
        /// </summary>
        public int SalaryDetailesId { get; set; }
        public int SalaryId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Stored as a plain int, so only the code that sets it decides which values are valid.
        /// </summary>
        public int WorkType { get; set; }
        /// <summary>
        /// Decimal keeps money exact in rial amounts; double would drift when these figures are
        /// summed.
        /// </summary>
        public decimal FixedMonthlyPrice { get; set; }
        /// <summary>
        /// When false, the mission fields below are expected to stay at zero for this employee.
        /// </summary>
        public bool CanMamoriyat { get; set; }
        /// <summary>
        /// When false, the overtime fields below are expected to stay at zero for this employee.
        /// </summary>
        public bool CanEzafehKari { get; set; }
        /// <summary>
        /// A head count, not an amount; zero means no supplementary insurance is charged.
        /// </summary>
        public int FewPersonsOfBimehTakmili { get; set; }
        /// <summary>
        /// A count of fund shares, not money; the membership fee amount is held separately.
        /// </summary>
        public int FewSahmOfSandogh { get; set; }

        #region not in model

        /// <summary>
        /// Everything below is filled for the form only and has no column in the table, so saving
        /// it writes nothing.
        /// </summary>
        [Display(Name = "نام و نام خانوادگی")]
        public string FullName { get; set; }

        [Display(Name = "شماره پرسنلی")]
        public string PersoneliCode { get; set; }

        [Display(Name = "شغل")]
        public string Job { get; set; }

        /// <summary>
        /// A non-nullable DateTime defaults to DateTime.MinValue when the query returns no value,
        /// so a missing start date shows as year 1.
        /// </summary>
        [Display(Name = "شروع کار")]
        public DateTime WorkingStartDate { get; set; }

        //پایه حقوق روزانه
        [Display(Name = "پایه حقوق روزانه")]
        public decimal DailyPrice { get; set; }

        //پایه حقوق ماهانه
        [Display(Name = "پایه حقوق ماهانه")]
        public decimal MonthlyPrice { get; set; }

        //تعداد روزهای واقعی کارکرد
        [Display(Name = "تعداد روزهای واقعی کارکرد")]
        public int FewDays { get; set; }

        //ساعت کارکرد عادی
        [Display(Name = "ساعت کارکرد عادی")]
        public int FewNormalHourWork { get; set; }

        //نرخ ساعتی واقعی
        [Display(Name = "نرخ ساعتی واقعی")]
        public decimal HourlyPrice { get; set; }

        //ساعت اضافه کاری
        [Display(Name = "ساعت اضافه کاری")]
        public int EzafehkariHour { get; set; }

        //حقوق اضافه کاری
        [Display(Name = "حقوق اضافه کاری")]
        public decimal EzafehkariSalary { get; set; }

        //ساعت شب کاری
        [Display(Name = "ساعت شب کاری")]
        public int ShabkariHour { get; set; }

        //حقوق شب کاری
        [Display(Name = "حقوق شب کاری")]
        public decimal ShabkariSalary { get; set; }

        //ساعت مأموریت
        [Display(Name = "ساعت مأموریت")]
        public int MamooriyatHour { get; set; }

        //حقوق مأموریت
        [Display(Name = "حقوق مأموریت")]
        public decimal MamooriyatSalary { get; set; }

        //نوع حق جذب
        [Display(Name = "نوع حق جذب")]
        public int HagheJazbType { get; set; }

        //مبلغ حق جذب
        [Display(Name = "مبلغ حق جذب")]
        public decimal HagheJazbValue { get; set; }

        //حق جذب
        [Display(Name = "حق جذب")]
        public decimal HagheJazb { get; set; }

        //نوع حق مسئولیت
        [Display(Name = "نوع حق مسئولیت")]
        public int HagheMasooliyatType { get; set; }

        //مبلغ حق مسئولیت
        [Display(Name = "مبلغ حق مسئولیت")]
        public decimal HagheMasooliyatValue { get; set; }

        //حق مسئولیت
        [Display(Name = "حق مسئولیت")]
        public decimal HagheMasooliyat { get; set; }

        //نوع حق سرپرستی
        [Display(Name = "نوع حق سرپرستی")]
        public int HagheSarparastiType { get; set; }

        //مبلغ حق سرپرستی
        [Display(Name = "مبلغ حق سرپرستی")]
        public decimal HagheSarparastiValue { get; set; }

        //حق سرپرستی
        [Display(Name = "حق سرپرستی")]
        public decimal HagheSarparasti { get; set; }

        //نوع حق سختی کار
        [Display(Name = "نوع حق سختی کار")]
        public int HagheSakhtikarType { get; set; }

        //مبلغ حق سختی کار
        [Display(Name = "مبلغ حق سختی کار")]
        public decimal HagheSakhtikarValue { get; set; }

        //حق سختی کار
        [Display(Name = "حق سختی کار")]
        public decimal HagheSakhtikar { get; set; }

        //نوع حق پُست
        [Display(Name = "نوع حق پُست")]
        public int HaghePostType { get; set; }

        //مبلغ حق پُست
        [Display(Name = "مبلغ حق پُست")]
        public decimal HaghePostValue { get; set; }

        //حق پُست
        [Display(Name = "حق پُست")]
        public decimal HaghePost { get; set; }

        //نوع حق بدی آب و هوا ( محیط کار )
        [Display(Name = "نوع حق بدی آب و هوا ( محیط کار )")]
        public int HagheBadiAboHavaType { get; set; }

        //مبلغ حق بدی آب و هوا ( محیط کار )
        [Display(Name = "مبلغ حق بدی آب و هوا ( محیط کار )")]
        public decimal HagheBadiAboHavaValue { get; set; }

        //حق بدی آب و هوا ( محیط کار )
        [Display(Name = "حق بدی آب و هوا ( محیط کار )")]
        public decimal HagheBadiAboHava { get; set; }

        //نوع حق ایاب و ذهاب
        [Display(Name = "نوع حق ایاب و ذهاب")]
        public int HagheAyabozahabType { get; set; }

        //مبلغ ایاب و ذهاب
        [Display(Name = "مبلغ ایاب و ذهاب")]
        public decimal HagheAyabozahabValue { get; set; }

        //حق ایاب و ذهاب
        [Display(Name = "حق ایاب و ذهاب")]
        public decimal HagheAyabozahab { get; set; }

        //نوع حق سایر 1
        [Display(Name = "نوع حق سایر 1")]
        public int HagheSayer1Type { get; set; }

        //مبلغ حق سایر 1
        [Display(Name = "مبلغ حق سایر 1")]
        public decimal HagheSayer1Value { get; set; }

        //حق سایر 1
        [Display(Name = "حق سایر 1")]
        public decimal HagheSayer1 { get; set; }

        //نوع حق سایر 2
        [Display(Name = "نوع حق سایر 2")]
        public int HagheSayer2Type { get; set; }

        //مبلغ حق سایر 2
        [Display(Name = "مبلغ حق سایر 2")]
        public decimal HagheSayer2Value { get; set; }

        //حق سایر 2
        [Display(Name = "حق سایر 2")]
        public decimal HagheSayer2 { get; set; }

        //نوع حق سایر 3
        [Display(Name = "نوع حق سایر 3")]
        public int HagheSayer3Type { get; set; }

        //مبلغ حق سایر 3
        [Display(Name = "مبلغ حق سایر 3")]
        public decimal HagheSayer3Value { get; set; }

        //حق سایر 3
        [Display(Name = "حق سایر 3")]
        public decimal HagheSayer3 { get; set; }

        //حق بُن و خواربار
        [Display(Name = "حق بُن و خواربار")]
        public decimal HagheBon { get; set; }

        //حق مسکن
        [Display(Name = "حق مسکن")]
        public decimal HagheMaskan { get; set; }

        //کل کارکرد به سال/ماه/روز
        [Display(Name = "کل کارکرد به سال/ماه/روز")]
        public string TotalKarkardYearMonthDay { get; set; }

        //نرخ سنوات
        [Display(Name = "نرخ سنوات")]
        public decimal NerkheSanavaat { get; set; }

        //حق سنوات
        [Display(Name = "حق سنوات")]
        public decimal HagheSanavaat { get; set; }

        //تعداد فرزند بیمه شده
        [Display(Name = "تعداد فرزند بیمه شده")]
        public int FewChildBimehshodeh { get; set; }

        //حق اولاد
        [Display(Name = "حق اولاد")]
        public decimal HagheOlad { get; set; }

        //وضعیت تأهل
        //مقدار
        [Display(Name = "مقدار وضعیت تأهل")]
        public int SingleIndex { get; set; }

        //وضعیت تأهل
        //متن
        [Display(Name = "وضعیت تأهل")]
        public string SingleStatus { get; set; }

        //حق عائله مندی
        [Display(Name = "حق عائله مندی")]
        public decimal HagheAelehmandi { get; set; }

        //جمع اضافات
        [Display(Name = "جمع اضافات")]
        public decimal SumEzafat { get; set; }

        //حقوق و مزایای ماهانه
        [Display(Name = "حقوق و مزایای ماهانه")]
        public decimal SalaryAndEzafatMonthly { get; set; }

        //معافیت مالیاتی بیمه
        [Display(Name = "معافیت مالیاتی بیمه")]
        public decimal MoafiyatMaliatiBimeh { get; set; }

        //حقوق و مزایای مشمول بیمه
        [Display(Name = "حقوق و مزایای مشمول بیمه")]
        public decimal SalaryAndEzafatMashmoolBimeh { get; set; }

        //حق بیمه سهم کارگر
        [Display(Name = "حق بیمه سهم کارگر")]
        public decimal HagheBimehSahmeKargar { get; set; }

        //معافیت مالیات بیمه سهم کارگر
        [Display(Name = "معافیت مالیات بیمه سهم کارگر")]
        public decimal MoafiyatMaliatBimehSahmeKargar { get; set; }

        //حقوق و مزایای مشمول مالیات
        [Display(Name = "حقوق و مزایای مشمول مالیات")]
        public decimal SalaryAndEzafatMashmoolMaliat { get; set; }

        //مزایای مستمر نقدی مالیاتی
        [Display(Name = "مزایای مستمر نقدی مالیاتی")]
        public decimal MazayaMostamarNaghdiMaliati { get; set; }

        //مزایای غیر مستمر نقدی مالیاتی
        [Display(Name = "مزایای غیر مستمر نقدی مالیاتی")]
        public decimal MazayaGhayreMostamarNaghdiMaliati { get; set; }

        //بیمه تکمیلی
        [Display(Name = "بیمه تکمیلی")]
        public decimal BimehTakmili { get; set; }

        //مانده مساعده
        [Display(Name = "مانده مساعده")]
        public decimal MandehOfMosaedeh { get; set; }

        //مساعده پس از کسر وام صندوق و بیمه تکمیلی
        [Display(Name = "مساعده پس از کسر وام صندوق و بیمه تکمیلی")]
        public decimal MosaedehAfterVaamSandoghAndBimehTakmili { get; set; }

        //وام
        [Display(Name = "وام")]
        public decimal Vaam { get; set; }

        //مالیات حقوق
        [Display(Name = "مالیات حقوق")]
        public decimal MaliatOfHoghogh { get; set; }

        //حق عضویت صندوق
        [Display(Name = "حق عضویت صندوق")]
        public decimal HagheOzviyateSandogh { get; set; }

        //وام صندوق
        [Display(Name = "وام صندوق")]
        public decimal VaamOfSandogh { get; set; }

        //حرید پرسنلی
        [Display(Name = "حرید پرسنلی")]
        public decimal KharidOfPersoneli { get; set; }

        //جرائم
        [Display(Name = "جرائم")]
        public decimal Jaraaem { get; set; }

        //علت جرائم
        [Display(Name = "علت جرائم")]
        public string ResonOfJaraaem { get; set; }

        //سایر کسورات
        [Display(Name = "سایر کسورات")]
        public decimal SayerOfKosorat { get; set; }

        //علت سایر کسورات
        [Display(Name = "علت سایر کسورات")]
        public string ResonOfSayerOfKosorat { get; set; }

        //جمع کسورات
        [Display(Name = "جمع کسورات")]
        public decimal SumKosorat { get; set; }

        //حقوق خالص
        [Display(Name = "حقوق خالص")]
        public decimal TotalSalary { get; set; }

        //عیدی و پاداش
        [Display(Name = "عیدی و پاداش")]
        public decimal EydiAndPadaash { get; set; }

        //سنوات خدمت کارکنان
        [Display(Name = "سنوات خدمت کارکنان")]
        public decimal SanavaatKhedmatOfPersonel { get; set; }

        #endregion

    }
}
