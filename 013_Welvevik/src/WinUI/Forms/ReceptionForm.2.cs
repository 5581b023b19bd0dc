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
