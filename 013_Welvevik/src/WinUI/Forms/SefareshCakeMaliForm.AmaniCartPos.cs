/*
 * Runs one card sale for the deposit amount in textEdit_PosAmani on the terminal tied to the bank
 * account chosen in lookUpEdit_CartBankAmani. SendToPosAmaniCart checks the amount and the account
 * choice, loads the account by id, and requires its terminal settings to be flagged online. It
 * then picks a vendor branch by the lowercased PosName, and within that branch a serial path
 * (ConnectionType 0, ComPort) or a network path (ConnectionType 1, LanIP/LanPort). Some branches
 * wait for the terminal and show the outcome themselves. Others leave the reply to handlers such
 * as PasargadPos_DataReceived, PcPosSaleResult and ResponseReady, or to helper methods. Device
 * objects are kept in form fields, so they outlast the call.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Welvevik.MODEL.DATA;


namespace Welvevik.WinUI.Forms
{
    public partial class SefareshCakeMaliForm : MySimpleBaseFixedForm
    {
		
		
		/// <summary>
		/// Takes no arguments: everything comes from the two editors and the stored account. Each
		/// failed check shows a box and returns. Only one vendor branch runs per call. Nothing is
		/// returned to the caller, so success or failure is only shown to the user or left to an
		/// event handler.
		/// </summary>
		private void SendToPosAmaniCart()
        {
            

            // The amount box is read as a whole number here, and again further down by each
            // vendor. A zero deposit stops the sale before any bank account is loaded or any
            // terminal is contacted. A cleared box counts as zero.
            if (ToAmount(textEdit_PosAmani.EditValue) == 0)
            {
                XtraMessageBox.Show(this, string.Format("مبلغ کارت نباید صفر باشد"));
                return;
            }

            // A null selection means no account was picked. Convert.ToInt32 below would turn null
            // into 0 and look up id 0, so this check stops the method before that lookup can
            // happen.
            if (lookUpEdit_CartBankAmani.EditValue == null)
            {
                XtraMessageBox.Show(this, string.Format("لطفا نام حساب بانکی را مشخص نمایید"));
                return;
            }


            // The editor's value is the account id. The POS settings reached through
            // TheBankAccount_Pos drive every later decision: vendor name, connection type, port,
            // address and terminal identifiers.
            Welvevik.MODEL.DATA.BankAccountsDATA TheBankAccount = this.m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBankAmani.EditValue));
            // Only accounts whose terminal is flagged online go further; any other account falls
            // to the final else and gets a warning. PosName is lowercased before each comparison,
            // so stored names match whatever their letter case. A name that matches no branch ends
            // the method with no message, because the chain has no final else.
            if (TheBankAccount.TheBankAccount_Pos.IsOnline == true)
            {
                // Hands the amount to the device library as a 64-bit whole number and leaves the
                // reply to PasargadPos_DataReceived through the DataRecieved event. Nothing in
                // this branch waits for or reads the result.
                if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
                {

                    // Any earlier object held in PasargadPos is disposed before the connection
                    // type is read. Each sale therefore builds a new object from the current
                    // account's settings.
                    if (PasargadPos != null)
                        PasargadPos.Dispose();

                    // ConnectionType 0 means serial through ComPort and 1 means network through
                    // LanIP and LanPort. Any other value matches no case, so no device object is
                    // created and no message appears.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            // An empty port string shows the configuration warning and returns
                            // without creating a new device object.
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {

                                // The single-string constructor is the serial form. The handler is
                                // attached before Sale is called, so it is already in place when
                                // the device answers.
                                PasargadPos = new PcPosClassLibrary.PCPOS(TheBankAccount.TheBankAccount_Pos.ComPort);
                                PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                // Convert.ToInt64 turns the box value into a whole number. For a
                                // decimal value it rounds half to even, so 1500.5 would go out as
                                // 1500.
                                PasargadPos.Sale(Convert.ToInt64(textEdit_PosAmani.EditValue));
                            }
                            else
                            {
                                // Configuration warnings are owned by this form and use the
                                // exclamation icon. Returning here leaves no sale started for this
                                // account.
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            // Both a nonzero LanPort and a non-empty LanIP are required. The
                            // two-argument constructor takes the port first and the address
                            // second.
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // The network object is wired the same way as the serial one:
                                // handler first, then Sale with the rounded amount.
                                PasargadPos = new PcPosClassLibrary.PCPOS(TheBankAccount.TheBankAccount_Pos.LanPort, TheBankAccount.TheBankAccount_Pos.LanIP);
                                PasargadPos.DataRecieved += new PcPosClassLibrary.DataRecievedEventHandler(PasargadPos_DataReceived);
                                PasargadPos.Sale(Convert.ToInt64(textEdit_PosAmani.EditValue));
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
                {


                    // Talks to the terminal synchronously. Sale returns an XML string, and the
                    // first RespCode child of its root element decides the message. The serial and
                    // network paths differ only in the device class and how it is initiated. Both
                    // need SerialNumber, AcceptorId and TerminalId filled in. Both use
                    // SaleWithPaymentId instead of Sale when Shenaseh holds more than blanks.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // All three identifiers must be non-empty before InitiateService
                                // is called. If any one is blank, the branch shows the
                                // incomplete-settings warning and returns.
                                if (TheBankAccount.TheBankAccount_Pos.SerialNumber != "" && TheBankAccount.TheBankAccount_Pos.AcceptorId != "" && TheBankAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    // Everything from creating the device object to reading the
                                    // XML sits inside this try. A failed initiation, a failed
                                    // sale, or a reply that is not well-formed XML all end in a
                                    // box that shows the exception message.
                                    try
                                    {
                                        // A new serial device object replaces the field's previous
                                        // value on every sale through this path.
                                        _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();

                                        // The serial line is opened at 115200 baud, 8 data bits,
                                        // one stop bit and no parity. The port name comes from the
                                        // account.
                                        _IranKishPos_Serial.InitiateService(TheBankAccount.TheBankAccount_Pos.SerialNumber, TheBankAccount.TheBankAccount_Pos.AcceptorId, TheBankAccount.TheBankAccount_Pos.TerminalId, TheBankAccount.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);

                                        // Shenaseh is trimmed before the test, so a value made
                                        // only of spaces counts as empty and the plain Sale path
                                        // runs.
                                        if (TheBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            // The amount is formatted with "N0" and parsed back,
                                            // which rounds away any fraction. The result is a
                                            // decimal with no fractional digits, so ToString gives
                                            // a plain integer string. With a comma as group
                                            // separator, 250000.6 becomes "250,001", then 250001,
                                            // and is sent as "250001".
                                            decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));

                                            string result = _IranKishPos_Serial.Sale(amountPos.ToString());



                                            // LoadXml throws on a reply that is not well-formed
                                            // XML. The catch below turns that into a message box.
                                            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                                            xmldoc.LoadXml(result);

                                            string respCode = "";
                                            string respCodeDescription = "";
                                            // Only direct children of the root are searched. The
                                            // loop stops at the first element named RespCode, so
                                            // at most one message is shown. A reply with no such
                                            // child shows nothing at all.
                                            foreach (System.Xml.XmlNode node in xmldoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    respCode = node.InnerText;
                                                    // Known codes map to fixed texts, and "00" is the
                                                    // only success text. "-999" and any unlisted code
                                                    // share the undefined-error text, while "-998" shows
                                                    // the word TimeOut alone. For example, a RespCode of
                                                    // "-202" shows the invalid-terminal text.
                                                    switch (respCode)
                                                    {
                                                        case "-1":
                                                            respCodeDescription = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            respCodeDescription = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            respCodeDescription = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            respCodeDescription = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            respCodeDescription = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            respCodeDescription = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            respCodeDescription = "TimeOut";
                                                            break;
                                                        case "00":
                                                            respCodeDescription = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    XtraMessageBox.Show(respCodeDescription);
                                                    break;
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Uses the same amount rounding as the plain sale
                                            // above. The only difference on this path is that
                                            // Shenaseh goes to SaleWithPaymentId as the payment
                                            // identifier.
                                            decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));
                                            string result = _IranKishPos_Serial.SaleWithPaymentId(amountPos.ToString(), TheBankAccount.TheBankAccount_Pos.Shenaseh);



                                            // Reply handling repeats the plain Sale path exactly.
                                            // The code table appears four times in this branch, so
                                            // a change to it has to be made in each copy.
                                            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                                            xmldoc.LoadXml(result);

                                            string respCode = "";
                                            string respCodeDescription = "";
                                            foreach (System.Xml.XmlNode node in xmldoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    respCode = node.InnerText;
                                                    switch (respCode)
                                                    {
                                                        case "-1":
                                                            respCodeDescription = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            respCodeDescription = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            respCodeDescription = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            respCodeDescription = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            respCodeDescription = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            respCodeDescription = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            respCodeDescription = "TimeOut";
                                                            break;
                                                        case "00":
                                                            respCodeDescription = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    XtraMessageBox.Show(respCodeDescription);
                                                    break;
                                                }

                                            }
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // Any exception from initiation, sale or XML parsing lands
                                        // here. Only its message is shown, and the method then
                                        // ends normally.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                           "لطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            // Unlike the serial checks, LanIP is trimmed before the emptiness
                            // test, so an address made only of spaces is rejected. The trimmed
                            // address is also what InitiateService receives.
                            if (TheBankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && TheBankAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                if (TheBankAccount.TheBankAccount_Pos.SerialNumber != "" && TheBankAccount.TheBankAccount_Pos.AcceptorId != "" && TheBankAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    try
                                    {

                                        // A new network device object replaces the field's
                                        // previous value on every sale through this path.
                                        _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();

                                        // Network initiation takes the identifiers, the trimmed
                                        // address, the port and a trailing 200, but no serial line
                                        // settings.
                                        _IranKishPos_TCP.InitiateService(TheBankAccount.TheBankAccount_Pos.SerialNumber, TheBankAccount.TheBankAccount_Pos.AcceptorId, TheBankAccount.TheBankAccount_Pos.TerminalId, TheBankAccount.TheBankAccount_Pos.LanIP.Trim(), TheBankAccount.TheBankAccount_Pos.LanPort, 200);


                                        if (TheBankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {


                                            // Same N0 round trip as on the serial path, so a
                                            // fractional amount reaches the terminal as a rounded
                                            // integer string.
                                            decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));
                                            string result = _IranKishPos_TCP.Sale(amountPos.ToString());



                                            // Parsing and the code table match the serial path:
                                            // the first RespCode child picks one message, and a
                                            // reply without one shows nothing.
                                            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                                            xmldoc.LoadXml(result);

                                            string respCode = "";
                                            string respCodeDescription = "";
                                            foreach (System.Xml.XmlNode node in xmldoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    respCode = node.InnerText;
                                                    switch (respCode)
                                                    {
                                                        case "-1":
                                                            respCodeDescription = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            respCodeDescription = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            respCodeDescription = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            respCodeDescription = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            respCodeDescription = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            respCodeDescription = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            respCodeDescription = "TimeOut";
                                                            break;
                                                        case "00":
                                                            respCodeDescription = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    XtraMessageBox.Show(respCodeDescription);
                                                    break;
                                                }

                                            }

                                        }
                                        else
                                        {

                                            decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));
                                            // SaleWithPaymentId receives Shenaseh untrimmed; only
                                            // the emptiness test above trims it.
                                            string result = _IranKishPos_TCP.SaleWithPaymentId(amountPos.ToString(), TheBankAccount.TheBankAccount_Pos.Shenaseh);



                                            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                                            xmldoc.LoadXml(result);

                                            string respCode = "";
                                            string respCodeDescription = "";
                                            foreach (System.Xml.XmlNode node in xmldoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    respCode = node.InnerText;
                                                    switch (respCode)
                                                    {
                                                        case "-1":
                                                            respCodeDescription = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            respCodeDescription = "تاریخ غیر معتبر\n\nInvalidDate";
                                                            break;
                                                        case "-200":
                                                            respCodeDescription = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            respCodeDescription = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
                                                            break;
                                                        case "-202":
                                                            respCodeDescription = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            respCodeDescription = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                        case "-998":
                                                            respCodeDescription = "TimeOut";
                                                            break;
                                                        case "00":
                                                            respCodeDescription = "عملیات پوز با موفقیت انجام شد";
                                                            break;
                                                        default:
                                                            respCodeDescription = "خطای تعریف نشده\n\nUnknownError";
                                                            break;
                                                    }

                                                    XtraMessageBox.Show(respCodeDescription);
                                                    break;
                                                }

                                            }



                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // Exceptions from the network initiation, the sale or the
                                        // XML parsing are reduced to their message text here.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                           "لطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }

                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
                {
                    // MellatPos is created once and then reused by later sales on this form,
                    // unlike the first branch, which disposes and rebuilds its object each time.
                    // ret starts as FAIL, so it holds a failing value until the first call
                    // returns.
                    if (MellatPos == null)
                        MellatPos = new POS_PC.Transaction();
                    POS_PC.Transaction.return_codes ret = POS_PC.Transaction.return_codes.FAIL;





                    // Communication type, socket port and receive timeout are set on
                    // POS_PC.Globals. That member is reached through the type, not through
                    // MellatPos, so these settings are shared rather than held by the transaction
                    // object.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                //تنظیمات مربوط به دستگاه پوز در این قسمت انجام میشود
                                POS_PC.Globals.POSPC_CommunicationType = "SERIAL";
                                // The serial settings, by contrast, are set on MellatPos itself:
                                // the port name from the account and a fixed 9600 baud.
                                MellatPos.PC_PORT_Name = TheBankAccount.TheBankAccount_Pos.ComPort;
                                MellatPos.PC_PORT_BaudRate = 9600;
                                MellatPos.PC_PORT_ReadTimeout = 60000; //1 min
                                //تابع اصلی خرید و فروش بانک ملت به نام تابع مستقیم
                                ret = MellatPos.Debits_Goods_And_Service(Convert.ToString(textEdit_PosAmani.EditValue), TheBankAccount.TheBankAccount_Pos.Shenaseh, "");
                                // The sale call gets the amount through Convert.ToString, with no
                                // rounding, and Shenaseh as its second argument. On the serial
                                // path there is no retry. A single call is made, and any result
                                // other than APPROVED shows the enum member name.
                                if (ret != POS_PC.Transaction.return_codes.APPROVED)
                                {
                                    XtraMessageBox.Show(ret.ToString());
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                         "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            // On this path only a nonzero LanPort is checked before the globals
                            // are set.
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                POS_PC.Globals.POSPC_CommunicationType = "TCP/IP";
                                int port = TheBankAccount.TheBankAccount_Pos.LanPort;
                                // The global takes the port as a string, so 1024 is stored as
                                // "1024".
                                POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = port.ToString();
                                POS_PC.Globals.POSPC_TCPCOMMU_SocketRecTimeout = 60000; //1 min
                                //تابع اصلی خرید و فروش بانک ملت به نام تابع مستقیم
                                do
                                {
                                    // Each pass calls the sale again. APPROVED leaves the loop at
                                    // once. Any other result is shown, and the loop repeats until
                                    // IS_FATAL_ERROR reports that result as fatal. Because each
                                    // message box blocks until it is dismissed, the user paces the
                                    // retries: a non-fatal result is shown, then the same amount
                                    // is sent again.
                                    ret = MellatPos.Debits_Goods_And_Service(Convert.ToString(textEdit_PosAmani.EditValue), TheBankAccount.TheBankAccount_Pos.Shenaseh, "");
                                    if (ret == POS_PC.Transaction.return_codes.APPROVED)
                                        break;
                                    XtraMessageBox.Show(ret.ToString());
                                    // This value was set to "TCP/IP" just above. ToUpper makes the
                                    // comparison ignore letter case, so the loop keeps going on
                                    // this test while the global still holds that value.
                                    if (POS_PC.Globals.POSPC_CommunicationType.ToUpper() != "TCP/IP")
                                    {
                                        break;
                                    }
                                }
                                while (!MellatPos.IS_FATAL_ERROR(ret));
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                         "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }




                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
                {


                    // TerminalId stays null unless the account has a non-empty TerminalId, so the
                    // starter call gets null rather than an empty string for an unset terminal.
                    // The print list is a fixed XML string, passed unchanged on both paths.
                    string TerminalId = null;
                    if (TheBankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                    {
                        TerminalId = TheBankAccount.TheBankAccount_Pos.TerminalId;
                    }
                    string CHeckprintService = "";
                    string ListedParameter = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";

                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {
                                    // _mediaType is set before PurchaseInitialization is called.
                                    // The serial call passes the port as the first argument and an
                                    // empty string as the second.
                                    _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;

                                    // A true result from PurchaseInitialization ends the method
                                    // without starting a purchase; false lets the purchase go
                                    // ahead.
                                    if (PurchaseInitialization((TheBankAccount.TheBankAccount_Pos.ComPort), ""))
                                    {
                                        return;
                                    }

                                    SSP1126.PcPos.Infrastructure.PosResult ret = new SSP1126.PcPos.Infrastructure.PosResult();

                                    // The amount is the raw ToString of the editor value, not the
                                    // rounded form other branches build. Nothing after this call
                                    // reads a result in this method.
                                    _PcPosFactory.PcStarterPurchase(textEdit_PosAmani.EditValue.ToString(), string.Empty, ListedParameter, "", TerminalId, CHeckprintService);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            // Only LanIP is tested on this path. The trimmed address is the sole
                            // connection detail handed on, and no port is passed.
                            if (TheBankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                            {
                                try
                                {
                                    // The network path sets the media type to a TCP connection and
                                    // passes the trimmed address as the second argument, with the
                                    // first left empty.
                                    _mediaType = SSP1126.PcPos.Infrastructure.MediaType.TcpConnection;

                                    if (PurchaseInitialization("", (TheBankAccount.TheBankAccount_Pos.LanIP.Trim())))
                                    {
                                        return;
                                    }

                                    SSP1126.PcPos.Infrastructure.PosResult ret = new SSP1126.PcPos.Infrastructure.PosResult();

                                    _PcPosFactory.PcStarterPurchase(textEdit_PosAmani.EditValue.ToString(), string.Empty, ListedParameter, "", TerminalId, CHeckprintService);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
                {
                    // The terminal is driven through Commander.POSManager.Instance. Init must
                    // succeed, and its result is recorded in FANAVA_BoleanInit, before Purchase is
                    // called. ConnectionType 1 only shows the port warning and returns.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {

                                    // Init receives the port name, the string "2400" and 60. Its
                                    // boolean result is kept in a form field, so it remains set
                                    // after the method returns.
                                    FANAVA_BoleanInit = Commander.POSManager.Instance.Init(TheBankAccount.TheBankAccount_Pos.ComPort, "2400", 60);


                                    // A false Init skips the purchase entirely and shows a fixed
                                    // message instead.
                                    if (FANAVA_BoleanInit)
                                    {
                                        TosanProtocol.Enums.PrintTypes printType = TosanProtocol.Enums.PrintTypes.MerchantAndCustomer;
                                        TosanProtocol.Enums.CodePages codePage = TosanProtocol.Enums.CodePages.None;
                                        // The amount goes through Convert.ToDecimal and ToString
                                        // with no rounding, so a fraction in the box is sent as
                                        // is. Receipts are requested for both merchant and
                                        // customer, with no code page.
                                        Commander.Bean.ResponseBean responseBean = Commander.POSManager.Instance.Purchase(Convert.ToDecimal(textEdit_PosAmani.EditValue).ToString(), "", codePage, printType, false);
                                        // Success only means a response came back. The transaction
                                        // outcome is read from TransactionInfo below, and a false
                                        // Success shows ErrorCode instead.
                                        if (responseBean.Success)
                                        {

                                            // The tests run in order and the first match wins.
                                            // Reason "00" with action "01" and a 12-character RRN
                                            // is the success case. Reason "00" with action "00"
                                            // and an RRN of any other length gets its own message.
                                            // For example, reason "00", action "01" and an
                                            // 11-character RRN fails both tests and moves on to
                                            // the ParseHexString tests.
                                            if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "01" && responseBean.TransactionInfo.RRN.Length == 12)
                                            {
                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                            }
                                            else if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "00" && responseBean.TransactionInfo.RRN.Length != 12)
                                            {
                                                XtraMessageBox.Show(this, "عدم ارتباط با مرکز");
                                            }
                                            else if (responseBean.TransactionInfo.ReasonCode == "03" && responseBean.TransactionInfo.ActionCode == "00")
                                            {
                                                XtraMessageBox.Show(this, "تراکنش قبل از کشیدن کارت لغو گردید");
                                            }
                                            else if (responseBean.TransactionInfo.ReasonCode == "01" && responseBean.TransactionInfo.ActionCode == "00")
                                            {
                                                XtraMessageBox.Show(this, "تراکنش بعداز کشیدن کارت لغو گردید");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 227 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " ارسال تراکنش تکراری ");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 203 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " تاریخ انقضای کارت سپری شده است ");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 226 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " خطای امنیتی");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 234 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " کارت غیرفعال شده است");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 231 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " تعداد دفعات ورود رمز غلط بیش از حد مجاز است");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 182 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " مبلغ تراکنش اصلاحیه نادرست است");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 224 && responseBean.TransactionInfo.ActionCode == "07")
                                            {
                                                XtraMessageBox.Show(this, " عدم دریافت پاسخ در زمان مناسب (Time Out)");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " مبلغ تراکنش بیش از حد مجاز می باشد");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 202 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, " موجودی کافی نمی باشد");
                                            }
                                            else if (ParseHexString(responseBean.TransactionInfo.ReasonCode) == 101 && responseBean.TransactionInfo.ActionCode == "04")
                                            {
                                                XtraMessageBox.Show(this, "رمز کارت نامعتبر است");
                                            }
                                            else
                                            {
                                                // Any combination not listed above ends here,
                                                // including a matching reason code paired with the
                                                // wrong action code.
                                                XtraMessageBox.Show(this, "خطای نامشخص");
                                            }
                                        }
                                        else
                                        {
                                            // Shown when the manager reports no success; the
                                            // numeric ErrorCode follows the English prefix.
                                            XtraMessageBox.Show(this, "Error Code =" + responseBean.ErrorCode.ToString());
                                        }
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from Init or Purchase are shown as their message
                                    // text only.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                   "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;

                    }

                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
                {
                    // On the network path a new PcPosBusiness is created for each sale. Its result
                    // handler is therefore attached once per object, and the outcome arrives in
                    // PcPosSaleResult through OnPcPosResult.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort == "")
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:

                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                SedadPcPos = new PcPosDll.PcPosBusiness();
                                SedadPcPos.PcPosIp = TheBankAccount.TheBankAccount_Pos.LanIP;
                                SedadPcPos.PcPosPort = TheBankAccount.TheBankAccount_Pos.LanPort;
                                // The amount is passed as Convert.ToString of the box value,
                                // without rounding.
                                SedadPcPos.Pc2PosAmount = Convert.ToString(textEdit_PosAmani.EditValue);
                                // Each timeout setting is a three-element array. Only the first
                                // response timeout differs from the rest: 180000 against 5000.
                                SedadPcPos.PcPosRetryTimeOut = new Int32[] { 5000, 5000, 5000 } ;
                                SedadPcPos.PcPosResponseTimeout = new Int32[] { 180000, 5000, 5000 } ;
                                // The handler is attached before AsyncPcPosTransaction, so it is
                                // in place for the result. No code after that call in this method
                                // reads one.
                                SedadPcPos.OnPcPosResult += new EventHandler<PcPosDll.PosResult>(PcPosSaleResult);
                                SedadPcPos.AsyncPcPosTransaction();
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }

                            break;
                    }
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
                {
                    // On the network path a new PCPos is set up for the LAN and a synchronous
                    // payment is made. ErrorCode 0 means success, and any other code shows
                    // ErrorMsg.
                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort == "")
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                AsanPardakhtPos = new PosInterface.PCPos();
                                AsanPardakhtPos.InitLAN(TheBankAccount.TheBankAccount_Pos.LanIP, TheBankAccount.TheBankAccount_Pos.LanPort);
                                // InitLAN runs before this try, so only exceptions from
                                // DoSyncPayment or from the message boxes are caught and shown
                                // here.
                                try
                                {
                                    // The amount goes as Convert.ToString of the box value, two
                                    // empty strings fill the other text arguments, and the current
                                    // local time is passed with the request.
                                    PosInterface.PaymentResult result = AsanPardakhtPos.DoSyncPayment(Convert.ToString(textEdit_PosAmani.EditValue), "", "", DateTime.Now);
                                    if (result.ErrorCode == 0)
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد");
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(result.ErrorMsg);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
                {
                    // A communication object is set up inside the switch and then used for one
                    // financial request after it. Only the empty-setting cases return. With a
                    // ConnectionType other than 0 or 1, the object is left unconfigured, yet the
                    // request below is still built and sent.
                    VPCPOS.clsCommunication comm = new VPCPOS.clsCommunication();

                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                comm.ConnType = 0;

                                // TryParse reads everything after the first three characters of
                                // ComPort, so "COM4" gives port 4. If that text is not a number,
                                // TryParse sets numcomport to 0, overwriting the starting 1. A
                                // ComPort shorter than three characters makes Substring throw, and
                                // nothing in this branch catches that.
                                int numcomport = 1;
                                int.TryParse(TheBankAccount.TheBankAccount_Pos.ComPort.Substring(3), out numcomport);
                                comm.PortNumber = numcomport;
                                comm.BaundRate = 115200;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // Network mode takes the address and port directly; no baud rate
                                // is set on this path.
                                comm.ConnType = 1;

                                comm.IPAddress = TheBankAccount.TheBankAccount_Pos.LanIP;
                                comm.IPPort = TheBankAccount.TheBankAccount_Pos.LanPort;
                            }
                            else
                            {
                                // This branch shows the message and returns, so no request is
                                // sent on the communication object.
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }


                    comm.TimeOut = 120;

                    VPCPOS.clsMessage msg = new VPCPOS.clsMessage();
                    msg.IsRecievingData = 0;
                    // Same N0 round trip as the earlier branches: 99999.7 becomes 100000 and is
                    // sent as "100000".
                    decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));
                    // Apart from the terminal id and the amount, every request field is fixed: a
                    // financial transaction with no serial data, bill or payment id, print text or
                    // multi-account data.
                    VPCPOS.clsrequests crequest = new VPCPOS.clsrequests();
                    crequest.msgTyp = VPCPOS.clsMessage.MsgType.mtFinancialTransaction;
                    crequest.bankId = 1;
                    crequest.POSSerialEnable = false;
                    crequest.POSSerialData = "";
                    crequest.terminalID = TheBankAccount.TheBankAccount_Pos.TerminalId;
                    crequest.amount = amountPos.ToString();
                    crequest.printStr = "";
                    crequest.billID = "";
                    crequest.paymentID = "";
                    crequest.spServiceID = "";
                    crequest.MultiAccEnable = false;
                    crequest.MultiAccData = "";
                    crequest.MultiAccTableVer = false;
                    crequest.MultiAccTableVerData = "";

                    msg.CancelTimeout = 60;
                    msg.crequest = crequest;
                    // A return of 0 leads to reading the codes in msg.cresponse. Any other value
                    // is looked up in the else block, where only 98 consults the response object.
                    int err = msg.SendMessage(1);

                    string err2 = "";
                    if (err == 0)
                    {
                        // An application code of "00" only means success when the switch response
                        // code is also "00". Any other code is shown as an undefined error.
                        switch (msg.cresponse.AppResponseCode)
                        {
                            case "00":
                                if (msg.cresponse.SwitchResponseCode == "00")
                                {
                                    err2 = "تراکنش با موفقیت انجام شد";
                                }
                                else
                                {
                                    err2 = "خطای تعریف نشده";
                                }
                                break;
                            case "01":
                                err2 = "خطا در ارتباط";
                                break;
                            case "05":
                                err2 = "عملیات توسط کاربر کنسل شد";
                                break;
                            case "06":
                                err2 = "خط مشغول است";
                                break;
                            case "12":
                                err2 = "کارت فعال نیست";
                                break;
                            default:
                                err2 = "خطای تعریف نشده";
                                break;
                        }
                    }
                    else
                    {
                        // Return values -5 and 11 share the timeout text. For 98, the inner switch
                        // picks a text from the switch response code. Any other unlisted value
                        // shows a text with the number in it, so 42 gives the error-code text
                        // followed by 42.
                        switch (err)
                        {
                            case -1:
                                err2 = "دریافت انجام نشد";
                                break;
                            case 5:
                                err2 = "لغو توسط کاربر";
                                break;
                            case -5:
                            case 11:
                                err2 = "خطای Time Out";
                                break;
                            case 51:
                                err2 = "دستگاه پوز آماده عملیات نیست";
                                break;
                            case 55:
                                err2 = "رمز نا معتبر";
                                break;
                            case 57:
                                err2 = "عدم امکان انجام تراکنش در زمان جاری";
                                break;
                            case 98:
                                // Only the listed switch codes set a text. "51" picks its own
                                // text, for example, while an unlisted code such as "99" leaves
                                // err2 empty, so the final box has no message text.
                                switch (msg.cresponse.SwitchResponseCode)
                                {
                                    case "01":
                                        err2 = "صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
                                        break;
                                    case "05":
                                        err2 = "از انجام تراکنش صرف نظر شد";
                                        break;
                                    case "41":
                                        err2 = "کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
                                        break;
                                    case "43":
                                        err2 = "کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
                                        break;
                                    case "51":
                                        err2 = "موجودی کافی نمیباشد";
                                        break;
                                    case "54":
                                        err2 = "تاریخ انقضای کارت سپری شده است";
                                        break;
                                    case "55":
                                        err2 = "رمز کارت نامعتبر است";
                                        break;
                                    case "61":
                                        err2 = "مبلغ تراکنش بیش از حد مجاز است";
                                        break;
                                    case "78":
                                        err2 = "کارت فعال نیست";
                                        break;
                                    case "91":
                                        err2 = "خرید مبلغ نامعتبر";
                                        break;
                                }
                                break;
                            case 99:
                                err2 = "خطای تعریف نشده";
                                break;
                            default:
                                err2 = string.Format("کد خطای  {0}", err);
                                break;
                        }
                    }

                    // Every outcome of this branch, success included, ends in this one box with
                    // the same title and icon.
                    XtraMessageBox.Show(err2, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
                {
                    // The amount is rounded through N0 and written unquoted into a fixed JSON
                    // command, so 150000 gives
                    // {"cmd":10,"amount":150000,"service":"000000","sign":"899|40020"}. The other
                    // fields are constants. Sending and reply handling are left to two helpers,
                    // one for each connection type.
                    decimal amountPos = Convert.ToDecimal(string.Format("{0:N0}", (Convert.ToDecimal(textEdit_PosAmani.EditValue))));
                    string amount = amountPos.ToString();
                    string inputx = "{\"cmd\":10,\"amount\":" + amount + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";

                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // The serial helper takes the port first and the JSON command
                                // second.
                                sendToSerialPort_Parsian(TheBankAccount.TheBankAccount_Pos.ComPort, inputx);
                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                     "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // The argument order differs from the serial helper: the command
                                // comes first, then the address and the port.
                                sendToLan_Parsian(inputx, TheBankAccount.TheBankAccount_Pos.LanIP, TheBankAccount.TheBankAccount_Pos.LanPort);

                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                     "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
                else if (TheBankAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
                {
                    // Reuses the Parsian_PCPOS form field, which is not created here.
                    // ParsianFinished is reset and both response text boxes are cleared before
                    // anything is sent. The terminal id and the amount are set before the
                    // connection type is read.
                    ParsianFinished = false;
                    Parsian_PCPOS.TerminalID = TheBankAccount.TheBankAccount_Pos.TerminalId;
                    this.txt_resp.Text = "";
                    this.txt_raw_resp.Text = "";
                    // Convert.ToInt64 makes the amount a whole number before ToString, so no
                    // separators or fraction reach the library.
                    Parsian_PCPOS.Amount = Convert.ToInt64(textEdit_PosAmani.EditValue).ToString();

                    switch (TheBankAccount.TheBankAccount_Pos.ConnectionType)
                    {
                        case 0:
                            if (TheBankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctSerial;
                                Parsian_PCPOS.ComPort = TheBankAccount.TheBankAccount_Pos.ComPort;
                                try
                                {
                                    // The handler is taken off before it is attached, so a reused
                                    // Parsian_PCPOS object runs it once per reply.
                                    Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    // Sent after the handler swap; the reply is left to
                                    // ResponseReady, and nothing here waits for it.
                                    Parsian_PCPOS.send_transaction();
                                    string req = Parsian_PCPOS.Request;
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                       "لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        case 1:
                            if (TheBankAccount.TheBankAccount_Pos.LanPort != 0 && TheBankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // The network path sets the ethernet type, address and port.
                                // Subscribing and sending then follow the serial path exactly.
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctEthernet;
                                Parsian_PCPOS.Ip = TheBankAccount.TheBankAccount_Pos.LanIP;
                                Parsian_PCPOS.Port = TheBankAccount.TheBankAccount_Pos.LanPort;
                                try
                                {
                                    Parsian_PCPOS.GetResponse -= new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(ResponseReady);
                                    Parsian_PCPOS.send_transaction();
                                    string req = Parsian_PCPOS.Request;
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }

                            }
                            else
                            {
                                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                                    "لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                    }
                }
            }
            else
            {
                // Reached whenever IsOnline is anything but true, which includes null if the
                // property is nullable. No device is contacted.
                XtraMessageBox.Show(this, string.Format("کاربر گرامی : \n\n" +
                       "این حساب بانکی شما در وضعیت آنلاین تنظیم نشده است "), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
	}
}
