/*
 * Sends Parsian card-terminal requests over a serial port or LAN, reads their length-prefixed
 * replies, and turns reply codes from the Parsian, Sedad and PcPos-factory terminals into message
 * boxes and alerts. On success it can also save the invoice at once through ZakhirehForiClick when
 * AutoZakhirehAfterCompletedPos is set. The serial path shares the serialPort field.
 * sendToSerialPort_Parsian opens a fresh port and hooks DataReceivedHandler_Parsian, which reads
 * one reply, closes the port and hands the text through showResponse_Parsian to
 * WritetoTextBox_Parsian on the UI thread. ParsianFinished guards the polled Parsian path, so
 * ResponseReady stops filling its text boxes and ParsianTimer_Tick reports only once.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using SolriVel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PcPosDll;
using RestSharp;
using SSP1126.PcPos;
using System;
using System.Data;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// فرم فروش
    /// </summary>
    public partial class InvoiceS2MaliForm : MySimpleBasedFixedNoButtonForm
    {
        #region پوز
        /// <summary>
        /// Parses the reply as JSON and branches on its integer resp field. 0 is success, 55 is a
        /// wrong card PIN and 99 is a cancel by the user; any other code shows the raw reply text.
        /// </summary>
        public void WritetoTextBox_Parsian(String text)
        {
            if (this.InvokeRequired)
            {
                // Re-enters this method on the UI thread. Invoke blocks the caller, which is the
                // helper thread started by showResponse_Parsian, until the message box is closed.
                Action safeWrite = delegate { WritetoTextBox_Parsian($"{text}"); };
                this.Invoke(safeWrite);
            }
            else
            {
                try
                {
                    JObject jsonO = JObject.Parse(text);
                    //Parse the json 
                    switch ((int)jsonO.GetValue("resp"))
                    {
                        case 0:
                            // The save runs before the modal success box, so it does not wait for
                            // the user to close it.
                            if (AutoZakhirehAfterCompletedPos)
                            {
                                ZakhirehForiClick();
                            }
                            XtraMessageBox.Show("تراکنش با موفقیت انجام شد");
                            break;
                        case 55:
                            XtraMessageBox.Show("رمز کارت صحیح نیست");
                            break;
                        case 99:
                            XtraMessageBox.Show("لغو توسط کاربر");
                            break;
                        default:
                            XtraMessageBox.Show(text);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Non-JSON text, or a reply without a numeric resp, ends here with both the
                    // raw text and the error message shown.
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
                }
            }
        }
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                // Frames the request with a four-digit, zero-padded character count, e.g. a
                // 25-character message becomes "0025" followed by the message. ASCII encoding
                // keeps the byte count equal to that count.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(msg);

                // Any port left from an earlier request is closed first, because each request
                // builds its own SerialPort instance on the same COM port.
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                serialPort = new System.IO.Ports.SerialPort(comPort);
                serialPort.BaudRate = 19200;
                serialPort.Parity = System.IO.Ports.Parity.None;
                serialPort.StopBits = System.IO.Ports.StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = System.IO.Ports.Handshake.None;
                // The reply handler is attached to this new instance only, so replies reach
                // DataReceivedHandler_Parsian once per request.
                serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                // DataReceivedHandler_Parsian also uses ReadTimeout as its overall deadline for
                // collecting a reply.
                serialPort.ReadTimeout = 60 * 1000;
                serialPort.WriteTimeout = 60 * 1000;
                serialPort.Open();
                // Stale bytes from an earlier exchange are dropped before the request is written,
                // so they cannot be read as its reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                serialPort.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // Errors take the same route as a reply. Since the text is not JSON,
                // WritetoTextBox_Parsian shows it from its catch branch.
                showResponse_Parsian($"Exception={ex.Message}, Exception happend : {errMsg}");
            }
        }

        /// <summary>
        /// Runs on the port's event thread and reads one framed reply. The frame is a four-digit
        /// length followed by that many characters.
        /// </summary>
        private void DataReceivedHandler_Parsian(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                string sp_received_msg = "";
                int messageLength = 0;

                // Gives the terminal a moment to buffer more of the reply before polling starts.
                Thread.Sleep(300);
                // ReadExisting returns only what is already buffered, so this loop keeps polling
                // until the four-digit length prefix has fully arrived, within the port's
                // ReadTimeout.
                DateTime readStart = DateTime.Now;
                while (sp_received_msg.Length < 4)
                {
                    if ((DateTime.Now - readStart).TotalMilliseconds > serialPort.ReadTimeout)
                    {
                        throw new TimeoutException();
                    }
                    sp_received_msg += serialPort.ReadExisting();
                }
                // E.g. "0012" plus a 12-character JSON body gives messageLength 12. The next loop
                // then waits for 16 characters, and Substring(4, 12) keeps only the body.
                messageLength = Int32.Parse(sp_received_msg.Substring(0, 4));
                while (sp_received_msg.Length < messageLength + 4)
                {
                    if ((DateTime.Now - readStart).TotalMilliseconds > serialPort.ReadTimeout)
                    {
                        throw new TimeoutException();
                    }
                    sp_received_msg += serialPort.ReadExisting();
                }
                // Characters beyond the declared length are discarded.
                sp_received_msg = sp_received_msg.Substring(4, messageLength);
                // Closing the port after one reply ends this exchange; the next request opens a
                // new port.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                showResponse_Parsian(sp_received_msg);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // Timeouts and a non-numeric length prefix are reported here as text, which
                // WritetoTextBox_Parsian then shows from its catch branch.
                showResponse_Parsian($"Exception happend : {ex.Message}");
            }
        }
        /// <summary>
        /// Delegates the LAN exchange to PcPosCommon. client and tReader are passed by ref so it
        /// can replace them, and replies come back through showResponse_Parsian.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort) => PcPosCommon.SendToLanParsian(msg, lanIp, lanPort, ref client, ref tReader, showResponse_Parsian);

        private void showResponse_Parsian(string msg)
        {
            // Replies arrive on reader or serial-port threads; WritetoTextBox_Parsian marshals
            // them to the UI without blocking those threads.
            Thread t1 = new Thread(() => WritetoTextBox_Parsian(msg));
            t1.Start();
        }

        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        private int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// Unsubscribes after the first reply, so each subscription shows exactly one Pasargad
        /// result.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }

        /// <summary>
        /// Polls txt_resp for the Parsian reply and reports it once; an approved sale is saved at
        /// once when AutoZakhirehAfterCompletedPos is set.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            // ParsianFinished is set before the outcome is checked, so later ticks skip even while
            // the alert is showing.
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                ParsianFinished = true;
                if (PcPosCommon.ParsianApproved(txt_resp.Text))
                {
                    if (AutoZakhirehAfterCompletedPos)
                    {
                        ZakhirehForiClick();
                    }
                    alertControl_Message.Show(this, new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"));
                }
                else
                {
                    alertControl_Message.Show(this, new AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد"));
                }
            }
        }

        /// <summary>
        /// Fills the raw and parsed reply boxes that ParsianTimer_Tick polls. It first marshals to
        /// the thread that owns txt_raw_resp, and ignores replies once ParsianFinished is set.
        /// </summary>
        private void  ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), new object[] { raw_response });
                return;
            }

            if (!ParsianFinished)
            {
                txt_raw_resp.Text = raw_response;
                txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response);
            }
        }

        /// <summary>
        /// Sedad replies carry NUL-padded fields, so they are trimmed before comparing. A non-empty
        /// optional field is shown instead of the response code. Codes "00" and others show
        /// PcPosStatus, while "55" shows a wrong-PIN error. This path does not auto-save.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PosResult e)
        {
            var OptionalField = e.OptionalField.Trim(new char[] { '\0' });

            if (OptionalField == "")
            {
                switch (e.ResponseCode.Trim(new char[] { '\0' }))
                {
                    case "00":
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                    case "55":
                        XtraMessageBox.Show(this, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        break;
                    default:
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                }
            }
            else
            {
                XtraMessageBox.Show(OptionalField);
            }
            // Detaches after one result, so the next sale's subscription does not fire this
            // handler twice.
            SedadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult;
        }

        /// <summary>
        /// A null result is ignored. A "00" response counts as success; anything else shows
        /// ResponseDescription.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(SSP1126.PcPos.Infrastructure.PosResult posResult)
        {
            if (posResult == null)
            {
                return;
            }

            if (posResult.ResponseCode == "00")
            {
                // Invoke runs the modal box synchronously, even when already on the UI thread. The
                // save and alert below therefore happen only after the user closes it.
                Invoke(new MethodInvoker(delegate
                {
                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                }));

                // The message box, the save and the alert always run on the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        if(AutoZakhirehAfterCompletedPos)
                        {
                            ZakhirehForiClick();
                        }
                        AlertInfo info = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                        alertControl_Message.Show(this, info);
                    }));
                }
                else
                {
                    if (AutoZakhirehAfterCompletedPos)
                    {
                        ZakhirehForiClick();
                    }
                    AlertInfo info1 = new AlertInfo("عملیات موفق", "تراکنش با موفقیت انجام شد");
                    alertControl_Message.Show(this, info1);
                }
            }
            else
            {
                // The failure text is shown twice, once in the box and once in the alert, both
                // taken from ResponseDescription.
                Invoke(new MethodInvoker(delegate
                {
                    XtraMessageBox.Show(this, posResult.ResponseDescription, "تراکنش ناموفق");
                }));

                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate
                    {
                        AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                        alertControl_Message.Show(this, info);
                    }));
                }
                else
                {
                    AlertInfo info = new AlertInfo("عملیات ناموفق", posResult.ResponseDescription);
                    alertControl_Message.Show(this, info);
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components container only on an explicit Dispose, not from a
        /// finalizer. The base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
