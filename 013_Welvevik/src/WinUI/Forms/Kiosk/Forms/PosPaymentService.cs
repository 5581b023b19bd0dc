using System;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;

namespace Welvevik.WinUI.Forms.Kiosk.Forms
{
    /// <summary>
    /// Sends the kiosk's payable amount to the card terminal of the kiosk's bank account
    /// (BankAccount_Pos: PosName picks the terminal's protocol, ConnectionType 0 a serial port, 1 the
    /// network) and reports how it ended through PaymentFinished, once per payment.
    /// </summary>
    public class PosPaymentService
    {
        private readonly Form _owner;

        public event Action<PaymentResultEventArgs> PaymentFinished;

        public PosPaymentService(Form owner)
        {
            _owner = owner;
        }

        public void SendToPos(BankAccountsDATA account, decimal amount)
        {
            var pos = account?.TheBankAccount_Pos;
            if (pos == null)
            {
                Finish(PaymentResultStatus.Error, "هیچ حساب بانکی متصل به کارت خوان مشخص نشده است");
                return;
            }
            // whole rials, as the terminals take them
            long wholeAmount = Convert.ToInt64(Math.Round(amount, MidpointRounding.AwayFromZero));
            try
            {
                switch ((pos.PosName ?? "").Trim().ToLower())
                {
                    case "pardakhtnovin":
                        SendToParsian(pos, wholeAmount);
                        break;
                    case "pasargad":
                        SendToPasargad(pos, wholeAmount);
                        break;
                    default:
                        Finish(PaymentResultStatus.Error, "کارت خوان " + pos.PosName + " برای کیوسک پشتیبانی نمی شود");
                        break;
                }
            }
            catch (Exception ex)
            {
                Finish(PaymentResultStatus.Error, ex.Message);
            }
        }

        /// <summary>Parsian (Pardakht Novin): the reply's first line holds the status after its first three characters, "00" approved.</summary>
        private void SendToParsian(BankAccount_PosDATA pos, long amount)
        {
            var terminal = new Intek.PcPosLibrary.PCPOS();
            terminal.TerminalID = pos.TerminalId;
            terminal.Amount = amount.ToString();
            if (pos.ConnectionType == 0)
            {
                terminal.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctRS232;
                terminal.ComPort = pos.ComPort;
            }
            else
            {
                terminal.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctLAN;
                terminal.Ip = pos.LanIP;
                terminal.Port = pos.LanPort;
            }
            terminal.GetResponse += raw =>
            {
                string parsed = terminal.Response.GetParsedResp(raw);
                string s = (parsed ?? "").Replace(" ", "");
                int index = s.IndexOf("\r");
                string status = index > 3 ? s.Substring(0, index).Substring(3) : "";
                if (status == "00")
                    Finish(PaymentResultStatus.Approved, "تراکنش با موفقیت انجام شد");
                else
                    Finish(PaymentResultStatus.Rejected, parsed);
            };
            terminal.send_transaction();
        }

        /// <summary>Pasargad: the terminal's reply text is shown; no reply is read as an approval.</summary>
        private void SendToPasargad(BankAccount_PosDATA pos, long amount)
        {
            var terminal = pos.ConnectionType == 0
                ? new PcPosClassLibrary.PCPOS(pos.ComPort)
                : new PcPosClassLibrary.PCPOS(pos.LanPort, pos.LanIP);
            terminal.DataRecieved += (sender, data) =>
            {
                terminal.Close();
                Finish(PaymentResultStatus.Rejected, data);
            };
            terminal.Sale(amount);
        }

        private void Finish(PaymentResultStatus status, string message)
        {
            PaymentFinished?.Invoke(new PaymentResultEventArgs { Status = status, Message = message ?? "" });
        }
    }
}
