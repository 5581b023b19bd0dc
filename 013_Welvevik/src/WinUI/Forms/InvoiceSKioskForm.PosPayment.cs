/*
 * Sends the invoice's payable amount to a card terminal and turns the answer into either a
 * ZakhirehForiClick call with a success alert, or a PullCart_UnVisible call with a failure alert.
 * SendToPos first checks the amount and the account. It then picks a block by the lowercased
 * PosName and a link by ConnectionType, 0 for a COM port and 1 for LAN. Five blocks read a result
 * in place; the rest start a sale whose outcome is handled elsewhere, such as
 * PasargadPos_DataReceived for "pasargad", or ResponseReady and ParsianTimer_Tick, sharing
 * ParsianFinished, for "pardakhtnovin". Alerts raised in SendToPos go through Invoke when the
 * caller is not on the form's thread.
 */
using DevExpress.XtraBars;
using Alerter = DevExpress.XtraBars.Alerter;
using Welvevik.WinUI.Forms;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSKioskForm : MySimpleBasedSizableNoButtonForm
    {


        #region ارتباط با پوز
        /// <summary>
        /// A reason code the terminal sends in hexadecimal, as a number (for example "E3" is 227).
        /// </summary>
        private static long ParseHexString(string hex)
        {
            // Convert.ToInt64 with base 16 reads the digits 0-9 and A-F in either case, so "e3"
            // and "E3" both give 227 and "65" gives 101. Any other character throws
            // FormatException. In the "fanava" block that exception reaches the surrounding catch
            // and is shown as a failed transaction.
            return Convert.ToInt64(hex, 16);
        }

        /// <summary>
        /// The Pasargad terminal's reply to a sale. Only a reply known to be a success saves the
        /// invoice; this reply is shown as a failed transaction and the card panel is closed.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data)
        {
            // When the event arrives on a thread other than the one that owns the form, the
            // handler runs itself again through Invoke and returns. That second pass finds
            // InvokeRequired false and does the UI work below on the owning thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate ()
                {
                    PasargadPos_DataReceived(sender, data);
                }));
                return;
            }
            // The card panel is closed before the alert. The terminal's data is passed through
            // without any parsing, so its wording reaches the screen exactly as the terminal sent
            // it.
            PullCart_UnVisible();
            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", data); alertControl_Message.Show(this, info);
        }

        /// <summary>
        /// The Parsian terminal's reply: kept raw and parsed in the two response boxes, where
        /// ParsianTimer_Tick reads the outcome.
        /// </summary>
        private void ResponseReady(string raw_response)
        {
            // The cross-thread test is made on txt_raw_resp, the control written below. When
            // marshalling is needed, the same method runs again through Invoke with the raw reply
            // as its argument, and this pass touches neither box.
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
            }
            else
            {
                // Once ParsianTimer_Tick has taken an outcome and set ParsianFinished, any later
                // reply is ignored, so the boxes keep the text the outcome was read from. The
                // "pardakhtnovin" block of SendToPos sets the flag back to false before each new
                // sale.
                if (ParsianFinished)
                {
                    return;
                }
                // The raw reply goes to txt_raw_resp and the library's parsed form to txt_resp.
                // Writing a non-blank txt_resp is what lets the next ParsianTimer_Tick act,
                // because the tick does nothing while that box is blank.
                txt_raw_resp.Text = raw_response;
                txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response);
            }
        }

        /// <summary>
        /// Reads the Parsian reply once it has come: the status after the first three characters
        /// of its first line (spaces removed); "00" saves the invoice, anything else is a failed
        /// transaction.
        /// </summary>
        private void ParsianTimer_Tick(object sender, EventArgs e)
        {
            // Polled on every tick. Nothing happens while txt_resp is empty or only whitespace, or
            // after an outcome has been taken for this sale, so each sale's reply is acted on at
            // most once.
            if (txt_resp.Text.Trim() != "" && !ParsianFinished)
            {
                // The flag is set before the status is read or the invoice is handled. A reply
                // that arrives while the alert is showing is therefore dropped by ResponseReady,
                // and a following tick does not process the same text a second time.
                ParsianFinished = true;
                // All spaces are removed before the status is cut out. For example, "ABC
                // 00\r\n..." becomes "ABC00\r\n..." and the first "\r" is at index 5. The first
                // line is then "ABC00", and dropping its first three characters leaves "00". With
                // no "\r", IndexOf gives -1; with a first line of three characters or fewer the
                // index is at most 3. Both cases give an empty status, which is treated as
                // failure.
                string s = txt_resp.Text.Replace(" ", "");
                int index = s.IndexOf("\r");
                string status = index > 3 ? s.Substring(0, index).Substring(3) : "";
                // Only an exact "00" counts as approval; "0", "000" or "00X" all go to the failure
                // branch. ZakhirehForiClick runs before the success alert is shown.
                if (status == "00")
                {
                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                }
                else
                {
                    // Any other status, including the empty one produced by a short or
                    // unterminated first line, closes the card panel and shows a generic failure
                    // text rather than the terminal's own code.
                    PullCart_UnVisible();
                    Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "تراکنش با شکست مواجهه شد"); alertControl_Message.Show(this, info);
                }
            }
        }

        /// <summary>
        /// Starts one card sale for the amount in textEdit_GhabelePardakht on the terminal named in
        /// the account's POS settings. Each bank block below is a separate if on the lowercased
        /// PosName. Because the compared names all differ, at most one block runs per call. A bad
        /// setting ends the method with a message. Otherwise the block calls its terminal library
        /// and either reports the result itself or leaves it to a handler that runs later.
        /// </summary>
        private void SendToPos()
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty editor and a zero
            // amount both end the method here. No terminal is contacted and no message is shown. A
            // non-numeric value throws from this line, before any of the checks below.
            if (Convert.ToDecimal(textEdit_GhabelePardakht.EditValue) == 0) return;

            // TheBankAccount_Pos can only be read once MyAccount is set. Without MyAccount only a
            // message box is shown, because every terminal block sits in the final else of this
            // chain.
            if (MyAccount == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
            }
            else if (!this.MyAccount.TheBankAccount_Pos.IsOnline)
            {
                // An account whose POS entry is not marked online gets a warning, and no terminal
                // is contacted. The card panel is left as it is on this path.
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nحساب بانکی مشخص شده در تنظیمات نرم افزار - کیوسک ، در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                #region 1- ارتباط با پوز پاسارگاد

                // In the "pasargad" block nothing reads a result after Sale. The only handling of
                // the terminal's answer in this block is the DataRecieved subscription to
                // PasargadPos_DataReceived.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                {
                    // The PCPOS object lives in the PasargadPos field across calls. An object left
                    // from an earlier sale is disposed here, before the connection settings are
                    // checked and a new one is built.
                    if (PasargadPos != null) PasargadPos.Dispose();

                    // ConnectionType 0 uses the COM port name, and 1 uses the LAN IP and port. Any
                    // other value matches no case, so the block ends without contacting the
                    // terminal and without a message. Every bank block below switches on the same
                    // two values.
                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                PasargadPos = new PcPosClassLibrary.PCPOS(this.MyAccount.TheBankAccount_Pos.ComPort);
                                // The handler is attached before Sale is called, so a reply raised
                                // during or right after Sale already reaches
                                // PasargadPos_DataReceived. Each call builds a fresh PCPOS, so the
                                // subscription belongs to that new object only.
                                PasargadPos.DataRecieved +=
                                    new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);

                                // The amount is rounded to a whole number by formatting it with
                                // "N0" and parsing the text back under the same current culture.
                                // For example, 12345.6 formats as "12,346" with a comma group
                                // separator and parses back to 12346. Every block below uses the
                                // same round trip before the amount reaches a terminal library.
                                decimal GhabelePardakht =
                                   Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                // Sale takes a long. Convert.ToInt64 loses no fraction here
                                // because the N0 round trip already made the value whole, so
                                // 12346m becomes 12346.
                                PasargadPos.Sale(Convert.ToInt64(GhabelePardakht));
                            }
                            else
                            {
                                // An empty COM port name closes the card panel and shows a warning
                                // asking for the port in the bank account settings. Nothing is
                                // sent to the terminal.
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            break;

                        case 1:     //Lan
                            // A non-zero LanPort and a non-empty LanIP are both required. The IP
                            // is compared without trimming in this block, so a value made only of
                            // spaces passes.
                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 && this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // This PCPOS constructor takes the port first and the IP second,
                                // the reverse of the order in which the check above tests them.
                                PasargadPos =
                                  new PcPosClassLibrary.PCPOS(this.MyAccount.TheBankAccount_Pos.LanPort,
                                      this.MyAccount.TheBankAccount_Pos.LanIP);
                                PasargadPos.DataRecieved +=
                                    new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);

                                decimal GhabelePardakht =
                                   Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                PasargadPos.Sale(Convert.ToInt64(GhabelePardakht));
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                            break;

                    }

                }
                #endregion

                #region 2- ارتباط با پوز ایران کیش

                // In the "irankish" block Sale or SaleWithPaymentId returns an XML string, which
                // is parsed right here for a RespCode element. No event handler is involved, so
                // the outcome is settled before SendToPos returns.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                {
                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // The serial number, acceptor id and terminal id are all passed to
                                // InitiateService and must be non-empty. If any is empty, a
                                // warning is shown and the method returns without closing the card
                                // panel.
                                if (this.MyAccount.TheBankAccount_Pos.SerialNumber != "" &&
                                    this.MyAccount.TheBankAccount_Pos.AcceptorId != "" &&
                                    this.MyAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    try
                                    {
                                        // A new serial client replaces any earlier one in
                                        // _IranKishPos_Serial on each call. InitiateService is
                                        // called on it before any sale request.
                                        _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                        // The serial settings passed are 115200 baud, 8 data bits,
                                        // one stop bit and no parity on the configured COM port,
                                        // together with the three device ids.
                                        _IranKishPos_Serial.InitiateService(
                                            this.MyAccount.TheBankAccount_Pos.SerialNumber,
                                            this.MyAccount.TheBankAccount_Pos.AcceptorId,
                                            this.MyAccount.TheBankAccount_Pos.TerminalId,
                                            this.MyAccount.TheBankAccount_Pos.ComPort,
                                            115200, 8,
                                            Kiccc.Ing.PcPos.SerialPortStopBit.One_Bit,
                                            Kiccc.Ing.PcPos.SerialPortParity.None,
                                            200);



                                        // A Shenaseh that is blank after trimming selects a plain
                                        // Sale. Any other value selects SaleWithPaymentId, which
                                        // sends the untrimmed Shenaseh with the amount. The LAN
                                        // case further down makes the same choice.
                                        if (this.MyAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            decimal GhabelePardakht =
                                                Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                            // The amount is sent as the decimal's ToString text,
                                            // for example "12346". The returned string must be
                                            // well-formed XML: LoadXml throws XmlException
                                            // otherwise, and that exception reaches the catch at
                                            // the end of this case.
                                            string RetVal = _IranKishPos_Serial.Sale(GhabelePardakht.ToString());
                                            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

                                            xml.LoadXml(RetVal);

                                            string code = "";
                                            String msg = "";
                                            // The root's child elements are scanned in order, and
                                            // only the first one named RespCode is handled; the
                                            // break at the end of its block stops the scan. If
                                            // there is no RespCode child, the loop ends with no
                                            // alert and the card panel stays open.
                                            foreach (System.Xml.XmlNode node in xml.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    code = node.InnerText;

                                                    // The negative codes and "55" map to texts shown in
                                                    // the failure alert, and "00" is the approval. Codes
                                                    // are compared as exact strings, so "0" or " 00"
                                                    // falls to the default case.
                                                    switch (code)
                                                    {
                                                        case "-1":
                                                            msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            msg = "TimeOut";
                                                            break;
                                                        case "55":
                                                            msg = "رمز نامعتبر است";
                                                            break;
                                                        // On approval msg stays empty, so the failure block
                                                        // below is skipped. The card panel is closed first.
                                                        // ZakhirehForiClick and the success alert then run
                                                        // on the form's thread, through Invoke when needed.
                                                        case "00":
                                                            msg = "";
                                                            PullCart_UnVisible();
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(delegate ()
                                                                {
                                                                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                                }));
                                                            }
                                                            else
                                                            {
                                                                ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                            }
                                                            break;
                                                        // Any code not listed above, for example "51", is
                                                        // reported with the undefined-error text.
                                                        default:
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    // Every code except "00" leaves msg non-empty, so
                                                    // for a RespCode element exactly one of the approval
                                                    // path and this failure path runs. msg is captured
                                                    // by the delegate and read on the form's thread.
                                                    if (msg != "")
                                                    {
                                                        PullCart_UnVisible();
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(delegate ()
                                                            {
                                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                        }
                                                    }


                                                    // Stopping after the first RespCode element means a
                                                    // second one cannot cause a second alert or a second
                                                    // ZakhirehForiClick call.
                                                    break;
                                                }
                                            }


                                        }
                                        else
                                        {

                                            decimal GhabelePardakht =
                                                Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                            // Same request with the payment id appended. The XML
                                            // reply below is handled exactly like the plain sale's
                                            // reply.
                                            string RetVal = _IranKishPos_Serial.SaleWithPaymentId(GhabelePardakht.ToString(), this.MyAccount.TheBankAccount_Pos.Shenaseh);

                                            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

                                            xml.LoadXml(RetVal);

                                            string code = "";
                                            String msg = "";
                                            foreach (System.Xml.XmlNode node in xml.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    code = node.InnerText;

                                                    switch (code)
                                                    {
                                                        case "-1":
                                                            msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            msg = "TimeOut";
                                                            break;
                                                        case "55":
                                                            msg = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            msg = "";
                                                            PullCart_UnVisible();
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(delegate ()
                                                                {
                                                                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                                }));
                                                            }
                                                            else
                                                            {
                                                                ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                            }


                                                            break;
                                                        default:
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    if (msg != "")
                                                    {
                                                        PullCart_UnVisible();
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(delegate ()
                                                            {
                                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                        }
                                                    }


                                                    break;
                                                }
                                            }
                                        }


                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Any exception from InitiateService, the sale call or the
                                        // XML parsing shows its message in a plain message box.
                                        // Unlike the mapped failure codes, this path shows no
                                        // failure alert and does not close the card panel.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan
                            // For LAN the IP is trimmed before the emptiness test and again when
                            // it is passed to InitiateService, so surrounding spaces in the
                            // setting do not reach the library. The port must be non-zero.
                            if (this.MyAccount.TheBankAccount_Pos.LanIP.Trim() != "" &&
                                this.MyAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                if (this.MyAccount.TheBankAccount_Pos.SerialNumber != "" &&
                                    this.MyAccount.TheBankAccount_Pos.AcceptorId != "" &&
                                    this.MyAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    try
                                    {
                                        // A new TCP client replaces any earlier one in
                                        // _IranKishPos_TCP. The serial client field is not touched
                                        // on this path.
                                        _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
                                        // For TCP, InitiateService takes the same three ids
                                        // followed by the trimmed IP and the port, in place of the
                                        // serial line settings.
                                        _IranKishPos_TCP.InitiateService(
                                        this.MyAccount.TheBankAccount_Pos.SerialNumber,
                                        this.MyAccount.TheBankAccount_Pos.AcceptorId,
                                        this.MyAccount.TheBankAccount_Pos.TerminalId,
                                        this.MyAccount.TheBankAccount_Pos.LanIP.Trim(),
                                        this.MyAccount.TheBankAccount_Pos.LanPort,
                                        200);



                                        // As in the COM case, a blank Shenaseh chooses Sale and
                                        // any other value chooses SaleWithPaymentId. Both replies
                                        // go through the same RespCode mapping and the same
                                        // first-match break.
                                        if (this.MyAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            decimal GhabelePardakht =
                                                Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                            string RetVal = _IranKishPos_TCP.Sale(GhabelePardakht.ToString());
                                            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

                                            xml.LoadXml(RetVal);

                                            string code = "";
                                            String msg = "";
                                            foreach (System.Xml.XmlNode node in xml.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    code = node.InnerText;

                                                    switch (code)
                                                    {
                                                        case "-1":
                                                            msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            msg = "TimeOut";
                                                            break;
                                                        case "55":
                                                            msg = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            msg = "";
                                                            PullCart_UnVisible();
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(delegate ()
                                                                {
                                                                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                                }));
                                                            }
                                                            else
                                                            {
                                                                ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                            }
                                                            break;
                                                        default:
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    if (msg != "")
                                                    {
                                                        PullCart_UnVisible();
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(delegate ()
                                                            {
                                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                        }
                                                    }

                                                    break;
                                                }
                                            }

                                        }
                                        else
                                        {

                                            decimal GhabelePardakht =
                                                Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                            string RetVal = _IranKishPos_TCP.SaleWithPaymentId(GhabelePardakht.ToString(), this.MyAccount.TheBankAccount_Pos.Shenaseh);

                                            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

                                            xml.LoadXml(RetVal);

                                            string code = "";
                                            String msg = "";
                                            foreach (System.Xml.XmlNode node in xml.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    code = node.InnerText;

                                                    switch (code)
                                                    {
                                                        case "-1":
                                                            msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            msg = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            msg = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            msg = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            msg = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            msg = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            msg = "TimeOut";
                                                            break;
                                                        case "55":
                                                            msg = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            msg = "";
                                                            PullCart_UnVisible();
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(delegate ()
                                                                {
                                                                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                                }));
                                                            }
                                                            else
                                                            {
                                                                ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                            }
                                                            break;
                                                        default:
                                                            msg = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    if (msg != "")
                                                    {
                                                        PullCart_UnVisible();
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(delegate ()
                                                            {
                                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", msg); alertControl_Message.Show(this, info);
                                                        }
                                                    }

                                                    break;
                                                }
                                            }
                                        }

                                    }
                                    catch (System.Exception ex)
                                    {
                                        // Exceptions from the TCP setup, the sale or the XML
                                        // parsing end in a message box with the exception text.
                                        // The card panel stays open on this path as well.
                                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                // A missing IP or zero port shows a warning and returns, again
                                // without closing the card panel.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }

                #endregion

                #region 3- ارتباط با پوز پارسیان

                // The "parsian" block writes a JSON request text by hand and hands it to
                // sendToSerialPort_Parsian or sendToLan_Parsian. No reply is read anywhere in this
                // block.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                {
                    decimal GhabelePardakht =
                                        Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                    string amount_parsian = GhabelePardakht.ToString();
                    // The amount goes in unquoted, as a JSON number, so 12346 gives
                    // {"cmd":10,"amount":12346,...}. This works because the N0 round trip leaves a
                    // whole decimal, whose ToString has no decimal point and no group separators.
                    string request_parsian = "{\"cmd\":10,\"amount\":" + amount_parsian + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";

                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // The port name and request are passed as they are. This helper
                                // takes the port first, while the LAN helper below takes the
                                // request first, then the IP and port.
                                sendToSerialPort_Parsian(this.MyAccount.TheBankAccount_Pos.ComPort, request_parsian);
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan
                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 &&
                                this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // LAN sending needs a non-zero port and a non-empty IP. The IP is
                                // passed untrimmed.
                                sendToLan_Parsian(request_parsian, this.MyAccount.TheBankAccount_Pos.LanIP, this.MyAccount.TheBankAccount_Pos.LanPort);
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                    }


                }





                #endregion

                #region 4- ارتباط با پوز سامان کیش

                //PcPos_SamanKish Namespace : SSP1126.PcPos

                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                {
                    // terminalId stays null, not empty, when the setting has no characters, and
                    // that null is what reaches PcStarterPurchase. licenseKey is always an empty
                    // string here.
                    string terminalId = null;
                    if (MyAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                    {
                        terminalId = MyAccount.TheBankAccount_Pos.TerminalId;
                    }
                    string licenseKey = "";
                    // A fixed XML text, passed unchanged to PcStarterPurchase for both COM and
                    // LAN.
                    string terminalInfo =
                        "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";

                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {

                                try
                                {
                                    // The media type is stored in the form field before
                                    // PurchaseInitialization is called. Here that call gets the
                                    // COM port name and an empty IP.
                                    _mediaType_SamanKish = SSP1126.PcPos.Infrastructure.MediaType.RS232;
                                    // A true result from PurchaseInitialization ends SendToPos at
                                    // once, before any purchase starts. Only a false result goes
                                    // on to PcStarterPurchase.
                                    if (PurchaseInitialization(this.MyAccount.TheBankAccount_Pos.ComPort, ""))
                                    {
                                        return;
                                    }
                                    var posResult = new SSP1126.PcPos.Infrastructure.PosResult();

                                    decimal GhabelePardakht =
                                        Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                    // The purchase is started on _PcPosFactory_SamanKish with the
                                    // amount text, an empty second argument, the terminalInfo XML,
                                    // an empty fourth argument, terminalId (possibly null) and
                                    // licenseKey. No outcome is read in this block.
                                    _PcPosFactory_SamanKish.PcStarterPurchase(GhabelePardakht.ToString(),
                                        string.Empty, terminalInfo, "", terminalId, licenseKey);


                                }
                                catch (System.Exception ex)
                                {
                                    // Exceptions from PurchaseInitialization or the purchase call
                                    // close the card panel and show the exception message in a
                                    // message box.
                                    PullCart_UnVisible();
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan
                            // The LAN case checks only the trimmed IP. The port setting is not
                            // read by this block.
                            if (this.MyAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                            {

                                try
                                {
                                    _mediaType_SamanKish = SSP1126.PcPos.Infrastructure.MediaType.Socket;
                                    // For LAN the COM argument is empty and the trimmed IP is
                                    // passed. As above, a true result ends the method without a
                                    // purchase.
                                    if (PurchaseInitialization("", this.MyAccount.TheBankAccount_Pos.LanIP.Trim()))
                                    {
                                        return;
                                    }

                                    var posResult = new SSP1126.PcPos.Infrastructure.PosResult();

                                    decimal GhabelePardakht =
                                        Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                    _PcPosFactory_SamanKish.PcStarterPurchase(GhabelePardakht.ToString(),
                                        string.Empty, terminalInfo, "", terminalId, licenseKey);


                                }
                                catch (System.Exception ex)
                                {
                                    PullCart_UnVisible();
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                    }
                }





                #endregion

                #region 5- ارتباط با پوز بانک فناوا

                // The "fanava" block runs over a COM port and handles the result in place: Init,
                // then Purchase, then a table of ReasonCode and ActionCode pairs. All three steps
                // sit inside one try.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                {


                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        #region COM
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {
                                    // Init receives the COM port name, the text "2400" and 60. Its
                                    // boolean result is kept in the FANAVA_BoleanInit field and
                                    // decides whether a purchase is attempted at all.
                                    FANAVA_BoleanInit = Commander.POSManager.Instance.Init(this.MyAccount.TheBankAccount_Pos.ComPort, "2400", 60);

                                    if (FANAVA_BoleanInit)
                                    {
                                        TosanProtocol.Enums.PrintTypes printType = TosanProtocol.Enums.PrintTypes.Both;

                                        TosanProtocol.Enums.CodePages codePage = TosanProtocol.Enums.CodePages.UTF8;

                                        decimal GhabelePardakht =
                                            Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                        // Purchase gets the amount text, an empty second argument,
                                        // the UTF8 code page, the Both print type chosen just
                                        // above, and false.
                                        Commander.Bean.ResponseBean res = Commander.POSManager.Instance.Purchase(GhabelePardakht.ToString(), "", codePage, printType, false);
                                        // Only when res.Success is true is TransactionInfo read.
                                        // When it is false, res.ErrorCode is shown in the failure
                                        // alert instead.
                                        if (res.Success == true)
                                        {
                                            // message starts empty. The approval branch leaves it
                                            // empty, so the failure alert at the end is skipped.
                                            // The first three tests compare ReasonCode as text;
                                            // the rest turn it into a number with ParseHexString
                                            // and compare that with the hex code's decimal value.
                                            // For example, "CB" gives 203 and "65" gives 101. Each
                                            // test also needs a specific ActionCode.
                                            String message = "";
                                            #region مدیریت نتیجه تراکنش

                                            // Approval needs all three at once: ReasonCode "00",
                                            // ActionCode "01" and an RRN exactly 12 characters
                                            // long. Take ReasonCode "00" and ActionCode "00" with
                                            // a 12-character RRN: neither of the first two tests
                                            // matches. ParseHexString("00") then gives 0, which no
                                            // later test matches, so that reply ends in the else
                                            // below.
                                            if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "01" && res.TransactionInfo.RRN.Length == 12)
                                            {
                                                PullCart_UnVisible();
                                                if (this.InvokeRequired)
                                                {
                                                    this.Invoke(new MethodInvoker(delegate ()
                                                    {
                                                        ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                    }));
                                                }
                                                else
                                                {
                                                    ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                                }
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "00" && res.TransactionInfo.RRN.Length != 12)
                                            {
                                                // عدم ارتباط با مرکز 

                                                message = "عدم ارتباط با مرکز";
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "03" && res.TransactionInfo.ActionCode == "00")
                                            {
                                                // تراکنش قبل از کشیدن کارت لغو گردید

                                                message = "تراکنش قبل از کشیدن کارت لغو گردید";
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "01" && res.TransactionInfo.ActionCode == "00")
                                            {
                                                // تراکنش بعداز کشیدن کارت لغو گردید

                                                message = "تراکنش بعداز کشیدن کارت لغو گردید";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 227 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // ارسال تراکنش تکراری 

                                                message = " ارسال تراکنش تکراری ";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 203 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // تاریخ انقضای کارت سپری شده است 

                                                message = " تاریخ انقضای کارت سپری شده است ";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 226 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // خطای امنیتی 

                                                message = " خطای امنیتی";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 234 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // کارت غیرفعال شده است 

                                                message = " کارت غیرفعال شده است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 231 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // تعداد دفعات ورود رمز غلط بیش از حد مجاز است 

                                                message = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 182 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // مبلغ تراکنش اصلاحیه نادرست است 

                                                message = " مبلغ تراکنش اصلاحیه نادرست است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 224 && res.TransactionInfo.ActionCode == "07")
                                            {
                                                // عدم دریافت پاسخ در زمان مناسب (Time Out) 

                                                message = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 208 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // مبلغ تراکنش بیش از حد مجاز می باشد 

                                                message = " مبلغ تراکنش بیش از حد مجاز می باشد";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 202 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // موجودی کافی نمی باشد 

                                                message = " موجودی کافی نمی باشد";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 101 && res.TransactionInfo.ActionCode == "04")
                                            {
                                                // رمز کارت نامعتبر است

                                                message = "رمز کارت نامعتبر است";
                                            }
                                            else
                                            {
                                                // Any combination not listed above ends here,
                                                // including a known ReasonCode with an unexpected
                                                // ActionCode. Because a non-empty text is assigned,
                                                // every reply that is not approved reaches the
                                                // failure alert below.
                                                message = "خطای نامشخص";
                                            }



                                            // Closes the card panel and shows the chosen text as
                                            // the failure alert, through Invoke when called off
                                            // the owning thread.
                                            if (message != "")
                                            {
                                                PullCart_UnVisible();
                                                if (this.InvokeRequired)
                                                {
                                                    this.Invoke(new MethodInvoker(delegate ()
                                                    {
                                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", message); alertControl_Message.Show(this, info);
                                                    }));
                                                }
                                                else
                                                {
                                                    Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", message); alertControl_Message.Show(this, info);
                                                }
                                            }

                                            #endregion
                                        }
                                        else
                                        {
                                            // A failed exchange shows res.ErrorCode after the
                                            // error code label. No TransactionInfo field is read
                                            // on this path.
                                            PullCart_UnVisible();
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(delegate ()
                                                {
                                                    Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode.ToString()); alertControl_Message.Show(this, info);
                                                }));
                                            }
                                            else
                                            {
                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode.ToString()); alertControl_Message.Show(this, info);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // When Init returns false, no purchase is attempted. The
                                        // card panel is closed and the alert asks the user to
                                        // contact the system administrator about the connection.
                                        PullCart_UnVisible();
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید."); alertControl_Message.Show(this, info);
                                            }));
                                        }
                                        else
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید."); alertControl_Message.Show(this, info);
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // An exception from Init, Purchase or any ParseHexString call
                                    // ends here. It closes the card panel and puts the exception
                                    // text in a failure alert.
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                    }
                                }
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        #endregion

                        case 1:     //Lan
                            // ConnectionType 1 is not served for this terminal. The card panel is
                            // closed and the same port warning as for a missing COM port is shown
                            // before returning.
                            PullCart_UnVisible();
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                    }
                }

                #endregion

                #region 6- ارتباط با پوز سداد

                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                {
                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan

                            // Over LAN the "sadad" block needs a non-zero port and a non-empty,
                            // untrimmed IP. The sale is started and the outcome is left to the
                            // OnPcPosResult event.
                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 && this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // A fresh PcPosBusiness is created for each sale and stored in
                                // SadaadPcPos. It then gets the IP, the port and the amount before
                                // the transaction starts.
                                SadaadPcPos = new PcPosDll.PcPosBusiness();
                                SadaadPcPos.PcPosIp = this.MyAccount.TheBankAccount_Pos.LanIP;
                                SadaadPcPos.PcPosPort = this.MyAccount.TheBankAccount_Pos.LanPort;

                                decimal GhabelePardakht =
                                    Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                // The whole amount is passed as text, for example "12346".
                                SadaadPcPos.Pc2PosAmount = Convert.ToString(GhabelePardakht);
                                SadaadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                SadaadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };

                                // Sedad_PcPosSaleResult is attached before AsyncPcPosTransaction
                                // is called, so the result event already has a handler when the
                                // transaction begins. Each call creates a new PcPosBusiness, so
                                // the handler is attached once per object.
                                SadaadPcPos.OnPcPosResult += Sedad_PcPosSaleResult;
                                // SendToPos returns right after this call. Nothing in this block
                                // closes the card panel or shows an alert for a transaction that
                                // has started.
                                SadaadPcPos.AsyncPcPosTransaction();
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
                #endregion

                #region 7- ارتباط با پوز آسان پرداخت

                // The "asanpardakht" block pays over LAN with DoSyncPayment and reads the returned
                // PaymentResult right here.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                {
                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan

                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 && this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // A new PCPos is stored in AsanPardakhtPos, and InitLAN is called
                                // on it before the try block. An exception thrown by InitLAN
                                // therefore does not reach the catch below.
                                AsanPardakhtPos = new PosInterface.PCPos();
                                AsanPardakhtPos.InitLAN(this.MyAccount.TheBankAccount_Pos.LanIP, this.MyAccount.TheBankAccount_Pos.LanPort);

                                try
                                {

                                    decimal GhabelePardakht =
                                        Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                    // The amount is sent as text, together with two empty strings
                                    // and the current local time.
                                    PosInterface.PaymentResult result = AsanPardakhtPos.DoSyncPayment((Convert.ToString(GhabelePardakht)), "", "", DateTime.Now);

                                    // ErrorCode 0 is the only approval. The card panel is closed,
                                    // then ZakhirehForiClick and the success alert run on the
                                    // form's thread.
                                    if (result.ErrorCode == 0)
                                    {
                                        PullCart_UnVisible();
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                            }));
                                        }
                                        else
                                        {
                                            ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                        }
                                    }
                                    else
                                    {
                                        // Any other ErrorCode closes the card panel and shows the
                                        // library's ErrorMsg text as the body of the failure
                                        // alert.
                                        PullCart_UnVisible();
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", result.ErrorMsg); alertControl_Message.Show(this, info);
                                            }));
                                        }
                                        else
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", result.ErrorMsg); alertControl_Message.Show(this, info);
                                        }
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    // An exception from the payment call closes the card panel and
                                    // shows its message in a message box rather than an alert.
                                    PullCart_UnVisible();
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }


                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }



                }


                #endregion

                #region 8- ارتباط با پوز مبنا کارتریا

                // The "mabnacartaria" block configures one clsCommunication object for the chosen
                // link and fills a financial request. It sends the request with SendMessage and
                // turns the integer result into a message; when the result is 0, the response
                // codes are used instead.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                {
                    VPCPOS.clsCommunication POSPC_Serial = new VPCPOS.clsCommunication();

                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // ConnType 0 is set for the COM case, and the port number is read
                                // from the COM port name.
                                POSPC_Serial.ConnType = 0;

                                int Com_PORT_int = 1;

                                // The text after the first three characters is parsed, so "COM4"
                                // gives 4 and "COM12" gives 12. If parsing fails, as with "COMX",
                                // int.TryParse sets the out value to 0, replacing the initial 1. A
                                // name shorter than three characters makes Substring throw
                                // ArgumentOutOfRangeException.
                                int.TryParse(this.MyAccount.TheBankAccount_Pos.ComPort.Substring(3), out Com_PORT_int);

                                POSPC_Serial.PortNumber = Com_PORT_int;
                                // The serial speed is fixed at 115200 and is not taken from the
                                // settings.
                                POSPC_Serial.BaundRate = 115200;

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan
                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 && this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // ConnType 1 is set for LAN, with the untrimmed IP and the port
                                // from the settings.
                                POSPC_Serial.ConnType = 1;

                                POSPC_Serial.IPAddress = this.MyAccount.TheBankAccount_Pos.LanIP;
                                POSPC_Serial.IPPort = this.MyAccount.TheBankAccount_Pos.LanPort;
                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }

                    // This is set after the switch, so it applies to both connection types.
                    POSPC_Serial.TimeOut = 120;

                    VPCPOS.clsMessage msgData = new VPCPOS.clsMessage();

                    decimal amount =
                    Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                    // The request is a financial message for the configured terminal id, with the
                    // whole amount as text. The print, bill, payment, service and multi-account
                    // fields are all empty or switched off.
                    VPCPOS.clsrequests trRequest = new VPCPOS.clsrequests();

                    trRequest.msgTyp = VPCPOS.clsMessage.MsgType.mtFinancial;
                    trRequest.bankId = 1;
                    trRequest.POSSerialEnable = false;
                    trRequest.POSSerialData = "";
                    trRequest.terminalID = this.MyAccount.TheBankAccount_Pos.TerminalId;
                    trRequest.amount = amount.ToString();
                    trRequest.printStr = "";
                    trRequest.billID = "";
                    trRequest.paymentID = "";
                    trRequest.spServiceID = "";
                    trRequest.MultiAccEnable = false;
                    trRequest.MultiAccData = "";
                    trRequest.MultiAccTableVer = false;
                    trRequest.MultiAccTableVerData = "";

                    msgData.CancelTimeout = 60;
                    msgData.crequest = trRequest;

                    // SendMessage returns an integer code, which the switch below maps. Detailed
                    // codes are read from msgData.cresponse only when that integer is 0 or 98.
                    // This call is not inside a try block.
                    int Output = msgData.SendMessage(1);

                    // An empty message after the switch means no failure alert. Approval, an
                    // unlisted AppResponseCode and an unlisted SwitchResponseCode under 98 all
                    // leave it empty.
                    string message_mabnacartaria = "";
                    switch (Convert.ToInt32(Output))
                    {
                        case 0:
                            // When Output is 0, AppResponseCode decides. "00" counts as approval
                            // only if SwitchResponseCode is also "00"; otherwise it gets the
                            // undefined-error text.
                            switch (msgData.cresponse.AppResponseCode)
                            {
                                case "00":// ResultOK                            
                                    if (msgData.cresponse.SwitchResponseCode == "00")
                                    {
                                        PullCart_UnVisible();
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(delegate ()
                                            {
                                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                            }));
                                        }
                                        else
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                        }
                                        // In this block the success alert is shown first.
                                        // ZakhirehForiClick runs afterwards on the calling thread,
                                        // not inside the Invoke delegate as in the other blocks.
                                        ZakhirehForiClick();
                                    }
                                    else
                                    { message_mabnacartaria = "خطای تعریف نشده"; }
                                    break;

                                case "01": // ErrorComm                            
                                    message_mabnacartaria = "خطا در ارتباط";
                                    break;

                                case "05": // ResultCancel                            
                                    message_mabnacartaria = "عملیات توسط کاربر کنسل شد";
                                    break;

                                case "06": // ResultBusyLine                            
                                    message_mabnacartaria = "خط مشغول است";
                                    break;

                                case "12": // ResultDeactiveCard                            
                                    message_mabnacartaria = "کارت فعال نیست";
                                    break;

                                // An AppResponseCode not listed above leaves the message empty. No
                                // alert is shown and the card panel stays open.
                                default:
                                    break;
                            }
                            break;
                        case -1: // CommSeqErr                        
                            message_mabnacartaria = "دریافت انجام نشد";
                            break;

                        case -5: // CommTimeOut                        
                            message_mabnacartaria = "خطای Time Out";
                            break;
                        case 5: // ResultCancel                        
                            message_mabnacartaria = "لغو توسط کاربر";
                            break;

                        case 11: // CommConnection                        
                            message_mabnacartaria = "خطا در ارتباط";
                            break;

                        case 51: // Err_POS_NOT_Ready                        
                            message_mabnacartaria = "دستگاه پوز آماده عملیات نیست";
                            break;

                        case 55: // Err_Inavlid_Logon_POS                        
                            message_mabnacartaria = "رمز نا معتبر";
                            break;
                        case 57: // Err_Unknown_ISO_Msg                        
                            message_mabnacartaria = "عدم امکان انجام تراکنش در زمان جاری";
                            break;

                        // Output 98 takes its text from SwitchResponseCode. A code outside the ten
                        // listed leaves the message empty, with the same outcome as an unlisted
                        // AppResponseCode.
                        case 98: // Err_ErrOnLine                        

                            switch (msgData.cresponse.SwitchResponseCode)
                            {
                                case "01":
                                    message_mabnacartaria = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                    break;

                                case "05":
                                    message_mabnacartaria = "از انجام تراکنش صرف نظر شد";
                                    break;

                                case "41":
                                    message_mabnacartaria = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                    break;

                                case "43":
                                    message_mabnacartaria = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                    break;

                                case "51":
                                    message_mabnacartaria = "موجودی کافی نمیباشد";
                                    break;

                                case "54":
                                    message_mabnacartaria = "تاریخ انقضای کارت سپری شده است";
                                    break;

                                case "55":
                                    message_mabnacartaria = "رمز کارت نامعتبر است";
                                    break;

                                case "61":
                                    message_mabnacartaria = "مبلغ تراکنش بیش از حد مجاز است";
                                    break;

                                case "78":
                                    message_mabnacartaria = "کارت فعال نیست";
                                    break;

                                case "91":
                                    message_mabnacartaria = "خرید مبلغ نامعتبر";
                                    break;
                            }
                            break;
                        case 99: // Err_ErrOnLine
                            message_mabnacartaria = "خطای تعریف نشده";
                            break;
                        // Any other Output, for example 7, gives a message with the number itself
                        // formatted into the text.
                        default:
                            message_mabnacartaria = string.Format("کد خطای  {0}", Output);
                            break;
                    }

                    // A non-empty message closes the card panel and becomes the failure alert,
                    // through Invoke when needed.
                    if (message_mabnacartaria != "")
                    {
                        PullCart_UnVisible();
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(delegate ()
                            {
                                Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", message_mabnacartaria); alertControl_Message.Show(this, info);
                            }));
                        }
                        else
                        {
                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", message_mabnacartaria); alertControl_Message.Show(this, info);
                        }
                    }
                }

                #endregion

                #region 9- ارتباط با پوز بانک پارسیان

                //PcPos_Encrypt_PardakhtNovin Namespace : Intek.PcPosLibrary

                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
                {
                    // The "pardakhtnovin" block works through events: ResponseReady receives the
                    // reply and ParsianTimer_Tick judges it. Resetting ParsianFinished and
                    // clearing both response boxes removes the previous sale's outcome, so the
                    // timer cannot act on old text and ResponseReady accepts the new reply.
                    ParsianFinished = false;
                    Parsian_PCPOS.TerminalID = this.MyAccount.TheBankAccount_Pos.TerminalId;
                    txt_resp.Text = "";
                    txt_raw_resp.Text = "";

                    decimal GhabelePardakht =
                                        Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                    // Amount and terminal id are set on the shared Parsian_PCPOS object before the
                    // connection settings and the send call.
                    Parsian_PCPOS.Amount = GhabelePardakht.ToString();

                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // For COM, the library's prCom type is set with the configured
                                // port name.
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.prCom;
                                Parsian_PCPOS.ComPort = this.MyAccount.TheBankAccount_Pos.ComPort;

                                try
                                {
                                    // ResponseReady is attached to GetResponse before
                                    // send_transaction is called, so the handler is in place
                                    // before any reply can be raised.
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    Parsian_PCPOS.send_transaction();
                                    String request = Parsian_PCPOS.Request;
                                }
                                catch (System.Exception ex)
                                {
                                    // An exception while sending closes the card panel and shows
                                    // the exception text as the failure alert, through Invoke when
                                    // needed.
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                    }
                                }

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan

                            if (this.MyAccount.TheBankAccount_Pos.LanPort != 0 && this.MyAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // For LAN the library is switched to prTCP and given the untrimmed
                                // IP and the port.
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.prTCP;
                                Parsian_PCPOS.Ip = this.MyAccount.TheBankAccount_Pos.LanIP;
                                Parsian_PCPOS.Port = this.MyAccount.TheBankAccount_Pos.LanPort;


                                try
                                {
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    Parsian_PCPOS.send_transaction();
                                    String request = Parsian_PCPOS.Request;
                                }
                                catch (System.Exception ex)
                                {
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", ex.Message); alertControl_Message.Show(this, info);
                                    }
                                }

                            }
                            else
                            {
                                PullCart_UnVisible();
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                    }
                }

                #endregion

                #region 10- ارتباط با پوز ملت

                // The "mellat" block builds a POS_PC_v3.Transaction for the chosen link and calls
                // Debits_Goods_And_Service, reading the returned Result right here.
                if (this.MyAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                {
                    switch (this.MyAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:     //Com port
                            if (this.MyAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // The serial link is set at 9600 baud with a read timeout value of
                                // 180000. The LAN case below passes the same value as its socket
                                // receive timeout.
                                POS_PC_v3.Transaction MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                {
                                    CommunicationType = "SERIAL",
                                    PC_PORT_Name = this.MyAccount.TheBankAccount_Pos.ComPort,
                                    PC_PORT_BaudRate = 9600,
                                    PC_PORT_ReadTimeout = 180000
                                });

                                decimal GhabelePardakht =
                                    Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                // The first argument is this machine's host name, trimmed and
                                // lowercased. The amount is passed as text and Shenaseh untrimmed,
                                // followed by two empty strings.
                                POS_PC_v3.Result result = MellatPos.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    Convert.ToString(GhabelePardakht), this.MyAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                // ReturnCode 100 is the only approval. Any other value is shown
                                // with the error code label in the failure alert after the card
                                // panel is closed.
                                if (result.ReturnCode == 100)
                                {
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                    }
                                }
                                else
                                {
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString()); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString()); alertControl_Message.Show(this, info);
                                    }
                                }
                            }
                            else
                            {
                                // A missing COM port shows a warning and returns without closing
                                // the card panel. The LAN case below does the same for a missing
                                // IP or port.
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;

                        case 1:     //Lan
                            if (this.MyAccount.TheBankAccount_Pos.LanIP.Trim() != "" &&
                                this.MyAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                POS_PC_v3.Transaction MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                {
                                    CommunicationType = "TCP/IP",
                                    POS_PORTtcp = this.MyAccount.TheBankAccount_Pos.LanPort,
                                    POS_IP = this.MyAccount.TheBankAccount_Pos.LanIP,
                                    POSPC_TCPCOMMU_SocketRecTimeout = 180000
                                });

                                decimal GhabelePardakht =
                                    Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_GhabelePardakht.EditValue)));

                                POS_PC_v3.Result result = MellatPos.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(),
                                    Convert.ToString(GhabelePardakht), this.MyAccount.TheBankAccount_Pos.Shenaseh, "", "");

                                if (result.ReturnCode == 100)
                                {
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        ZakhirehForiClick(); Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد"); alertControl_Message.Show(this, info);
                                    }
                                }
                                else
                                {
                                    PullCart_UnVisible();
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(delegate ()
                                        {
                                            Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString()); alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        Alerter.AlertInfo info = new Alerter.AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString()); alertControl_Message.Show(this, info);
                                    }
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }

                #endregion


            }

        }


        #endregion

    }
}
