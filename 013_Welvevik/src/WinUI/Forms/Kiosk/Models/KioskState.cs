namespace Welvevik.WinUI.Forms.Kiosk.Models
{
    /// <summary>
    /// None sits after the real outcomes, so its numeric value is 4, not 0.
    /// </summary>
    public enum PaymentResultStatus
    {
        Success,
        Cancel,
        Timeout,
        Failed,
        None
    }

    /// <summary>
    /// The kiosk is either taking items or waiting for the card terminal.
    /// </summary>
    public enum KioskState
    {
        Selling,
        WaitingPayment,
    }

    // برای POS استاندارد
    public enum PaymentState
    {
        Idle,
        WaitingForCard,
        Processing,
        Success,
        Failed,
        Timeout,
        Canceled
    }

    // برای فروش
    public enum SaleState
    {
        Idle,          // هیچ اقلامی اضافه نشده
        Browsing,      // کالاها در حال جستجو/افزودن هستن
        WaitingForPOS, // منتظر پرداخت از POS
    }
}
