/*
 * Sends a card sale amount from the cake order form to a bank card terminal and reports the
 * outcome in message boxes. The amount is read from textEdit_PosCake, and the bank account is
 * chosen in lookUpEdit_CartBankCake. The account's TheBankAccount_Pos record decides three things:
 * whether the terminal is online, which terminal library is used (matched on the lower-cased
 * PosName), and whether it is reached over a serial port (ConnectionType 0) or a network link
 * (ConnectionType 1). Several libraries finish the sale inside the call and show the result here.
 * Pasargad, Sadad, Pardakht Novin and Saman Kish start the transaction and hand the reply to event
 * handlers or form fields kept elsewhere in the class, so this method may return before the card
 * is processed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using System.IO.Ports;
using SSP1126.PcPos.Infrastructure;
using TosanProtocol.Enums;
using Commander.Bean;
using Commander;

namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Validates the amount and the bank account, loads the account's terminal settings, then
        /// walks an if/else chain on PosName and ConnectionType to reach exactly one terminal
        /// library. Each branch first checks that the settings it needs are filled in. A missing
        /// setting shows a warning and sends nothing. A PosName that matches none of the names
        /// below, or a ConnectionType other than 0 or 1, leaves the method without any message.
        /// Every amount sent is rebuilt from textEdit_PosCake inside its branch, not passed in.
        /// </summary>
        private void SendToPosCakeCart()
        {
            // ToAmount turns a null or cleared EditValue into 0, so an empty amount box is stopped
            // here as well.
            if (ToAmount(textEdit_PosCake.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "مبلغ کارت نباید صفر باشد");
                return;
            }
            // The account check comes after the amount check, so an empty amount is reported first
            // even when no account is selected either.
            if (lookUpEdit_CartBankCake.EditValue == null)
            {
                XtraMessageBox.Show(this, "لطفا نام حساب بانکی را مشخص نمایید");
                return;
            }
            // Convert.ToInt32 turns the lookup's EditValue into the account id. Every later branch
            // reads only the TheBankAccount_Pos part of the loaded record: IsOnline, PosName,
            // ConnectionType, ComPort, LanIP, LanPort, SerialNumber, AcceptorId, TerminalId and
            // Shenaseh.
            BankAccountsDATA _BankAccountsDATA = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBankCake.EditValue));
            // When the account is not marked online, nothing is sent to any terminal; control
            // drops to the final else at the bottom, which shows the "not set as online" warning.
            if (_BankAccountsDATA.TheBankAccount_Pos.IsOnline == true)
            {
                // PosName is lower-cased before each comparison, so "Pasargad" and "PASARGAD" both
                // select this branch. The same ToLower pattern is used for every terminal name in
                // the chain.
                if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")//بانک پاسارگاد
                {
                    // The previous Pasargad terminal object is disposed before anything else in
                    // this branch, so at most one instance is held between calls. This runs before
                    // the port settings are checked.
                    if (PasargadPos != null)
                        PasargadPos.Dispose();
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//اتصال سریال
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial constructor takes only the ComPort string. The LAN
                            // constructor further down takes the port number first and then the
                            // IP.
                            PasargadPos = new PcPosClassLibrary.PCPOS(_BankAccountsDATA.TheBankAccount_Pos.ComPort);// NEW COM PORT
                            // The handler is attached to the new instance only. The sale result
                            // comes back through PasargadPos_DataReceived rather than from Sale,
                            // so this method shows no result for Pasargad.
                            PasargadPos.DataRecieved += PasargadPos_DataReceived;
                            // Formatting with "{0:N0}" rounds to a whole number with group
                            // separators, and Convert.ToDecimal parses it back in the same
                            // culture. For example, 125000.6 becomes "125,001" and then 125001, so
                            // Sale receives the long 125001. The same round trip is repeated in
                            // every branch below.
                            decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                            PasargadPos.Sale(Convert.ToInt64(_p_));
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//اتصال لن
                    {
                        // Both a non-zero LanPort and a non-empty LanIP are required. Either one
                        // missing shows the combined IP-and-port warning.
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            PasargadPos = new PcPosClassLibrary.PCPOS(_BankAccountsDATA.TheBankAccount_Pos.LanPort, _BankAccountsDATA.TheBankAccount_Pos.LanIP);// NEW lan port
                            PasargadPos.DataRecieved += PasargadPos_DataReceived;
                            decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                            PasargadPos.Sale(Convert.ToInt64(_p_));
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")//ایران کیش
                {
                    // Iran Kish has no early dispose. A new serial or TCP library object is
                    // created on each call and kept in its own field.
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//اتصال سریال
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            // SerialNumber, AcceptorId and TerminalId must all be non-empty before
                            // the terminal is initiated. If any one is blank, the "complete the
                            // terminal details" warning at the else is shown.
                            if (_BankAccountsDATA.TheBankAccount_Pos.SerialNumber != "" &&
                                _BankAccountsDATA.TheBankAccount_Pos.AcceptorId != "" &&
                                _BankAccountsDATA.TheBankAccount_Pos.TerminalId != ""
                                )
                            {
                                try
                                {
                                    // InitiateService receives the three identifiers and the COM
                                    // port, then 115200 baud, 8 data bits, one stop bit and no
                                    // parity, followed by the value 200 as the library's last
                                    // argument.
                                    _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                    _IranKishPos_Serial.InitiateService(
                                                                _BankAccountsDATA.TheBankAccount_Pos.SerialNumber,
                                                                _BankAccountsDATA.TheBankAccount_Pos.AcceptorId,
                                                                _BankAccountsDATA.TheBankAccount_Pos.TerminalId,
                                                                _BankAccountsDATA.TheBankAccount_Pos.ComPort,
                                                                115200,
                                                                8,
                                                                Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                                                Kiccc.Ing.PcPos.SerialPortParity.None,
                                        200);
                                    // A blank Shenaseh (after Trim) selects a plain Sale. Any
                                    // other value is sent as the payment id through
                                    // SaleWithPaymentId. A null Shenaseh makes Trim throw inside
                                    // the try, so it is reported by the catch below.
                                    if (_BankAccountsDATA.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {
                                        decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                        // Sale takes the rounded amount as a decimal string, e.g.
                                        // "125001", and returns an XML string, which is parsed
                                        // here.
                                        String XmlRes = _IranKishPos_Serial.Sale(_p_.ToString());
                                        XmlDocument xdoc = new XmlDocument();
                                        xdoc.LoadXml(XmlRes);
                                        String code = "";
                                        string Message = "";
                                        // Only the direct children of the XML root are examined,
                                        // looking for an element named RespCode. If no such child
                                        // exists, no message is shown at all.
                                        foreach (XmlNode xNode in xdoc.DocumentElement.ChildNodes)
                                        {
                                            if (xNode.Name == "RespCode")
                                            {
                                                code = xNode.InnerText;
                                                // Maps the terminal's response code to a Persian
                                                // text. Most negative codes carry the library's
                                                // English code name after a blank line, "00" is the
                                                // success text, and "55" is the invalid-PIN text.
                                                // Any code not listed falls to default, which shows
                                                // the same text as "-999".
                                                switch (code)
                                                {
                                                    case "-1":
                                                        Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        Message = "TimeOut";
                                                        break;
                                                    case "55":
                                                        Message = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        Message = "عملیات پوز با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                // The message box shows without an owner window,
                                                // unlike the configuration warnings, which pass this
                                                // form.
                                                XtraMessageBox.Show(Message);
                                                // Stops at the first RespCode child, so a second
                                                // RespCode element would be ignored.
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                        // Same parsing as the plain sale above; only the call
                                        // differs, passing Shenaseh as the payment id.
                                        String XmlRes = _IranKishPos_Serial.SaleWithPaymentId(_p_.ToString(), _BankAccountsDATA.TheBankAccount_Pos.Shenaseh);
                                        XmlDocument xdoc = new XmlDocument();
                                        xdoc.LoadXml(XmlRes);
                                        String code = "";
                                        string Message = "";
                                        foreach (XmlNode xNode in xdoc.DocumentElement.ChildNodes)
                                        {
                                            if (xNode.Name == "RespCode")
                                            {
                                                code = xNode.InnerText;
                                                switch (code)
                                                {
                                                    case "-1":
                                                        Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        Message = "TimeOut";
                                                        break;
                                                    case "55":
                                                        Message = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        Message = "عملیات پوز با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(Message);
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Catches failures from InitiateService, from the sale call,
                                    // and from LoadXml on a malformed reply, and shows only the
                                    // exception text.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                // Reached when the COM port is set but one of SerialNumber,
                                // AcceptorId or TerminalId is empty.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//اتصال لن
                    {
                        // The IP is trimmed before the empty test, so an IP made only of spaces
                        // counts as missing. This check runs outside the try block below.
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "" &&
                            _BankAccountsDATA.TheBankAccount_Pos.LanPort != 0)
                        {
                            if (_BankAccountsDATA.TheBankAccount_Pos.SerialNumber != "" &&
                                _BankAccountsDATA.TheBankAccount_Pos.AcceptorId != "" &&
                                _BankAccountsDATA.TheBankAccount_Pos.TerminalId != ""
                                )
                            {
                                try
                                {
                                    // The TCP variant is initiated with the same three
                                    // identifiers, then the trimmed IP and LanPort in place of the
                                    // serial line settings, then the same trailing 200.
                                    _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
                                    _IranKishPos_TCP.InitiateService(
                                                                _BankAccountsDATA.TheBankAccount_Pos.SerialNumber,
                                                                _BankAccountsDATA.TheBankAccount_Pos.AcceptorId,
                                                                _BankAccountsDATA.TheBankAccount_Pos.TerminalId,
                                                                _BankAccountsDATA.TheBankAccount_Pos.LanIP.Trim(),
                                                                _BankAccountsDATA.TheBankAccount_Pos.LanPort,
                                        200);
                                    if (_BankAccountsDATA.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {
                                        decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                        // Response handling matches the serial Iran Kish branch.
                                        String XmlRes = _IranKishPos_TCP.Sale(_p_.ToString());
                                        XmlDocument xdoc = new XmlDocument();
                                        xdoc.LoadXml(XmlRes);
                                        String code = "";
                                        string Message = "";
                                        foreach (XmlNode xNode in xdoc.DocumentElement.ChildNodes)
                                        {
                                            if (xNode.Name == "RespCode")
                                            {
                                                code = xNode.InnerText;
                                                switch (code)
                                                {
                                                    case "-1":
                                                        Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        Message = "TimeOut";
                                                        break;
                                                    case "55":
                                                        Message = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        Message = "عملیات پوز با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(Message);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                        // Payment-id sale over TCP; the reply is parsed the same
                                        // way as in the serial branch.
                                        String XmlRes = _IranKishPos_TCP.SaleWithPaymentId(_p_.ToString(), _BankAccountsDATA.TheBankAccount_Pos.Shenaseh);
                                        XmlDocument xdoc = new XmlDocument();
                                        xdoc.LoadXml(XmlRes);
                                        String code = "";
                                        string Message = "";
                                        foreach (XmlNode xNode in xdoc.DocumentElement.ChildNodes)
                                        {
                                            if (xNode.Name == "RespCode")
                                            {
                                                code = xNode.InnerText;
                                                switch (code)
                                                {
                                                    case "-1":
                                                        Message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        Message = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        Message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        Message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        Message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        Message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        Message = "TimeOut";
                                                        break;
                                                    // The order of "00" and "55" differs from the other
                                                    // three switches, but the case labels are distinct,
                                                    // so the outcome is the same.
                                                    case "00":
                                                        Message = "عملیات پوز با موفقیت انجام شد";
                                                        break;
                                                    case "55":
                                                        Message = "رمز نامعتبر است";
                                                        break;
                                                    default:
                                                        Message = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(Message);
                                                break;
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Same catch scope as the serial branch: initiation, sale and
                                    // XML parsing.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mellat")//بانک ملت
                {
                    // The Mellat transaction object is created only once and then reused on later
                    // calls, unlike the other libraries, which are rebuilt each time.
                    if (MellatPos == null)
                        MellatPos = new POS_PC.Transaction();
                    // Starts as GeneralError, so a path that never calls the terminal keeps a
                    // non-success value.
                    POS_PC.Transaction.return_codes final_res = POS_PC.Transaction.return_codes.GeneralError;
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            // POSPC_CommunicationType is a setting on POS_PC.Globals, not on the
                            // transaction object, and it is written before the debit call. The LAN
                            // branch sets it to "TCP/IP", which its retry loop tests.
                            POS_PC.Globals.POSPC_CommunicationType = "SERIAL";
                            MellatPos.PC_PORT_Name = _BankAccountsDATA.TheBankAccount_Pos.ComPort;
                            // Serial settings for Mellat: 9600 baud and a read timeout value of
                            // 60000 on the port.
                            MellatPos.PC_PORT_BaudRate = 9600;
                            MellatPos.PC_PORT_ReadTimeout = 60000;
                            decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                            // The arguments are the rounded amount as text, Shenaseh, and an empty
                            // third string.
                            final_res = MellatPos.Debits_Goods_And_Service(Convert.ToString(_p_), _BankAccountsDATA.TheBankAccount_Pos.Shenaseh, "");
                            // A failed serial debit shows the return code's enum name and leaves
                            // the method. A success continues to the end of the method without any
                            // message from this branch.
                            if (final_res != POS_PC.Transaction.return_codes.Success)
                            {
                                XtraMessageBox.Show(final_res.ToString());
                                return;
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0)
                        {
                            // The LAN setup writes the port number as a string and a receive
                            // timeout of 60000 into the global settings. No IP is set in this
                            // branch.
                            POS_PC.Globals.POSPC_CommunicationType = "TCP/IP";
                            POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = _BankAccountsDATA.TheBankAccount_Pos.LanPort.ToString();
                            POS_PC.Globals.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
                            // Repeats the debit until it succeeds or IS_FATAL_ERROR reports the
                            // result as fatal, showing each failing code. Example: a non-fatal
                            // failure shows its name and retries; a later Success breaks out; a
                            // fatal code shows its name and ends the loop.
                            do
                            {
                                decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                final_res = MellatPos.Debits_Goods_And_Service(Convert.ToString(_p_), _BankAccountsDATA.TheBankAccount_Pos.Shenaseh, "");
                                if (final_res != POS_PC.Transaction.return_codes.Success)
                                {
                                    XtraMessageBox.Show(final_res.ToString());
                                }
                                else
                                    break;
                            }
                            while (POS_PC.Globals.POSPC_CommunicationType.ToUpper() == "TCP/IP" && MellatPos.IS_FATAL_ERROR(final_res) == false);
                            // After the loop, any result other than Success leaves the method; the
                            // failure has already been shown inside the loop.
                            if (final_res != POS_PC.Transaction.return_codes.Success)
                            {
                                return;
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "samankish")//سامان کیش
                {
                    // The TerminalId is passed as the card selection value when it is non-empty;
                    // otherwise null is passed.
                    string selCard = null;
                    if (_BankAccountsDATA.TheBankAccount_Pos.TerminalId.Length > 0)
                        selCard = _BankAccountsDATA.TheBankAccount_Pos.TerminalId;
                    string RawData = "";

                    // A fixed print-layout XML string, passed to the purchase call without change.
                    string shadowSettlementPrint = @"<?xml version=""1.0"" encoding=""utf-16""?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            try
                            {
                                // _mediaType is a form field. It is set before
                                // PurchaseInitialization, and the LAN branch sets Ethernet the
                                // same way.
                                _mediaType = MediaType.Serial;
                                // PurchaseInitialization receives the COM port here and the IP in
                                // the LAN branch, with an empty string for the other one. A true
                                // result makes the method return before any purchase is started.
                                if (PurchaseInitialization(_BankAccountsDATA.TheBankAccount_Pos.ComPort, string.Empty))
                                    return;
                                PosResult posResult = new PosResult();
                                decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                // Starts the purchase through _PcPosFactory with the rounded
                                // amount, the print XML, selCard and the empty RawData, plus null
                                // and -1 for the remaining arguments. No result is read back in
                                // this method.
                                _PcPosFactory.PcStarterPurchase(_p_.ToString(), string.Empty, shadowSettlementPrint, string.Empty, selCard, RawData, null, -1, null, -1);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        // For Saman Kish over LAN only the trimmed IP is required; LanPort is not
                        // checked or passed.
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "")
                        {
                            try
                            {
                                _mediaType = MediaType.Ethernet;
                                if (PurchaseInitialization(string.Empty, _BankAccountsDATA.TheBankAccount_Pos.LanIP.Trim()))
                                    return;
                                PosResult posResult = new PosResult();
                                decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                _PcPosFactory.PcStarterPurchase(_p_.ToString(), string.Empty, shadowSettlementPrint, string.Empty, selCard, RawData, null, -1, null, -1);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "fanava")//فناوا
                {
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {//تنظیمات پرینتر
                            try
                            {

                                // Initializes the shared POSManager instance with the COM port,
                                // the string "2400" and the value 60, and stores the outcome in
                                // the FANAVA_BoleanInit field. A false result skips the purchase
                                // and shows the contact-the-administrator text.
                                FANAVA_BoleanInit = Commander.POSManager.Instance.Init(_BankAccountsDATA.TheBankAccount_Pos.ComPort, "2400", 60);
                                if (FANAVA_BoleanInit == true)
                                {
                                    // The purchase is sent as free text using code page 1252; the
                                    // empty second argument and false are passed as given.
                                    TosanProtocol.Enums.PrintTypes _PrintTypes = TosanProtocol.Enums.PrintTypes.FreeText;
                                    TosanProtocol.Enums.CodePages _CodePages = TosanProtocol.Enums.CodePages.Cp1252;
                                    decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                    Commander.Bean.ResponseBean rb = Commander.POSManager.Instance.Purchase(_p_.ToString(), "", _CodePages, _PrintTypes, false);
                                    // rb.Success only means a response was received. The sale
                                    // outcome is read from ReasonCode, ActionCode and RRN below,
                                    // and an unsuccessful response shows only its ErrorCode.
                                    if (rb.Success)
                                    {
                                        // Success requires ReasonCode "00", ActionCode "01" and an
                                        // RRN of exactly 12 characters. ReasonCode and ActionCode
                                        // both "00" with an RRN of another length is reported as
                                        // no connection to the center.
                                        if (rb.TransactionInfo.ReasonCode == "00" && rb.TransactionInfo.ActionCode == "01" && rb.TransactionInfo.RRN.Length == 12)
                                        {
                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        if (rb.TransactionInfo.ReasonCode == "00" && rb.TransactionInfo.ActionCode == "00" && rb.TransactionInfo.RRN.Length != 12)
                                        {
                                            XtraMessageBox.Show(this, "عدم ارتباط با مرکز");
                                        }
                                        else
                                        if (rb.TransactionInfo.ReasonCode == "03" && rb.TransactionInfo.ActionCode == "00")
                                        {
                                            XtraMessageBox.Show(this, "تراکنش قبل از کشیدن کارت لغو گردید");
                                        }
                                        else
                                        if (rb.TransactionInfo.ReasonCode == "01" && rb.TransactionInfo.ActionCode == "00")
                                        {
                                            XtraMessageBox.Show(this, "تراکنش بعداز کشیدن کارت لغو گردید");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 227 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " ارسال تراکنش تکراری ");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 203 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " تاریخ انقضای کارت سپری شده است ");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 226 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " خطای امنیتی");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 234 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " کارت غیرفعال شده است");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 231 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 182 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " مبلغ تراکنش اصلاحیه نادرست است");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 224 && rb.TransactionInfo.ActionCode == "07")
                                        {
                                            XtraMessageBox.Show(this, " عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 208 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " مبلغ تراکنش بیش از حد مجاز می باشد");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 202 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, " موجودی کافی نمی باشد");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 101 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, "رمز کارت نامعتبر است");
                                        }
                                        else
                                        if (ParseHexString(rb.TransactionInfo.ReasonCode) == 208 && rb.TransactionInfo.ActionCode == "04")
                                        {
                                            XtraMessageBox.Show(this, "مبلغ تراکنش بیش از حد مجاز است");
                                        }
                                        else
                                        {
                                            // Any combination not matched above gets the generic
                                            // unknown-error text.
                                            XtraMessageBox.Show(this, "خطای نامشخص");
                                        }
                                    }
                                    else
                                    {
                                        // Shown when rb.Success is false; only the numeric
                                        // ErrorCode is reported.
                                        XtraMessageBox.Show(this, "Error Code =" + rb.ErrorCode.ToString());
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                }

                            }
                            catch (Exception ex)
                            {
                                // Covers exceptions from Init, Purchase and reading the response
                                // fields.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        // The Fanava branch has no LAN path; choosing ConnectionType 1 shows the
                        // port warning without contacting the terminal.
                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "sadad")//سداد
                {
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {

                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        // Sadad over LAN needs both a non-zero port and a non-empty IP.
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            // A new Sadad business object is created on each call, replacing the
                            // field, and it is configured through properties before the
                            // transaction is started.
                            SedadPcPos = new PcPosDll.PcPosBusiness();
                            SedadPcPos.PcPosIp = _BankAccountsDATA.TheBankAccount_Pos.LanIP;
                            SedadPcPos.PcPosPort = _BankAccountsDATA.TheBankAccount_Pos.LanPort;
                            // The amount is rounded as elsewhere and handed over as a string, e.g.
                            // "125001".
                            decimal _pcPrice = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                            SedadPcPos.Pc2PosAmount = Convert.ToString(_pcPrice);
                            // Each timeout setting is an array of three values, with 5000 in every
                            // retry slot. The first response slot is 180000 and the other two are
                            // 5000.
                            SedadPcPos.PcPosRetryTimeOut = new int[3] { 5000, 5000, 5000 };
                            SedadPcPos.PcPosResponseTimeout = new int[3] { 180000, 5000, 5000 };
                            // The handler is attached to the new instance just before
                            // AsyncPcPosTransaction. The sale outcome is delivered to
                            // PcPosSaleResult, so nothing is shown here.
                            SedadPcPos.OnPcPosResult += PcPosSaleResult;
                            SedadPcPos.AsyncPcPosTransaction();
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")//آسان پرداخت
                {
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {

                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            // A new Asan Pardakht object is created and InitLAN is called with the
                            // IP and port. InitLAN runs outside the try, so only the payment call
                            // below is covered by the catch.
                            AsanPardakhtPos = new PosInterface.PCPos();
                            AsanPardakhtPos.InitLAN(_BankAccountsDATA.TheBankAccount_Pos.LanIP,
                                _BankAccountsDATA.TheBankAccount_Pos.LanPort);
                            try
                            {
                                decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                                // DoSyncPayment is blocking and returns the result directly. It is
                                // given the rounded amount, two empty strings and the current
                                // local time, matching the order in the trailing comment.
                                PosInterface.PaymentResult result = AsanPardakhtPos.DoSyncPayment(Convert.ToString(_p_),
                                    "", "", System.DateTime.Now);//1: salePrice , 2: النگ رقمی , 3: لاتین , 4: وقت
                                // ErrorCode 0 is the only success case. Any other code shows the
                                // library's ErrorMsg.
                                if (result.ErrorCode == 0)
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                else
                                    XtraMessageBox.Show(result.ErrorMsg);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")//مبنا کارت آریا
                {
                    // The Mabna Card Aria connection settings are filled by the branches below.
                    // The message built afterwards is sent in every case except a missing COM
                    // port or a missing LAN IP or port, which return early.
                    VPCPOS.clsCommunication comSet = new VPCPOS.clsCommunication();
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            comSet.ConnType = 0;//COM Port
                            int ComIndex = 1;
                            // The number after the first three characters of ComPort is used as
                            // the port number. For example, "COM3" gives Substring "3" and
                            // PortNumber 3. A suffix that is not a number gives 0, because
                            // TryParse writes 0 to its out value when it fails. A ComPort shorter
                            // than three characters makes Substring throw, and nothing here
                            // catches it.
                            int.TryParse(_BankAccountsDATA.TheBankAccount_Pos.ComPort.Substring(3), out ComIndex);
                            comSet.PortNumber = ComIndex;
                            // The serial rate for Mabna Card Aria is 115200. The TCP branch sets
                            // the IP and port instead and leaves the rate unset.
                            comSet.BaundRate = 115200;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            comSet.ConnType = 1;//TCPIP
                            comSet.IPAddress = _BankAccountsDATA.TheBankAccount_Pos.LanIP;
                            comSet.IPPort = _BankAccountsDATA.TheBankAccount_Pos.LanPort;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    // The connection timeout of 120 is set after either branch, so it applies to
                    // both serial and TCP.
                    comSet.TimeOut = 120;
                    VPCPOS.clsMessage myFirstMessage = new VPCPOS.clsMessage();
                    // IsRecievingData is set to 0 on the message before the request is filled in.
                    myFirstMessage.IsRecievingData = 0;
                    decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                    VPCPOS.clsrequests req = new VPCPOS.clsrequests();
                    // A transaction request for bank id 1 carrying only the terminal id and the
                    // amount. Every optional feature flag is false, and its data string is empty.
                    req.msgTyp = VPCPOS.clsMessage.MsgType.TRX_REQUEST;
                    req.bankId = 1;
                    req.POSSerialEnable = false;
                    req.POSSerialData = "";
                    req.terminalID = _BankAccountsDATA.TheBankAccount_Pos.TerminalId;
                    req.amount = _p_.ToString();
                    req.printStr = "";
                    req.billID = "";
                    req.paymentID = "";
                    req.spServiceID = "";
                    req.MultiAccEnable = false;
                    req.MultiAccData = "";
                    req.MultiAccTableVer = false;
                    req.MultiAccTableVerData = "";
                    // CancelTimeout 60 is set on the message, separate from the connection's
                    // TimeOut of 120.
                    myFirstMessage.CancelTimeout = 60;
                    myFirstMessage.crequest = req;
                    // SendMessage(1) returns 0 when a response was received. In that case the
                    // outcome is read from cresponse; any other return value is itself the error
                    // code, handled in the else branch.
                    int ret = myFirstMessage.SendMessage(1);
                    string MessageSale = "";
                    if (ret == 0)
                    {
                        // AppResponseCode "00" counts as success only when SwitchResponseCode is
                        // also "00"; otherwise the undefined-error text is used. Codes not listed
                        // leave MessageSale empty.
                        switch (myFirstMessage.cresponse.AppResponseCode)
                        {
                            case "00":
                                if (myFirstMessage.cresponse.SwitchResponseCode == "00")
                                    MessageSale = "تراکنش با موفقیت انجام شد";
                                else
                                    MessageSale = "خطای تعریف نشده";
                                break;
                            case "01":
                                MessageSale = "خطا در ارتباط";
                                break;
                            case "05":
                                MessageSale = "عملیات توسط کاربر کنسل شد";
                                break;
                            case "06":
                                MessageSale = "خط مشغول است";
                                break;
                            case "12":
                                MessageSale = "کارت فعال نیست";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // Non-zero returns map to fixed texts. For example, 11 and -5 both give
                        // the timeout text, 5 gives cancelled by user, and 51 gives terminal not
                        // ready.
                        switch (ret)
                        {
                            case 11:
                            case -5:
                                MessageSale = "خطای Time Out";
                                break;
                            case -1:
                                MessageSale = "دریافت انجام نشد";
                                break;
                            case 5:
                                MessageSale = "لغو توسط کاربر";
                                break;
                            case 51:
                                MessageSale = "دستگاه پوز آماده عملیات نیست";
                                break;
                            case 55:
                                MessageSale = "رمز نا معتبر";
                                break;
                            case 57:
                                MessageSale = "عدم امکان انجام تراکنش در زمان جاری";
                                break;
                            // For return 98, the text comes from the bank switch's
                            // SwitchResponseCode instead. For example, "51" gives insufficient
                            // balance and "55" gives invalid PIN. Unlisted switch codes leave
                            // MessageSale empty.
                            case 98://در تراکنش خرید: پیام اجرای تراکنش به بانک مربوط به کارت
                                switch (myFirstMessage.cresponse.SwitchResponseCode)
                                {
                                    case "01":
                                        MessageSale = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                        break;
                                    case "05":
                                        MessageSale = "از انجام تراکنش صرف نظر شد";
                                        break;
                                    case "41":
                                        MessageSale = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                        break;
                                    case "43":
                                        MessageSale = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                        break;
                                    case "51":
                                        MessageSale = "موجودی کافی نمیباشد";
                                        break;
                                    case "54":
                                        MessageSale = "تاریخ انقضای کارت سپری شده است";
                                        break;
                                    case "55":
                                        MessageSale = "رمز کارت نامعتبر است";
                                        break;
                                    case "61":
                                        MessageSale = "مبلغ تراکنش بیش از حد مجاز است";
                                        break;
                                    case "78":
                                        MessageSale = "کارت فعال نیست";
                                        break;
                                    case "91":
                                        MessageSale = "خرید مبلغ نامعتبر";
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case 99:
                                MessageSale = "خطای تعریف نشده";
                                break;
                            default:
                                // Any other return value is shown with the number itself, e.g. ret
                                // 7 produces the error-code text followed by 7.
                                MessageSale = String.Format("کد خطای  {0}", ret);
                                break;
                        }
                    }
                    // A single message box reports every Mabna Card Aria outcome, including
                    // success and an empty MessageSale, with the Error icon and no owner window.
                    XtraMessageBox.Show(MessageSale, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "parsian")//پارسیان
                {
                    // The rounded amount has no fraction, so ToString gives a bare integer such as
                    // "125001". This keeps the value a plain number once it is concatenated into
                    // the request.
                    decimal _pszAmount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                    string szAmount = _pszAmount.ToString();
                    // The request is a JSON text built by string concatenation: command 10, the
                    // amount, a service field of "000000" and a fixed sign value. The serial and
                    // LAN senders below receive this same string.
                    string req = "{\"cmd\":10,\"amount\":" + szAmount + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            // The whole exchange, including any result message, happens inside
                            // sendToSerialPort_Parsian; this method passes only the port and the
                            // request.
                            sendToSerialPort_Parsian(_BankAccountsDATA.TheBankAccount_Pos.ComPort, req);
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            // For LAN the request comes first, then the IP and port, which is the
                            // reverse of the serial helper's argument order.
                            sendToLan_Parsian(req, _BankAccountsDATA.TheBankAccount_Pos.LanIP, _BankAccountsDATA.TheBankAccount_Pos.LanPort);
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (_BankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")//پارسیان پرداخت نوین
                {
                    // ParsianFinished is a form field reset before each Pardakht Novin sale.
                    ParsianFinished = false;
                    // The terminal id and amount are set on the shared Parsian_PCPOS object before
                    // the connection type is checked, so they are set even when the port settings
                    // turn out to be missing.
                    Parsian_PCPOS.TerminalID = _BankAccountsDATA.TheBankAccount_Pos.TerminalId;
                    // Clear old text
                    txt_resp.Text = "";
                    // Both response boxes are emptied so that text from an earlier sale is not
                    // shown alongside the new one.
                    txt_raw_resp.Text = "";
                    decimal _p_ = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_PosCake.EditValue)));
                    Parsian_PCPOS.Amount = _p_.ToString();
                    if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 0)//serial
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial path sets the connection type and COM port on the shared
                            // object; the TCP path further down sets the IP and port instead.
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.SERIAL;
                            Parsian_PCPOS.ComPort = _BankAccountsDATA.TheBankAccount_Pos.ComPort;    // port Of Pos
                            try
                            {
                                // Removing ResponseReady before adding it keeps exactly one
                                // subscription on the shared Parsian_PCPOS object, even after many
                                // sales.
                                Parsian_PCPOS.GetResponse -= ResponseReady;
                                Parsian_PCPOS.GetResponse += ResponseReady;
                                // The result arrives through ResponseReady, not here. The Request
                                // value read next is stored in a local and not used further in
                                // this method.
                                Parsian_PCPOS.send_transaction();
                                string sResult = Parsian_PCPOS.Request;
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                    else if (_BankAccountsDATA.TheBankAccount_Pos.ConnectionType == 1)//lan
                    {
                        if (_BankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && _BankAccountsDATA.TheBankAccount_Pos.LanIP != "")
                        {
                            // Same sequence as the serial path, but with TCP, the LAN IP and the
                            // LAN port set on the shared object.
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.TCP;
                            Parsian_PCPOS.Ip = _BankAccountsDATA.TheBankAccount_Pos.LanIP;
                            Parsian_PCPOS.Port = _BankAccountsDATA.TheBankAccount_Pos.LanPort;    // port Of Pos
                            try
                            {
                                Parsian_PCPOS.GetResponse -= ResponseReady;
                                Parsian_PCPOS.GetResponse += ResponseReady;
                                Parsian_PCPOS.send_transaction();
                                string sResult = Parsian_PCPOS.Request;
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
                XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
