namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>How a card payment the kiosk sent to the terminal ended.</summary>
    public enum PaymentResultStatus
    {
        Approved,
        Rejected,
        Error,
        Timeout,
        Cancelled
    }
}
