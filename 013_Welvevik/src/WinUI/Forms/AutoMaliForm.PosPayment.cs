/*
 * Charges the amount typed into textEdit_Pos on the card terminal of the bank account picked in
 * lookUpEdit_Pos, and reports the outcome in message boxes. SendToPos loads that account and
 * requires it to be marked online. It then branches on the lower-cased PosName to one terminal
 * library, and on ConnectionType, where 0 takes a serial port and 1 an IP address. Each branch
 * checks its settings, rounds the amount to a whole number, starts the sale, and either decodes
 * the reply itself or leaves that to a handler at the end of the file that passes it to
 * PcPosCommon. Terminal objects are kept in form fields, so each call replaces or reconfigures
 * what the previous call left there.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using PosInterface;
using NewDLL;
using PcPosClassLibrary;
using Welvevik.MODEL.DATA;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;
using POS_PC;
using SadrPosScale;
using POS_PC_v3;
using Commander;
using DevExpress.XtraEditors.DXErrorProvider;
using SolriVel;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Welvevik.WinUI.Forms
{
    public partial class AutoMaliForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Runs one terminal sale and returns nothing; every result, success or failure, reaches
        /// the user only as a message box. The work is one long if/else-if chain keyed on the
        /// PosName of the selected account's terminal settings, with a switch on ConnectionType
        /// inside each key. A PosName that matches none of the keys, or a ConnectionType other than
        /// 0 or 1, ends the method without a message. The branches keyed "pasargad", "samankish",
        /// "sadad" and "pardakhtnovin" return before the terminal answers, and their replies are
        /// shown later by the handlers at the bottom of the file.
        /// </summary>
        private void SendToPos()
        {

            // Both an amount above zero and a selected account are required before any terminal is
            // contacted. A null EditValue converts to 0, so an empty amount box also fails this
            // check. When either part fails, the else branch at the end of the method shows the
            // matching prompt instead.
            if (((Convert.ToInt64(textEdit_Pos.EditValue) > 0)) && (lookUpEdit_Pos.EditValue != null))
            {
                // The account id comes from the lookup's EditValue. TheBankAccount_Pos on the
                // loaded entity holds every terminal setting the branches below read: the name,
                // the connection type, the COM port, the IP and port, and the terminal, acceptor,
                // serial and payment id values.
                BankAccountsDATA entity = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_Pos.EditValue));
                // Only accounts flagged IsOnline are sent to a terminal; any other account gets
                // the warning in the final else of this block, and no device is touched.
                if (entity.TheBankAccount_Pos.IsOnline)
                {
                    // PosName is lower-cased before each comparison, so the stored name can use
                    // any letter case, for example "Pasargad" or "PASARGAD". The first key that
                    // matches decides which library is used, and no other branch runs.
                    if (entity.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                    {
                        // The terminal object left by an earlier call is disposed before the field
                        // is pointed at a new one, so only the newest instance stays in use. The
                        // field is not cleared to null, so after an unmatched ConnectionType it
                        // still refers to the disposed object.
                        if (PasargadPos != null)
                            PasargadPos.Dispose();
                        // ConnectionType 0 builds the terminal on the configured COM port and 1
                        // builds it on the LAN IP and port. The same numbering is used by every
                        // other terminal key below.
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                // An empty ComPort means the serial link is not configured, so a
                                // warning pointing to the bank account settings is shown and no
                                // sale is started.
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {

                                    // Creating the terminal with the port name alone selects the
                                    // serial constructor; the network case below passes the port
                                    // number and the IP instead.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(entity.TheBankAccount_Pos.ComPort);
                                    // The handler is attached before Sale so the terminal's reply
                                    // is delivered to PasargadPos_DataReceived, which shows it
                                    // through PcPosCommon and then detaches itself from this
                                    // instance.
                                    PasargadPos.DataRecieved +=new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    // Formatting with N0 rounds to a whole number and adds group
                                    // separators, and Convert.ToDecimal reads the separators back
                                    // under the same culture. For example, 12345.6 becomes
                                    // "12,346" and then 12346. Every branch below uses this same
                                    // step, so no terminal is sent a fractional amount.
                                    decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // Sale takes the rounded amount as a long, so 12346 is passed
                                    // as 12346, and the reply arrives later through DataRecieved
                                    // instead of being returned here.
                                    PasargadPos.Sale(Convert.ToInt64(_number));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                // A network terminal needs both a nonzero LanPort and a non-empty
                                // LanIP; when either is missing, the warning asks for both the IP
                                // and the port.
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The network constructor takes the port first and the IP
                                    // second; handler subscription and the sale then follow the
                                    // same order as in the serial case.
                                    PasargadPos = new PcPosClassLibrary.PCPOS(entity.TheBankAccount_Pos.LanPort, entity.TheBankAccount_Pos.LanIP);
                                    PasargadPos.DataRecieved +=new DataRecievedEventHandler(PasargadPos_DataReceived);
                                    decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    PasargadPos.Sale(Convert.ToInt64(_number));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }
                                break;
                                #endregion
                        }

                    }
                    #region پوز ایران کیش
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                    {
                        // This key has no Dispose step; each case assigns a new library object to
                        // its own field, _IranKishPos_Serial for serial and _IranKishPos_TCP for
                        // network.
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                // The serial port is checked first, and the three identifiers on
                                // the next line only after it, so a missing port is reported
                                // before missing ids.
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    // SerialNumber, AcceptorId and TerminalId are all passed to
                                    // InitiateService, so each one must be non-empty; if any is
                                    // blank, the else branch shows the incomplete-settings warning
                                    // and returns.
                                    if ((entity.TheBankAccount_Pos.SerialNumber != "") && (entity.TheBankAccount_Pos.AcceptorId != "") && (entity.TheBankAccount_Pos.TerminalId != ""))
                                    {
                                        try
                                        {
                                            // A new serial client is created on every sale and
                                            // stored in the field, replacing any client from an
                                            // earlier call.
                                            _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                            // The serial line is opened at 115200 baud with 8 data
                                            // bits, one stop bit and no parity; the last argument,
                                            // 200, is passed to the library as is.
                                            _IranKishPos_Serial.InitiateService(entity.TheBankAccount_Pos.SerialNumber, entity.TheBankAccount_Pos.AcceptorId, entity.TheBankAccount_Pos.TerminalId, entity.TheBankAccount_Pos.ComPort,
                                                                                115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
                                            
                                            // A blank Shenaseh selects a plain Sale; a non-blank
                                            // value is sent through SaleWithPaymentId in the else
                                            // branch so the terminal records it with the payment.
                                            // Trim means a value of only spaces counts as blank.
                                            if (entity.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // Sale takes the amount as text; the rounded decimal
                                                // 12346 becomes "12346". The call returns the
                                                // terminal's answer as an XML string, which is
                                                // parsed below.
                                                string response = _IranKishPos_Serial.Sale(_number.ToString());


                                                XmlDocument doc = new XmlDocument();
                                                // LoadXml throws on a reply that is not well-formed
                                                // XML; that exception is caught by the catch below
                                                // and its text shown to the user.
                                                doc.LoadXml(response);
                                                string respCode = "";
                                                string msg = "";

                                                // Only the direct children of the root element are
                                                // searched, and the loop stops at the first node
                                                // named RespCode. If the reply has no such node, no
                                                // message appears at all.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        respCode = node.InnerText;
                                                        // Each known response code maps to a fixed text;
                                                        // "00" is the only success text. "-999" and any code
                                                        // not listed share the same unknown-error text, so
                                                        // for example a code of "12" appears as unknown.
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans"; ;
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
                                                                msg = "TimeOut"; //  Canceled for delay to execute, or for Passing time 
                                                                break;
                                                            case "55":
                                                                msg = "رمز نامعتبر است";
                                                                break;
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        // The message is shown without an owner window,
                                                        // unlike the warnings in this method that pass this.
                                                        XtraMessageBox.Show(msg);
                                                        // The break leaves the foreach once the first
                                                        // RespCode has been handled, so a second RespCode
                                                        // node in the same reply is never read.
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // SaleWithPaymentId sends the amount together with
                                                // the account's Shenaseh; the XML reply is read
                                                // exactly as in the plain Sale case above.
                                                string response = _IranKishPos_Serial.SaleWithPaymentId(_number.ToString(),
                                                        entity.TheBankAccount_Pos.Shenaseh);

                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(response);
                                                
                                                string respCode = "";
                                                string msg = "";

                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        respCode = node.InnerText;
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans"; ;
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
                                                                msg = "TimeOut"; //  Canceled for delay to execute, or for Passing time 
                                                                break;
                                                            case "55":
                                                                msg = "رمز نامعتبر است";
                                                                break;
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        XtraMessageBox.Show(msg);
                                                        break;
                                                    }
                                                }

                                                

                                            }

                                        }
                                        catch (Exception exp)
                                        {
                                            // Any exception from starting the service, running the
                                            // sale or parsing the reply ends up here; only its
                                            // Message is shown, and SendToPos then finishes
                                            // normally.
                                            XtraMessageBox.Show(exp.Message);
                                            
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        // The return ends SendToPos at once; the break after the
                                        // if/else would have the same effect, because nothing
                                        // follows the branch chain in this method.
                                        return;
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                // For the network case LanIP is trimmed before the empty check, so
                                // an address of only spaces counts as missing; the trimmed value
                                // is also what InitiateService receives.
                                if ((entity.TheBankAccount_Pos.LanIP.Trim() != "") && (entity.TheBankAccount_Pos.LanPort != 0))
                                {
                                    if ((entity.TheBankAccount_Pos.SerialNumber != "") && (entity.TheBankAccount_Pos.AcceptorId != "") && (entity.TheBankAccount_Pos.TerminalId != ""))
                                    {
                                        try
                                        {
                                            // A new TCP client replaces the field on every sale,
                                            // in the same way the serial client does above.
                                            _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
                                            // Unlike the serial call, no line settings are passed,
                                            // only the three ids, the trimmed IP, the port and the
                                            // same trailing 200.
                                            _IranKishPos_TCP.InitiateService(entity.TheBankAccount_Pos.SerialNumber, entity.TheBankAccount_Pos.AcceptorId, entity.TheBankAccount_Pos.TerminalId, entity.TheBankAccount_Pos.LanIP.Trim(), entity.TheBankAccount_Pos.LanPort, 200);
                                            
                                            // From here on the network case repeats the serial
                                            // logic: a blank Shenaseh means a plain Sale,
                                            // otherwise SaleWithPaymentId, and the first RespCode
                                            // in the XML reply chooses the message.
                                            if (entity.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                            {
                                                decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                string response = _IranKishPos_TCP.Sale(_number.ToString());

                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(response);
                                                string respCode = "";
                                                string msg = "";

                                                // Only the first RespCode child of the root is
                                                // decoded; a reply without one shows nothing.
                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        respCode = node.InnerText;
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans"; ;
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
                                                                msg = "TimeOut"; //  Canceled for delay to execute, or for Passing time 
                                                                break;
                                                            case "55":
                                                                msg = "رمز نامعتبر است";
                                                                break;
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        XtraMessageBox.Show(msg);
                                                        break;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                                // The payment id is sent the same way as in the
                                                // serial SaleWithPaymentId call.
                                                string response = _IranKishPos_TCP.SaleWithPaymentId(_number.ToString(),
                                                        entity.TheBankAccount_Pos.Shenaseh);

                                                XmlDocument doc = new XmlDocument();
                                                doc.LoadXml(response);

                                                string respCode = "";
                                                string msg = "";

                                                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                                                {
                                                    if (node.Name == "RespCode")
                                                    {
                                                        respCode = node.InnerText;
                                                        switch (respCode)
                                                        {
                                                            case "-1":
                                                                msg = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans"; ;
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
                                                                msg = "TimeOut"; //  Canceled for delay to execute, or for Passing time 
                                                                break;
                                                            case "55":
                                                                msg = "رمز نامعتبر است";
                                                                break;
                                                            case "00":
                                                                msg = "عملیات پوز با موفقیت انجام شد";
                                                                break;
                                                            default:
                                                                msg = "خطای تعریف نشده\n\nUnknownError";
                                                                break;
                                                        }
                                                        XtraMessageBox.Show(msg);
                                                        break;
                                                    }
                                                }
                                                
                                            }
                                        }
                                        catch (Exception exp)
                                        {
                                            // Connection, sale and XML errors of the network case
                                            // are reported here by their exception message alone.
                                            XtraMessageBox.Show(exp.Message);
                                            
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                        return;
                                    }

                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }

                    }
                    #endregion

                    #region پوز ملت
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                    {
                        // This key uses POS_PC_v3.Transaction, whose Debits_Goods_And_Service call
                        // returns a Result directly, so the outcome is decided in this method and
                        // no event handler is involved.
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial connection is described by the CommunicationType
                                    // string "SERIAL", the COM port name, 9600 baud and a read
                                    // timeout of 180000 handed to the library.
                                    POS_PC_v3.Transaction ATM = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                    {
                                        CommunicationType = "SERIAL",
                                        PC_PORT_Name = entity.TheBankAccount_Pos.ComPort,
                                        PC_PORT_BaudRate = 9600,
                                        PC_PORT_ReadTimeout = 180000


                                    });

                                    POS_PC_v3.Result _rst = new POS_PC_v3.Result();
                                    decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // The arguments are this machine's host name, trimmed and
                                    // lower-cased, the rounded amount as text, the account's
                                    // Shenaseh, and two empty strings. The call returns only when
                                    // the library hands back a Result.
                                    _rst = ATM.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(),Convert.ToString(_number),
                                        entity.TheBankAccount_Pos.Shenaseh ,"","");

                                    // ReturnCode 100 is the only value reported as success; any
                                    // other value is shown with its number, for example "… = 7"
                                    // followed by a failure line.
                                    if (_rst.ReturnCode == 100)
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کد خطا = " + _rst.ReturnCode + "\nتراکنش ناموفق");
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion
                            #region تحت شبکه
                            case 1:
                                // Both the trimmed IP and a nonzero port are needed before the
                                // TCP/IP connection is built.
                                if ((entity.TheBankAccount_Pos.LanIP.Trim() != "" && entity.TheBankAccount_Pos.LanPort !=0))
                                {
                                    // The network connection uses the CommunicationType string
                                    // "TCP/IP", sets the terminal's port and IP, and gives the
                                    // socket receive timeout 180000.
                                    POS_PC_v3.Transaction ATM = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                    {
                                        CommunicationType = "TCP/IP",
                                        POS_PORTtcp = entity.TheBankAccount_Pos.LanPort,
                                        POS_IP = entity.TheBankAccount_Pos.LanIP,
                                        POSPC_TCPCOMMU_SocketRecTimeout = 180000


                                    });

                                    POS_PC_v3.Result _rst = new POS_PC_v3.Result();
                                    decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    _rst = ATM.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(_number),
                                        entity.TheBankAccount_Pos.Shenaseh, "", "");

                                    // The success rule is the same as in the serial case: only
                                    // ReturnCode 100 counts as a completed transaction.
                                    if (_rst.ReturnCode == 100)
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "کد خطا = " + _rst.ReturnCode + "\nتراکنش ناموفق");
                                    }

                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }
                    }
                    #endregion

                    #region پوز سامان کیش
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                    {
                        // A new factory is created on every sale and its PosResultReceived event
                        // is wired to _PcPosFactory_PosResultReceived. The purchase result
                        // therefore arrives through that event and is shown by
                        // PcPosCommon.ShowSamanResult, not by this method.
                        _PcPosFactory = new PcPosFactory();
                        _PcPosFactory.PosResultReceived += new SSPPosResultReceivedDelegate(_PcPosFactory_PosResultReceived);
                        // *** ورودی دستگاه پرداخت میتواند آی سی کارت یاشماره تترمینال وفروشنده باشد ***
                        String acceptorMID = null;
                        // acceptorMID stays null unless TerminalId has text; it is later passed to
                        // PcStarterPurchase as is.
                        if (entity.TheBankAccount_Pos.TerminalId.Length > 0)
                        {
                            acceptorMID = entity.TheBankAccount_Pos.TerminalId;
                        }

                        #region نمونه سند پذیرنده
                        String CardNo = "";

                        // A fixed XML print list with two print entries is built here and passed
                        // to PcStarterPurchase as its third argument; it does not depend on the
                        // sale or on the account.
                        string message = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment>"
                                        + "<receipttype>0</receipttype></print><print><item>456</item><value>c</value>"
                                        + "<alignment>1</alignment><receipttype>1</receipttype></print></List>";

                        #endregion

                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    try
                                    {
                                        // _mediaType has to be set before PurchaseInitialization
                                        // runs, because that wrapper passes the field to
                                        // PcPosCommon together with the port or IP.
                                        _mediaType = MediaType.Serial;
                                        // A true result from PurchaseInitialization ends SendToPos
                                        // without starting a purchase; only false goes on to
                                        // PcStarterPurchase.
                                        if (PurchaseInitialization(entity.TheBankAccount_Pos.ComPort, ""))
                                            return;

                                        PosResult posResult = new PosResult();
                                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // PcStarterPurchase receives the amount text, the print
                                        // list, acceptorMID and CardNo, with null and -1 for the
                                        // remaining arguments; the outcome is delivered later
                                        // through PosResultReceived.
                                        _PcPosFactory.PcStarterPurchase(_number.ToString(), String.Empty, message, "", acceptorMID,
                                                                        CardNo, null, -1, null, -1);

                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);
                                        
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                // The network case checks only LanIP; no LAN port is read, and
                                // PurchaseInitialization is given an empty COM port and the
                                // trimmed IP.
                                if (entity.TheBankAccount_Pos.LanIP.Trim() != "")
                                {
                                    try
                                    {
                                        _mediaType = MediaType.Internet;
                                        if (PurchaseInitialization("", entity.TheBankAccount_Pos.LanIP.Trim()))
                                            return;
                                        PosResult posResult = new PosResult();
                                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // The call is the same as in the serial case; only the
                                        // initialization before it differs.
                                        _PcPosFactory.PcStarterPurchase(_number.ToString() , String.Empty, message, "", acceptorMID,
                                                                                CardNo, null, -1, null, -1);
                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);
                                       
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }
                    }
                    #endregion

                    #region پوز فن آوا
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                    {
                        // For this key only ConnectionType 0 starts a purchase; ConnectionType 1
                        // shows the port warning and returns.
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    
                                    try
                                    {
                                        // Init is given the COM port, the text "2400" and 60, and
                                        // returns whether the terminal connection is ready. A
                                        // false value skips the purchase and shows the
                                        // ask-the-administrator message further down.
                                        FANAVA_BoleanInit = POSManager.Instance.Init(entity.TheBankAccount_Pos.ComPort, "2400", 60);
                                        if (FANAVA_BoleanInit)
                                        {
                                            // The shopper print type and the PcSeven code page
                                            // chosen here are passed directly to Purchase on the
                                            // next call.
                                            TosanProtocol.Enums.PrintTypes printType = TosanProtocol.Enums.PrintTypes.Shopper;
                                            TosanProtocol.Enums.CodePages codePage = TosanProtocol.Enums.CodePages.PcSeven;

                                            decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // Purchase receives the rounded amount as text, an
                                            // empty string, the code page, the print type and
                                            // false, and returns a ResponseBean that is decoded
                                            // below.
                                            Commander.Bean.ResponseBean response = POSManager.Instance.Purchase(_number.ToString(),
                                                "", codePage, printType, false);

                                            // Success false means no transaction information was
                                            // decoded, so only ErrorCode is shown; when Success is
                                            // true, TransactionInfo decides the message.
                                            if (response.Success)
                                            {
                                                
                                                // Success requires ReasonCode "00", ActionCode "01"
                                                // and an RRN of exactly 12 characters. The same "00"
                                                // reason with ActionCode "00" and a shorter or
                                                // longer RRN is reported as no connection to the
                                                // center instead.
                                                if (response.TransactionInfo.ReasonCode == "00" &&
                                                   response.TransactionInfo.ActionCode == "01" &&
                                                   response.TransactionInfo.RRN.Length == 12)
                                                {
                                                  
                                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "00" &&
                                                  response.TransactionInfo.ActionCode == "00" &&
                                                  response.TransactionInfo.RRN.Length != 12)
                                                {

                                                    XtraMessageBox.Show(this, "عدم ارتباط با مرکز");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "03" &&
                                                 response.TransactionInfo.ActionCode == "00")
                                                {

                                                    XtraMessageBox.Show(this, "تراکنش قبل از کشیدن کارت لغو گردید");
                                                }
                                                else if (response.TransactionInfo.ReasonCode == "01" &&
                                                 response.TransactionInfo.ActionCode == "00")
                                                {

                                                    XtraMessageBox.Show(this, "تراکنش بعداز کشیدن کارت لغو گردید");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 227 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " ارسال تراکنش تکراری ");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 203 &&
                                                response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " تاریخ انقضای کارت سپری شده است ");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 226 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " خطای امنیتی");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 234 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " کارت غیرفعال شده است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 231 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 182 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " مبلغ تراکنش اصلاحیه نادرست است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 224 &&
                                                 response.TransactionInfo.ActionCode == "07")
                                                {

                                                    // This is the only test here that uses ActionCode
                                                    // "07"; the reason value 224 with any other action
                                                    // code falls through to the later tests.
                                                    XtraMessageBox.Show(this, " عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 208 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " مبلغ تراکنش بیش از حد مجاز می باشد");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 202 &&
                                                response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, " موجودی کافی نمی باشد");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 101 &&
                                                response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, "رمز کارت نامعتبر است");
                                                }
                                                else if (ParseHexString(response.TransactionInfo.ReasonCode) == 208 &&
                                                 response.TransactionInfo.ActionCode == "04")
                                                {

                                                    XtraMessageBox.Show(this, "مبلغ تراکنش بیش از حد مجاز است");
                                                }
                                                else
                                                {

                                                    // Any combination of reason and action code not
                                                    // matched above gets the generic unknown-error text.
                                                    XtraMessageBox.Show(this, "خطای نامشخص");
                                                }

                                            }
                                            else
                                            {
                                                
                                                // ErrorCode is shown raw, without any translation
                                                // into text.
                                                XtraMessageBox.Show(this, "Error Code =" + response.ErrorCode);
                                            }
                                        }
                                        else
                                        {
                                            // Reached only when Init returns false; no purchase
                                            // request was sent.
                                            XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        }


                                    }
                                    catch (Exception exp)
                                    {
                                        // Exceptions from Init, Purchase or the response checks,
                                        // including ParseHexString, are reported by their message
                                        // alone.
                                        XtraMessageBox.Show(exp.Message);


                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                // The network setting for this key is rejected with the same port
                                // warning the serial case uses, and the method returns.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                                #endregion
                        }
                    }
                    #endregion

                    #region پوز سداد
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                    {
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort == "")
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                // Only the network case starts a transaction for this key; it
                                // needs both a nonzero port and a non-empty IP.
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {
                                    // A new PcPosBusiness replaces the SedadPcPos field on every
                                    // sale, and it is configured entirely through properties
                                    // before the transaction starts.
                                    SedadPcPos = new PcPosDll.PcPosBusiness();
                                    SedadPcPos.PcPosIp = entity.TheBankAccount_Pos.LanIP;
                                    SedadPcPos.PcPosPort = entity.TheBankAccount_Pos.LanPort;
                                    decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // The amount is set as text, so the rounded 12346 is sent as
                                    // "12346".
                                    SedadPcPos.Pc2PosAmount = Convert.ToString(_number);
                                    // Both timeout settings take three values each, which are
                                    // passed to the library unchanged.
                                    SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                                    SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };

                                    // The result handler is attached before the transaction
                                    // starts, so the reply cannot arrive with no handler.
                                    // PcPosSaleResult detaches itself after showing the result.
                                    SedadPcPos.OnPcPosResult += new EventHandler<PcPosDll.PosResult>(PcPosSaleResult);
                                    // The transaction runs asynchronously, so SendToPos returns
                                    // before the terminal answers.
                                    SedadPcPos.AsyncPcPosTransaction();
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }
                    }
                    #endregion

                    #region پوز آسان پرداخت
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                    {
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort == "")
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {
                                    // InitLAN is called inside the try block, so an exception it
                                    // throws is caught here.
                                    AsanPardakhtPos = new PCPos(); 

                                    try
                                    {
                                        AsanPardakhtPos.InitLAN(entity.TheBankAccount_Pos.LanIP, entity.TheBankAccount_Pos.LanPort);
                                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // DoSyncPayment blocks until the terminal replies. It is
                                        // given the amount text, two empty strings and the current
                                        // local time, and it returns a PaymentResult.
                                        PosInterface.PaymentResult _DoSyncPayment = AsanPardakhtPos.DoSyncPayment(Convert.ToString(_number), "", "", DateTime.Now);

                                        // ErrorCode 0 is reported as success; any other value
                                        // shows the library's ErrorMsg text instead of a code.
                                        if (_DoSyncPayment.ErrorCode == 0)
                                        {
                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(_DoSyncPayment.ErrorMsg);
                                        }
                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);
                                       
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion
                        }
                    }
                    #endregion

                    #region پوز مبنا
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                    {
                        // One clsCommunication object is configured by whichever ConnectionType
                        // case runs, and then its TimeOut is set to 120 after the switch.
                        VPCPOS.clsCommunication clsCommunication = new VPCPOS.clsCommunication();
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    clsCommunication.ConnType = 0;// 0 ==> Serial Connection,  1 ==> TCP/IP Connection, 2 ==> TCPWCF, 3 ==> TCP DATA SERVER
                                    int _portnum = 1;
                                    // The port number is taken from the text after the first three
                                    // characters, so "COM4" gives 4. If that text is not a number,
                                    // TryParse writes 0 to _portnum, replacing its initial 1.
                                    int.TryParse(entity.TheBankAccount_Pos.ComPort.Substring(3), out _portnum);
                                    clsCommunication.PortNumber = _portnum;
                                    // The serial case also sets the baud rate to 115200; the
                                    // network case sets only the IP and port.
                                    clsCommunication.BaundRate = 115200;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The network case uses ConnType 1 and passes the LAN IP and
                                    // port unchanged.
                                    clsCommunication.ConnType = 1;// 0 ==> Serial Connection,  1 ==> TCP/IP Connection, 2 ==> TCPWCF, 3 ==> TCP DATA SERVER
                                    clsCommunication.IPAddress = entity.TheBankAccount_Pos.LanIP;
                                    clsCommunication.IPPort = entity.TheBankAccount_Pos.LanPort;
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }

                        // تائيد صوتي CANCEL TIME OUT  ====>  تعيين مقدار 
                        // SET CANCEL TIME OUT VOICE VERIFY ===>  
                        clsCommunication.TimeOut = 120;

                        // The request below is filled field by field and attached to clsMessage
                        // before SendMessage sends it.
                        VPCPOS.clsMessage clsMessage = new VPCPOS.clsMessage();
                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                        VPCPOS.clsrequests clsrequests = new VPCPOS.clsrequests();
                        // msgTyp is left at the default value of the MsgType enum, and bankId is
                        // set to 1; both are passed to the library unchanged.
                        clsrequests.msgTyp = default(VPCPOS.clsMessage.MsgType);
                        clsrequests.bankId = 1;
                        clsrequests.POSSerialEnable = false;
                        clsrequests.POSSerialData = "";
                        // Only terminalID and amount carry account or sale data; every other field
                        // is empty or false, which leaves serial data, bill and payment ids, and
                        // the multi-account options unused.
                        clsrequests.terminalID = entity.TheBankAccount_Pos.TerminalId;
                        clsrequests.amount = _number.ToString();
                        clsrequests.printStr = "";
                        clsrequests.billID = "";
                        clsrequests.paymentID = "";
                        clsrequests.spServiceID = "";
                        clsrequests.MultiAccEnable = false;
                        clsrequests.MultiAccData = "";
                        clsrequests.MultiAccTableVer = false;
                        clsrequests.MultiAccTableVerData = "";

                        // انصراف از تراکنش مدت زمان تائيد انصراف تراکنشCANCEL TIME OUT  ====>  تعيين مقدار 
                        // SET CANCEL TIME OUT VALUE FOR WAITING CONFIRM ADMISSION TRANSACTION
                        clsMessage.CancelTimeout = 60;
                        // The request is attached before SendMessage so the library sends this
                        // sale; after the call, the terminal's reply is read from
                        // clsMessage.cresponse.
                        clsMessage.crequest = clsrequests;
                        // A return value of 0 means a response was received and is decoded from
                        // cresponse; any other value is itself the status decoded by the second
                        // switch.
                        int ret = clsMessage.SendMessage(1);
                        string str = "";
                        if (ret == 0)
                        {
                            // An AppResponseCode not listed here leaves str empty, so an empty
                            // message box is shown at the end.
                            switch (clsMessage.cresponse.AppResponseCode) // #00 Approved
                            {
                                case "00":
                                    // AppResponseCode "00" alone is not enough; success also needs
                                    // SwitchResponseCode "00", otherwise the unknown-error text is
                                    // used.
                                    if (clsMessage.cresponse.SwitchResponseCode == "00")
                                    {
                                        str = "تراکنش با موفقیت انجام شد";
                                    }
                                    else
                                    {
                                        str = "خطای تعریف نشده";
                                    }
                                    break;

                                case "01":
                                    str = "خطا در ارتباط";
                                    break;

                                case "05":
                                    str = "عملیات توسط کاربر کنسل شد";
                                    break;

                                case "06":
                                    str = "خط مشغول است";
                                    break;

                                case "12": // 12:Invalid Card On Tranz
                                    str = "کارت فعال نیست";
                                    break;
                            }
                            // After a response has been read, IsRecievingData is set to 1 whenever
                            // it holds any other value.
                            if (clsMessage.IsRecievingData != 1)
                            {
                                clsMessage.IsRecievingData = 1;
                            }
                        }
                        else
                        {
                            // Nonzero return codes are mapped directly to texts; -5 and 11 share
                            // the timeout text.
                            switch (ret)
                            {
                                case - 1:
                                    str = "دریافت انجام نشد";
                                    break;
                                case -5:
                                case 11:
                                    str = "خطای Time Out";
                                    break;
                                case 5:
                                    str = "لغو توسط کاربر";
                                    break;
                                case 51:
                                    str = "دستگاه پوز آماده عملیات نیست";
                                    break;

                                case 55:
                                    str = "رمز نا معتبر";
                                    break;

                                case 57:
                                    str = "عدم امکان انجام تراکنش در زمان جاری";
                                    break;

                                // Return code 98 takes its text from the switch response code
                                // instead of from ret; an unlisted switch code leaves str empty.
                                case 98:
                                    switch (clsMessage.cresponse.SwitchResponseCode)
                                    {
                                        case "01":
                                            str = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                            break;

                                        case "05":
                                            str = "از انجام تراکنش صرف نظر شد";
                                            break;

                                        case "41":
                                            str = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                            break;

                                        case "43":
                                            str = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                            break;

                                        case "51":
                                            str = "موجودی کافی نمیباشد";
                                            break;

                                        case "54":
                                            str = "تاریخ انقضای کارت سپری شده است";
                                            break;

                                        case "55":
                                            str = "رمز کارت نامعتبر است";
                                            break;

                                        case "61":
                                            str = "مبلغ تراکنش بیش از حد مجاز است";
                                            break;

                                        case "78":
                                            str = "کارت فعال نیست";
                                            break;

                                        case "91":
                                            str = "خرید مبلغ نامعتبر";
                                            break;
                                    }

                                    break;

                                case 99:
                                    str = "خطای تعریف نشده";
                                    break;

                                // Any other return code is shown by number, so for example ret 42
                                // produces a message ending in 42.
                                default:
                                    str = string.Format("کد خطای  {0}", ret);
                                    break;
                            }
                        }
                        
                        // The message is shown for every outcome, success included, always with
                        // the Hand icon and the same caption.
                        XtraMessageBox.Show(str, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    #endregion

                    #region پوز پارسیان
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                    {
                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                        String amount = _number.ToString();
                        // The terminal command is JSON built by concatenation with the amount
                        // inserted unquoted. For example, 12346 gives
                        // {"cmd":10,"amount":12346,"service":"000000","sign":"899|40020"}. The
                        // same text is used for both connection types.
                        String param = "{\"cmd\":10,\"amount\":" + amount + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial helper takes the port first and then the JSON
                                    // command.
                                    sendToSerialPort_Parsian(entity.TheBankAccount_Pos.ComPort, param);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {
                                    // The network helper takes the JSON command first, then the IP
                                    // and port; this is the reverse of the serial helper's order.
                                    sendToLan_Parsian(param, entity.TheBankAccount_Pos.LanIP, entity.TheBankAccount_Pos.LanPort);
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }
                    }
                    #endregion

                    #region پوز پردختنوین پارس
                    else if (entity.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
                    {
                        // Parsian_PCPOS is a form field reused on every sale, so its terminal id,
                        // amount and connection settings are overwritten here. ParsianFinished is
                        // reset before sending because ResponseReady reads it through a lambda
                        // when the reply arrives.
                        ParsianFinished = false;
                        Parsian_PCPOS.TerminalID = entity.TheBankAccount_Pos.TerminalId;
                        // These two boxes are cleared so that only the coming reply's parsed and
                        // raw text appear in them; ResponseReady passes both to PcPosCommon.
                        txt_resp.Text = "";
                        txt_raw_resp.Text = "";

                        decimal _number = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                        Parsian_PCPOS.Amount = _number.ToString(); 

                        switch (entity.TheBankAccount_Pos.ConnectionType)
                        {
                            #region سریال
                            case 0:
                                if (entity.TheBankAccount_Pos.ComPort != "")
                                {
                                    // The serial case selects cnType.COM and sets the port name;
                                    // the network case selects cnType.INST and sets the IP and
                                    // port.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.COM;// intso: 0, com : 1
                                    Parsian_PCPOS.ComPort = entity.TheBankAccount_Pos.ComPort;
                                    try
                                    {
                                        // Any earlier subscription of ResponseReady on this shared
                                        // object is removed first, so it runs once per response.
                                        Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        // send_transaction starts the exchange; the reply reaches
                                        // ResponseReady through GetResponse, not through a return
                                        // value.
                                        Parsian_PCPOS.send_transaction();
                                        string q = Parsian_PCPOS.Request;

                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);

                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                            #endregion

                            #region تحت شبکه
                            case 1:
                                if ((entity.TheBankAccount_Pos.LanPort != 0) && entity.TheBankAccount_Pos.LanIP != "")
                                {

                                    // The network case uses the same detach-then-attach handler
                                    // step as the serial case before sending.
                                    Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.INST;// intso: 0, com : 1
                                    Parsian_PCPOS.Ip = entity.TheBankAccount_Pos.LanIP;
                                    Parsian_PCPOS.Port = entity.TheBankAccount_Pos.LanPort;
                                    try
                                    {
                                          Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                          Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                        Parsian_PCPOS.send_transaction();
                                        string q = Parsian_PCPOS.Request;

                                    }
                                    catch (Exception exp)
                                    {
                                        XtraMessageBox.Show(exp.Message);

                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                                break;
                                #endregion
                        }
                    }
                    #endregion
                }
                else
                {
                    // Accounts not flagged IsOnline stop here with a warning; no terminal library
                    // is created.
                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                }
            }
            else
            {
                // The two checks are independent, so when the amount is zero and no account is
                // selected, both messages are shown one after the other.
                if (Convert.ToDecimal(textEdit_Pos.EditValue) == 0)
                {
                    XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
                }

                // This prompt appears whenever nothing is selected in the account lookup, whatever
                // the amount.
                if (lookUpEdit_Pos.EditValue == null)
                {
                    XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");

                }
            }
        }

        /// <summary>
        /// The send button only calls SendToPos, so every check and message comes from that method.
        /// </summary>
        private void simpleButton_SendToPos_Click(object sender, EventArgs e)
        {
            SendToPos();
        }

        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        /// <summary>
        /// The decision branches for the "fanava" key compare its result with integers, so
        /// ReasonCode text is converted here before those comparisons.
        /// </summary>
        private int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// Each factory created in SendToPos is wired to this handler, which passes the purchase
        /// result to PcPosCommon.ShowSamanResult with the form as owner.
        /// </summary>
        private void _PcPosFactory_PosResultReceived(PosResult posResult) => PcPosCommon.ShowSamanResult(this, posResult);
        /// <summary>
        /// After the reply is shown, the handler detaches itself from whatever PasargadPos holds at
        /// that moment, so that instance reports only one reply.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }
        /// <summary>
        /// The lambda reads the ParsianFinished field each time PcPosCommon calls it, so
        /// PcPosCommon sees the flag's current value and not the value it had when ResponseReady
        /// was invoked.
        /// </summary>
        private void ResponseReady(string raw_response) => PcPosCommon.ParsianResponseReady(txt_raw_resp, txt_resp, Parsian_PCPOS, () => ParsianFinished, raw_response);
        /// <summary>
        /// The result is shown through PcPosCommon, and then the handler detaches from the current
        /// SedadPcPos, so each transaction object reports once.
        /// </summary>
        private void PcPosSaleResult(object sender, PcPosDll.PosResult e) { PcPosCommon.ShowSedadResult(this, e); SedadPcPos.OnPcPosResult -= PcPosSaleResult; }
    }
}
