using System;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>The end of a card payment: its outcome, the text to show and the terminal's reference number.</summary>
    public class PaymentResultEventArgs : EventArgs
    {
        public PaymentResultStatus Status { get; set; }
        public string Message { get; set; } = "";
        public string RefNo { get; set; } = "";
    }
}
