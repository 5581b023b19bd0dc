/*
 * Carries the header of a branch record for listing: branch identity, record number, when and by
 * whom it was issued, its registration state, its later loading into an invoice, and weight and
 * box totals. Most members pair a private field with a pass-through getter and setter. These
 * behave exactly like the two auto-properties at the end, since no accessor adds checks or
 * conversion. Each moment is split into a DateTime for the date and a separate string for the
 * time, and the two are never combined or compared here.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Welvevik.MODEL.DapperDTO
{
    public class BranchSefareshTopDapperDTO
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property, and nothing
        /// else in the class touches it.
        /// </summary>
        private int _BranchSefareshId;
        public int BranchSefareshId
        {
            get { return _BranchSefareshId; }
            set { _BranchSefareshId = value; }
        }

        private string _BranchName;
        [Display(Name = "نام شعبه")]
        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }

        private string _BranchSerial;
        [Display(Name = "سریال شعبه")]
        public string BranchSerial
        {
            get { return _BranchSerial; }
            set { _BranchSerial = value; }
        }

        private int _BranchSefareshNumber;
        [Display(Name = "شماره سفارش")]
        public int BranchSefareshNumber
        {
            get { return _BranchSefareshNumber; }
            set { _BranchSefareshNumber = value; }
        }

        /// <summary>
        /// As a non-nullable DateTime, the date can't hold a missing value, so an object that was
        /// never set reports DateTime.MinValue.
        /// </summary>
        private DateTime _BranchSefareshDate;
        [Display(Name = "تاریخ سفارش")]
        public DateTime BranchSefareshDate
        {
            get { return _BranchSefareshDate; }
            set { _BranchSefareshDate = value; }
        }

        /// <summary>
        /// The time is free text, and its format is whatever the source supplies, because no
        /// parsing happens here.
        /// </summary>
        private string _BranchSefareshTime;
        [Display(Name = "ساعت سفارش")]
        public string BranchSefareshTime
        {
            get { return _BranchSefareshTime; }
            set { _BranchSefareshTime = value; }
        }

        private string _UserNameOfBranch;
        [Display(Name = "نام کاربر صادرکننده")]
        public string UserNameOfBranch
        {
            get { return _UserNameOfBranch; }
            set { _UserNameOfBranch = value; }
        }

        private string _Description;
        [Display(Name = "توضیحات")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// The registration state is held as a string rather than a bool or enum, so the data
        /// source decides its possible values, not this type.
        /// </summary>
        private string _SabtInMarkaz;
        [Display(Name = "وضعیت ثبت در مرکز")]
        public string SabtInMarkaz
        {
            get { return _SabtInMarkaz; }
            set { _SabtInMarkaz = value; }
        }

        private DateTime _SabtInMarkazDate;

        [Display(Name = "تاریخ ثبت در مرکز")]
        public DateTime SabtInMarkazDate
        {
            get { return _SabtInMarkazDate; }
            set { _SabtInMarkazDate = value; }
        }

        private string _SabtInMarkazTime;
        [Display(Name = "زمان ثبت در مرکز")]
        public string SabtInMarkazTime
        {
            get { return _SabtInMarkazTime; }
            set { _SabtInMarkazTime = value; }
        }

        private string _LoadBranchSefareshInMarkaz;
        [Display(Name = "وضعیت فراخوانی در فاکتور")]
        public string LoadBranchSefareshInMarkaz
        {
            get { return _LoadBranchSefareshInMarkaz; }
            set { _LoadBranchSefareshInMarkaz = value; }
        }

        /// <summary>
        /// InvoiceNumber defaults to 0 when nothing is assigned, which looks the same as a stored
        /// 0.
        /// </summary>
        private int _InvoiceNumber;
        [Display(Name = "شماره فاکتور")]
        public int InvoiceNumber
        {
            get { return _InvoiceNumber; }
            set { _InvoiceNumber = value; }
        }

        private string _UserOfLoadingBranchSefaresh;
        [Display(Name = "نام کاربر فراخوان کننده")]
        public string UserOfLoadingBranchSefaresh
        {
            get { return _UserOfLoadingBranchSefaresh; }
            set { _UserOfLoadingBranchSefaresh = value; }
        }

        /// <summary>
        /// LastLoadingDate, like the other dates, falls back to DateTime.MinValue when never set.
        /// </summary>
        private DateTime _LastLoadingDate;
        [Display(Name = "تاریخ فراخوانی")]
        public DateTime LastLoadingDate
        {
            get { return _LastLoadingDate; }
            set { _LastLoadingDate = value; }
        }

        private string _LastLoadingTime;
        [Display(Name = "زمان فراخوانی")]
        public string LastLoadingTime
        {
            get { return _LastLoadingTime; }
            set { _LastLoadingTime = value; }
        }

        /// <summary>
        /// TotalVazn and SumFewBox are totals supplied from outside, and this class does not add
        /// them up from lines.
        /// </summary>
        [Display(Name = "جمع وزن")]
        public decimal TotalVazn { get; set; }

        [Display(Name = "جمع تعداد جعبه")]
        public int SumFewBox { get; set; }

    }
}
