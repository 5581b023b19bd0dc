/*
 * Validates and saves a manual accounting document from the grid on this form, then prints it
 * through a report. The save button handler first checks for a limit on the number of documents, a
 * non-empty grid, the description length, the balance and the allowed date window. It then turns
 * each grid row into a detail line and adds automatic lines for any incoming and outgoing cheques.
 * It re-checks the balance and either inserts a new document or updates the existing one.
 * `PrintMySanad` re-reads the saved document and hands it to `ShowIndex0`, which renders either a
 * per-machine custom report or the built-in one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DATA;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Welvevik.MODEL.DapperDATA;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using DevExpress.XtraNavBar;
using Welvevik.WinUI.Forms.stiDataSet;
using Stimulsoft.Report.Dictionary;

namespace Welvevik.WinUI.Forms
{
	public partial class ManualSanadForm : MySimpleBasedSizableForm
	{
		#region Kit

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			// The document-count cap applies only when `_Kit` contains "Amoozeshgahi" at a
			// position past the first character, and only when the stored count already exceeds
			// `_MaxCountOfSanadInAmozeshgahi`.
			if (SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
			{
				if (m_SanadDA.RetCountOfSanad() > SplashForm._MaxCountOfSanadInAmozeshgahi)
				{
					XtraMessageBox.Show(this, "کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار کهکشان پلاس ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
					return;
				}
			}
			// Column filters and the find panel are cleared first. Otherwise `DataRowCount` and
			// `GetRow(i)` below would see only the visible rows, and filtered-out rows would be
			// dropped from the saved document.
			gridView1.ClearColumnsFilter();
			gridView1.ApplyFindFilter(string.Empty);
			gridView1.FindFilterText = string.Empty;
			if (gridView1.DataRowCount == 0)
			{
				XtraMessageBox.Show(this, "هیچ سطری ثبت نشده است");
				return;
			}
			if (Convert.ToString(buttonEdit_Description.EditValue).Length > 500)
			{
				XtraMessageBox.Show(this,
					"کاربر گرامی ! \nتعداد کارکترهای توضیح سند نباید از 500 کارکتر بیشتر باشد \nلطفا توضیح انتهایی سند را اصلاح فرمائید ",
					" ", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}

			// The sums come from the whole bound list rather than the grid view, so they include
			// every entered row regardless of sorting.
			List<ManualSanadItemGrid_DapperDATA> source = (gridControl1.DataSource as IEnumerable<ManualSanadItemGrid_DapperDATA>).ToList();

			Decimal S1 = source.Sum(item => item.Bed);
			Decimal S2 = source.Sum(item => item.Bes);
			if (S1 == 0 && S2 == 0)
			{
				XtraMessageBox.Show(this, "مقداری در ستون بدهکار و بستانکار ، وارد نکرده اید ");
				return;
			}

			// A first balance check on the raw grid. For example, total debit (`Bed`) 1,000,000
			// and total credit (`Bes`) 950,000 reports a remaining difference of 50,000.
			if (S1 != S2)
			{
				XtraMessageBox.Show(this, "سند تراز نمی باشد\nمانده تراز :  " + string.Format("{0:N0}", Math.Abs(S1 - S2)));
				return;
			}

			mySanad_Data.StatusId = 1;
			mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);

			// A positive value is the number of days the document date lies in the future. For
			// example, a date three days ahead with `DayAfterNowSabteSanad` set to 2 gives 3 > 2,
			// so the save is refused. A limit of 0 allows today only.
			int daysAdd = (mySanad_Data.SanadDate - DateTime.Now.Date).Days;
			int daysAfterOK = HomePageForm.CurrentUser_Data.DayAfterNowSabteSanad;
			if (daysAdd > daysAfterOK)
			{
				if (daysAfterOK == 0)
				{
					XtraMessageBox.Show(
						"کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ",
						" ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					return;
				}
				else
				{
					XtraMessageBox.Show(
						  "کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + daysAfterOK + " روز بعد از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					return;
				}
			}

			// The mirror check for past dates: today minus the document date, compared against
			// `DayBeforeNowSabteSanad`.
			int daysAmaa = (DateTime.Now.Date - mySanad_Data.SanadDate).Days;
			int daysBeforeOK = HomePageForm.CurrentUser_Data.DayBeforeNowSabteSanad;
			if (daysAmaa > daysBeforeOK)
			{
				if (daysBeforeOK == 0)
				{
					XtraMessageBox.Show(
						"کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما فقط به تاریخ امروز اجازه ثبت سند دارید ",
						" ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					return;
				}
				else
				{
					XtraMessageBox.Show(
						"کاربر گرامی : \n\nشما در این تاریخ ، مجاز به ثبت سند نمی باشید \nشما حداکثر " + daysBeforeOK +
						" روز قبل از تاریخ امروز اجازه ثبت سند دارید", " ", MessageBoxButtons.OK, MessageBoxIcon.Stop,
						MessageBoxDefaultButton.Button1);
					return;
				}
			}
			// Only a new document takes the current user as owner. An edited document keeps its
			// stored `UserId`, and `theUser` is reloaded from that id in both cases.
			if (NewMode)
			{
				mySanad_Data.UserId = HomePageForm.CurrentUser_Data.UserId;
			}
			mySanad_Data.theUser = m_UserDA.GetById(mySanad_Data.UserId);
			mySanad_Data.Comment = SafeFarsiStr(Convert.ToString(buttonEdit_Description.EditValue));
			// An empty reference number is written back as 0 so that `Convert.ToInt32` always
			// receives a number.
			if (Convert.ToString(textEdit_AtfNumber.EditValue) == "")
			{
				textEdit_AtfNumber.EditValue = 0;
			}
			mySanad_Data.AtfNumber = Convert.ToInt32(textEdit_AtfNumber.EditValue);
			// The detail list is emptied so that a repeated save rebuilds it from the grid instead
			// of appending duplicate lines.
			mySanad_Data.SanadDetails.Clear();

			int i;
			for (i = 0; i < gridView1.DataRowCount; i++)
			{
				SanadDetailDATA detailData = new SanadDetailDATA();
				ManualSanadItemGrid_DapperDATA dtoModel = (gridView1.GetRow(i) as ManualSanadItemGrid_DapperDATA);
				string theSarfASl = dtoModel.SarfaslCode;
				// The account code is split by its length into three-character column,
				// four-character `Moien` and four-character `Tafzili` parts. For example,
				// "1040001" becomes "104" and "0001" with an empty `Tafzili`. Lengths other than
				// 3, 7 and 11 fall through without setting any of the three codes.
				int sarfaslLen = theSarfASl.Length;
				switch (sarfaslLen)
				{
					case 3:
						{
							detailData.Col_Code = theSarfASl;
							detailData.Moien_Code = "";
							detailData.Tafzili_Code = "";
							break;
						}
					case 7:
						{
							detailData.Col_Code = theSarfASl.Substring(0, 3);
							detailData.Moien_Code = theSarfASl.Substring(3, 4);
							detailData.Tafzili_Code = "";
							break;
						}
					case 11:
						{
							detailData.Col_Code = theSarfASl.Substring(0, 3);
							detailData.Moien_Code = theSarfASl.Substring(3, 4);
							detailData.Tafzili_Code = theSarfASl.Substring(7, 4);
							break;
						}
				}

				detailData.CommentLine = dtoModel.CommentLine;
				detailData.Bed = dtoModel.Bed;
				detailData.Bes = dtoModel.Bes;
				detailData.ExpenseCenterId = dtoModel.ExpenseCenterId;
				// A row with zero in both debit and credit is not stored. The user is asked for
				// each such row: Yes skips it, No abandons the whole save.
				if ((detailData.Bed > 0 || detailData.Bes > 0))
				{
					mySanad_Data.SanadDetails.Add(detailData);
				}
				else
				{
					if (XtraMessageBox.Show(this,
						"کاربر گرامی  : \n\nردیفهایی که مقدار ستون بدهکار و بستانکار صفر باشند ، ثبت نمی گردند \n\n آیا ادامه می دهید ؟",
						" ",
						MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						continue;
					}
					else
					{
						return;
					}
				}

				// When the document has cheques attached, a row may not use column 402 or 104,
				// because the cheque handling below posts those entries itself. This check is
				// skipped for documents with `SanadId` 1 or 2. It is also not reached for rows
				// skipped as zero, because of the `continue` above.
				if (mySanad_Data.SanadId != 1 && mySanad_Data.SanadId != 2)
				{
					//چک کردن اینکه در سطر سند
					//از اسناد پرداختنی و دریافتنی استفاده نشده باشد
					if (_myCheckIn.Count > 0 || _myCheckOut.Count > 0)
					{
						if (detailData.Col_Code == "402" || detailData.Col_Code == "104")
						{
							_Error = true;
							XtraMessageBox.Show(this,
								"کاربر گرامی : \n\nباتوجه به اینکه در سند چک ثبت نموده اید ، \nنباید از سرفصل اسناد پرداختنی یا اسناد دریافتنی در سطرهای سند استفاده نمایید \nدر صورتیکه در سند چک ثبت شده باشد ، نرم افزار بعد از تایید ، ثبتهای مربوط به اسناد پرداختنی و دریافتنی را اتوماتیک انجام میدهد ",
								" ", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
							return;
						}
					}
				}

			}
			// The form's cheque lists are attached to the document so that the insert or update
			// can store them with it.
			mySanad_Data.TheCheckIn = _myCheckIn;
			mySanad_Data.TheCheckOut = _myCheckOut;
			mySanad_Data.TheCheckKharji = _myCheckKharji;
			CustomerDA customerDA = new CustomerDA();
			// Documents numbered 1/0 and 2/0 never carry cheques, so their cheque lists are
			// emptied before any automatic lines are built.
			if ((mySanad_Data.SanadNumber1 == 1 && mySanad_Data.SanadNumber2 == 0) || (mySanad_Data.SanadNumber1 == 2 && mySanad_Data.SanadNumber2 == 0))
			{
				mySanad_Data.TheCheckIn.Clear();
				mySanad_Data.TheCheckOut.Clear();
				mySanad_Data.TheCheckKharji.Clear();
			}
			// Each incoming cheque with a source account or source customer gets its own credit
			// line for its `Price`. The credited amounts are totalled, and one combined debit line
			// on 104/0001 is then added. For example, cheques of 5,000 and 3,000 give two credit
			// lines and one debit of 8,000, so the document stays balanced.
			if (mySanad_Data.TheCheckIn.Count > 0)
			{
				Decimal BestMablaghTafzili = 0;
				for (int indexCheck = 0; indexCheck < mySanad_Data.TheCheckIn.Count; indexCheck++)
				{
					// A source account id takes priority over a source customer id. A cheque with
					// neither gets no line and adds nothing to the total.
					if (mySanad_Data.TheCheckIn[indexCheck].SarfaslSourceId > 0)
					{
						SarfaslDATA sarfasls = m_SarfaslDA.GetByIdByDapper(mySanad_Data.TheCheckIn[indexCheck].SarfaslSourceId);
						SanadDetailDATA detailData = new SanadDetailDATA();
						detailData.Col_Code = sarfasls.Col_Code;
						detailData.Moien_Code = sarfasls.Moien_Code;
						detailData.Tafzili_Code = sarfasls.Tafzili_Code;
						detailData.CommentLine = "";
						detailData.Bed = 0;
						detailData.Bes = mySanad_Data.TheCheckIn[indexCheck].Price;
						detailData.ExpenseCenterId = 0;
						detailData.TypeLine = "N";
						mySanad_Data.SanadDetails.Add(detailData);

						BestMablaghTafzili = BestMablaghTafzili + detailData.Bes;
					}
					else
					{
						if (mySanad_Data.TheCheckIn[indexCheck].CustomerSourceId > 0)
						{
							CustomerData customerData = customerDA.GetByIdByDapper(mySanad_Data.TheCheckIn[indexCheck].CustomerSourceId);
							SanadDetailDATA detailData = new SanadDetailDATA();
							// For an incoming cheque the customer's credit-side codes are
							// preferred, with the debit-side codes as the fallback. If both are
							// empty, the codes are left unset.
							if (customerData.Col_Code_Bes != "")
							{
								detailData.Col_Code = customerData.Col_Code_Bes;
								detailData.Moien_Code = customerData.Moien_Code_Bes;
								detailData.Tafzili_Code = customerData.Tafzili_Code_Bes;
							}
							else if (customerData.Col_Code_Bed != "")
							{
								detailData.Col_Code = customerData.Col_Code_Bed;
								detailData.Moien_Code = customerData.Moien_Code_Bed;
								detailData.Tafzili_Code = customerData.Tafzili_Code_Bed;
							}
							detailData.CommentLine = "";
							detailData.Bed = 0;
							detailData.Bes = mySanad_Data.TheCheckIn[indexCheck].Price;
							detailData.ExpenseCenterId = 0;
							detailData.TypeLine = "N";
							mySanad_Data.SanadDetails.Add(detailData);

							BestMablaghTafzili = BestMablaghTafzili + detailData.Bes;
						}
					}
				}

				// The combined debit line is added only when at least one cheque produced a credit
				// line.
				if (BestMablaghTafzili > 0)
				{
					SanadDetailDATA detailData = new SanadDetailDATA();
					detailData.Col_Code = "104";
					detailData.Moien_Code = "0001";
					detailData.Tafzili_Code = "";
					detailData.CommentLine = "";
					detailData.Bed = BestMablaghTafzili;
					detailData.Bes = 0;
					detailData.ExpenseCenterId = 0;
					detailData.TypeLine = "N";
					mySanad_Data.SanadDetails.Add(detailData);
				}
			}
			// Each outgoing cheque produces a debit line to its destination (an account, or else a
			// customer, whose debit-side codes are preferred) and a matching credit line. The
			// credit line goes to the payable codes of the bank account the cheque is drawn on.
			if (mySanad_Data.TheCheckOut.Count > 0)
			{
				for (int indexCheck = 0; indexCheck < mySanad_Data.TheCheckOut.Count; indexCheck++)
				{
					SanadDetailDATA detailData = new SanadDetailDATA();
					if (mySanad_Data.TheCheckOut[indexCheck].SarfaslDestId > 0)
					{
						SarfaslDATA sarfasls = m_SarfaslDA.GetByIdByDapper(mySanad_Data.TheCheckOut[indexCheck].SarfaslDestId);
						detailData = new SanadDetailDATA();
						detailData.Col_Code = sarfasls.Col_Code;
						detailData.Moien_Code = sarfasls.Moien_Code;
						detailData.Tafzili_Code = sarfasls.Tafzili_Code;
						detailData.CommentLine = "";
						detailData.Bed = mySanad_Data.TheCheckOut[indexCheck].Price;
						detailData.Bes = 0;
						detailData.ExpenseCenterId = 0;
						detailData.TypeLine = "N";
						mySanad_Data.SanadDetails.Add(detailData);
					}
					else if (mySanad_Data.TheCheckOut[indexCheck].CustomerDestId > 0)
					{
						CustomerData customerData = customerDA.GetByIdByDapper(mySanad_Data.TheCheckOut[indexCheck].CustomerDestId);
						detailData = new SanadDetailDATA();
						if (customerData.Col_Code_Bed != "")
						{
							detailData.Col_Code = customerData.Col_Code_Bed;
							detailData.Moien_Code = customerData.Moien_Code_Bed;
							detailData.Tafzili_Code = customerData.Tafzili_Code_Bed;
						}
						else if (customerData.Col_Code_Bes != "")
						{
							detailData.Col_Code = customerData.Col_Code_Bes;
							detailData.Moien_Code = customerData.Moien_Code_Bes;
							detailData.Tafzili_Code = customerData.Tafzili_Code_Bes;
						}
						detailData.CommentLine = "";
						detailData.Bed = mySanad_Data.TheCheckOut[indexCheck].Price;
						detailData.Bes = 0;
						detailData.ExpenseCenterId = 0;
						detailData.TypeLine = "N";
						mySanad_Data.SanadDetails.Add(detailData);
					}
					///مشخصات حساب مبدا استفاده میشود
					BankAccountsDATA bankAccountsData = m_BankAccountsDA.GetById(mySanad_Data.TheCheckOut[indexCheck].AccountIdSource);
					detailData = new SanadDetailDATA();
					detailData.Col_Code = bankAccountsData.AsnadPardakhtaniColCode;
					detailData.Moien_Code = bankAccountsData.AsnadPardakhtaniMoienCode;
					detailData.Tafzili_Code = bankAccountsData.AsnadPardakhtaniTafziliCode;
					detailData.CommentLine = "";
					detailData.Bed = 0;
					detailData.Bes = mySanad_Data.TheCheckOut[indexCheck].Price;
					detailData.ExpenseCenterId = 0;
					detailData.TypeLine = "N";
					mySanad_Data.SanadDetails.Add(detailData);
				}
			}
			// The document can be empty here if every grid row was skipped as zero and no cheque
			// produced lines.
			if (mySanad_Data.SanadDetails.Count == 0)
			{
				XtraMessageBox.Show("بعد از در نظر گرفتن سطرهای مجاز ، سند خالی است");
				return;
			}
			// The balance is checked again because the automatic cheque lines have been added
			// since the first check.
			S1 = mySanad_Data.SanadDetails.Sum(item => item.Bed);
			S2 = mySanad_Data.SanadDetails.Sum(item => item.Bes);
			if (S1 == 0 && S2 == 0)
			{
				XtraMessageBox.Show(this, "مقداری در ستون بدهکار و بستانکار ، وارد نکرده اید ");
				return;
			}

			if (S1 != S2)
			{
				XtraMessageBox.Show(this, "سند تراز نمی باشد\nمانده تراز :  " + string.Format("{0:N0}", Math.Abs(S1 - S2)));
				return;
			}

			// A new document is stored as unfinished and not generated from an automatic process
			// or an invoice. Its date and time are taken fresh at this point.
			if (NewMode)
			{
				mySanad_Data.SaveFromAuto = false;
				mySanad_Data.SaveFromInvoice = false;
				mySanad_Data.End_Save = false;

				mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
				mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();
				// `DateOfFirstDaemiSanad` gives the earliest date of a permanent document, and a
				// new document dated before it is refused. The method also reports through
				// `firstDaemiSanaded`, which ends the save silently when set. Otherwise the data
				// layer assigns the main and sub numbers for the chosen date.
				if (!_FromFirstDoreh)
				{
					bool firstDaemiSanaded = false;
					if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref firstDaemiSanaded))
					{
						XtraMessageBox.Show(
							"شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
						return;
					}
					if (firstDaemiSanaded)
						return;
					int sanadnumber1ForNew = 0;
					int sanadnumber2ForNew = 0;
					m_SanadDA.Calc_Sanad1_Sanad2_ForNew(mySanad_Data.SanadDate, ref sanadnumber1ForNew, ref sanadnumber2ForNew);
					mySanad_Data.SanadNumber1 = sanadnumber1ForNew;
					mySanad_Data.SanadNumber2 = sanadnumber2ForNew;
				}
				else
				{
					mySanad_Data.SanadNumber1 = _SanadNumber;
					mySanad_Data.SanadNumber2 = 0;
				}

				// A main number of 0 ends the save without a message.
				if (mySanad_Data.SanadNumber1 == 0)
				{
					return;
				}
				int newSanadId = m_SanadDA.Insert(mySanad_Data);

				// A positive id means the insert succeeded. The form's cheque lists are then
				// cleared so that the next document starts without cheques.
				if (newSanadId > 0)
				{
					_myCheckIn.Clear();
					_myCheckOut.Clear();
					_myCheckKharji.Clear();
					mySanad_Data.TheCheckIn = _myCheckIn;
					mySanad_Data.TheCheckOut = _myCheckOut;
					mySanad_Data.TheCheckKharji = _myCheckKharji;
					string sanadNumber;
					// The number is shown as "n" when there is no sub number, or as "n/m"
					// otherwise, for example "12/3".
					if (mySanad_Data.SanadNumber2 == 0)
					{
						sanadNumber = mySanad_Data.SanadNumber1.ToString();
						SabtSanadForm sabt = new SabtSanadForm(newSanadId, sanadNumber);
						sabt.ShowDialog();
					}
					else
					{
						sanadNumber = mySanad_Data.SanadNumber1.ToString() + "/" + mySanad_Data.SanadNumber2.ToString();
						SabtSanadForm sabt = new SabtSanadForm(newSanadId, sanadNumber);
						sabt.ShowDialog();
					}
					// Printing passes the new id, so the report reads back what was actually
					// stored.
					if (checkEdit_Print.Checked)
					{
						PrintMySanad(newSanadId);
					}
					if (_FromBimehHoghogh)
					{
						_KhorojWithoutQuestion = true;
						Close();
					}
					// After a successful insert the last-document box and the account list in the
					// grid editor are refreshed to include it.
					int lastSanadId = m_SanadDA.GetLastSanadId();
					buttonEdit_LastSanadId.EditValue = lastSanadId;
					RefreshNewModeSarfaslListInRepositorySarfasId();
				}
				else
				{
					XtraMessageBox.Show(this, "ثبت سند با اشکال مواجه شد ");
				}
			}
			else
			{
				// The edit path re-reads the document first. If it is no longer in the database,
				// the user is told that another user has deleted it.
				SanadDATA sanadInDB = m_SanadDA.GetById(mySanad_Data.SanadId);
				if (sanadInDB == null)
				{
					XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					return;
				}
				// Numbers are recalculated only when the date has changed. The new date goes
				// through the same permanent-document check as a new document. The current numbers
				// are passed in by reference, together with the stored date, so the data layer can
				// renumber them.
				if (sanadInDB.SanadDate != mySanad_Data.SanadDate)
				{
					bool firstDaemiSanaded = false;
					if (mySanad_Data.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref firstDaemiSanaded))
					{
						XtraMessageBox.Show(
							"شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
						return;
					}
					if (firstDaemiSanaded)
						return;
					mySanad_Data.SanadDate = m_CommonDA.ShamsiToMiladi(dateEdit_SanadDate.Text);
					mySanad_Data.SanadTime = m_CommonDA.CurrentTimeLong();
					int sanadnumber1ForNew = mySanad_Data.SanadNumber1;
					int sanadnumber2ForNew = mySanad_Data.SanadNumber2;
					m_SanadDA.Calc_Sanad1_Sanad2_ForEdit(mySanad_Data.SanadDate, sanadInDB.SanadDate, ref sanadnumber1ForNew, ref sanadnumber2ForNew);
					mySanad_Data.SanadNumber1 = sanadnumber1ForNew;
					mySanad_Data.SanadNumber2 = sanadnumber2ForNew;
				}

				if (mySanad_Data.SanadNumber1 == 0)
				{
					return;
				}
				int editResault = 0;
				// The id is captured before the update so that the print call uses the edited
				// document's id.
				var id = mySanad_Data.SanadId;
				m_SanadDA.Update(mySanad_Data, out editResault);

				// An update result of -1 means the row was deleted, any other non-zero result
				// means another user changed it, and 0 means success. In every case the form then
				// prints, if asked, and closes.
				if (editResault == -1)
				{
					XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				}
				else if (editResault != 0)
				{
					XtraMessageBox.Show(this,
						"سند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
				}
				if (checkEdit_Print.Checked)
				{
					PrintMySanad(id);
				}
				Close();
				return;
			}
			// This point is reached only on the new-document path, after an insert attempt. The
			// form is reset to a blank temporary document dated today, ready for the next entry.
			this.Text = "ثبت سند حسابداری - " + "موقت ";
			NewMode = true;
			simpleButton_SaveToMovaghat.Visible = true;
			labelControl_SanadNumber.Visible = false;
			textEdit_SanadNumber.Visible = false;
			myJustDelAllRow();
			dateEdit_SanadDate.EditValue = DateTime.Now;
			buttonEdit_Description.EditValue = "";
			mySanad_Data = new SanadDATA();
			textEdit_AtfNumber.EditValue = 0;
			dateEdit_SanadDate.Select();


		}
		#endregion

		#region فراخوانی چاپ سند

		/// <summary>
		/// Printing requires the user's print permission or supervisor rights. Without either, the
		/// call does nothing. The document is loaded again by id so that the stored version is
		/// printed.
		/// </summary>
		void PrintMySanad(int mySanadId)
		{
			if (!HomePageForm.CurrentUser_Data.PrintAsnad && !HomePageForm.CurrentUser_Data.SuperVisor)
			{
				return;
			}
			SanadDATA mySanad = m_SanadDA.GetById(mySanadId);
			if (mySanad != null)
			{
				ShowIndex0(mySanad);
			}
			else
			{
				XtraMessageBox.Show(this, "سند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
			}
		}

		#endregion

		#region فراخوانی گزارش چاپ سند

		/// <summary>
		/// Builds the report data set from the document. It then looks up a default report design
		/// name stored for this machine, keyed by the trimmed, lowercased host name.
		/// </summary>
		void ShowIndex0(SanadDATA mySanad)
		{
			SanadMamooli_DataSet sanadsDataSet = GetSanadMamooliGridDtos(mySanad);
			string repUserName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "SanadMamooli_RepDefaultName");
			Stimulsoft.Report.Design.StiDesigner.DontAskSaveReport = true;

			// A stored name other than the default-design label selects a user report saved in the
			// database. An empty name or that label selects the built-in report component on the
			// form.
			if (repUserName != "" && repUserName != SafeFarsiStr("طرح پیش فرض"))
			{
				StiUserReportDATA rep = m_StiUserReportDA.GetByReportName("SanadMamooli", repUserName);
				if (rep == null)
				{
					XtraMessageBox.Show(this, "فایل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
					Enabled = true;
					return;
				}
				StiReport stiReportNew = new StiReport();
				stiReportNew.ReportName = Text;
				// The report title gets the document number, with "/m" appended only when the sub
				// number is above 0.
				if (mySanad != null)
				{
					string sanadNumber = mySanad.SanadNumber1.ToString();
					if (mySanad.SanadNumber2 > 0)
					{
						sanadNumber = sanadNumber + "/" + mySanad.SanadNumber2.ToString();
					}
					stiReportNew.ReportName = Text + "- سند شماره " + sanadNumber;
				}
				stiReportNew.Load(rep.StiReportFileStream);
				// The report is compiled before its variables and data set are assigned, and all
				// of them are set before `Render`, so the rendered output uses them. `ShowSanadId`
				// follows the `ShomarehSabet` software setting.
				stiReportNew.Compile();

				stiReportNew["ShowSanadId"] = m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
				stiReportNew["ShowZamimeh"] = true;
				stiReportNew["NewPageAfter"] = false;
				stiReportNew.RegData("جدول اسناد بصورت معمولی", sanadsDataSet);
				stiReportNew.Render();
				stiReportNew.Dictionary.Synchronize();
				stiReportNew.Show(true);
			}
			else
			{
				if (mySanad != null)
				{
					string sanadNumber = mySanad.SanadNumber1.ToString();
					if (mySanad.SanadNumber2 > 0)
					{
						sanadNumber = sanadNumber + "/" + mySanad.SanadNumber2.ToString();
					}
					stiReport_SanadMamooli.ReportName = Text + "- سند شماره " + sanadNumber;
				}

				// Only the built-in report is wrapped in error handling. Any failure there is
				// shown to the user and the form is closed.
				try
				{
					stiReport_SanadMamooli.Compile();

					stiReport_SanadMamooli["ShowSanadId"] = m_SoftwareSettingDA.GetBoolByName("ShomarehSabet");
					stiReport_SanadMamooli["ShowZamimeh"] = true;
					stiReport_SanadMamooli["NewPageAfter"] = false;
					stiReport_SanadMamooli.RegData("جدول اسناد بصورت معمولی", sanadsDataSet);
					stiReport_SanadMamooli.Render();
					stiReport_SanadMamooli.Dictionary.Synchronize();
					stiReport_SanadMamooli.Show(true);
				}
				catch (Exception exc)
				{
					XtraMessageBox.Show(exc.Message);
					Close();
				}
			}
		}
		#endregion

	}
}
