/*
 * Starts a card payment on the card reader linked to the chosen bank account, for the amount typed
 * in textEdit_Pos. SendToPos checks the amount and the account, then loads the account's
 * TheBankAccount_Pos settings. It picks a vendor branch by PosName, compared in lower case, and
 * inside that branch takes a serial route (ConnectionType 0) or a network route (ConnectionType
 * 1). Some branches wait for the terminal's reply and show success or failure right away. Others
 * pass the reply to event handlers such as PasargadPos_DataReceived, Sedad_PcPosSaleResult or
 * ResponseReady. After a success shown here, ZakhirehForiClick runs if
 * AutoZakhirehAfterCompletedPos is true.
 */
namespace Welvevik.WinUI.Forms
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraBars.Alerter;
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.IO.Ports;
    using System.Windows.Forms;
    using Welvevik.MODEL.DATA;
    using DevExpress.XtraRichEdit.API.Native;
    using DevExpress.Utils;
    using System.Resources;
    using System.Reflection;
    using System.Data.Common;
    using DevExpress.XtraDialogs;
    using DevExpress.Office.Utils;
    using DevExpress.PivotGrid.PrefilterControls;
    using System.Net.Http;
    using System.Net;
    using SolriVel;
    using SadrPosScale;
    using System.Security.Cryptography;
    using System.Collections.Concurrent;
    using System.Net.Sockets;
    using NewDLL;
    using DevExpress.XtraScheduler.Native;
    using DevExpress.XtraRichEdit.Model;
    using System.Xml;
    using Kiccc.Ing.PcPos.Serial;
    using Kiccc.Ing.PcPos.Tcp;
    using DevExpress.Office.History;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using POS_PC_v3;
    using Kiccc.Ing.PcPos;
    using Kiccc.Ing.PcPos.Core;
    using PosInterface;
    using PcPosClassLibrary;
    using SSP1126.PcPos;
    using SSP1126.PcPos.Infrastructure;
    using PcPosDll;
    using Commander.Bean;
    using Commander;
    using TosanProtocol.Enums;
    using Intek.PcPosLibrary;
    using VPCPOS;



    public partial class InvoiceS2MaliForm : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// Checks the input, then runs at most one vendor branch. A PosName that matches none of
        /// the tested names ends the method with no message. Missing port or address settings stop
        /// a branch with a warning before any device call. The result blocks test InvokeRequired
        /// and marshal their dialogs and alerts onto the form's thread. This lets the method run
        /// from a worker thread as well as from the UI thread.
        /// </summary>
        private void SendToPos()
        {
            // Convert.ToDecimal turns a null EditValue into 0. An empty amount box is therefore
            // rejected here, the same as a typed zero.
            if (Convert.ToDecimal(textEdit_Pos.EditValue) == 0)
            {
                XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
                return;
            }

            // With no account selected there are no POS settings to read, so the user is told that
            // no bank account is linked to the card reader.
            if (lookUpEdit_CartBank.EditValue == null)
            {
                XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
                return;
            }

            // The lookup's edit value is the account id. GetById returns the account with its
            // TheBankAccount_Pos settings, and the branches below read the vendor name, route,
            // port, address and terminal identifiers from those settings.
            BankAccountsDATA BankAccount = m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBank.EditValue));
            // An account whose POS is not flagged IsOnline is stopped here, before any device
            // object is created or any message is sent to a terminal.
            if (!BankAccount.TheBankAccount_Pos.IsOnline)
            {
                XtraMessageBox.Show("کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            // Vendor names are compared after ToLower, so "Pasargad" and "PASARGAD" both reach
            // this branch. Each later else-if tests a different lower-case name.
            if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
            {
                // The previous PcPosClassLibrary.PCPOS instance is disposed before a new one is
                // built. Any port or socket it holds is released before the new instance opens the
                // same connection.
                if (PasargadPos != null)
                    PasargadPos.Dispose();

                // ConnectionType 0 is the serial route (ComPort) and 1 is the network route (LanIP
                // and LanPort). Any other value leaves this switch without contacting the device.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        // An empty ComPort means no port was entered in the bank account settings.
                        // The user is asked to enter one, and nothing is sent.
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {

                            PasargadPos = new PcPosClassLibrary.PCPOS(BankAccount.TheBankAccount_Pos.ComPort);
                            // The DataRecieved handler is attached before Sale is called, so a
                            // reply is not missed. The sale's outcome is handled in
                            // PasargadPos_DataReceived, not in this method.
                            PasargadPos.DataRecieved += PasargadPos_DataReceived;


                            // Formatting with N0 rounds the amount to a whole number and adds the
                            // current culture's group separators. Convert.ToDecimal then parses
                            // the separators back out. For example, 12345.6 becomes "12,346" and
                            // then 12346. Each branch below builds its whole-number amount PecPr
                            // the same way.
                            decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                            // Sale takes a long. PecPr is already whole, so the conversion adds no
                            // further rounding: 12346 is sent as 12346.
                            PasargadPos.Sale(Convert.ToInt64(PecPr));
                        }
                        else
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        // The network route needs both a non-zero LanPort and a non-empty LanIP.
                        // The two-argument constructor takes the port first and the address
                        // second.
                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {

                            PasargadPos = new PcPosClassLibrary.PCPOS(BankAccount.TheBankAccount_Pos.LanPort, BankAccount.TheBankAccount_Pos.LanIP);
                            PasargadPos.DataRecieved += PasargadPos_DataReceived;


                            // Same rounding round trip as the serial route, so both routes send
                            // the terminal the same whole amount.
                            decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                            PasargadPos.Sale(Convert.ToInt64(PecPr));
                        }
                        else
                        {
                            // Reached when either the address or the port is missing. The warning
                            // asks for both, and no PCPOS instance is created.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }

                // The Pasargad branch ends here. The result of the sale is left to the
                // data-received handler attached above.
                return;
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "irankish")
            {

                // Iran Kish routes need SerialNumber, AcceptorId and TerminalId in addition to the
                // connection settings, because all three are passed to InitiateService before any
                // sale request.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {

                            // All three identifiers must be non-empty. Otherwise the else branch
                            // asks the user to complete the POS details, and nothing is sent.
                            if (BankAccount.TheBankAccount_Pos.SerialNumber != "" && BankAccount.TheBankAccount_Pos.AcceptorId != "" && BankAccount.TheBankAccount_Pos.TerminalId != "")
                            {
                                // Exceptions thrown by InitiateService, Sale or the XML parsing
                                // are caught below. They are shown as a plain message box holding
                                // the exception text.
                                try
                                {

                                    // A new SerialIngenico is created for each sale and stored in
                                    // _IranKishPos_Serial before its service is started.
                                    _IranKishPos_Serial = new SerialIngenico();

                                    // The serial line is set to 115200 baud, 8 data bits, one stop
                                    // bit and no parity. The final 200 is passed through as
                                    // written.
                                    _IranKishPos_Serial.InitiateService(BankAccount.TheBankAccount_Pos.SerialNumber, BankAccount.TheBankAccount_Pos.AcceptorId, BankAccount.TheBankAccount_Pos.TerminalId, BankAccount.TheBankAccount_Pos.ComPort, 115200, 8, SerialPortStopBit.One, SerialPortParity.None, 200);


                                    // A Shenaseh that is blank after Trim selects a plain Sale. A
                                    // non-blank one is sent through SaleWithPaymentId in the else
                                    // branch.
                                    if (BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {
                                        decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                                        // Sale returns the terminal's reply as an XML string. The
                                        // reply is parsed straight away, so the outcome is known
                                        // when this call returns.
                                        string PurchaseMessage = _IranKishPos_Serial.Sale(PecPr.ToString());

                                        XmlDocument mesage = new XmlDocument();
                                        // Setting XmlResolver to null stops the parser from
                                        // fetching any external DTD or entity named in the reply
                                        // text.
                                        mesage.XmlResolver = null;
                                        mesage.LoadXml(PurchaseMessage);

                                        string ReasonCode = "";
                                        string strMessage = "";
                                        // Only the direct children of the root element are
                                        // scanned. The loop stops at the first RespCode element.
                                        // If the reply has no RespCode child, no success or
                                        // failure message is shown.
                                        foreach (XmlNode node in mesage.DocumentElement.ChildNodes)
                                        {
                                            if (node.Name == "RespCode")
                                            {
                                                ReasonCode = node.InnerText;

                                                // RespCode is compared as text. "00" is success, the
                                                // listed negative codes and "55" each get their own
                                                // message, and any other code falls to the generic
                                                // unknown-error text. For example, a reply code of
                                                // -998 produces the message TimeOut.
                                                switch (ReasonCode)
                                                {
                                                    case "-1":
                                                        strMessage = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                        break;

                                                    case "-100":
                                                        strMessage = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                        break;

                                                    case "-200":
                                                        strMessage = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                        break;

                                                    case "-201":
                                                        strMessage = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                        break;

                                                    case "-202":
                                                        strMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                        break;

                                                    case "-203":
                                                        strMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                        break;

                                                    case "-999":
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;

                                                    case "-998":
                                                        strMessage = "TimeOut";
                                                        break;

                                                    case "55":
                                                        strMessage = "رمز نامعتبر است";
                                                        break;

                                                    // Success empties strMessage so the failure block
                                                    // after the switch is skipped. It then shows the
                                                    // success box, runs ZakhirehForiClick if enabled,
                                                    // and raises the alert.
                                                    case "00":
                                                        strMessage = "";
                                                        // InvokeRequired is true when this code runs on a
                                                        // thread other than the form's. Invoke then runs the
                                                        // same steps on the UI thread and waits for them to
                                                        // finish, because WinForms controls must be used
                                                        // from the thread that created them.
                                                        if (InvokeRequired)
                                                        {
                                                            Invoke(new MethodInvoker(() =>
                                                            {
                                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                                // XtraMessageBox.Show is modal, so ZakhirehForiClick
                                                                // runs only after the user closes the success box.
                                                                if (AutoZakhirehAfterCompletedPos == true)
                                                                    this.ZakhirehForiClick();

                                                                AlertInfo info1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                alertControl_Message.Show(this, info1);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                            if (AutoZakhirehAfterCompletedPos == true)
                                                                this.ZakhirehForiClick();
                                                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, info);
                                                        }
                                                        break;

                                                    // Any code not listed above, including an empty
                                                    // RespCode, gets the generic unknown-error text
                                                    // instead of being ignored.
                                                    default:
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;
                                                }

                                                // A non-empty strMessage means a failure code was
                                                // matched. The same text goes to the modal box
                                                // titled as a failed transaction and to the alert
                                                // control.
                                                if (strMessage != "")
                                                {
                                                    if (InvokeRequired)
                                                    {
                                                        Invoke(new MethodInvoker(() =>
                                                        {
                                                            XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                            AlertInfo info1 = new AlertInfo("تراکنش ناموفق", strMessage);
                                                            alertControl_Message.Show(this, info1);
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                        alertControl_Message.Show(this, info);
                                                    }
                                                }
                                                // This break leaves the node loop, so children after
                                                // the first RespCode are ignored.
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The payment-id route rounds the amount the same way and
                                        // passes Shenaseh as stored, untrimmed, as the second
                                        // argument of SaleWithPaymentId. Only the blank test above
                                        // used Trim.
                                        decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                                        string PurchaseMessage = _IranKishPos_Serial.SaleWithPaymentId(PecPr.ToString(), BankAccount.TheBankAccount_Pos.Shenaseh);
                                        XmlDocument mesage = new XmlDocument();
                                        mesage.XmlResolver = null;
                                        // The reply from SaleWithPaymentId is loaded with the same
                                        // null resolver and read with the same RespCode table as
                                        // the plain sale.
                                        mesage.LoadXml(PurchaseMessage);

                                        string ReasonCode = "";
                                        string strMessage = "";
                                        foreach (XmlNode node in mesage.DocumentElement.ChildNodes)
                                        {
                                            // As in the plain sale, only the first RespCode child
                                            // decides the outcome, and a reply without one shows
                                            // nothing.
                                            if (node.Name == "RespCode")
                                            {
                                                ReasonCode = node.InnerText;

                                                switch (ReasonCode)
                                                {
                                                    case "-1":
                                                        strMessage = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                        break;

                                                    case "-100":
                                                        strMessage = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                        break;

                                                    case "-200":
                                                        strMessage = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                        break;

                                                    case "-201":
                                                        strMessage = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                        break;

                                                    case "-202":
                                                        strMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                        break;

                                                    case "-203":
                                                        strMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                        break;

                                                    case "-999":
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;

                                                    case "-998":
                                                        strMessage = "TimeOut";
                                                        break;

                                                    case "55":
                                                        strMessage = "رمز نامعتبر است";
                                                        break;

                                                    // Success on the payment-id route also runs the
                                                    // optional ZakhirehForiClick after the modal box
                                                    // closes, then raises the alert.
                                                    case "00":
                                                        strMessage = "";
                                                        if (InvokeRequired)
                                                        {
                                                            Invoke(new MethodInvoker(() =>
                                                            {
                                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                                if (AutoZakhirehAfterCompletedPos == true)
                                                                    this.ZakhirehForiClick();

                                                                AlertInfo info1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                alertControl_Message.Show(this, info1);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                            if (AutoZakhirehAfterCompletedPos == true)
                                                                this.ZakhirehForiClick();

                                                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, info);
                                                        }
                                                        break;

                                                    default:
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;
                                                }

                                                // Failure text from the table is shown in both the
                                                // dialog and the alert, marshalled through Invoke
                                                // when needed.
                                                if (strMessage != "")
                                                {
                                                    if (InvokeRequired)
                                                    {
                                                        Invoke(new MethodInvoker(() =>
                                                        {
                                                            XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                            AlertInfo info1 = new AlertInfo("تراکنش ناموفق", strMessage);
                                                            alertControl_Message.Show(this, info1);
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                        alertControl_Message.Show(this, info);
                                                    }
                                                }
                                                break;
                                            }
                                        }
                                    }




                                }
                                catch (Exception ex)
                                {
                                    // Any exception in the serial Iran Kish route ends up here and
                                    // shows only its message text, with no failure alert.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                // Reached when SerialNumber, AcceptorId or TerminalId is empty,
                                // even though the port was set.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            // Reached when ComPort is empty. Neither SerialIngenico nor the sale
                            // is attempted.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;

                    case 1:

                        // The network route trims LanIP before the emptiness test and again before
                        // passing it to InitiateService, so an address entered with stray spaces
                        // still works. A LanPort of 0 counts as not set.
                        if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && BankAccount.TheBankAccount_Pos.LanPort != 0)
                        {
                            if (BankAccount.TheBankAccount_Pos.SerialNumber != "" && BankAccount.TheBankAccount_Pos.AcceptorId != "" && BankAccount.TheBankAccount_Pos.TerminalId != "")
                            {
                                try
                                {
                                    _IranKishPos_TCP = new TcpIngenico();

                                    // TcpIngenico receives the same three identifiers plus the
                                    // trimmed address and the port, in place of the serial line
                                    // settings. The trailing 200 is the same value used on the
                                    // serial route.
                                    _IranKishPos_TCP.InitiateService(BankAccount.TheBankAccount_Pos.SerialNumber, BankAccount.TheBankAccount_Pos.AcceptorId, BankAccount.TheBankAccount_Pos.TerminalId, BankAccount.TheBankAccount_Pos.LanIP.Trim(), BankAccount.TheBankAccount_Pos.LanPort, 200);

                                    // Shenaseh again selects plain Sale when blank or
                                    // SaleWithPaymentId when filled, the same as on the serial
                                    // route.
                                    if (BankAccount.TheBankAccount_Pos.Shenaseh.Trim() == "")
                                    {

                                        decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                                        // Sale is called through the IntractingCore type, so the
                                        // cast decides which Sale member runs. The returned string
                                        // is parsed the same way as the serial reply.
                                        string PurchaseMessage = ((IntractingCore)_IranKishPos_TCP).Sale(PecPr.ToString());
                                        XmlDocument mesage = new XmlDocument();
                                        mesage.XmlResolver = null;
                                        mesage.LoadXml(PurchaseMessage);

                                        string ReasonCode = "";
                                        string strMessage = "";
                                        // The first RespCode child of the root decides the
                                        // outcome. Without one, nothing is shown.
                                        foreach (XmlNode node in mesage.DocumentElement.ChildNodes)
                                        {
                                            if (node.Name == "RespCode")
                                            {
                                                ReasonCode = node.InnerText;

                                                // This is the same code-to-message table as on the
                                                // serial routes. For instance, "55" shows the
                                                // invalid-PIN text and "-1" the cancelled-by-user
                                                // text.
                                                switch (ReasonCode)
                                                {
                                                    case "-1":
                                                        strMessage = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                        break;

                                                    case "-100":
                                                        strMessage = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                        break;

                                                    case "-200":
                                                        strMessage = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                        break;

                                                    case "-201":
                                                        strMessage = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                        break;

                                                    case "-202":
                                                        strMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                        break;

                                                    case "-203":
                                                        strMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                        break;

                                                    case "-999":
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;

                                                    case "-998":
                                                        strMessage = "TimeOut";
                                                        break;

                                                    case "55":
                                                        strMessage = "رمز نامعتبر است";
                                                        break;

                                                    // Success shows the success box first, then runs
                                                    // ZakhirehForiClick if enabled, then shows the
                                                    // alert.
                                                    case "00":
                                                        strMessage = "";
                                                        if (InvokeRequired)
                                                        {
                                                            Invoke(new MethodInvoker(() =>
                                                            {
                                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                                if (AutoZakhirehAfterCompletedPos == true)
                                                                    this.ZakhirehForiClick();

                                                                AlertInfo info1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                alertControl_Message.Show(this, info1);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                            if (AutoZakhirehAfterCompletedPos == true)
                                                                this.ZakhirehForiClick();

                                                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, info);
                                                        }
                                                        break;

                                                    default:
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;
                                                }

                                                // Any failure text matched above is shown once as a
                                                // modal box and once as an alert.
                                                if (strMessage != "")
                                                {
                                                    if (InvokeRequired)
                                                    {
                                                        Invoke(new MethodInvoker(() =>
                                                        {
                                                            XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                            AlertInfo info1 = new AlertInfo("تراکنش ناموفق", strMessage);
                                                            alertControl_Message.Show(this, info1);
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");
                                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                        alertControl_Message.Show(this, info);
                                                    }
                                                }

                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                                        // The TCP payment-id call also goes through
                                        // IntractingCore, with the rounded amount and the stored
                                        // Shenaseh.
                                        string PurchaseMessage = ((IntractingCore)_IranKishPos_TCP).SaleWithPaymentId(PecPr.ToString(), BankAccount.TheBankAccount_Pos.Shenaseh);
                                        XmlDocument mesage = new XmlDocument();
                                        mesage.XmlResolver = null;
                                        mesage.LoadXml(PurchaseMessage);

                                        string ReasonCode = "";
                                        string strMessage = "";
                                        // This reply is handled like the other three Iran Kish
                                        // routes: the first RespCode is read and the loop then
                                        // stops.
                                        foreach (XmlNode node in mesage.DocumentElement.ChildNodes)
                                        {
                                            if (node.Name == "RespCode")
                                            {
                                                ReasonCode = node.InnerText;

                                                switch (ReasonCode)
                                                {
                                                    case "-1":
                                                        strMessage = "عملیات توسط کاربر لغو شد" + "\n\n" + "CanceledByUserBeforeTrans";
                                                        break;

                                                    case "-100":
                                                        strMessage = "تاریخ غیر معتبر" + "\n\n" + "InvalidDate";
                                                        break;

                                                    case "-200":
                                                        strMessage = "تراکنش غیر معتبر می باشد" + "\n\n" + "InvalidTransanction";
                                                        break;

                                                    case "-201":
                                                        strMessage = "شماره سریال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidSerial";
                                                        break;

                                                    case "-202":
                                                        strMessage = "شماره ترمینال تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidTerminal";
                                                        break;

                                                    case "-203":
                                                        strMessage = "شماره پذیرنده تنظیم شده غیر معتبر می باشد" + "\n\n" + "InvalidAcceptor";
                                                        break;

                                                    case "-999":
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;

                                                    case "-998":
                                                        strMessage = "TimeOut";
                                                        break;

                                                    case "55":
                                                        strMessage = "رمز نامعتبر است";
                                                        break;

                                                    // Success empties strMessage, so only the success
                                                    // box, the optional ZakhirehForiClick and the
                                                    // success alert follow.
                                                    case "00":
                                                        strMessage = "";
                                                        if (InvokeRequired)
                                                        {
                                                            Invoke(new MethodInvoker(() =>
                                                            {
                                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                                if (AutoZakhirehAfterCompletedPos == true)
                                                                    this.ZakhirehForiClick();

                                                                AlertInfo info1 = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                                alertControl_Message.Show(this, info1);
                                                            }));
                                                        }
                                                        else
                                                        {
                                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                            if (AutoZakhirehAfterCompletedPos == true)
                                                                this.ZakhirehForiClick();

                                                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                            alertControl_Message.Show(this, info);
                                                        }
                                                        break;

                                                    default:
                                                        strMessage = "خطای تعریف نشده" + "\n\n" + "UnknownError";
                                                        break;
                                                }

                                                // On failure the matched text is shown to the user
                                                // as a titled failure box and as an alert.
                                                if (strMessage != "")
                                                {
                                                    if (InvokeRequired)
                                                    {
                                                        XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");
                                                        Invoke(new MethodInvoker(() =>
                                                        {
                                                            AlertInfo info1 = new AlertInfo("تراکنش ناموفق", strMessage);
                                                            alertControl_Message.Show(this, info1);
                                                        }));
                                                    }
                                                    else
                                                    {
                                                        XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                        alertControl_Message.Show(this, info);
                                                    }
                                                }

                                                break;
                                            }
                                        }
                                    }





                                }
                                catch (Exception ex)
                                {
                                    // Exceptions on the TCP Iran Kish route are shown as a plain
                                    // message box with the exception text.
                                    XtraMessageBox.Show(ex.Message);
                                }
                            }
                            else
                            {
                                // Reached when any of SerialNumber, AcceptorId or TerminalId is
                                // empty while the address and port are set.
                                XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                return;
                            }
                        }
                        else
                        {
                            // Reached when the trimmed LanIP is empty or LanPort is 0. No
                            // TcpIngenico is created.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mellat")
            {

                // Mellat builds a POS_PC_v3.Transaction from a Connection object.
                // Debits_Goods_And_Service returns a Result, and the outcome is shown in this
                // method.
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial connection uses CommunicationType "SERIAL", the stored
                            // COM port, 9600 baud, and 180000 as PC_PORT_ReadTimeout.
                            POS_PC_v3.Transaction PecPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                            {
                                CommunicationType = "SERIAL",
                                PC_PORT_Name = BankAccount.TheBankAccount_Pos.ComPort,
                                PC_PORT_BaudRate = 9600,
                                PC_PORT_ReadTimeout = 180000
                            });

                            POS_PC_v3.Result result = new POS_PC_v3.Result();

                            decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                            // The arguments are this machine's host name (trimmed and
                            // lower-cased), the whole amount as text, the account's Shenaseh, and
                            // two empty strings.
                            result = PecPos.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(PecPr), BankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                            // ReturnCode 100 is treated as success. Any other value is shown in
                            // the dialog and alert as the error-code label followed by the number.
                            if (result.ReturnCode == 100)
                            {
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        // The success box is modal, so the optional
                                        // ZakhirehForiClick waits until the user closes it, then
                                        // the alert appears.
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                        if (AutoZakhirehAfterCompletedPos == true)
                                            this.ZakhirehForiClick();

                                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                    if (AutoZakhirehAfterCompletedPos == true)
                                        this.ZakhirehForiClick();

                                    AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                    alertControl_Message.Show(this, info);
                                }
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        // The raw ReturnCode is shown as is, since this branch has
                                        // no table mapping codes to messages.
                                        XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString());
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");

                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString());
                                    alertControl_Message.Show(this, info);
                                }
                            }


                        }
                        else
                        {
                            // An empty ComPort stops the Mellat serial route before any
                            // Transaction is built.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "" && BankAccount.TheBankAccount_Pos.LanPort != 0)
                        {
                            // The network connection sets CommunicationType "TCP/IP", the port,
                            // the address as stored (not trimmed), and 180000 as the socket
                            // receive timeout.
                            POS_PC_v3.Transaction PecPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
                            {
                                CommunicationType = "TCP/IP",
                                POS_PORTtcp = BankAccount.TheBankAccount_Pos.LanPort,
                                POS_IP = BankAccount.TheBankAccount_Pos.LanIP,
                                POSPC_TCPCOMMU_SocketRecTimeout = 180000

                            });

                            POS_PC_v3.Result result = new POS_PC_v3.Result();

                            decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                            // The request is the same as on the serial route: host name, whole
                            // amount, Shenaseh and two empty strings.
                            result = PecPos.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(PecPr), BankAccount.TheBankAccount_Pos.Shenaseh, "", "");

                            // Same success rule as the serial route: 100 succeeds. Passing
                            // MessageBoxButtons.OK here gives the same single button as the
                            // default.
                            if (result.ReturnCode == 100)
                            {
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق", MessageBoxButtons.OK);
                                        if (AutoZakhirehAfterCompletedPos == true)
                                            this.ZakhirehForiClick();

                                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق", MessageBoxButtons.OK);
                                    if (AutoZakhirehAfterCompletedPos == true)
                                        this.ZakhirehForiClick();

                                    AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                    alertControl_Message.Show(this, info);
                                }
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        // Failure shows the error-code label with the returned
                                        // number, in both the dialog and the alert.
                                        XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString());
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");

                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا = " + result.ReturnCode.ToString());
                                    alertControl_Message.Show(this, info);
                                }
                            }


                        }
                        else
                        {
                            // Reached when the trimmed LanIP is empty or LanPort is 0.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "samankish")
            {
                // An empty TerminalId is passed to PcStarterPurchase as null rather than as an
                // empty string.
                string TerminalId = null;
                if (BankAccount.TheBankAccount_Pos.TerminalId.Length > 0)
                    TerminalId = BankAccount.TheBankAccount_Pos.TerminalId;

                string Extra = "";
                // Extra stays empty and xmlMessage is a fixed print list. Both routes send these
                // same values with each purchase.
                string xmlMessage = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";


                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            try
                            {
                                // _mediaType is set before PurchaseInitialization, which gets the
                                // COM port here. A true return from it ends SendToPos without
                                // starting a purchase.
                                _mediaType = MediaType.SerialPort;
                                if (PurchaseInitialization(BankAccount.TheBankAccount_Pos.ComPort, ""))
                                    return;

                                SSP1126.PcPos.Infrastructure.PosResult result = new SSP1126.PcPos.Infrastructure.PosResult();
                                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                // PcStarterPurchase gets the whole amount, an empty string, the
                                // fixed xmlMessage, TerminalId and Extra, with null and -1 for the
                                // remaining arguments. SendToPos reads no outcome from this call.
                                _PcPosFactory.PcStarterPurchase(PecPr.ToString(), string.Empty, xmlMessage, "", TerminalId, Extra, null, -1, null, -1);


                            }
                            catch (Exception ex)
                            {
                                // Exceptions from PurchaseInitialization or PcStarterPurchase are
                                // shown as a plain message box.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // An empty ComPort stops the serial route before _mediaType or the
                            // factory is touched.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        // Only LanIP is checked for this vendor. No port is passed to
                        // PurchaseInitialization.
                        if (BankAccount.TheBankAccount_Pos.LanIP.Trim() != "")
                        {
                            try
                            {
                                _mediaType = MediaType.Network;
                                // The network call passes an empty port name and the trimmed
                                // address, the reverse of the serial call's arguments.
                                if (PurchaseInitialization("", BankAccount.TheBankAccount_Pos.LanIP.Trim()))
                                    return;


                                SSP1126.PcPos.Infrastructure.PosResult result = new SSP1126.PcPos.Infrastructure.PosResult();
                                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                                // The purchase call is the same as on the serial route. Only the
                                // media type and the initialization arguments differ.
                                _PcPosFactory.PcStarterPurchase(PecPr.ToString(), string.Empty, xmlMessage, "", TerminalId, Extra, null, -1, null, -1);


                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // Reached when the trimmed LanIP is empty. The warning asks only for
                            // the address.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }

                // The SamanKish branch ends here, and no result dialog is shown by this method.
                return;
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "fanava")
            {

                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {

                            try
                            {

                                // Init receives the COM port, the string "2400" and 60. Its
                                // boolean result is stored in FANAVA_BoleanInit and decides
                                // whether a purchase is attempted.
                                FANAVA_BoleanInit = Commander.POSManager.Instance.Init(BankAccount.TheBankAccount_Pos.ComPort, "2400", 60);
                                if (FANAVA_BoleanInit)
                                {

                                    // The print type and code page are set by casting the fixed
                                    // numbers 3 and 1 to the library's enums.
                                    PrintTypes printTypes = (PrintTypes)3;
                                    CodePages codePages = (CodePages)1;
                                    decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                                    // If res.Success is false, the ErrorCode message further down
                                    // is shown. If it is true, TransactionInfo's ReasonCode,
                                    // ActionCode and RRN decide the outcome.
                                    ResponseBean res = POSManager.Instance.Purchase(PecPr.ToString(), "", codePages, printTypes, false);
                                    if (res.Success)
                                    {
                                        string strMessage = "";
                                        // Success needs ReasonCode "00", ActionCode "01" and an
                                        // RRN exactly 12 characters long. "00" with ActionCode
                                        // "00" and an RRN of any other length is shown as a
                                        // failure to reach the centre.
                                        if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "01" && res.TransactionInfo.RRN.Length == 12)
                                        {
                                            if (InvokeRequired)
                                            {


                                                // Success on the UI thread shows the modal box, then
                                                // runs the optional ZakhirehForiClick, then shows
                                                // the alert. The other branch does the same
                                                // directly.
                                                Invoke(new MethodInvoker(() =>
                                                {
                                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                    if (AutoZakhirehAfterCompletedPos == true)
                                                        this.ZakhirehForiClick();

                                                    AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                    alertControl_Message.Show(this, info);
                                                }));
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                                if (AutoZakhirehAfterCompletedPos == true)
                                                    this.ZakhirehForiClick();

                                                AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                                alertControl_Message.Show(this, info);
                                            }
                                        }
                                        else if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "00" && res.TransactionInfo.RRN.Length != 12)
                                        {
                                            strMessage = "عدم ارتباط با مرکز";

                                        }
                                        else if (res.TransactionInfo.ReasonCode == "03" && res.TransactionInfo.ActionCode == "00")
                                        {
                                            strMessage = "تراکنش قبل از کشیدن کارت لغو گردید";
                                        }
                                        else if (res.TransactionInfo.ReasonCode == "01" && res.TransactionInfo.ActionCode == "00")
                                        {
                                            strMessage = "تراکنش بعداز کشیدن کارت لغو گردید";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 227 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " ارسال تراکنش تکراری ";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 203 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " تاریخ انقضای کارت سپری شده است ";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 226 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " خطای امنیتی";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 234 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " کارت غیرفعال شده است";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 231 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 182 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " مبلغ تراکنش اصلاحیه نادرست است";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 224 && res.TransactionInfo.ActionCode == "07")
                                        {
                                            strMessage = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 208 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " مبلغ تراکنش بیش از حد مجاز می باشد";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 202 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = " موجودی کافی نمی باشد";
                                        }
                                        else if (ParseHexString(res.TransactionInfo.ReasonCode) == 101 && res.TransactionInfo.ActionCode == "04")
                                        {
                                            strMessage = "رمز کارت نامعتبر است";
                                        }
                                        else
                                        {
                                            strMessage = "خطای نامشخص";
                                        }

                                        // strMessage is empty only on the success path, so this
                                        // block shows each matched failure in both the dialog and
                                        // the alert.
                                        if (strMessage != "")
                                        {
                                            if (InvokeRequired)
                                            {
                                                Invoke(new MethodInvoker(() =>
                                                {
                                                    XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                    alertControl_Message.Show(this, info);
                                                }));
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, strMessage, "تراکنش ناموفق");

                                                AlertInfo info = new AlertInfo("تراکنش ناموفق", strMessage);
                                                alertControl_Message.Show(this, info);
                                            }
                                        }
                                    }
                                    else
                                    {

                                        // res.Success was false: the library's ErrorCode is shown
                                        // after the error-code label.
                                        if (InvokeRequired)
                                        {
                                            Invoke(new MethodInvoker(() =>
                                            {
                                                XtraMessageBox.Show(this, "کد خطا =" + res.ErrorCode.ToString(), "تراکنش ناموفق");

                                                AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode.ToString());
                                                alertControl_Message.Show(this, info);
                                            }));
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show(this, "کد خطا =" + res.ErrorCode.ToString(), "تراکنش ناموفق");

                                            AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا =" + res.ErrorCode.ToString());
                                            alertControl_Message.Show(this, info);
                                        }
                                    }


                                }
                                else
                                {
                                    // Init returned false: the user is asked to contact the system
                                    // administrator about the connection, and no purchase is
                                    // attempted.
                                    if (InvokeRequired)
                                    {
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.", "تراکنش ناموفق");

                                            AlertInfo info = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                            alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.", "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
                                        alertControl_Message.Show(this, info);
                                    }


                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions from Init or Purchase are shown as a titled failure
                                // dialog plus an alert, marshalled with Invoke when needed.
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                    alertControl_Message.Show(this, info);
                                }
                            }

                        }
                        else
                        {
                            // An empty ComPort stops the Fanava route before Init is called.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                    // The network route is not offered for Fanava. It shows the port warning and
                    // returns.
                    case 1:

                        XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;


                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "sadad")
            {

                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // Sadad network: a new PcPosBusiness is set up through properties and
                            // started with AsyncPcPosTransaction. The outcome is handled in
                            // Sedad_PcPosSaleResult.
                            SedadPcPos = new PcPosBusiness();


                            SedadPcPos.PcPosIp = BankAccount.TheBankAccount_Pos.LanIP;
                            SedadPcPos.PcPosPort = BankAccount.TheBankAccount_Pos.LanPort;

                            decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));

                            // The amount is handed over as the text of the rounded whole number,
                            // for example "12346".
                            SedadPcPos.Pc2PosAmount = Convert.ToString(PecPr);

                            // The three-element arrays set the retry and response timeouts. The
                            // first response timeout is 180000 and the rest are 5000.
                            SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
                            SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };

                            // The result handler is attached before AsyncPcPosTransaction starts,
                            // so the result event has a listener when it is raised.
                            SedadPcPos.OnPcPosResult += Sedad_PcPosSaleResult;
                            SedadPcPos.AsyncPcPosTransaction();

                        }
                        else
                        {
                            // Reached when LanPort is 0 or LanIP is empty. No PcPosBusiness is
                            // created.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
            {

                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort == "")
                        {
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // AsanPardakht network: InitLAN takes the stored address and the port
                            // converted to int, then DoSyncPayment runs the sale and returns its
                            // PaymentResult.
                            AsanPardakhtPos = new PCPos();
                            AsanPardakhtPos.InitLAN(BankAccount.TheBankAccount_Pos.LanIP, Convert.ToInt32(BankAccount.TheBankAccount_Pos.LanPort));
                            try
                            {
                                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));


                                // The arguments are the whole amount as text, two empty strings,
                                // and the current local time.
                                PaymentResult result = AsanPardakhtPos.DoSyncPayment(Convert.ToString(PecPr), "", "", DateTime.Now);

                                // The result is read through TransactionResult. ErrorCode 0 is
                                // success, and any other value shows the library's ErrorMsg in
                                // both the dialog and the alert.
                                if (((TransactionResult)result).ErrorCode == 0)
                                {
                                    if (InvokeRequired)
                                    {
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                            if (AutoZakhirehAfterCompletedPos == true)
                                                this.ZakhirehForiClick();

                                            AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                            alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
                                        if (AutoZakhirehAfterCompletedPos == true)
                                            this.ZakhirehForiClick();

                                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                        alertControl_Message.Show(this, info);
                                    }
                                }
                                else
                                {
                                    if (InvokeRequired)
                                    {
                                        Invoke(new MethodInvoker(() =>
                                        {
                                            XtraMessageBox.Show(this, ((TransactionResult)result).ErrorMsg, "تراکنش ناموفق");

                                            AlertInfo info = new AlertInfo("تراکنش ناموفق", ((TransactionResult)result).ErrorMsg);
                                            alertControl_Message.Show(this, info);
                                        }));
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show(this, ((TransactionResult)result).ErrorMsg, "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", ((TransactionResult)result).ErrorMsg);
                                        alertControl_Message.Show(this, info);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Exceptions raised while DoSyncPayment runs or while its result
                                // is shown are caught here and displayed as a plain message box.
                                XtraMessageBox.Show(ex.Message);
                            }
                        }
                        else
                        {
                            // Reached when LanPort is 0 or LanIP is empty.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
            {
                // Mabna builds one clsCommunication used by both routes and sends after the
                // switch. The connection fields must be set inside the switch, before SendMessage
                // is called.
                VPCPOS.clsCommunication communication = new VPCPOS.clsCommunication();

                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // ConnType 0 is serial. The port number is the text after the first
                            // three characters of ComPort, so "COM3" gives 3 and "COM12" gives 12.
                            // Baud rate is 115200.
                            communication.ConnType = 0;
                            int pos = 1;
                            int.TryParse(BankAccount.TheBankAccount_Pos.ComPort.Substring(3), out pos);
                            communication.PortNumber = pos;
                            communication.BaundRate = 115200;

                        }
                        else
                        {
                            // An empty ComPort returns before any request is built or sent.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }


                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // ConnType 1 is network, using the stored address and the port
                            // converted to int.
                            communication.ConnType = 1;
                            communication.IPAddress = BankAccount.TheBankAccount_Pos.LanIP;
                            communication.IPPort = Convert.ToInt32(BankAccount.TheBankAccount_Pos.LanPort);

                        }
                        else
                        {
                            // Reached when LanPort is 0 or LanIP is empty, before any request is
                            // built.
                            XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;
                }

                // TimeOut 120 applies to both routes. CancelTimeout 60 is set separately on the
                // message object below.
                communication.TimeOut = 120;

                // The local variable has the same name as its type, clsMessage. C# still resolves
                // clsMessage.MsgType and clsMessage.isrcv to members of the type, while
                // SendMessage, crequest and cresponse use the instance.
                clsMessage clsMessage = new clsMessage();


                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                // The request is a purchase (PRCHREQ) with bankId 1, the account's TerminalId and
                // the whole amount. The bill, payment, service, serial and multi-account fields
                // are left empty or switched off.
                clsrequests clsreq = new clsrequests();
                clsreq.msgTyp = clsMessage.MsgType.PRCHREQ; //خرید 0    
                clsreq.bankId = 1;
                clsreq.POSSerialEnable = false;
                clsreq.POSSerialData = "";
                clsreq.terminalID = BankAccount.TheBankAccount_Pos.TerminalId;  //شماره پایانه 
                clsreq.amount = PecPr.ToString();   //مبلغ تراکنش 
                clsreq.printStr = "";
                clsreq.billID = ""; //شماره قبض 
                clsreq.paymentID = ""; //شماره پرداخت
                clsreq.spServiceID = "";
                clsreq.MultiAccEnable = false;
                clsreq.MultiAccData = "";
                clsreq.MultiAccTableVer = false;
                clsreq.MultiAccTableVerData = "";
                clsMessage.CancelTimeout = 60;
                clsMessage.crequest = clsreq;

                // SendMessage(1) returns a status. 0 means a reply was received and cresponse is
                // checked in the else branch. Any other status is turned into failure text here.
                int pc_Status = clsMessage.SendMessage(1);
                string message_mabnacartaria = "";
                if (pc_Status != 0)
                {
                    // Statuses -5 and 11 both map to the timeout text. An unlisted status shows
                    // its number after the error-code label; for example, 7 produces that label
                    // followed by 7.
                    switch (pc_Status)
                    {
                        case -1:

                            message_mabnacartaria = "دریافت انجام نشد";
                            break;
                        // Status 98 is resolved further by SwitchResponseCode. A switch code not
                        // listed leaves message_mabnacartaria empty, so nothing is shown for it.
                        case 98:
                            switch (clsMessage.cresponse.SwitchResponseCode)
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

                        case 99:
                            message_mabnacartaria = "خطای تعریف نشده";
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
                        case 5:
                            message_mabnacartaria = "لغو توسط کاربر";
                            break;
                        case -5:
                        case 11:
                            message_mabnacartaria = "خطای Time Out";
                            break;

                        default:
                            message_mabnacartaria = "کد خطای  " + pc_Status;
                            break;
                    }

                }
                else
                {

                    // With status 0, AppResponseCode "00" together with SwitchResponseCode "00" is
                    // success. "00" with any other switch code is an undefined error. App codes
                    // not listed leave the message empty and show nothing.
                    switch (clsMessage.cresponse.AppResponseCode)
                    {
                        case "00":
                            if (clsMessage.cresponse.SwitchResponseCode == "00")
                            {
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");

                                        AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");

                                    AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
                                    alertControl_Message.Show(this, info);
                                }
                                // In this branch the optional ZakhirehForiClick runs after both
                                // the success dialog and the alert, on the calling thread rather
                                // than inside Invoke.
                                if (AutoZakhirehAfterCompletedPos == true)
                                    this.ZakhirehForiClick();

                            }
                            else
                            {
                                message_mabnacartaria = "خطای تعریف نشده";
                            }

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

                    // Once the reply has been read, IsRecievingData is set to the Rcv_AppRespC
                    // value, but only when it currently differs.
                    if (clsMessage.IsRecievingData != Convert.ToInt32(clsMessage.isrcv.Rcv_AppRespC))
                        clsMessage.IsRecievingData = Convert.ToInt32(clsMessage.isrcv.Rcv_AppRespC);
                }

                // Failure texts from the status check and from the response check are shown
                // together here. Invoke with an Action works the same as with MethodInvoker.
                if (message_mabnacartaria != "")
                {
                    if (InvokeRequired)
                    {
                        Invoke(new Action(() =>
                        {
                            XtraMessageBox.Show(this, message_mabnacartaria, "تراکنش ناموفق");

                            AlertInfo info = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
                            alertControl_Message.Show(this, info);
                        }));
                    }
                    else
                    {
                        XtraMessageBox.Show(this, message_mabnacartaria, "تراکنش ناموفق");

                        AlertInfo info = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
                        alertControl_Message.Show(this, info);
                    }
                }

            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "parsian")
            {
                // The N0 round trip leaves a decimal with no fraction digits, so PecPr.ToString()
                // gives a bare integer that is valid as a JSON number. For example, 12346 becomes
                // "amount":12346 in the payload below.
                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                string value_parsian_tr = PecPr.ToString();
                // cmd 10, the service and the sign are fixed values, sent unchanged with each
                // Parsian sale. Only the amount changes.
                string ckeck_data_parsian = "{\"cmd\":10,\"amount\":" + value_parsian_tr + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";
                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The serial helper takes the port first and the payload second.
                            sendToSerialPort_Parsian(BankAccount.TheBankAccount_Pos.ComPort, ckeck_data_parsian);
                        }
                        else
                        {
                            // An empty ComPort stops the route before anything is written to a
                            // port.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // The network helper takes the payload first, then the address and the
                            // port, the reverse of the serial helper's order.
                            sendToLan_Parsian(ckeck_data_parsian, BankAccount.TheBankAccount_Pos.LanIP, BankAccount.TheBankAccount_Pos.LanPort);
                        }
                        else
                        {
                            // Reached when LanPort is 0 or LanIP is empty.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
            else if (BankAccount.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
            {
                // ParsianFinished is set back to false before a new transaction starts.
                ParsianFinished = false;

                // Parsian_PCPOS is a field reused across calls. Its terminal id and amount are set
                // before the route is chosen.
                Parsian_PCPOS.TerminalID = BankAccount.TheBankAccount_Pos.TerminalId;

                // The two response text boxes are cleared so that text from an earlier transaction
                // is not left beside the new one.
                txt_resp.Text = "";
                txt_raw_resp.Text = "";

                decimal PecPr = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
                Parsian_PCPOS.Amount = PecPr.ToString();

                switch (BankAccount.TheBankAccount_Pos.ConnectionType)
                {
                    case 0:
                        if (BankAccount.TheBankAccount_Pos.ComPort != "")
                        {
                            // The route is set with the cnType member فقط_سریال and the stored
                            // ComPort.
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.فقط_سریال;
                            Parsian_PCPOS.ComPort = BankAccount.TheBankAccount_Pos.ComPort;
                            try
                            {
                                // ResponseReady is attached before send_transaction, and the
                                // terminal's reply is handled there rather than in this method.
                                Parsian_PCPOS.GetResponse += ResponseReady;
                                Parsian_PCPOS.send_transaction();
                                string OutPut = Parsian_PCPOS.Request;

                            }
                            catch (Exception ex)
                            {
                                // Exceptions from send_transaction are shown in the failure dialog
                                // and the alert, using Invoke when called off the UI thread.
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                    alertControl_Message.Show(this, info);
                                }
                            }
                        }
                        else
                        {
                            // An empty ComPort returns before the connection type is set or
                            // anything is sent.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        break;

                    case 1:

                        if (BankAccount.TheBankAccount_Pos.LanPort != 0 && BankAccount.TheBankAccount_Pos.LanIP != "")
                        {
                            // The network route uses cnType فقط_LAN with the stored address and
                            // port. The rest of the steps match the serial route.
                            Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.فقط_LAN;
                            Parsian_PCPOS.Ip = BankAccount.TheBankAccount_Pos.LanIP;
                            Parsian_PCPOS.Port = BankAccount.TheBankAccount_Pos.LanPort;
                            try
                            {
                                Parsian_PCPOS.GetResponse += ResponseReady;
                                Parsian_PCPOS.send_transaction();
                                string OutPut = Parsian_PCPOS.Request;

                            }
                            catch (Exception ex)
                            {
                                // Network exceptions get the same dialog-plus-alert handling as
                                // serial ones.
                                if (InvokeRequired)
                                {
                                    Invoke(new MethodInvoker(() =>
                                    {
                                        XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                        AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                        alertControl_Message.Show(this, info);
                                    }));
                                }
                                else
                                {
                                    XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");

                                    AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
                                    alertControl_Message.Show(this, info);
                                }
                            }
                        }
                        else
                        {
                            // Reached when LanPort is 0 or LanIP is empty.
                            XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        break;
                }
            }
        }
    }
}
