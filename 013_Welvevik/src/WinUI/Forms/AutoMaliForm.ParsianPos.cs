/*
 * Sends payment requests to a Parsian card terminal over TCP or a serial port and reports the
 * terminal's reply, then handles the form's other buttons, keys and timer. Both transports frame
 * each message as a four-digit ASCII length followed by the body, and return as soon as the
 * request is written. The reply is read on another thread: the tReader thread for TCP, the
 * SerialPort event thread for serial. It is unframed and handed to showResponse_Parsian, which
 * sends it to WritetoTextBox_Parsian on the UI thread to be parsed and shown. The shared fields
 * client, tReader, serialPort and errMsg hold the connection of the latest request, so each new
 * send closes and replaces the previous one. The remaining handlers open dialogs and reports for
 * the account that matches the selected operation, move focus on Enter, and fill amounts from
 * Mandeh on F2.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.Forms.StiUserReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        #region ParsianPos
        /// <summary>
        /// Sends one framed request and returns right after the write, without waiting for the
        /// reply. Before each stage, errMsg is set to a label naming that stage. This method's own
        /// catch reports ex.Message rather than that label.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                errMsg = "Closing Thread Error";
                if (tReader != null && tReader.IsAlive)
                {
                    // A reader still blocked on the previous request's stream is stopped first, so
                    // an earlier reader is not left waiting alongside the new one.
                    tReader.Abort();
                }

                errMsg = "Closing Client Error";
                // The earlier reader is no longer the current one, so its failure on the closed
                // client is not reported.
                tReader = null;
                if (client != null)
                {
                    client.Close();
                }

                errMsg = "Creating Client Error";
                // Each request opens a new connection. The field is replaced here; a reader
                // thread that fails closes the client it started with, not the new one.
                client = new TcpClient(lanIp, lanPort);

                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();

                errMsg = "Creating Message Error";
                // Framing example: the body "ABC" has 3 characters and becomes "0003ABC". PadLeft
                // only pads, so a body of 10000 or more characters gets a five-digit prefix. The
                // prefix counts characters, and ASCII encoding yields one byte per character, so
                // the byte count matches it.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);

                // Both timeouts are 60000 ms, which is 60 seconds. A reader that gets no data for
                // that long has Read throw. That exception ends in the reader's catch block.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;

                errMsg = "Writing Message Error";
                //---send the text---
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);

                errMsg = "Creating ReadLANResponse Error";
                // The delegate captures this request's nwStream, so the reader thread reads the
                // stream it was started for even after the client field is replaced.
                ThreadStart writeData = delegate
                {
                    ReadLANResponse_Parsian(nwStream);
                };


                tReader = new Thread(writeData);
                // A background thread does not keep the process alive if the application exits
                // while the terminal has not answered.
                tReader.IsBackground = true;
                tReader.Start();
            }
            catch (Exception ex)
            {
                // Any failure, from connecting through starting the reader, closes whichever
                // client the field holds at that moment and reports the exception text.
                if (client != null)
                {
                    client.Close();
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the tReader thread. It reads ASCII chunks of up to 512 bytes and appends them
        /// until the text is exactly its four-digit prefix value plus 4 characters long, or until
        /// the server closes the stream (Read returns 0). It then closes the connection and passes
        /// the body without the prefix to showResponse_Parsian.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            // This is read when the thread starts and is used only by the catch block below.
            TcpClient myClient = client;
            try
            {
                if (nwStream.CanRead)
                {
                    Byte[] bytesToRead = new Byte[512];
                    int n;
                    string response = "";

                    errMsg = "Reading Error";
                    while ((n = nwStream.Read(bytesToRead, 0, bytesToRead.Length)) != 0)
                    {
                        response += System.Text.Encoding.ASCII.GetString(bytesToRead, 0, n);
                        // Example: "0005hello" is 9 characters, and 5 + 4 = 9, so the loop stops.
                        // A non-numeric prefix makes int.Parse throw. If more bytes arrive than
                        // the prefix announces, the equality never holds, and the loop runs until
                        // the server closes or the read times out.
                        if (response.Length >= 4 && response.Length == int.Parse(response.Substring(0, 4)) + 4)
                            break;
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

                    // Removes the prefix. If the stream closed before 4 characters arrived,
                    // Substring throws and the catch reports it.
                    string msg = response.Substring(4);
                    showResponse_Parsian(msg);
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

                // Errors are shown only while this thread is still the form's current reader. A
                // ThreadAbortException raised by sendToLan_Parsian also arrives in this catch.
                if (Thread.CurrentThread != tReader)
                {
                    return;
                }

                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Starts a short-lived thread for each message, so the network or serial thread that calls
        /// it returns at once instead of waiting while a message box is open.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            ThreadStart writeData = delegate
            {
                WritetoTextBox_Parsian(msg);
            };
            Thread thr = new Thread(writeData);
            thr.Start();
        }

        /// <summary>
        /// When called off the UI thread, it calls itself again through Invoke, and the second call
        /// takes the else branch on the UI thread. The text is expected to be a JSON object with an
        /// integer "resp". Codes 0, 55 and 99 get fixed Persian messages, and any other code shows
        /// the raw text.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            if (this.InvokeRequired)
            {
                Action safeWrite = delegate
                {
                    WritetoTextBox_Parsian($"{text}");
                };
                this.Invoke(safeWrite);
            }
            else
            {
                try
                {
                    // Exception texts passed in by the send and read methods are not JSON, so they
                    // fail here and are shown by the catch together with the parse error. A
                    // missing "resp" also throws on the int cast and goes to the same catch.
                    Newtonsoft.Json.Linq.JObject resp = Newtonsoft.Json.Linq.JObject.Parse(@text);
                    switch ((int)resp.GetValue("resp"))
                    {
                        case 0:
                            XtraMessageBox.Show("تراکنش با موفقیت انجام شد");
                            break;
                        case 55:
                            XtraMessageBox.Show("رمز کارت صحیح نیست"); //incorrect pass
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
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Applies the same four-digit framing as the LAN path. It closes any previous port, opens
        /// a new one at 19200 baud with 8 data bits, no parity, one stop bit and no handshake, and
        /// writes the request. The reply arrives later through DataReceivedHandler_Parsian.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);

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
                // The handler is attached only to this new instance. The previous port was closed
                // above and is not used again.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;
                serialPort.Open();
                // Clearing both buffers right after opening keeps bytes left from an earlier
                // exchange from being read as part of this reply.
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

        /// <summary>
        /// Runs on the SerialPort event thread and reads through the serialPort field rather than
        /// sender. The 300 ms pause lets more of the reply arrive before reading starts.
        /// </summary>
        private void DataReceivedHandler_Parsian(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                string response = "";
                int responseLenght = 0;
                Thread.Sleep(300);

                // ReadChar blocks up to ReadTimeout, so these loops wait until the 4-digit prefix
                // and then the full body have arrived. If the terminal sends fewer bytes, the
                // timeout ends the wait in the catch below.
                while (response.Length < 4)
                {
                    response += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }
                // Example: a reply starting "0012" gives 12, so the next loop reads until at least
                // 16 characters are held.
                responseLenght = int.Parse(response.Substring(0, 4));
                while (response.Length < responseLenght + 4)
                {
                    response += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }

                // Keeps exactly the announced body. For "0003abcXY", the result is "abc", and the
                // extra characters are dropped.
                response = response.Substring(4, responseLenght);

                // The port is closed after one reply, and the next sendToSerialPort_Parsian opens
                // a new one.
                if (serialPort != null)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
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
        #endregion

        /// <summary>
        /// The target lookup is editable only while the checkbox is checked. MHazinehId takes its
        /// value only when the box is checked and a value is selected, and it is 0 in every other
        /// case.
        /// </summary>
        private void checkEdit_MarkazeHazineh_CheckedChanged(object sender, EventArgs e)
        {
            lookUpEdit_ToSarfasl.Enabled = checkEdit_MarkazeHazineh.Checked;
            if (lookUpEdit_ToSarfasl.EditValue != null && checkEdit_MarkazeHazineh.Checked)
            {
                AutoMaliData.MHazinehId = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
            }
            else
            {
                AutoMaliData.MHazinehId = 0;
            }
        }

        private void dropDownButton_Sabegheh_Click(object sender, EventArgs e)
        {
            Sabegheh();
        }
        /// <summary>
        /// The selected operation decides which lookup supplies the customer id. Indexes 3, 4 and 5
        /// use the From account, and index 11 uses the To account. Any other index, or an empty
        /// lookup, opens nothing.
        /// </summary>
        void Sabegheh()
        {
            switch (radioGroup_Amaliyat.SelectedIndex)
            {
                case 3://دريافت
                case 4://پرداخت
                case 5://برگشت
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        int id = Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue);
                        CustomerSabeghehForm frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(id));
                        frm.ShowDialog();
                    }
                    break;
                case 11://حواله
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        int id = Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue);
                        CustomerSabeghehForm frm = new CustomerSabeghehForm(m_CustomerDA.GetByIdByDapper(id));
                        frm.ShowDialog();
                    }
                    break;
            }
        }
        /// <summary>
        /// The user needs either the MoienCustomer or the SuperVisor permission. Accounts follow
        /// the same index mapping as Sabegheh, but with no account selected the report still opens,
        /// using the constructor without an id. viewInMdiParent chooses between a non-modal MDI
        /// child of the active form and a modal dialog.
        /// </summary>
        private void barButtonItem_MoienOfCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.MoienCustomer && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            switch (radioGroup_Amaliyat.SelectedIndex)
            {
                case 3://دريافت
                case 4://پرداخت
                case 5://برگشت
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frm = new PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue), viewInMdiParent);
                        if (viewInMdiParent)
                        {
                            frm.MdiParent = Form.ActiveForm;
                            frm.Show();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frm = new PreviewReport.MoienOfCustomer_PreviewReport(viewInMdiParent);
                        if (viewInMdiParent)
                        {
                            frm.MdiParent = Form.ActiveForm;
                            frm.Show();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
                case 11://حواله
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frm = new PreviewReport.MoienOfCustomer_PreviewReport(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue), viewInMdiParent);
                        if (viewInMdiParent)
                        {
                            frm.MdiParent = Form.ActiveForm;
                            frm.Show();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        PreviewReport.MoienOfCustomer_PreviewReport frm = new PreviewReport.MoienOfCustomer_PreviewReport(viewInMdiParent);
                        if (viewInMdiParent)
                        {
                            frm.MdiParent = Form.ActiveForm;
                            frm.Show();
                        }
                        else
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The user needs either the TasviyehInvoices or the SuperVisor permission. Accounts follow
        /// the same index mapping, and the form opens without an id when no account is selected.
        /// Exceptions raised while building or showing the form are reported in a message box
        /// instead of propagating.
        /// </summary>
        private void barButtonItem_TasviyehOfFactor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!HomePageForm.CurrentUser_Data.TasviyehInvoices && !HomePageForm.CurrentUser_Data.SuperVisor)
                return;
            if (radioGroup_Amaliyat.SelectedIndex == 3 || radioGroup_Amaliyat.SelectedIndex == 4 || radioGroup_Amaliyat.SelectedIndex == 5)
            {
                try
                {
                    if (lookUpEdit_FromSarfasl.EditValue != null)
                    {
                        InvoicesTasviehForm frm = new InvoicesTasviehForm(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue));
                        frm.ShowDialog();
                    }
                    else
                    {
                        InvoicesTasviehForm frm = new InvoicesTasviehForm();
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            else if (radioGroup_Amaliyat.SelectedIndex == 11)
            {
                try
                {
                    if (lookUpEdit_ToSarfasl.EditValue != null)
                    {
                        InvoicesTasviehForm frm = new InvoicesTasviehForm(Convert.ToInt32(lookUpEdit_ToSarfasl.EditValue));
                        frm.ShowDialog();
                    }
                    else
                    {
                        InvoicesTasviehForm frm = new InvoicesTasviehForm();
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }

        private void simpleButton_Ghest_Click(object sender, EventArgs e)
        {
            Ghest();
        }
        /// <summary>
        /// Requires a From account. The second argument is true only when operation index 4 is
        /// selected.
        /// </summary>
        void Ghest()
        {
            if (lookUpEdit_FromSarfasl.EditValue != null)
            {
                GhestForm frm = new GhestForm(Convert.ToInt32(lookUpEdit_FromSarfasl.EditValue), (radioGroup_Amaliyat.SelectedIndex == 4));
                if (viewInMdiParent)
                {
                    frm.MdiParent = Form.ActiveForm;
                    frm.Show();
                }
                else
                {
                    frm.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show(this, "طرف حسابی تعریف نکرده اید ");
        }
        private void simpleButton_AdvancedPrintForm_Click(object sender, EventArgs e)
        {
            DoDesign();
        }
        /// <summary>
        /// Opens the user-report designer for the "AutoMaliResid" report. Both the button and F7 in
        /// the form's KeyDown handler call this.
        /// </summary>
        void DoDesign()
        {
            AutoMaliResid_stiUserReportForm frm = new AutoMaliResid_stiUserReportForm("AutoMaliResid");
            if (viewInMdiParent)
            {
                frm.MdiParent = Form.ActiveForm;
                frm.Show();
            }
            else
            {
                frm.ShowDialog();
            }
        }
        private void AutoMaliForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                DoDesign();
            }
        }
        private void AutoMaliForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped so no Tick runs on a closed form, and the static page-painting
            // handler of the receipt's PDF export is released.
            ParsianTimer.Enabled = false;
            Stimulsoft.Report.Components.StiPage.PagePainting -= StiPage_PagePainting;
        }
        /// <summary>
        /// Runs on each timer tick. It acts only once per transaction, when txt_resp has text and
        /// ParsianFinished is still false.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                ParsianFinished = true;
                // Example: "RSP 00\r\n" becomes "RSP00\r\n", the CR is at index 5, the text before
                // it is "RSP00", and what follows the first 3 characters is "00", which counts as
                // success. "RSP005\r" gives "005", which counts as failure.
                string s = this.txt_resp.Text.Replace(" ", "");
                int index = s.IndexOf("\r");
                if (index < 0)
                    index = s.Length;
                // Reads the text before the first CR with spaces removed, skips its first 3
                // characters, and treats "00" as success. The flag is set first so a result is
                // reported only once per transaction. A reply with no CR is read whole.
                if (index >= 3 && s.Substring(0, index).Substring(3) == "00")
                {
                    XtraMessageBox.Show(this, "عملیات پوز با موفقیت انجام شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "تراکنش با شکست مواجهه شد");
                }
            }
        }

        private void textEdit_MablaghLandevaniNew_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_Naghd.Select();
            }
        }
        /// <summary>
        /// Enter moves focus to the first available field in a fixed order: POS if enabled, then
        /// cheque, issued cheque or discount if visible. If none of these applies, focus stays put.
        /// F2 fills the cash amount with Mandeh only when Mandeh is not negative, and in every case
        /// moves focus to the confirm button.
        /// </summary>
        private void textEdit_Naghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_Pos.Enabled)
                    textEdit_Pos.Select();
                else if (textEdit_Check.Visible)
                    textEdit_Check.Select();
                else if (textEdit_KharjCheck.Visible)
                    textEdit_KharjCheck.Select();
                else if (textEdit_Takhfif.Visible)
                    textEdit_Takhfif.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    textEdit_Naghd.EditValue = Mandeh;
                }
                simpleButton_Taeed.Select();
            }
        }

        /// <summary>
        /// Enter follows the same kind of order as the cash field and falls back to the
        /// description. F2 works as it does for cash.
        /// </summary>
        private void textEdit_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_Check.Visible)
                    textEdit_Check.Select();
                else if (textEdit_KharjCheck.Visible)
                    textEdit_KharjCheck.Select();
                else if (textEdit_Takhfif.Visible)
                    textEdit_Takhfif.Select();
                else
                    textEdit_Description.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    textEdit_Pos.EditValue = Mandeh;
                }
                simpleButton_Taeed.Select();
            }
        }
        /// <summary>
        /// Enter goes to the voucher field when it is visible, otherwise to the description. F2
        /// works as it does for cash.
        /// </summary>
        private void textEdit_Takhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (textEdit_Bon.Visible)
                    textEdit_Bon.Select();
                else
                    textEdit_Description.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    textEdit_Takhfif.EditValue = Mandeh;
                }
                simpleButton_Taeed.Select();
            }
        }
        /// <summary>
        /// Enter goes to the confirm button when it is enabled, otherwise back to the cash field,
        /// so the user can keep entering amounts.
        /// </summary>
        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (simpleButton_Taeed.Enabled)
                    simpleButton_Taeed.Select();
                else
                    textEdit_Naghd.Select();
            }
        }
        /// <summary>
        /// Enter goes to the description. F2 works as it does for cash.
        /// </summary>
        private void textEdit_Bon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textEdit_Description.Select();
            }
            if (e.KeyCode == Keys.F2)
            {
                if (Mandeh >= 0)
                {
                    textEdit_Bon.EditValue = Mandeh;
                }
                simpleButton_Taeed.Select();
            }
        }
        /// <summary>
        /// Saves the print count on every change, keyed by this machine's lower-cased host name, so
        /// each workstation keeps its own setting.
        /// </summary>
        private void spinEdit_FewPrint_EditValueChanged(object sender, EventArgs e)
        {
            m_MyPcDefaultDA.UpdateId(Dns.GetHostName().Trim().ToLower(), "FewResidPrint", Convert.ToInt32(spinEdit_FewPrint.EditValue));
        }
        /// <summary>
        /// SanadDate is copied from the date editor before the list opens, so the list sees the
        /// current date. On OK, the Price of every issued cheque is summed into both the editor and
        /// AutoMaliData.CheckKharji. An empty list gives 0.
        /// </summary>
        private void CkeckKharjClick()
        {
            AutoMaliData.SanadDate = Convert.ToDateTime(dateEdit_SanadDate.EditValue);
            List.AutomaliCheckKharjiList frm = new List.AutomaliCheckKharjiList(AutoMaliData, _newMode);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                decimal totalPrice = 0;
                for (int i = 0; i < AutoMaliData.theCheckKharji.Count; i++)
                {
                    totalPrice += AutoMaliData.theCheckKharji[i].Price;
                }

                textEdit_KharjCheck.EditValue = totalPrice;
                AutoMaliData.CheckKharji = totalPrice;
            }
        }
        /// <summary>
        /// An empty editor converts to 0 and is refused like any amount that is not positive. On
        /// OK, the POS amount is replaced by the sum of the card entries returned by the dialog,
        /// which can differ from the amount entered.
        /// </summary>
        private void simpleButton_MultiPos_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0)
            {
                MutiPosForm frm = new MutiPosForm(

                    Convert.ToDecimal(this.textEdit_Pos.EditValue),
                    this.AutoMaliData.TheMultiCardInSanad
                    );
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    decimal totalPrice = 0;
                    for (int i = 0; i < frm._TheMultiCardInSanad.Count; i++)
                    {
                        totalPrice += frm._TheMultiCardInSanad[i].Price;
                    }
                    this.textEdit_Pos.EditValue = totalPrice;
                    this.textEdit_Pos.Select();
                }
            }
            else
            {
                XtraMessageBox.Show(this, "مبلغ کارتخوان صفر وارد شده است");
            }
        }

        /// <summary>
        /// Lets through digits, '.' and Backspace, and blocks every other character. Char.IsNumber
        /// also accepts non-Latin digits such as Persian ones. The two handlers below use the same
        /// filter.
        /// </summary>
        private void textEdit_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' &&
                !Char.IsNumber(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        private void textEdit_MablaghLandevaniNew_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' &&
                !Char.IsNumber(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        private void textEdit_Takhfif_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' &&
                !Char.IsNumber(e.KeyChar) &&
                e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
        private void textEdit_Takhfif_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            TakhfifClick();
        }
        /// <summary>
        /// The discount is the new amount times the chosen percentage divided by 100. For example,
        /// 2,000,000 at 5 gives 100,000.
        /// </summary>
        void TakhfifClick()
        {
            InvoiceMaliDarsadTakhfifForm frm = new InvoiceMaliDarsadTakhfifForm();
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textEdit_Takhfif.EditValue = (Convert.ToDecimal(textEdit_MablaghLandevaniNew.EditValue) * frm._DarsadTakhfif) / 100;
            }
        }
        private void textEdit_Check_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            CheckButtonClick();
        }
    }
}
