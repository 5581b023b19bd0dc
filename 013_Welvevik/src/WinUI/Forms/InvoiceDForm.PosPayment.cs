/*
 * Starts a card sale on the payment terminal linked to the bank account chosen on the invoice
 * form, for the amount in textEdit_Pos, and reports the outcome. SendToPos checks the amount and
 * the account, reads the account's TheBankAccount_Pos settings, then picks a branch by PosName and
 * a path by ConnectionType: 0 uses ComPort, 1 uses LanIP and LanPort. Several branches read the
 * terminal's reply inline and map its codes to a message. Others subscribe
 * PasargadPos_DataReceived, Sedad_PcPosSaleResult or ResponseReady, which show the reply when it
 * arrives. ParseHexString and PurchaseInitialization each serve a single branch.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using PosInterface;
using System;
using System.Windows.Forms;
using System.Xml;
using Welvevik.MODEL.DATA;
using PcPosClassLibrary;
using POS_PC_v3;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceDForm : Welvevik.WinUI.Forms.MySimpleBasedSizableForm
    {
        /// <summary>
        /// No result is returned; every outcome reaches the user as a message box or an alert. Each
        /// of the three checks at the top ends the method before any terminal object is made. After
        /// them at most one branch of the PosName chain runs, because each branch tests a different
        /// name. A PosName that matches none of them ends the method without any message. Every
        /// branch turns the entered amount into a whole number in the same way, traced at the first
        /// sale call below.
        /// </summary>
        private void SendToPos()
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty field is stopped here
            // just like a typed zero.
            if (Convert.ToDecimal(textEdit_Pos.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
                return;
            }
            // EditValue holds the key of the chosen bank account and stays null until one is
            // picked. The next step converts it with Convert.ToInt32, so it must hold a
            // whole-number id.
            if (lookUpEdit_CartBank.EditValue == null)
            {
                XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
                return;
            }
            // Every terminal setting used below comes from this record's TheBankAccount_Pos:
            // PosName, ConnectionType, ComPort, LanIP, LanPort, the terminal ids and Shenaseh.
            // Changing how a terminal is reached therefore means editing the bank-account setup,
            // not this form.
            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBank.EditValue));
            // With IsOnline false, card sales for this account stop before any device is touched;
            // the warning box is the only effect.
            if (!BankAccount.TheBankAccount_Pos.IsOnline)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            #region PasargadPos
            // ToLower makes each PosName test case-insensitive, so a saved name that differs from
            // the literal only in letter case still selects its branch.
            if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
            {
                // PasargadPos keeps one PCPOS per form. The instance from an earlier sale is
                // disposed before a new one replaces it, so the old instance is not left alive
                // beside the new one.
                if (PasargadPos != null)
                    PasargadPos.Dispose();
                // Only ConnectionType 0 (serial, needs ComPort) and 1 (network, needs LanPort and
                // LanIP) have cases. Any other value leaves this switch without starting a sale or
                // showing a message.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // The handler is attached before Sale so a reply raised by the
                                // call already has a receiver. Sale's outcome is not read here.
                                // The terminal's answer reaches the user only through
                                // PasargadPos_DataReceived, which shows it and then detaches
                                // itself from PasargadPos.
                                PasargadPos = new PCPOS(BankAccount.TheBankAccount_Pos.ComPort);
                                PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                // Rounds the entered amount to a whole number by formatting and
                                // then parsing it in the current culture. In an English culture,
                                // 1250000.6 formats as "1,250,001" and parses back to 1250001. The
                                // parsed decimal has no fraction digits, so any later ToString
                                // gives "1250001", with no separators and no decimal point. Every
                                // branch below repeats this exact line, so a change to the
                                // rounding has to be made in each of them.
                                Decimal iAmount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // Convert.ToInt64 keeps the value unchanged, since it is already a
                                // whole number after the rounding above.
                                PasargadPos.Sale(Convert.ToInt64(iAmount));
                            }
                            else
                            {
                                // By this point the PCPOS from an earlier sale has already been
                                // disposed; the user is sent to the bank-account setup and no new
                                // instance is made.
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            // Both a non-zero LanPort and a non-empty LanIP are required. This
                            // PCPOS constructor takes the port first and the address second,
                            // unlike the InitiateService and InitLAN calls below, which take the
                            // address first.
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                PasargadPos = new PCPOS(BankAccount.TheBankAccount_Pos.LanPort, BankAccount.TheBankAccount_Pos.LanIP);
                                PasargadPos.DataRecieved += PasargadPos_DataReceived;
                                Decimal iAmount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // As on the serial path, the result of Sale is not read; the reply
                                // appears only through PasargadPos_DataReceived.
                                PasargadPos.Sale(Convert.ToInt64(iAmount));
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region IranKish
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
            {
                // Both paths follow one pattern inside a single try: check the settings, create
                // the library object, call InitiateService, run Sale or SaleWithPaymentId, and
                // read the returned XML straight away. The reply is therefore handled in this
                // method, not in an event handler, and the caller waits until the library returns.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // All three ids must be non-empty. They go to InitiateService, and
                                // the reply codes -201, -202 and -203 below report the serial
                                // number, the terminal and the acceptor as invalid.
                                if (BankAccount.TheBankAccount_Pos.SerialNumber != "" &&
                                    BankAccount.TheBankAccount_Pos.AcceptorId != "" &&
                                    BankAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    try
                                    {
                                        // A new SerialIngenico is made for each sale and kept in
                                        // _IranKishPos_Serial. InitiateService has to run on it
                                        // before Sale, with the three ids, the port name and the
                                        // fixed port settings that follow.
                                        _IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
                                        _IranKishPos_Serial.InitiateService(BankAccount.TheBankAccount_Pos.SerialNumber, BankAccount.TheBankAccount_Pos.AcceptorId,
                                        BankAccount.TheBankAccount_Pos.TerminalId, BankAccount.TheBankAccount_Pos.ComPort, 115200, 8,
                                            Kiccc.Ing.PcPos.SerialPortStopBit.One,
                                            Kiccc.Ing.PcPos.SerialPortParity.No, 200);
                                        // A Shenaseh that is blank after Trim selects the plain
                                        // Sale; any other value is sent as the payment id through
                                        // SaleWithPaymentId. Only the request differs: both calls
                                        // return the same kind of XML reply and share the same
                                        // code table.
                                        if (BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // The amount is sent as the whole-number string, e.g.
                                            // "1250001". The result is XML text. If LoadXml cannot
                                            // parse it, the XmlException goes to the catch below
                                            // and its message is shown in a box.
                                            string result = _IranKishPos_Serial.Sale(_Amount.ToString());
                                            XmlDocument xmlDoc = new XmlDocument();
                                            xmlDoc.LoadXml(result);
                                            string RespCode = "";
                                            string message = "";
                                            // Only the direct children of the root are scanned,
                                            // for one named RespCode. The break at the end of its
                                            // block leaves the loop after that node, so a second
                                            // RespCode is never read. A reply with no RespCode
                                            // child shows nothing and does not save.
                                            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    // Trace: "-998" sets the text to TimeOut, and one
                                                    // failure alert shows it. A code that is not listed,
                                                    // such as "12", falls to default and shows the
                                                    // undefined-error text. Only "00" counts as success.
                                                    // This table appears four times in this branch, once
                                                    // for each connection type and sale kind, so an
                                                    // added code must go into all four.
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            message = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            message = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                            break;
                                                        case "-200":
                                                            message = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            message = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                            break;
                                                        case "-202":
                                                            message = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                        case "-998":
                                                            message = "TimeOut";
                                                            break;
                                                        case "55":
                                                            message = "رمز نامعتبر است";
                                                            break;
                                                        // Success leaves message empty, so the failure block
                                                        // below is skipped. When
                                                        // AutoZakhirehAfterCompletedPos is set,
                                                        // ZakhirehForiClick runs before the success alert is
                                                        // shown.
                                                        case "00":
                                                            message = "";
                                                            // When the call comes from a thread other than the
                                                            // form's, Invoke runs the save and the alert on the
                                                            // form's thread and waits for them to finish. The
                                                            // break that follows leaves only the switch. Control
                                                            // then reaches the message test, which is false, and
                                                            // the last break ends the loop.
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(() =>
                                                                {
                                                                    if (AutoZakhirehAfterCompletedPos)
                                                                        ZakhirehForiClick();
                                                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                    alertControl_Message.Show(this, alert);
                                                                }));
                                                                break;
                                                            }
                                                            if (AutoZakhirehAfterCompletedPos)
                                                                ZakhirehForiClick();
                                                            AlertInfo alert1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, alert1);
                                                            break;
                                                        default:
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                    }
                                                    // A non-empty message means a failure code was met,
                                                    // and one failure alert shows it. The lambda reads
                                                    // message when it runs, but Invoke waits for it, so
                                                    // the value cannot change in between.
                                                    if (message != "")
                                                    {
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(() =>
                                                            {
                                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                                alertControl_Message.Show(this, alert);
                                                            }));
                                                            // This break sits in the foreach, not in the switch,
                                                            // so it ends the scan directly. That is the same end
                                                            // the break after this block reaches on the form's
                                                            // thread.
                                                            break;
                                                        }
                                                        AlertInfo alert2 = new AlertInfo("تراکنش ناموفق", message);
                                                        alertControl_Message.Show(this, alert2);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // This is the same request with Shenaseh added as the
                                            // payment id, sent as stored even though its trimmed
                                            // form chose this call. The XML handling that follows
                                            // is a copy of the plain sale's handling.
                                            string result = _IranKishPos_Serial.SaleWithPaymentId(_Amount.ToString(), BankAccount.TheBankAccount_Pos.Shenaseh);
                                            XmlDocument xmlDoc = new XmlDocument();
                                            xmlDoc.LoadXml(result);
                                            string RespCode = "";
                                            string message = "";
                                            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            message = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            message = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                            break;
                                                        case "-200":
                                                            message = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            message = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                            break;
                                                        case "-202":
                                                            message = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                        case "-998":
                                                            message = "TimeOut";
                                                            break;
                                                        case "55":
                                                            message = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            message = "";
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(() =>
                                                                {
                                                                    if (AutoZakhirehAfterCompletedPos)
                                                                        ZakhirehForiClick();
                                                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                    alertControl_Message.Show(this, alert);
                                                                }));
                                                                break;
                                                            }
                                                            if (AutoZakhirehAfterCompletedPos)
                                                                ZakhirehForiClick();
                                                            AlertInfo alert1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, alert1);
                                                            break;
                                                        default:
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                    }
                                                    if (message != "")
                                                    {
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(() =>
                                                            {
                                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                                alertControl_Message.Show(this, alert);
                                                            }));
                                                            break;
                                                        }
                                                        AlertInfo alert2 = new AlertInfo("تراکنش ناموفق", message);
                                                        alertControl_Message.Show(this, alert2);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Catches failures of InitiateService, of the sale and of
                                        // the XML parsing alike, and shows only the exception text
                                        // in a plain box: no failure alert and no save.
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    // Reached when any of the three ids is empty; nothing has been
                                    // sent to the terminal at this point.
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            // LanIP is trimmed both for this test and when it is passed on, so
                            // spaces around a saved address do not matter; LanPort must be
                            // non-zero.
                            if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && BankAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                if (BankAccount.TheBankAccount_Pos.SerialNumber != "" &&
                                    BankAccount.TheBankAccount_Pos.AcceptorId != "" &&
                                    BankAccount.TheBankAccount_Pos.TerminalId != "")
                                {
                                    try
                                    {
                                        // TcpIngenico takes the same three ids, then the trimmed
                                        // address and the port in place of the serial settings;
                                        // the last argument matches the one in the serial call.
                                        _IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
                                        _IranKishPos_TCP.InitiateService(BankAccount.TheBankAccount_Pos.SerialNumber, BankAccount.TheBankAccount_Pos.AcceptorId, BankAccount.TheBankAccount_Pos.TerminalId, BankAccount.TheBankAccount_Pos.LanIP.Trim(), BankAccount.TheBankAccount_Pos.LanPort, 200);
                                        if (BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                        {
                                            decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // From here the reply is read exactly as on the serial
                                            // path: only the first RespCode counts, "00" is
                                            // success, and every other code gives a failure alert.
                                            string result = _IranKishPos_TCP.Sale(_Amount.ToString());
                                            XmlDocument xmlDoc = new XmlDocument();
                                            xmlDoc.LoadXml(result);
                                            string RespCode = "";
                                            string message = "";
                                            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            message = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            message = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                            break;
                                                        case "-200":
                                                            message = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            message = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                            break;
                                                        case "-202":
                                                            message = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                        case "-998":
                                                            message = "TimeOut";
                                                            break;
                                                        case "55":
                                                            message = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            message = "";
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(() =>
                                                                {
                                                                    if (AutoZakhirehAfterCompletedPos)
                                                                        ZakhirehForiClick();
                                                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                    alertControl_Message.Show(this, alert);
                                                                }));
                                                                break;
                                                            }
                                                            if (AutoZakhirehAfterCompletedPos)
                                                                ZakhirehForiClick();
                                                            AlertInfo alert1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, alert1);
                                                            break;
                                                        default:
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                    }
                                                    if (message != "")
                                                    {
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(() =>
                                                            {
                                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                                alertControl_Message.Show(this, alert);
                                                            }));
                                                            break;
                                                        }
                                                        AlertInfo alert2 = new AlertInfo("تراکنش ناموفق", message);
                                                        alertControl_Message.Show(this, alert2);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                            // This is the payment-id sale over the network. Its
                                            // reply goes through the fourth copy of the same code
                                            // table.
                                            string result = _IranKishPos_TCP.SaleWithPaymentId(_Amount.ToString(), BankAccount.TheBankAccount_Pos.Shenaseh);
                                            XmlDocument xmlDoc = new XmlDocument();
                                            xmlDoc.LoadXml(result);
                                            string RespCode = "";
                                            string message = "";
                                            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                                            {
                                                if (node.Name == "RespCode")
                                                {
                                                    RespCode = node.InnerText;
                                                    switch (RespCode)
                                                    {
                                                        case "-1":
                                                            message = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                            break;
                                                        case "-100":
                                                            message = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                            break;
                                                        case "-200":
                                                            message = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                            break;
                                                        case "-201":
                                                            message = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                            break;
                                                        case "-202":
                                                            message = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                            break;
                                                        case "-203":
                                                            message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                            break;
                                                        case "-999":
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                        case "-998":
                                                            message = "TimeOut";
                                                            break;
                                                        case "55":
                                                            message = "رمز نامعتبر است";
                                                            break;
                                                        case "00":
                                                            message = "";
                                                            if (this.InvokeRequired)
                                                            {
                                                                this.Invoke(new MethodInvoker(() =>
                                                                {
                                                                    if (AutoZakhirehAfterCompletedPos)
                                                                        ZakhirehForiClick();
                                                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                    alertControl_Message.Show(this, alert);
                                                                }));
                                                                break;
                                                            }
                                                            if (AutoZakhirehAfterCompletedPos)
                                                                ZakhirehForiClick();
                                                            AlertInfo alert1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, alert1);
                                                            break;
                                                        default:
                                                            message = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                            break;
                                                    }
                                                    if (message != "")
                                                    {
                                                        if (this.InvokeRequired)
                                                        {
                                                            this.Invoke(new MethodInvoker(() =>
                                                            {
                                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                                alertControl_Message.Show(this, alert);
                                                            }));
                                                            break;
                                                        }
                                                        AlertInfo alert2 = new AlertInfo("تراکنش ناموفق", message);
                                                        alertControl_Message.Show(this, alert2);
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        XtraMessageBox.Show(ex.Message);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region Mellat
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
            {
                // Both paths build a POS_PC_v3.Transaction with a Connection and call
                // Debits_Goods_And_Service, which returns its Result directly. ReturnCode 100 is
                // the only success. Results are shown in modal message boxes instead of alerts,
                // and this branch has no InvokeRequired check.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // CommunicationType selects the link by its text value, "SERIAL"
                                // here and "TCP/IP" below. PC_PORT_ReadTimeout limits how long the
                                // library waits to read from the terminal.
                                POS_PC_v3.Transaction transaction = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                {
                                    CommunicationType = "SERIAL",
                                    PC_PORT_Name = BankAccount.TheBankAccount_Pos.ComPort,
                                    PC_PORT_BaudRate = 9600,
                                    PC_PORT_ReadTimeout = 180000
                                });
                                Result result = new Result();
                                decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // The arguments are the machine's host name, trimmed and
                                // lower-cased, and the whole-number amount as text, e.g.
                                // "1250001". Shenaseh is passed even when it is empty, with no
                                // blank check. The two trailing strings are fixed empty values.
                                result = transaction.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(),
                                Convert.ToString(_Amount), BankAccount.TheBankAccount_Pos.Shenaseh, "", "");
                                // Only ReturnCode 100 is success; any other value, including 0, is
                                // shown as the error code. XtraMessageBox.Show is modal, so
                                // ZakhirehForiClick runs only after the user closes the success
                                // box.
                                if (result.ReturnCode == 100)
                                {
                                    XtraMessageBox.Show("تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                    if (AutoZakhirehAfterCompletedPos)
                                        ZakhirehForiClick();
                                }
                                else
                                    XtraMessageBox.Show("کد خطا = " + result.ReturnCode, "تراکنش ناموفق");
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && BankAccount.TheBankAccount_Pos.LanPort != 0)
                            {
                                // The network Connection uses POS_PORTtcp and POS_IP. LanIP was
                                // trimmed for the test above but is passed here as stored.
                                POS_PC_v3.Transaction transaction = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                                {
                                    CommunicationType = "TCP/IP",
                                    POS_PORTtcp = BankAccount.TheBankAccount_Pos.LanPort,
                                    POS_IP = BankAccount.TheBankAccount_Pos.LanIP,
                                    POSPC_TCPCOMMU_SocketRecTimeout = 180000
                                });
                                Result result = new Result();
                                decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                result = transaction.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(_Amount), BankAccount.TheBankAccount_Pos.Shenaseh, "", "");
                                if (result.ReturnCode == 100)
                                {
                                    XtraMessageBox.Show("تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                    if (AutoZakhirehAfterCompletedPos)
                                        ZakhirehForiClick();
                                }
                                else
                                    XtraMessageBox.Show("کد خطا = " + result.ReturnCode, "تراکنش ناموفق");
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region SamanKish
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
            {
                // ActionNumber stays null when TerminalId is empty; otherwise it carries
                // TerminalId into PcStarterPurchase.
                string ActionNumber = null;
                if (BankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                {
                    ActionNumber = BankAccount.TheBankAccount_Pos.TerminalId;
                }
                string ProcessData = "";
                // userinput is a fixed XML text passed unchanged to every purchase. It does not
                // depend on the invoice or the amount, and ProcessData is always empty.
                string userinput = @"<?xml version=""1.0"" encoding=""utf-16""?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {
                                    // _mediaType is a field that PurchaseInitialization reads to
                                    // choose between SetCom and SetLan, so it has to be set before
                                    // that call.
                                    _mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
                                    // _PcPosFactory is set up again on every sale, here with the
                                    // port and on the network path with the address, before
                                    // PcStarterPurchase runs.
                                    if (PurchaseInitialization(BankAccount.TheBankAccount_Pos.ComPort, ""))
                                        return;
                                    SSP1126.PcPos.Infrastructure.PosResult PosOutput = new SSP1126.PcPos.Infrastructure.PosResult();
                                    Decimal iAmount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // The amount is sent as the whole-number string, and
                                    // ActionNumber may be null. This branch shows no success or
                                    // failure message of its own and does not call
                                    // ZakhirehForiClick. The user sees something here only when an
                                    // exception reaches the catch and its text is shown in a box.
                                    _PcPosFactory.PcStarterPurchase(iAmount.ToString(),
                                                    string.Empty,
                                                    userinput,
                                                    "",
                                                    ActionNumber,
                                                    ProcessData,
                                                    null,
                                                    -1,
                                                    null,
                                                    -1);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            // The network path needs only LanIP. No port is read, and the trimmed
                            // address is the only connection value passed on.
                            if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                            {
                                try
                                {
                                    _mediaType = SSP1126.PcPos.Infrastructure.MediaType.EthernetTCP;
                                    if (PurchaseInitialization("", BankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                        return;
                                    SSP1126.PcPos.Infrastructure.PosResult PosOutput = new SSP1126.PcPos.Infrastructure.PosResult();
                                    Decimal iAmount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    _PcPosFactory.PcStarterPurchase(iAmount.ToString(),
                                                    string.Empty,
                                                    userinput,
                                                    "",
                                                    ActionNumber,
                                                    ProcessData,
                                                    null,
                                                    -1,
                                                    null,
                                                    -1);
                                }
                                catch (Exception ex)
                                {
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region Fanava
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
            {
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                try
                                {
                                    // Init runs on every sale with the ComPort and fixed values,
                                    // and its bool result is kept in FANAVA_BoleanInit. A false
                                    // result leads straight to the connection-problem alert in the
                                    // else below, with no purchase attempted.
                                    FANAVA_BoleanInit = Commander.POSManager.Instance.Init(BankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                    if (FANAVA_BoleanInit == true)
                                    {
                                        var codePages = TosanProtocol.Enums.CodePages.PersianSystem;
                                        var printTypes = TosanProtocol.Enums.PrintTypes.All;
                                        decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                        // Purchase runs synchronously with the whole-number
                                        // amount, an empty second argument, the Persian system
                                        // code page and all print types. When res.Success is false
                                        // the call itself failed and only res.ErrorCode is
                                        // reported. TransactionInfo's codes are read only when it
                                        // is true.
                                        var res = Commander.POSManager.Instance.Purchase(_Amount.ToString(), "", codePages: codePages, printType: printTypes);
                                        if (res.Success == true)
                                        {
                                            string message = "";
                                            // Success needs all three tests to pass: ReasonCode
                                            // "00", ActionCode "01" and an RRN of exactly 12
                                            // characters. Trace: "00" with "01" and a 10-character
                                            // RRN matches none of the later tests, because
                                            // ParseHexString("00") is 0, and so ends in the
                                            // unknown-error text.
                                            if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "01" && res.TransactionInfo.RRN.Length == 12)//تراکنش موفق است                                           
                                            {
                                                if (this.InvokeRequired)
                                                {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        if (AutoZakhirehAfterCompletedPos)
                                                            ZakhirehForiClick();
                                                        AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                        alertControl_Message.Show(this, alert);
                                                    }));
                                                }
                                                else
                                                {
                                                    if (AutoZakhirehAfterCompletedPos)
                                                        ZakhirehForiClick();
                                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                    alertControl_Message.Show(this, alert);
                                                }
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "00" && res.TransactionInfo.RRN.Length != 12)//درصورت مشخص نبودن وضعیت تراکنش                                            
                                            {
                                                // Reached for ReasonCode "00" with ActionCode "00"
                                                // and an RRN that is not 12 characters long. With a
                                                // 12-character RRN, the same codes fall through to
                                                // the unknown-error text.
                                                message = "عدم ارتباط با مرکز";
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "03" && res.TransactionInfo.ActionCode == "00")//درصورت لغو تراکنش قبل از کشیدن کارت                                            
                                            {
                                                message = "تراکنش قبل از کشیدن کارت لغو گردید";
                                            }
                                            else if (res.TransactionInfo.ReasonCode == "01" && res.TransactionInfo.ActionCode == "00")//درصورت لغو تراکنش بعداز کشیدن کارت                                            
                                            {
                                                message = "تراکنش بعداز کشیدن کارت لغو گردید";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 227 && res.TransactionInfo.ActionCode == "04")//تراکنش تکراری                                            
                                            {
                                                message = " ارسال تراکنش تکراری ";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 203 && res.TransactionInfo.ActionCode == "04")//تاریخ انقضای کارت سپری شده است                                            
                                            {
                                                message = " تاریخ انقضای کارت سپری شده است ";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 226 && res.TransactionInfo.ActionCode == "04")//خطای امنیتی                                            
                                            {
                                                message = " خطای امنیتی";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 234 && res.TransactionInfo.ActionCode == "04")//کارت غیر فعال شداست                                            
                                            {
                                                message = " کارت غیرفعال شده است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 231 && res.TransactionInfo.ActionCode == "04")//تعداد دفعات ورود رمز غلط بیش از حد مجاز است                                            
                                            {
                                                message = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 182 && res.TransactionInfo.ActionCode == "04")//مبلغ تراکنش اصلاحیه نادرست است                                            
                                            {
                                                message = " مبلغ تراکنش اصلاحیه نادرست است";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 224 && res.TransactionInfo.ActionCode == "07")// عدم دریافت پاسخ در زمان مناسب (Time Out)                                            
                                            {
                                                message = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 208 && res.TransactionInfo.ActionCode == "04")// مبلغ تراکنش بیش از حد مجاز می باشد                                            
                                            {
                                                message = " مبلغ تراکنش بیش از حد مجاز می باشد";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 202 && res.TransactionInfo.ActionCode == "04")// موجودی کافی نمی باشد                                            
                                            {
                                                message = " موجودی کافی نمی باشد";
                                            }
                                            else if (ParseHexString(res.TransactionInfo.ReasonCode) == 101 && res.TransactionInfo.ActionCode == "04")// رمز نامعتبر است                                            
                                            {
                                                message = "رمز کارت نامعتبر است";
                                            }
                                            else
                                            {
                                                // Any other combination ends here, including a
                                                // hexadecimal reason that is not listed or a listed
                                                // reason paired with a different ActionCode.
                                                message = "خطای نامشخص";
                                            }

                                            // message is empty only after the success test, so
                                            // every other path raises exactly one failure alert
                                            // here.
                                            if (message != "")
                                            {
                                                if (this.InvokeRequired)
                                                {
                                                    this.Invoke(new MethodInvoker(() =>
                                                    {
                                                        AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                        alertControl_Message.Show(this, alert);
                                                    }));
                                                }
                                                else
                                                {
                                                    AlertInfo alert = new AlertInfo("تراکنش ناموفق", message);
                                                    alertControl_Message.Show(this, alert);
                                                }
                                            }
                                        }
                                        else//درصورت عدم موفقیت دستگاه پوز
                                        {
                                            // The call failed before any transaction codes
                                            // existed, so the alert carries res.ErrorCode as its
                                            // only detail.
                                            if (this.InvokeRequired)
                                            {
                                                this.Invoke(new MethodInvoker(() =>
                                                {
                                                    AlertInfo alert = new AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode);
                                                    alertControl_Message.Show(this, alert);
                                                }));
                                            }
                                            else
                                            {
                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode);
                                                alertControl_Message.Show(this, alert);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Init returned false, so no purchase was attempted and
                                        // the form's data is left as it was.
                                        if (this.InvokeRequired)
                                        {
                                            //درصورت عدم اتصال پورت کامپیوتر به پوز
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                                alertControl_Message.Show(this, alert);
                                            }));
                                        }
                                        else
                                        {
                                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                            alertControl_Message.Show(this, alert);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from Init, from Purchase, from reading
                                    // TransactionInfo or from ParseHexString all land here. They
                                    // are shown as a failure alert with the exception text, not in
                                    // a message box.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {
                                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                            alertControl_Message.Show(this, alert);
                                        }));
                                    }
                                    else
                                    {
                                        AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, alert);
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            return;
                        }
                }
            }
            #endregion
            #region Sadad
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
            {
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // A new PcPosBusiness is made for each sale and configured through
                                // properties: the address, the port, the whole-number amount as
                                // text, and the retry and response waits, with one array entry per
                                // attempt. AsyncPcPosTransaction returns before the result is
                                // known. The result arrives at Sedad_PcPosSaleResult, which is
                                // attached first so the result has a receiver.
                                SedadPcPos = new PcPosDll.PcPosBusiness();
                                SedadPcPos.PcPosIp = BankAccount.TheBankAccount_Pos.LanIP;
                                SedadPcPos.PcPosPort = BankAccount.TheBankAccount_Pos.LanPort;
                                decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                SedadPcPos.Pc2PosAmount = Convert.ToString(_Amount);
                                SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };//زمان انتظار برای ارسال مجدد برای سه تلاش
                                SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };//زمان انتظار برای دریافت شماره دارنده کارت برای سه تلاش
                                SedadPcPos.OnPcPosResult += Sedad_PcPosSaleResult;
                                SedadPcPos.AsyncPcPosTransaction();
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region Asanpardakht
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
            {
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // A new PCPos is made for each sale and given the address and port
                                // through InitLAN before the payment starts.
                                AsanPardakhtPos = new PCPos();
                                AsanPardakhtPos.InitLAN(BankAccount.TheBankAccount_Pos.LanIP, BankAccount.TheBankAccount_Pos.LanPort);
                                try
                                {
                                    decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // DoSyncPayment waits for the terminal and returns its result.
                                    // The arguments are the whole-number amount, two empty strings
                                    // and the local time of the call. ErrorCode 0 is success; any
                                    // other value shows result.ErrorMsg as the failure text.
                                    var result = AsanPardakhtPos.DoSyncPayment(Convert.ToString(_Amount), "", "", DateTime.Now);
                                    if (result.ErrorCode == 0)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                if (AutoZakhirehAfterCompletedPos)
                                                    ZakhirehForiClick();
                                                AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                alertControl_Message.Show(this, alert);
                                            }));
                                        }
                                        else
                                        {
                                           
                                            if (AutoZakhirehAfterCompletedPos)
                                                ZakhirehForiClick();
                                            AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                            alertControl_Message.Show(this, alert);

                                        }
                                    }
                                    else
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke(new MethodInvoker(() =>
                                            {
                                                AlertInfo alert = new AlertInfo("تراکنش ناموفق", result.ErrorMsg);
                                                alertControl_Message.Show(this, alert);
                                            }));
                                        }
                                        else
                                        {
                                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", result.ErrorMsg);
                                            alertControl_Message.Show(this, alert);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception from the payment call shows its text in a plain
                                    // box, with no alert and no save.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region MabnaCartariyaneh
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
            {
                // comm collects the connection settings and requestdata the sale request. After
                // the switch, both connection types share one send and one code mapping.
                VPCPOS.clsCommunication comm = new VPCPOS.clsCommunication();
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                comm.ConnType = 0;
                                int Port = 1;
                                // ComPort is read as "COM" plus a number: Substring(3) of "COM4"
                                // is "4", so PortNumber becomes 4. When the rest is not a number,
                                // TryParse sets Port to 0. A name shorter than three characters
                                // makes Substring throw.
                                int.TryParse(BankAccount.TheBankAccount_Pos.ComPort.Substring(3), out Port);
                                comm.PortNumber = Port;
                                comm.BaundRate = 115200;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // Network settings use ConnType 1 with the address and port, where
                                // the serial path sets ConnType 0 and a port number instead.
                                comm.ConnType = 1;
                                comm.IPAddress = BankAccount.TheBankAccount_Pos.LanIP;
                                comm.IPPort = BankAccount.TheBankAccount_Pos.LanPort;
                            }
                            else
                            {
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
                // These two timeouts are set after the switch, so they apply to both connection
                // types.
                comm.TimeOut = 120;
                VPCPOS.clsMessage MyMessage = new VPCPOS.clsMessage();
                Decimal Amonut = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                VPCPOS.clsrequests requestdata = new VPCPOS.clsrequests();
                // The request is a goods-and-services debit carrying TerminalId and the
                // whole-number amount, e.g. "1250001". The serial-number and multi-account options
                // are off, and the other text fields are empty.
                requestdata.msgTyp = VPCPOS.clsMessage.MsgType.cDebitGoodsAndService;
                requestdata.bankId = 1;
                requestdata.POSSerialEnable = false;
                requestdata.POSSerialData = "";
                requestdata.terminalID = BankAccount.TheBankAccount_Pos.TerminalId;
                requestdata.amount = Amonut.ToString();
                requestdata.printStr = "";
                requestdata.billID = "";
                requestdata.paymentID = "";
                requestdata.spServiceID = "";
                requestdata.MultiAccEnable = false;
                requestdata.MultiAccData = "";
                requestdata.MultiAccTableVer = false;
                requestdata.MultiAccTableVerData = "";
                MyMessage.CancelTimeout = 60;
                MyMessage.crequest = requestdata;
                // res 0 leads to reading the reply codes in MyMessage.cresponse; any other value
                // is mapped by the switch on res further down.
                int res = MyMessage.SendMessage(1);
                string message_mabnacartaria = "";
                if (res == 0)
                {
                    // Success needs AppResponseCode "00" and SwitchResponseCode "00"; "00" with
                    // any other switch code gives the undefined-error text. An application code
                    // that is not listed, e.g. "02", leaves the text empty, so no failure alert
                    // appears.
                    switch (MyMessage.cresponse.AppResponseCode)
                    {
                        case "00":
                            if (MyMessage.cresponse.SwitchResponseCode == "00")
                            {
                                // On success a modal box appears first and the alert after it. The
                                // optional save runs last, once the user has closed the box.
                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                if (this.InvokeRequired)
                                {
                                    this.Invoke(new MethodInvoker(() =>
                                    {
                                        AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                        alertControl_Message.Show(this, alert);
                                    }));
                                }
                                else
                                {
                                    AlertInfo alert = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                    alertControl_Message.Show(this, alert);
                                }
                                if (AutoZakhirehAfterCompletedPos)
                                    ZakhirehForiClick();
                            }
                            else
                                message_mabnacartaria = "خطای تعریف نشده";
                            break;
                        case "01":
                            message_mabnacartaria = "خطا در ارتباط";
                            break;
                        case "05":
                            message_mabnacartaria = "عملیات توسط کاربر کنسل شد";
                            break;
                        case "06":
                            message_mabnacartaria = "خط مشغول است";
                            break;
                        case "12":
                            message_mabnacartaria = "کارت فعال نیست";
                            break;
                    }
                    if (MyMessage.IsRecievingData != 1)
                        MyMessage.IsRecievingData = 1;
                }
                else
                {
                    // A non-zero res is mapped here. 11 and -5 share the timeout text. 98 takes
                    // its detail from SwitchResponseCode, and a switch code that is not listed
                    // there leaves the text empty and shows nothing. Any res not listed, e.g. 42,
                    // shows a generic text carrying that number through string.Format.
                    switch (res)
                    {
                        case -1:
                            message_mabnacartaria = "دریافت انجام نشد";
                            break;
                        case 5:
                            message_mabnacartaria = "لغو توسط کاربر";
                            break;
                        case 11:
                        case -5:
                            message_mabnacartaria = "خطای Time Out";
                            break;
                        case 51:
                            message_mabnacartaria = "دستگاه پوز آماده عملیات نیست";
                            break;
                        case 55:
                            message_mabnacartaria = "رمز نا معتبر";
                            break;
                        case 57:
                            message_mabnacartaria = "عدم امکان انجام تراکنش در زمان جاری";
                            break;
                        case 98:
                            switch (MyMessage.cresponse.SwitchResponseCode)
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
                                default:
                                    break;
                            }
                            break;
                        case 99:
                            message_mabnacartaria = "خطای تعریف نشده";
                            break;
                        default:
                            message_mabnacartaria = string.Format("کد خطای  {0}", res);
                            break;
                    }
                }
                // One failure alert shows whichever text was set above. An empty text means either
                // success or a code with no mapping.
                if (message_mabnacartaria != "")
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
                            alertControl_Message.Show(this, alert);
                        }));

                    }
                    else
                    {
                        AlertInfo alert = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
                        alertControl_Message.Show(this, alert);
                    }
                }
            }
            #endregion
            #region Parsian
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
            {
                // The amount and the request text are built before the switch because both
                // connection paths send the same text.
                decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                string Amount = _Amount.ToString();
                // The whole-number amount goes into the JSON unquoted, e.g. "amount":1250001. It
                // stays a valid number because the rounded decimal prints with no separators and
                // no decimal point. The other fields are fixed text.
                string sendString = "{\"cmd\":10,\"amount\":" + Amount + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                // This branch hands the prepared text to the serial or network
                                // sender and shows no result of its own.
                                sendToSerialPort_Parsian(BankAccount.TheBankAccount_Pos.ComPort, sendString);
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            // The network path needs a non-zero LanPort and a non-empty LanIP, and
                            // passes the address as stored.
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                sendToLan_Parsian(sendString, BankAccount.TheBankAccount_Pos.LanIP, BankAccount.TheBankAccount_Pos.LanPort);
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
            #region ParsianPay
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
            {
                // ParsianFinished is cleared so that ResponseReady accepts replies for this sale.
                // Both reply boxes are emptied so that text from an earlier sale is not shown with
                // this one.
                ParsianFinished = false;
                Parsian_PCPOS.TerminalID = BankAccount.TheBankAccount_Pos.TerminalId;
                txt_resp.Text = "";
                txt_raw_resp.Text = "";
                decimal _Amount = Convert.ToDecimal(String.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                // Parsian_PCPOS is one shared object. TerminalID and Amount are set on it for each
                // sale, before the connection fields.
                Parsian_PCPOS.Amount = _Amount.ToString();
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        {
                            if (BankAccount.TheBankAccount_Pos.ComPort != "")
                            {
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.RS232;
                                Parsian_PCPOS.ComPort = BankAccount.TheBankAccount_Pos.ComPort;
                                try
                                {
                                    // ResponseReady is subscribed before send_transaction so the
                                    // reply has a receiver; the reply is shown there, not here.
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(this.ResponseReady);
                                    Parsian_PCPOS.send_transaction();
                                    string Request = Parsian_PCPOS.Request;
                                }
                                catch (Exception ex)
                                {
                                    // A failure to send shows as a failure alert with the
                                    // exception text; nothing is written to the reply boxes.
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {
                                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                            alertControl_Message.Show(this, alert);
                                        }));

                                    }
                                    else
                                    {
                                        AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, alert);
                                    }
                                }

                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                    case 1:
                        {
                            if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                            {
                                // On the same shared object, the network settings use Ip and Port
                                // instead of ComPort; sending and the reply path are the same as
                                // on the serial path.
                                Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.Tcp;
                                Parsian_PCPOS.Ip = BankAccount.TheBankAccount_Pos.LanIP;
                                Parsian_PCPOS.Port = BankAccount.TheBankAccount_Pos.LanPort;
                                try
                                {
                                    Parsian_PCPOS.GetResponse += new Intek.PcPosLibrary.PCPOS.ResponseEventHandler(this.ResponseReady);
                                    Parsian_PCPOS.send_transaction();
                                    string Request = Parsian_PCPOS.Request;
                                }
                                catch (Exception ex)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke(new MethodInvoker(() =>
                                        {
                                            AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                            alertControl_Message.Show(this, alert);
                                        }));

                                    }
                                    else
                                    {
                                        AlertInfo alert = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, alert);
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید " + " ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            break;
                        }
                }
            }
            #endregion
        }

        /// <summary>
        /// Sets up the Saman terminal link before a purchase: the port or the address that matches
        /// _mediaType, Persian replies, synchronous calls. True would stop the purchase; it goes on.
        /// </summary>
        private bool PurchaseInitialization(string ComPort, string PosIP)
        {
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Com)
            {
                _PcPosFactory.SetCom(ComPort);
            }
            if (_mediaType == SSP1126.PcPos.Infrastructure.MediaType.Lan)
            {
                _PcPosFactory.SetLan(PosIP);
            }
            // This runs on every sale, after the medium setter, so the factory is set up afresh
            // each time.
            _PcPosFactory.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 0, SSP1126.PcPos.Infrastructure.AsyncType.Sync);
            return false;
        }

        /// <summary> the Iran Kish reason codes come as hexadecimal text ("E3" is 227) </summary>
        private static int ParseHexString(string hex)
        {
            // Trim drops surrounding spaces first, so " cb " gives 203. NumberStyles.HexNumber
            // accepts digits and the letters A to F in either case, but no "0x" prefix, so "0xE3"
            // or an empty string throws FormatException. "FFFFFFFF" parses as -1.
            return int.Parse(hex.Trim(), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary> the Pasargad terminal's reply to a sale, shown on the form's thread </summary>
        private void PasargadPos_DataReceived(object sender, string data)
        {
            // The reply may arrive on another thread. Invoke re-enters this method on the form's
            // thread with the same arguments, and the return keeps the first call from showing
            // anything.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<object, string>(PasargadPos_DataReceived), sender, data);
                return;
            }
            // The reply text is shown as received, with no parsing. The box is modal, so the
            // handler is detached only after the user closes it.
            XtraMessageBox.Show(this, data);
            // After the first reply, this instance no longer calls the handler; SendToPos attaches
            // it again to each new PCPOS.
            PasargadPos.DataRecieved -= PasargadPos_DataReceived;
        }

        /// <summary> the Parsian terminal's reply: the raw text and its reading, which the reply timer then shows </summary>
        private void ResponseReady(string raw_response)
        {
            // The check is made on txt_raw_resp, the control written below. Invoke calls this
            // method again on that control's thread with the same text, and the ParsianFinished
            // test then runs there.
            if (txt_raw_resp.InvokeRequired)
            {
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
            }
            else
            {
                // While ParsianFinished is true, replies are dropped; SendToPos sets it to false
                // before each sale through Parsian_PCPOS.
                if (ParsianFinished)
                {
                    return;
                }
                txt_raw_resp.Text = raw_response;
                // txt_resp gets the text that GetParsedResp builds from the raw reply, shown next
                // to the raw reply itself.
                txt_resp.Text = Parsian_PCPOS.Response.GetParsedResp(raw_response);
            }
        }

        /// <summary>
        /// The Sedad terminal's result of one sale; it unsubscribes itself, so each sale shows one message.
        /// </summary>
        private void Sedad_PcPosSaleResult(object sender, PcPosDll.PosResult e)
        {
            // Trim('\0') strips NUL padding from both ends, so a field made only of NULs, e.g.
            // "\0\0\0", counts as empty.
            var optinalField = e.OptionalField.Trim('\0');
            // With no optional text, the result is judged by ResponseCode, trimmed the same way:
            // "55" gives its own error box, and any other code shows PcPosStatus as is. A
            // non-empty optional field is shown instead, and ResponseCode is not read.
            if (optinalField == "")
            {
                switch (e.ResponseCode.Trim('\0'))
                {
                    case "55":
                        XtraMessageBox.Show(this, "رمز کارت اشتباه است", " ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    default:
                        XtraMessageBox.Show(e.PcPosStatus);
                        break;
                }
            }
            else
            {
                XtraMessageBox.Show(optinalField);
            }

            // The boxes above are modal, so this detach happens only after the user closes
            // whichever box was shown.
            SedadPcPos.OnPcPosResult -= Sedad_PcPosSaleResult;
        }
    }
}
