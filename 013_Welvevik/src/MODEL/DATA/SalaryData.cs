/*
 * Holds salary data as plain auto-properties: SalaryDATA for a Shamsi year and month with audit
 * fields and a list of SalaryDetailesDATA rows, each row for one CustomerId with Ezafat and
 * Kosorat item lists, plus SalaryItemsDATA definitions. Unlike the lazy lists elsewhere, these
 * lists stay null until assigned.
 */
using Welvevik.MODEL.DapperDATA;
using System;
using System.Collections.Generic;

namespace Welvevik.MODEL.DATA
{
  public  class SalaryDATA
    {

        public int SalaryId { get; set; }
        public string SalaryName { get; set; }
        public int SalaryShamsiYear { get; set; }
        public int SalaryShamsiMonth { get; set; }
        public string SalaryShamsiMonthName { get; set; }
        public DateTime InsertDate { get; set; }
        public string InsertTime { get; set; }
        public int CreateByUserId { get; set; }
        public List<SalaryDetailesDATA> TheSalaryDetailes { get; set; }
        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
        public Byte[] myTimeStamp { get; set; }

    }
    public class SalaryDetailesDATA
    {

        public int SalaryDetailesId { get; set; }
        public int SalaryId { get; set; }
        public int CustomerId { get; set; }
        public int FewDays { get; set; }
        public List<SalaryItemsInSalaryDetailesDATA> EzafatList { get; set; }
        /// <summary>
        /// SumEzafat, SumKosorat and TotalSalary are stored values, not computed from the lists, so
        /// after editing EzafatList or KosoratList the sums must be set again.
        /// </summary>
        public decimal SumEzafat { get; set; }
        public List<SalaryItemsInSalaryDetailesDATA> KosoratList { get; set; }
        public decimal SumKosorat { get; set; }
        public decimal TotalSalary { get; set; }
    }
    public class SalaryItemsDATA
    {
        public int SalaryItemsId { get; set; }
        public int ItemType { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// HasFormul, BaseValue and FormulValue are all stored as given; nothing here chooses one
        /// over the other.
        /// </summary>
        public bool HasFormul { get; set; }
        public decimal BaseValue { get; set; }
        public string FormulValue { get; set; }
        public int CreateByUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public string CreateTime { get; set; }
        public int LastUpdateByUserId { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public string LastUpdateTime { get; set; }
        public Byte[] myTimeStamp { get; set; }

    }
}
