/*
 * Sets up incoming-call handling, the product menu panel and the feature-dependent parts of the
 * invoice form. Per-machine settings are read through m_MyPcDefaultDA using the trimmed,
 * lowercased host name as the key. checkCallerId either opens a serial port and starts
 * timer_CallerId, or registers CIDR_Event as a callback with the CIDR library. CIDR_Event parses
 * each call message, highlights the line button, looks up a customer by the number's last seven
 * digits, shows the result, logs the call, and keeps customer and log ids per line.
 * loadProductMenu applies panel visibility, splitter position and tab fonts, and rebuilds the
 * category tabs. PrepareForm hides or disables features according to SplashForm._Kit, the TAG_CODE
 * and the current user.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Media;
using System.Net;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class InvoiceSForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// The caller-id panel starts hidden and is shown only when a call arrives in CIDR_Event.
		/// For TAG_CODE 22, 23 or 29, "#CallerId" is appended to the shared SplashForm._Kit string,
		/// and the IndexOf check keeps repeated calls from adding it twice.
		/// </summary>
		private void checkCallerId()
		{
			panelControl_CallerId.Visible = false;

			string st = HomePageForm.TAG_CODE;

			if (st == "22" || st == "23" || st == "29")
			{
				//سربرگ و بوفه ها
				if (SplashForm._Kit.IndexOf("CallerId") < 0)
				{
					SplashForm._Kit = SplashForm._Kit + "#CallerId";
				}
			}

			// Caller-id needs both the kit entry and the per-machine UseCallerId flag. With either
			// missing, nothing is opened or registered.
			if (SplashForm._Kit.IndexOf("CallerId") >= 0 && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseCallerId") == true)
			{
				//مقدار تلفن آنگلر که مشتری رو پیدا کرده
				textEdit_CustomerCallerId.EditValue = "";

				if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UsePosCallerIdDLL") == false)
				{
					#region  استفاده از کامکال

					// The stored setting is an index into a fixed list of baud rates, not the rate
					// itself. For example, 5 gives 9600, and any index outside 0–12 falls back to
					// 115200.
					switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdBaudRate"))
					{
						case 0:
							myBaudrate = 110;
							break;
						case 1:
							myBaudrate = 300;
							break;
						case 2:
							myBaudrate = 1200;
							break;
						case 3:
							myBaudrate = 2400;
							break;
						case 4:
							myBaudrate = 4800;
							break;
						case 5:
							myBaudrate = 9600;
							break;
						case 6:
							myBaudrate = 19200;
							break;
						case 7:
							myBaudrate = 38400;
							break;
						case 8:
							myBaudrate = 57600;
							break;
						case 9:
							myBaudrate = 115200;
							break;
						case 10:
							myBaudrate = 230400;
							break;
						case 11:
							myBaudrate = 460800;
							break;
						case 12:
							myBaudrate = 921600;
							break;
						default:
							myBaudrate = 115200;
							break;

					}

					// Parity is also stored as an index. For example, 2 gives Parity.None, and an
					// unknown index also gives None.
					switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdParity"))
					{
						case 0:
							myParity = Parity.Even;
							break;
						case 1:
							myParity = Parity.Mark;
							break;
						case 2:
							myParity = Parity.None;
							break;
						case 3:
							myParity = Parity.Odd;
							break;
						case 4:
							myParity = Parity.Space;
							break;
						default:
							myParity = Parity.None;
							break;
					}
					// Data-bit indexes 0–3 map to 5–8 bits, so 3 gives 8. Any other value also
					// gives 8.
					switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdDatabits"))
					{
						case 0:
							myDatabits = 5;
							break;
						case 1:
							myDatabits = 6;
							break;
						case 2:
							myDatabits = 7;
							break;
						case 3:
							myDatabits = 8;
							break;
						default:
							myDatabits = 8;
							break;
					}

					// Stop-bit indexes 0–2 map to One, OnePointFive and Two. Anything else gives
					// One.
					switch (m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "CallerIdStopbits"))
					{
						case 0:
							myStopbits = StopBits.One;
							break;
						case 1:
							myStopbits = StopBits.OnePointFive;
							break;
						case 2:
							myStopbits = StopBits.Two;
							break;
						default:
							myStopbits = StopBits.One;
							break;
					}
					// The port is opened only when a port name is configured. With a blank name,
					// no port is created, the timer stays stopped and IsTimer is left unchanged.
					try
					{
						myPortName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "CallerIdPortName");
						if (myPortName.Trim() != "")
						{
							// The serialPort1 field is replaced with a new instance built from the
							// four values chosen above. The timer and IsTimer are set only after
							// Open returns, so a failed open leaves them untouched and only shows
							// the message.
							serialPort1 = new SerialPort(myPortName, myBaudrate, myParity, myDatabits, myStopbits);

							if (!serialPort1.IsOpen) serialPort1.Open();
							this.timer_CallerId.Start();

							IsTimer = true;
						}
					}
					catch (UnauthorizedAccessException ex)
					{
						// An access-denied error when opening the port is shown with the form as
						// owner. Any other exception falls to the general handler below. In both
						// cases the form stays open.
						XtraMessageBox.Show(this, ex.Message);
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message);
					}
					#endregion
				}
				else
				{
					#region  استفاده از دی ال ال پوزخان ایران
					string ComPort;
					int BaudRate;
					// When the DLL's info call fails the form is closed and the event
					// registration below is skipped.
					if (CIDR.CIDR_GetInfo(out ComPort, out BaudRate) == false) { XtraMessageBox.Show(this, "Failed to load POS_CIDR.DLL!"); Close(); return; }
					// The delegate is kept in the callback_pin field, so it stays reachable for as
					// long as the form does while the library holds it for later calls. The value
					// 5 is passed through unchanged.
					callback_pin = new CIDR.Callback(CIDR_Event);
					GC.KeepAlive(callback_pin);
					CIDR.CIDR_RegisterEvent(callback_pin, 5);
					#endregion
				}
			}
		}
		/// <summary>
		/// Only messages with a non-zero line whose first character is 'C' (either case) are
		/// handled; all others are ignored. The phone number is the text between that first
		/// character and the first comma, e.g. "C5551234,x" gives "5551234". A customer search and
		/// a log insert follow on every handled call.
		/// </summary>
		public void CIDR_Event(int line, string msg)
		{
			//přijde znak 'C' tak je to číslo, v opačném případě je to parametr

			if ((line != 0) && (msg.Substring(0, 1).ToUpper() == "C"))
			{
				int indexT = msg.IndexOf(",");
				string MyPhoneNumber = msg.Substring(1, indexT - 1);
				panelControl_CallerId.Visible = true;
				MySTR = MySTR.Replace("\r", "").Replace("\n", "");
				int num = line;
				CallerIdLogDATA m_CallerIdLogDATA = new CallerIdLogDATA();

				// The Shamsi date string is computed once here. Both the found and not-found log
				// records convert it back with ShamsiToMiladi for CallDate.
				DateTime miladiDate = DateTime.Now;
				string shamsiDate = m_CommonDA.MiladiToShamsi(miladiDate);
				switch (num)
				{
					case 1:
						Line1NumbersOfCallerId = num;
						simpleButton_Line1.Appearance.BackColor = Color.Yellow;
						break;
					case 2:
						Line2NumbersOfCallerId = num;
						simpleButton_Line2.Appearance.BackColor = Color.Yellow;
						break;
					case 3:
						Line3NumbersOfCallerId = num;
						simpleButton_Line3.Appearance.BackColor = Color.Yellow;
						break;
					case 4:
						Line4NumbersOfCallerId = num;
						simpleButton_Line4.Appearance.BackColor = Color.Yellow;
						break;
					case 5:
						Line5NumbersOfCallerId = num;
						simpleButton_Line5.Appearance.BackColor = Color.Yellow;
						break;
					case 6:
						Line6NumbersOfCallerId = num;
						simpleButton_Line6.Appearance.BackColor = Color.Yellow;
						break;
					case 7:
						Line7NumbersOfCallerId = num;
						simpleButton_Line7.Appearance.BackColor = Color.Yellow;
						break;
					case 8:
						Line8NumbersOfCallerId = num;
						simpleButton_Line8.Appearance.BackColor = Color.Yellow;
						break;
				}

				String LastChars = "";
				PhoneNumber = MyPhoneNumber;
				// Only the last 7 digits are matched, so a caller number is found whatever area or
				// country prefix it has. A number shorter than 7 characters is used whole.
				LastChars = PhoneNumber.Substring(Math.Max(0, PhoneNumber.Length - 7));
				// Single quotes are doubled so the digits stay inside the SQL string literals
				// built next. The LIKE '%…' pattern matches numbers that end with these digits.
				string SafeLastChars = LastChars.Replace("'", "''");

				// The suffix is checked against office phone, office mobile and fax number. When
				// several customers match, only the first one returned is used.
				IList<CustomerDTO> list2 = m_CustomerDA.FindDTO(" Where OfficeTel Like '%" + SafeLastChars + "' OR OfficeMobile Like '%" + SafeLastChars + "' OR FaxNo Like '%" + SafeLastChars + "'");

				// On a match, the full customer is reloaded by id, and its name, address and code
				// are shown. The Accept button is made visible, and the log row links to that
				// customer.
				if (list2.Count > 0)
				{

					//مشتری پیدا شد
					TelCustomer = m_CustomerDA.GetByIdByDapper(list2[0].CustomerId);
					textEdit_CustomerCallerId.EditValue = "تماس تلفنی : >>  " + TelCustomer.FirstName + " " + TelCustomer.LastName;
					textEdit_CustomerCallerId.EditValue += "\nآدرس : " + TelCustomer.Address;
					textEdit_CustomerCallerId.EditValue += "\nکد اشتراک : " + TelCustomer.CustomerCode;

					SystemSounds.Beep.Play();

					simpleButton_CallerIdAccept.Visible = true;
					panelControl_CallerId.Visible = true;



					m_CallerIdLogDATA.LineNumber = num;
					m_CallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
					m_CallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
					m_CallerIdLogDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
					m_CallerIdLogDATA.CustomerId = TelCustomer.CustomerId;
					m_CallerIdLogDATA.TelConnect = PhoneNumber;
					m_CallerIdLogDATA.TheCustomer = TelCustomer;
					m_CallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
					m_CallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower();


					// The id returned by Insert becomes the active log id. It is also copied into
					// the per-line fields below.
					_ActiveCallerIdLodId = m_CallerIdLogDA.Insert(m_CallerIdLogDATA);

					switch (num)
					{
						case 1:
							Line1CustomerId = TelCustomer.CustomerId;
							Line1CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 2:
							Line2CustomerId = TelCustomer.CustomerId;
							Line2CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 3:
							Line3CustomerId = TelCustomer.CustomerId;
							Line3CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 4:
							Line4CustomerId = TelCustomer.CustomerId;
							Line4CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 5:
							Line5CustomerId = TelCustomer.CustomerId;
							Line5CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 6:
							Line6CustomerId = TelCustomer.CustomerId;
							Line6CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 7:
							Line7CustomerId = TelCustomer.CustomerId;
							Line7CallerIdLodId = _ActiveCallerIdLodId;
							break;
						case 8:
							Line8CustomerId = TelCustomer.CustomerId;
							Line8CallerIdLodId = _ActiveCallerIdLodId;
							break;
					}

					// Returning here means the unknown-caller path below runs only when no
					// customer matched.
					return;
				}



				//مشتری پیدا نشد
				textEdit_CustomerCallerId.EditValue = "تماس تلفنی ناشناس   با شماره تلفن   " + PhoneNumber;

				SystemSounds.Beep.Play();

				// Accept is hidden because there is no customer to accept. The log row is saved
				// with CustomerId 0 and no TheCustomer. The returned id is discarded, so
				// _ActiveCallerIdLodId and the per-line ids keep their earlier values.
				simpleButton_CallerIdAccept.Visible = false;
				panelControl_CallerId.Visible = true;



				m_CallerIdLogDATA.LineNumber = num;
				m_CallerIdLogDATA.CallDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
				m_CallerIdLogDATA.CallTime = m_CommonDA.CurrentTimeLong();
				m_CallerIdLogDATA.UserId = HomePageForm.CurrentUser_Data.UserId;
				m_CallerIdLogDATA.CustomerId = 0;
				m_CallerIdLogDATA.TelConnect = PhoneNumber;
				m_CallerIdLogDATA.TheUser = HomePageForm.CurrentUser_Data;
				m_CallerIdLogDATA.PcName = Dns.GetHostName().Trim().ToLower();


				m_CallerIdLogDA.Insert(m_CallerIdLogDATA);
			}
		}
		/// <summary>
		/// Builds the product menu dock panel. The dock manager is initialized first so the panel's
		/// visibility can be set. When the per-machine UseMenuInRestInvoice flag is off, the panel
		/// is hidden and no fonts or tabs are built.
		/// </summary>
		private void loadProductMenu()
		{
			//ساخت دکمه های منوی کالا
			dockManager1.ForceInitialize();

			if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseMenuInRestInvoice") == false)
			{
				dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
				return;
			}

			// Only the exact texts "Visible" and "AutoHide" are recognised. Any other value,
			// including an empty one, shows the panel.
			string s = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "dockPanel_ProductMenuVisibility");
			switch (s)
			{
				case "Visible":
					dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
					break;
				case "AutoHide":
					dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
					break;
				default:
					dockPanel_ProductMenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
					break;
			}
			// A stored position of zero or less leaves the splitter where the designer placed it.
			int i = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "InvoiceSForm_productMenu_SplitterPosition");
			if (i > 0)
			{
				splitContainerControl_ProductMenu.SplitterPosition = i;
			}

			// All font and tab building is wrapped in one try with an empty catch. Any exception
			// stops the remaining steps without a message.
			try
			{
				int FontSizeCategory = m_SoftwareSettingDA.GetIdByName("FontSizeCategory");
				string FontNameCategory = m_SoftwareSettingDA.GetStringByName("FontNameCategory");
				string FontStyleCategory = m_SoftwareSettingDA.GetStringByName("FontStyleCategory");
				// A blank font name resets name, style and size together to Tahoma, Bold, 12,
				// overriding any stored style or size. A non-positive size on its own is reset to
				// 12.
				if (FontNameCategory.ToString().Trim() == "")
				{
					FontNameCategory = "Tahoma";
					FontStyleCategory = "Bold";
					FontSizeCategory = 12;

				}
				if (FontSizeCategory <= 0)
					FontSizeCategory = 12;
				// Keywords are tested in order on the lowercased style text. "bold" sets Bold, and
				// a later "regular" resets it to Regular, dropping Bold. Italic, Strikeout and
				// Underline are then OR-ed in. Example: "Bold Italic" gives Bold|Italic, while
				// "Bold Regular Underline" gives Regular|Underline.
				FontStyle FontStileCat = System.Drawing.FontStyle.Regular;
				if (FontStyleCategory.ToLower().IndexOf("bold") >= 0)
				{
					FontStileCat = System.Drawing.FontStyle.Bold;
				}
				if (FontStyleCategory.ToLower().IndexOf("regular") >= 0)
				{
					FontStileCat = System.Drawing.FontStyle.Regular;
				}
				if (FontStyleCategory.ToLower().IndexOf("italic") >= 0)
				{
					FontStileCat = FontStileCat | System.Drawing.FontStyle.Italic;
				}
				if (FontStyleCategory.ToLower().IndexOf("strikeout") >= 0)
				{
					FontStileCat = FontStileCat | System.Drawing.FontStyle.Strikeout;
				}
				if (FontStyleCategory.ToLower().IndexOf("underline") >= 0)
				{
					FontStileCat = FontStileCat | System.Drawing.FontStyle.Underline;
				}
				Font fCat = new Font(FontNameCategory, FontSizeCategory, FontStileCat);
				xtraTabControl_Category.AppearancePage.Header.Font = fCat;


				// The same defaulting and keyword rules are applied to the Sarbarg tab header
				// font. The fCat variable is reused for it.
				int FontSizeSarbarg = m_SoftwareSettingDA.GetIdByName("FontSizeSarbarg");
				string FontNameSarbarg = m_SoftwareSettingDA.GetStringByName("FontNameSarbarg");
				string FontStyleSarbarg = m_SoftwareSettingDA.GetStringByName("FontStyleSarbarg");
				if (FontNameSarbarg.ToString().Trim() == "")
				{
					FontNameSarbarg = "Tahoma";
					FontStyleSarbarg = "Bold";
					FontSizeSarbarg = 12;

				}
				if (FontSizeSarbarg <= 0)
					FontSizeSarbarg = 12;
				FontStyle FontStileSar = System.Drawing.FontStyle.Regular;
				if (FontStyleSarbarg.ToLower().IndexOf("bold") >= 0)
				{
					FontStileSar = System.Drawing.FontStyle.Bold;
				}
				if (FontStyleSarbarg.ToLower().IndexOf("regular") >= 0)
				{
					FontStileSar = System.Drawing.FontStyle.Regular;
				}
				if (FontStyleSarbarg.ToLower().IndexOf("italic") >= 0)
				{
					FontStileSar = FontStileSar | System.Drawing.FontStyle.Italic;
				}
				if (FontStyleSarbarg.ToLower().IndexOf("strikeout") >= 0)
				{
					FontStileSar = FontStileSar | System.Drawing.FontStyle.Strikeout;
				}
				if (FontStyleSarbarg.ToLower().IndexOf("underline") >= 0)
				{
					FontStileSar = FontStileSar | System.Drawing.FontStyle.Underline;
				}
				fCat = new Font(FontNameSarbarg, FontSizeSarbarg, FontStileSar);
				xtraTabControl_Sarbarg.AppearancePage.Header.Font = fCat;

				//گروههای کالا

				IList<PPC_ProductMenuCategoryDTO> listCat = m_PPC_ProductMenuCategoryDA.FindPcCategoryDTOByDapper(" Where (dbo.PPC_ProductMenuCategory.IsActive=1) AND  ( dbo.PcCategory.PcName ='" + Dns.GetHostName().Trim().ToLower().Replace("'", "''") + "') Order By dbo.PPC_ProductMenuCategory.CategoryOrder ");
				//ریست کردن و ساخت مجدد گروه ها
				xtraTabControl_Category.TabPages.Clear();

				// One tab is created per active category for this machine, in CategoryOrder, after
				// the old tabs are cleared. Each tab's Text is the category name and its Name is
				// the category id as a string.
				for (int j = 0; j < listCat.Count; j++)
				{
					DevExpress.XtraTab.XtraTabPage tp = new DevExpress.XtraTab.XtraTabPage();
					tp.Text = listCat[j].CategoryName;
					tp.Name = listCat[j].PPC_ProductMenuCategoryId.ToString();
					tp.AutoScroll = true;
					xtraTabControl_Category.TabPages.Add(tp);

				}
				// The first category tab is selected. When there is exactly one tab, the whole
				// category tab control is hidden.
				xtraTabControl_Category.SelectedTabPage = xtraTabControl_Category.TabPages[0];
				if (xtraTabControl_Category.TabPages.Count == 1)
				{
					//اگر فقط یک گروه داشته باشیم منوی گروهی مخفی و منوی کل باز می شود
					xtraTabControl_Category.Visible = false;
				}
			}
			catch (Exception)
			{

			}


		}
		/// <summary>
		/// Hides or disables form features according to the kit entries in SplashForm._Kit, the
		/// TAG_CODE and the current user's flags. It also selects the print mode and shows the
		/// user's previous invoice count and total.
		/// </summary>
		private void PrepareForm()
		{
			//کد تخفیف
			if (SplashForm._Kit.IndexOf("DiscountCode") < 0)
			{
				layoutControlItem_DiscountCode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				simpleButton_DiscountCode.Enabled = false;
			}



			//در صورت مرکزی و فرعی وصل شدن به مرکزی
			if (SplashForm._Kit.IndexOf("MainServer") <= 0 && SplashForm._Kit.IndexOf("SubServer") <= 0)
			{
				barButtonItem_EstalamFromBranch.Visibility = BarItemVisibility.Never;
				barButtonItem_EstalamFromBranch.Enabled = false;
			}


			//سفارش کیک
			if (SplashForm._Kit.IndexOf("SefareshCake") < 0)
			{

				bar_SefareshCake.Visible = false;
				barButtonItem_SefareshCake.Enabled = false;

				barButtonItem_TahvilCake.Enabled = false;

				layoutControlItem_SefareshCake.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItem_TahvilCake.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				bar_SefareshCake.OptionsBar.AllowQuickCustomization = false;
				bar_SefareshCake.OptionsBar.DisableCustomization = true;
				bar_SefareshCake.OptionsBar.Hidden = true;

			}


			//RFID
			if (SplashForm._Kit.IndexOf("RFID") < 0)
			{

				labelControl_RFID.Visible = false;
				textEdit_RFID.Visible = false;
				textEdit_RFIDMessage.Visible = false;
			}



			// The stored value selects one of seven print check items, 0–6. Any other value checks
			// Print0.
			int WichPrint = m_InvoicePrintSettingDA.GetIdByName("InvoiceSFewPrint");
			switch (WichPrint)
			{
				case 0://PrintNoPreview
					barCheckItem_Print0.Checked = true;
					break;
				case 1://PrintByPreview
					barCheckItem_Print1.Checked = true;
					break;
				case 2://PointPrinterACFOUSR
					barCheckItem_Print2.Checked = true;
					break;
				case 3://EPPOS80mmFOUSER
					barCheckItem_Print3.Checked = true;
					break;
				case 4://PointPrinterFOUSER
					barCheckItem_Print4.Checked = true;
					break;
				case 5://PrintByPreviewForM80
					barCheckItem_Print5.Checked = true;
					break;
				case 6://FactorFekseirForM80
					barCheckItem_Print6.Checked = true;
					break;
				default:
					barCheckItem_Print0.Checked = true;
					break;
			}

			// Codes 10, 11, 12, 20, 21 and 22 hide the Excel and text-file imports, barcode list
			// printing, the restore items and the product-order import. Codes 23 and 29 hide only
			// barcode list printing. All other codes keep every item.
			switch (HomePageForm.TAG_CODE)
			{
				case "10": case "11": case "12": case "20": case "21": case "22"://عمده فروشی - خرده فروشکی - همگام - بارگیران - رستوران- سربرگ
					barButtonItem_GetProductListFromExcellFile.Visibility = BarItemVisibility.Never;
					barButtonItem_GetProductListFromExcellFile.Enabled = false;
					barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
					barButtonItem_PrintBarcodeListi.Enabled = false;
					barSubItem_RestoreFrom.Visibility = BarItemVisibility.Never;
					barSubItem_RestoreFrom.Enabled = false;
					barHeaderItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;

					barButtonItem_RestoreFromMemory.Visibility = BarItemVisibility.Never;
					barButtonItem_RestoreFromMemory.Enabled = false;
					barButtonItem_GetProductCodeFromTextFile.Visibility = BarItemVisibility.Never;
					barButtonItem_GetProductCodeFromTextFile.Enabled = false;
					barButtonItem_GetInvoiceItemFromProductOrder.Visibility = BarItemVisibility.Never;
					barButtonItem_GetInvoiceItemFromProductOrder.Enabled = false;
					break;
				case "23":
				case "29":
					barButtonItem_PrintBarcodeListi.Visibility = BarItemVisibility.Never;
					barButtonItem_PrintBarcodeListi.Enabled = false;
					break;
				default:
					break;
			}

			// The customer balance and its labels stay visible if the user has
			// CustomerMandehInInvoice or is a supervisor; otherwise they are hidden.
			if (HomePageForm.CurrentUser_Data.CustomerMandehInInvoice == false && HomePageForm.CurrentUser_Data.SuperVisor == false)
			{
				textEdit_CustomerMandeh.Visible = false;
				labelControl_CustomerMandeh.Visible = false;
				labelControl_CustomerMandehTashkhis.Visible = false;
			}

			// An empty setting falls back to the built-in default label text.
			_EshantionText = m_SoftwareSettingDA.GetStringByName("EshantionText");
			if (_EshantionText == "")
			{
				_EshantionText = "اشانتیون";
			}
			if (SplashForm._Kit.IndexOf("PakhsheGarm") < 0)
			{
				barButtonItem_ConvertAndroidInvoiceToInvoice.Visibility = BarItemVisibility.Never;
				barButtonItem_ConvertAndroidInvoiceToInvoice.Enabled = false;
			}
			// With no customer selected yet, the item grid, invoice date and description are
			// disabled.
			if (lookUpEdit_Customer.EditValue == null)
			{
				gridControl1.Enabled = false;
				dateEdit_InvoiceDate.Enabled = false;
				buttonEdit_InvoiceDescription.Enabled = false;
			}

			//نمایش تعداد فاکتور و جمع مبلغ قبلی کاربر جاری
			int _LastSpeedInvoiceNumber = 0;
			decimal _LastSpeedInvoiceTotalPrice = 0;
			// The user's last invoice number and total come back through out parameters and are
			// shown in the bar. Both stay 0 if they are not changed.
			m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePageForm.CurrentUser_Data.UserId, 'S', out _LastSpeedInvoiceNumber, out _LastSpeedInvoiceTotalPrice);
			barEditItem_LastSpeedInvoiceNumber.EditValue = _LastSpeedInvoiceNumber;
			barEditItem_LastSpeedInvoiceTotalPrice.EditValue = _LastSpeedInvoiceTotalPrice;
			RefreshPanelMovaghat();

			//بررسی وضعیت تخفیف کلی
			bool b = HomePageForm.CurrentUser_Data.TakhfifKolli;
			// A user with TakhfifKolli has both discount boxes disabled. When the flag is false,
			// the boxes are left in whatever state they already have, not re-enabled.
			if (b == true)
			{
				textEdit_DiscountDarsad.Enabled = !b;
				textEdit_Discount.Enabled = !b;
			}



            //آماده سازی دکمه باز کردن کشوی پول
            if (UseCashDrawer == false)
            {
                // When UseCashDrawer is false, both open-drawer buttons, top bar and regular, are
                // hidden and disabled.
                barButtonItem_OpenCashDrawerTop.Visibility = BarItemVisibility.Never;
                barButtonItem_OpenCashDrawerTop.Enabled = false;

                barButtonItem_OpenCashDrawer.Visibility = BarItemVisibility.Never;
                barButtonItem_OpenCashDrawer.Enabled = false;
            }
            if (SplashForm._Kit.IndexOf("MazadKasri") < 0)
            {
                //مزاد کسری رو پنهان می کنند در فاکتور دونی
                barButtonItem_GardeshMazadKasriItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonItem_GardeshMazadKasriItem.Enabled = false;
            }
        }
    }
}
