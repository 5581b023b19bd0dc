using System.Collections.Generic;

namespace Welvevik.MODEL.DapperDATA
{
    /// <summary>
    /// One employee row of the payroll grid, with additions and deductions kept as separate item
    /// lists so the grid can build a column for each item.
    /// </summary>
    public class SalaryDetailesGrid_DapperDATA
    {
        /// <summary>
        /// Declared long here, while the form record uses int for the same id; values must stay in
        /// int range when moving between the two.
        /// </summary>
        public long SalaryDetailesId { get; set; }
        public int CustomerId { get; set; }
        public string FullName { get; set; }
        public string Job { get; set; }
        public int FewDays { get; set; }              //تعداد روزهای واقعی کارکرد
        public decimal SalaryFee { get; set; }         //پایه حقوق ماهانه

        public decimal SalaryValue { get; set; }       //مبلغ حقوق

        public int FewChild { get; set; }              //تعداد فرزند بیمه شده دارد

        public decimal BaseHagheOlad { get; set; }    //پایه حق اولاد

        public decimal HagheOlad { get; set; }             //حق اولاد

        /// <summary>
        /// Null until assigned, since the constructor leaves it unset; check for null before
        /// iterating.
        /// </summary>
        public List<SalaryItemsInSalaryDetailesDATA> EzafatList { get; set; }  //لیست اضافات بدون کسورات

        /// <summary>
        /// جمع اضافات
        /// </summary>
        public decimal SumEzafat { get; set; }

        //لیست کسورات  
        public List<SalaryItemsInSalaryDetailesDATA> KosoratList { get; set; }

        //جمع کسورات
        public decimal SumKosorat { get; set; }

        //حقوق خالص
        public decimal TotalSalary { get; set; }

        /// <summary>
        /// Leaves both item lists null so the mapper can fill them.
        /// </summary>
        public SalaryDetailesGrid_DapperDATA()
        {
        }
    }
}
