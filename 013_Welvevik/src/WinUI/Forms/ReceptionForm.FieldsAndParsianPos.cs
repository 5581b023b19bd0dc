/*
 * Sends payment requests to a card terminal over TCP or a serial port, reads the reply in the
 * background and shows its outcome on the UI thread. It also drives the reception form: the
 * nightly rate and total, splitting the total into cash, card, credit and discount, validation,
 * and copying the fields into My_RoomCustomer on confirm. Messages in both directions carry a
 * four-digit decimal length prefix. The terminal path shares client, tReader, serialPort and
 * errMsg across calls. _ERROR is set by the confirm and cancel buttons and read by FormClosing to
 * decide whether the form may close.
 */
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class ReceptionForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Opens a fresh TCP connection, writes one framed request and returns at once; the reply
        /// is read on a background thread. Before each step errMsg is set to a label for that step,
        /// so it names the last step that was started.
        /// </summary>
        private void sendToLan_Parsian(string msg, string lanIp, int lanPort)
        {
            try
            {
                // The previous reader thread and client are shut down first, so only one exchange
                // with the terminal is open at a time.
                errMsg = "Closing Thread Error";
                if (tReader != null)
                    if (tReader.IsAlive)
                        tReader.Abort();

                errMsg = "Closing Client Error";
                if (client != null)
                    client.Close();

                errMsg = "Creating Client Error";
                client = new TcpClient(lanIp, lanPort);

                errMsg = "Creating NetworkStream Error";
                NetworkStream nwStream = client.GetStream();
                errMsg = "Creating Message Error";
                // Frames the request as its character count padded to four digits, then the text.
                // Example: a 25-character request becomes "0025" followed by the request. PadLeft
                // never cuts, so a request over 9999 characters gets a longer prefix.
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                // Encoding.ASCII turns any non-ASCII character into '?', so the request should
                // hold only ASCII.
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);
                // Reads and writes wait up to 60000 ms, which is one minute, before they throw.
                nwStream.ReadTimeout = 60000;
                nwStream.WriteTimeout = 60000;
                errMsg = "Writing Message Error";
                nwStream.Write(bytesToSend, 0, bytesToSend.Length);

                errMsg = "Creating ReadLANResponse Error";
                // The reader gets this stream directly; it is a background thread, so it does not
                // keep the process alive.
                tReader = new Thread(() => ReadLANResponse_Parsian(nwStream));
                tReader.IsBackground = true;
                tReader.Start();
            }
            catch (Exception ex)
            {
                if (client != null)
                    client.Close();
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on the reader thread. It gathers one framed reply, closes the connection and passes
        /// the reply body to showResponse_Parsian. Any failure, including a bad prefix, is reported
        /// the same way with the exception text.
        /// </summary>
        private void ReadLANResponse_Parsian(NetworkStream nwStream)
        {
            // Keeps the connection that was current when this thread started, so the catch path
            // closes that connection even if the field has been replaced since.
            TcpClient myClient = client;
            try
            {
                if (nwStream.CanRead)
                {
                    byte[] myReadBuffer = new byte[512];
                    Int32 bytes;
                    string data = "";

                    errMsg = "Reading Error";
                    // Reads up to 512 bytes at a time until the text holds the prefix plus that
                    // many characters, or until the peer closes and Read returns 0.
                    while ((bytes = nwStream.Read(myReadBuffer, 0, myReadBuffer.Length)) != 0)
                    {
                        data += Encoding.ASCII.GetString(myReadBuffer, 0, bytes);
                        // Example: "0005hello" is 9 characters and 5 + 4 = 9, so the loop stops.
                        // If the first four characters are not digits, int.Parse throws and the
                        // catch reports it.
                        if (data.Length >= 4)
                            if (data.Length == int.Parse(data.Substring(0, 4)) + 4)
                                break;
                    }

                    errMsg = "Closing Client Error in ReadLANResponse";
                    if (client != null)
                        client.Close();
                    errMsg = "Closing NetworkStream Error in ReadLANResponse";
                    if (nwStream != null)
                        nwStream.Close();

                    // Drops the four-digit prefix. If fewer than four characters arrived,
                    // Substring throws and the catch reports it.
                    string txtTemp = data.Substring(4);
                    showResponse_Parsian(txtTemp);
                }
            }
            catch (Exception ex)
            {
                if (myClient != null)
                    myClient.Close();
                if (nwStream != null)
                    nwStream.Close();
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }

        /// <summary>
        /// Shows the response from a new thread, because Invoke in WritetoTextBox_Parsian blocks
        /// the caller until the message box is closed. This keeps the reader thread or serial event
        /// from waiting on the user.
        /// </summary>
        private void showResponse_Parsian(string msg)
        {
            Thread tResponse = new Thread(() => WritetoTextBox_Parsian(msg));
            tResponse.Start();
        }

        /// <summary>
        /// Moves to the UI thread when needed, then reads the integer "resp" field of the JSON
        /// reply. Codes 0, 55 and 99 each show their own fixed message, and any other code shows
        /// the raw text.
        /// </summary>
        public void WritetoTextBox_Parsian(string text)
        {
            if (this.InvokeRequired)
            {
                Action safeWrite = delegate { WritetoTextBox_Parsian($"{text}"); };
                this.Invoke(safeWrite);
            }
            else
            {
                try
                {
                    // Exception texts passed in from the send and read paths are not JSON, so
                    // Parse throws and the catch shows them with the parse error. A missing or
                    // non-numeric "resp" also throws on the int cast and ends there.
                    JObject JSONObject = JObject.Parse(text);
                    switch ((int)JSONObject.GetValue("resp"))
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
                    XtraMessageBox.Show("text=" + text + " , Exception=" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Serial version of the request: same four-digit framing, then written to a newly opened
        /// port. The reply arrives through DataReceivedHandler_Parsian.
        /// </summary>
        private void sendToSerialPort_Parsian(string comPort, string msg)
        {
            try
            {
                msg = msg.Length.ToString().PadLeft(4, '0') + msg;
                byte[] bytesToSend = System.Text.Encoding.ASCII.GetBytes(msg);
                // Any earlier port is closed before a new one is made, so the COM port is free to
                // open again.
                if (serialPort != null)
                    serialPort.Close();
                serialPort = new SerialPort(comPort);

                // 19200 baud, 8 data bits, no parity, one stop bit, no handshake, and the RTS and
                // DTR lines kept low.
                serialPort.BaudRate = 19200;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.DataBits = 8;
                serialPort.Handshake = Handshake.None;
                // Each new SerialPort object gets its own handler, so the handler is attached once
                // per request.
                serialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler_Parsian);
                serialPort.RtsEnable = false;
                serialPort.DtrEnable = false;
                serialPort.ReadTimeout = 60000;
                serialPort.WriteTimeout = 60000;

                serialPort.Open();
                // Clears bytes left from earlier traffic, so they are not read as part of this
                // reply.
                serialPort.DiscardInBuffer();
                serialPort.DiscardOutBuffer();
                serialPort.Write(bytesToSend, 0, bytesToSend.Length);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                    serialPort.Close();
                showResponse_Parsian("Exception=" + ex.Message + ", Exception happend : " + errMsg);
            }
        }
        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, so this handler blocks that thread
        /// while it gathers the whole reply. It then closes the port and shows the reply body.
        /// </summary>
        private void DataReceivedHandler_Parsian(
                                        object sender,
                                        SerialDataReceivedEventArgs e)
        {
            try
            {
                string indata = "";
                int length = 0;

                // Pauses 300 ms so that more of the reply is in the buffer before reading starts.
                Thread.Sleep(300);

                // ReadChar blocks up to ReadTimeout, so these loops wait until enough characters
                // arrive; the first wait is for the 4-digit length prefix, the second for the full body.
                while (indata.Length < 4)
                {
                    indata += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }
                // Example: with prefix "0012" the second loop runs until 16 characters are held.
                length = int.Parse(indata.Substring(0, 4));
                while (indata.Length < length + 4)
                {
                    indata += (char)serialPort.ReadChar() + serialPort.ReadExisting();
                }
                // Substring(4, length) keeps exactly the body and drops anything received past it.
                indata = indata.Substring(4, length);

                if (serialPort != null)
                    if (serialPort.IsOpen == true)
                        serialPort.Close();

                showResponse_Parsian(indata);
            }
            catch (Exception ex)
            {
                if (serialPort != null)
                    serialPort.Close();
                showResponse_Parsian("Exception happend : " + ex.Message);
            }
        }
        /// <summary>
        /// Runs again from spinEdit_FewEghamat_EditValueChanged, so a change to either the rate or
        /// the night count recomputes the total.
        /// </summary>
        private void textEdit_RoomPriceInOneDay_EditValueChanged(object sender, EventArgs e)
        {
            // Total price is nights times nightly rate. Example: 3 nights at 250000 gives 750000.
            // A rate that cannot be parsed counts as zero.
            decimal rate;
            decimal.TryParse(Convert.ToString(textEdit_RoomPriceInOneDay.EditValue), out rate);
            textEdit_TotalPrice.EditValue = spinEdit_FewEghamat.Value * rate;
        }

        private void spinEdit_FewEghamat_EditValueChanged(object sender, EventArgs e)
        {
            // The nights changed: the total is nights times the nightly rate again.
            textEdit_RoomPriceInOneDay_EditValueChanged(sender, e);
        }

        /// <summary>
        /// A room brings its beds and its nightly rate; the rate set for the room and the chosen
        /// reception type, where there is one, stands before the room's own.
        /// </summary>
        private void lookUpEdit_RoomNumber_EditValueChanged(object sender, EventArgs e)
        {
            // Nothing is filled when no room is chosen or the room number is not found.
            if (lookUpEdit_RoomNumber.EditValue == null) return;
            RoomDATA r = m_RoomDA.GetByRoomNumber(Convert.ToString(lookUpEdit_RoomNumber.EditValue));
            if (r == null) return;
            spinEdit_FewTakht.Value = r.FewTakht;
            textEdit_RoomPriceInOneDay.EditValue = r.RoomPriceInOneDay;
            // The reception type's price is applied after the room's own rate, so a matching type
            // price replaces it.
            lookUpEdit_RoomPazireshType_EditValueChanged(sender, e);
        }

        /// <summary>
        /// Needs both a room and a reception type. A price of zero or a missing pricing row leaves
        /// the current rate as it is.
        /// </summary>
        private void lookUpEdit_RoomPazireshType_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEdit_RoomNumber.EditValue == null || lookUpEdit_RoomPazireshType.EditValue == null) return;
            RoomPazireshPricingDATA pricing = m_RoomPazireshPricingDA.GetByRoomNumber_RoomPazireshTypeId(Convert.ToString(lookUpEdit_RoomNumber.EditValue), Convert.ToInt32(lookUpEdit_RoomPazireshType.EditValue));
            if (pricing != null && pricing.Price > 0)
                textEdit_RoomPriceInOneDay.EditValue = pricing.Price;
        }

        /// <summary>
        /// Whatever of the total is not given as discount, card or credit is taken in cash, so the
        /// four amounts always add up to the total the confirm button checks.
        /// </summary>
        private void SetCashToRemainder()
        {
            // Example: total 750000, discount 50000, card 200000, credit 0 gives cash 500000.
            // Convert.ToDecimal turns a null value into 0. The result goes negative when the other
            // three exceed the total.
            textEdit_FNaghd.EditValue = Convert.ToDecimal(textEdit_TotalPrice.EditValue) - Convert.ToDecimal(textEdit_Discount.EditValue)
                - Convert.ToDecimal(textEdit_Pos.EditValue) - Convert.ToDecimal(textEdit_FNesieh.EditValue);
        }

        /// <summary>
        /// Each of the total, discount, card and credit editors recalculates cash whenever it
        /// changes.
        /// </summary>
        private void textEdit_TotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            SetCashToRemainder();
        }

        private void textEdit_Discount_EditValueChanged(object sender, EventArgs e)
        {
            SetCashToRemainder();
        }

        private void textEdit_Pos_EditValueChanged(object sender, EventArgs e)
        {
            SetCashToRemainder();
        }

        private void textEdit_FNesieh_EditValueChanged(object sender, EventArgs e)
        {
            SetCashToRemainder();
        }

        private void textEdit_FNaghd_EditValueChanged(object sender, EventArgs e)
        {
            // Cash is what the others leave; typing it by hand is checked by the confirm button.
        }

        /// <summary> Enter in an amount moves on to the next field </summary>
        private void textEdit_FNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void textEdit_Pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void textEdit_FNesieh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        private void textEdit_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SelectNextControl((Control)sender, true, true, true, true);
        }

        /// <summary>
        /// The look-ups' columns are rebuilt from their rows each time they open; the key column is
        /// hidden.
        /// </summary>
        private void ShowLookUpColumns(object sender)
        {
            // Any sender that is not a LookUpEdit is ignored.
            var edit = sender as LookUpEdit;
            if (edit == null) return;
            // PopulateColumns builds one column per field of the current data source, which is why
            // columns are rebuilt at each popup.
            edit.Properties.PopulateColumns();
            // The key column is hidden only when it exists and is not also the display column;
            // otherwise the list would show no readable column.
            if (edit.Properties.Columns[edit.Properties.ValueMember] != null && edit.Properties.ValueMember != edit.Properties.DisplayMember)
                edit.Properties.Columns[edit.Properties.ValueMember].Visible = false;
        }

        private void lookUpEdit_Customer_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void lookUpEdit_Melliyat_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void lookUpEdit_RoomNumber_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void lookUpEdit_RoomPazireshType_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void lookUpEdit_Pos_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void lookUpEdit_FNaghd_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ShowLookUpColumns(sender);
        }

        private void comboBoxEdit_MosaferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the passport, visa and date-conversion groups. Every other index shows
            // them, including -1 when nothing is selected.
            bool foreigner = comboBoxEdit_MosaferType.SelectedIndex != 0;
            groupControl_Gozarnameh.Visible = foreigner;
            groupControl_Visa.Visible = foreigner;
            groupControl_ConvertDate.Visible = foreigner;
        }

        private void simpleButton_ConvertMiladiToShamsiDate_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDateTime parses the text with the current culture. Text it cannot
                // parse throws, and the error message is shown instead.
                dateEdit_ShamsiDate.EditValue = Convert.ToDateTime(textEdit_MiladiDate.EditValue);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message);
            }
        }

        private void ReceptionForm_Load(object sender, EventArgs e)
        {
            // The form stays on top only when "TopMost" appears after the first character of _Kit;
            // a match at position 0 is not counted.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                this.TopMost = true;
            lookUpEdit_Customer.Select();
        }

        private void simpleButton_Hamrahan_Click(object sender, EventArgs e)
        {
            // The dialog gets the current companion list along with the customer, reception number
            // and date shown on this form.
            HotelHamrahanList TheHotelHamrahanList = new HotelHamrahanList(My_RoomCustomer.TheCustomer_Hamrah, lookUpEdit_Customer.Text, textEdit_PazireshNumber.Text, dateEdit_PazireshDate.Text);
            if (TheHotelHamrahanList.ShowDialog() == DialogResult.OK)
            {
                // Only OK takes the list back from the dialog type's static member; on cancel the
                // earlier list stays.
                My_RoomCustomer.TheCustomer_Hamrah = HotelHamrahanList.myCustomer_HamrahList;
            }
        }

        private void textEdit_RoomPriceInOneDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, character code 46 (the period) and code 8 (backspace).
            // char.IsNumber also accepts numeric characters from other scripts. Every other key is
            // dropped by setting Handled.
            if (!(Convert.ToInt32(e.KeyChar) == 46 || char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_FNaghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter as the nightly rate, applied to the cash amount.
            if (!(Convert.ToInt32(e.KeyChar) == 46 || char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Pos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter, applied to the card amount.
            if (!(Convert.ToInt32(e.KeyChar) == 46 || char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_FNesieh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter, applied to the credit amount.
            if (!(Convert.ToInt32(e.KeyChar) == 46 || char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8))
            {
                e.Handled = true;
            }
        }

        private void textEdit_Discount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter, applied to the discount.
            if (!(Convert.ToInt32(e.KeyChar) == 46 || char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure. Each failure sets _ERROR, so
        /// FormClosing keeps the form open. Only after every check passes are the fields copied
        /// into My_RoomCustomer.
        /// </summary>
        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _ERROR = false;
            if (lookUpEdit_Customer.EditValue == null)
            {
                // The first two checks mark the field through the error provider; the later ones
                // show a message box instead.
                dxErrorProvider1.SetError(this.lookUpEdit_Customer, "لطفا طرف حساب را وارد نمایید");
                _ERROR = true;
                return;
            }

            if (textEdit_PazireshNumber.Text.Trim() == "")
            {
                dxErrorProvider1.SetError(this.textEdit_PazireshNumber, "لطفا شماره پذیرش را وارد نمایید");
                _ERROR = true;
                return;
            }


            // Cash, card, credit and discount must add up exactly to the total. Example: total
            // 750000 is met by 500000 cash plus 250000 card. Amounts are compared as decimals.
            if (
                Convert.ToDecimal(textEdit_FNaghd.EditValue) +
                Convert.ToDecimal(textEdit_Pos.EditValue) +
                Convert.ToDecimal(textEdit_FNesieh.EditValue) +
                Convert.ToDecimal(textEdit_Discount.EditValue) != Convert.ToDecimal(textEdit_TotalPrice.EditValue)
                )
            {
                XtraMessageBox.Show("کاربر گرامی : \n\n" + "جمع دریافتی پیش پرداخت با مبلغ کل برابر نمی باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }

            if (lookUpEdit_RoomNumber.EditValue == null)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\n" + "اتاق خالی برای اجاره موجود نمی باشد", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }

            if (lookUpEdit_RoomPazireshType.EditValue == null)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\n" + "لطفا نوع پذیرش را مشخص نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                _ERROR = true;
                return;
            }

            // Dates typed in the Shamsi calendar are converted through m_CommonDA.ShamsiToMiladi,
            // and free text goes through SafeFarsiStr before it is stored.
            My_RoomCustomer.PazireshDate = m_CommonDA.ShamsiToMiladi(dateEdit_PazireshDate.Text);
            My_RoomCustomer.PazireshNumber = textEdit_PazireshNumber.Text.Trim();
            My_RoomCustomer.CustomerId = Convert.ToInt32(lookUpEdit_Customer.EditValue);
            My_RoomCustomer.TheCustomer = m_CustomerDA.GetByIdByDapper(My_RoomCustomer.CustomerId);
            My_RoomCustomer.FatherName = m_CommonDA.SafeFarsiStr(textEdit_FatherName.Text.Trim());
            My_RoomCustomer.Sex = this.comboBoxEdit_Sex.SelectedIndex;
            My_RoomCustomer.SodoorLocation = m_CommonDA.SafeFarsiStr(textEdit_SodoorLocation.Text.Trim());
            My_RoomCustomer.MosaferType = this.comboBoxEdit_MosaferType.SelectedIndex;
            My_RoomCustomer.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);
            My_RoomCustomer.ReasonToTravel = m_CommonDA.SafeFarsiStr(textEdit_ReasonToTravel.Text.Trim());
            My_RoomCustomer.Mabda = m_CommonDA.SafeFarsiStr(textEdit_Mabda.Text.Trim());
            My_RoomCustomer.CountryId = Convert.ToInt32(lookUpEdit_Melliyat.EditValue);
            My_RoomCustomer.Maghsad = m_CommonDA.SafeFarsiStr(textEdit_Maghsad.Text.Trim());
            // The companion count comes from the list kept by the companions dialog, not from a
            // field on this form.
            My_RoomCustomer.FewHamrah = My_RoomCustomer.TheCustomer_Hamrah.Count;
            My_RoomCustomer.FewEghamat = Convert.ToInt32(spinEdit_FewEghamat.Value);
            My_RoomCustomer.RoomNumber = Convert.ToString(lookUpEdit_RoomNumber.EditValue);
            My_RoomCustomer.TheRoom = m_RoomDA.GetByRoomNumber(My_RoomCustomer.RoomNumber);
            My_RoomCustomer.RoomPriceInOneDay = Convert.ToDecimal(textEdit_RoomPriceInOneDay.EditValue);
            My_RoomCustomer.GozarNameh = checkEdit_GozarNameh.Checked;
            My_RoomCustomer.Shenasnameh = checkEdit_Shenasnameh.Checked;
            My_RoomCustomer.Govahinameh = checkEdit_Govahinameh.Checked;
            My_RoomCustomer.CarteMelli = checkEdit_CarteMelli.Checked;
            My_RoomCustomer.Sayer = checkEdit_Sayer.Checked;
            My_RoomCustomer.SayerText = m_CommonDA.SafeFarsiStr(textEdit_SayerText.Text.Trim());
            My_RoomCustomer.CheckInDate = m_CommonDA.ShamsiToMiladi(dateEdit_CheckInDate.Text);
            My_RoomCustomer.CheckOutDate = m_CommonDA.ShamsiToMiladi(dateEdit_CheckOutDate.Text);
            My_RoomCustomer.KhodroType = m_CommonDA.SafeFarsiStr(textEdit_KhodroType.Text.Trim());
            My_RoomCustomer.KhodroColor = m_CommonDA.SafeFarsiStr(textEdit_KhodroColor.Text.Trim());
            My_RoomCustomer.KhodroPelak = m_CommonDA.SafeFarsiStr(textEdit_KhodroPelak.Text.Trim());
            My_RoomCustomer.GozarnamehNumber = m_CommonDA.SafeFarsiStr(textEdit_GozarnamehNumber.Text.Trim());
            My_RoomCustomer.GozarnamehType = m_CommonDA.SafeFarsiStr(textEdit_GozarnamehType.Text.Trim());
            My_RoomCustomer.GozarnamehExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_GozarnamehExpireDate.Text);
            My_RoomCustomer.VisaNumber = m_CommonDA.SafeFarsiStr(textEdit_VisaNumber.Text.Trim());
            My_RoomCustomer.VisaType = m_CommonDA.SafeFarsiStr(textEdit_VisaType.Text.Trim());
            My_RoomCustomer.VisaExpireDate = m_CommonDA.ShamsiToMiladi(dateEdit_VisaExpireDate.Text);
            My_RoomCustomer.FNaghd = Convert.ToDecimal(textEdit_FNaghd.EditValue);
            My_RoomCustomer.FCart = Convert.ToDecimal(textEdit_Pos.EditValue);
            My_RoomCustomer.FNesieh = Convert.ToDecimal(textEdit_FNesieh.EditValue);
            My_RoomCustomer.Discount = Convert.ToDecimal(textEdit_Discount.EditValue);
            My_RoomCustomer.CashId = Convert.ToInt32(lookUpEdit_FNaghd.EditValue);
            My_RoomCustomer.TheCash = m_SarfaslDA.GetByIdByDapper(My_RoomCustomer.CashId);
            // The bank account is set only when a card terminal account is chosen; otherwise
            // AccountId and TheBankAccount keep their earlier values.
            if (lookUpEdit_Pos.EditValue != null)
            {
                My_RoomCustomer.AccountId = Convert.ToInt32(lookUpEdit_Pos.EditValue);
                My_RoomCustomer.TheBankAccount = m_BankAccountsDA.GetById(My_RoomCustomer.AccountId);
            }
            My_RoomCustomer.Description = m_CommonDA.SafeFarsiStr(textEdit_Description.Text.Trim());
            My_RoomCustomer.UserId = HomePageForm.CurrentUser_Data.UserId;
            My_RoomCustomer.RoomPazireshTypeId = Convert.ToInt32(lookUpEdit_RoomPazireshType.EditValue);
        }

        /// <summary>
        /// Each terminal object that exists is released on every close attempt, even one that is
        /// then cancelled.
        /// </summary>
        private void ReceptionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PasargadPos != null)
            {
                PasargadPos.cancelTrans();
                PasargadPos.Close();
            }
            if (_IranKishPos_TCP != null)
            {
                _IranKishPos_TCP.Dispose();
            }
            if (_IranKishPos_Serial != null)
            {
                _IranKishPos_Serial.Dispose();
            }

            // A failed confirm blocks this one close. Resetting the flag lets the next close
            // attempt go through.
            e.Cancel = _ERROR;
            _ERROR = false;
        }


        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Clears any failure left by the confirm button, so the form is allowed to close.
            _ERROR = false;
        }

        private void lookUpEdit_Melliyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 13 is Enter, which passes through unchanged. Any other key is swallowed and
            // opens the country list dialog.
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;

            // Both outcomes reload the country table, so a country added inside the dialog appears
            // in the list.
            CountryList TheCountryList = new CountryList(true);
            if (TheCountryList.ShowDialog() == DialogResult.OK)
            {
                DataSet ds = new DataSet();
                ds = m_CountryDA.FindAllCountry("");
                lookUpEdit_Melliyat.Properties.DataSource = ds.Tables["Country"];
                lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
                lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
                // OK selects the country picked in the dialog. Otherwise the first row is chosen,
                // if the table has any.
                lookUpEdit_Melliyat.EditValue = TheCountryList.Country_Data.CountryId;
                ds = null;
            }
            else
            {
                DataSet ds = new DataSet();
                ds = m_CountryDA.FindAllCountry("");
                lookUpEdit_Melliyat.Properties.DataSource = ds.Tables["Country"];
                lookUpEdit_Melliyat.Properties.DisplayMember = "CountryName";
                lookUpEdit_Melliyat.Properties.ValueMember = "CountryId";
                if (ds.Tables["Country"].Rows.Count > 0)
                {
                    lookUpEdit_Melliyat.EditValue = ds.Tables["Country"].Rows[0]["CountryId"];
                }
                ds = null;
            }
        }

        /// <summary>
        /// Polls txt_resp until a reply is complete, then shows success or failure once;
        /// ParsianFinished keeps later ticks from showing it again.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            if (txt_resp.Text.Trim() != "" && ParsianFinished == false)
            {
                string strResult = txt_resp.Text.Replace(" ", "");
                // The status code is read from the first line of the reply with spaces removed,
                // skipping its first three characters; a reply without its "\r" yet is read on a
                // later tick.
                int ind = strResult.IndexOf("\r");
                // Also covers IndexOf returning -1 when "\r" has not arrived yet. Example:
                // "abc00\r" gives ind 5, the first line "abc00" and the code "00", so success is
                // shown. With ind equal to 3 the code is empty and failure is shown.
                if (ind < 3)
                {
                    return;
                }
                ParsianFinished = true;
                string strResult2 = strResult.Substring(0, ind);
                string strResp = strResult2.Substring(3);
                if (strResp == "00")
                {
                    XtraMessageBox.Show(this, "عملیات پوز با موفقیت انجام شد");
                }
                else
                {
                    XtraMessageBox.Show(this, "تراکنش با شکست مواجهه شد");
                }
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose(), then lets the base form
        /// release the rest.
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
