/*
 * Sends a payment request to a card terminal over TCP or a serial port, shows the terminal's
 * reply, and lets the user edit the invoice's discount and cheque lists. On both transports the
 * ASCII message carries a four-digit, zero-padded length prefix, and the reply is expected in the
 * same framing. Replies are read on a background thread or in a serial DataReceived event. They
 * then go through showResponse_Parsian, which starts a new thread that marshals onto the UI thread
 * and shows a message box based on the JSON "resp" code. The connection state is shared through
 * the fields client, tReader, serialPort and errMsg, and each send closes the previous client or
 * port before opening a new one. The cheque handlers copy Invoice_Data.theFCheck into numbered DTO
 * rows and open a list dialog; on OK they rebuild theFCheck from the dialog's static result list
 * and write the summed price into textEdit_Check.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.List;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceMaliForm : MySimpleBaseFixedForm
    {
        private void simpleButton_SendToPos_Click(object sender, System.EventArgs e)
        {
            SendToPos();
        }
        /// <summary>
        /// Aborts any live reader thread and closes the old client before connecting, so only one
        /// reply reader is waiting at a time. errMsg is set before each step to record which stage
        /// was being attempted.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                errMsg = "Closing Thread Error";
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
                client = new TcpClient(lanIp, lanPort);

                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();

                errMsg = "Creating Message Error";
                // Example: a 37-character message is sent as "0037" followed by the message.
                // Encoding.ASCII produces one byte per character, so the prefix equals the byte
                // count of the body.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] b = Encoding.ASCII.GetBytes(msg);
                // A read that waits a full minute with no data throws IOException, and the
                // reader's catch reports it.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                errMsg = "Writing Message Error";
                nwStream.Write(b, 0, b.Length);

                errMsg = "Creating ReadLANResponse Error";
                // The reply is read off the UI thread so the form stays responsive while the
                // terminal waits for the card. IsBackground keeps this thread from holding the
                // process open on exit.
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
        /// <summary>
        /// Appends chunks of up to 512 bytes until the text length equals the prefix value plus 4,
        /// or until Read returns 0 because the peer closed. Example: a reply framed as "0012" plus
        /// 12 characters stops the loop at length 16. A non-numeric prefix makes int.Parse throw,
        /// which ends up in the catch. If CanRead is false, nothing is shown.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            try
            {
                if (nwStream.CanRead)
                {
                    byte[] buff = new byte[512];
                    int bytesRead;
                    string response = "";
                    errMsg = "Reading Error";

                    while ((bytesRead = nwStream.Read(buff, 0, buff.Length)) != 0)
                    {
                        response += Encoding.ASCII.GetString(buff, 0, bytesRead);
                        // The match is exact, so a reply longer than its prefix never breaks here;
                        // reading then continues until the peer closes or the read times out.
                        if (response.Length >= 4 && response.Length == int.Parse(response.Substring(0, 4)) + 4)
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

                    // Strips the four-character prefix. If the peer closed before sending four
                    // characters, Substring throws and the catch reports the error.
                    string responseMsg = response.Substring(4);

                    showResponse_Parsian(responseMsg);
                }
            }
            catch (Exception ex)
            {
                // Closes the shared client only while it still owns this stream, so a reader
                // failing after a newer send has replaced client does not close the new
                // connection.
                if (client != null && IsClientStream_Parsian(nwStream))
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
        /// Returns true only when the current client field is the owner of this stream. GetStream
        /// throws on a closed or disconnected client, and that case is mapped to false.
        /// </summary>
        private bool IsClientStream_Parsian(NetworkStream nwStream)
        {
            try
            {
                return client != null && client.GetStream() == nwStream;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The extra thread is a foreground thread. It blocks inside Invoke until the message box
        /// on the UI thread is closed, so the calling reader or serial event thread is not held up.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            Thread t1 = new Thread(() => WritetoTextBox_Parsian(msg));
            t1.Start();
        }
        /// <summary>
        /// When called off the UI thread, the method re-invokes itself on the UI thread, turning
        /// null into "". On the UI thread it parses the text as JSON and picks a message from the
        /// "resp" code. Codes 0, 55 and 99 get fixed texts; any other code shows the raw reply.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            if (InvokeRequired)
            {
                Action action = () => WritetoTextBox_Parsian(text ?? "");
                Invoke(action);
            }
            else
            {
                try
                {
                    //خواندن پاسخ پارسیان
                    switch ((int)JObject.Parse(text).GetValue("resp"))
                    {
                        case 0:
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
                    // Error strings built by the callers are not JSON, so JObject.Parse throws and
                    // they reach the user through this branch together with the parse exception. A
                    // missing or non-numeric "resp" also lands here.
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
                }
            }
        }
        /// <summary>
        /// Uses the same length-prefix framing as the LAN path. It opens the port at 19200 baud, 8
        /// data bits, no parity, one stop bit and no handshake, then writes the message. The reply
        /// arrives through DataReceivedHandler_Parsian. Because a new SerialPort is created on each
        /// send, the handler is attached once per port instance.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] b = Encoding.ASCII.GetBytes(msg);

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
                serialPort.ReadTimeout = 60000;//one minute
                serialPort.WriteTimeout = 60000;

                serialPort.Open();
                // Both buffers are cleared after opening so leftover bytes from an earlier
                // exchange are not read as the reply's length prefix.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();

                serialPort.Write(b, 0, b.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
                // errMsg is not set in this method, so the text shows whatever value it last held.
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }
        /// <summary>
        /// Waits 300 ms, then repeatedly calls ReadExisting until the four prefix characters
        /// arrive. It parses the length, keeps polling until the whole body is present, and returns
        /// exactly that many characters after the prefix. Example: "0005hello" gives length 5,
        /// waits for 9 characters and yields "hello"; any characters after them are dropped.
        /// </summary>
        private void DataReceivedHandler_Parsian(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string response = "";
                int responseMsgLength = 0;
                Thread.Sleep(300);
                // ReadExisting returns immediately without waiting for ReadTimeout, so this
                // explicit deadline, one minute from the start, is what bounds both polling loops.
                DateTime deadline = DateTime.Now.AddMilliseconds(serialPort.ReadTimeout);

                // 4 byte از پاسخ شامل طول پاسخ ارسالی است
                while (response.Length < 4)
                {
                    if (DateTime.Now > deadline) throw new TimeoutException();
                    response += serialPort.ReadExisting();
                }
                responseMsgLength = int.Parse(response.Substring(0, 4));


                // بقیه ان شامل پاسخ است
                while (response.Length < responseMsgLength + 4)
                {
                    if (DateTime.Now > deadline) throw new TimeoutException();
                    response += serialPort.ReadExisting();
                }
                response = response.Substring(4, responseMsgLength);

                // The port is closed once the reply is complete; the next send creates a fresh
                // port.
                if (serialPort != null && serialPort.IsOpen)
                {
                    serialPort.Close();
                }


                showResponse_Parsian(response);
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
        private void textEdit_Discount_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            TakhfifClick();
        }
        /// <summary>
        /// Applies the dialog's percentage to the subtotal plus SumMaliatSatri plus SumAvarezSatri.
        /// Example: a base of 1,250,000 at 10 percent gives 125,000.
        /// </summary>
        private void TakhfifClick()
        {
            InvoiceMaliDarsadTakhfifForm frm = new InvoiceMaliDarsadTakhfifForm();
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                var sectotal = Invoice_Data.SubTotalPrice + Invoice_Data.SumMaliatSatri + Invoice_Data.SumAvarezSatri;
                textEdit_Discount.EditValue = ((sectotal) * frm._DarsadTakhfif) / 100;
                // Formatting with N0 and parsing back rounds to zero decimal places, so 12,345.6
                // becomes 12346. Both steps use the current culture, so the group separators
                // round-trip.
                textEdit_Discount.EditValue = Convert.ToDecimal(string.Format("{0:N0}", textEdit_Discount.EditValue));
            }
        }
        /// <summary>
        /// Types 'Y' and 'K' open the check-out list, and 'F', 'R' and 'X' open the check-in list.
        /// Any other invoice type does nothing.
        /// </summary>
        private void textEdit_Check_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (Invoice_Data.InvoiceType)
            {
                case 'Y':
                case 'K':
                    CheckOutButtonClick();
                    break;
                case 'F':
                case 'R':
                case 'X':
                    CheckInButtonClick();
                    break;
            }
        }
        /// <summary>
        /// Each cheque needs a non-null theBank, since its BankName is read into the row. Rows are
        /// numbered from 1, and the dialog also receives SanadId. Cancelling leaves theFCheck
        /// unchanged.
        /// </summary>
        private void CheckOutButtonClick()
        {
            IList<InvoiceCheckOutDTO> _InvoiceCheckOutDtos = new List<InvoiceCheckOutDTO>();

            for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
            {
                InvoiceCheckOutDTO emp = new InvoiceCheckOutDTO();
                emp.RowId = (i + 1);
                emp.AccountId = Invoice_Data.theFCheck[i].AccountIdSource;
                emp.CheckId = Invoice_Data.theFCheck[i].CheckId;
                emp.BankId = Invoice_Data.theFCheck[i].BankId;
                emp.SodoorDate = Invoice_Data.theFCheck[i].SodoorDate;
                emp.SarresidDate = Invoice_Data.theFCheck[i].SarresidDate;
                emp.BankName = Invoice_Data.theFCheck[i].theBank.BankName;
                emp.BranchName = Invoice_Data.theFCheck[i].BranchName;
                emp.BranchNumber = Invoice_Data.theFCheck[i].BranchNumber;
                emp.AccountNumber = Invoice_Data.theFCheck[i].AccountNumber;
                emp.CheckNumber = Invoice_Data.theFCheck[i].CheckNumber;
                emp.Price = Invoice_Data.theFCheck[i].Price;
                emp.Comment = Invoice_Data.theFCheck[i].Comment;
                emp.ShenasehSayyad = Invoice_Data.theFCheck[i].ShenasehSayyad;
                _InvoiceCheckOutDtos.Add(emp);
            }


            InvoiceCheckOutList temp = new InvoiceCheckOutList(_InvoiceCheckOutDtos, Invoice_Data.SanadId);
            DialogResult result = temp.ShowDialog();
            if (result == DialogResult.OK)
            {
                decimal totalPrice = 0;
                // The list is cleared before rebuilding, so rows removed in the dialog are
                // dropped. Cheques with CheckId above 0 are reloaded through m_CheckDA so that
                // fields the dialog does not carry keep their stored values before the edited
                // fields overwrite them. Rows with CheckId of 0 or less start as a new CheckDATA.
                Invoice_Data.theFCheck.Clear();

                for (int i = 0; i < InvoiceCheckOutList.MyInvoiceCheckOutDtos.Count; i++)
                {
                    CheckDATA cheque = new CheckDATA();

                    cheque.CheckId = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].CheckId;
                    if (cheque.CheckId > 0)
                    {
                        cheque = this.m_CheckDA.GetByIdByDapper(cheque.CheckId);
                    }
                    cheque.AccountIdSource = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].AccountId;
                    cheque.BankId = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].BankId;
                    cheque.SodoorDate = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].SodoorDate;
                    cheque.SarresidDate = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].SarresidDate;
                    // The bank is looked up again by BankId so theBank follows a changed bank, and
                    // the next opening can read BankName.
                    cheque.theBank = m_BanksDA.GetByIdByDapper(cheque.BankId);
                    cheque.BranchName = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].BranchName;
                    cheque.BranchNumber = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].BranchNumber;
                    cheque.AccountNumber = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].AccountNumber;
                    cheque.CheckNumber = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].CheckNumber;
                    cheque.Price = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].Price;
                    totalPrice = totalPrice + cheque.Price;
                    cheque.Comment = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].Comment;
                    cheque.ShenasehSayyad = InvoiceCheckOutList.MyInvoiceCheckOutDtos[i].ShenasehSayyad;

                    Invoice_Data.theFCheck.Add(cheque);
                }
                // Shows the sum of all rebuilt prices; for example, cheques of 500 and 300 give
                // 800.
                textEdit_Check.EditValue = totalPrice;
            }
        }
        /// <summary>
        /// Works like the check-out flow but carries BackNumber and the SahebCheck* owner fields
        /// instead of AccountIdSource, and no SanadId is passed to the dialog. On OK, theFCheck is
        /// rebuilt the same way, reloading existing cheques by CheckId.
        /// </summary>
        private void CheckInButtonClick()
        {
            IList<InvoiceCheckInDTO> _InvoiceCheckInDtos = new List<InvoiceCheckInDTO>();

            for (int i = 0; i < Invoice_Data.theFCheck.Count; i++)
            {
                InvoiceCheckInDTO emp = new InvoiceCheckInDTO();
                emp.RowId = i + 1;
                emp.CheckId = Invoice_Data.theFCheck[i].CheckId;
                emp.BankId = Invoice_Data.theFCheck[i].BankId;
                emp.SodoorDate = Invoice_Data.theFCheck[i].SodoorDate;
                emp.SarresidDate = Invoice_Data.theFCheck[i].SarresidDate;
                emp.BankName = Invoice_Data.theFCheck[i].theBank.BankName;
                emp.BackNumber = Invoice_Data.theFCheck[i].BackNumber;
                emp.BranchName = Invoice_Data.theFCheck[i].BranchName;
                emp.BranchNumber = Invoice_Data.theFCheck[i].BranchNumber;
                emp.AccountNumber = Invoice_Data.theFCheck[i].AccountNumber;
                emp.CheckNumber = Invoice_Data.theFCheck[i].CheckNumber;
                emp.Price = Invoice_Data.theFCheck[i].Price;
                emp.Comment = Invoice_Data.theFCheck[i].Comment;
                emp.ShenasehSayyad = Invoice_Data.theFCheck[i].ShenasehSayyad;
                emp.SahebCheckName = Invoice_Data.theFCheck[i].SahebCheckName;
                emp.SahebCheckMobile = Invoice_Data.theFCheck[i].SahebCheckMobile;
                emp.SahebCheckNationCode = Invoice_Data.theFCheck[i].SahebCheckNationCode;
                emp.SahebCheckType = Invoice_Data.theFCheck[i].SahebCheckType;
                // A SahebCheckType of 1 gets the first label; every other value, including 0, gets
                // the second.
                if (emp.SahebCheckType == 1)
                {
                    emp.SahebCheckTypeString = "حقوقی";
                }
                else
                {
                    emp.SahebCheckTypeString = "حقیقی";
                }
                _InvoiceCheckInDtos.Add(emp);
            }

            InvoiceCheckInList temp = new InvoiceCheckInList(_InvoiceCheckInDtos);
            DialogResult result = temp.ShowDialog();
            if (result == DialogResult.OK)
            {
                decimal totalPrice = 0;
                Invoice_Data.theFCheck.Clear();
                for (int i = 0; i < InvoiceCheckInList.MyInvoiceCheckInDtos.Count; i++)
                {
                    CheckDATA cheque = new CheckDATA();

                    cheque.CheckId = InvoiceCheckInList.MyInvoiceCheckInDtos[i].CheckId;
                    if (cheque.CheckId > 0)
                    {
                        cheque = this.m_CheckDA.GetByIdByDapper(cheque.CheckId);
                    }
                    cheque.BankId = InvoiceCheckInList.MyInvoiceCheckInDtos[i].BankId;
                    cheque.SodoorDate = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SodoorDate;
                    cheque.SarresidDate = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SarresidDate;
                    cheque.theBank = m_BanksDA.GetByIdByDapper(cheque.BankId);
                    cheque.BackNumber = InvoiceCheckInList.MyInvoiceCheckInDtos[i].BackNumber;
                    cheque.BranchName = InvoiceCheckInList.MyInvoiceCheckInDtos[i].BranchName;
                    cheque.BranchNumber = InvoiceCheckInList.MyInvoiceCheckInDtos[i].BranchNumber;
                    cheque.AccountNumber = InvoiceCheckInList.MyInvoiceCheckInDtos[i].AccountNumber;
                    cheque.CheckNumber = InvoiceCheckInList.MyInvoiceCheckInDtos[i].CheckNumber;
                    cheque.Price = InvoiceCheckInList.MyInvoiceCheckInDtos[i].Price;
                    totalPrice = totalPrice + cheque.Price;
                    cheque.Comment = InvoiceCheckInList.MyInvoiceCheckInDtos[i].Comment;
                    cheque.ShenasehSayyad = InvoiceCheckInList.MyInvoiceCheckInDtos[i].ShenasehSayyad;
                    cheque.SahebCheckName = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SahebCheckName;
                    cheque.SahebCheckMobile = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SahebCheckMobile;
                    cheque.SahebCheckNationCode = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SahebCheckNationCode;
                    cheque.SahebCheckType = InvoiceCheckInList.MyInvoiceCheckInDtos[i].SahebCheckType;
                    
                    Invoice_Data.theFCheck.Add(cheque);
                }
                
                textEdit_Check.EditValue = totalPrice;
            }
        }
        private void textEdit_KharjeCheck_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            CkeckKharjClick();
        }
        /// <summary>
        /// The dialog receives Invoice_Data itself along with NewMode, and nothing is copied back
        /// here. On OK the total is taken from theFCheckKharji as the dialog left it, then stored
        /// in both textEdit_KharjeCheck and Invoice_Data.FCheckKharji.
        /// </summary>
        private void CkeckKharjClick()
        {
            InvoiceCheckKharjiList frm = new InvoiceCheckKharjiList(Invoice_Data, NewMode);
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                decimal totalPrice = 0.0m;
                for (int i = 0; i < Invoice_Data.theFCheckKharji.Count; i++)
                {
                    totalPrice = totalPrice + this.Invoice_Data.theFCheckKharji[i].Price;
                }
                textEdit_KharjeCheck.EditValue = totalPrice;
                Invoice_Data.FCheckKharji = totalPrice;
            }
        }
    }
}
