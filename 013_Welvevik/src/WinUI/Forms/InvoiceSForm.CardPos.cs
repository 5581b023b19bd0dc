/*
 * Starts a card payment for the amount in textEdit_Pos on the terminal set up for the selected
 * bank account, and tells the user the outcome. SendToPos checks the amount and the account, loads
 * the account through m_BankAccountsDA, then picks a terminal library by the lowercased PosName
 * and by ConnectionType: 0 reads ComPort and 1 reads LanIP and LanPort. Several libraries return
 * their result from the call itself, and the method turns that result into a success or failure
 * message on the spot. The "pasargad" and "pardakhtnovin" paths instead get their replies later,
 * through PasargadPos_DataReceived and ResponseReady, and the "sadad" path through
 * Sedad_PcPosSaleResult. Device objects live in form fields, and on success several paths call
 * ZakhirehForiClick when AutoZakhirehAfterCompletedPos is set; messages reach the form's thread
 * through Invoke when the caller is on another thread.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DATA;
using PcPosClassLibrary;
using POS_PC_v3;
using System;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using VPCPOS;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceSForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// A reason code the terminal sends in hexadecimal, as a number (for example "E3" is 227).
		/// </summary>
		public static decimal ParseHexString(string hex)
		{
			// Only delegates to PcPosCommon.ParseHexString. In the "fanava" reply handling of
			// SendToPos, its result is compared with decimal literals such as 203m and 227m, each
			// paired with an ActionCode.
			return PcPosCommon.ParseHexString(hex);
		}

		/// <summary>
		/// The Pasargad terminal's reply to a sale: shown to the user, on the UI thread.
		/// </summary>
		private void PasargadPos_DataReceived(object sender, string data)
		{
			// When DataRecieved is raised off the form's thread, the handler calls itself again
			// through Invoke, which waits until the UI thread has run it. The outer call then
			// returns, so the reply is shown once and only from the UI thread.
			if (base.InvokeRequired)
			{
				base.Invoke(new MethodInvoker(delegate()
				{
					this.PasargadPos_DataReceived(sender, data);
				}));
				return;
			}
			// The data string is shown exactly as received, first in a modal box and then in
			// alertControl_Message. Nothing here parses it or decides success, and this path never
			// calls ZakhirehForiClick.
			XtraMessageBox.Show(this, data, "پاسخ کارت خوان");
			AlertInfo info = new AlertInfo("پاسخ کارت خوان", data);
			this.alertControl_Message.Show(this, info);
		}

		/// <summary>
		/// The Parsian terminal's reply to send_transaction: shown to the user, parsed, on the UI thread.
		/// </summary>
		private void ResponseReady(string raw_response)
		{
			// Uses the same re-entry pattern as PasargadPos_DataReceived: off the UI thread the
			// call is re-run through Invoke, and the original call returns as soon as Invoke does.
			if (base.InvokeRequired)
			{
				base.Invoke(new MethodInvoker(delegate()
				{
					this.ResponseReady(raw_response);
				}));
				return;
			}
			// The dialog and the alert show what GetParsedResp returns for raw_response, not the
			// raw string itself.
			string message = this.Parsian_PCPOS.Response.GetParsedResp(raw_response);
			XtraMessageBox.Show(this, message, "پاسخ کارت خوان");
			AlertInfo info = new AlertInfo("پاسخ کارت خوان", message);
			this.alertControl_Message.Show(this, info);
		}

		/// <summary>
		/// Runs one sale on the terminal configured for the chosen bank account. A failed check
		/// shows a message and returns before any device object is created. Each branch reads the
		/// amount from textEdit_Pos again and rounds it to a whole number before sending it.
		/// </summary>
		private void SendToPos()
		{
			// Convert.ToDecimal returns 0 for a null object, so an empty editor value stops the
			// sale here in the same way as an explicit 0.
			if (Convert.ToDecimal(this.textEdit_Pos.EditValue) == decimal.Zero)
			{
				XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
				return;
			}
			// A bank account has to be selected, because its EditValue is the ID passed to GetById
			// on the next line.
			if (this.lookUpEdit_CartBank.EditValue == null)
			{
				XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
				return;
			}
			// The account's TheBankAccount_Pos holds every terminal setting the branches below
			// read: PosName, ConnectionType, ComPort, LanIP, LanPort, SerialNumber, AcceptorId,
			// TerminalId and Shenaseh.
			BankAccountsDATA bankAccountsDATA = this.m_BankAccountsDA.GetById(Convert.ToInt32(this.lookUpEdit_CartBank.EditValue));
			// If the terminal is not marked IsOnline, the method shows a warning and starts no
			// sale, whatever PosName is.
			if (!bankAccountsDATA.TheBankAccount_Pos.IsOnline)
			{
				XtraMessageBox.Show("کاربر گرامی : \n\nاین حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;
			}
			// PosName is compared in lower case, so "Pasargad" and "PASARGAD" both take this path.
			// A name that matches none of the literals in this chain passes every test, and the
			// method ends without a message.
			if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
			{
				// Any PCPOS left over from an earlier sale is disposed before a new one is
				// created, so the form does not hold two open instances at once.
				if (this.PasargadPos != null)
				{
					this.PasargadPos.Dispose();
				}
				// ConnectionType 0 uses the serial ComPort and 1 uses LanIP and LanPort. Any other
				// value returns without a sale or a message.
				switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
				{
				case 0:
					// An empty ComPort skips the sale and shows the prompt asking for the port in
					// the bank-account setup.
					if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
					{
						this.PasargadPos = new PCPOS(bankAccountsDATA.TheBankAccount_Pos.ComPort);
						this.PasargadPos.DataRecieved += this.PasargadPos_DataReceived;
						// Formatting with N0 and parsing the text back rounds the amount to a
						// whole number: 1500.4 becomes "1,500" and then 1500, because the same
						// current culture writes and reads the group separator. Sale then receives
						// the value as a long.
						decimal comAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
						// No result is read here. The terminal's answer comes back through the
						// DataRecieved handler, which is attached on the line above, before Sale
						// is called.
						this.PasargadPos.Sale(Convert.ToInt64(comAmount));
						return;
					}
					XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				case 1:
					// The network path needs both a nonzero LanPort and a nonempty LanIP. If
					// either is missing, the IP-and-port prompt below is shown.
					if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
					{
						this.PasargadPos = new PCPOS(bankAccountsDATA.TheBankAccount_Pos.LanPort, bankAccountsDATA.TheBankAccount_Pos.LanIP);
						this.PasargadPos.DataRecieved += this.PasargadPos_DataReceived;
						decimal lanAmount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
						this.PasargadPos.Sale(Convert.ToInt64(lanAmount));
						return;
					}
					XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				default:
					return;
				}
			}
			else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "irankish")
			{
				switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
				{
				case 0:
					// Besides the port, these libraries need SerialNumber, AcceptorId and
					// TerminalId. If any of the three is empty, the sale stops with the prompt
					// asking the user to complete the device details.
					if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
					{
						if (!(bankAccountsDATA.TheBankAccount_Pos.SerialNumber != "") || !(bankAccountsDATA.TheBankAccount_Pos.AcceptorId != "") || !(bankAccountsDATA.TheBankAccount_Pos.TerminalId != ""))
						{
							XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						// An exception from setup, from the sale call or from parsing the reply
						// XML is caught below. Its message is shown in a plain box and the method
						// returns.
						try
						{
							// A new SerialIngenico is created for each sale and kept in
							// _IranKishPos_Serial. InitiateService receives the three IDs, the
							// port and fixed line settings of 115200 baud, 8 data bits, one stop
							// bit and no parity, with 200 as the last argument.
							this._IranKishPos_Serial = new Kiccc.Ing.PcPos.Serial.SerialIngenico();
							this._IranKishPos_Serial.InitiateService(bankAccountsDATA.TheBankAccount_Pos.SerialNumber, bankAccountsDATA.TheBankAccount_Pos.AcceptorId, bankAccountsDATA.TheBankAccount_Pos.TerminalId, bankAccountsDATA.TheBankAccount_Pos.ComPort, 115200, 8, Kiccc.Ing.PcPos.SerialPortStopBit.One, Kiccc.Ing.PcPos.SerialPortParity.None, 200);
							// A blank Shenaseh means a plain Sale. A nonblank one goes to
							// SaleWithPaymentId in the else branch, and from there on both
							// branches handle the XML reply in the same way.
							if (bankAccountsDATA.TheBankAccount_Pos.Shenaseh.Trim() == "")
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								// The sale call returns the reply as an XML string, which is
								// loaded and read right away. No event is involved on this path.
								string xml = this._IranKishPos_Serial.Sale(amount.ToString());
								XmlDocument xmlDocument = new XmlDocument();
								xmlDocument.LoadXml(xml);
								// Only the direct children of the root element are searched for
								// RespCode. Every path after a match ends in break, so only the
								// first RespCode is handled, and a reply without one shows nothing
								// at all.
								foreach (XmlNode xmlNode in xmlDocument.DocumentElement.ChildNodes)
								{
									if (xmlNode.Name == "RespCode")
									{
										string innerText = xmlNode.InnerText;
										string message = "";
										// Each known code maps to a Persian text, usually followed
										// by the English code name after a blank line. "00" is
										// success, and any unlisted code gets the same
										// undefined-error text as "-999".
										switch (innerText)
										{
										case "-1":
											message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
											break;
										case "-100":
											message = "تاریخ غیر معتبر\n\nInvalidDate";
											break;
										case "-200":
											message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
											break;
										case "-201":
											message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
											break;
										case "-202":
											message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
											break;
										case "-203":
											message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
											break;
										case "-999":
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										case "-998":
											message = "TimeOut";
											break;
										case "55":
											message = "رمز نامعتبر است";
											break;
										// On success message stays empty, so the failure display
										// below is skipped. The dialog, the optional
										// ZakhirehForiClick and the alert run in that order inside
										// one delegate, so ZakhirehForiClick starts only after the
										// user closes the modal box.
										case "00":
											message = "";
											if (base.InvokeRequired)
											{
												base.Invoke(new MethodInvoker(delegate()
												{
													XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
													if (this.AutoZakhirehAfterCompletedPos)
													{
														this.ZakhirehForiClick();
													}
													AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
													this.alertControl_Message.Show(this, alertInfo);
												}));
											}
											else
											{
												XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
												if (this.AutoZakhirehAfterCompletedPos)
												{
													this.ZakhirehForiClick();
												}
												AlertInfo successInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
												this.alertControl_Message.Show(this, successInfo);
											}
											break;
										default:
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										}
										// An empty message means the success case has already been
										// shown, so the loop ends without a failure box.
										if (!(message != ""))
										{
											break;
										}
										// Off the UI thread, the failure text goes through Invoke.
										// The captured message is read inside the delegate, which
										// has finished by the time Invoke returns.
										if (base.InvokeRequired)
										{
											base.Invoke(new MethodInvoker(delegate()
											{
												XtraMessageBox.Show(this, message, "تراکنش ناموفق");
												AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message);
												this.alertControl_Message.Show(this, alertInfo);
											}));
											break;
										}
										XtraMessageBox.Show(this, message, "تراکنش ناموفق");
										AlertInfo info = new AlertInfo("تراکنش ناموفق", message);
										this.alertControl_Message.Show(this, info);
										break;
									}
								}
							}
							else
							{
								// The payment-ID path differs only in calling SaleWithPaymentId
								// with Shenaseh as the ID. The RespCode table and the display
								// steps that follow are the same as in the plain-sale path above.
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								string xml2 = this._IranKishPos_Serial.SaleWithPaymentId(amount.ToString(), bankAccountsDATA.TheBankAccount_Pos.Shenaseh);
								XmlDocument xmlDocument2 = new XmlDocument();
								xmlDocument2.LoadXml(xml2);
								foreach (XmlNode xmlNode2 in xmlDocument2.DocumentElement.ChildNodes)
								{
									if (xmlNode2.Name == "RespCode")
									{
										string innerText = xmlNode2.InnerText;
										string message = "";
										switch (innerText)
										{
										case "-1":
											message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
											break;
										case "-100":
											message = "تاریخ غیر معتبر\n\nInvalidDate";
											break;
										case "-200":
											message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
											break;
										case "-201":
											message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
											break;
										case "-202":
											message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
											break;
										case "-203":
											message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
											break;
										case "-999":
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										case "-998":
											message = "TimeOut";
											break;
										case "55":
											message = "رمز نامعتبر است";
											break;
										case "00":
											message = "";
											if (base.InvokeRequired)
											{
												base.Invoke(new MethodInvoker(delegate()
												{
													XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
													if (this.AutoZakhirehAfterCompletedPos)
													{
														this.ZakhirehForiClick();
													}
													AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
													this.alertControl_Message.Show(this, alertInfo);
												}));
											}
											else
											{
												XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
												if (this.AutoZakhirehAfterCompletedPos)
												{
													this.ZakhirehForiClick();
												}
												AlertInfo successInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
												this.alertControl_Message.Show(this, successInfo);
											}
											break;
										default:
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										}
										if (!(message != ""))
										{
											break;
										}
										if (base.InvokeRequired)
										{
											base.Invoke(new MethodInvoker(delegate()
											{
												XtraMessageBox.Show(this, message, "تراکنش ناموفق");
												AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message);
												this.alertControl_Message.Show(this, alertInfo);
											}));
											break;
										}
										XtraMessageBox.Show(this, message, "تراکنش ناموفق");
										AlertInfo info = new AlertInfo("تراکنش ناموفق", message);
										this.alertControl_Message.Show(this, info);
										break;
									}
								}
							}
							// This point is reached after either kind of reply has been handled,
							// so the port prompt below runs only when ComPort is empty.
							return;
						}
						catch (Exception ex)
						{
							// The exception message is the only feedback on this path, and
							// ZakhirehForiClick is not called from here.
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				case 1:
					// LanIP is trimmed before it is tested and before it is passed on, so an
					// address with surrounding spaces still works and an all-space value counts as
					// missing.
					if (bankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "" && bankAccountsDATA.TheBankAccount_Pos.LanPort != 0)
					{
						if (!(bankAccountsDATA.TheBankAccount_Pos.SerialNumber != "") || !(bankAccountsDATA.TheBankAccount_Pos.AcceptorId != "") || !(bankAccountsDATA.TheBankAccount_Pos.TerminalId != ""))
						{
							XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						try
						{
							// For network terminals a TcpIngenico is used in place of the serial
							// object. It receives the same three IDs, the trimmed IP, the port and
							// 200 as the last argument.
							this._IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
							this._IranKishPos_TCP.InitiateService(bankAccountsDATA.TheBankAccount_Pos.SerialNumber, bankAccountsDATA.TheBankAccount_Pos.AcceptorId, bankAccountsDATA.TheBankAccount_Pos.TerminalId, bankAccountsDATA.TheBankAccount_Pos.LanIP.Trim(), bankAccountsDATA.TheBankAccount_Pos.LanPort, 200);
							// The split on Shenaseh works as in the serial path, and so do the
							// RespCode table and the display steps that follow.
							if (bankAccountsDATA.TheBankAccount_Pos.Shenaseh.Trim() == "")
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								string xml3 = this._IranKishPos_TCP.Sale(amount.ToString());
								XmlDocument xmlDocument3 = new XmlDocument();
								xmlDocument3.LoadXml(xml3);
								foreach (XmlNode xmlNode3 in xmlDocument3.DocumentElement.ChildNodes)
								{
									if (xmlNode3.Name == "RespCode")
									{
										string innerText = xmlNode3.InnerText;
										string message = "";
										switch (innerText)
										{
										case "-1":
											message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
											break;
										case "-100":
											message = "تاریخ غیر معتبر\n\nInvalidDate";
											break;
										case "-200":
											message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
											break;
										case "-201":
											message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
											break;
										case "-202":
											message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
											break;
										case "-203":
											message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
											break;
										case "-999":
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										case "-998":
											message = "TimeOut";
											break;
										case "55":
											message = "رمز نامعتبر است";
											break;
										case "00":
											message = "";
											if (base.InvokeRequired)
											{
												base.Invoke(new MethodInvoker(delegate()
												{
													XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
													if (this.AutoZakhirehAfterCompletedPos)
													{
														this.ZakhirehForiClick();
													}
													AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
													this.alertControl_Message.Show(this, alertInfo);
												}));
											}
											else
											{
												XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
												if (this.AutoZakhirehAfterCompletedPos)
												{
													this.ZakhirehForiClick();
												}
												AlertInfo successInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
												this.alertControl_Message.Show(this, successInfo);
											}
											break;
										default:
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										}
										if (!(message != ""))
										{
											break;
										}
										if (base.InvokeRequired)
										{
											base.Invoke(new MethodInvoker(delegate()
											{
												XtraMessageBox.Show(this, message, "تراکنش ناموفق");
												AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message);
												this.alertControl_Message.Show(this, alertInfo);
											}));
											break;
										}
										XtraMessageBox.Show(this, message, "تراکنش ناموفق");
										AlertInfo info = new AlertInfo("تراکنش ناموفق", message);
										this.alertControl_Message.Show(this, info);
										break;
									}
								}
							}
							else
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								string xml4 = this._IranKishPos_TCP.SaleWithPaymentId(amount.ToString(), bankAccountsDATA.TheBankAccount_Pos.Shenaseh);
								XmlDocument xmlDocument4 = new XmlDocument();
								xmlDocument4.LoadXml(xml4);
								foreach (XmlNode xmlNode4 in xmlDocument4.DocumentElement.ChildNodes)
								{
									if (xmlNode4.Name == "RespCode")
									{
										string innerText = xmlNode4.InnerText;
										string message = "";
										switch (innerText)
										{
										case "-1":
											message = "عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
											break;
										case "-100":
											message = "تاریخ غیر معتبر\n\nInvalidDate";
											break;
										case "-200":
											message = "تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
											break;
										case "-201":
											message = "شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
											break;
										case "-202":
											message = "شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
											break;
										case "-203":
											message = "شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
											break;
										case "-999":
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										case "-998":
											message = "TimeOut";
											break;
										case "55":
											message = "رمز نامعتبر است";
											break;
										case "00":
											message = "";
											if (base.InvokeRequired)
											{
												base.Invoke(new MethodInvoker(delegate()
												{
													XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
													if (this.AutoZakhirehAfterCompletedPos)
													{
														this.ZakhirehForiClick();
													}
													AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
													this.alertControl_Message.Show(this, alertInfo);
												}));
											}
											else
											{
												XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
												if (this.AutoZakhirehAfterCompletedPos)
												{
													this.ZakhirehForiClick();
												}
												AlertInfo successInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
												this.alertControl_Message.Show(this, successInfo);
											}
											break;
										default:
											message = "خطای تعریف نشده\n\nUnknownError";
											break;
										}
										if (!(message != ""))
										{
											break;
										}
										if (base.InvokeRequired)
										{
											base.Invoke(new MethodInvoker(delegate()
											{
												XtraMessageBox.Show(this, message, "تراکنش ناموفق");
												AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message);
												this.alertControl_Message.Show(this, alertInfo);
											}));
											break;
										}
										XtraMessageBox.Show(this, message, "تراکنش ناموفق");
										AlertInfo info = new AlertInfo("تراکنش ناموفق", message);
										this.alertControl_Message.Show(this, info);
										break;
									}
								}
							}
							return;
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}
					XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					break;
				default:
					return;
				}
				return;
			}
			else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mellat")
			{
				switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
				{
				case 0:
					if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
					{
						// A new Transaction is built for each sale from a Connection object.
						// Serial mode names the port, fixes the baud rate at 9600 and sets
						// PC_PORT_ReadTimeout to 180000.
						Transaction transaction = new Transaction(new Transaction.Connection
						{
							CommunicationType = "SERIAL",
							PC_PORT_Name = bankAccountsDATA.TheBankAccount_Pos.ComPort,
							PC_PORT_BaudRate = 9600,
							PC_PORT_ReadTimeout = 180000
						});
						Result result = new Result();
						decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
						// The call's Result is read as soon as it returns. The first argument is
						// this machine's host name, trimmed and lowercased, Shenaseh is passed
						// third, and the last two arguments are empty.
						result = transaction.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(amount), bankAccountsDATA.TheBankAccount_Pos.Shenaseh, "", "");
						// ReturnCode 100 is the only value treated as success. Any other value is
						// shown as a number, so a ReturnCode of 2 displays "کد خطا = 2".
						if (result.ReturnCode == 100)
						{
							// This path shows only the dialog, with no alertControl_Message entry
							// and no Invoke. With AutoZakhirehAfterCompletedPos off, control falls
							// through to the break and then to the return after the switch.
							XtraMessageBox.Show("تراکنش با موفقیت انجام شد", "تراکنش موفق");
							if (this.AutoZakhirehAfterCompletedPos)
							{
								this.ZakhirehForiClick();
								return;
							}
						}
						else
						{
							XtraMessageBox.Show("کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					}
					break;
				case 1:
					if (bankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "" && bankAccountsDATA.TheBankAccount_Pos.LanPort != 0)
					{
						// The network form sets the terminal's IP and port and a socket receive
						// timeout of 180000. The call and the success test that follow are the
						// same as in the serial case.
						Transaction transaction = new Transaction(new Transaction.Connection
						{
							CommunicationType = "TCP/IP",
							POS_PORTtcp = bankAccountsDATA.TheBankAccount_Pos.LanPort,
							POS_IP = bankAccountsDATA.TheBankAccount_Pos.LanIP,
							POSPC_TCPCOMMU_SocketRecTimeout = 180000
						});
						Result result = new Result();
						decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
						result = transaction.Debits_Goods_And_Service(Dns.GetHostName().Trim().ToLower(), Convert.ToString(amount), bankAccountsDATA.TheBankAccount_Pos.Shenaseh, "", "");
						if (result.ReturnCode == 100)
						{
							XtraMessageBox.Show("تراکنش با موفقیت انجام شد", "تراکنش موفق");
							if (this.AutoZakhirehAfterCompletedPos)
							{
								this.ZakhirehForiClick();
								return;
							}
						}
						else
						{
							XtraMessageBox.Show("کد خطا = " + result.ReturnCode.ToString(), "تراکنش ناموفق");
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					}
					break;
				default:
					return;
				}
				return;
			}
			else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "samankish")
			{
				// acceptorId stays null unless TerminalId has text. It and the empty acceptorId2
				// go to PcStarterPurchase as its fifth and sixth arguments.
				string acceptorId = null;
				if (bankAccountsDATA.TheBankAccount_Pos.TerminalId.Length > 0)
				{
					acceptorId = bankAccountsDATA.TheBankAccount_Pos.TerminalId;
				}
				string acceptorId2 = "";
				// The same fixed XML print list is passed as the extra message of every purchase.
				// It is not built from the invoice.
				string extraMessage = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";
				switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
				{
				case 0:
					if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
					{
						try
						{
							// _mediaType is set before PurchaseInitialization is called. The
							// serial case passes the port and an empty IP, and the network case
							// below does the reverse.
							this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.Serial;
							// The purchase starts only when PurchaseInitialization returns false.
							// A true result ends the method with no sale and no message from this
							// code.
							if (!this.PurchaseInitialization(bankAccountsDATA.TheBankAccount_Pos.ComPort, ""))
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								// PcStarterPurchase receives the rounded amount as text. Its
								// result is not read here.
								this._PcPosFactory.PcStarterPurchase(amount.ToString(), string.Empty, extraMessage, "", acceptorId, acceptorId2, null, -1, null, -1L);
								return;
							}
							return;
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}
					XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				case 1:
					// Only LanIP is checked and passed. LanPort plays no part in this library's
					// call.
					if (bankAccountsDATA.TheBankAccount_Pos.LanIP.Trim() != "")
					{
						try
						{
							this._mediaType = SSP1126.PcPos.Infrastructure.MediaType.Tcp;
							if (!this.PurchaseInitialization("", bankAccountsDATA.TheBankAccount_Pos.LanIP.Trim()))
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								this._PcPosFactory.PcStarterPurchase(amount.ToString(), string.Empty, extraMessage, "", acceptorId, acceptorId2, null, -1, null, -1L);
								return;
							}
							return;
						}
						catch (Exception ex)
						{
							XtraMessageBox.Show(ex.Message);
							return;
						}
					}
					XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				default:
					return;
				}
			}
			else
			{
				if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "fanava")
				{
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (!(bankAccountsDATA.TheBankAccount_Pos.ComPort != ""))
						{
							XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						try
						{
							// Init receives the port, "2400" and 60. Its result is stored in
							// FANAVA_BoleanInit and decides whether a purchase is attempted at
							// all.
							this.FANAVA_BoleanInit = Commander.POSManager.Instance.Init(bankAccountsDATA.TheBankAccount_Pos.ComPort, "2400", 60);
							if (this.FANAVA_BoleanInit)
							{
								// Purchase receives the rounded amount, an empty second argument,
								// the Tosan code page, normal printing and false, each wrapped as
								// a nullable.
								TosanProtocol.Enums.PrintTypes printTypes = TosanProtocol.Enums.PrintTypes.Normal;
								TosanProtocol.Enums.CodePages codePages = TosanProtocol.Enums.CodePages.Tosan;
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								Commander.Bean.ResponseBean responseBean = Commander.POSManager.Instance.Purchase(amount.ToString(), "", new TosanProtocol.Enums.CodePages?(codePages), new TosanProtocol.Enums.PrintTypes?(printTypes), new bool?(false));
								// When Success is false, the else branch shows ErrorCode with the
								// failure title. When it is true, the outcome is decided from
								// TransactionInfo below.
								if (responseBean.Success)
								{
									string message = "";
									// Approval needs all three conditions: ReasonCode "00",
									// ActionCode "01" and a 12-character RRN. For example, "00"
									// and "01" with a 10-character RRN fail this test, match no
									// rule below because ActionCode is not "00", and end with the
									// unknown-error text.
									if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "01" && responseBean.TransactionInfo.RRN.Length == 12)
									{
										if (base.InvokeRequired)
										{
											base.Invoke(new MethodInvoker(delegate()
											{
												XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
												if (this.AutoZakhirehAfterCompletedPos)
												{
													this.ZakhirehForiClick();
												}
												AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
												this.alertControl_Message.Show(this, alertInfo);
											}));
											return;
										}
										XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
										if (this.AutoZakhirehAfterCompletedPos)
										{
											this.ZakhirehForiClick();
										}
										AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
										this.alertControl_Message.Show(this, info);
										return;
									}
									else
									{
										// ReasonCode "00" with ActionCode "00" and an RRN whose
										// length is not 12 is reported as no connection to the
										// centre. Codes "03" and "01" with ActionCode "00" are
										// reported as cancellations before and after the card was
										// swiped.
										if (responseBean.TransactionInfo.ReasonCode == "00" && responseBean.TransactionInfo.ActionCode == "00" && responseBean.TransactionInfo.RRN.Length != 12)
										{
											message = "عدم ارتباط با مرکز";
										}
										else if (responseBean.TransactionInfo.ReasonCode == "03" && responseBean.TransactionInfo.ActionCode == "00")
										{
											message = "تراکنش قبل از کشیدن کارت لغو گردید";
										}
										else if (responseBean.TransactionInfo.ReasonCode == "01" && responseBean.TransactionInfo.ActionCode == "00")
										{
											message = "تراکنش بعداز کشیدن کارت لغو گردید";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 227m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " ارسال تراکنش تکراری ";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 203m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " تاریخ انقضای کارت سپری شده است ";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 226m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " خطای امنیتی";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 234m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " کارت غیرفعال شده است";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 231m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 182m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " مبلغ تراکنش اصلاحیه نادرست است";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 224m && responseBean.TransactionInfo.ActionCode == "07")
										{
											message = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 208m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " مبلغ تراکنش بیش از حد مجاز می باشد";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 202m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = " موجودی کافی نمی باشد";
										}
										else if (InvoiceSForm.ParseHexString(responseBean.TransactionInfo.ReasonCode) == 101m && responseBean.TransactionInfo.ActionCode == "04")
										{
											message = "رمز کارت نامعتبر است";
										}
										else
										{
											// Anything unmatched gets a generic unknown-error
											// text, so message is never empty when the check below
											// runs.
											message = "خطای نامشخص";
										}
										if (message != "")
										{
											if (base.InvokeRequired)
											{
												base.Invoke(new MethodInvoker(delegate()
												{
													XtraMessageBox.Show(this, message, "تراکنش ناموفق");
													AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message);
													this.alertControl_Message.Show(this, alertInfo);
												}));
											}
											else
											{
												XtraMessageBox.Show(this, message, "تراکنش ناموفق");
												AlertInfo info = new AlertInfo("تراکنش ناموفق", message);
												this.alertControl_Message.Show(this, info);
											}
										}
									}
								}
								else if (base.InvokeRequired)
								{
									base.Invoke(new MethodInvoker(delegate()
									{
										XtraMessageBox.Show(this, "کد خطا =" + responseBean.ErrorCode.ToString(), "تراکنش ناموفق");
										AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", "کد خطا =" + responseBean.ErrorCode.ToString());
										this.alertControl_Message.Show(this, alertInfo);
									}));
								}
								else
								{
									XtraMessageBox.Show(this, "کد خطا =" + responseBean.ErrorCode.ToString(), "تراکنش ناموفق");
									AlertInfo info = new AlertInfo("تراکنش ناموفق", "کد خطا =" + responseBean.ErrorCode.ToString());
									this.alertControl_Message.Show(this, info);
								}
							}
							else if (base.InvokeRequired)
							{
								base.Invoke(new MethodInvoker(delegate()
								{
									XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.", "تراکنش ناموفق");
									AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
									this.alertControl_Message.Show(this, alertInfo);
								}));
							}
							else
							{
								XtraMessageBox.Show(this, "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.", "تراکنش ناموفق");
								AlertInfo info = new AlertInfo("تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
								this.alertControl_Message.Show(this, info);
							}
						}
						catch (Exception e)
						{
							if (base.InvokeRequired)
							{
								base.Invoke(new MethodInvoker(delegate()
								{
									XtraMessageBox.Show(this, e.Message, "تراکنش ناموفق");
									AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", e.Message);
									this.alertControl_Message.Show(this, alertInfo);
								}));
							}
							else
							{
								XtraMessageBox.Show(this, e.Message, "تراکنش ناموفق");
								AlertInfo info = new AlertInfo("تراکنش ناموفق", e.Message);
								this.alertControl_Message.Show(this, info);
							}
						}
						return;
					case 1:
						// This terminal type has no network path. ConnectionType 1 only shows the
						// port prompt and returns.
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					default:
						return;
					}
				}
				else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "sadad")
				{
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (!(bankAccountsDATA.TheBankAccount_Pos.ComPort != ""))
						{
							XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						break;
					case 1:
						// The network sale runs without waiting for a result. A new PcPosBusiness
						// is configured, Sedad_PcPosSaleResult is attached to OnPcPosResult, and
						// AsyncPcPosTransaction is started, so the outcome is handled in that
						// handler, not here.
						if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
						{
							this.SedadPcPos = new PcPosDll.PcPosBusiness();
							this.SedadPcPos.PcPosIp = bankAccountsDATA.TheBankAccount_Pos.LanIP;
							this.SedadPcPos.PcPosPort = bankAccountsDATA.TheBankAccount_Pos.LanPort;
							decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
							this.SedadPcPos.Pc2PosAmount = Convert.ToString(amount);
							// Three retry timeouts and three response timeouts are passed as
							// arrays of the same length. The first response value, 180000, is much
							// longer than the others.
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
							this.SedadPcPos.OnPcPosResult += this.Sedad_PcPosSaleResult;
							this.SedadPcPos.AsyncPcPosTransaction();
							return;
						}
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					default:
						return;
					}
				}
				else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
				{
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (!(bankAccountsDATA.TheBankAccount_Pos.ComPort != ""))
						{
							XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						break;
					case 1:
						if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
						{
							// A new terminal object is created for each sale and bound to LanIP
							// and LanPort. InitLAN runs before the try, so an exception it throws
							// is not caught by the handler below.
							this.AsanPardakhtPos = new PosInterface.PCPos();
							this.AsanPardakhtPos.InitLAN(bankAccountsDATA.TheBankAccount_Pos.LanIP, bankAccountsDATA.TheBankAccount_Pos.LanPort);
							try
							{
								decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
								// DoSyncPayment returns a PaymentResult that is checked right
								// away. It receives the amount as text, two empty strings and the
								// current local time.
								PosInterface.PaymentResult paymentResult = this.AsanPardakhtPos.DoSyncPayment(Convert.ToString(amount), "", "", DateTime.Now);
								// ErrorCode 0 is success. Any other code shows the result's
								// ErrorMsg as the failure text, and ZakhirehForiClick runs only on
								// the success path.
								if (paymentResult.ErrorCode == 0)
								{
									if (base.InvokeRequired)
									{
										base.Invoke(new MethodInvoker(delegate()
										{
											XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
											if (this.AutoZakhirehAfterCompletedPos)
											{
												this.ZakhirehForiClick();
											}
											AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
											this.alertControl_Message.Show(this, alertInfo);
										}));
										return;
									}
									XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
									if (this.AutoZakhirehAfterCompletedPos)
									{
										this.ZakhirehForiClick();
									}
									AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
									this.alertControl_Message.Show(this, info);
									return;
								}
								else
								{
									if (base.InvokeRequired)
									{
										base.Invoke(new MethodInvoker(delegate()
										{
											XtraMessageBox.Show(this, paymentResult.ErrorMsg, "تراکنش ناموفق");
											AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", paymentResult.ErrorMsg);
											this.alertControl_Message.Show(this, alertInfo);
										}));
										return;
									}
									XtraMessageBox.Show(this, paymentResult.ErrorMsg, "تراکنش ناموفق");
									AlertInfo info = new AlertInfo("تراکنش ناموفق", paymentResult.ErrorMsg);
									this.alertControl_Message.Show(this, info);
									return;
								}
							}
							catch (Exception ex)
							{
								XtraMessageBox.Show(ex.Message);
								return;
							}
						}
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					default:
						return;
					}
				}
				else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
				{
					clsCommunication intf = new clsCommunication();
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
						{
							// Serial mode takes the part of ComPort after its first three
							// characters as the port number, so "COM4" gives 4. The baud rate is
							// fixed at 115200.
							intf.ConnType = 0;
							int portNumber = 1;
							int.TryParse(bankAccountsDATA.TheBankAccount_Pos.ComPort.Substring(3), out portNumber);
							intf.PortNumber = portNumber;
							intf.BaundRate = 115200;
						}
						else
						{
							XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						break;
					case 1:
						if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
						{
							// Network mode sets ConnType 1 and copies LanIP and LanPort into the
							// connection object.
							intf.ConnType = 1;
							intf.IPAddress = bankAccountsDATA.TheBankAccount_Pos.LanIP;
							intf.IPPort = bankAccountsDATA.TheBankAccount_Pos.LanPort;
						}
						else
						{
							XtraMessageBox.Show(this, "کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
							return;
						}
						break;
					}
					// Fixed timeouts are used: 120 on the connection object and 60 as the
					// message's CancelTimeout.
					intf.TimeOut = 120;
					clsMessage posMessage = new clsMessage();
					decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
					// The request is a debit for the rounded amount with bankId 1 and the
					// account's TerminalId. Every optional part is switched off or left empty:
					// serial data, print text, bill and payment IDs and the multi-account data.
					clsrequests request = new clsrequests();
					request.msgTyp = clsMessage.MsgType.Debit;
					request.bankId = 1;
					request.POSSerialEnable = false;
					request.POSSerialData = "";
					request.terminalID = bankAccountsDATA.TheBankAccount_Pos.TerminalId;
					request.amount = amount.ToString();
					request.printStr = "";
					request.billID = "";
					request.paymentID = "";
					request.spServiceID = "";
					request.MultiAccEnable = false;
					request.MultiAccData = "";
					request.MultiAccTableVer = false;
					request.MultiAccTableVerData = "";
					posMessage.CancelTimeout = 60;
					posMessage.crequest = request;
					// SendMessage returns an error code. On 0 the outcome is read from cresponse;
					// any other value is itself the code matched in the else branch.
					int errorCod = posMessage.SendMessage(1);
					string message_mabnacartaria = "";
					if (errorCod == 0)
					{
						switch (posMessage.cresponse.AppResponseCode)
						{
						// Success needs both AppResponseCode and SwitchResponseCode to be "00".
						// AppResponseCode "00" with any other switch code shows an undefined-error
						// text. An AppResponseCode that is not listed leaves the message empty, so
						// nothing is shown.
						case "00":
							if (posMessage.cresponse.SwitchResponseCode == "00")
							{
								if (base.InvokeRequired)
								{
									base.Invoke(new MethodInvoker(delegate()
									{
										XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
										AlertInfo alertInfo = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
										this.alertControl_Message.Show(this, alertInfo);
									}));
								}
								else
								{
									XtraMessageBox.Show(this, "تراکنش با موفقیت انجام شد", "تراکنش موفق");
									AlertInfo info = new AlertInfo("تراکنش موفق", "تراکنش با موفقیت انجام شد");
									this.alertControl_Message.Show(this, info);
								}
								// Unlike the other protocols, the save here runs in its own
								// Invoke on the form's thread. It starts after the dialog, not
								// inside the same delegate.
								if (this.AutoZakhirehAfterCompletedPos)
								{
									if (base.InvokeRequired)
									{
										base.Invoke(new MethodInvoker(delegate()
										{
											this.ZakhirehForiClick();
										}));
									}
									else
									{
										this.ZakhirehForiClick();
									}
								}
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
						if (posMessage.IsRecievingData != 1)
						{
							posMessage.IsRecievingData = 1;
						}
					}
					else
					{
						// Nonzero codes map to texts: -5 and 11 both mean a timeout, and 98 defers
						// to SwitchResponseCode in cresponse. Other values show the number itself,
						// so 7 becomes "کد خطای  7". A 98 with an unlisted switch code leaves the
						// message empty and shows nothing.
						switch (errorCod)
						{
						case -5:
						case 11:
							message_mabnacartaria = "خطای Time Out";
							break;
						case -1:
							message_mabnacartaria = "دریافت انجام نشد";
							break;
						case 5:
							message_mabnacartaria = "لغو توسط کاربر";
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
							switch (posMessage.cresponse.SwitchResponseCode)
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
						default:
							message_mabnacartaria = string.Format("کد خطای  {0}", errorCod);
							break;
						}
					}
					// Failures from either branch are shown here. Invoke takes an Action rather
					// than a MethodInvoker, with the same effect.
					if (message_mabnacartaria != "")
					{
						if (base.InvokeRequired)
						{
							base.Invoke(new Action(delegate()
							{
								XtraMessageBox.Show(this, message_mabnacartaria, "تراکنش ناموفق");
								AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
								this.alertControl_Message.Show(this, alertInfo);
							}));
						}
						else
						{
							XtraMessageBox.Show(this, message_mabnacartaria, "تراکنش ناموفق");
							AlertInfo info = new AlertInfo("تراکنش ناموفق", message_mabnacartaria);
							this.alertControl_Message.Show(this, info);
						}
					}
				}
				else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "parsian")
				{
					// The command is JSON built by joining strings; for 1500 it reads
					// {"cmd":10,"amount":1500,"service":"000000","sign":"899|40020"}. The amount
					// is written unquoted, and the rounding above keeps it a plain whole number
					// with no separators.
					decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
					string strAmount = amount.ToString();
					string posCommand = string.Concat(new string[]
					{
						"{\"cmd\":10,\"amount\":",
						strAmount,
						",\"service\":\"",
						"000000",
						"\",\"sign\":\"899|40020\"}"
					});
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
						{
							// The prepared command is handed to the send helper, and this method
							// reads no reply back from it.
							this.sendToSerialPort_Parsian(bankAccountsDATA.TheBankAccount_Pos.ComPort, posCommand);
							return;
						}
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					case 1:
						if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
						{
							this.sendToLan_Parsian(posCommand, bankAccountsDATA.TheBankAccount_Pos.LanIP, bankAccountsDATA.TheBankAccount_Pos.LanPort);
							return;
						}
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					default:
						return;
					}
				}
				else if (bankAccountsDATA.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
				{
					// This path reuses the form's Parsian_PCPOS object. Before the connection type
					// is chosen, ParsianFinished is reset, TerminalID and Amount are set and both
					// response text boxes are cleared.
					this.ParsianFinished = false;
					this.Parsian_PCPOS.TerminalID = bankAccountsDATA.TheBankAccount_Pos.TerminalId;
					this.txt_resp.Text = "";
					this.txt_raw_resp.Text = "";
					decimal amount = Convert.ToDecimal(string.Format("{0:N0}", Convert.ToDecimal(this.textEdit_Pos.EditValue)));
					this.Parsian_PCPOS.Amount = amount.ToString();
					switch (bankAccountsDATA.TheBankAccount_Pos.ConnectionType)
					{
					case 0:
						if (bankAccountsDATA.TheBankAccount_Pos.ComPort != "")
						{
							this.Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctRS232;
							this.Parsian_PCPOS.ComPort = bankAccountsDATA.TheBankAccount_Pos.ComPort;
							try
							{
								// ResponseReady is attached before send_transaction is called. The
								// reply is parsed and shown in that handler, not here.
								this.Parsian_PCPOS.GetResponse += this.ResponseReady;
								this.Parsian_PCPOS.send_transaction();
								string request = this.Parsian_PCPOS.Request;
								return;
							}
							catch (Exception ex)
							{
								// A failure while starting the transaction is shown with the
								// failure title, through Invoke when the call is off the UI
								// thread.
								if (base.InvokeRequired)
								{
									base.Invoke(new MethodInvoker(delegate()
									{
										XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");
										AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", ex.Message);
										this.alertControl_Message.Show(this, alertInfo);
									}));
									return;
								}
								XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");
								AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
								this.alertControl_Message.Show(this, info);
								return;
							}
						}
						XtraMessageBox.Show("کاربر گرامی : \n\nلطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						return;
					case 1:
						// ConnectionType 1 breaks out of the switch into the network setup that
						// follows it, while case 0 always returns inside its own block.
						break;
					default:
						return;
					}
					// Network mode needs a nonzero LanPort and a nonempty LanIP. They are copied
					// into Ip and Port with the LAN connection type, followed by the same send as
					// in the serial case.
					if (bankAccountsDATA.TheBankAccount_Pos.LanPort != 0 && bankAccountsDATA.TheBankAccount_Pos.LanIP != "")
					{
						this.Parsian_PCPOS.ConnectionType = Intek.PcPosLibrary.PCPOS.cnType.ctLAN;
						this.Parsian_PCPOS.Ip = bankAccountsDATA.TheBankAccount_Pos.LanIP;
						this.Parsian_PCPOS.Port = bankAccountsDATA.TheBankAccount_Pos.LanPort;
						try
						{
							this.Parsian_PCPOS.GetResponse += this.ResponseReady;
							this.Parsian_PCPOS.send_transaction();
							string request2 = this.Parsian_PCPOS.Request;
							return;
						}
						catch (Exception ex)
						{
							if (base.InvokeRequired)
							{
								base.Invoke(new MethodInvoker(delegate()
								{
									XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");
									AlertInfo alertInfo = new AlertInfo("تراکنش ناموفق", ex.Message);
									this.alertControl_Message.Show(this, alertInfo);
								}));
								return;
							}
							XtraMessageBox.Show(this, ex.Message, "تراکنش ناموفق");
							AlertInfo info = new AlertInfo("تراکنش ناموفق", ex.Message);
							this.alertControl_Message.Show(this, info);
							return;
						}
					}
					XtraMessageBox.Show("کاربر گرامی : \n\nلطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
					return;
				}
			}
		}
	}
}
