/*
 * Settles an invoice's payment. The confirm handler checks the payment split entered in the text
 * edits: cash box, card bank account and multi-card rows, bon, customer password, credit limit and
 * overall discount. It copies the amounts into Invoice_Data, rebuilds the overall-discount
 * adjustment and the totals, then shows InvoiceAcceptForm. That handler and
 * simpleButton_Enseraf_Click set the shared _Closing flag, which FormClosing reads to allow or
 * cancel a close. FormClosed releases the POS device objects and stops ParsianTimer. The other
 * handlers fill the report-design pickers for invoice and havaleh printing and store the chosen
 * design per machine, keyed by host name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;
using Newtonsoft.Json;
using PosInterface;
using RestSharp;
using Stimulsoft.Report;
using VPCPOS;

namespace Welvevik.WinUI.Forms
{
	public partial class InvoiceMaliForm : MySimpleBaseFixedForm
	{
		/// <summary>
		/// Checks run in a fixed order, and each failure returns with _Closing false so FormClosing
		/// keeps the form open. The payment amounts are copied into Invoice_Data before the
		/// negative-value and later checks run, so a rejected attempt still leaves those amounts
		/// updated.
		/// </summary>
		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			// A selected cash box is stored whatever the cash amount is. Having no cash box blocks
			// the invoice only when textEdit_Naghd is positive.
			if (lookUpEdit_Sandogh.EditValue != null)
			{
				Invoice_Data.CaschId = Convert.ToInt32(lookUpEdit_Sandogh.EditValue);
				Invoice_Data.theCasch = m_SarfaslDA.GetByIdByDapper(Invoice_Data.CaschId);
			}
			else if (Convert.ToDecimal(textEdit_Naghd.EditValue) > 0m)
			{
				dxErrorProvider1.SetError(lookUpEdit_Sandogh, "لطفا یک صندوق را انتخاب نمایید");
				_Closing = false;
				return;
			}
			if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0m)
			{
				if (lookUpEdit_CartBank.EditValue != null)
				{
					Invoice_Data.BankAccountIdForCart = Convert.ToInt32(lookUpEdit_CartBank.EditValue);
					Invoice_Data.TheBankAccountForCart = m_BankAccountsDA.GetById(Invoice_Data.BankAccountIdForCart);
					// Sums the multi-card rows. A sum of zero means no split was entered, so no
					// equality check is made. Example: a POS amount of 1,000,000 against rows of
					// 600,000 and 300,000 gives 900,000 and is rejected.
					decimal num = default(decimal);
					for (int i = 0; i < Invoice_Data.TheMultiCardInSanad.Count; i++)
					{
						num += Invoice_Data.TheMultiCardInSanad[i].Price;
					}
					if (num > 0m && Convert.ToDecimal(textEdit_Pos.EditValue) != num)
					{
						XtraMessageBox.Show("کاربر گرامی :\n\nدر قسمت چند کارت ، جمع مبالغ ردیفهای پوز با مبلغ اولیه کارت برابر نیست");
						_Closing = false;
						return;
					}
				}
				else
				{
					dxErrorProvider1.SetError(lookUpEdit_CartBank, "لطفا یک حساب بانکی را انتخاب نمایید");
					_Closing = false;
					return;
				}
			}
			// A received bon (textEdit_BonBes) and a line discount on any invoice item cannot both
			// be present. The loop stops at the first discounted item.
			bool flag = false;
			if (Convert.ToDecimal(textEdit_BonBes.EditValue) > 0m)
			{
				for (int j = 0; j < Invoice_Data.InvoiceItem.Count; j++)
				{
					if (Invoice_Data.InvoiceItem[j].DiscountValue > 0m)
					{
						XtraMessageBox.Show("کاربر گرامی : \n\nبا توجه به اینکه دریافت بُن دارید در فاکتور ، نمیتوانید از تخفیف سطری استفاده نمایید", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						flag = true;
						break;
					}
				}
			}
			if (flag)
			{
				_Closing = false;
				return;
			}
			_IsTasviyehInMarkaz = checkEdit_TasviyehInMarkaz.Checked;
			// Each amount is formatted with N0, which rounds it to whole units, and is then parsed
			// back. For example, 1234.6 is stored as 1235.
			Invoice_Data.FNaghd = Convert.ToDecimal($"{textEdit_Naghd.EditValue:N0}");
			Invoice_Data.FCart = Convert.ToDecimal($"{textEdit_Pos.EditValue:N0}");
			Invoice_Data.FNesieh = Convert.ToDecimal($"{textEdit_Nesieh.EditValue:N0}");
			Invoice_Data.FCheck = Convert.ToDecimal($"{textEdit_Check.EditValue:N0}");
			Invoice_Data.FCheckKharji = Convert.ToDecimal($"{textEdit_KharjeCheck.EditValue:N0}");
			Invoice_Data.GerdShodeh = Convert.ToDecimal($"{textEdit_GerdShodeh.EditValue:N0}");
			Invoice_Data.Bon = Convert.ToDecimal($"{textEdit_Bon.EditValue:N0}");
			Invoice_Data.BonBes = Convert.ToDecimal($"{textEdit_BonBes.EditValue:N0}");
			// The bon ledger account comes from a software setting. When the id is 0 or less,
			// TheSarfaslForBon is not reloaded, yet the bon-balance check below still reads its
			// Col_Code.
			Invoice_Data.SarfaslIdForBon = m_SoftwareSettingDA.GetIdByName("SarfaslIdForBon");
			if (Invoice_Data.SarfaslIdForBon > 0)
			{
				Invoice_Data.TheSarfaslForBon = m_SarfaslDA.GetByIdByDapper(Invoice_Data.SarfaslIdForBon);
			}
			// Negative amounts are rejected one field at a time, and only the first offending
			// field gets an error mark.
			if (Convert.ToDecimal(textEdit_Naghd.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Naghd, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			if (Convert.ToDecimal(textEdit_Pos.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Pos, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			if (Convert.ToDecimal(textEdit_Nesieh.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Nesieh, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			if (Convert.ToDecimal(textEdit_Check.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Check, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			if (Convert.ToDecimal(textEdit_KharjeCheck.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_KharjeCheck, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			if (Invoice_Data.theCustomer.NoNesieh && Convert.ToDecimal(textEdit_Nesieh.EditValue) > 0m)
			{
				XtraMessageBox.Show(this, "کاربر گرامی : به این طرف حساب نمیتوانید فاکتور نسیه دهید");
				_Closing = false;
				return;
			}
			if (Convert.ToDecimal(textEdit_Discount.EditValue) < 0m)
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Discount, "لطفا ، مبلغ بزرگتر از صفر وارد کنید");
				return;
			}
			// Non-supervisors who give nesieh to a customer with ActiveRamz must pass the password
			// dialog. The stored password is reloaded from the database, and a stored value of 0
			// blocks the invoice until one is set.
			if (!HomePageForm.CurrentUser_Data.SuperVisor && Invoice_Data.theCustomer.ActiveRamz && Convert.ToDecimal(textEdit_Nesieh.EditValue) > 0m)
			{
				GetCustomerRamz getCustomerRamz = new GetCustomerRamz();
				if (getCustomerRamz.ShowDialog() == DialogResult.OK)
				{
					CustomerData customerData = m_CustomerDA.GetByIdByDapper(Invoice_Data.CustomerId);
					if (customerData.CustomerRamz == 0)
					{
						XtraMessageBox.Show(this, "کاربر گرامی : لطفا از مدیر سیستم رمز این طرف حساب را بخواهید");
						_Closing = false;
						return;
					}
					if (customerData.CustomerRamz != getCustomerRamz._CustomerRamz)
					{
						XtraMessageBox.Show(this, "رمز امنیتی را اشتباه وارد کرده اید");
						_Closing = false;
						return;
					}
				}
				else
				{
					XtraMessageBox.Show(this, "لطفا رمز امنیتی را وارد کنید");
					_Closing = false;
					return;
				}
			}
			// For types K and X, the bon spent may not exceed the balance summed over ledger rows
			// with the bon account's Col_Code. Single quotes are doubled before that code is
			// placed in the filter text.
			if (Convert.ToDecimal(textEdit_Bon.EditValue) > 0m && (Invoice_Data.InvoiceType == 'K' || Invoice_Data.InvoiceType == 'X'))
			{
				decimal num2 = m_SarfaslDA.SumBedBesOfSafasl(" AND (dbo.SanadDetail.Col_Code = '" + Convert.ToString(Invoice_Data.TheSarfaslForBon.Col_Code).Replace("'", "''") + "')");
				if (Convert.ToDecimal(textEdit_Bon.EditValue) > num2)
				{
					XtraMessageBox.Show("کاربر گرامی : \nمبلغ خرج بُن بیشتر از موجودی بُن شده است . \nلطفا اصلاح فرمایید ", "خطای خرج بُن", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
					_Closing = false;
					return;
				}
			}
			// For types F, R and Y, a user with LimitPercentTakhfifKolli may give at most that
			// percentage of textEdit_FirstTotal as overall discount. Example: a total of 2,000,000
			// at 5 percent allows 100,000. A limit of 0 or less skips the check.
			if ((Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'R' || Invoice_Data.InvoiceType == 'Y') && HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolli)
			{
				decimal limitPercentTakhfifKolliValue = HomePageForm.CurrentUser_Data.LimitPercentTakhfifKolliValue;
				if (limitPercentTakhfifKolliValue > 0m)
				{
					decimal num3 = Convert.ToDecimal(textEdit_FirstTotal.EditValue) * limitPercentTakhfifKolliValue / 100m;
					if (Convert.ToDecimal(textEdit_Discount.EditValue) > num3)
					{
						XtraMessageBox.Show("کاربر گرامی : \n\n مقدار تخفیف کلی در نظر گرفته شده ، بیشتر از حد مجاز می باشد ", " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
						_Closing = false;
						return;
					}
				}
			}
			Invoice_Data.QC = checkEdit_QC.Checked;
			Invoice_Data.TasviehDate = m_CommonDA.ShamsiToMiladi(dateEdit_TasviehDate.Text);
			Invoice_Data.HasTasviehDate = checkEdit_TasviehDate.Checked;
			Invoice_Data.EndComment = m_CommonDA.SafeFarsiStr(Convert.ToString(textEdit_Description.EditValue));
			myFormData.PrintInvoice = checkEdit_InvoicePrint.Checked;
			myFormData.PrintResid = checkEdit_ResidPrint.Checked;
			myFormData.PrintHavaleh = checkEdit_HavalehPrint.Checked;
			// BranchSerial gets a value only when MainServer appears in the kit string at a
			// position after its start and a branch is both checked and chosen. In every other
			// case it is empty.
			if (SplashForm._Kit.IndexOf("MainServer") > 0)
			{
				if (checkEdit_Branch.Checked)
				{
					if (lookUpEdit_Branch.EditValue!=null)
					{
						Invoice_Data.BranchSerial = Convert.ToString( lookUpEdit_Branch.EditValue);
					}
					else
					{
						Invoice_Data.BranchSerial = "";
					}
				}
				else
				{
					Invoice_Data.BranchSerial = "";
				}
			}
			else
			{
				Invoice_Data.BranchSerial = "";
			}
			// The remainder must be exactly zero. Only then is the acceptance path taken; any
			// other remainder marks textEdit_Mandeh and keeps the form open.
			if (Convert.ToDecimal(textEdit_Mandeh.EditValue) == 0m)
			{
				_Closing = true;
				// Credit check: current balance + new nesieh + this invoice's check amounts +
				// unsettled received checks + speed-invoice nesieh − this invoice's stored nesieh
				// must not exceed Etebar. An Etebar of 0 means no limit. Example: 5,000 + 3,000 −
				// 1,000 = 7,000 against an Etebar of 6,000 shows the warning.
				if (m_SoftwareSettingDA.GetBoolByName("WarningEtebar") && (Invoice_Data.InvoiceType == 'F' || Invoice_Data.InvoiceType == 'X' || Invoice_Data.InvoiceType == 'R'))
				{
					decimal num4 = m_CustomerDA.RetMandehHesab(Invoice_Data.CustomerId);
					decimal num5 = m_CheckDA.SumCheckLandevani(" AND CustomerSourceId=" + Invoice_Data.CustomerId + " AND VosoolSanadId=0 AND KharjSanadId=0 AND BargashtSanadId=0 ");
					decimal num6 = m_SpeedInvoiceDA.SumNesiehOfCustomer(Invoice_Data.CustomerId, "");
					decimal num7 = default(decimal);
					decimal num8 = default(decimal);
					// When an existing invoice is edited, its saved nesieh is subtracted so it is
					// not counted twice.
					if (Invoice_Data.InvoiceId > 0)
					{
						num7 = m_InvoiceDA.GetInvoiceFNesiehByInvoiceId(Invoice_Data.InvoiceId);
					}
					if (num4 + Invoice_Data.FNesieh + Invoice_Data.FCheck + Invoice_Data.FCheckKharji + num5 + num6 - num7 - num8 <= Invoice_Data.theCustomer.Etebar || Invoice_Data.theCustomer.Etebar == 0m)
					{
						_Closing = true;
					}
					else
					{
						XtraMessageBox.Show(this, "جمع بدهکاری شخص + جمع چکهای دریافتی وصول نشده + جمع چکهای دریافتی خرج شده وصول نشده ، از حد اعتبار بیشتر شده است \n لطفا مجددا بررسی نمائید ");
						// Exceeding the limit only warns, unless FactOutOfEtebar is set for the
						// customer, which blocks the invoice.
						if (Invoice_Data.theCustomer.FactOutOfEtebar)
						{
							_Closing = false;
							return;
						}
						_Closing = true;
					}
				}
				if (_Closing)
				{
					// Finds the first adjustment with AdjustmentId 1 or 2, the slot this handler
					// fills from textEdit_Discount. num9 keeps its index so that the single entry
					// can be removed and rebuilt.
					bool flag2 = false;
					int num9 = 0;
					num9 = 0;
					while (num9 < Invoice_Data.TheInvoiceAdjustment.Count)
					{
						if (Invoice_Data.TheInvoiceAdjustment[num9].AdjustmentId == 1 || Invoice_Data.TheInvoiceAdjustment[num9].AdjustmentId == 2)
						{
							flag2 = true;
							break;
						}
						num9++;
					}
					if (flag2)
					{
						Invoice_Data.TheInvoiceAdjustment.RemoveAt(num9);
					}
					// A new discount adjustment is added only for a positive discount. A zero
					// discount therefore just removes the old entry.
					if (Convert.ToDecimal(textEdit_Discount.EditValue) > 0m)
					{
						InvoiceAdjustmentDATA invoiceAdjustmentDATA = new InvoiceAdjustmentDATA();
						invoiceAdjustmentDATA.InvoiceId = Invoice_Data.InvoiceId;
						// Types F, R and X use adjustment 1, and types K and Y use adjustment 2.
						// Any other type is not assigned here, so AdjustmentId stays at its
						// default.
						switch (Invoice_Data.InvoiceType)
						{
						case 'F':
						case 'R':
						case 'X':
							invoiceAdjustmentDATA.AdjustmentId = 1;
							break;
						case 'K':
						case 'Y':
							invoiceAdjustmentDATA.AdjustmentId = 2;
							break;
						}
						invoiceAdjustmentDATA.Ispercent = false;
						invoiceAdjustmentDATA.BaseValue = Convert.ToDecimal(textEdit_Discount.EditValue);
						invoiceAdjustmentDATA.Amount = Convert.ToDecimal(textEdit_Discount.EditValue);
						invoiceAdjustmentDATA.CommentLine = "";
						Invoice_Data.TheInvoiceAdjustment.Add(invoiceAdjustmentDATA);
					}
					// Totals are rebuilt from scratch over all adjustments, with one lookup per
					// entry. AdjustmentTypeId 1 counts as a charge and anything else as a
					// discount. Example: a subtotal of 1,000,000, a charge of 50,000 and a
					// discount of 20,000 give a TotalPrice of 1,030,000.
					Invoice_Data.TotalDiscount = 0m;
					Invoice_Data.TotalCharge = 0m;
					num9 = 0;
					for (; num9 < Invoice_Data.TheInvoiceAdjustment.Count; num9++)
					{
						if (m_AdjustmentDA.GetByIdByDapper(Invoice_Data.TheInvoiceAdjustment[num9].AdjustmentId).AdjustmentTypeId == 1)
						{
							Invoice_Data.TotalCharge += Invoice_Data.TheInvoiceAdjustment[num9].Amount;
						}
						else
						{
							Invoice_Data.TotalDiscount += Invoice_Data.TheInvoiceAdjustment[num9].Amount;
						}
					}
					Invoice_Data.TotalPrice = Invoice_Data.SubTotalPrice + Invoice_Data.TotalCharge - Invoice_Data.TotalDiscount;
					// The SMS options and the discount are stored in form fields only once every
					// check before the accept dialog has passed.
					_SendSMS = checkEdit_SendSMS.Checked;
					_DontSendSmsLinkFile = checkEdit_DontSendSmsLinkFile.Checked;
					_SendSMSKoli = (radioGroup_SMS.SelectedIndex == 0);
					_SendSMSMandeh = checkEdit_SendMandeh.Checked;
					_Takhfif = Convert.ToDecimal(textEdit_Discount.EditValue);
					// The accept dialog receives Invoice_Data with its rebuilt totals. Any result
					// other than OK keeps this form open.
					InvoiceAcceptForm invoiceAcceptForm = new InvoiceAcceptForm(Invoice_Data);
					if (invoiceAcceptForm.ShowDialog() == DialogResult.OK)
					{
						_Closing = true;
					}
					else
					{
						_Closing = false;
						return;
					}
				}
			}
			else
			{
				_Closing = false;
				dxErrorProvider1.SetError(textEdit_Mandeh, "باقیمانده باید صفر شود");
				return;
			}
			// This check runs after the accept dialog has returned OK. For type Y with
			// checkEdit_QC unchecked, any positive non-nesieh amount still keeps the form open.
			if (Invoice_Data.InvoiceType == 'Y' && !checkEdit_QC.Checked && (Invoice_Data.FNaghd > 0m || Invoice_Data.FCart > 0m || Invoice_Data.FCheck > 0m || Invoice_Data.FCheckKharji > 0m))
			{
				_Closing = false;
				XtraMessageBox.Show(this, "کاربر گرامی :\n\nچون کنترل کیفیت را علامت زده اید ، فاکتور باید بصورت نسیه ثبت شود");
			}
		}

		/// <summary>
		/// Re-reads the print check edits once the modal settings dialog has closed.
		/// </summary>
		private void simpleButton_InvoicePrintSetting_Click(object sender, EventArgs e)
		{
			Invoice_PrintSettingForm invoice_PrintSettingForm = new Invoice_PrintSettingForm();
			invoice_PrintSettingForm.ShowDialog();
			RefereshPrintsCheckEdits();
		}

		/// <summary>
		/// Polls txt_resp until a reply with a carriage return arrives, and ParsianFinished makes
		/// the result show only once. Spaces are removed first. The characters from index 3 up to
		/// the first CR must equal 00: "ABC00\r" succeeds, a CR at index 3 fails, and a CR before
		/// index 3 waits for the next tick.
		/// </summary>
		private void ParsianTimer_Tick(object sender, EventArgs e)
		{
			if (txt_resp.Text.Trim() != "" && !ParsianFinished)
			{
				string text = txt_resp.Text.Replace(" ", "");
				int length = text.IndexOf("\r");
				if (length < 3)
				{
					return;
				}
				ParsianFinished = true;
				if (text.Substring(0, length).Substring(3) == "00")
				{
					XtraMessageBox.Show(this, "عملیات پوز با موفقیت انجام شد");
				}
				else
				{
					XtraMessageBox.Show(this, "تراکنش با شکست مواجهه شد");
				}
			}
		}

		/// <summary>
		/// Opens the ghest list in non-selecting mode. Any exception is shown to the user as a
		/// message instead of being thrown on.
		/// </summary>
		private void simpleButton_Ghest_Click(object sender, EventArgs e)
		{
			try
			{
				GhestList ghestList = new GhestList(selectMode: false);
				ghestList.ShowDialog();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Lets the next close go ahead without running any of the confirm checks.
		/// </summary>
		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
			_Closing = true;
		}

		/// <summary>
		/// MutiPosForm receives the POS total and the shared TheMultiCardInSanad list. The confirm
		/// handler later sums those rows and compares the result with textEdit_Pos.
		/// </summary>
		private void simpleButton_MultiPos_Click(object sender, EventArgs e)
		{
			if (Convert.ToDecimal(textEdit_Pos.EditValue) > 0m)
			{
				MutiPosForm mutiPosForm = new MutiPosForm(Convert.ToDecimal(textEdit_Pos.EditValue), Invoice_Data.TheMultiCardInSanad);
				if (mutiPosForm.ShowDialog() == DialogResult.OK)
				{
					textEdit_Pos.Select();
				}
			}
			else
			{
				XtraMessageBox.Show(this, "مبلغ کارتخوان صفر وارد شده است");
			}
		}

		/// <summary>
		/// Every close is cancelled unless the last handler that ran left _Closing true.
		/// </summary>
		private void InvoiceMaliForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !_Closing;
		}

		/// <summary>
		/// A pending Pasargad transaction is cancelled before its connection is closed. The
		/// IranKish objects are disposed only if they exist, and the polling timer is stopped.
		/// </summary>
		private void InvoiceMaliForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (PasargadPos != null)
			{
				PasargadPos.cancelTrans();
				PasargadPos.Close();
			}
			_IranKishPos_Serial?.Dispose();
			_IranKishPos_TCP?.Dispose();
			ParsianTimer.Enabled = false;
		}

		/// <summary>
		/// The link-file option applies only when SmsFileLink appears in the kit string after its
		/// start. Unchecking SMS also clears the option so it cannot stay on while hidden.
		/// </summary>
		private void checkEdit_SendSMS_CheckedChanged(object sender, EventArgs e)
		{
			if (SplashForm._Kit.IndexOf("SmsFileLink") > 0)
			{
				checkEdit_DontSendSmsLinkFile.Visible = checkEdit_SendSMS.Checked;
				if (!checkEdit_SendSMS.Checked)
				{
					checkEdit_DontSendSmsLinkFile.Checked = false;
				}
			}
		}

		/// <summary>
		/// Loads the saved designs for the invoice key and inserts a default row at index 0, so the
		/// table is never empty. ReportName serves as both value and display, so names identify
		/// designs. The machine's stored default is selected if present, otherwise the first row.
		/// </summary>
		private void RefreshlookUpEdit_InvoiceActiveReport()
		{
			stiUserReportds_InvoiceActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey_InvoicePrint);
			DataRow dataRow = stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"].NewRow();
			dataRow["ReportKey"] = reportKey_InvoicePrint;
			dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
			stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
			lookUpEdit_InvoiceActiveReport.Properties.DataSource = stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"];
			lookUpEdit_InvoiceActiveReport.Properties.DisplayMember = "ReportName";
			lookUpEdit_InvoiceActiveReport.Properties.ValueMember = "ReportName";
			string stringByName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey_InvoicePrint + "_RepDefaultName");
			if (stringByName != "")
			{
				lookUpEdit_InvoiceActiveReport.EditValue = SafeFarsiStr(stringByName);
			}
			else
			{
				lookUpEdit_InvoiceActiveReport.EditValue = SafeFarsiStr(stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
			}
		}

		/// <summary>
		/// The picker is shown only when at least one saved design exists besides the inserted
		/// default row.
		/// </summary>
		private void checkEdit_InvoicePrint_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEdit_InvoiceActiveReport.Visible = false;
			labelControl_FewInvoicePrint.Visible = false;
			if (checkEdit_InvoicePrint.Checked)
			{
				RefreshlookUpEdit_InvoiceActiveReport();
				if (stiUserReportds_InvoiceActiveReport.Tables["stiUserReportDT"].Rows.Count > 1)
				{
					lookUpEdit_InvoiceActiveReport.Visible = true;
					labelControl_FewInvoicePrint.Visible = true;
				}
			}
		}

		/// <summary>
		/// Each selection is saved as this machine's default under the report key plus
		/// _RepDefaultName, using the lower-cased host name.
		/// </summary>
		private void lookUpEdit_InvoiceActiveReport_EditValueChanged(object sender, EventArgs e)
		{
			m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey_InvoicePrint + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_InvoiceActiveReport.EditValue)));
		}

		/// <summary>
		/// Columns are regenerated from the data source on every popup, and then every column
		/// except ReportName is hidden.
		/// </summary>
		private void lookUpEdit_InvoiceActiveReport_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (sender is LookUpEdit lookUpEdit)
			{
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
				lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
				lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
				lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
				lookUpEdit.Properties.Columns["Description"].Visible = false;
				lookUpEdit.Properties.Columns["UserName"].Visible = false;
				lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
			}
		}

		/// <summary>
		/// Uses the same column setup as the invoice picker, applied to the havaleh picker.
		/// </summary>
		private void lookUpEdit_InvoiceHavalehActiveReport_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (sender is LookUpEdit lookUpEdit)
			{
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
				lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
				lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
				lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
				lookUpEdit.Properties.Columns["Description"].Visible = false;
				lookUpEdit.Properties.Columns["UserName"].Visible = false;
				lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
			}
		}

		/// <summary>
		/// Uses the same column setup again, for the resid picker.
		/// </summary>
		private void lookUpEdit_InvoiceResidActiveReport_QueryPopUp(object sender, CancelEventArgs e)
		{
			if (sender is LookUpEdit lookUpEdit)
			{
				lookUpEdit.Properties.PopulateColumns();
				lookUpEdit.Properties.Columns["ReportKey"].Visible = false;
				lookUpEdit.Properties.Columns["StiReportFileStream"].Visible = false;
				lookUpEdit.Properties.Columns["CreateDate"].Visible = false;
				lookUpEdit.Properties.Columns["CreateTime"].Visible = false;
				lookUpEdit.Properties.Columns["Description"].Visible = false;
				lookUpEdit.Properties.Columns["UserName"].Visible = false;
				lookUpEdit.Properties.Columns["ReportName"].Caption = "نام گزارش";
			}
		}

		/// <summary>
		/// Mirrors RefreshlookUpEdit_InvoiceActiveReport for the havaleh report key, including the
		/// inserted default row at index 0 and the per-machine default lookup.
		/// </summary>
		private void RefreshlookUpEdit_InvoiceHavalehActiveReport()
		{
			stiUserReportds_InvoiceHavalehActiveReport = m_StiUserReportDA.FindAllstiUserReport(reportKey_InvoiceHavalehPrint);
			DataRow dataRow = stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"].NewRow();
			dataRow["ReportKey"] = reportKey_InvoiceHavalehPrint;
			dataRow["ReportName"] = SafeFarsiStr("طرح پیش فرض");
			stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"].Rows.InsertAt(dataRow, 0);
			lookUpEdit_InvoiceHavalehActiveReport.Properties.DataSource = stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"];
			lookUpEdit_InvoiceHavalehActiveReport.Properties.DisplayMember = "ReportName";
			lookUpEdit_InvoiceHavalehActiveReport.Properties.ValueMember = "ReportName";
			string stringByName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), reportKey_InvoiceHavalehPrint + "_RepDefaultName");
			if (stringByName != "")
			{
				lookUpEdit_InvoiceHavalehActiveReport.EditValue = SafeFarsiStr(stringByName);
			}
			else
			{
				lookUpEdit_InvoiceHavalehActiveReport.EditValue = SafeFarsiStr(stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"].Rows[0]["ReportName"].ToString());
			}
		}

		/// <summary>
		/// As with invoice printing, the havaleh picker appears only when a saved design exists
		/// beyond the default row.
		/// </summary>
		private void checkEdit_HavalehPrint_CheckedChanged(object sender, EventArgs e)
		{
			lookUpEdit_InvoiceHavalehActiveReport.Visible = false;
			labelControl_FewInvoiceHavalehPrint.Visible = false;
			if (checkEdit_HavalehPrint.Checked)
			{
				RefreshlookUpEdit_InvoiceHavalehActiveReport();
				if (stiUserReportds_InvoiceHavalehActiveReport.Tables["stiUserReportDT"].Rows.Count > 1)
				{
					lookUpEdit_InvoiceHavalehActiveReport.Visible = true;
					labelControl_FewInvoiceHavalehPrint.Visible = true;
				}
			}
		}

		/// <summary>
		/// Stores the chosen havaleh design as this machine's default under the havaleh key.
		/// </summary>
		private void lookUpEdit_InvoiceHavalehActiveReport_EditValueChanged(object sender, EventArgs e)
		{
			m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), reportKey_InvoiceHavalehPrint + "_RepDefaultName", SafeFarsiStr(Convert.ToString(lookUpEdit_InvoiceHavalehActiveReport.EditValue)));
		}

		/// <summary>
		/// Disposes the designer components before the base form. The POS objects are released in
		/// FormClosed instead.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
