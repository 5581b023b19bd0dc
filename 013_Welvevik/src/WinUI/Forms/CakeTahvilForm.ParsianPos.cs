/*
 * Sends a payment request to a card terminal over TCP or a serial port and shows the terminal's
 * reply in a message box. Both paths put the body in the same frame: a four-digit, zero-padded
 * ASCII length followed by the body. Each path replaces any previous connection or port held in
 * the form's shared fields before it sends. Replies are read off the UI thread, in a reader thread
 * or a serial event handler. They reach the UI through showResponse_Parsian, which marshals to the
 * form thread before parsing the JSON reply.
 */
using System;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.IO.Ports;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                // errMsg is set before each step so it names the step that was running if an
                // exception is thrown.
                errMsg = "Closing Thread Error";
                // A reader still alive is aborted, including one blocked inside Read, which is in
                // WaitSleepJoin, not Running.
                if (tReader != null && tReader.IsAlive)
                {
                    tReader.Abort();
                }
                errMsg = "Closing Client Error";
                if (client != null)
                {
                    client.Close();
                }

                errMsg = "Creating Client Error";
                // The constructor connects right away, so a terminal that cannot be reached fails
                // here and goes to the catch.
                client = new TcpClient(lanIp, lanPort);
                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();
                errMsg = "Creating Message Error";
                // The prefix counts characters: a 27-character body becomes "0027" followed by the
                // body. ASCII encoding then turns each character into one byte.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                Byte[] sendBytes = Encoding.ASCII.GetBytes(msg);
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                errMsg = "Writing Message Error";

                nwStream.Write(sendBytes, 0, sendBytes.Length);


                errMsg = "Creating ReadLANResponse Error";
                // Only the stream is passed in. The reader reads the client field when it starts,
                // so it sees this new client.
                tReader = new Thread(() => ReadLANResponse_Parsian(nwStream));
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

        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            // The current client is copied here so the catch closes this connection even if a
            // later send has replaced the field.
            TcpClient myClient = client;
            try
            {
                if (nwStream.CanRead)
                {
                    // Incoming message may be larger than the buffer size.

                    Byte[] myReadBuffer = new Byte[512];
                    int numberOfBytesRead;

                    String myCompleteMessage = "";

                    errMsg = "Reading Error";

                    // Read returns 0 once the terminal closes the connection, which ends the loop
                    // with whatever has arrived so far.
                    while ((numberOfBytesRead = nwStream.Read(myReadBuffer, 0, myReadBuffer.Length)) != 0)
                    {
                        myCompleteMessage += Encoding.ASCII.GetString(myReadBuffer, 0, numberOfBytesRead);

                        // The loop stops when the length equals the prefix plus four, e.g. "0012"
                        // and 12 body characters make 16. A prefix that is not numeric makes
                        // int.Parse throw, and the catch handles it.
                        if (myCompleteMessage.Length >= 4 && myCompleteMessage.Length == (int.Parse(myCompleteMessage.Substring(0, 4)) + 4))
                        {
                            //stand length(digit 1-4) + body( message )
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

                    // The four-digit prefix is stripped, and only the body is shown.
                    string result = myCompleteMessage.Substring(4);
                    showResponse_Parsian(result);
                }
            }
            catch (Exception ex)
            {
                if (myClient != null)
                {
                    myClient.Close();
                }
                if (nwStream != null)
                {
                    nwStream.Close();
                }
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        private void showResponse_Parsian(string msg)
        {
            // The new thread blocks in Invoke until the message box on the UI thread is closed, so
            // the reader thread is not held up.
            Thread tShow = new Thread(() => WritetoTextBox_Parsian(msg));
            tShow.Start();
        }

        public void WritetoTextBox_Parsian(string text)
        {
            // When called from a worker thread, the call is re-entered on the UI thread. A null
            // text becomes an empty string on the way.
            if (InvokeRequired)
            {
                Invoke((Action)(() => WritetoTextBox_Parsian(text ?? "")));
                return;
            }

            try
            {
                // Exception messages built by the send and read methods are not JSON, so they go
                // to the catch and are shown there with their text.
                JObject jres = JObject.Parse(text);
                // A fixed message is shown for resp 0, 55 or 99. Any other code shows the raw
                // reply text.
                if ((int)jres.GetValue("resp") == 0)
                {
                    XtraMessageBox.Show("تراکنش با موفقیت انجام شد");
                }
                else if ((int)jres.GetValue("resp") == 55)
                {
                    XtraMessageBox.Show("رمز کارت صحیح نیست");
                }
                else if ((int)jres.GetValue("resp") == 99)
                {
                    XtraMessageBox.Show("لغو توسط کاربر");
                }
                else
                {
                    XtraMessageBox.Show(text);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
            }
        }
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                // The frame is the same as for the LAN path: four-digit length plus body.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                Byte[] sendBytes = Encoding.ASCII.GetBytes(msg);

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
                // The handler is attached to each new port object. It reads and frames the reply,
                // and it closes the port.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;


                serialPort.Open();
                // Leftover bytes are discarded after Open, so the reply read later comes only from
                // this request.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.Write(sendBytes, 0, sendBytes.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // Unlike the LAN path, errMsg is added here. It holds whatever step a previous LAN
                // call last recorded.
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }

        private void DataReceivedHandler_Parsian(
                object sender,
                SerialDataReceivedEventArgs e)
        {
            try
            {
                String completedMsg = "";
                int msgLength = 0;

                // The pause lets more of the reply gather before reading starts.
                System.Threading.Thread.Sleep(300);
                // ReadChar blocks up to ReadTimeout, so these loops wait until enough chars arrive;
                // a reply that never completes ends the wait in the catch below.
                while (completedMsg.Length < 4)
                {
                    // One char is read, blocking if needed, and everything already buffered is
                    // appended until the four length digits are there.
                    completedMsg += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }
                msgLength = int.Parse(completedMsg.Substring(0, 4));

                while (completedMsg.Length < msgLength + 4)
                {
                    completedMsg += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }

                // Substring keeps only msgLength characters after the prefix, so any bytes past
                // the frame are dropped.
                completedMsg = completedMsg.Substring(4, msgLength);

                // The port is closed after a full reply, so each request opens a new port.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }
                showResponse_Parsian(completedMsg);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }


        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
