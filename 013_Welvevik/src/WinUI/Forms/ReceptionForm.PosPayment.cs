/*
 * Sends the amount in textEdit_Pos to a card-payment POS terminal, using the bank account chosen
 * in lookUpEdit_Pos. The account's PosName picks a device library, and its ConnectionType picks a
 * serial or LAN link. The click handler loads the account, checks that it is online, then walks
 * one chain of name comparisons in which only the first match runs. Some branches block on a
 * synchronous call and show the terminal's reply straight away. Others start the sale and return,
 * leaving the reply to an event handler on the form such as PasargadPos_DataReceived,
 * _PcPosFactory_PosResultReceived, PcPosSaleResult or ResponseReady. Device objects live in form
 * fields, so their state outlasts the click, and every amount goes through the same N0
 * format-and-parse step before it is sent.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using Welvevik.MODEL.DATA;
using SolriVel;
using NewDLL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using TosanProtocol.Enums;

namespace Welvevik.WinUI.Forms
{
  public partial class ReceptionForm : MySimpleBaseFixedForm
  {
        /// <summary>
        /// Click handler for the send-to-POS button. It does nothing unless the amount converts to
        /// more than zero and a POS account is selected. Convert.ToInt64 returns 0 for a null
        /// EditValue, so an empty amount box is ignored without any message. A decimal value such
        /// as 0.4 rounds to 0 and is ignored the same way. Every outcome, success or failure,
        /// reaches the user through XtraMessageBox, either in this method or in the event handlers
        /// it wires up.
        /// </summary>
        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            // The lookup test comes after the amount test and is joined with &&, so the account is
            // never loaded when the amount is zero or empty.
            if (Convert.ToInt64(this.textEdit_Pos.EditValue) > 0L && this.lookUpEdit_Pos.EditValue != null)
            {
                // GetById receives the lookup's EditValue converted to int, so the lookup's value
                // must be an integer account id. TheBankAccount_Pos is read straight away, so the
                // returned account is expected to carry its POS settings.
                BankAccountsDATA byId = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.lookUpEdit_Pos.EditValue));
                // Only accounts flagged online reach any device code; every other account falls
                // through to the warning at the very end of the method.
                if (byId.TheBankAccount_Pos.IsOnline)
                {
                    // PosName is lower-cased before each comparison, so case in the stored name
                    // does not matter. The names form one if/else chain, so only the first match
                    // runs. A name that matches none of them ends the click with no message at
                    // all.
                    if (byId.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // Any earlier PCPOS held in the field is disposed before a new one is
                        // assigned, so each click releases the previous instance before creating
                        // another.
                        if (this.PasargadPos != null)
                        {
                            this.PasargadPos.Dispose();
                        }
                        // ConnectionType chooses the link: 0 uses the account's ComPort, 1 uses
                        // LanIP and LanPort. Any other value passes both tests and ends this
                        // branch silently.
                        int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                        if (connectionType != 0)
                        {
                            if (connectionType == 1)
                            {
                                // Both LAN settings must be present. A zero port or an empty IP
                                // string leads to the prompt below instead of a connection
                                // attempt.
                                if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The LAN constructor takes the port first and the IP second,
                                    // the reverse of the order in the check above.
                                    this.PasargadPos = new PcPosClassLibrary.PCPOS(byId.TheBankAccount_Pos.LanPort, byId.TheBankAccount_Pos.LanIP);
                                    // The handler is attached before Sale, so the device's reply
                                    // reaches PasargadPos_DataReceived. This method neither waits
                                    // for the result nor reads it; it returns right after Sale.
                                    this.PasargadPos.DataRecieved += this.PasargadPos_DataReceived;
                                    // The amount passes through three conversions. The N0 format
                                    // rounds to whole units and adds group separators in the
                                    // current culture. ToDecimal parses that text back in the same
                                    // culture, and ToInt64 yields the integer that Sale takes.
                                    // Under an en-US culture, 1234567.4 becomes "1,234,567" and
                                    // then 1234567.
                                    this.PasargadPos.Sale(Convert.ToInt64(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)))));
                                    return;
                                }
                                // Reached when ConnectionType is 1 but the IP or port is missing.
                                // The text asks the user to enter the POS IP and port in the
                                // bank-account setup.
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else if (byId.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial path uses the constructor that takes only the COM port
                            // name. The same DataRecieved wiring and rounded Sale call follow, and
                            // the method returns without waiting.
                            this.PasargadPos = new PcPosClassLibrary.PCPOS(byId.TheBankAccount_Pos.ComPort);
                            this.PasargadPos.DataRecieved += this.PasargadPos_DataReceived;
                            this.PasargadPos.Sale(Convert.ToInt64(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)))));
                            return;
                        }
                        else
                        {
                            // ComPort is only compared with the empty string; this prompt asks the
                            // user to set the POS port in the bank-account setup.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else if (byId.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // The Kiccc.Ing.PcPos branch creates a TCP or serial client and
                        // initialises it with the terminal's identity. It then makes a blocking
                        // sale call that returns an XML string, and that string is parsed here for
                        // its RespCode.
                        int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                        if (connectionType != 0)
                        {
                            if (connectionType == 1)
                            {
                                // The IP is trimmed before the emptiness test, so an IP made only
                                // of spaces counts as missing. The port must be non-zero.
                                if (byId.TheBankAccount_Pos.LanIP.Trim() != "" && byId.TheBankAccount_Pos.LanPort != 0)
                                {
                                    // SerialNumber, AcceptorId and TerminalId must all be
                                    // non-empty. The negated tests mean that if any one of them is
                                    // empty, the method asks the user to complete the POS details
                                    // and returns.
                                    if (!(byId.TheBankAccount_Pos.SerialNumber != "") || !(byId.TheBankAccount_Pos.AcceptorId != "") || !(byId.TheBankAccount_Pos.TerminalId != ""))
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    // All device work sits in one try block. A connection failure,
                                    // a device error, or malformed XML rejected by LoadXml all end
                                    // in the message box in the catch below.
                                    try
                                    {
                                        // A new TcpIngenico is created on each click and kept in
                                        // _IranKishPos_TCP.
                                        this._IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();

                                        // InitiateService receives the serial number, acceptor id,
                                        // terminal id, the trimmed IP and the port, followed by a
                                        // fixed 200. It is called on the same instance before
                                        // either sale method.
                                        this._IranKishPos_TCP.InitiateService(byId.TheBankAccount_Pos.SerialNumber,
                                           byId.TheBankAccount_Pos.AcceptorId,
                                           byId.TheBankAccount_Pos.TerminalId,
                                           byId.TheBankAccount_Pos.LanIP.Trim(), byId.TheBankAccount_Pos.LanPort,
                                           200);

                                        // Shenaseh chooses the sale call. A value that is blank
                                        // after trimming gives a plain Sale; any other value is
                                        // forwarded as the payment id to SaleWithPaymentId.
                                        if (byId.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            // The amount is sent as text. The N0 round-trip yields
                                            // a whole decimal, so 1500.6 is formatted as "1,501",
                                            // parsed to 1501 and sent as "1501" without
                                            // separators.
                                            string s = this._IranKishPos_TCP.Sale(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString());
                                            XmlDocument xmlDocument = new XmlDocument();
                                            // The reply must be well-formed XML; otherwise LoadXml
                                            // throws and control passes to the catch.
                                            xmlDocument.LoadXml(s);
                                            string iPos_Result = "";
                                            string endUserMessage = "";
                                            // Only the direct children of the root element are
                                            // scanned. The first child named RespCode decides the
                                            // message. If no such child exists, the loop ends and
                                            // nothing is shown.
                                            foreach (XmlNode xmlNode in xmlDocument.DocumentElement.ChildNodes)
                                            {
                                                if (xmlNode.Name == "RespCode")
                                                {
                                                    iPos_Result = xmlNode.InnerText;
                                                    // Known codes map to fixed texts. "00" is success,
                                                    // "-1" a cancel before the transaction, "-100" an
                                                    // invalid date, "-998" a timeout and "55" an invalid
                                                    // password. "-200" to "-203" cover an invalid
                                                    // transaction, serial, terminal or acceptor. "-999"
                                                    // and any unlisted code, such as "51", share the
                                                    // unknown-error text.
                                                    switch (iPos_Result)
                                                    {
                                                        case "-1":
                                                            endUserMessage = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            endUserMessage = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            endUserMessage = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            endUserMessage = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            endUserMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            endUserMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            endUserMessage = "TimeOut";
                                                            break;
                                                        case "55":
                                                            endUserMessage = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            endUserMessage = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }
                                                    // The message is shown once, then break leaves the
                                                    // foreach, so later children are never examined.
                                                    XtraMessageBox.Show(endUserMessage);
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // This is the same flow as the plain sale, except that
                                            // Shenaseh is passed as the second argument exactly as
                                            // stored, without trimming.
                                            string s = this._IranKishPos_TCP.SaleWithPaymentId(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString(), byId.TheBankAccount_Pos.Shenaseh);
                                            XmlDocument xmlDocument2 = new XmlDocument();
                                            xmlDocument2.LoadXml(s);
                                            string iPos_Result = "";
                                            string endUserMessage = "";
                                            // The parsing loop and code table repeat the
                                            // plain-sale branch line for line. The same table
                                            // appears four times in this method, so a change to
                                            // one must be copied to all four.
                                            foreach (XmlNode xmlNode2 in xmlDocument2.DocumentElement.ChildNodes)
                                            {
                                                if (xmlNode2.Name == "RespCode")
                                                {
                                                    iPos_Result = xmlNode2.InnerText;
                                                    switch (iPos_Result)
                                                    {
                                                        case "-1":
                                                            endUserMessage = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            endUserMessage = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            endUserMessage = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            endUserMessage = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            endUserMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            endUserMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            endUserMessage = "TimeOut";
                                                            break;
                                                        case "55":
                                                            endUserMessage = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            endUserMessage = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }
                                                    XtraMessageBox.Show(endUserMessage);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shows only the exception message, with no caption or
                                        // icon, for any failure while initialising, selling or
                                        // parsing on the TCP path.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // Reached when ConnectionType is 1 but the trimmed IP is empty
                                    // or the port is zero.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else if (byId.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial path applies the same identity check as the TCP path:
                            // SerialNumber, AcceptorId and TerminalId must all be non-empty before
                            // the port is touched.
                            if (!(byId.TheBankAccount_Pos.SerialNumber != "") || !(byId.TheBankAccount_Pos.AcceptorId != "") || !(byId.TheBankAccount_Pos.TerminalId != ""))
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            try
                            {
                                // A new SerialIngenico is stored in _IranKishPos_Serial on each
                                // click.
                                this._IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                // Apart from the port name, every serial setting is fixed in code:
                                // the numbers 115200 and 8, one stop bit and no parity, then the
                                // same trailing 200 as the TCP path.
                                this._IranKishPos_Serial.InitiateService(byId.TheBankAccount_Pos.SerialNumber, byId.TheBankAccount_Pos.AcceptorId, byId.TheBankAccount_Pos.TerminalId, byId.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                // A Shenaseh that is blank after trimming selects Sale; otherwise
                                // SaleWithPaymentId is used, the same rule as on the TCP path.
                                if (byId.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                {
                                    string s = this._IranKishPos_Serial.Sale(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString());
                                    // The reply is parsed the same way as on the TCP path;
                                    // malformed XML throws into the serial catch below.
                                    XmlDocument xmlDocument3 = new XmlDocument();
                                    xmlDocument3.LoadXml(s);
                                    string iPos_Result = "";
                                    string endUserMessage = "";
                                    // The first RespCode child decides the message. A reply
                                    // without one shows nothing, and the table matches the TCP
                                    // copies.
                                    foreach (XmlNode xmlNode3 in xmlDocument3.DocumentElement.ChildNodes)
                                    {
                                        if (xmlNode3.Name == "RespCode")
                                        {
                                            iPos_Result = xmlNode3.InnerText;
                                            switch (iPos_Result)
                                            {
                                                case "-1":
                                                    endUserMessage = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                    break;
                                                case "-100":
                                                    endUserMessage = "تاریخ غیر معتبر\n\nInvalidDate";
                                                    break;
                                                case "-200":
                                                    endUserMessage = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                    break;
                                                case "-201":
                                                    endUserMessage = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                    break;
                                                case "-202":
                                                    endUserMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                    break;
                                                case "-203":
                                                    endUserMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                    break;
                                                case "-999":
                                                    endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                    break;
                                                case "-998":
                                                    endUserMessage = "TimeOut";
                                                    break;
                                                case "55":
                                                    endUserMessage = "رمز نامعتبر است";
                                                    break;
                                                case "00":
                                                    endUserMessage = "عملیات پوز با موفقیت انجام شد";
                                                    break;
                                                default:
                                                    endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                    break;
                                            }
                                            XtraMessageBox.Show(endUserMessage);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Payment-id sale over serial. Shenaseh is passed untrimmed,
                                    // and the amount is the rounded whole-number text.
                                    string s = this._IranKishPos_Serial.SaleWithPaymentId(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString(), byId.TheBankAccount_Pos.Shenaseh);
                                    XmlDocument xmlDocument4 = new XmlDocument();
                                    xmlDocument4.LoadXml(s);
                                    string iPos_Result = "";
                                    string endUserMessage = "";
                                    // Same single-RespCode scan as the other three copies: the
                                    // first matching child is shown and the loop breaks.
                                    foreach (XmlNode xmlNode4 in xmlDocument4.DocumentElement.ChildNodes)
                                    {
                                        if (xmlNode4.Name == "RespCode")
                                        {
                                            iPos_Result = xmlNode4.InnerText;
                                            switch (iPos_Result)
                                            {
                                                case "-1":
                                                    endUserMessage = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                    break;
                                                case "-100":
                                                    endUserMessage = "تاریخ غیر معتبر\n\nInvalidDate";
                                                    break;
                                                case "-200":
                                                    endUserMessage = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                    break;
                                                case "-201":
                                                    endUserMessage = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                    break;
                                                case "-202":
                                                    endUserMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                    break;
                                                case "-203":
                                                    endUserMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                    break;
                                                case "-999":
                                                    endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                    break;
                                                case "-998":
                                                    endUserMessage = "TimeOut";
                                                    break;
                                                case "55":
                                                    endUserMessage = "رمز نامعتبر است";
                                                    break;
                                                case "00":
                                                    endUserMessage = "عملیات پوز با موفقیت انجام شد";
                                                    break;
                                                default:
                                                    endUserMessage = "خطای تعریف نشده\n\nUnknownError";
                                                    break;
                                            }
                                            XtraMessageBox.Show(endUserMessage);
                                            break;
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Catches failures from opening the port, from the sale, or from
                                // XML parsing on the serial path, and shows the exception text.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // An empty ComPort with ConnectionType 0 gets the port prompt. The
                            // identity check has not run yet at this point.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (byId.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        // The POS_PC_v3 branch builds a Transaction from a Connection object.
                        // Debits_Goods_And_Service then blocks until it returns a Result, and only
                        // ReturnCode decides the message.
                        int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                        if (connectionType != 0)
                        {
                            if (connectionType == 1)
                            {
                                if (byId.TheBankAccount_Pos.LanIP.Trim() != "" && byId.TheBankAccount_Pos.LanPort != 0)
                                {
                                    // TCP settings: CommunicationType is the literal "TCP/IP" and
                                    // the port comes from the account. The IP is passed untrimmed,
                                    // although the check above trimmed it, and the socket receive
                                    // timeout is fixed at 180000.
                                    POS_PC_v3.Transaction transaction = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection
                                    {
                                        CommunicationType = "TCP/IP",
                                        POS_PORTtcp = byId.TheBankAccount_Pos.LanPort,
                                        POS_IP = byId.TheBankAccount_Pos.LanIP,
                                        POSPC_TCPCOMMU_SocketRecTimeout = 180000
                                    });
                                    // The Result created here is replaced by the call's return
                                    // value on the next line, so only the returned object is read.
                                    POS_PC_v3.Result result = new POS_PC_v3.Result();
                                    // The arguments are, in order: this machine's host name,
                                    // trimmed and lower-cased; the amount as whole-number text;
                                    // Shenaseh, passed even when empty; then two empty strings. No
                                    // try/catch surrounds this call, so an exception propagates
                                    // out of the click handler.
                                    result = transaction.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(),
                                        Convert.ToString(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)))), byId.TheBankAccount_Pos.Shenaseh, "", "");
                                    // ReturnCode 100 is the only success value. Any other code,
                                    // for example 101, is shown after an error-code label,
                                    // followed by a failed-transaction line.
                                    if (result.ReturnCode == 100)
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                        return;
                                    }
                                    XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                    return;
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            if (byId.TheBankAccount_Pos.ComPort != "")
                            {
                                // Serial settings: CommunicationType "SERIAL", the account's COM
                                // port name, a baud rate of 9600 and a read timeout of 180000.
                                POS_PC_v3.Transaction transaction2 = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection
                                {
                                    CommunicationType = "SERIAL",
                                    PC_PORT_Name = byId.TheBankAccount_Pos.ComPort,
                                    PC_PORT_BaudRate = 9600,
                                    PC_PORT_ReadTimeout = 180000
                                });
                                POS_PC_v3.Result result2 = new POS_PC_v3.Result();
                                // This is the same blocking call with the same arguments as the
                                // TCP path; only the connection object differs.
                                result2 = transaction2.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(),
                                    Convert.ToString(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)))), byId.TheBankAccount_Pos.Shenaseh, "", "");
                                // As on the TCP path, only ReturnCode 100 counts as success, and
                                // every other value is printed as an error code.
                                if (result2.ReturnCode == 100)
                                {
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                    return;
                                }
                                XtraMessageBox.Show(this, "کد خطا = " + result2.ReturnCode.ToString() + "\nتراکنش ناموفق");
                                return;
                            }
                            // Reached when ConnectionType is 0 and ComPort is empty.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else if (byId.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // The SSP1126 branch creates a new PcPosFactory on every click and wires
                        // its PosResultReceived event to _PcPosFactory_PosResultReceived, which
                        // receives the outcome. This method only starts the purchase.
                        this._PcPosFactory = new SSP1126.PcPos.BaseClasses.PcPosFactory();
                        this._PcPosFactory.PosResultReceived += this._PcPosFactory_PosResultReceived;
                        // The payment id stays null unless TerminalId has at least one character;
                        // in that case TerminalId itself is sent as the payment id. TerminalId
                        // must be non-null here, since its Length is read outside any try.
                        string ptspnPaymentID = null;
                        if (byId.TheBankAccount_Pos.TerminalId.Length > 0)
                        {
                            ptspnPaymentID = byId.TheBankAccount_Pos.TerminalId;
                        }
                        // The extra print data stays empty, and the print list below is a fixed
                        // XML string handed to PcStarterPurchase unchanged on both links.
                        string ptspExtraDataForPrint = "";
                        string iptspList = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                        // ConnectionType again selects LAN (1) or serial (0). Any other value
                        // leaves the new factory unused and shows nothing.
                        int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                        if (connectionType != 0)
                        {
                            if (connectionType == 1)
                            {
                                // Only the trimmed IP is checked; no port is read on this path,
                                // since PurchaseInitialization receives just the IP.
                                if (byId.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    try
                                    {
                                        // The media type is written to the form field before
                                        // PurchaseInitialization is called with an empty port and
                                        // the trimmed IP.
                                        this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.LAN;
                                        // A true return ends the click here without starting a
                                        // purchase; only false continues to PcStarterPurchase.
                                        if (this.PurchaseInitialization("", byId.TheBankAccount_Pos.LanIP.Trim()))
                                        {
                                            return;
                                        }
                                        SSP1126.PcPos.Infrastructure.PosResult posResult = new SSP1126.PcPos.Infrastructure.PosResult();
                                        string op = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                        // The arguments are the whole-number amount text, an empty
                                        // string, the fixed print list, another empty string, the
                                        // payment id (possibly null) and the empty extra print
                                        // data. They are followed by null, -1, null and -1L as
                                        // fixed trailing values.
                                        this._PcPosFactory.PcStarterPurchase(op, string.Empty, iptspList, "", ptspnPaymentID, ptspExtraDataForPrint, null, -1, null, -1L);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Shows the exception text for failures in
                                        // PurchaseInitialization or when starting the purchase
                                        // over LAN.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                        else if (byId.TheBankAccount_Pos.ComPort != "")
                        {
                            try
                            {
                                // On the serial setting, the media type is USB and the COM port
                                // name goes in as the first argument, with an empty IP.
                                this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.USB;
                                if (this.PurchaseInitialization(byId.TheBankAccount_Pos.ComPort, ""))
                                {
                                    return;
                                }
                                SSP1126.PcPos.Infrastructure.PosResult posResult2 = new SSP1126.PcPos.Infrastructure.PosResult();
                                string op2 = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                // This is the same purchase call as the LAN path; the result
                                // arrives through the same PosResultReceived handler.
                                this._PcPosFactory.PcStarterPurchase(op2, string.Empty, iptspList, "", ptspnPaymentID, ptspExtraDataForPrint, null, -1, null, -1L);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else
                    {
                        // flag only holds the result of each later name test and is overwritten at
                        // every level of the chain.
                        bool flag;
                        if (byId.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                        {
                            // In the Commander.POSManager branch only the serial link reaches the
                            // device. ConnectionType 1 shows the port prompt and does nothing
                            // more.
                            int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                            if (connectionType != 0)
                            {
                                if (connectionType == 1)
                                {
                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else if (byId.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {
                                    // POSManager.Instance is a single shared object. Init opens it
                                    // on the account's COM port with fixed "2400" and 60 settings,
                                    // and its bool result is kept in FANAVA_BoleanInit. Init runs
                                    // on every click, before Purchase.
                                    this.FANAVA_BoleanInit = Commander.POSManager.Instance.Init(byId.TheBankAccount_Pos.ComPort, "2400", 60);
                                    if (this.FANAVA_BoleanInit)
                                    {
                                        // The receipt is requested in two parts with the Arabic
                                        // code page, and the last Purchase argument is a fixed
                                        // false.
                                        PrintTypes printMode = PrintTypes.TwoPart;
                                        CodePages codePage = CodePages.Arabic;
                                        // Purchase blocks until the device replies. When Success
                                        // is false, no transaction info is read and only ErrorCode
                                        // is shown.
                                        Commander.Bean.ResponseBean posResult3 = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString(),
                                            "", new CodePages?(codePage), new PrintTypes?(printMode), new bool?(false));
                                        if (posResult3.Success)
                                        {
                                            // The outcome is decided by ReasonCode and ActionCode
                                            // pairs, checked in order with the first match
                                            // winning. Success needs "00", "01" and a 12-character
                                            // RRN. "00"/"00" with an RRN of any other length means
                                            // no connection to the centre. "00"/"00" with a
                                            // 12-character RRN matches neither, so unless a later
                                            // test fits it ends in the unknown-error text. A null
                                            // RRN throws on Length and is reported by the catch.
                                            if (posResult3.TransactionInfo.ReasonCode == "00" && posResult3.TransactionInfo.ActionCode == "01" && posResult3.TransactionInfo.RRN.Length == 12)
                                            {
                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                            }
                                            else if (posResult3.TransactionInfo.ReasonCode == "00" && posResult3.TransactionInfo.ActionCode == "00" && posResult3.TransactionInfo.RRN.Length != 12)
                                            {
                                                XtraMessageBox.Show(this, "عدم ارتباط با مرکز");
                                            }
                                            else if (posResult3.TransactionInfo.ReasonCode == "03" && posResult3.TransactionInfo.ActionCode == "00")
                                            {
                                                XtraMessageBox.Show(this, "تراکنش قبل از کشیدن کارت لغو گردید");
                                            }
                                            else if (posResult3.TransactionInfo.ReasonCode == "01" && posResult3.TransactionInfo.ActionCode == "00")
                                            {
                                                XtraMessageBox.Show(this, "تراکنش بعداز کشیدن کارت لغو گردید");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 227m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " ارسال تراکنش تکراری ");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 203m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " تاریخ انقضای کارت سپری شده است ");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 226m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " خطای امنیتی");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 234m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " کارت غیرفعال شده است");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 231m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 182m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " مبلغ تراکنش اصلاحیه نادرست است");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 224m && posResult3.TransactionInfo.ActionCode == "07")
                                            {
                                                XtraMessageBox.Show(this, " عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 208m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " مبلغ تراکنش بیش از حد مجاز می باشد");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 202m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " موجودی کافی نمی باشد");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 101m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, "رمز کارت نامعتبر است");
                                            }
                                            else if (this.ParseHexString(posResult3.TransactionInfo.ReasonCode) == 208m && posResult3.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, "مبلغ تراکنش بیش از حد مجاز است");
                                            }
                                            else
                                            {
                                                // Any combination not listed above, including an
                                                // unexpected ActionCode, falls through to this
                                                // generic unknown-error text.
                                                XtraMessageBox.Show(this, "خطای نامشخص");
                                            }
                                        }
                                        else
                                        {
                                            // Shown when the device reports failure; ErrorCode is
                                            // printed after a plain English label.
                                            XtraMessageBox.Show(this, "Error Code =" + posResult3.ErrorCode.ToString());
                                        }
                                    }
                                    else
                                    {
                                        // Init returned false, so no purchase is attempted and the
                                        // user is told to contact the system administrator about
                                        // the connection problem.
                                        XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // This catch covers Init, Purchase, every ParseHexString call
                                    // and the RRN length reads, and shows only the exception text.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            // In the PcPosDll branch only the LAN setting sends anything. The
                            // transaction runs asynchronously and its result arrives through
                            // OnPcPosResult.
                            flag = (byId.TheBankAccount_Pos.PosName.ToLower() == "sadad");
                            if (flag)
                            {
                                int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                                if (connectionType != 0)
                                {
                                    if (connectionType == 1)
                                    {
                                        if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                        {
                                            // A new PcPosBusiness replaces SedadPcPos on each
                                            // click. IP, port and amount are set as properties
                                            // before the transaction starts.
                                            this.SedadPcPos = new PcPosDll.PcPosBusiness();
                                            this.SedadPcPos.PcPosIp = byId.TheBankAccount_Pos.LanIP;
                                            this.SedadPcPos.PcPosPort = byId.TheBankAccount_Pos.LanPort;
                                            // The amount property takes the whole-number text from
                                            // the N0 round-trip, for example "1501" for 1500.6.
                                            string text = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                            this.SedadPcPos.Pc2PosAmount = text;
                                            // The retry and response timeouts are both
                                            // three-element arrays. All three retry values are
                                            // 5000. The first response value is 180000, and the
                                            // other two are 5000.
                                            this.SedadPcPos.PcPosRetryTimeOut = new int[]
                                            {
                                                5000,
                                                5000,
                                                5000
                                            };
                                            this.SedadPcPos.PcPosResponseTimeout = new int[]
                                            {
                                                180000,
                                                5000,
                                                5000
                                            };
                                            // PcPosSaleResult is attached to this fresh object
                                            // before AsyncPcPosTransaction, so it is the only
                                            // handler for this sale. The method returns without
                                            // waiting for the reply.
                                            this.SedadPcPos.OnPcPosResult += this.PcPosSaleResult;
                                            this.SedadPcPos.AsyncPcPosTransaction();
                                            return;
                                        }
                                        // Reached when ConnectionType is 1 but the port is zero or
                                        // the IP is empty.
                                        XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                else
                                {
                                    if (!(byId.TheBankAccount_Pos.ComPort != ""))
                                    {
                                        XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // The PosInterface branch makes a synchronous payment over LAN,
                                // and the result's ErrorCode decides the message.
                                flag = (byId.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht");
                                if (flag)
                                {
                                    int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                                    if (connectionType != 0)
                                    {
                                        if (connectionType == 1)
                                        {
                                            if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                            {
                                                // A new PCPos replaces AsanPardakhtPos on each
                                                // click.
                                                this.AsanPardakhtPos = new PosInterface.PCPos();
                                                // InitLAN is called inside the try, so its
                                                // exceptions are caught by the handler below.
                                                try
                                                {
                                                    this.AsanPardakhtPos.InitLAN(byId.TheBankAccount_Pos.LanIP, byId.TheBankAccount_Pos.LanPort);
                                                    string text = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                                    // DoSyncPayment blocks until the device answers. It
                                                    // receives the whole-number amount text, two empty
                                                    // strings and the current local time.
                                                    PosInterface.PaymentResult paymentResult = this.AsanPardakhtPos.DoSyncPayment(text, "", "", DateTime.Now);

                                                    // ErrorCode 0 is success. Any other code shows the
                                                    // result's ErrorMsg as the entire message text, with
                                                    // no caption.
                                                    if (paymentResult.ErrorCode == 0)
                                                    {
                                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(paymentResult.ErrorMsg);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    XtraMessageBox.Show(ex.Message);
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!(byId.TheBankAccount_Pos.ComPort != ""))
                                        {
                                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // The VPCPOS branch configures a clsCommunication for LAN or
                                    // serial. It then sends a clsMessage carrying a purchase
                                    // request synchronously and turns the integer status and
                                    // response codes into a single message.
                                    flag = (byId.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria");
                                    if (flag)
                                    {
                                        VPCPOS.clsCommunication clsCommunication = new VPCPOS.clsCommunication();
                                        int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                                        // A ConnectionType other than 0 or 1 skips both link setup
                                        // and prompts, yet still goes on to build and send the
                                        // request below.
                                        if (connectionType != 0)
                                        {
                                            if (connectionType == 1)
                                            {
                                                if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                                {
                                                    // ConnType 1 selects LAN, with the IP and port
                                                    // copied from the account.
                                                    clsCommunication.ConnType = 1;
                                                    clsCommunication.IPAddress = byId.TheBankAccount_Pos.LanIP;
                                                    clsCommunication.IPPort = byId.TheBankAccount_Pos.LanPort;
                                                }
                                                else
                                                {
                                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    return;
                                                }
                                            }
                                        }
                                        else if (byId.TheBankAccount_Pos.ComPort != "")
                                        {
                                            // ConnType 0 selects serial; the library takes a port
                                            // number here rather than the port name.
                                            clsCommunication.ConnType = 0;
                                            int num = 1;
                                            // The port number is the text after the first three
                                            // characters of ComPort, so "COM4" gives 4 and "COM12"
                                            // gives 12. TryParse sets num to 0 when parsing fails,
                                            // so "COMX" or "COM" gives 0 despite the initial 1. A
                                            // name shorter than three characters makes Substring
                                            // throw, and no try surrounds this.
                                            int.TryParse(byId.TheBankAccount_Pos.ComPort.Substring(3), out num);
                                            clsCommunication.PortNumber = num;
                                            // BaundRate is fixed at 115200 for serial.
                                            clsCommunication.BaundRate = 115200;
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            return;
                                        }
                                        // TimeOut 120 is set after the link branch, so it applies
                                        // to both links.
                                        clsCommunication.TimeOut = 120;
                                        VPCPOS.clsMessage clsMessage = new VPCPOS.clsMessage();
                                        // IsRecievingData is set to 0 before the request is built;
                                        // CancelTimeout is set to 60 further down. Both are fixed
                                        // values.
                                        clsMessage.IsRecievingData = 0;
                                        // The amount is kept as a whole decimal and turned back
                                        // into text for the request, for example 1500.6 becomes
                                        // 1501 and then "1501".
                                        decimal num4 = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
                                        // The request is a Purchase with bankId 1, the account's
                                        // TerminalId and the amount text. Every optional feature
                                        // flag is false and every optional text is empty.
                                        VPCPOS.clsrequests crequest = new VPCPOS.clsrequests
                                        {
                                            msgTyp = VPCPOS.clsMessage.MsgType.Purchase,
                                            bankId = 1,
                                            POSSerialEnable = false,
                                            POSSerialData = "",
                                            terminalID = byId.TheBankAccount_Pos.TerminalId,
                                            amount = num4.ToString(),
                                            printStr = "",
                                            billID = "",
                                            paymentID = "",
                                            spServiceID = "",
                                            MultiAccEnable = false,
                                            MultiAccData = "",
                                            MultiAccTableVer = false,
                                            MultiAccTableVerData = ""
                                        };
                                        clsMessage.CancelTimeout = 60;
                                        // The request is attached to the message before
                                        // SendMessage. SendMessage(1) blocks and returns an
                                        // integer status that drives everything below.
                                        clsMessage.crequest = crequest;
                                        int num5 = clsMessage.SendMessage(1);
                                        string text = "";
                                        // Status 0 means the device answered, so the app-level
                                        // code is read. "00" also needs SwitchResponseCode "00" to
                                        // count as success. "01", "05", "06" and "12" map to
                                        // connection error, user cancel, line busy and inactive
                                        // card. An unlisted app code leaves text empty, so an
                                        // empty message box appears.
                                        if (num5 == 0)
                                        {
                                            string text2 = clsMessage.cresponse.AppResponseCode;
                                            if (text2 == "00")
                                            {
                                                if (clsMessage.cresponse.SwitchResponseCode == "00")
                                                {
                                                    text = "تراکنش با موفقیت انجام شد";
                                                }
                                                else
                                                {
                                                    text = "خطای تعریف نشده";
                                                }
                                            }
                                            else if (text2 == "01")
                                            {
                                                text = "خطا در ارتباط";
                                            }
                                            else if (text2 == "05")
                                            {
                                                text = "عملیات توسط کاربر کنسل شد";
                                            }
                                            else if (text2 == "06")
                                            {
                                                text = "خط مشغول است";
                                            }
                                            else if (text2 == "12")
                                            {
                                                text = "کارت فعال نیست";
                                            }
                                        }
                                        else if (num5 == -1)
                                        {
                                            text = "دریافت انجام نشد";
                                        }
                                        else if (num5 == -5 || num5 == 11)
                                        {
                                            text = "خطای Time Out";
                                        }
                                        else if (num5 == 5)
                                        {
                                            text = "لغو توسط کاربر";
                                        }
                                        else if (num5 == 51)
                                        {
                                            text = "دستگاه پوز آماده عملیات نیست";
                                        }
                                        else if (num5 == 55)
                                        {
                                            text = "رمز نا معتبر";
                                        }
                                        else if (num5 == 57)
                                        {
                                            text = "عدم امکان انجام تراکنش در زمان جاری";
                                        }
                                        else if (num5 == 98)
                                        {
                                            string text2 = clsMessage.cresponse.SwitchResponseCode;
                                            if (text2 == "01")
                                            {
                                                text = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                            }
                                            else if (text2 == "05")
                                            {
                                                text = "از انجام تراکنش صرف نظر شد";
                                            }
                                            else if (text2 == "41")
                                            {
                                                text = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                            }
                                            else if (text2 == "43")
                                            {
                                                text = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                            }
                                            else if (text2 == "51")
                                            {
                                                text = "موجودی کافی نمیباشد";
                                            }
                                            else if (text2 == "54")
                                            {
                                                text = "تاریخ انقضای کارت سپری شده است";
                                            }
                                            else if (text2 == "55")
                                            {
                                                text = "رمز کارت نامعتبر است";
                                            }
                                            else if (text2 == "61")
                                            {
                                                text = "مبلغ تراکنش بیش از حد مجاز است";
                                            }
                                            else if (text2 == "78")
                                            {
                                                text = "کارت فعال نیست";
                                            }
                                            else if (text2 == "91")
                                            {
                                                text = "خرید مبلغ نامعتبر";
                                            }
                                        }
                                        else if (num5 == 99)
                                        {
                                            // Status 99 shares the undefined-error text with a
                                            // status-0 reply whose switch code is not "00".
                                            text = "خطای تعریف نشده";
                                        }
                                        else
                                        {
                                            text = string.Format("کد خطای  {0}", num5);
                                        }
                                        // Every outcome, success included, is shown with the Hand
                                        // icon and the caption passed as the second argument.
                                        XtraMessageBox.Show(text, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        // This branch builds a JSON command string and passes it
                                        // to sendToLan_Parsian or sendToSerialPort_Parsian;
                                        // handling of the reply is left to those methods.
                                        flag = (byId.TheBankAccount_Pos.PosName.ToLower() == "parsian");
                                        if (flag)
                                        {
                                            string text3 = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                            // The JSON is built by string concatenation, with the
                                            // amount inserted as a bare number. An amount of 1500
                                            // gives
                                            // {"cmd":10,"amount":1500,"service":"000000","sign":"899|40020"}.
                                            // The amount text comes from a whole decimal, so it
                                            // carries no separators.
                                            string text4 = "{\"cmd\":10,\"amount\":" + text3 + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                                            // As in the other branches, 1 selects LAN and 0
                                            // selects serial; any other value sends nothing and
                                            // shows nothing.
                                            int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                                            if (connectionType != 0)
                                            {
                                                if (connectionType == 1)
                                                {
                                                    if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                                    {
                                                        // For LAN, the payload comes first, followed by the
                                                        // IP and port.
                                                        this.sendToLan_Parsian(text4, byId.TheBankAccount_Pos.LanIP, byId.TheBankAccount_Pos.LanPort);
                                                        return;
                                                    }
                                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                            else if (byId.TheBankAccount_Pos.ComPort != "")
                                            {
                                                // For serial, the argument order is reversed: the
                                                // COM port name comes first, then the payload.
                                                this.sendToSerialPort_Parsian(byId.TheBankAccount_Pos.ComPort, text4);
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                            }
                                        }
                                        else
                                        {
                                            // The Intek.PcPosLibrary branch reuses the form-level
                                            // Parsian_PCPOS object instead of creating a new one.
                                            // It sets that object's properties for this sale and
                                            // calls send_transaction, and the reply comes back
                                            // through GetResponse to ResponseReady.
                                            flag = (byId.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin");
                                            if (flag)
                                            {
                                                // ParsianFinished is reset and both response text
                                                // boxes are cleared before anything is sent, so they
                                                // hold only this sale's reply. This happens even
                                                // when the connection settings below turn out to be
                                                // missing.
                                                this.ParsianFinished = false;
                                                this.Parsian_PCPOS.TerminalID = byId.TheBankAccount_Pos.TerminalId;
                                                this.txt_resp.Text = "";
                                                this.txt_raw_resp.Text = "";
                                                // Amount and TerminalID are set on the shared object
                                                // before the connection type is chosen, so both
                                                // links send the same values.
                                                this.Parsian_PCPOS.Amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue))).ToString();
                                                int connectionType = byId.TheBankAccount_Pos.ConnectionType;
                                                if (connectionType != 0)
                                                {
                                                    if (connectionType == 1)
                                                    {
                                                        if (byId.TheBankAccount_Pos.LanPort != 0 && byId.TheBankAccount_Pos.LanIP != "")
                                                        {
                                                            // LAN settings are written onto the shared object:
                                                            // connection type LAN, then IP and port from the
                                                            // account.
                                                            this.Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                                                            this.Parsian_PCPOS.Ip = byId.TheBankAccount_Pos.LanIP;
                                                            this.Parsian_PCPOS.Port = byId.TheBankAccount_Pos.LanPort;
                                                            try
                                                            {
                                                                // ResponseReady is attached before send_transaction
                                                                // so the response event is not missed. Any earlier
                                                                // subscription is removed first, so it runs once.
                                                                this.Parsian_PCPOS.GetResponse -= this.ResponseReady;
                                                                this.Parsian_PCPOS.GetResponse += this.ResponseReady;

                                                                // send_transaction starts the exchange. The catch
                                                                // shows any exception text, and the method returns
                                                                // after either outcome.
                                                                this.Parsian_PCPOS.send_transaction();
                                                                string message = this.Parsian_PCPOS.Request;
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                XtraMessageBox.Show(ex.Message);
                                                            }
                                                            return;
                                                        }
                                                        XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                    }
                                                }
                                                else
                                                {
                                                    if (byId.TheBankAccount_Pos.ComPort != "")
                                                    {
                                                        // Serial settings are written onto the shared
                                                        // object: connection type Serial and the account's
                                                        // COM port name.
                                                        this.Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Serial;
                                                        this.Parsian_PCPOS.ComPort = byId.TheBankAccount_Pos.ComPort;

                                                        try
                                                        {
                                                            // The handler is detached and reattached here as
                                                            // well, so the shared object keeps exactly one
                                                            // subscription however many sales run.
                                                            this.Parsian_PCPOS.GetResponse -= this.ResponseReady;
                                                            this.Parsian_PCPOS.GetResponse += this.ResponseReady;

                                                            // The serial send follows the same pattern as LAN;
                                                            // the reply is handled in ResponseReady, not here.
                                                            this.Parsian_PCPOS.send_transaction();

                                                            string message2 = this.Parsian_PCPOS.Request;
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            XtraMessageBox.Show(ex.Message);
                                                        }
                                                        return;
                                                    }
                                                    XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached when the account exists but IsOnline is false; the user is told that
                    // this bank account is not set to online mode.
                    XtraMessageBox.Show("کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
