using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>
    /// The panel the tile kiosk lays over itself while a card payment runs: it shows the amount, sends
    /// it to the terminal of the kiosk's bank account (KioskConnectedPosId of this PC) and raises how it
    /// ended; its cancel button gives up the payment.
    /// </summary>
    public class PaymentPanelResponsive
    {
        private readonly Form _owner;
        private readonly UiInvoker _ui;
        private readonly PanelControl panel;
        private readonly LabelControl label_Amount;
        private readonly SimpleButton button_Cancel;
        private bool _running;

        public event EventHandler PaymentSucceeded;
        public event EventHandler PaymentFailed;
        public event EventHandler PaymentCanceled;
        public event EventHandler PaymentTimeout;

        public PaymentPanelResponsive(Form owner)
        {
            _owner = owner;
            _ui = new UiInvoker(owner);
            panel = new PanelControl { Dock = DockStyle.Fill, Visible = false, Name = "panelControl_Payment" };
            label_Amount = new LabelControl { Dock = DockStyle.Fill, AutoSizeMode = LabelAutoSizeMode.None };
            label_Amount.Appearance.Font = new Font("Tahoma", 20F);
            label_Amount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            button_Cancel = new SimpleButton { Dock = DockStyle.Bottom, Height = 60, Text = "انصراف" };
            button_Cancel.Click += (s, e) => End(PaymentResultStatus.Cancelled);
            panel.Controls.Add(label_Amount);
            panel.Controls.Add(button_Cancel);
            owner.Controls.Add(panel);
        }

        public void StartPayment(decimal total)
        {
            label_Amount.Text = "لطفا کارت خود را بکشید" + Environment.NewLine + "مبلغ : " + total.ToString("N0");
            panel.Visible = true;
            panel.BringToFront();
            _running = true;

            string pc = Dns.GetHostName().Trim().ToLower();
            int accountId = new MyPcDefaultDA().GetIdByName(pc, "KioskConnectedPosId");
            var account = accountId > 0 ? new BankAccountsDA().GetById(accountId) : null;
            var service = new PosPaymentService(_owner);
            service.PaymentFinished += result => _ui.Invoke(() => End(result.Status));
            System.Threading.Tasks.Task.Run(() => service.SendToPos(account, total));
        }

        /// <summary> the first outcome counts; later ones (a reply after a cancel) are dropped </summary>
        private void End(PaymentResultStatus status)
        {
            if (!_running) return;
            _running = false;
            switch (status)
            {
                case PaymentResultStatus.Approved: PaymentSucceeded?.Invoke(this, EventArgs.Empty); break;
                case PaymentResultStatus.Cancelled: PaymentCanceled?.Invoke(this, EventArgs.Empty); break;
                case PaymentResultStatus.Timeout: PaymentTimeout?.Invoke(this, EventArgs.Empty); break;
                default: PaymentFailed?.Invoke(this, EventArgs.Empty); break;
            }
        }

        public void HidePanel()
        {
            panel.Visible = false;
        }
    }
}
