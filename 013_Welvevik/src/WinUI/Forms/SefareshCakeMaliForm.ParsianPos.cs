/*
 * Sends a payment request to a POS terminal over TCP or a serial port and shows the terminal's
 * reply to the user. Both directions use a frame made of the body length as four zero-padded
 * digits followed by the body, all in ASCII. Each send first closes the connection held in the
 * shared client, tReader or serialPort field and then replaces it. The reply is read on a
 * background thread for TCP, or in the port's DataReceived event for serial. It then passes
 * through showResponse_Parsian to the UI thread, where it is parsed as JSON.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using Newtonsoft.Json.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Set to 1 while DataReceivedHandler_Parsian is reading a reply and 0 otherwise;
        /// Interlocked swaps let an overlapping DataReceived event return at once instead of
        /// reading the same port concurrently.
        /// </summary>
        private int parsianSerialBusy;

        /// <summary>
        /// Returns as soon as the request is written; the reply arrives later through
        /// ReadLANResponse_Parsian on its own thread.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                // errMsg is updated before each step so it names the step that was running when an
                // exception is thrown.
                errMsg = "Closing Thread Error";
                // The previous reader thread and client are stopped before the shared client field
                // is replaced by the new connection.
                if (tReader != null && tReader.IsAlive)
                {
                    tReader.Abort();
                }

                errMsg = "Closing Client Error";
                if (client != null)
                {
                    client.Close();
                }
                if (tReader != null)
                {
                    tReader.Join();
                }

                errMsg = "Creating Client Error";
                client = new TcpClient(lanIp, lanPort);
                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();

                errMsg = "Creating Message Error";
                // For example, a 37-character message is sent as "0037" followed by the message;
                // PadLeft never truncates, so a body over 9999 characters gets a longer prefix.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = ASCIIEncoding.ASCII.GetBytes(msg);

                // A reply slower than 60 seconds makes Read throw in the reader thread, which
                // reports the exception.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                errMsg = "Writing Message Error";
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);

                errMsg = "Creating ReadLANResponse Error";
                tReader = new Thread(() =>
                {
                    ReadLANResponse_Parsian(nwStream);
                });
                // Background, so a reader still waiting does not keep the process alive.
                tReader.IsBackground = true;
                tReader.Start();
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    client.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// Appends chunks until the prefix plus that many characters have arrived or the peer ends
        /// the stream, then closes the connection and reports the body without its prefix.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                if (nwStream.CanRead)
                {
                    byte[] myReadBuffer = new byte[512];
                    int numberOfBytesRead;
                    String tmp = "";

                    errMsg = "Reading Error";
                    while ((numberOfBytesRead = nwStream.Read(myReadBuffer, 0, myReadBuffer.Length)) != 0)
                    {
                        tmp = tmp + ASCIIEncoding.ASCII.GetString(myReadBuffer, 0, numberOfBytesRead);
                        // For "0037" plus 37 characters, tmp.Length is 41 = 37 + 4, so the loop
                        // stops; otherwise it continues until Read returns 0.
                        if (tmp.Length >= 4 && tmp.Length == int.Parse(tmp.Substring(0, 4)) + 4)
                        {
                            break;
                        }
                    }

                    errMsg = "Closing Client Error in ReadLANResponse";
                    if (client != null)
                    {
                        client.Close();
                    }

                    errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    if (nwStream != null)
                    {
                        nwStream.Close();
                    }
                    // Throws if fewer than four characters arrived, which sends control to the
                    // catch block.
                    string response = tmp.Substring(4);

                    showResponse_Parsian(response);
                }
            }
            catch (Exception ex)
            {
                if (client != null)
                {
                    client.Close();
                }
                if (nwStream != null)
                {
                    nwStream.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// A separate thread does the UI hand-off, so the reader or serial event thread does not
        /// block on Invoke.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            Thread tMove = new Thread(() =>
            {
                WritetoTextBox_Parsian(msg);
            });
            tMove.Start();
        }
        /// <summary>
        /// Integer "resp" 0, 55 and 99 get fixed messages and any other code shows the raw text;
        /// non-JSON text such as an exception message fails to parse and is shown with the "text="
        /// prefix.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            if (this.InvokeRequired)
            {
                // A null text becomes "" on the hop to the UI thread.
                this.Invoke((Action)(() => WritetoTextBox_Parsian(text ?? "")));
                return;
            }

            try
            {
                switch ((int)JObject.Parse(text).GetValue("resp"))
                {
                    case 0:
                        DevExpress.XtraEditors.XtraMessageBox.Show("تراکنش با موفقیت انجام شد");
                        break;
                    case 55:
                        DevExpress.XtraEditors.XtraMessageBox.Show("رمز کارت صحیح نیست");
                        break;
                    case 99:
                        DevExpress.XtraEditors.XtraMessageBox.Show("لغو توسط کاربر");
                        break;
                    default:
                        DevExpress.XtraEditors.XtraMessageBox.Show(text);
                        break;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
            }
        }
        /// <summary>
        /// Opens a new port at 19200 baud, 8 data bits, no parity, one stop bit and no handshake,
        /// then writes the framed request; DataReceivedHandler_Parsian handles the reply.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = ASCIIEncoding.ASCII.GetBytes(msg);

                if (serialPort != null)
                {
                    serialPort.Close();
                }

                serialPort = new SerialPort(comPort);

                serialPort.BaudRate = 19200;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = Handshake.None;
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;

                serialPort.Open();

                // Buffers are emptied after Open so bytes left over from earlier traffic are not
                // read as the start of the reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.Write(bytesToSend, 0, bytesToSend.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }
        private void DataReceivedHandler_Parsian(object sender, SerialDataReceivedEventArgs e)
        {
            if (Interlocked.Exchange(ref parsianSerialBusy, 1) == 1)
            {
                return;
            }
            try
            {
                String tmp = "";
                int expectedLength = 0;

                // The pause lets more of the reply reach the buffer before reading starts.
                Thread.Sleep(300);

                // ReadChar waits up to the port's read timeout for the next character and
                // ReadExisting adds whatever else is buffered, until the prefix and then the full
                // body have arrived.
                while (tmp.Length < 4)
                {
                    // ReadChar can throw a timeout after 60 seconds with no data, which is
                    // reported through the catch block.
                    tmp = tmp + (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }

                expectedLength = int.Parse(tmp.Substring(0, 4));
                while (tmp.Length < expectedLength + 4)
                {
                    tmp = tmp + (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }
                // Any characters past the declared length are dropped; for "0012" plus 15
                // characters, only characters 4 through 15 are kept.
                tmp = tmp.Substring(4, expectedLength);

                if (serialPort != null)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                }

                showResponse_Parsian(tmp);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
            finally
            {
                // Cleared in finally, so the next reply is handled even after an exception.
                Interlocked.Exchange(ref parsianSerialBusy, 0);
            }
        }
        /// <summary>
        /// Hands the button click to SendToPosAmaniCart.
        /// </summary>
        private void simpleButton_SendToPosAmaniCart_Click(object sender, EventArgs e)
        {
            SendToPosAmaniCart();
        }
    }
}
