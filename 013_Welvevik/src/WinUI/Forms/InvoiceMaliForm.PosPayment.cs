/*
 * Starts one card-terminal sale for the amount in textEdit_Pos, using the account picked in
 * lookUpEdit_CartBank. The lowercased PosName of that account chooses the terminal library, and
 * its ConnectionType chooses a serial (Com) or network (Lan) link. SendToPos first stops on a zero
 * amount, on no selected account, or on an account whose terminal is not flagged online. It then
 * rounds the amount to whole units and hands it to the chosen library. Several libraries return
 * their answer directly, and SendToPos turns the codes into a message box itself. Others answer
 * through an event handled by the short methods at the end, which read the same form fields
 * (PasargadPos, SedadPcPos, Parsian_PCPOS) that SendToPos last set up.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Welvevik.MODEL.DATA;
using PcPosClassLibrary;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using Intek;
using Intek.PcPosLibrary;
using SSP1126.PcPos;
using Kiccc.Ing.PcPos.Core;
using Commander;
using TosanProtocol.Enums;
using Kiccc.Ing.PcPos;
using Kiccc.Ing.PcPos.Tcp;
using Kiccc.Ing.PcPos.Serial;
using DevExpress.XtraLayout;
using static System.Net.Mime.MediaTypeNames;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceMaliForm
    {
        #region SendToPos




        /// <summary>
        /// Returns nothing: every outcome reaches the user as a message box, shown either here or
        /// later by a reply handler. Each check shows a warning and returns before any terminal
        /// library is touched. The branch is picked by comparing the lowercased PosName with fixed
        /// values, so a stored "Mellat" or "MELLAT" matches "mellat". A PosName that matches none
        /// of the values passes every else-if, and the method ends without showing anything.
        /// </summary>
        void SendToPos()
        {
            // Convert.ToDecimal returns 0 for a null EditValue, so an empty amount box is stopped
            // by this same test. A value that cannot be read as a number throws here, before any
            // account is loaded or any terminal is contacted.
            if (Convert.ToDecimal(textEdit_Pos.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
                return;
            }
            // The lookup's EditValue holds the id of the bank account. Null means nothing is
            // selected. Otherwise the id is converted with Convert.ToInt32 on the next line and
            // loaded through m_BankAccountsDA.
            if (lookUpEdit_CartBank.EditValue == null)
            {
                XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
                return;
            }
            // Every later branch reads its settings from this record's TheBankAccount_Pos. PosName
            // picks the library, ConnectionType picks serial or network, and ComPort, LanIP,
            // LanPort, TerminalId, SerialNumber, AcceptorId and Shenaseh go into the library
            // calls. Which of these fields a branch needs differs from library to library, and
            // each branch checks its own set.
            Welvevik.MODEL.DATA.BankAccountsDATA TheBankAccount = this.m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBank.EditValue));
            // When IsOnline is false, the method shows a warning and returns. An account whose
            // terminal is not flagged online therefore never reaches any terminal library,
            // whatever its other settings are.
            if (TheBankAccount.TheBankAccount_Pos.IsOnline == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            //کد مربوط به بانک پاسارگاد

            if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
            {
                // Any PasargadPos left from an earlier sale is disposed before a new object
                // replaces it in the field. This releases the earlier device object. Disposal
                // happens before the connection type is checked, so it also takes place when the
                // settings for the new sale turn out to be missing.
                if (PasargadPos != null)
                    PasargadPos.Dispose();
                // ConnectionType is stored as an int and compared with the PCPOSConType values
                // cast to int. A value that matches neither case skips the switch, and for this
                // branch the method ends without a message.
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial constructor takes ComPort exactly as stored. DataRecieved
                            // is attached before Sale is called so the reply has a handler waiting
                            // for it. PasargadPos_DataReceived shows the reply and detaches
                            // itself, so each subscription handles a single reply.
                            PasargadPos = new PcPosClassLibrary.PCPOS(TheBankAccount.TheBankAccount_Pos.ComPort);
                            PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                            // The N0 format rounds the amount to a whole number and adds group
                            // separators, and Convert.ToDecimal parses the text back under the
                            // current culture. With a comma as group separator, 1234.6 becomes
                            // "1,235" and then 1235. The same rounding is applied in every branch
                            // below. Sale takes a long, and the whole-number result converts to
                            // Int64 unchanged.
                            decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                            // The return value of Sale is not read here. The outcome is shown by
                            // PasargadPos_DataReceived when the DataRecieved event fires.
                            PasargadPos.Sale(Convert.ToInt64(TotalPayed));
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        // Both LanPort and LanIP must be set. A zero port or an empty address
                        // shows the warning instead. The address is compared without trimming in
                        // this branch, so an address made only of spaces passes this check.
                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // The network constructor takes the port first and the address second,
                            // with LanPort cast to int. After that, the same handler attachment,
                            // rounding and Sale call follow as in the serial case.
                            PasargadPos = new PcPosClassLibrary.PCPOS((int)TheBankAccount.TheBankAccount_Pos.LanPort, TheBankAccount.TheBankAccount_Pos.LanIP);
                            PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                            decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                            PasargadPos.Sale(Convert.ToInt64(TotalPayed));
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }

            }

            //کد مربوط به بانک ایران کیش

            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
            {
                // Both transports need SerialNumber, AcceptorId and TerminalId besides their link
                // settings. Each call creates a new _IranKishPos_Serial or _IranKishPos_TCP
                // object. Its reply comes back from Sale or SaleWithPaymentId as an XML string,
                // which is read right away rather than through an event.
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The three identity fields are only compared with "". Because this
                            // test sits inside the port test, a missing port is reported before
                            // any missing identity field.
                            if (TheBankAccount.TheBankAccount_Pos.SerialNumber != "" && TheBankAccount.TheBankAccount_Pos.AcceptorId != "" && TheBankAccount.TheBankAccount_Pos.TerminalId != "")
                            {
                                try
                                {
                                    _IranKishPos_Serial = new SerialIngenico();
                                    // InitiateService receives the three identity fields, the COM
                                    // port name, the serial values 115200, 8, one stop bit and no
                                    // parity, and a final 200, all as written. It is called on the
                                    // new object before either sale call.
                                    _IranKishPos_Serial.InitiateService(TheBankAccount.TheBankAccount_Pos.SerialNumber, TheBankAccount.TheBankAccount_Pos.AcceptorId, TheBankAccount.TheBankAccount_Pos.TerminalId, TheBankAccount.TheBankAccount_Pos.ComPort, 115200, 8, SerialPortStopBit.One, SerialPortParity.None, 200);
                                    // If Shenaseh is empty after Trim, a plain Sale is sent.
                                    // Otherwise Shenaseh is passed to SaleWithPaymentId together
                                    // with the amount. A null Shenaseh throws at Trim, and the
                                    // catch below shows that exception's text.
                                    if (TheBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {
                                        decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Sale takes the amount as text. Parsing "1,235" gives a
                                        // decimal with no fractional digits, so 1235 prints as
                                        // "1235", with no separators or decimal point.
                                        var resultsale = _IranKishPos_Serial.Sale(TotalPayed.ToString());
                                        XmlDocument doc = new XmlDocument();
                                        // LoadXml throws on a reply that is not well-formed XML.
                                        // The catch below shows that exception's message, and no
                                        // code is mapped.
                                        doc.LoadXml(resultsale);
                                        string nodereturn = "";
                                        string a = "";
                                        // Only direct children of the root element are examined,
                                        // and the first child named RespCode decides the message
                                        // and returns. If the root has no such child, the loop
                                        // ends without a message box and the method finishes with
                                        // nothing shown.
                                        foreach (XmlNode item in doc.DocumentElement.ChildNodes)
                                        {
                                            if (item.Name == "RespCode")
                                            {
                                                nodereturn = item.InnerText;
                                                // Codes are compared as exact strings, so "0" does
                                                // not match "00" and falls to default. "00" is the
                                                // only code given the success text. "55" and each
                                                // listed negative code get their own text, and any
                                                // other value gets the same text as "-999".
                                                switch (nodereturn)
                                                {
                                                    case "-1":
                                                        a = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        a = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        a = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        a = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        a = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        a = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        a = "TimeOut";
                                                        break;
                                                    case "55":
                                                        a = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        a = "تراکنش با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                // The message box is owned by this form. The return
                                                // that follows skips any later children of the root,
                                                // so a reply never produces more than one box.
                                                XtraMessageBox.Show(this, a);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Shenaseh is passed as stored, not trimmed. The Trim
                                        // above only decides which of the two sale calls is made.
                                        string result = _IranKishPos_Serial.SaleWithPaymentId(TotalPayed.ToString(), TheBankAccount.TheBankAccount_Pos.Shenaseh);

                                        // The reply is read the same way as in the plain-sale
                                        // path: the first RespCode child of the root, the same
                                        // code-to-text table, and one message box followed by a
                                        // return.
                                        XmlDocument doc = new XmlDocument();
                                        doc.LoadXml(result);
                                        string nodereturn = "";
                                        string a = "";
                                        foreach (XmlNode item in doc.DocumentElement.ChildNodes)
                                        {
                                            if (item.Name == "RespCode")
                                            {
                                                nodereturn = item.InnerText;
                                                switch (nodereturn)
                                                {
                                                    case "-1":
                                                        a = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        a = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        a = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        a = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        a = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        a = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        a = "TimeOut";
                                                        break;
                                                    case "55":
                                                        a = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        a = "تراکنش با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(this, a);
                                                return;
                                            }
                                        }
                                    }









                                }
                                catch (Exception ex)
                                {
                                    // This catches anything thrown from InitiateService through
                                    // the XML parse and shows only the exception text. No retry is
                                    // made. After the catch, control reaches the break and the
                                    // method ends.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                // Reached when a port is set but at least one of SerialNumber,
                                // AcceptorId or TerminalId is empty. It returns before any
                                // Ingenico object is created.
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                return;
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        // Here LanIP is trimmed before the test, so an address made only of spaces
                        // counts as missing. The identity fields are then checked the same way as
                        // in the serial case.
                        if (TheBankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && TheBankAccount.TheBankAccount_Pos.LanPort != 0)
                        {
                            if (TheBankAccount.TheBankAccount_Pos.SerialNumber != "" && TheBankAccount.TheBankAccount_Pos.AcceptorId != "" && TheBankAccount.TheBankAccount_Pos.TerminalId != "")
                            {
                                try
                                {
                                    _IranKishPos_TCP = new TcpIngenico();
                                    // The trimmed address and LanPort go to InitiateService
                                    // together with the same identity fields and the same trailing
                                    // 200 as the serial path. No serial line settings are passed.
                                    _IranKishPos_TCP.InitiateService(TheBankAccount.TheBankAccount_Pos.SerialNumber, TheBankAccount.TheBankAccount_Pos.AcceptorId, TheBankAccount.TheBankAccount_Pos.TerminalId, TheBankAccount.TheBankAccount_Pos.LanIP.Trim(), TheBankAccount.TheBankAccount_Pos.LanPort, 200);
                                    if (TheBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {

                                        decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // From here the network path follows the serial one.
                                        // Shenaseh decides between Sale and SaleWithPaymentId, and
                                        // the RespCode child of the XML reply is turned into one
                                        // message box.
                                        var resultsale = _IranKishPos_TCP.Sale(TotalPayed.ToString());
                                        XmlDocument doc = new XmlDocument();
                                        doc.LoadXml(resultsale);
                                        string nodereturn = "";
                                        string a = "";
                                        foreach (XmlNode item in doc.DocumentElement.ChildNodes)
                                        {
                                            if (item.Name == "RespCode")
                                            {
                                                nodereturn = item.InnerText;
                                                switch (nodereturn)
                                                {
                                                    case "-1":
                                                        a = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        a = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        a = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        a = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        a = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        a = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        a = "TimeOut";
                                                        break;
                                                    case "55":
                                                        a = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        a = "تراکنش با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(this, a);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // As in the serial path, Shenaseh is sent untrimmed
                                        // together with the rounded amount text, and the returned
                                        // string is parsed as XML below.
                                        string result = _IranKishPos_TCP.SaleWithPaymentId(TotalPayed.ToString(), TheBankAccount.TheBankAccount_Pos.Shenaseh);

                                        XmlDocument doc = new XmlDocument();
                                        doc.LoadXml(result);
                                        string nodereturn = "";
                                        string a = "";
                                        foreach (XmlNode item in doc.DocumentElement.ChildNodes)
                                        {
                                            if (item.Name == "RespCode")
                                            {
                                                nodereturn = item.InnerText;
                                                switch (nodereturn)
                                                {
                                                    case "-1":
                                                        a = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                        break;
                                                    case "-100":
                                                        a = "تاریخ غیر معتبر\n\nInvalidDate";
                                                        break;
                                                    case "-200":
                                                        a = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                        break;
                                                    case "-201":
                                                        a = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                        break;
                                                    case "-202":
                                                        a = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                        break;
                                                    case "-203":
                                                        a = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                        break;
                                                    case "-999":
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                    case "-998":
                                                        a = "TimeOut";
                                                        break;
                                                    case "55":
                                                        a = "رمز نامعتبر است";
                                                        break;
                                                    case "00":
                                                        a = "تراکنش با موفقیت انجام شد";
                                                        break;
                                                    default:
                                                        a = "خطای تعریف نشده\n\nUnknownError";
                                                        break;
                                                }
                                                XtraMessageBox.Show(this, a);
                                                return;
                                            }
                                        }
                                    }




                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from the network setup, the sale or the XML parse
                                    // end here with their message. Control then reaches the break,
                                    // and the method ends.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                                return;
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                }
            }
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
            {
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {

                            // A new Transaction is built for each sale from a Connection object.
                            // This serial variant sets the COM port name, a baud rate of 9600 and
                            // a read timeout of 180000. The network variant below sets the
                            // address, port and a socket receive timeout of the same value.
                            POS_PC_v3.Transaction MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                            {
                                CommunicationType = "SERIAL",
                                PC_PORT_Name = TheBankAccount.TheBankAccount_Pos.ComPort,
                                PC_PORT_BaudRate = Convert.ToInt32(9600),
                                PC_PORT_ReadTimeout = 180000
                            });

                            POS_PC_v3.Result result = new POS_PC_v3.Result();
                            decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                            // Debits_Goods_And_Service returns its Result directly, and that
                            // Result is read on the next line. New_PosPc_Code gets this machine's
                            // host name, trimmed and lowercased, so "Till-01" is sent as
                            // "till-01". Shenaseh is passed as Email_Merchant, and both
                            // sales-order fields are empty.
                            result = MellatPos.Debits_Goods_And_Service(New_PosPc_Code: System.Net.Dns.GetHostName().Trim().ToLower(), Amount: Convert.ToString(TotalPayed), Email_Merchant: TheBankAccount.TheBankAccount_Pos.Shenaseh, SalesOrder1: "", SalesOrder2: "");
                            // ReturnCode 100 is the only value treated as success. Any other code
                            // is shown as a number after the error-code prefix, under the failure
                            // caption.
                            if (result.ReturnCode == 100)
                            {
                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");
                                return;
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        if (TheBankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && TheBankAccount.TheBankAccount_Pos.LanPort != 0)
                        {

                            // This is the same flow as the serial case, except that the Connection
                            // uses "TCP/IP" with POS_IP and POS_PORTtcp taken from the account.
                            // LanIP is trimmed only for the emptiness test, not for the value
                            // passed to the connection.
                            POS_PC_v3.Transaction MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                            {
                                CommunicationType = "TCP/IP",
                                POS_PORTtcp = TheBankAccount.TheBankAccount_Pos.LanPort,
                                POS_IP = TheBankAccount.TheBankAccount_Pos.LanIP,
                                POSPC_TCPCOMMU_SocketRecTimeout = 180000

                            });
                            POS_PC_v3.Result result = new POS_PC_v3.Result();
                            decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                            result = MellatPos.Debits_Goods_And_Service(New_PosPc_Code: System.Net.Dns.GetHostName().Trim().ToLower(), Amount: Convert.ToString(TotalPayed), Email_Merchant: TheBankAccount.TheBankAccount_Pos.Shenaseh, SalesOrder1: "", SalesOrder2: "");
                            // The same rule as the serial case applies: 100 is success, and any
                            // other ReturnCode is shown as a number. Both outcomes return at once.
                            if (result.ReturnCode == 100)
                            {
                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                return;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");
                                return;
                            }



                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }
            //کد مربوط به بانک سامان
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
            {
                // terminal stays null when TerminalId is empty, so the library receives null
                // rather than an empty string. merchant is always empty.
                string terminal = null;
                if (TheBankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                {
                    terminal = TheBankAccount.TheBankAccount_Pos.TerminalId;
                }

                string merchant = "";

                // A fixed XML list of two print entries. It is passed unchanged to
                // PcStarterPurchase for every sale on either transport.
                string transactions = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";

                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            try
                            {
                                // _mediaType must be set before PurchaseInitialization runs,
                                // because that wrapper hands the field to PcPosCommon together
                                // with _PcPosFactory by reference. The factory object left in the
                                // field is the one PcStarterPurchase is then called on.
                                this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
                                // A true result ends the method here, and no purchase is started.
                                // The serial path passes the port name and an empty address. The
                                // Ethernet path below passes an empty port name and the trimmed
                                // address.
                                if (this.PurchaseInitialization(TheBankAccount.TheBankAccount_Pos.ComPort, ""))
                                    return;
                                var posresult = new SSP1126.PcPos.Infrastructure.PosResult();
                                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // The amount goes in as text, for example "1235". The other
                                // arguments are empty strings, null or -1, as written. This method
                                // reads no result back from the call.
                                this._PcPosFactory.PcStarterPurchase(TotalPayed.ToString(), string.Empty, transactions, "", terminal, merchant, null, -1, null, -1);

                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        // Only LanIP is checked for this library over the network. LanPort is not
                        // read anywhere in this branch.
                        if (TheBankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                        {
                            try
                            {
                                // The Ethernet media type is set first, for the same reason as in
                                // the serial case. After that the steps match the serial case:
                                // initialise, stop on true, then start the purchase.
                                this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.Ethernet;
                                if (this.PurchaseInitialization("", TheBankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                    return;
                                var posresult = new SSP1126.PcPos.Infrastructure.PosResult();
                                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                this._PcPosFactory.PcStarterPurchase(TotalPayed.ToString(), string.Empty, transactions, "", terminal, merchant, null, -1, null, -1);

                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }

            //کد مربوط به بانک خاورمیانه (فناوا)
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
            {
                // For this library, only the serial case starts a purchase. Every outcome on that
                // path, including exceptions, ends in a message box followed by a return.
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            try
                            {
                                // Init opens the terminal on the stored COM port with the "2400"
                                // and 60 values as written. Its result is kept in
                                // FANAVA_BoleanInit. When it is false, the user is shown a message
                                // to contact the system administrator, and no purchase is
                                // attempted.
                                FANAVA_BoleanInit = POSManager.Instance.Init(TheBankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                if (FANAVA_BoleanInit == true)
                                {
                                    PrintTypes printType = PrintTypes.Both;
                                    CodePages codePage = CodePages.PrinLatin_0;
                                    decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // Purchase takes the amount text, an empty string, the Latin
                                    // code page, PrintTypes.Both and false, and returns its result
                                    // directly. Success only reports that the exchange with the
                                    // device worked. The approval or refusal itself is in
                                    // TransactionInfo.
                                    var result = POSManager.Instance.Purchase(TotalPayed.ToString(), "", codePage, printType, false);
                                    if (result.Success)
                                    {
                                        string Message = "";
                                        // The tests run in order, and the first match sets the
                                        // text. Approval needs ReasonCode "00", ActionCode "01"
                                        // and an RRN of exactly 12 characters. "00" with
                                        // ActionCode "00" and an RRN of any other length is
                                        // reported as no connection to the centre. The two codes
                                        // "03" and "01" with ActionCode "00" are cancellations.
                                        if (result.TransactionInfo.ReasonCode == "00" && result.TransactionInfo.ActionCode == "01" && result.TransactionInfo.RRN.Length == 12)
                                        {
                                            Message = "تراکنش با موفقیت انجام شد";
                                        }
                                        else if (result.TransactionInfo.ReasonCode == "00" && result.TransactionInfo.ActionCode == "00" && result.TransactionInfo.RRN.Length != 12)
                                        {
                                            Message = "عدم ارتباط با مرکز";
                                        }
                                        else if (result.TransactionInfo.ReasonCode == "03" && result.TransactionInfo.ActionCode == "00")
                                        {
                                            Message = "تراکنش قبل از کشیدن کارت لغو گردید";
                                        }
                                        else if (result.TransactionInfo.ReasonCode == "01" && result.TransactionInfo.ActionCode == "00")
                                        {
                                            Message = "تراکنش بعداز کشیدن کارت لغو گردید";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 227 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " ارسال تراکنش تکراری ";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 203 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " تاریخ انقضای کارت سپری شده است ";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 226 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " خطای امنیتی";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 234 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " کارت غیرفعال شده است";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 231 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 182 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " مبلغ تراکنش اصلاحیه نادرست است";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 224 && result.TransactionInfo.ActionCode == "07")
                                        {
                                            Message = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 208 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " مبلغ تراکنش بیش از حد مجاز می باشد";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 202 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = " موجودی کافی نمی باشد";
                                        }
                                        else if (ParseHexString(result.TransactionInfo.ReasonCode) == 101 && result.TransactionInfo.ActionCode == "04")
                                        {
                                            Message = "رمز کارت نامعتبر است";
                                        }
                                        else
                                        {
                                            Message = @"خطای نامشخص";
                                        }
                                        XtraMessageBox.Show(this, Message);
                                        return;
                                    }
                                    else
                                    {
                                        // When Success is false, the library's ErrorCode is shown
                                        // after the error-code prefix under the failure caption,
                                        // instead of a reason text.
                                        XtraMessageBox.Show(this, "کد خطا =" + result.ErrorCode.ToString(), "تراکنش ناموفق");
                                        return;
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.", "تراکنش ناموفق");
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from Init, Purchase or the reply checks is shown
                                // under the failure caption, and the method returns.
                                XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");
                                return;
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        return;
                }
            }

            //کد مربوط به بانک سداد
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
            {
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {


                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // A new PcPosBusiness is stored in SedadPcPos for each sale, and its
                            // address, port and amount text are set before the transaction starts.
                            // The result is delivered through OnPcPosResult rather than returned,
                            // so the handler is attached before AsyncPcPosTransaction is called.
                            // Sedad_PcPosSaleResult shows the result and detaches itself from this
                            // same object.
                            SedadPcPos = new PcPosDll.PcPosBusiness();
                            SedadPcPos.PcPosIp = TheBankAccount.TheBankAccount_Pos.LanIP;
                            SedadPcPos.PcPosPort = (int)TheBankAccount.TheBankAccount_Pos.LanPort;
                            decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                            SedadPcPos.Pc2PosAmount = Convert.ToString(TotalPayed);
                            // Both timeout arrays have three entries each. The retry array holds
                            // 5000 three times, and the response array starts with 180000 followed
                            // by two 5000s. All values are passed as written.
                            SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                            SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };
                            SedadPcPos.OnPcPosResult += Sedad_PcPosSaleResult;
                            SedadPcPos.AsyncPcPosTransaction();
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }


            //کد مربوط به بانک آسان پرداخت
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
            {
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {


                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:

                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {

                            // A new PCPos is created for each sale, and InitLAN gives it the
                            // stored address and the port cast to int. This happens before the
                            // try, so an exception thrown by InitLAN is not caught by the catch
                            // below.
                            AsanPardakhtPos = new PosInterface.PCPos();
                            AsanPardakhtPos.InitLAN(TheBankAccount.TheBankAccount_Pos.LanIP, (int)TheBankAccount.TheBankAccount_Pos.LanPort);


                            try
                            {
                                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // DoSyncPayment sends the amount text, two empty strings and the
                                // current local time. It returns a result object that is checked
                                // directly, with no event involved.
                                var task = AsanPardakhtPos.DoSyncPayment(Convert.ToString(TotalPayed), "", "", DateTime.Now);

                                // ErrorCode 0 is the only success. For any other code, the
                                // library's own ErrorMsg is shown under the failure caption. No
                                // return follows, but nothing else runs after this branch.
                                if (task.ErrorCode == 0)
                                {
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, task.ErrorMsg, "تراکنش ناموفق");
                                }
                            }

                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                            }

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }
            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
            {
                // CommSetting gathers the link settings for whichever transport is chosen. Each
                // warning about a missing port or address returns, so no request is sent while
                // those settings are incomplete.
                VPCPOS.clsCommunication CommSetting = new VPCPOS.clsCommunication();
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            CommSetting.ConnType = (int)VPCPOS.clsCommunication.ConnectionType.Serial;
                            int PortNo = 1;
                            // The text after the first three characters of ComPort is parsed as
                            // the port number, so "COM4" gives 4 and "COM12" gives 12. When that
                            // text is not a number, TryParse writes 0 to PortNo and replaces the
                            // initial 1.
                            int.TryParse(TheBankAccount.TheBankAccount_Pos.ComPort.Substring(3), out PortNo);
                            CommSetting.PortNumber = PortNo;
                            // The serial link uses a rate of 115200, stored in the library's
                            // BaundRate property as spelled.
                            CommSetting.BaundRate = 115200;


                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // For the network link, CommSetting gets the TCP connection type, the
                            // stored address and the port cast to int. The serial fields are left
                            // untouched in this case.
                            CommSetting.ConnType = (int)VPCPOS.clsCommunication.ConnectionType.TCP;
                            CommSetting.IPAddress = TheBankAccount.TheBankAccount_Pos.LanIP;
                            CommSetting.IPPort = (int)TheBankAccount.TheBankAccount_Pos.LanPort;
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                }
                // Both timeouts are set after the transport switch, so they apply to either link:
                // 120 on CommSetting and 60 as CancelTimeout on Message.
                CommSetting.TimeOut = 120;
                VPCPOS.clsMessage Message = new VPCPOS.clsMessage();

                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                // The request is a Purchase for bank id banks.Mabna. Only terminalID and the
                // rounded amount text carry values. The serial, print, bill, payment, service and
                // multi-account fields are set to empty strings or false.
                VPCPOS.clsrequests Requests = new VPCPOS.clsrequests();
                Requests.msgTyp = VPCPOS.clsMessage.MsgType.Purchase;
                Requests.bankId = (int)banks.Mabna;
                Requests.POSSerialEnable = false;
                Requests.POSSerialData = "";
                Requests.terminalID = TheBankAccount.TheBankAccount_Pos.TerminalId;
                Requests.amount = TotalPayed.ToString(); ;
                Requests.printStr = "";
                Requests.billID = "";
                Requests.paymentID = "";
                Requests.spServiceID = "";
                Requests.MultiAccEnable = false;
                Requests.MultiAccData = "";
                Requests.MultiAccTableVer = false;
                Requests.MultiAccTableVerData = "";

                Message.CancelTimeout = 60;
                Message.crequest = Requests;

                // SendMessage receives the same bank id and returns an int. A return of 0 leads to
                // reading Message.cresponse. Any other value is turned into text by the else
                // branch below.
                int returninfo = Message.SendMessage((int)banks.Mabna);

                // Exactly one case of the switches below fills qResult, and the text is shown once
                // after the if/else. Every path through this branch that sends a request therefore
                // ends in one message box.
                var qResult = "";

                if (returninfo == 0)
                {
                    // A reply counts as successful only when both the application code and the
                    // switch code are "00". Codes not listed are shown as an undefined error.
                    switch (Message.cresponse.AppResponseCode)
                    {
                        case "00":
                            switch (Message.cresponse.SwitchResponseCode)
                            {
                                case "00":
                                    qResult = "تراکنش با موفقیت انجام شد";
                                    break;
                                default:
                                    qResult = "خطای تعریف نشده";
                                    break;
                            }
                            break;
                        case "01":
                            qResult = "خطا در ارتباط";
                            break;
                        case "05":
                            qResult = "عملیات توسط کاربر کنسل شد";
                            break;
                        case "06":
                            qResult = "خط مشغول است";
                            break;
                        case "12":
                            qResult = "کارت فعال نیست";
                            break;
                        default:
                            qResult = "خطای تعریف نشده";
                            break;

                    }
                    // After a zero return, IsRecievingData is set to the Mabna bank id whenever it
                    // holds a different value.
                    if (Message.IsRecievingData != (int)banks.Mabna)
                    {
                        Message.IsRecievingData = (int)banks.Mabna;
                    }
                }
                else
                {
                    // -5 and 11 share the timeout text. 99 gets the undefined-error text. A value
                    // with no case shows its raw number through the interpolated default, so 70
                    // appears after the error-code prefix.
                    switch (returninfo)
                    {
                        case -1:
                            qResult = "دریافت انجام نشد";
                            break;
                        case -5:
                        case 11:
                            qResult = "خطای Time Out";
                            break;
                        case 5:
                            qResult = "لغو توسط کاربر";
                            break;
                        case 51:
                            qResult = "دستگاه پوز آماده عملیات نیست";
                            break;
                        case 55:
                            qResult = "رمز نا معتبر";
                            break;
                        case 57:
                            qResult = "عدم امکان انجام تراکنش در زمان جاری";
                            break;
                        // Return value 98 carries the bank switch's reason in SwitchResponseCode,
                        // which is mapped here. Switch codes not listed are shown as an undefined error.
                        case 98:
                            switch (Message.cresponse.SwitchResponseCode)
                            {
                                case "01":
                                    qResult = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                    break;
                                case "05":
                                    qResult = "از انجام تراکنش صرف نظر شد";
                                    break;
                                case "41":
                                    qResult = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                    break;
                                case "43":
                                    qResult = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                    break;
                                case "51":
                                    qResult = "موجودی کافی نمیباشد";
                                    break;
                                case "54":
                                    qResult = "تاریخ انقضای کارت سپری شده است";
                                    break;
                                case "55":
                                    qResult = "رمز کارت نامعتبر است";
                                    break;
                                case "61":
                                    qResult = "مبلغ تراکنش بیش از حد مجاز است";
                                    break;
                                case "78":
                                    qResult = "کارت فعال نیست";
                                    break;
                                case "91":
                                    qResult = "خرید مبلغ نامعتبر";
                                    break;
                                default:
                                    qResult = "خطای تعریف نشده";
                                    break;
                            }
                            break;
                        case 99:
                            qResult = "خطای تعریف نشده";
                            break;
                        default:
                            qResult = $"کد خطای  {returninfo}";
                            break;
                    }
                }
                // This box is shown for both zero and non-zero returns, with whatever text the
                // matching case stored in qResult.
                XtraMessageBox.Show(this, qResult);
            }

            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
            {


                // The amount is rounded before the transport is checked, so the same request text
                // is ready for either sender.
                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                var amount = TotalPayed.ToString();
                // The request is JSON built by concatenation. Because amount is whole-number text,
                // 1235 gives {"cmd":10,"amount":1235,"service":"000000","sign":"899|40020"}, where
                // amount is a bare number, not a quoted string. The cmd, service and sign values
                // are sent as written.
                string preRequest = "{\"cmd\":10,\"amount\":" + amount + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial sender takes the port name first and the request second.
                            // The network sender below takes the request first, then the address
                            // and the port cast to int.
                            sendToSerialPort_Parsian(TheBankAccount.TheBankAccount_Pos.ComPort, preRequest);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case (int)PCPOSConType.Lan:
                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            sendToLan_Parsian(preRequest, TheBankAccount.TheBankAccount_Pos.LanIP, (int)TheBankAccount.TheBankAccount_Pos.LanPort);
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }

            }

            else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
            {
                // ParsianFinished is reset before each sale, because ResponseReady gives
                // PcPosCommon a lambda that reads the field when the reply arrives, not when the
                // handler was attached. The two reply text boxes are cleared so they show only
                // this sale's response.
                ParsianFinished = false;
                // Parsian_PCPOS is a form field reused across sales. TerminalID and Amount are set
                // on it before the transport is chosen, and the transport properties are
                // overwritten on each call.
                Parsian_PCPOS.TerminalID = TheBankAccount.TheBankAccount_Pos.TerminalId;
                txt_resp.Text = "";
                txt_raw_resp.Text = "";

                decimal TotalPayed = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                Parsian_PCPOS.Amount = TotalPayed.ToString();
                switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case (int)PCPOSConType.Com:
                        if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.COM;
                            Parsian_PCPOS.ComPort = TheBankAccount.TheBankAccount_Pos.ComPort;
                            try
                            {
                                // ResponseReady is attached to GetResponse before
                                // send_transaction, so the reply handler is in place when the
                                // terminal answers. Exceptions from sending are shown as their
                                // message.
                                Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                var f = Parsian_PCPOS.send_transaction();
                                string request = Parsian_PCPOS.Request;
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                    case (int)PCPOSConType.Lan:
                        if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // The network case differs only in setting ConnectionType to LAN and
                            // filling Ip and Port instead of ComPort. The handler and send steps
                            // are the same.
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.LAN;
                            Parsian_PCPOS.Ip = TheBankAccount.TheBankAccount_Pos.LanIP;
                            Parsian_PCPOS.Port = (int)TheBankAccount.TheBankAccount_Pos.LanPort;
                            try
                            {
                                Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                var f = Parsian_PCPOS.send_transaction();
                                string request = Parsian_PCPOS.Request;
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(this, ex.Message);
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }
        }
        // The card-terminal steps this form's own code calls by name, on its own terminal fields; PcPosCommon does the work.
        private bool PurchaseInitialization(string ComPort, string PosIP) => PcPosCommon.PurchaseInitialization(ref _PcPosFactory, _mediaType, ComPort, PosIP, this);
        /// <summary>
        /// Called only from the reason-code tests in the Fanava branch. The parsing itself is done
        /// by PcPosCommon.
        /// </summary>
        private int ParseHexString(string hex) => PcPosCommon.ParseHexString(hex);
        /// <summary>
        /// Shows the reply through PcPosCommon, then detaches this handler from the object now held
        /// in PasargadPos. SendToPos attaches it again before every Sale.
        /// </summary>
        private void PasargadPos_DataReceived(object sender, string data) { PcPosCommon.ShowPasargadReply(this, data); PasargadPos.DataRecieved -= PasargadPos_DataReceived; }
        /// <summary>
        /// Passes the two reply boxes, the terminal object and a lambda over ParsianFinished.
        /// PcPosCommon therefore sees the flag's value at the moment it reads it, including the
        /// reset made at the start of each sale.
        /// </summary>
        private void ResponseReady(string raw_response) => PcPosCommon.ParsianResponseReady(txt_raw_resp, txt_resp, Parsian_PCPOS, () => ParsianFinished, raw_response);
        /// <summary>
        /// Shows the result through PcPosCommon, then detaches from SedadPcPos, which is the object
        /// SendToPos attached the handler to unless a later sale has replaced it.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PcPosDll.PosResult e) { PcPosCommon.ShowSedadResult(this, e); SedadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult; }
        #endregion



    }
}
