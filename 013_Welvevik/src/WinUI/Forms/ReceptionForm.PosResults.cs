using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ReceptionForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Handles one sale result from the Sedad terminal, then unsubscribes itself, so each sale
        /// attempt must subscribe again before it starts.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult e)
        {
            // Fixed-width terminal fields arrive null-padded; trimming '\0' makes an all-padding
            // field compare equal to "".
            string text = e.OptionalField.Trim('\0');
            if (text == "")
            {
                switch (e.ResponseCode.Trim('\0'))
                {
                    case "00":
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.PcPosStatus);
                        break;
                    // Response code "55" gets its own hand-icon box owned by this form; "00" and
                    // others only show the terminal status.
                    case "55":
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        break;
                    default:
                        DevExpress.XtraEditors.XtraMessageBox.Show(e.PcPosStatus);
                        break;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(text);
            }
            SedadPcPos.OnPcPosResult -= PcPosSaleResult;
        }

        /// <summary>
        /// Sets up the Saman terminal link before a purchase: the port or the address that matches
        /// _mediaType, Persian replies, synchronous calls. True would stop the purchase; it goes on.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Com)
            {
                _PcPosFactory.SetCom(ComPort);
            }
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Lan)
            {
                _PcPosFactory.SetLan(PosIP);
            }
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Sync);
            return false;
        }

        /// <summary> the Iran Kish reason codes come as hexadecimal text ("E3" is 227) </summary>
        private int ParseHexString(string hex)
        {
            return int.Parse(hex.Trim(), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary> the Saman terminal's result of a purchase, shown on the form's thread </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null) return;
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<SSP1126.PcPos.Infrastructure.PosResult>(_PcPosFactory_PosResultReceived), posResult);
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, posResult.ResponseCode == "00" ? "تراکنش با موفقیت انجام شد" : posResult.ResponseDescription);
        }

        /// <summary> the Pasargad terminal's reply to a sale, shown on the form's thread </summary>
        private void PasargadPos_DataReceived(object sender, string data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<object, string>(PasargadPos_DataReceived), sender, data);
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(this, data);
            PasargadPos.DataRecieved -= PasargadPos_DataReceived;
        }

        private void ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                // Re-enters on the UI thread, since the text boxes may only be set there.
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
            }
            else
            {
                if (ParsianFinished)
                {
                    return;
                }
                txt_raw_resp.Text = raw_response;
                txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response);
            }
        }
    }
}
