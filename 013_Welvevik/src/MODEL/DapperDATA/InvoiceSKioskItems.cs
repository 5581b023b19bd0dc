/*
 * Represents one kiosk invoice line. Every money total is computed on each read from UnitPrice,
 * UnitDiscount, TaxRate and the quantity Few, so nothing is cached. Setting Few is the only step
 * that raises PropertyChanged. It notifies Few and each derived total, so bound views re-read
 * them. Setting the other properties raises no event.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Welvevik.MODEL.DapperDATA
{
    public class InvoiceSKioskItems : INotifyPropertyChanged
    {
        public int SpeedInvoiceItemId { get; set; }



        public int Product_AnbarId { get; set; }

        [Display(Name = "نام گروه اصلی")]
        public string ProductMainGroupName { get; set; }

        [Display(Name = "نام گروه فرعی")]
        public string ProductSubGroupName { get; set; }

        [Display(Name = "کد کالا")]
        public string ProductCode { get; set; }

        [Display(Name = "نام کالا")]
        public string ProductName { get; set; }

        [Display(Name = "قیمت واحد")]
        public decimal UnitPrice { get; set; }


        [Display(Name = "تخفیف")]
        public decimal UnitDiscount { get; set; }

      

        /// <summary>
        /// Used as a plain multiplier on the discounted amount, so a 9% rate must be stored as
        /// 0.09.
        /// </summary>
        public decimal TaxRate { get; set; }


        [Display(Name = "مبلغ بعد از تخفیف")]
        public decimal AfterDiscountAmount
        {
            get
            {
                // Worked example: UnitPrice 100, UnitDiscount 10, Few 3 and TaxRate 0.09 give
                // SubTotalPrice 300 and TotalDiscount 30. That makes AfterDiscountAmount 270,
                // TaxAmount 24.3 and TotalPrice 294.3.
                return
                    SubTotalPrice
                    -
                    TotalDiscount
                   ;

            }
        }


        [Display(Name = "مالیات")]
        public decimal TaxAmount
        {
            get
            {
                return
                    AfterDiscountAmount
                    *
                    TaxRate
                   ;

            }
        }

        /// <summary>
        /// Defaults to 0 until Few is first set, so all derived totals read as 0 before then.
        /// </summary>
        private decimal _Few;
        [Display(Name = "تعداد")]
        public decimal Few
        {
            get { return _Few; }
            set
            {
                if (_Few != value)
                {
                    // The comparison uses the raw value, not the clamped one. Setting 0 or a
                    // negative value while Few is 1 still stores 1 and raises every notification
                    // again.
                    _Few = Math.Max(1, value);
                    // Each derived total depends on Few, so each one is announced here to keep
                    // bound displays in step.
                    OnChanged("Few");
                    OnChanged(nameof(SubTotalPrice));
                    OnChanged(nameof(TotalDiscount));
                    OnChanged(nameof(AfterDiscountAmount));
                    OnChanged(nameof(TaxAmount));
                    OnChanged(nameof(TotalPrice));

                }
            }
        }

        [Display(Name = "نام واحد سنجش")]
        public string BaseUOMName { get; set; }


        [Display(Name = "جمع ناخالص")]
        public decimal SubTotalPrice
        {
            get {
                return UnitPrice
                     *
                     Few;
            }
}


        [Display(Name = "جمع تخفیف")]
        public decimal TotalDiscount
        {
            get {
                return
                    UnitDiscount
                  *
                  Few;
            }
        }

        [Display(Name = "مبلغ خالص")]
        public decimal TotalPrice
        {
            get
            {
                return
                    AfterDiscountAmount
                   +
                    TaxAmount
              ;

            }
        }






        [Display(Name = "توضیحات")]
        public string Description { get; set; }



        public event PropertyChangedEventHandler PropertyChanged;

        private void OnChanged(string prop)
        {
            // With no subscribers, the null-conditional call does nothing.
            PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(prop));
        }



    }



}
