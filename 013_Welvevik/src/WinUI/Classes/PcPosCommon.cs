using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// The card-terminal (PC-POS) steps the cake forms and the quick-sale payment form share: each
    /// form keeps its own terminal fields and calls these with them.
    /// </summary>
    public static class PcPosCommon
    {
        /// <summary>Reads a reason code the terminal sends in hexadecimal (for example "E3" is 227).</summary>
        public static int ParseHexString(string hex)
        {
            return int.Parse(hex.Trim(), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Sets up the Saman Kish terminal link named by mediaType. A factory made here shows its
        /// purchase results to the owner. Returns true when the purchase must not be sent.
        /// </summary>
        public static bool PurchaseInitialization(ref SSP1126.PcPos.BaseClasses.PcPosFactory factory, SSP1126.PcPos.Infrastructure.MediaType mediaType, string ComPort, string PosIP, Control owner)
        {
            if (factory == null)
            {
                factory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
                factory.PosResultReceived += posResult => ShowSamanResult(owner, posResult);
            }
            if (mediaType == SSP1126.PcPos.Infrastructure.MediaType.Serial)
                factory.SetCom(ComPort);
            if (mediaType == SSP1126.PcPos.Infrastructure.MediaType.Ethernet)
                factory.SetLan(PosIP);
            factory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Sync);
            return false;
        }

        /// <summary>The Saman Kish terminal's answer to a purchase: "00" is a completed sale, any other code shows its description.</summary>
        public static void ShowSamanResult(Control owner, SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            ShowOnUi(owner, () =>
            {
                if (posResult == null) return;
                if (posResult.ResponseCode == "00")
                    XtraMessageBox.Show(owner, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                else
                    XtraMessageBox.Show(owner, posResult.ResponseDescription, "تراکنش ناموفق");
            });
        }

        /// <summary>The Pasargad terminal's reply to a sale, shown to the cashier on the UI thread.</summary>
        public static void ShowPasargadReply(Control owner, string data)
        {
            ShowOnUi(owner, () => XtraMessageBox.Show(owner, data));
        }

        /// <summary>
        /// The Parsian terminal's raw answer, parsed into txt_resp for ParsianTimer_Tick; once the
        /// form has read a reply (parsianFinished) later answers are left alone.
        /// </summary>
        public static void ParsianResponseReady(TextBox txt_raw_resp, TextBox txt_resp, Intek.PcPosLibrary.PCPOS pos, Func<bool> parsianFinished, string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action(() => ParsianResponseReady(txt_raw_resp, txt_resp, pos, parsianFinished, raw_response)));
                return;
            }
            if (!parsianFinished())
            {
                txt_raw_resp.Text = raw_response;
                txt_resp.Text = pos.Response.GetParsedResp(raw_response);
            }
        }

        /// <summary>
        /// Whether a parsed Parsian reply is an approved sale: spaces removed, the code after the
        /// first three characters of its first line must be "00".
        /// </summary>
        public static bool ParsianApproved(string parsedResponse)
        {
            string resp = parsedResponse.Replace(" ", "");
            int lineEnd = resp.IndexOf("\r");
            if (lineEnd < 0)
                lineEnd = resp.Length;
            return lineEnd >= 3 && resp.Substring(0, lineEnd).Substring(3) == "00";
        }

        /// <summary>The Sedad terminal's answer to a sale: a wrong PIN (55) is named, any other status shown as sent.</summary>
        public static void ShowSedadResult(Control owner, PcPosDll.PosResult e)
        {
            ShowOnUi(owner, () =>
            {
                string optinalField = e.OptionalField.Trim('\0');
                if (optinalField != "")
                    XtraMessageBox.Show(owner, optinalField);
                else if (e.ResponseCode.Trim('\0') == "55")
                    XtraMessageBox.Show(owner, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    XtraMessageBox.Show(owner, e.PcPosStatus);
            });
        }

        /// <summary>
        /// Sends a Parsian request over the network: the text with its length as four zero-padded
        /// digits in front ("abc" goes as "0003abc"). The reply, read off the UI thread, goes to
        /// showResponse without its length prefix; a failure goes there as its message. A reader
        /// still waiting on an earlier request and its connection are closed first.
        /// </summary>
        public static void SendToLanParsian(string msg, string lanIp, int lanPort, ref TcpClient client, ref Thread reader, Action<string> showResponse)
        {
            try
            {
                if (reader != null && reader.IsAlive)
                    reader.Abort();
                if (client != null)
                    client.Close();

                TcpClient tcp = new TcpClient(lanIp, lanPort);
                client = tcp;
                NetworkStream nwStream = tcp.GetStream();
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] b = Encoding.ASCII.GetBytes(msg);
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;
                nwStream.Write(b, 0, b.Length);

                reader = new Thread(() =>
                {
                    try
                    {
                        byte[] buff = new byte[512];
                        int bytesRead;
                        string response = "";
                        while ((bytesRead = nwStream.Read(buff, 0, buff.Length)) != 0)
                        {
                            response += Encoding.ASCII.GetString(buff, 0, bytesRead);
                            if (response.Length >= 4 && response.Length == int.Parse(response.Substring(0, 4)) + 4)
                                break;
                        }
                        tcp.Close();
                        showResponse(response.Substring(4));
                    }
                    catch (Exception ex)
                    {
                        tcp.Close();
                        showResponse("Exception happend : " + ex.Message);
                    }
                });
                reader.IsBackground = true;
                reader.Start();
            }
            catch (Exception ex)
            {
                if (client != null)
                    client.Close();
                showResponse("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Lists this PC's online card-terminal accounts in a card-account lookup and picks the
        /// first; false when the PC has none.
        /// </summary>
        public static bool FillPosBankLookUp(LookUpEdit lookUp, MODEL.DA.BankAccountsDA bankAccountsDA)
        {
            System.Data.DataTable accounts = bankAccountsDA.FindOnlinePosBankOfPc(System.Net.Dns.GetHostName().Trim().ToLower());
            lookUp.Properties.DataSource = accounts;
            lookUp.Properties.DisplayMember = "AccountNumber";
            lookUp.Properties.ValueMember = "AccountId";
            if (accounts.Rows.Count == 0)
                return false;
            lookUp.EditValue = accounts.Rows[0]["AccountId"];
            return true;
        }

        private static void ShowOnUi(Control owner, Action show)
        {
            if (owner.InvokeRequired)
                owner.Invoke(show);
            else
                show();
        }
    }
}
