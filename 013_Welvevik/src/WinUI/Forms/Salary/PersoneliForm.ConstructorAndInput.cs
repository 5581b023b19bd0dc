/*
 * Fills an employee personnel form from a CustomerData object and handles the form's input events.
 * The constructor either seeds defaults for a record with an empty PersoneliCode or loads its
 * stored dates and flags. It then copies the fields both cases share, plus the name and code of
 * each linked Sarfasl account. The Load handler restores a per-user window position. The other
 * handlers keep dependent controls in step, block non-digit keys in amount boxes, and write
 * Sarfasl ids picked from a search dialog straight into customerData.
 */
using Welvevik.MODEL.DATA;
using Welvevik.MODEL.DA;
using Welvevik.WinUI.List;
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.Salary
{
	public partial class PersoneliForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Layout file path built per user, so each user gets their own saved window position; for
		/// user id 5 the file name ends in PersoneliFormLayout5.xml under
		/// SplashForm.mySaveLayoutPath.
		/// </summary>
		private string mListLayout = $"{SplashForm.mySaveLayoutPath}\\PersoneliFormLayout{HomePageForm.CurrentUser_Data.UserId}.xml";

		/// <summary>
		/// Copies every field of _customerData into the controls. The Sarfasl picker handlers later
		/// write selected ids back into this same customerData object.
		/// </summary>
		public PersoneliForm(CustomerData _customerData)
		{
			InitializeComponent();
			// Both data-access objects must exist before use: m_CommonDA does the date conversions
			// here and in the end-date handler, and m_SarfaslDA is used by the Sarfasl picker
			// buttons.
			m_CommonDA = new CommonDA();
			m_SarfaslDA = new SarfaslDA();
			Text = "ثبت مشخصات پرسنلی کارمند";
			customerData = _customerData;
			textEdit_FirstName.EditValue = customerData.FirstName;
			textEdit_LastName.EditValue = customerData.LastName;
			textEdit_NationCode.EditValue = customerData.NationCode;
			// An empty or null PersoneliCode marks a new employee, so defaults are set instead of
			// stored dates and flags.
			if (string.IsNullOrEmpty(customerData.PersoneliCode))
			{
				// The current date goes through MiladiToShamsi and back through ShamsiToMiladi,
				// and the resulting value becomes the default start date.
				string s = m_CommonDA.MiladiToShamsi(DateTime.Now);
				dateEdit_WorkingStartDate.EditValue = m_CommonDA.ShamsiToMiladi(s);
				// A new record has no end date, so its editor starts disabled; checking
				// checkEdit_HasWorkingEndDate enables it through its CheckedChanged handler.
				dateEdit_WorkingEndDate.Enabled = false;
				// Insurance and tax inclusion both default to checked, so the matching "reason not
				// included" label and box are hidden.
				checkEdit_MashmoolBimeh.Checked = true;
				labelControl_ReasonDontMashmoolBimeh.Visible = false;
				textEdit_ReasonDontMashmoolBimeh.Visible = false;
				checkEdit_MashmoolMaliat.Checked = true;
				labelControl_ReasonDontMashmoolMaliat.Visible = false;
				textEdit_ReasonDontMashmoolMaliat.Visible = false;
				comboBoxEdit_HagheJazbType.SelectedIndex = 0;
				comboBoxEdit_HagheMasooliyatType.SelectedIndex = 0;
				comboBoxEdit_HagheSarparastiType.SelectedIndex = 0;
				comboBoxEdit_HagheSakhtikarType.SelectedIndex = 0;
				comboBoxEdit_HaghePostType.SelectedIndex = 0;
				comboBoxEdit_HagheBadiAboHavaType.SelectedIndex = 0;
				comboBoxEdit_HagheAyabozahabType.SelectedIndex = 0;
				comboBoxEdit_HagheSayer1Type.SelectedIndex = 0;
				comboBoxEdit_HagheSayer2Type.SelectedIndex = 0;
				comboBoxEdit_HagheSayer3Type.SelectedIndex = 0;
			}
			else
			{
				dateEdit_WorkingStartDate.EditValue = customerData.WorkingStartDate;
				// The check box and the end-date editor are set together so the editor is enabled
				// only when a stored end date exists.
				checkEdit_HasWorkingEndDate.Checked = customerData.HasWorkingEndDate;
				if (customerData.HasWorkingEndDate)
				{
					dateEdit_WorkingEndDate.EditValue = customerData.WorkingEndDate;
				}
				else
				{
					dateEdit_WorkingEndDate.Enabled = false;
				}
				checkEdit_MashmoolBimeh.Checked = customerData.MashmoolBimeh;
				// Reason controls are hidden only when the flag is set; otherwise they keep their
				// designer visibility so the stored reason can be seen.
				if (checkEdit_MashmoolBimeh.Checked)
				{
					labelControl_ReasonDontMashmoolBimeh.Visible = false;
					textEdit_ReasonDontMashmoolBimeh.Visible = false;
				}
				checkEdit_MashmoolMaliat.Checked = customerData.MashmoolMaliat;
				if (checkEdit_MashmoolMaliat.Checked)
				{
					labelControl_ReasonDontMashmoolMaliat.Visible = false;
					textEdit_ReasonDontMashmoolMaliat.Visible = false;
				}
			}
			// From here on, values are copied for both new and existing records.
			textEdit_ShenasnamehNo.EditValue = customerData.ShenasnamehNo;
			textEdit_FatherName.EditValue = customerData.FatherName;
			textEdit_PersoneliCode.EditValue = customerData.PersoneliCode;
			textEdit_BimehNo.EditValue = customerData.BimehNo;
			// The stored integer is used directly as a position in the combo's item list, so
			// stored values must match the item order.
			comboBoxEdit_SingleIndex.SelectedIndex = customerData.SingleIndex;
			spinEdit_FewChildBimehshodeh.EditValue = customerData.FewChildBimehshodeh;
			spinEdit_FewPersonsOfBimehTakmili.EditValue = customerData.FewPersonsOfBimehTakmili;
			spinEdit_FewSahmOfSandogh.EditValue = customerData.FewSahmOfSandogh;
			comboBoxEdit_WorkType.SelectedIndex = customerData.WorkType;
			comboBoxEdit_EstekhdamType.SelectedIndex = customerData.EstekhdamType;
			comboBoxEdit_EstekhdamStatus.SelectedIndex = customerData.EstekhdamStatus;
			textEdit_MainKhedmatPlace.EditValue = customerData.MainKhedmatPlace;
			textEdit_SubKhedmatPlace.EditValue = customerData.SubKhedmatPlace;
			checkEdit_CartePayaneKhedmat.Checked = customerData.CartePayaneKhedmat;
			textEdit_SalaryAccountNumber.EditValue = customerData.SalaryAccountNumber;
			textEdit_SalaryAccountOwner.EditValue = customerData.SalaryAccountOwner;
			textEdit_DailyPrice.EditValue = customerData.DailyPrice;
			textEdit_HourlyPrice.EditValue = customerData.HourlyPrice;
			textEdit_FixedMonthlyPrice.EditValue = customerData.FixedMonthlyPrice;
			textEdit_ReasonDontMashmoolBimeh.EditValue = customerData.ReasonDontMashmoolBimeh;
			textEdit_ReasonDontMashmoolMaliat.EditValue = customerData.ReasonDontMashmoolMaliat;
			comboBoxEdit_HagheJazbType.SelectedIndex = customerData.HagheJazbType;
			textEdit_HagheJazbValue.EditValue = customerData.HagheJazbValue;
			comboBoxEdit_HagheMasooliyatType.SelectedIndex = customerData.HagheMasooliyatType;
			textEdit_HagheMasooliyatValue.EditValue = customerData.HagheMasooliyatValue;
			comboBoxEdit_HagheSarparastiType.SelectedIndex = customerData.HagheSarparastiType;
			textEdit_HagheSarparastiValue.EditValue = customerData.HagheSarparastiValue;
			comboBoxEdit_HagheSakhtikarType.SelectedIndex = customerData.HagheSakhtikarType;
			textEdit_HagheSakhtikarValue.EditValue = customerData.HagheSakhtikarValue;
			comboBoxEdit_HaghePostType.SelectedIndex = customerData.HaghePostType;
			textEdit_HaghePostValue.EditValue = customerData.HaghePostValue;
			comboBoxEdit_HagheBadiAboHavaType.SelectedIndex = customerData.HagheBadiAboHavaType;
			textEdit_HagheBadiAboHava.EditValue = customerData.HagheBadiAboHavaValue;
			comboBoxEdit_HagheAyabozahabType.SelectedIndex = customerData.HagheAyabozahabType;
			textEdit_HagheAyabozahabValue.EditValue = customerData.HagheAyabozahabValue;
			comboBoxEdit_HagheSayer1Type.SelectedIndex = customerData.HagheSayer1Type;
			textEdit_HagheSayer1Value.EditValue = customerData.HagheSayer1Value;
			comboBoxEdit_HagheSayer2Type.SelectedIndex = customerData.HagheSayer2Type;
			textEdit_HagheSayer2Value.EditValue = customerData.HagheSayer2Value;
			comboBoxEdit_HagheSayer3Type.SelectedIndex = customerData.HagheSayer3Type;
			textEdit_HagheSayer3Value.EditValue = customerData.HagheSayer3Value;
			checkEdit_CanMamoriyat.Checked = customerData.CanMamoriyat;
			checkEdit_CanEzafehKari.Checked = customerData.CanEzafehKari;
			// Each linked Sarfasl is optional. When it is null, its name and code boxes keep their
			// designer contents. Only the name and code are shown; the id stays in customerData.
			if (customerData.TheSalaryMosaedehSarfasl != null)
			{
				textEdit_SalaryMosaedehSarfaslName.EditValue = customerData.TheSalaryMosaedehSarfasl.SarfaslName;
				textEdit_SalaryMosaedehSarfaslCode.EditValue = customerData.TheSalaryMosaedehSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryVamSherkatSarfasl != null)
			{
				textEdit_SalaryVamSherkatSarfaslName.EditValue = customerData.TheSalaryVamSherkatSarfasl.SarfaslName;
				textEdit_SalaryVamSherkatSarfaslCode.EditValue = customerData.TheSalaryVamSherkatSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryVamSandoghSarfasl != null)
			{
				textEdit_SalaryVamSandoghSarfaslName.EditValue = customerData.TheSalaryVamSandoghSarfasl.SarfaslName;
				textEdit_SalaryVamSandoghSarfaslCode.EditValue = customerData.TheSalaryVamSandoghSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryKharidSarfasl != null)
			{
				textEdit_SalaryKharidSarfaslName.EditValue = customerData.TheSalaryKharidSarfasl.SarfaslName;
				textEdit_SalaryKharidSarfaslCode.EditValue = customerData.TheSalaryKharidSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryJaraem1Sarfasl != null)
			{
				textEdit_SalaryJaraem1SarfaslName.EditValue = customerData.TheSalaryJaraem1Sarfasl.SarfaslName;
				textEdit_SalaryJaraem1SarfaslCode.EditValue = customerData.TheSalaryJaraem1Sarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryJaraem2Sarfasl != null)
			{
				textEdit_SalaryJaraem2SarfaslName.EditValue = customerData.TheSalaryJaraem2Sarfasl.SarfaslName;
				textEdit_SalaryJaraem2SarfaslCode.EditValue = customerData.TheSalaryJaraem2Sarfasl.SarfaslCode;
			}
			if (customerData.TheSalarySayerSarfasl != null)
			{
				textEdit_SalarySayerSarfaslName.EditValue = customerData.TheSalarySayerSarfasl.SarfaslName;
				textEdit_SalarySayerSarfaslCode.EditValue = customerData.TheSalarySayerSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryHagheOzviyateSandoghSarfasl != null)
			{
				textEdit_SalaryHagheOzviyateSandoghSarfaslName.EditValue = customerData.TheSalaryHagheOzviyateSandoghSarfasl.SarfaslName;
				textEdit_SalaryHagheOzviyateSandoghSarfaslCode.EditValue = customerData.TheSalaryHagheOzviyateSandoghSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryHoghoghPardakhtaniSarfasl != null)
			{
				textEdit_SalaryHoghoghPardakhtaniSarfaslName.EditValue = customerData.TheSalaryHoghoghPardakhtaniSarfasl.SarfaslName;
				textEdit_SalaryHoghoghPardakhtaniSarfaslCode.EditValue = customerData.TheSalaryHoghoghPardakhtaniSarfasl.SarfaslCode;
			}
			if (customerData.TheSalaryEydiPadashSarfasl != null)
			{
				textEdit_SalaryEydiPadashSarfaslName.EditValue = customerData.TheSalaryEydiPadashSarfasl.SarfaslName;
				textEdit_SalaryEydiPadashSarfaslCode.EditValue = customerData.TheSalaryEydiPadashSarfasl.SarfaslCode;
			}
			if (customerData.TheSalarySanavaatSarfasl != null)
			{
				textEdit_SalarySanavaatSarfaslName.EditValue = customerData.TheSalarySanavaatSarfasl.SarfaslName;
				textEdit_SalarySanavaatSarfaslCode.EditValue = customerData.TheSalarySanavaatSarfasl.SarfaslCode;
			}
			if (customerData.TheSalarySayer1Sarfasl != null)
			{
				textEdit_SalarySayer1SarfaslName.EditValue = customerData.TheSalarySayer1Sarfasl.SarfaslName;
				textEdit_SalarySayer1SarfaslCode.EditValue = customerData.TheSalarySayer1Sarfasl.SarfaslCode;
			}
			if (customerData.TheSalarySayer2Sarfasl != null)
			{
				textEdit_SalarySayer2SarfaslName.EditValue = customerData.TheSalarySayer2Sarfasl.SarfaslName;
				textEdit_SalarySayer2SarfaslCode.EditValue = customerData.TheSalarySayer2Sarfasl.SarfaslCode;
			}
			if (customerData.TheSalarySayer3Sarfasl != null)
			{
				textEdit_SalarySayer3SarfaslName.EditValue = customerData.TheSalarySayer3Sarfasl.SarfaslName;
				textEdit_SalarySayer3SarfaslCode.EditValue = customerData.TheSalarySayer3Sarfasl.SarfaslCode;
			}
			// Puts the caret in the first field the user is expected to fill.
			textEdit_ShenasnamehNo.Select();
		}

		/// <summary>
		/// Restores the saved window bounds from the per-user layout file before the form is shown.
		/// </summary>
		private void PrsoneliForm_Load(object sender, EventArgs e)
		{
			int x = 0;
			int y = 0;
			int width = 0;
			int height = 0;
			// ReadFromXML fills the four out values from the file named by mListLayout; the zero
			// initial values stand when nothing is read.
			ReadFromXML(mListLayout, out x, out y, out height, out width);
			// A width or height of zero or less means no usable saved layout, and the designer
			// size and position are kept.
			if (width > 0 && height > 0)
			{
				// Negative saved coordinates are clamped to 0: a saved x of -8 gives Left = 0, so
				// the window cannot start partly off the left or top screen edge.
				base.Left = ((x < 0) ? 0 : x);
				base.Top = ((y < 0) ? 0 : y);
				base.Height = height;
				base.Width = width;
			}
			// The form is kept above other windows only when SplashForm._Kit contains "TopMost" at
			// an index greater than 0.
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
			{
				base.TopMost = true;
			}
		}

		/// <summary>
		/// Lets through only characters that char.IsNumber accepts, plus backspace; everything
		/// else, including '.' and '-', is swallowed by setting Handled.
		/// </summary>
		private void textEdit_DailyPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Hourly pay is always recomputed as daily pay divided by 7.33, so typing a daily rate
		/// overwrites any hourly value entered by hand. For example, a daily rate of 733000 gives
		/// an hourly rate of 100000. A null, empty or non-numeric EditValue counts as 0.
		/// </summary>
		private void textEdit_DailyPrice_EditValueChanged(object sender, EventArgs e)
		{
			decimal dailyPrice;
			decimal.TryParse(Convert.ToString(textEdit_DailyPrice.EditValue), out dailyPrice);
			// Decimal division keeps the result in decimal arithmetic; the quotient is not rounded
			// before it is shown.
			textEdit_HourlyPrice.EditValue = dailyPrice / 7.33m;
		}

		/// <summary>
		/// Index 0 of the marital-status combo forces the insured-children count to 0 and locks it.
		/// Other indexes only unlock it and keep the current count.
		/// </summary>
		private void comboBoxEdit_SingleIndex_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxEdit_SingleIndex.SelectedIndex == 0)
			{
				spinEdit_FewChildBimehshodeh.EditValue = 0;
				spinEdit_FewChildBimehshodeh.Enabled = false;
			}
			else
			{
				spinEdit_FewChildBimehshodeh.Enabled = true;
			}
		}

		/// <summary>
		/// Enables the end-date editor only while the check box is ticked; unticking does not clear
		/// the date already entered.
		/// </summary>
		private void checkEdit_HasWorkingEndDate_CheckedChanged(object sender, EventArgs e)
		{
			dateEdit_WorkingEndDate.Enabled = checkEdit_HasWorkingEndDate.Checked;
			// Convert.ToDateTime returns DateTime.MinValue for a null value, so an empty end date
			// is replaced with the same converted current date the constructor uses for a new
			// start date.
			if (checkEdit_HasWorkingEndDate.Checked && Convert.ToDateTime(dateEdit_WorkingEndDate.EditValue) == DateTime.MinValue)
			{
				string s = m_CommonDA.MiladiToShamsi(DateTime.Now);
				dateEdit_WorkingEndDate.EditValue = m_CommonDA.ShamsiToMiladi(s);
			}
		}

		/// <summary>
		/// The reason box shows only when insurance inclusion is unchecked, and it takes focus so
		/// the reason can be typed at once.
		/// </summary>
		private void checkEdit_MashmoolBimeh_CheckedChanged(object sender, EventArgs e)
		{
			labelControl_ReasonDontMashmoolBimeh.Visible = !checkEdit_MashmoolBimeh.Checked;
			textEdit_ReasonDontMashmoolBimeh.Visible = !checkEdit_MashmoolBimeh.Checked;
			if (!checkEdit_MashmoolBimeh.Checked)
			{
				textEdit_ReasonDontMashmoolBimeh.Select();
			}
			else
			{
				// Rechecking clears the reason text, so a reason from an earlier unchecked state
				// is not kept with an included employee.
				textEdit_ReasonDontMashmoolBimeh.EditValue = "";
			}
		}

		/// <summary>
		/// Same rule as the insurance flag, applied to tax inclusion and its reason controls.
		/// </summary>
		private void checkEdit_MashmoolMaliat_CheckedChanged(object sender, EventArgs e)
		{
			labelControl_ReasonDontMashmoolMaliat.Visible = !checkEdit_MashmoolMaliat.Checked;
			textEdit_ReasonDontMashmoolMaliat.Visible = !checkEdit_MashmoolMaliat.Checked;
			if (!checkEdit_MashmoolMaliat.Checked)
			{
				textEdit_ReasonDontMashmoolMaliat.Select();
			}
			else
			{
				textEdit_ReasonDontMashmoolMaliat.EditValue = "";
			}
		}

		/// <summary>
		/// The allowance value boxes from here down use the same digit-and-backspace filter as the
		/// daily price box.
		/// </summary>
		private void textEdit_HagheJazbValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheMasooliyat_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheSarparasti_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheSakhtikar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HaghePost_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheSayer1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheSayer2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheSayer3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheBadiAboHava_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		private void textEdit_HagheAyabozahabValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Lets the user pick a Sarfasl account from a search dialog and links it to the employee.
		/// </summary>
		private void simpleButton_SalaryMosaedehSarfasl_Click(object sender, EventArgs e)
		{
			// The filter limits the list to rows with Eccense_GroupId 1 whose Moien_Code and
			// Tafzili_Code are both empty.
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			// The dialog title is the label text without its last character, so the label must
			// hold at least one character or Substring throws. Column names SarfaslId, SarfaslCode
			// and SarfaslName must match the Sarfasl table columns.
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryMosaedehSarfasl.Text.Substring(0, labelControl_SalaryMosaedehSarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			// Needs both an OK result and a positive id in _ret; a cancel or an id of zero or less
			// changes nothing.
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryMosaedehSarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryMosaedehSarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				// The id is written to customerData at selection time, while the two text boxes
				// only display the name and code.
				customerData.SalaryMosaedehSarfaslId = sarfaslDATA.SarfaslId;
			}
		}

		/// <summary>
		/// Same pick-and-link flow as the Mosaedeh button, storing the result in
		/// SalaryVamSherkatSarfaslId.
		/// </summary>
		private void simpleButton_SalaryVamSherkatSarfasl_Click(object sender, EventArgs e)
		{
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryVamSherkatSarfasl.Text.Substring(0, labelControl_SalaryVamSherkatSarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryVamSherkatSarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryVamSherkatSarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				customerData.SalaryVamSherkatSarfaslId = sarfaslDATA.SarfaslId;
			}
		}

		/// <summary>
		/// Same flow, with the same account filter, storing the result in
		/// SalaryVamSandoghSarfaslId.
		/// </summary>
		private void simpleButton_SalaryVamSandoghSarfasl_Click(object sender, EventArgs e)
		{
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryVamSandoghSarfasl.Text.Substring(0, labelControl_SalaryVamSandoghSarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryVamSandoghSarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryVamSandoghSarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				customerData.SalaryVamSandoghSarfaslId = sarfaslDATA.SarfaslId;
			}
		}

		/// <summary>
		/// Same flow, storing the picked account in SalaryKharidSarfaslId and showing its name and
		/// code.
		/// </summary>
		private void simpleButton_SalaryKharidSarfasl_Click(object sender, EventArgs e)
		{
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryKharidSarfasl.Text.Substring(0, labelControl_SalaryKharidSarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryKharidSarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryKharidSarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				customerData.SalaryKharidSarfaslId = sarfaslDATA.SarfaslId;
			}
		}

		/// <summary>
		/// Same flow, storing the result in SalaryJaraem1SarfaslId.
		/// </summary>
		private void simpleButton_SalaryJaraem1Sarfasl_Click(object sender, EventArgs e)
		{
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryJaraem1Sarfasl.Text.Substring(0, labelControl_SalaryJaraem1Sarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryJaraem1SarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryJaraem1SarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				customerData.SalaryJaraem1SarfaslId = sarfaslDATA.SarfaslId;
			}
		}

		/// <summary>
		/// Same flow, storing the result in SalaryJaraem2SarfaslId; the dialog title comes from the
		/// Jaraem2 label.
		/// </summary>
		private void simpleButton_SalaryJaraem2Sarfasl_Click(object sender, EventArgs e)
		{
			string whereCause = " where  dbo.Sarfasl.Eccense_GroupId=1 AND Moien_Code='' AND Tafzili_Code='' ";
			DynamicSearchList searchList = new DynamicSearchList(labelControl_SalaryJaraem2Sarfasl.Text.Substring(0, labelControl_SalaryJaraem2Sarfasl.Text.Length - 1), whereCause, "SarfaslId", "SarfaslCode", "کد سرفصل", "SarfaslName", "نام سرفصل");
			if (searchList.ShowDialog() == DialogResult.OK && searchList._ret > 0)
			{
				SarfaslDATA sarfaslDATA = m_SarfaslDA.GetByIdByDapper(searchList._ret);
				textEdit_SalaryJaraem2SarfaslName.EditValue = sarfaslDATA.SarfaslName;
				textEdit_SalaryJaraem2SarfaslCode.EditValue = sarfaslDATA.SarfaslCode;
				customerData.SalaryJaraem2SarfaslId = sarfaslDATA.SarfaslId;
			}
		}
	}
}
