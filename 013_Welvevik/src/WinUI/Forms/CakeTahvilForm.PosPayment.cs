/*
 * Starts a card payment on an external POS device for the amount in textEdit_Pos, using the bank
 * account chosen in lookUpEdit_CartBank. The account's TheBankAccount_Pos settings decide the
 * path: IsOnline gates everything, the lower-cased PosName picks a vendor library, and
 * ConnectionType 0 or 1 picks a serial or network link whose port, IP and id fields must be filled
 * before any device is contacted. Some branches wait for the device's answer and show it here. The
 * "pasargad", "sadad" and "pardakhtnovin" branches subscribe form handlers and let those report
 * the outcome. Device objects live in form fields such as PasargadPos, MellatPos, SedadPcPos and
 * Parsian_PCPOS, which outlast a single call, and each branch that sends an amount first rounds it
 * to a whole number in the same way.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class CakeTahvilForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Returns nothing; every outcome appears as a message box here or through a handler
        /// subscribed here. The method does nothing at all unless the amount is positive and a bank
        /// account is selected. A PosName that matches none of the literals below also ends
        /// silently, and so does a ConnectionType other than 0 or 1. Calls such as DoSyncPayment,
        /// Debits_Goods_And_Service and the Fanava Purchase return their result directly, so the
        /// method waits for those devices before it continues.
        /// </summary>
        private void SendToPosCakeCart()
        {
            // When EditValue holds a number, Convert.ToInt64 rounds it to the nearest whole value,
            // with ties going to the even number, and a null EditValue becomes 0. So an empty box
            // or an amount of 0.4 skips the whole method with no message. The lookup must also
            // have a value, because its key is used to load the account.
            if (Convert.ToInt64(textEdit_Pos.EditValue) > 0 && lookUpEdit_CartBank.EditValue != null)
            {
                // Loads the account record by the lookup's integer key; from here on only its
                // TheBankAccount_Pos settings are read.
                Welvevik.MODEL.DATA.BankAccountsDATA _BankAccount =
                    m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBank.EditValue));
                // Only accounts flagged online reach the vendor branches; any other account gets
                // the warning in the final else, and no device object is created or touched.
                if (_BankAccount.TheBankAccount_Pos.IsOnline)
                {
                    #region Pasargad

                    // PosName is lower-cased before each comparison, so "Pasargad" and "PASARGAD"
                    // both select this branch. The names are tested in the order of this else-if
                    // chain, and the first match wins.
                    if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // PasargadPos is a form field that survives between calls. Any previous
                        // instance is disposed before a new one is built, so only one instance at
                        // a time is left subscribed and in use.
                        if (PasargadPos != null)
                        {
                            PasargadPos.Dispose();
                        }

                        // ConnectionType 0 is the serial case, which checks ComPort, and 1 is the
                        // network case, which checks LanPort and LanIP. Any other value matches no
                        // case, so after the dispose above nothing new is built or sent.
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // An empty ComPort means the account setup is incomplete; the user
                                // gets the missing-port warning and nothing is sent.
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The COM-port constructor is used for the serial link. The
                                    // handler is attached right after construction and before
                                    // Sale, so the device's reply reaches
                                    // PasargadPos_DataReceived. Sale's result is not read here, so
                                    // that handler is the only place the outcome is reported.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(_BankAccount.TheBankAccount_Pos.ComPort);
                                    PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                    // Formats the amount with N0, which rounds to a whole number
                                    // and inserts group separators, then parses the text back. For
                                    // example, 1234567.6 becomes "1,234,568" and then 1234568,
                                    // under a culture whose group separator is a comma and whose
                                    // parser accepts it. The same round trip is repeated in every
                                    // branch below.
                                    var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // Sale takes a long, so the already whole decimal is converted
                                    // without any further rounding.
                                    PasargadPos.Sale(Convert.ToInt64(_PosAmount));
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    // Leaves the method. The old instance has been disposed but no
                                    // new one was built, so no sale is started.
                                    return;
                                }
                                break;

                            case 1:
                                // The network case needs both a non-zero port and a non-empty IP.
                                // Unlike the "irankish" branch, the IP is not trimmed first, so an
                                // IP made only of spaces passes this test.
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // This constructor takes the port first and the IP second, the
                                    // reverse of the order in which they are checked above.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(_BankAccount.TheBankAccount_Pos.LanPort, _BankAccount.TheBankAccount_Pos.LanIP);
                                    // Same order as the serial case: subscribe first, then call
                                    // Sale, so no reply can arrive before the handler is attached.
                                    PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                    var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    PasargadPos.Sale(Convert.ToInt64(_PosAmount));
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                    "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                        }
                    }

                    #endregion

                    #region Iran Kish

                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // Nothing is disposed in this branch. Each run builds a new serial or TCP
                        // object in _IranKishPos_Serial or _IranKishPos_TCP and reports the result
                        // from the XML that the sale call returns.
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                #region Com Port

                                // Two levels of checks run before the device is touched. The outer
                                // one needs a COM port, and the inner one needs the three device
                                // identifiers. Each level has its own warning.
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // Serial number, acceptor id and terminal id must all be
                                    // non-empty, and they are passed to InitiateService in that
                                    // same order. If any one is missing, the incomplete-settings
                                    // warning is shown instead.
                                    if (_BankAccount.TheBankAccount_Pos.SerialNumber != ""
                                       && _BankAccount.TheBankAccount_Pos.AcceptorId != ""
                                       && _BankAccount.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        // The try covers initiation, the sale call and the XML
                                        // parsing. A device error, or a reply that is not
                                        // well-formed XML, therefore ends as a message box with
                                        // the exception text rather than escaping the method.
                                        try
                                        {
                                            _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                            // The serial line settings are fixed here: 115200
                                            // baud, 8 data bits, one stop bit and no parity, with
                                            // 200 as the last argument. Only the identifiers and
                                            // the COM port come from the account.
                                            _IranKishPos_Serial.InitiateService(_BankAccount.TheBankAccount_Pos.SerialNumber,
                                                    _BankAccount.TheBankAccount_Pos.AcceptorId,
                                                    _BankAccount.TheBankAccount_Pos.TerminalId,
                                                    _BankAccount.TheBankAccount_Pos.ComPort, 115200, 8,
                                                    Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                                    Kiccc.Ing.PcPos.SerialPortParity.None, 200);

                                            // A Shenaseh that is empty or only whitespace selects
                                            // a plain Sale. Any other value selects
                                            // SaleWithPaymentId, which passes Shenaseh along with
                                            // the amount.
                                            if (_BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                // After the N0 round trip the decimal has no
                                                // fraction and ToString adds no separators, so the
                                                // device receives text such as "1234568".
                                                var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                var responseSerialPort = _IranKishPos_Serial.Sale(_PosAmount.ToString());
                                                XmlDocument docSerialPort = new XmlDocument();
                                                // The reply is XML. Only the direct children of its
                                                // root element are examined, so a RespCode nested
                                                // any deeper is not found.
                                                docSerialPort.LoadXml(responseSerialPort);
                                                string ResultValueSerialPort = "";
                                                string ResSerialPort = "";
                                                // Walks the root's children until the first one
                                                // named exactly RespCode; the name test is
                                                // case-sensitive. If no such child exists, the loop
                                                // ends without showing anything, and the user gets
                                                // no feedback.
                                                foreach (XmlNode node in docSerialPort.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        ResultValueSerialPort = node.InnerText;
                                                        // Codes are matched as exact strings, so "0" or "
                                                        // 00" falls to default. The negative codes carry an
                                                        // English keyword after the local-language text, so
                                                        // the box stays readable either way. "00" is the
                                                        // only code given a success message.
                                                        switch (ResultValueSerialPort)
                                                        {
                                                            case "-1":
                                                                ResSerialPort = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                ResSerialPort = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                ResSerialPort = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                ResSerialPort = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                ResSerialPort = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                ResSerialPort = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                ResSerialPort = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                ResSerialPort = "TimeOut";
                                                                break;
                                                            // "55" is one of only two non-negative codes in this
                                                            // table; every other non-negative value goes to
                                                            // default.
                                                            case "55":
                                                                ResSerialPort = "رمز نامعتبر است";

                                                                break;
                                                            case "00":
                                                                ResSerialPort = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            // Any unlisted code gets the same text as "-999".
                                                            default:
                                                                ResSerialPort = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }

                                                        // Shown without an owner, caption or icon, unlike
                                                        // the configuration warnings in this branch that
                                                        // pass the form as owner.
                                                        XtraMessageBox.Show(ResSerialPort);

                                                        // This break leaves the foreach, not the switch, so
                                                        // any later RespCode children are ignored and only
                                                        // one box appears.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The payment-id path rounds the amount in the same
                                                // way as the plain sale.
                                                var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // The reply is parsed and mapped by the same rules
                                                // as the plain sale above: first RespCode under the
                                                // root, exact string codes.
                                                var r = _IranKishPos_Serial.SaleWithPaymentId(_PosAmount.ToString(), _BankAccount.TheBankAccount_Pos.Shenaseh);
                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(r);
                                                string ResultValue = "";
                                                string Res = "";
                                                // Same scan as the plain sale. Only the first
                                                // RespCode child of the root counts, and a reply
                                                // without one shows nothing.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        ResultValue = node.InnerText;
                                                        // This table is the same as the plain-sale table.
                                                        // The branch holds four copies of it (serial sale,
                                                        // serial payment id, TCP sale, TCP payment id), so a
                                                        // change to one message has to be made in all four
                                                        // to keep them alike.
                                                        switch (ResultValue)
                                                        {
                                                            case "-1":
                                                                Res = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                Res = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                Res = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                Res = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                Res = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                Res = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                Res = "TimeOut";
                                                                break;
                                                            case "55":
                                                                Res = "رمز نامعتبر است";

                                                                break;
                                                            case "00":
                                                                Res = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            default:
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }

                                                        // One box per reply, shown after the loop has found
                                                        // RespCode.
                                                        XtraMessageBox.Show(Res);

                                                        // Stops the scan after the first RespCode, as in the
                                                        // plain-sale path.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // The exception text is shown as-is. Nothing is
                                            // retried and no field is reset, so the next call
                                            // simply builds a fresh device object.
                                            XtraMessageBox.Show(ex.Message);
                                        }
                                    }
                                    else
                                    {
                                        // This warning passes the form as owner, so the box is
                                        // tied to this window, unlike the "pasargad" warnings,
                                        // which pass no owner.
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید "
                                                        , " ",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when ComPort is empty, before the identifiers are
                                    // even looked at.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                        , " ",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            #endregion


                            // The network case mirrors the serial one, but it checks the trimmed
                            // IP and the port instead of a COM port, and it builds a TcpIngenico.
                            case 1:
                                #region Lan Port

                                // The IP is trimmed before the empty test, so an IP made only of
                                // spaces counts as missing. The trimmed value is also what
                                // InitiateService receives.
                                if (_BankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && _BankAccount.TheBankAccount_Pos.LanPort != 0)
                                {
                                    // The same three identifiers are required here as in the
                                    // serial case, in the same order.
                                    if (_BankAccount.TheBankAccount_Pos.SerialNumber != ""
                                        && _BankAccount.TheBankAccount_Pos.AcceptorId != ""
                                        && _BankAccount.TheBankAccount_Pos.TerminalId != "")
                                    {
                                        try
                                        {
                                            // TcpIngenico is given the identifiers, the trimmed
                                            // IP, the port and 200, with no serial line settings.
                                            _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
                                            _IranKishPos_TCP.InitiateService(_BankAccount.TheBankAccount_Pos.SerialNumber,
                                                    _BankAccount.TheBankAccount_Pos.AcceptorId,
                                                    _BankAccount.TheBankAccount_Pos.TerminalId,
                                                    _BankAccount.TheBankAccount_Pos.LanIP.Trim(),
                                                    _BankAccount.TheBankAccount_Pos.LanPort, 200);

                                            // Chooses between the plain and payment-id sale in the
                                            // same way as the serial path, by testing the trimmed
                                            // Shenaseh.
                                            if (_BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // Sale is called through the
                                                // Kiccc.Ing.PcPos.Core.IntractingCore type instead
                                                // of the TcpIngenico variable. The reply has the
                                                // same XML shape as the serial path and is parsed
                                                // the same way.
                                                var r = ((Kiccc.Ing.PcPos.Core.IntractingCore)_IranKishPos_TCP).Sale(_PosAmount.ToString());
                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(r);
                                                string ResultValue = "";
                                                string Res = "";
                                                // Same first-RespCode scan over the root's direct
                                                // children.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        ResultValue = node.InnerText;
                                                        // Third copy of the response-code table; keep it in
                                                        // step with the other three.
                                                        switch (ResultValue)
                                                        {
                                                            case "-1":
                                                                Res = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                Res = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                Res = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                Res = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                Res = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                Res = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                Res = "TimeOut";
                                                                break;
                                                            case "55":
                                                                Res = "رمز نامعتبر است";

                                                                break;
                                                            case "00":
                                                                Res = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            default:
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }

                                                        // Shown without an owner, as in the serial path.
                                                        XtraMessageBox.Show(Res);

                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // Payment-id sale over TCP, again called through
                                                // IntractingCore, with Shenaseh passed as the
                                                // payment id.
                                                var r = ((Kiccc.Ing.PcPos.Core.IntractingCore)_IranKishPos_TCP).SaleWithPaymentId(_PosAmount.ToString(), _BankAccount.TheBankAccount_Pos.Shenaseh);
                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(r);
                                                string ResultValue = "";
                                                string Res = "";
                                                // Same first-RespCode scan over the root's direct
                                                // children.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        ResultValue = node.InnerText;
                                                        // Fourth copy of the same table.
                                                        switch (ResultValue)
                                                        {
                                                            case "-1":
                                                                Res = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                                break;
                                                            case "-100":
                                                                Res = "تاریخ غیر معتبر\n\nInvalidDate";
                                                                break;
                                                            case "-200":
                                                                Res = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                                break;
                                                            case "-201":
                                                                Res = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                                break;
                                                            case "-202":
                                                                Res = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                                break;
                                                            case "-203":
                                                                Res = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                                break;
                                                            case "-999":
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                            case "-998":
                                                                Res = "TimeOut";
                                                                break;
                                                            case "55":
                                                                Res = "رمز نامعتبر است";

                                                                break;
                                                            case "00":
                                                                Res = "عملیات پوز با موفقیت انجام شد";
                                                                break;

                                                            default:
                                                                Res = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }

                                                        XtraMessageBox.Show(Res);

                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Exceptions from the TCP initiation, the sale or the
                                            // XML parsing all end here with their message.
                                            XtraMessageBox.Show(ex.Message);
                                        }

                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید "
                                                        , " ",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when the trimmed IP is empty or the port is 0.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                        , " ",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Warning,
                                                        MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                break;

                                #endregion
                        }
                    }

                    #endregion

                    #region Mellat

                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        // MellatPos is created only once and then reused by later calls. The port
                        // name, baud rate and timeout written to it therefore stay set between
                        // payments until a later call overwrites them.
                        if (MellatPos == null)
                        {
                            MellatPos = new POS_PC.Transaction();
                        }

                        // Starts at the success member so the variable is always assigned. Each
                        // case overwrites it with the device's answer before reading it.
                        POS_PC.Transaction.return_codes _MellatPosResult = POS_PC.Transaction.return_codes.Debits_Goods_And_Service_Success;
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The communication mode lives in POS_PC.Globals, a static
                                    // shared by the whole library. Choosing serial here changes
                                    // the mode for every later Mellat transaction until another
                                    // call sets it again.
                                    POS_PC.Globals.POSPC_CommunicationType = "SERIAL";
                                    MellatPos.PC_PORT_Name = _BankAccount.TheBankAccount_Pos.ComPort;
                                    // Line speed is fixed at 9600, and the read timeout is set to
                                    // 60000, the same figure used for the socket receive timeout
                                    // in the network case.
                                    MellatPos.PC_PORT_BaudRate = 9600;
                                    MellatPos.PC_PORT_ReadTimeout = 60000;
                                    var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // Takes the amount as a string, then Shenaseh, then an empty
                                    // third argument. The call returns a return_codes value rather
                                    // than throwing, so failure is detected by comparing it with
                                    // the success member.
                                    _MellatPosResult = MellatPos.Debits_Goods_And_Service(Convert.ToString(_PosAmount),
                                                                                                                    _BankAccount.TheBankAccount_Pos.Shenaseh,
                                                                                                                        "");
                                    // Any answer other than success shows the enum member's name
                                    // as-is and leaves the method. Success shows nothing.
                                    if (_MellatPosResult != POS_PC.Transaction.return_codes.Debits_Goods_And_Service_Success)
                                    {
                                        XtraMessageBox.Show(_MellatPosResult.ToString());
                                        return;
                                    }
                                }
                                else
                                {
                                    // Reached when ComPort is empty; the mode and port settings
                                    // above are not touched in that case.
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                // The network case checks and writes only the port. The account's
                                // LanIP is not read anywhere in this branch.
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0)
                                {
                                    POS_PC.Globals.POSPC_CommunicationType = "TCP/IP";
                                    // The library's global takes the socket port as a string, so
                                    // the int is converted with ToString.
                                    POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = _BankAccount.TheBankAccount_Pos.LanPort.ToString();
                                    // The receive timeout is written to the shared Globals, so it
                                    // also applies to later network transactions.
                                    POS_PC.Globals.POSPC_TCPCOMMU_SocketRecTimeout = 60000;

                                    // Repeats the same sale until the device reports success.
                                    // After each failure the code's name is shown, and the loop
                                    // stops if IS_FATAL_ERROR calls the code fatal or the global
                                    // mode is no longer "TCP/IP". The mode was set to "TCP/IP"
                                    // just above, so in practice a non-fatal failure sends the
                                    // request again as soon as the user closes the box.
                                    while (true)
                                    {
                                        // The amount is read from textEdit_Pos again on every
                                        // pass, using the same N0 round trip.
                                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        _MellatPosResult = MellatPos.Debits_Goods_And_Service(Convert.ToString(_PosAmount),
                                                                                                                    _BankAccount.TheBankAccount_Pos.Shenaseh,
                                                                                                                        "");
                                        // Success leaves the loop at once, with no message.
                                        if (_MellatPosResult == POS_PC.Transaction.return_codes.Debits_Goods_And_Service_Success)
                                        {
                                            break;
                                        }

                                        // The failure is shown before the fatal check, so the user
                                        // sees every non-fatal code once per retry.
                                        XtraMessageBox.Show(_MellatPosResult.ToString());
                                        if (POS_PC.Globals.POSPC_CommunicationType.ToUpper() != "TCP/IP" || MellatPos.IS_FATAL_ERROR(_MellatPosResult))
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                     "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                     , " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                break;
                        }
                    }

                    #endregion

                    #region Saman Kish

                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // TerminalId, when it has any characters, is passed to PcStarterPurchase
                        // in the position of the default machine IP. When TerminalId is empty,
                        // null is passed instead of an empty string.
                        string _PosDefaultMachineIP = null;
                        if (_BankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                        {
                            _PosDefaultMachineIP = _BankAccount.TheBankAccount_Pos.TerminalId;
                        }

                        // _PosAdiDahiSefaresh stays empty, and _PosReceiptPrintInfo is a fixed XML
                        // list of two print entries. Neither depends on the account or the amount.
                        string _PosAdiDahiSefaresh = "";
                        string _PosReceiptPrintInfo = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><EditValue>a</EditValue><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><EditValue>c</EditValue><alignment>1</alignment><receipttype>1</receipttype></print></List>";

                        // Both cases follow the same order: set _mediaType, call
                        // PurchaseInitialization, then start the purchase on _PcPosFactory.
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // Only ComPort is required for the serial case; TerminalId, read
                                // above, may still be empty.
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // _mediaType is a form field that is written before
                                        // PurchaseInitialization is called. Serial passes the COM
                                        // port with an empty IP; network passes an empty port with
                                        // the trimmed IP.
                                        _mediaType = SSP1126.PcPos.Infrastructure.MediaType.SerialPort;
                                        // If PurchaseInitialization returns true, the method
                                        // leaves before any purchase starts. False continues to
                                        // the purchase.
                                        if (PurchaseInitialization(_BankAccount.TheBankAccount_Pos.ComPort, ""))
                                        {
                                            return;
                                        }

                                        SSP1126.PcPos.Infrastructure.PosResult _PosResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Receives the amount string, an empty string, the receipt
                                        // XML, another empty string, the terminal-derived value,
                                        // the empty order value, and null/-1 pairs for the last
                                        // four parameters. No return value is read here.
                                        _PcPosFactory.PcStarterPurchase(_PosAmount.ToString(),
                                                string.Empty,
                                                _PosReceiptPrintInfo,
                                                "",
                                                _PosDefaultMachineIP,
                                                _PosAdiDahiSefaresh,
                                                null, -1, null, -1);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from initialization or the purchase call end
                                        // up here.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                // The network case requires only a non-empty trimmed IP; no port
                                // is checked or passed.
                                if (_BankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    try
                                    {
                                        // Same flow as the serial case, with the Ethernet media
                                        // type and the trimmed IP.
                                        _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Ethernet;
                                        if (PurchaseInitialization("", _BankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                        {
                                            return;
                                        }

                                        SSP1126.PcPos.Infrastructure.PosResult _PosResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Same arguments as the serial call; only _mediaType and
                                        // the initialization arguments differ.
                                        _PcPosFactory.PcStarterPurchase(_PosAmount.ToString(),
                                                string.Empty,
                                                _PosReceiptPrintInfo,
                                                "",
                                                _PosDefaultMachineIP,
                                                _PosAdiDahiSefaresh,
                                                null, -1, null, -1);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from the Ethernet initialization or purchase
                                        // end up here.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                     "لطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                     , " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                        }

                    }

                    #endregion

                    #region Fanava

                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // Only the serial link has a device path in this branch. The COM
                                // port must be set before Init is called.
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // Init receives the COM port, the speed as the string
                                        // "2400" and 60. Its bool is stored in the
                                        // FANAVA_BoleanInit field. If it is false, the purchase is
                                        // skipped and the administrator-contact message is shown.
                                        FANAVA_BoleanInit = Commander.POSManager.Instance.Init(_BankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                        if (FANAVA_BoleanInit)
                                        {
                                            // Asks the device to print nothing and to use the Iran
                                            // code page.
                                            TosanProtocol.Enums.PrintTypes printTypes = TosanProtocol.Enums.PrintTypes.NoPrint;
                                            TosanProtocol.Enums.CodePages codePages = TosanProtocol.Enums.CodePages.Iran;
                                            var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // The purchase returns a ResponseBean. When Success is
                                            // false, only ErrorCode is shown and TransactionInfo
                                            // is not examined.
                                            Commander.Bean.ResponseBean response = Commander.POSManager.Instance.Purchase(_PosAmount.ToString(), "", codePages, printTypes, false);

                                            if (response.Success == true)
                                            {
                                                // The outcome comes from ReasonCode and ActionCode
                                                // pairs, tested in order, and the first match wins.
                                                // Success needs ReasonCode "00", ActionCode "01" and
                                                // an RRN exactly 12 characters long. ReasonCode "00"
                                                // with ActionCode "00" and an RRN of any other
                                                // length gets its own message.
                                                if (response.TransactionInfo.ReasonCode == "00" && response.TransactionInfo.ActionCode == "01" && response.TransactionInfo.RRN.Length == 12)
                                                {
                                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                                }
                                                else if ((response.TransactionInfo.ReasonCode == "00") && (response.TransactionInfo.ActionCode == "00") && (response.TransactionInfo.RRN.Length != 12))
                                                {
                                                    XtraMessageBox.Show(this, "عدم ارتباط با مرکز");
                                                }
                                                else if ((response.TransactionInfo.ReasonCode == "03") && (response.TransactionInfo.ActionCode == "00"))
                                                {
                                                    XtraMessageBox.Show(this, "تراکنش قبل از کشیدن کارت لغو گردید");
                                                }
                                                else if ((response.TransactionInfo.ReasonCode == "01") && (response.TransactionInfo.ActionCode == "00"))
                                                {
                                                    XtraMessageBox.Show(this, "تراکنش بعداز کشیدن کارت لغو گردید");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 227) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " ارسال تراکنش تکراری ");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 203) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " تاریخ انقضای کارت سپری شده است ");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 226) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " خطای امنیتی");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 234) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " کارت غیرفعال شده است");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 231) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 182) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " مبلغ تراکنش اصلاحیه نادرست است");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 224) && (response.TransactionInfo.ActionCode == "07"))
                                                {
                                                    XtraMessageBox.Show(this, " عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 208) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 202) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, " موجودی کافی نمی باشد");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 101) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, "رمز کارت نامعتبر است");
                                                }
                                                else if ((ParseHexString(response.TransactionInfo.ReasonCode) == 208) && (response.TransactionInfo.ActionCode == "04"))
                                                {
                                                    XtraMessageBox.Show(this, "مبلغ تراکنش بیش از حد مجاز است");
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "خطای نامشخص");
                                                }
                                            }
                                            else
                                            {
                                                // ErrorCode is appended with ToString; there is no
                                                // mapping to text.
                                                XtraMessageBox.Show(this, "Error Code =" + response.ErrorCode.ToString());
                                            }
                                        }
                                        else
                                        {
                                            // Reached when Init returned false; no purchase was
                                            // attempted.
                                            XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from Init, the purchase or ParseHexString are
                                        // shown by their message.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                      , " ",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning,
                                                      MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            // The network setting has no device path in this branch. The port
                            // warning is shown and the method returns without contacting a device.
                            case 1:
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                      , " ",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning,
                                                      MessageBoxDefaultButton.Button1);
                                return;
                        }
                    }

                    #endregion

                    #region Sadad[MellatBank]
                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        // Only the network case builds a device object in this branch. The serial
                        // case just checks that ComPort is set.
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (_BankAccount.TheBankAccount_Pos.ComPort == "")
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                      "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                      , " ",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning,
                                                      MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                // Needs a non-zero port and a non-empty IP, which are copied
                                // straight onto the new object.
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PcPosBusiness is created for every payment and stored
                                    // in SedadPcPos, so the handler below is attached once to each
                                    // new object.
                                    SedadPcPos = new PcPosDll.PcPosBusiness();
                                    SedadPcPos.PcPosIp = _BankAccount.TheBankAccount_Pos.LanIP;
                                    SedadPcPos.PcPosPort = _BankAccount.TheBankAccount_Pos.LanPort;

                                    var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // The amount is handed over as the decimal's plain string,
                                    // with no separators.
                                    SedadPcPos.Pc2PosAmount = Convert.ToString(_PosAmount);
                                    // The retry and response timeouts are three-element arrays
                                    // passed as-is. Only the first response entry, 180000, differs
                                    // from the other values.
                                    SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                    SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };
                                    // The handler is subscribed before AsyncPcPosTransaction
                                    // starts, so the result cannot arrive before anyone is
                                    // listening. The method then returns, and PcPosSaleResult
                                    // receives the outcome.
                                    SedadPcPos.OnPcPosResult += PcPosSaleResult;
                                    SedadPcPos.AsyncPcPosTransaction();

                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                     "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                     , " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button1);
                                    return;
                                }

                                break;

                        }

                    }
                    #endregion

                    #region Asan Pardakht
                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        // As in the "sadad" branch, only the network case contacts a device; the
                        // serial case only checks ComPort.
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (_BankAccount.TheBankAccount_Pos.ComPort == "")
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                      "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                      , " ",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning,
                                                      MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PCPos object is created for each payment and kept in
                                    // AsanPardakhtPos.
                                    AsanPardakhtPos = new PosInterface.PCPos();

                                    try
                                    {
                                        // Connects using the account's IP and port. The try around
                                        // it means an exception here, or from the payment, is
                                        // shown as its message.
                                        AsanPardakhtPos.InitLAN(_BankAccount.TheBankAccount_Pos.LanIP, _BankAccount.TheBankAccount_Pos.LanPort);
                                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Synchronous payment: the amount string, two empty
                                        // strings and the current local time are passed, and an
                                        // acknowledgement comes back.
                                        var ack = AsanPardakhtPos.DoSyncPayment(Convert.ToString(_PosAmount), "", "", DateTime.Now);
                                        // ErrorCode 0 is the only success value. Any other value
                                        // shows the library's own ErrorMsg text.
                                        if (ack.ErrorCode == 0)
                                        {
                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(ack.ErrorMsg);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                                     "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                     , " ",
                                                     MessageBoxButtons.OK,
                                                     MessageBoxIcon.Warning,
                                                     MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                        }

                    }
                    #endregion

                    #region Mabna Carta Bank [Dey Bank]
                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        // clsCommunication is a local object whose link settings are filled in by
                        // the switch below. Each case sets ConnType to match ConnectionType.
                        VPCPOS.clsCommunication clsCommunication = new VPCPOS.clsCommunication();
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    clsCommunication.ConnType = 0;
                                    int _PosComPort = 1;
                                    // The port number is taken from the characters after the first
                                    // three, so "COM3" gives 3 and "COM12" gives 12. int.TryParse
                                    // writes 0 when parsing fails, so for a value such as "COMX"
                                    // the initial 1 is replaced by 0.
                                    int.TryParse(_BankAccount.TheBankAccount_Pos.ComPort.Substring(3), out _PosComPort);
                                    clsCommunication.PortNumber = _PosComPort;
                                    // The serial speed is fixed at 115200; only the port number
                                    // comes from the account.
                                    clsCommunication.BaundRate = 115200;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                // Needs a non-zero port and a non-empty IP. These go into
                                // IPAddress and IPPort, not into the serial fields.
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    clsCommunication.ConnType = 1;
                                    clsCommunication.IPAddress = _BankAccount.TheBankAccount_Pos.LanIP;
                                    clsCommunication.IPPort = _BankAccount.TheBankAccount_Pos.LanPort;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                        }

                        clsCommunication.TimeOut = 120;//عدد بر حسب ثانیه از 30 تا 120 پشنهاد می شود.

                        // The message object carries the request and, after SendMessage, the
                        // response in cresponse.
                        VPCPOS.clsMessage clsMessage = new VPCPOS.clsMessage();
                        clsMessage.IsRecievingData = 0;
                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                        VPCPOS.clsrequests clsrequests = new VPCPOS.clsrequests();//شامل داده های تراكنش
                        // A financial transaction request. POS serial data, multi-account data,
                        // bill id, payment id and service id are all off or empty, so only
                        // terminal id and amount carry values from the account and the form.
                        clsrequests.msgTyp = VPCPOS.clsMessage.MsgType.FinancialTrn;
                        clsrequests.bankId = 1;//مقدار همیشه 1 می باشد
                        clsrequests.POSSerialEnable = false;
                        clsrequests.POSSerialData = "";
                        clsrequests.terminalID = _BankAccount.TheBankAccount_Pos.TerminalId;
                        // The amount is sent as the decimal's plain string, such as "1234568".
                        clsrequests.amount = _PosAmount.ToString();
                        clsrequests.printStr = "";

                        clsrequests.billID = "";
                        clsrequests.paymentID = "";
                        clsrequests.spServiceID = "";

                        clsrequests.MultiAccEnable = false;
                        clsrequests.MultiAccData = "";
                        clsrequests.MultiAccTableVer = false;
                        clsrequests.MultiAccTableVerData = "";

                        // CancelTimeout 60 is set on the message itself, separately from the 120
                        // set on clsCommunication.
                        clsMessage.CancelTimeout = 60;
                        clsMessage.crequest = clsrequests;
                        // SendMessage(1) returns an int. 0 means the exchange completed and the
                        // answer is read from clsMessage.cresponse; any other value is itself the
                        // error code mapped below.
                        int _OperationResultCOde = clsMessage.SendMessage(1);
                        string _OperationResult = "";
                        if (_OperationResultCOde == 0)//Succesfull
                        {
                            // After a completed exchange, AppResponseCode is checked first. An
                            // AppResponseCode not listed leaves _OperationResult empty, so an
                            // empty box is shown.
                            switch (clsMessage.cresponse.AppResponseCode)
                            {
                                case "00":
                                    // "00" counts as success only when SwitchResponseCode is also
                                    // "00". Any other switch code with app code "00" gets the
                                    // undefined-error text.
                                    if (clsMessage.cresponse.SwitchResponseCode == "00")
                                    {
                                        _OperationResult = "تراکنش با موفقیت انجام شد";
                                    }
                                    else
                                    {
                                        _OperationResult = "خطای تعریف نشده";
                                    }
                                    break;
                                case "01":
                                    _OperationResult = "خطا در ارتباط";
                                    break;
                                case "05":
                                    _OperationResult = "عملیات توسط کاربر کنسل شد";
                                    break;
                                case "06":
                                    _OperationResult = "خط مشغول است";
                                    break;
                                case "12":
                                    _OperationResult = "کارت فعال نیست";
                                    break;
                            }
                        }
                        else//Error
                        {
                            // -5 and 11 share one message. 99 and any unlisted value are the only
                            // ones not tied to a specific condition: 99 gets the undefined-error
                            // text, and the default prints the number itself, so code 7 shows the
                            // prefix followed by 7.
                            switch (_OperationResultCOde)
                            {
                                case -1:
                                    _OperationResult = "دریافت انجام نشد";
                                    break;
                                case -5:
                                case 11:
                                    _OperationResult = "خطای Time Out";
                                    break;
                                case 5:
                                    _OperationResult = "لغو توسط کاربر";
                                    break;
                                case 51:
                                    _OperationResult = "دستگاه پوز آماده عملیات نیست";
                                    break;
                                case 55:
                                    _OperationResult = "رمز نا معتبر";
                                    break;
                                case 57:
                                    _OperationResult = "عدم امکان انجام تراکنش در زمان جاری";
                                    break;
                                case 98:
                                    // For code 98 the text comes from SwitchResponseCode. A switch
                                    // code missing from this inner list leaves _OperationResult
                                    // empty.
                                    switch (clsMessage.cresponse.SwitchResponseCode)
                                    {
                                        case "01":
                                            _OperationResult = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                            break;
                                        case "05":
                                            _OperationResult = "از انجام تراکنش صرف نظر شد";
                                            break;
                                        case "41":
                                            _OperationResult = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                            break;
                                        case "43":
                                            _OperationResult = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                            break;
                                        case "51":
                                            _OperationResult = "موجودی کافی نمیباشد";
                                            break;
                                        case "54":
                                            _OperationResult = "تاریخ انقضای کارت سپری شده است";
                                            break;
                                        case "55":
                                            _OperationResult = "رمز کارت نامعتبر است";
                                            break;
                                        case "61":
                                            _OperationResult = "مبلغ تراکنش بیش از حد مجاز است";
                                            break;
                                        case "78":
                                            _OperationResult = "کارت فعال نیست";
                                            break;
                                        case "91":
                                            _OperationResult = "خرید مبلغ نامعتبر";
                                            break;
                                    }
                                    break;
                                case 99:
                                    _OperationResult = "خطای تعریف نشده";
                                    break;
                                default:
                                    _OperationResult = string.Format("کد خطای  {0}", _OperationResultCOde);
                                    break;
                            }
                        }
                        // Every outcome, success included, ends in this one box with a fixed
                        // caption and the Error icon.
                        XtraMessageBox.Show(_OperationResult, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion

                    #region Parsian Bank
                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {
                        // The amount is prepared before the connection type is known, because both
                        // transports send the same text.
                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                        string _PosAmountString = _PosAmount.ToString();
                        // Builds JSON-like text by concatenation: cmd 10, the amount as a bare
                        // number, then fixed service and sign fields. For an amount of 150000 it
                        // begins {"cmd":10,"amount":150000, and the service and sign fields follow
                        // unchanged.
                        string PosInput = "{\"cmd\":10,\"amount\":" + _PosAmountString + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial helper takes the port first, then the text. The
                                    // network helper below takes the text first, then the IP and
                                    // the port.
                                    sendToSerialPort_Parsian(_BankAccount.TheBankAccount_Pos.ComPort, PosInput);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                // Needs a non-zero port and a non-empty, untrimmed IP, as in the
                                // other non-Kish branches.
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    sendToLan_Parsian(PosInput, _BankAccount.TheBankAccount_Pos.LanIP, _BankAccount.TheBankAccount_Pos.LanPort);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                        }
                    }
                    #endregion

                    #region PardakhtNovin Bank
                    else if (_BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
                    {
                        // ParsianFinished is reset to false and the two response text boxes are
                        // cleared before a new transaction, so no earlier reply text is left when
                        // this one starts.
                        ParsianFinished = false;
                        // Parsian_PCPOS is a shared form field. The terminal id and amount are set
                        // on it before the switch, and the connection fields inside it, all before
                        // send_transaction.
                        Parsian_PCPOS.TerminalID = _BankAccount.TheBankAccount_Pos.TerminalId;
                        txt_resp.Text = "";
                        txt_raw_resp.Text = "";

                        var _PosAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                        Parsian_PCPOS.Amount = _PosAmount.ToString();
                        switch (_BankAccount.TheBankAccount_Pos.ConnectionType)
                        {
                            case 0:
                                // Serial settings are the connection type and the COM port; the Ip
                                // and Port properties are not written in this case.
                                if (_BankAccount.TheBankAccount_Pos.ComPort != "")
                                {
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.SerialPort;
                                    Parsian_PCPOS.ComPort = _BankAccount.TheBankAccount_Pos.ComPort;

                                    try
                                    {
                                        // ResponseReady is attached before send_transaction, so
                                        // the reply is delivered to the handler. Any earlier
                                        // subscription is removed first, so it runs once.
                                        Parsian_PCPOS.GetResponse -= ResponseReady;
                                        Parsian_PCPOS.GetResponse += ResponseReady;
                                        // Starts the transaction after the handler is attached;
                                        // the reply is delivered through GetResponse.
                                        Parsian_PCPOS.send_transaction();
                                        var s0 = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;

                            case 1:
                                if (_BankAccount.TheBankAccount_Pos.LanPort != 0 && _BankAccount.TheBankAccount_Pos.LanIP != "")
                                {
                                    // Network settings use cnType.NET with the account's IP and
                                    // port. The handler is detached and attached again before
                                    // send_transaction, exactly as in the serial case.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.NET;
                                    Parsian_PCPOS.Ip = _BankAccount.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = _BankAccount.TheBankAccount_Pos.LanPort;

                                    try
                                    {
                                        Parsian_PCPOS.GetResponse -= ResponseReady;
                                        Parsian_PCPOS.GetResponse += ResponseReady;
                                        Parsian_PCPOS.send_transaction();
                                        var s1 = Parsian_PCPOS.Request;
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\n" +
                                                    "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "
                                                    , " ",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning,
                                                    MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                        }
                    }
                    #endregion
                }
                else
                {
                    // Reached when the account's POS is not flagged online; the box has a blank
                    // caption and the Warning icon.
                    XtraMessageBox.Show("کاربر گرامی : \n\n" +
                                        "این حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ",
                                            " ",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                }

            }
        }

    }
}
