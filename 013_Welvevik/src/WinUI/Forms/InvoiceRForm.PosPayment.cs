/*
 * Runs a card payment on a terminal for the amount in textEdit_Pos, using the bank account picked
 * in lookUpEdit_CartBank to choose the terminal library and the link. SendToPos first rejects a
 * zero amount, an unselected account, or an account whose terminal is not marked online. It then
 * branches on the lowercased PosName and, inside each branch, on ConnectionType, where 0 means a
 * serial COM port and 1 means an IP address and port. Some branches wait for the terminal's answer
 * and turn its result code into a success or failure alert, while others only start the sale and
 * leave the outcome to a handler such as PasargadPos_DataReceived, Sedad_PcPosSaleResult or
 * ResponseReady. After a success seen here, ZakhirehForiClick runs when
 * AutoZakhirehAfterCompletedPos is set, and every alertControl_Message alert goes through an
 * InvokeRequired check so it is shown on the form's thread.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DATA;
using PcPosClassLibrary;
using Newtonsoft.Json;
using PosInterface;
using SSP1126.PcPos.Infrastructure;
using TosanProtocol.Enums;

#endregion

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceRForm : MySimpleBasedSizableForm
	{
		#region Methods

		/// <summary>
		/// Takes no arguments and returns nothing. All input comes from form controls and the
		/// selected account record, and all output is message boxes, alerts or later terminal
		/// events, so a caller cannot tell from the call itself whether money was taken.
		/// </summary>
		private void SendToPos()
		{
			// Convert.ToDecimal returns 0 for a null EditValue, so an empty amount box is stopped
			// here just like an explicit zero. Only zero is tested, so a negative amount passes
			// this check and reaches the terminal code below.
			if (Convert.ToDecimal(textEdit_Pos.EditValue) == 0)
			{
				XtraMessageBox.Show(this, "مبلغ کارت خوان نباید صفر باشد");
			}
			else if (lookUpEdit_CartBank.EditValue == null)
			{
				// Without a selected account there is no id to load and no terminal settings to
				// read, so the method ends after this warning.
				XtraMessageBox.Show(this, "هیج حساب بانکی متصل به کارت معرفی نشده است");
			}
			else
			{
				// The lookup's EditValue is taken as the account's integer id. The loaded record's
				// TheBankAccount_Pos supplies every setting used below: PosName, ConnectionType,
				// ComPort, LanIP, LanPort, the terminal ids and Shenaseh.
				var oBankAccountsData =
					m_BankAccountsDA.GetById(Convert.ToInt32(lookUpEdit_CartBank.EditValue));
				// A terminal not flagged IsOnline ends the call with a warning box, and no
				// terminal library is touched.
				if (!oBankAccountsData.TheBankAccount_Pos.IsOnline)
				{
					XtraMessageBox.Show(
						"کاربر گرامی : \n\n" +
						"این حساب بانکی شما در وضعیت آنلاین تنظیم نشده است ",
						" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
						MessageBoxDefaultButton.Button1);
					return;
				}

				// PosName is lowercased before each comparison, so a stored name matches
				// regardless of case. A name that matches none of the branches falls through, and
				// the method ends without any message.
				if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "pasargad")
				{
					#region Pasargad

					// PasargadPos is a form field kept between calls, so the instance from an
					// earlier sale is disposed before this sale replaces it.
					if (PasargadPos != null)
					{
						PasargadPos.Dispose();
					}

					// Only ConnectionType 0 (serial) and 1 (LAN) are handled here. Any other value
					// leaves the field holding the disposed instance, and nothing is sent.
					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							// An empty ComPort means no port was entered on the account, so the
							// user gets a warning to set it instead of a connection attempt.
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								PasargadPos =
									new PCPOS(oBankAccountsData.TheBankAccount_Pos
										.ComPort);
								// Sale returns no result. The outcome arrives through the
								// DataRecieved event, so PasargadPos_DataReceived is attached
								// before Sale, and no alert is shown by this method for this
								// terminal.
								PasargadPos.DataRecieved += PasargadPos_DataReceived;
								// Formatting with N0 and parsing the text back rounds the amount
								// to whole units, using the current culture for both steps. For
								// example, with a comma group separator, 12345.6 becomes "12,346"
								// and then 12346. Every branch below repeats this rounding before
								// sending the amount.
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								// This library takes the amount as a long, and the decimal is
								// already whole, so the conversion drops nothing.
								PasargadPos.Sale(Convert.ToInt64(oTemp));
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							// A LAN sale needs both a non-zero LanPort and a non-empty LanIP. If
							// either is missing, the user gets the IP-and-port warning below.
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								// This constructor takes the port first and the IP second. The
								// event is attached and the rounded amount sent exactly as on the
								// serial path.
								PasargadPos =
									new PCPOS(
										oBankAccountsData.TheBankAccount_Pos.LanPort,
										oBankAccountsData.TheBankAccount_Pos.LanIP);
								PasargadPos.DataRecieved += PasargadPos_DataReceived;
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								PasargadPos.Sale(Convert.ToInt64(oTemp));
							}
							else
							{
								// Shown when either the port is zero or the IP is empty. The old
								// PasargadPos has already been disposed by then.
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "irankish")
				{
					#region IranKish

					// ConnectionType 0 uses the serial Ingenico client and 1 uses the TCP client.
					// The default case does nothing, so no warning appears for other values.
					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								// The serial number, acceptor id and terminal id must all be
								// non-empty. They are passed to InitiateService, and an empty one
								// leads to the incomplete-settings warning instead of a sale.
								if (oBankAccountsData.TheBankAccount_Pos.SerialNumber != "" &&
								    oBankAccountsData.TheBankAccount_Pos.AcceptorId != "" &&
								    oBankAccountsData.TheBankAccount_Pos.TerminalId != "")
								{
									// Service setup, the sale and the XML parsing all sit in this
									// try. A failed InitiateService, a failed Sale or a reply that
									// is not well-formed XML therefore ends in one message box
									// showing the exception text.
									try
									{
										// _IranKishPos_Serial is a form field and is replaced by a
										// new client on every call through this path.
										_IranKishPos_Serial =
											new Kiccc.Ing.PcPos.Serial.SerialIngenico();
										// Opens the serial link at 115200 baud with 8 data bits,
										// one stop bit and no parity. The final 200 is passed to
										// the library unchanged.
										_IranKishPos_Serial.InitiateService(
											oBankAccountsData.TheBankAccount_Pos.SerialNumber,
											oBankAccountsData.TheBankAccount_Pos.AcceptorId,
											oBankAccountsData.TheBankAccount_Pos.TerminalId,
											oBankAccountsData.TheBankAccount_Pos.ComPort, 115200, 8,
											Kiccc.Ing.PcPos.SerialPortStopBit.One,
											Kiccc.Ing.PcPos.SerialPortParity.None, 200);

										// A blank Shenaseh selects a plain Sale, and a non-blank
										// one selects SaleWithPaymentId. Because of the Trim, a
										// value made only of spaces counts as blank.
										if (oBankAccountsData.TheBankAccount_Pos.Shenaseh.Trim() ==
										    "")
										{
											#region Normal transaction

											var oTemp =
												Convert.ToDecimal(
													string.Format("{0:N0}",
														Convert.ToDecimal(textEdit_Pos.EditValue)));
											// Sale returns the terminal's reply as XML text, which
											// LoadXml parses. The amount is sent in its decimal
											// ToString form, for example "12346".
											var ret = _IranKishPos_Serial.Sale(oTemp.ToString());
											XmlDocument doc = new XmlDocument();
											doc.LoadXml(ret);

											String RespCode = "";
											String message = "";

											// Only the root element's direct children are
											// searched. If the reply has no child named RespCode,
											// no alert of any kind is shown and the method simply
											// returns.
											foreach (XmlNode child in doc.DocumentElement.ChildNodes)
											{
												if (child.Name == "RespCode")
												{
													RespCode = child.InnerText;
													// "00" is the only success code. Every other value,
													// listed or not, sets a failure text: for example
													// "-998" gives the time-out text, and an unlisted
													// "42" falls to the default unknown-error text.
													switch (RespCode)
													{
														case "-1":
															message =
																"عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
															break;
														case "-100":
															message =
																"تاریخ غیر معتبر\n\nInvalidDate";
															break;
														case "-200":
															message =
																"تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
															break;
														case "-201":
															message =
																"شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
															break;
														case "-202":
															message =
																"شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
															break;
														case "-203":
															message =
																"شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
															break;
														case "-999":
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
														case "-998":
															message =
																"TimeOut";
															break;
														case "55":
															message =
																"رمز نامعتبر است";
															break;
														case "00":
															message =
																"";
															// When the call runs off the form's thread, Invoke
															// runs this block on the UI thread and waits for it
															// to finish; otherwise the else block does the same
															// work directly. Every alert in this method uses
															// this same split.
															if (InvokeRequired)
															{
																Invoke(new MethodInvoker(() =>
																{
																	// With AutoZakhirehAfterCompletedPos set,
																	// ZakhirehForiClick runs first, and the success
																	// alert follows it.
																	if (AutoZakhirehAfterCompletedPos)
																	{
																		ZakhirehForiClick();
																	}

																	var oDC1 =
																		new AlertInfo(
																			"تراکنش موفق",
																			"تراکنش با موفقیت انجام شد");
																	alertControl_Message.
																		Show(
																			this,
																			oDC1);
																}));
															}
															else
															{
																if (
																	AutoZakhirehAfterCompletedPos)
																{
																	ZakhirehForiClick();
																}

																var oDC1 =
																	new AlertInfo(
																		"تراکنش موفق",
																		"تراکنش با موفقیت انجام شد");
																alertControl_Message.
																	Show(this, oDC1);
															}

															break;
														default:
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
													}

													// message stays empty only after "00", so exactly
													// one failure alert appears for any other RespCode.
													if (message != "")
													{
														if (InvokeRequired)
														{
															// The lambda captures message, which is no longer
															// changed after the switch, so the alert shows the
															// text chosen above.
															Invoke(new MethodInvoker(() =>
															{
																var oDC =
																	new AlertInfo(
																		"تراکنش ناموفق",
																		message);
																alertControl_Message.
																	Show(this, oDC);
															}));
														}
														else
														{
															var oDC =
																new AlertInfo(
																	"تراکنش ناموفق",
																	message);
															alertControl_Message.
																Show(this, oDC);
														}
													}

													// The loop ends at the first RespCode, so any later
													// RespCode element in the same reply is ignored.
													break;
												}
											}

											#endregion
										}
										else
										{
											#region Transaction with bank id

											var oTemp =
												Convert.ToDecimal(
													string.Format("{0:N0}",
														Convert.ToDecimal(textEdit_Pos.EditValue)));
											// Sends the same rounded amount together with Shenaseh
											// as stored. The Trim above is used only to choose
											// this branch, so surrounding spaces are still sent.
											var ret =
												_IranKishPos_Serial.SaleWithPaymentId(
													oTemp.ToString(),
													oBankAccountsData.TheBankAccount_Pos
														.Shenaseh);
											XmlDocument doc = new XmlDocument();
											doc.LoadXml(ret);

											String RespCode = "";
											String message = "";

											// From here the reply handling matches the plain-sale
											// path: the same RespCode search, the same
											// code-to-text table and the same success steps.
											foreach (XmlNode child in doc.DocumentElement.ChildNodes)
											{
												if (child.Name == "RespCode")
												{
													RespCode = child.InnerText;
													switch (RespCode)
													{
														case "-1":
															message =
																"عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
															break;
														case "-100":
															message =
																"تاریخ غیر معتبر\n\nInvalidDate";
															break;
														case "-200":
															message =
																"تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
															break;
														case "-201":
															message =
																"شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
															break;
														case "-202":
															message =
																"شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
															break;
														case "-203":
															message =
																"شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
															break;
														case "-999":
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
														case "-998":
															message =
																"TimeOut";
															break;
														case "55":
															message =
																"رمز نامعتبر است";
															break;
														case "00":
															message =
																"";
															if (InvokeRequired)
															{
																Invoke(new MethodInvoker(() =>
																{
																	if (AutoZakhirehAfterCompletedPos)
																	{
																		ZakhirehForiClick();
																	}

																	var oDC1 =
																		new AlertInfo(
																			"تراکنش موفق",
																			"تراکنش با موفقیت انجام شد");
																	alertControl_Message.
																		Show(
																			this,
																			oDC1);
																}));
															}
															else
															{
																if (
																	AutoZakhirehAfterCompletedPos)
																{
																	ZakhirehForiClick();
																}

																var oDC1 =
																	new AlertInfo(
																		"تراکنش موفق",
																		"تراکنش با موفقیت انجام شد");
																alertControl_Message.
																	Show(this, oDC1);
															}

															break;
														default:
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
													}

													if (message != "")
													{
														if (InvokeRequired)
														{
															Invoke(new MethodInvoker(() =>
															{
																var oDC =
																	new AlertInfo(
																		"تراکنش ناموفق",
																		message);
																alertControl_Message.
																	Show(this, oDC);
															}));
														}
														else
														{
															var oDC =
																new AlertInfo(
																	"تراکنش ناموفق",
																	message);
															alertControl_Message.
																Show(this, oDC);
														}
													}

													break;
												}
											}

											#endregion
										}
									}
									catch (Exception ex)
									{
										// Any exception from the serial setup, the sale or the XML
										// parsing lands here. It is shown as a message box with
										// the exception text, not as an alert.
										XtraMessageBox.Show(ex.Message);
									}
								}
								else
								{
									// Reached when the COM port is set but at least one of the
									// serial number, acceptor id or terminal id is empty.
									XtraMessageBox.Show(
										this,
										"کاربر گرامی : \n\n" +
										"لطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ",
										" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
										MessageBoxDefaultButton.Button1);
								}
							}
							else
							{
								XtraMessageBox.Show(
									this,
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							// The IP is trimmed before the emptiness test, so an IP made only of
							// spaces counts as missing. The trimmed IP is also what
							// InitiateService receives.
							if (oBankAccountsData.TheBankAccount_Pos.LanIP.Trim() != "" &&
							    oBankAccountsData.TheBankAccount_Pos.LanPort != 0)
							{
								if (oBankAccountsData.TheBankAccount_Pos.SerialNumber != "" &&
								    oBankAccountsData.TheBankAccount_Pos.AcceptorId != "" &&
								    oBankAccountsData.TheBankAccount_Pos.TerminalId != "")
								{
									try
									{
										// _IranKishPos_TCP is a separate field from the serial
										// client. A LAN sale replaces only this field and leaves
										// _IranKishPos_Serial as it was.
										_IranKishPos_TCP = new Kiccc.Ing.PcPos.Tcp.TcpIngenico();
										// After the three ids, only the trimmed IP, LanPort and
										// the same final 200 are passed. There are no serial line
										// settings on this path.
										_IranKishPos_TCP.InitiateService(
											oBankAccountsData.TheBankAccount_Pos.SerialNumber,
											oBankAccountsData.TheBankAccount_Pos.AcceptorId,
											oBankAccountsData.TheBankAccount_Pos.TerminalId,
											oBankAccountsData.TheBankAccount_Pos.LanIP.Trim(),
											oBankAccountsData.TheBankAccount_Pos.LanPort, 200);

										if (oBankAccountsData.TheBankAccount_Pos.Shenaseh.Trim() ==
										    "")
										{
											#region Normal Transaction

											var oTemp =
												Convert.ToDecimal(
													string.Format("{0:N0}",
														Convert.ToDecimal(textEdit_Pos.EditValue)));
											// The TCP client's Sale reply is read the same way as
											// the serial one: the first RespCode child decides
											// between the success steps and the failure table.
											var ret = _IranKishPos_TCP.Sale(oTemp.ToString());
											XmlDocument doc = new XmlDocument();
											doc.LoadXml(ret);

											String RespCode = "";
											String message = "";

											foreach (XmlNode child in doc.DocumentElement.ChildNodes)
											{
												if (child.Name == "RespCode")
												{
													RespCode = child.InnerText;
													switch (RespCode)
													{
														case "-1":
															message =
																"عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
															break;
														case "-100":
															message =
																"تاریخ غیر معتبر\n\nInvalidDate";
															break;
														case "-200":
															message =
																"تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
															break;
														case "-201":
															message =
																"شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
															break;
														case "-202":
															message =
																"شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
															break;
														case "-203":
															message =
																"شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
															break;
														case "-999":
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
														case "-998":
															message =
																"TimeOut";
															break;
														case "55":
															message =
																"رمز نامعتبر است";
															break;
														case "00":
															message =
																"";
															if (InvokeRequired)
															{
																Invoke(new MethodInvoker(() =>
																{
																	if (AutoZakhirehAfterCompletedPos)
																	{
																		ZakhirehForiClick();
																	}

																	var oDC1 =
																		new AlertInfo(
																			"تراکنش موفق",
																			"تراکنش با موفقیت انجام شد");
																	alertControl_Message.
																		Show(
																			this,
																			oDC1);
																}));
															}
															else
															{
																if (
																	AutoZakhirehAfterCompletedPos)
																{
																	ZakhirehForiClick();
																}

																var oDC1 =
																	new AlertInfo(
																		"تراکنش موفق",
																		"تراکنش با موفقیت انجام شد");
																alertControl_Message.
																	Show(this, oDC1);
															}

															break;
														default:
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
													}

													if (message != "")
													{
														if (InvokeRequired)
														{
															Invoke(new MethodInvoker(() =>
															{
																var oDC =
																	new AlertInfo(
																		"تراکنش ناموفق",
																		message);
																alertControl_Message.
																	Show(this, oDC);
															}));
														}
														else
														{
															var oDC =
																new AlertInfo(
																	"تراکنش ناموفق",
																	message);
															alertControl_Message.
																Show(this, oDC);
														}
													}

													break;
												}
											}

											#endregion
										}
										else
										{
											#region Transaction with bank id

											// This is the payment-id variant for TCP. As on the
											// serial side, Shenaseh is sent without trimming.
											var oTemp =
												Convert.ToDecimal(
													string.Format("{0:N0}",
														Convert.ToDecimal(textEdit_Pos.EditValue)));
											var ret =
												_IranKishPos_TCP.SaleWithPaymentId(
													oTemp.ToString(),
													oBankAccountsData.TheBankAccount_Pos
														.Shenaseh);
											XmlDocument doc = new XmlDocument();
											doc.LoadXml(ret);

											String RespCode = "";
											String message = "";

											foreach (XmlNode child in doc.DocumentElement.ChildNodes)
											{
												if (child.Name == "RespCode")
												{
													RespCode = child.InnerText;
													switch (RespCode)
													{
														case "-1":
															message =
																"عملیات توسط کاربر لغو شد\n\nCanceledByUserBeforeTrans";
															break;
														case "-100":
															message =
																"تاریخ غیر معتبر\n\nInvalidDate";
															break;
														case "-200":
															message =
																"تراکنش غیر معتبر می باشد\n\nInvalidTransanction";
															break;
														case "-201":
															message =
																"شماره سریال تنظیم شده غیر معتبر می باشد\n\nInvalidSerial";
															break;
														case "-202":
															message =
																"شماره ترمینال تنظیم شده غیر معتبر می باشد\n\nInvalidTerminal";
															break;
														case "-203":
															message =
																"شماره پذیرنده تنظیم شده غیر معتبر می باشد\n\nInvalidAcceptor";
															break;
														case "-999":
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
														case "-998":
															message =
																"TimeOut";
															break;
														case "55":
															message =
																"رمز نامعتبر است";
															break;
														case "00":
															message =
																"";
															if (InvokeRequired)
															{
																Invoke(new MethodInvoker(() =>
																{
																	if (AutoZakhirehAfterCompletedPos)
																	{
																		ZakhirehForiClick();
																	}

																	var oDC1 =
																		new AlertInfo(
																			"تراکنش موفق",
																			"تراکنش با موفقیت انجام شد");
																	alertControl_Message.
																		Show(
																			this,
																			oDC1);
																}));
															}
															else
															{
																if (
																	AutoZakhirehAfterCompletedPos)
																{
																	ZakhirehForiClick();
																}

																var oDC1 =
																	new AlertInfo(
																		"تراکنش موفق",
																		"تراکنش با موفقیت انجام شد");
																alertControl_Message.
																	Show(this, oDC1);
															}

															break;
														default:
															message =
																"خطای تعریف نشده\n\nUnknownError";
															break;
													}

													if (message != "")
													{
														if (InvokeRequired)
														{
															Invoke(new MethodInvoker(() =>
															{
																var oDC =
																	new AlertInfo(
																		"تراکنش ناموفق",
																		message);
																alertControl_Message.
																	Show(this, oDC);
															}));
														}
														else
														{
															var oDC =
																new AlertInfo(
																	"تراکنش ناموفق",
																	message);
															alertControl_Message.
																Show(this, oDC);
														}
													}

													break;
												}
											}

											#endregion
										}
									}
									catch (Exception ex)
									{
										// Exceptions from the TCP setup, the sale or the XML
										// parsing end here, again as a message box rather than an
										// alert.
										XtraMessageBox.Show(ex.Message);
									}
								}
								else
								{
									XtraMessageBox.Show(
										this,
										"کاربر گرامی : \n\n" +
										"لطفا مشخصات دستگاه پوز خود را در قسمت معرفی حسابهای بانکی کامل نمایید ",
										" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
										MessageBoxDefaultButton.Button1);
								}
							}
							else
							{
								XtraMessageBox.Show(
									this,
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}
					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "mellat")
				{

					#region Mellat

					// Each Mellat sale builds a new local POS_PC_v3.Transaction and keeps nothing
					// on the form. No try block surrounds these calls, so a library exception
					// leaves SendToPos and goes to its caller. The default case does nothing.
					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								// The serial connection uses the account's COM port at 9600 baud,
								// with 180000 passed as the port read timeout.
								POS_PC_v3.Transaction _MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
								{
									CommunicationType = "SERIAL",
									PC_PORT_Name = oBankAccountsData.TheBankAccount_Pos.ComPort,
									PC_PORT_BaudRate = 9600,
									PC_PORT_ReadTimeout = 180000
								});

								POS_PC_v3.Result result = new POS_PC_v3.Result();
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								// The call is made synchronously with the lowercased, trimmed
								// machine host name, the rounded amount as text, the account's
								// Shenaseh as stored, and two empty strings. Its Result is read
								// right after it returns.
								result = _MellatPos.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(oTemp), oBankAccountsData.TheBankAccount_Pos.Shenaseh, "", "");

								// ReturnCode 100 is the only success value, and after success the
								// method returns at once. Any other code, for example 204, shows a
								// failure alert whose text ends with that number.
								if (result.ReturnCode == 100)
								{
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											if (AutoZakhirehAfterCompletedPos)
											{
												ZakhirehForiClick();
											}

											var oDC1 =
												new AlertInfo(
													"تراکنش موفق",
													"تراکنش با موفقیت انجام شد");
											alertControl_Message.
												Show(
													this,
													oDC1);
										}));
									}
									else
									{
										if (
											AutoZakhirehAfterCompletedPos)
										{
											ZakhirehForiClick();
										}

										var oDC1 =
											new AlertInfo(
												"تراکنش موفق",
												"تراکنش با موفقیت انجام شد");
										alertControl_Message.
											Show(this, oDC1);
									}

									return;
								}

								// Reached for every ReturnCode other than 100. The code itself is
								// put into the alert text because there is no lookup table for
								// this terminal.
								if (InvokeRequired)
								{
									Invoke(new MethodInvoker(() =>
									{
										var oDC =
											new AlertInfo(
												"تراکنش ناموفق",
												"کد خطا = " + result.ReturnCode);
										alertControl_Message.
											Show(this, oDC);
									}));
								}
								else
								{
									var oDC =
										new AlertInfo(
											"تراکنش ناموفق",
											"کد خطا = " + result.ReturnCode);
									alertControl_Message.
										Show(this, oDC);
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanIP.Trim() != "" &&
							    oBankAccountsData.TheBankAccount_Pos.LanPort != 0)
							{
								// The TCP connection passes LanPort and the untrimmed LanIP, with
								// 180000 as the socket receive timeout. Because the test above
								// trims, an IP padded with spaces passes the test and is then used
								// with its spaces.
								POS_PC_v3.Transaction _MellatPos = new POS_PC_v3.Transaction(new POS_PC_v3.Transaction.Connection()
								{
									CommunicationType = "TCP/IP",
									POS_PORTtcp = oBankAccountsData.TheBankAccount_Pos.LanPort,
									POS_IP = oBankAccountsData.TheBankAccount_Pos.LanIP,
									POSPC_TCPCOMMU_SocketRecTimeout = 180000
								});
								POS_PC_v3.Result result = new POS_PC_v3.Result();
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								result = _MellatPos.Debits_Goods_And_Service(System.Net.Dns.GetHostName().Trim().ToLower(), Convert.ToString(oTemp), oBankAccountsData.TheBankAccount_Pos.Shenaseh, "", "");

								// The result check is the same as on the serial path: 100 means
								// success and an early return, and any other number is shown in a
								// failure alert.
								if (result.ReturnCode == 100)
								{
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											if (AutoZakhirehAfterCompletedPos)
											{
												ZakhirehForiClick();
											}

											var oDC1 =
												new AlertInfo(
													"تراکنش موفق",
													"تراکنش با موفقیت انجام شد");
											alertControl_Message.
												Show(
													this,
													oDC1);
										}));
									}
									else
									{
										if (
											AutoZakhirehAfterCompletedPos)
										{
											ZakhirehForiClick();
										}

										var oDC1 =
											new AlertInfo(
												"تراکنش موفق",
												"تراکنش با موفقیت انجام شد");
										alertControl_Message.
											Show(this, oDC1);
									}

									return;
								}

								if (InvokeRequired)
								{
									Invoke(new MethodInvoker(() =>
									{
										var oDC =
											new AlertInfo(
												"تراکنش ناموفق",
												"کد خطا = " + result.ReturnCode);
										alertControl_Message.
											Show(this, oDC);
									}));
								}
								else
								{
									var oDC =
										new AlertInfo(
											"تراکنش ناموفق",
											"کد خطا = " + result.ReturnCode);
									alertControl_Message.
										Show(this, oDC);
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}

					#endregion

				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "samankish")
				{
					#region Samankish

					// TerminalId stays null unless the account has a non-empty one, so an empty
					// terminal id is passed to the purchase as null, not as an empty string.
					string TerminalId = null;

					if (oBankAccountsData.TheBankAccount_Pos.TerminalId.Length > 0)
					{
						TerminalId = oBankAccountsData.TheBankAccount_Pos.TerminalId;
					}
					var pc = "";
					// pn is a fixed XML print list handed unchanged to every purchase on this
					// terminal, and pc is an empty string passed in the same call.
					var pn = "<?xml version=\"1.0\" encoding=\"utf-16\"?><List><print><item>123</item><value>a</value><alignment>0</alignment><receipttype>0</receipttype></print><print><item>456</item><value>c</value><alignment>1</alignment><receipttype>1</receipttype></print></List>";

					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								try
								{
									// _mediaType is a form field and is set before
									// PurchaseInitialization, which receives only a port name and
									// an IP and not the link type.
									_mediaType = MediaType.SERIAL;

									// A true result from PurchaseInitialization ends SendToPos
									// without a purchase. On the serial link it receives the COM
									// port and an empty IP.
									if (PurchaseInitialization(
										    oBankAccountsData.TheBankAccount_Pos.ComPort,
										    ""))
									{
										return;
									}

									PosResult _posResult = new PosResult();

									var oTemp =
										Convert.ToDecimal(
											string.Format("{0:N0}",
												Convert.ToDecimal(textEdit_Pos.EditValue)));

									// The purchase is started with the rounded amount, the fixed
									// print list and TerminalId (possibly null), plus null or -1
									// for the remaining options. No result is read from this call
									// here.
									_PcPosFactory.PcStarterPurchase(oTemp.ToString(),
										string.Empty,
										pn,
										"",
										TerminalId,
										pc,
										null,
										-1,
										null,
										-1);
								}
								catch (Exception ex)
								{
									// Exceptions from PurchaseInitialization or the purchase call
									// are shown as a message box with their text.
									XtraMessageBox.Show(ex.Message);
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							// Only the IP is tested for this terminal. LanPort is never read in
							// this branch, so a zero port does not stop the sale.
							if (oBankAccountsData.TheBankAccount_Pos.LanIP.Trim() != "")
							{
								try
								{
									_mediaType = MediaType.TCP_IP;

									// For TCP the arguments swap roles: an empty port name and the
									// trimmed IP.
									if (PurchaseInitialization("",
										    oBankAccountsData.TheBankAccount_Pos.LanIP.Trim()))
									{
										return;
									}

									PosResult _posResult = new PosResult();

									var oTemp =
										Convert.ToDecimal(
											string.Format("{0:N0}",
												Convert.ToDecimal(textEdit_Pos.EditValue)));

									_PcPosFactory.PcStarterPurchase(oTemp.ToString(),
										string.Empty,
										pn,
										"",
										TerminalId,
										pc,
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
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "fanava")
				{
					#region Fanava

					// Only the serial link is implemented for this terminal. ConnectionType 1
					// shows the port warning, and any other value does nothing.
					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								try
								{
									// Init is given the COM port, the text "2400" and 60. Its bool
									// result is stored in the FANAVA_BoleanInit field and decides
									// whether a purchase is attempted at all.
									FANAVA_BoleanInit = Commander.POSManager.Instance.Init(
										oBankAccountsData.TheBankAccount_Pos.ComPort, "2400", 60);

									if (FANAVA_BoleanInit == true)
									{
										#region TosanProtocol_Variable

										// These two settings tell Purchase which print type and
										// character code page to use, and they are the same for
										// every sale.
										PrintTypes cmd = //'Type of Printing
											PrintTypes.DEALER;
										CodePages col = //'Character code of Printing   
											CodePages.PERSIAN;

										#endregion

										var oTemp =
											Convert.ToDecimal(
												string.Format("{0:N0}",
													Convert.ToDecimal(textEdit_Pos.EditValue)));
										// Purchase returns a ResponseBean. Success false means the
										// library call itself failed, and only ErrorCode is shown.
										// Success true still needs the reason and action codes
										// checked below.
										Commander.Bean.ResponseBean res =
											Commander.POSManager.Instance.Purchase(
												oTemp.ToString(),//amount
												"", //extraData
												col, //codePage
												cmd, //printType
												false);

										if (res.Success)
										{
											string Meghdar = "";

											// A sale counts as done only when ReasonCode is "00",
											// ActionCode is "01" and RRN is exactly 12 characters
											// long. ReasonCode "00" with ActionCode "01" but a
											// shorter RRN matches none of the later tests and ends
											// as the unknown-error text.
											if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "01" &&
											    res.TransactionInfo.RRN.Length == 12)
											{
												if (InvokeRequired)
												{
													Invoke(new MethodInvoker(() =>
													{
														if (
															AutoZakhirehAfterCompletedPos)
														{
															ZakhirehForiClick();
														}

														var oDC1 =
															new AlertInfo(
																"تراکنش موفق",
																"تراکنش با موفقیت انجام شد");
														alertControl_Message.
															Show(
																this,
																oDC1);
													}));
												}
												else
												{
													if (
														AutoZakhirehAfterCompletedPos)
													{
														ZakhirehForiClick();
													}

													var oDC1 =
														new AlertInfo(
															"تراکنش موفق",
															"تراکنش با موفقیت انجام شد");
													alertControl_Message.
														Show(this, oDC1);
												}
											}
											else if (res.TransactionInfo.ReasonCode == "00" && res.TransactionInfo.ActionCode == "00" &&
											         res.TransactionInfo.RRN.Length != 12)
											{
												Meghdar = "عدم ارتباط با مرکز";
											}
											else if (res.TransactionInfo.ReasonCode == "03" && res.TransactionInfo.ActionCode == "00")
											{
												Meghdar = "تراکنش قبل از کشیدن کارت لغو گردید";
											}
											else if (res.TransactionInfo.ReasonCode == "01" && res.TransactionInfo.ActionCode == "00")
											{
												Meghdar = "تراکنش بعداز کشیدن کارت لغو گردید";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 227 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " ارسال تراکنش تکراری ";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 203 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " تاریخ انقضای کارت سپری شده است ";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 226 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " خطای امنیتی";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 234 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " کارت غیرفعال شده است";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 231 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " تعداد دفعات ورود رمز غلط بیش از حد مجاز است";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 182 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " مبلغ تراکنش اصلاحیه نادرست است";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 224 &&
											         res.TransactionInfo.ActionCode == "07")
											{
												Meghdar = " عدم دریافت پاسخ در زمان مناسب (Time Out)";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 208 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " مبلغ تراکنش بیش از حد مجاز می باشد";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 202 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = " موجودی کافی نمی باشد";
											}
											else if (ParseHexString(res.TransactionInfo.ReasonCode) == 101 &&
											         res.TransactionInfo.ActionCode == "04")
											{
												Meghdar = "رمز کارت نامعتبر است";
											}
											else
											{
												Meghdar = "خطای نامشخص";
											}

											// Meghdar is left empty only by the success branch, so
											// every other outcome of a successful library call
											// reaches the failure alert.
											if (Meghdar != "")
											{
												if (InvokeRequired)
												{
													Invoke(new MethodInvoker(() =>
													{
														var oDC =
															new AlertInfo(
																"تراکنش ناموفق",
																Meghdar);
														alertControl_Message.
															Show(
																this,
																oDC);
													}));
												}
												else
												{
													var oDC =
														new AlertInfo(
															"تراکنش ناموفق", Meghdar);
													alertControl_Message.Show(this,
														oDC);
												}
											}
										}
										else
										{
											// The library call itself failed. ErrorCode is
											// appended to the alert text as it is.
											if (InvokeRequired)
											{
												Invoke(new MethodInvoker(() =>
												{
													var oDC =
														new AlertInfo(
															"تراکنش ناموفق",
															"کد خطا =" + res.ErrorCode);
													alertControl_Message.
														Show(
															this,
															oDC);
												}));
											}
											else
											{
												var oDC =
													new AlertInfo(
														"تراکنش ناموفق",
														"کد خطا =" + res.ErrorCode);
												alertControl_Message.Show(this, oDC);
											}
										}
									}
									else
									{
										// Init returned false, so nothing was sent to the terminal
										// and a failure alert with a fixed text is shown instead.
										if (InvokeRequired)
										{
											Invoke(new MethodInvoker(() =>
											{
												var oDC =
													new AlertInfo(
														"تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
												alertControl_Message.
													Show(
														this,
														oDC);
											}));
										}
										else
										{
											var oDC =
												new AlertInfo(
													"تراکنش ناموفق", "  جهت بررسی و رفع مشکل ارتباطی با مدیر سیستم تماس حاصل فرمایید.");
											alertControl_Message.Show(this, oDC);
										}
									}
								}
								catch (Exception exp)
								{
									// The exception is copied to a local that the lambda captures.
									// This branch reports exceptions as an alert, whereas most
									// other branches use a message box.
									var e = exp;
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											var oDC =
												new AlertInfo(
													"تراکنش ناموفق", e.Message);
											alertControl_Message.
												Show(
													this,
													oDC);
										}));
									}
									else
									{
										var oDC =
											new AlertInfo(
												"تراکنش ناموفق", e.Message);
										alertControl_Message.Show(this, oDC);
									}
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						// The LAN choice shows the same warning as a missing COM port, because
						// this terminal has no LAN path here.
						case 1:
							XtraMessageBox.Show(
								"کاربر گرامی : \n\n" +
								"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
								" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
								MessageBoxDefaultButton.Button1);
							break;
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "sadad")
				{
					#region Sadad

					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{

							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								// The LAN sale stores a new PcPosBusiness in SedadPcPos and gives
								// it the IP, the port and the rounded amount as text.
								SedadPcPos = new PcPosDll.PcPosBusiness();
								SedadPcPos.PcPosIp =
									oBankAccountsData.TheBankAccount_Pos.LanIP;
								SedadPcPos.PcPosPort =
									oBankAccountsData.TheBankAccount_Pos.LanPort;
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								SedadPcPos.Pc2PosAmount = Convert.ToString(oTemp);

								// Get Or Set => just for set retry count and timeout
								SedadPcPos.PcPosRetryTimeOut = new int[] { 5000, 5000, 5000 };
								// Both timeout arrays are set before the handler is attached and
								// the transaction started, so they are in place when
								// AsyncPcPosTransaction begins.
								SedadPcPos.PcPosResponseTimeout = new int[] { 180000, 5000, 5000 };

								// The result arrives later through OnPcPosResult in
								// Sedad_PcPosSaleResult. AsyncPcPosTransaction only starts the
								// exchange, so this method shows no alert for this terminal.
								SedadPcPos.OnPcPosResult += Sedad_PcPosSaleResult;
								SedadPcPos.AsyncPcPosTransaction();
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "asanpardakht")
				{
					#region AsanPardakht

					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{

							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								// A new PCPos is stored in AsanPardakhtPos and pointed at the LAN
								// address. InitLAN runs before the try, so an exception it throws
								// is not caught here.
								AsanPardakhtPos = new PCPos();

								AsanPardakhtPos.InitLAN(
									oBankAccountsData.TheBankAccount_Pos.LanIP,
									oBankAccountsData.TheBankAccount_Pos.LanPort);

								try
								{
									var oTemp =
										Convert.ToDecimal(
											string.Format("{0:N0}",
												Convert.ToDecimal(textEdit_Pos.EditValue)));
									// DoSyncPayment returns a PaymentResult for the rounded
									// amount, two empty strings and the current local time taken
									// from DateTime.Now.
									PaymentResult paymentResult =
										AsanPardakhtPos.DoSyncPayment(Convert.ToString(oTemp),
											"", "", DateTime.Now);

									// ErrorCode 0 means success. Any other code shows the
									// library's own ErrorMsg as the failure text.
									if (paymentResult.ErrorCode == 0)
									{
										if (InvokeRequired)
										{
											Invoke(new MethodInvoker(() =>
											{
												if (AutoZakhirehAfterCompletedPos)
												{
													ZakhirehForiClick();
												}

												var oDC1 =
													new AlertInfo(
														"تراکنش موفق",
														"تراکنش با موفقیت انجام شد");
												alertControl_Message.
													Show(
														this,
														oDC1);
											}));
										}
										else
										{
											if (
												AutoZakhirehAfterCompletedPos)
											{
												ZakhirehForiClick();
											}

											var oDC1 =
												new AlertInfo(
													"تراکنش موفق",
													"تراکنش با موفقیت انجام شد");
											alertControl_Message.
												Show(this, oDC1);
										}
									}
									else
									{
										if (InvokeRequired)
										{
											Invoke(new MethodInvoker(() =>
											{
												var oDC =
													new AlertInfo(
														"تراکنش ناموفق",
														paymentResult.ErrorMsg);
												alertControl_Message.
													Show(
														this,
														oDC);
											}));
										}
										else
										{
											var oDC =
												new AlertInfo(
													"تراکنش ناموفق",
													paymentResult.ErrorMsg);
											alertControl_Message.Show(this, oDC);
										}
									}
								}
								catch (Exception ex)
								{
									// Only exceptions from the payment call and the alert code
									// inside the try reach this message box.
									XtraMessageBox.Show(ex.Message);
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "mabnacartaria")
				{
					#region Mabna

					// The communication object is created before the link type is known and filled
					// in by the switch. A missing port or IP returns from SendToPos instead of
					// breaking, so no message is sent in those cases.
					VPCPOS.clsCommunication MyVPCPOS = new VPCPOS.clsCommunication();
					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								MyVPCPOS.ConnType = 0; //'POS connection Type
								var Temp = 1;
								// The port number is the text after the first three characters of
								// ComPort: "COM4" gives 4 and "COM12" gives 12. If that text is
								// not a number, TryParse overwrites the initial 1 with 0. A
								// ComPort shorter than three characters makes Substring throw, and
								// no catch surrounds it.
								int.TryParse(oBankAccountsData.TheBankAccount_Pos.ComPort.Substring(3), out Temp); //'Serial port Number
								MyVPCPOS.PortNumber = Temp; //'Serial port Number
								MyVPCPOS.BaundRate = 115200; //'Serial Baurate
							}
							else
							{
								XtraMessageBox.Show(
									this,
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
								return;
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								// The LAN settings copy the account's IP and port directly. No
								// Trim is applied on this path.
								MyVPCPOS.ConnType = 1; //'POS connection Type
								MyVPCPOS.IPAddress = oBankAccountsData.TheBankAccount_Pos.LanIP; //'IP Address of POS
								MyVPCPOS.IPPort = oBankAccountsData.TheBankAccount_Pos.LanPort; //'IP Connection Port
							}
							else
							{
								XtraMessageBox.Show(
									this,
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
								return;
							}

							break;
					}

					// Both link types share the settings from here on: a TimeOut of 120 on the
					// communication object, then a purchase request built from bankId 1, the
					// account's TerminalId and the rounded amount, with all optional fields empty
					// or disabled.
					MyVPCPOS.TimeOut = 120;
					VPCPOS.clsMessage MyMessage = new VPCPOS.clsMessage();
					var oTemp =
						Convert.ToDecimal(
							string.Format("{0:N0}",
								Convert.ToDecimal(textEdit_Pos.EditValue)));

					VPCPOS.clsrequests Req = new VPCPOS.clsrequests();
					Req.msgTyp = VPCPOS.clsMessage.MsgType.clsMessage_PURCHASE;
					Req.bankId = 1;
					Req.POSSerialEnable = false; //'in markazi ba serial e sanavari estefade nashavad
					Req.POSSerialData = ""; //'serial POS "e sanavari"          
					Req.terminalID = oBankAccountsData.TheBankAccount_Pos.TerminalId; //'shomare terminala
					Req.amount = oTemp.ToString();
					Req.printStr = "";
					Req.billID = "";
					Req.paymentID = "";
					Req.spServiceID = "";
					Req.MultiAccEnable = false; //'in markazi application multiaccount'a estefade namikonad
					Req.MultiAccData = ""; //''FALSE
					Req.MultiAccTableVer = false; //'in markazi application multiaccount'a estefade namikonad
					Req.MultiAccTableVerData = "";
					MyMessage.CancelTimeout = 60;
					// The request is attached to the message before SendMessage, which sends it
					// and fills cresponse.
					MyMessage.crequest = Req;

					// A result of 0 leads to reading the reply codes from cresponse. Any other
					// number is itself treated as the error code in the else branch.
					int Res = MyMessage.SendMessage(1);
					String message_mabnacartaria = "";
					if (Res == 0)
					{
						// Success needs both AppResponseCode and SwitchResponseCode to be "00". An
						// AppResponseCode not listed here, for example "07", leaves
						// message_mabnacartaria empty, so no alert appears at all.
						switch (MyMessage.cresponse.AppResponseCode)
						{
							case "00":
								if (MyMessage.cresponse.SwitchResponseCode == "00")
								{
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											if (AutoZakhirehAfterCompletedPos)
											{
												ZakhirehForiClick();
											}

											var oDC1 =
												new AlertInfo(
													"تراکنش موفق",
													"تراکنش با موفقیت انجام شد");
											alertControl_Message.
												Show(this, oDC1);
										}));
									}
									else
									{
										if (AutoZakhirehAfterCompletedPos)
										{
											ZakhirehForiClick();
										}

										var oDC1 =
											new AlertInfo(
												"تراکنش موفق",
												"تراکنش با موفقیت انجام شد");
										alertControl_Message.
											Show(this, oDC1);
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

						// After the reply is read, IsRecievingData is set to 1 whatever its
						// previous value.
						if (MyMessage.IsRecievingData != 1)
						{
							MyMessage.IsRecievingData = 1;
						}
					}
					else
					{
						// -5 and 11 share the time-out text. For 98, SwitchResponseCode decides
						// the text, and a switch code missing from that inner list leaves the
						// message empty, so no alert is shown. Any other unlisted result, for
						// example 42, becomes the error-code text followed by 42.
						switch (Res)
						{
							case -1:
								message_mabnacartaria = "دریافت انجام نشد";
								break;
							case -5:
							case 11:
								message_mabnacartaria = "خطای Time Out";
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
								switch (MyMessage.cresponse.SwitchResponseCode)
								{
									case "01":
										message_mabnacartaria =
											"صادر کننده ی کارت از انجام تراکنش صرف نظر کرد";
										break;
									case "05":
										message_mabnacartaria = "از انجام تراکنش صرف نظر شد";
										break;
									case "41":
										message_mabnacartaria =
											"کارت مفقود می باشد. کارت توسط دستگاه ضبط شود";
										break;
									case "43":
										message_mabnacartaria =
											"کارت مسروقه میباشد. کارت توسط دستگاه ضبط شود";
										break;
									case "51":
										message_mabnacartaria =
											"موجودی کافی نمیباشد";
										break;
									case "54":
										message_mabnacartaria =
											"تاریخ انقضای کارت سپری شده است";
										break;
									case "55":
										message_mabnacartaria =
											"رمز کارت نامعتبر است";
										break;
									case "61":
										message_mabnacartaria =
											"مبلغ تراکنش بیش از حد مجاز است";
										break;
									case "78":
										message_mabnacartaria =
											"کارت فعال نیست";
										break;
									case "91":
										message_mabnacartaria =
											"خرید مبلغ نامعتبر";
										break;
								}

								break;
							case 99:
								message_mabnacartaria =
									"خطای تعریف نشده";
								break;
							default:
								message_mabnacartaria =
									"کد خطای  " + Res;
								break;
						}
					}

					// At most one failure alert is shown per call, after either the reply path or
					// the error path has chosen its text.
					if (message_mabnacartaria != "")
					{
						if (InvokeRequired)
						{
							Invoke(new MethodInvoker(() =>
							{
								var oDC =
									new AlertInfo(
										"تراکنش ناموفق", message_mabnacartaria);
								alertControl_Message.
									Show(
										this,
										oDC);
							}));
						}
						else
						{
							var oDC =
								new AlertInfo(
									"تراکنش ناموفق", message_mabnacartaria);
							alertControl_Message.Show(this, oDC);
						}
					}

					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "parsian")
				{
					#region Parsian

					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								//comPort
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								string oTempStr = oTemp.ToString();

								// The request is JSON built by joining strings. For an amount of
								// 12346 it contains "amount":12346 as a bare number, because
								// decimal ToString adds no group separators and the rounded value
								// has no fraction. The other values are fixed.
								string JsonstrRequestTest = "{\"cmd\":10,\"amount\":" + oTempStr + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";

								// The serial sender takes the COM port first and the JSON second.
								// The LAN sender below takes the JSON first, then the IP and port.
								sendToSerialPort_Parsian(oBankAccountsData.TheBankAccount_Pos.ComPort,
									JsonstrRequestTest);
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								//ip lan port port
								var oTemp =
									Convert.ToDecimal(
										string.Format("{0:N0}",
											Convert.ToDecimal(textEdit_Pos.EditValue)));
								string oTempStr = oTemp.ToString();

								string JsonstrRequestTest = "{\"cmd\":10,\"amount\":" + oTempStr + ",\"service\":\"000000\",\"sign\":\"899|40020\"}";

								// The LAN request is the same JSON as on the serial path. Only the
								// transport differs.
								sendToLan_Parsian(JsonstrRequestTest,
									oBankAccountsData.TheBankAccount_Pos.LanIP,
									oBankAccountsData.TheBankAccount_Pos.LanPort);
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}
					#endregion
				}
				else if (oBankAccountsData.TheBankAccount_Pos.PosName.ToLower() == "pardakhtnovin")
				{
					#region Pardakht Novin

					// ParsianFinished is a form field reset at the start of each sale. Nothing
					// else in this method sets it.
					ParsianFinished = false;

					// Parsian_PCPOS is one shared form field. The terminal id and amount are set
					// on it before the link type, and both response text boxes are cleared so that
					// output from an earlier sale does not stay next to the new one.
					Parsian_PCPOS.TerminalID = oBankAccountsData.TheBankAccount_Pos.TerminalId;
					txt_resp.Text = "";
					txt_raw_resp.Text = "";
					var oTemp =
						Convert.ToDecimal(
							string.Format("{0:N0}", Convert.ToDecimal(textEdit_Pos.EditValue)));
					Parsian_PCPOS.Amount = oTemp.ToString();

					switch (oBankAccountsData.TheBankAccount_Pos.ConnectionType)
					{
						case 0:
							if (oBankAccountsData.TheBankAccount_Pos.ComPort != "")
							{
								// The serial link sets the connection type and COM port, then
								// attaches ResponseReady to GetResponse and calls
								// send_transaction. The outcome is handled by ResponseReady, not
								// by this method.
								Parsian_PCPOS.ConnectionType =
									Intek.PcPosLibrary.PCPOS.cnType.SerialPort;
								Parsian_PCPOS.ComPort = oBankAccountsData.TheBankAccount_Pos.ComPort;

								try
								{
									Parsian_PCPOS.GetResponse += ResponseReady;
									Parsian_PCPOS.send_transaction();
									var ret = Parsian_PCPOS.Request;
								}
								catch (Exception exp)
								{
									// Exceptions from attaching the handler or from
									// send_transaction are shown as a failure alert with the
									// exception text.
									var ex = exp;
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											var oDC =
												new AlertInfo(
													"تراکنش ناموفق", ex.Message);
											alertControl_Message.
												Show(
													this,
													oDC);
										}));
									}
									else
									{
										var oDC =
											new AlertInfo(
												"تراکنش ناموفق", ex.Message);
										alertControl_Message.Show(this, oDC);
									}
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						case 1:
							if (oBankAccountsData.TheBankAccount_Pos.LanPort != 0 &&
							    oBankAccountsData.TheBankAccount_Pos.LanIP != "")
							{
								// The TCP link sets the connection type, the untrimmed LanIP and
								// LanPort, then starts the exchange the same way as on the serial
								// path.
								Parsian_PCPOS.ConnectionType =
									Intek.PcPosLibrary.PCPOS.cnType.Tcpip;
								Parsian_PCPOS.Ip = oBankAccountsData.TheBankAccount_Pos.LanIP;
								Parsian_PCPOS.Port =
									oBankAccountsData.TheBankAccount_Pos.LanPort;
								try
								{
									Parsian_PCPOS.GetResponse += ResponseReady;
									Parsian_PCPOS.send_transaction();
									var ret = Parsian_PCPOS.Request;
								}
								catch (Exception exp)
								{
									// On this path too, the exception is copied to a local for the
									// lambda and reported as a failure alert.
									var ex = exp;
									if (InvokeRequired)
									{
										Invoke(new MethodInvoker(() =>
										{
											var oDC =
												new AlertInfo(
													"تراکنش ناموفق", ex.Message);
											alertControl_Message.
												Show(
													this,
													oDC);
										}));
									}
									else
									{
										var oDC =
											new AlertInfo(
												"تراکنش ناموفق", ex.Message);
										alertControl_Message.Show(this, oDC);
									}
								}
							}
							else
							{
								XtraMessageBox.Show(
									"کاربر گرامی : \n\n" +
									"لطفا آی پی و شماره پورت ارتباطی دستگاه پوز خود را در قسمت معرفی حسابهای بانکی معرفی نمایید ",
									" ", MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation,
									MessageBoxDefaultButton.Button1);
							}

							break;
						default:

							break;
					}
					#endregion
				}
			}
		}

		#endregion
	}
}
