/*
 * Lets the user link ledger heading (Sarfasl) records to a personnel record held in customerData,
 * unlink them, copy the form's editors into customerData on confirm, and save the window layout on
 * close. Each pick handler opens a DynamicSearchList limited by a SQL where clause, reloads the
 * chosen row by id through m_SarfaslDA, and writes its name and code to two text boxes and its id
 * to customerData. Each delete handler asks Yes/No, then blanks the same two boxes and sets the id
 * to null. The confirm handler and FormClosing share the _Error flag: a failed check sets it, and
 * the next close attempt is cancelled once and the flag cleared.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Welvevik.MODEL;
using Welvevik.MODEL.DATA;
using Welvevik.WinUI.List;

namespace Welvevik.WinUI.Forms.Salary
{
	public partial class PersoneliForm : MySimpleBasedSizableForm
	{
		/// <summary>
		/// Lists only Sarfasl rows with Eccense_GroupId 1 and empty Moien_Code and Tafzili_Code;
		/// the other pick handlers in this file use Eccense_GroupId 2 with the same two empty-code
		/// conditions.
		/// </summary>
		private void simpleButton_SalarySayerSarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=1 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			// The dialog title is the label text minus its last character, so a label "Abc:" gives
			// "Abc"; an empty label makes Substring(0, -1) throw ArgumentOutOfRangeException. The
			// remaining arguments name the id column, then the code and name columns with their
			// display headers.
			var frm = new DynamicSearchList(labelControl_SalarySayerSarfasl.Text.Substring(0, labelControl_SalarySayerSarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			// Only an OK result with a positive _ret changes anything; Cancel, or OK with _ret of
			// 0, leaves the text boxes and customerData as they were.
			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				// The selected row is reloaded by its id, and the name and code shown come from
				// that record, not from the search grid.
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalarySayerSarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalarySayerSarfaslCode.EditValue = obj.SarfaslCode;
				// Only the id goes into customerData; the two text boxes are for display and are
				// not read back by the confirm handler.
				customerData.SalarySayerSarfaslId = obj.SarfaslId;
			}
		}

		/// <summary>
		/// Same pick flow as above, with Eccense_GroupId 2, storing the result in
		/// SalaryHagheOzviyateSandoghSarfaslId.
		/// </summary>
		private void simpleButton_SalaryHagheOzviyateSandoghSarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalaryHagheOzviyateSandoghSarfasl.Text.Substring(0, labelControl_SalaryHagheOzviyateSandoghSarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalaryHagheOzviyateSandoghSarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalaryHagheOzviyateSandoghSarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalaryHagheOzviyateSandoghSarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to
		/// SalaryHoghoghPardakhtaniSarfaslId and its two text boxes.
		/// </summary>
		private void simpleButton_SalaryHoghoghPardakhtaniSarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalaryHoghoghPardakhtaniSarfasl.Text.Substring(0, labelControl_SalaryHoghoghPardakhtaniSarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalaryHoghoghPardakhtaniSarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalaryHoghoghPardakhtaniSarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalaryHoghoghPardakhtaniSarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to SalaryEydiPadashSarfaslId.
		/// </summary>
		private void simpleButton_SalaryEydiPadashSarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalaryEydiPadashSarfasl.Text.Substring(0, labelControl_SalaryEydiPadashSarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalaryEydiPadashSarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalaryEydiPadashSarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalaryEydiPadashSarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to SalarySanavaatSarfaslId.
		/// </summary>
		private void simpleButton_SalarySanavaatSarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalarySanavaatSarfasl.Text.Substring(0, labelControl_SalarySanavaatSarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalarySanavaatSarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalarySanavaatSarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalarySanavaatSarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to SalarySayer1SarfaslId.
		/// </summary>
		private void simpleButton_SalarySayer1Sarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalarySayer1Sarfasl.Text.Substring(0, labelControl_SalarySayer1Sarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalarySayer1SarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalarySayer1SarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalarySayer1SarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to SalarySayer2SarfaslId.
		/// </summary>
		private void simpleButton_SalarySayer2Sarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalarySayer2Sarfasl.Text.Substring(0, labelControl_SalarySayer2Sarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalarySayer2SarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalarySayer2SarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalarySayer2SarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Same pick flow with Eccense_GroupId 2; the result goes to SalarySayer3SarfaslId.
		/// </summary>
		private void simpleButton_SalarySayer3Sarfasl_Click(object sender, EventArgs e)
		{
			string where = @" where " +
				@" dbo.Sarfasl.Eccense_GroupId=2 AND " +
				@"Moien_Code='' AND Tafzili_Code='' ";

			var frm = new DynamicSearchList(labelControl_SalarySayer3Sarfasl.Text.Substring(0, labelControl_SalarySayer3Sarfasl.Text.Length - 1), where, "SarfaslId",
							"SarfaslCode", "کد سرفصل",
							"SarfaslName", "نام سرفصل");

			if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK && frm._ret > 0)
			{
				SarfaslDATA obj = m_SarfaslDA.GetByIdByDapper(frm._ret);
				textEdit_SalarySayer3SarfaslName.EditValue = obj.SarfaslName;
				textEdit_SalarySayer3SarfaslCode.EditValue = obj.SarfaslCode;
				customerData.SalarySayer3SarfaslId = obj.SarfaslId;
			}
		}
		/// <summary>
		/// Checks three fields in order and stops at the first failure, before any customerData
		/// field is written; on success it copies every editor value into customerData and leaves
		/// _Error false.
		/// </summary>
		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			// Cleared first so that a failure from an earlier click does not block a close after a
			// later click that passes.
			_Error = false;
			// Convert.ToString of a null EditValue gives an empty string, so both an unset and a
			// blank personnel code fail this check.
			if (Convert.ToString(textEdit_PersoneliCode.EditValue).Trim() == "")
			{
				_Error = true;
				XtraMessageBox.Show(this, "لطفا شماره پرسنلی را وارد نمایید");
				return;
			}
			if (Convert.ToString(textEdit_BimehNo.EditValue).Trim() == "")
			{
				_Error = true;
				XtraMessageBox.Show(this, "لطفا شماره بیمه را وارد نمایید");
				return;
			}
			// Only the trimmed length is checked, not whether the characters are digits: "12345"
			// fails, and a ten-letter text passes.
			if (Convert.ToString(textEdit_BimehNo.EditValue).Trim().Length != 10)
			{
				_Error = true;
				XtraMessageBox.Show(this, "تعداد ارقام شماره بیمه صحیح نیست");
				return;
			}

			customerData.ShenasnamehNo = Convert.ToString(textEdit_ShenasnamehNo.EditValue);
			customerData.FatherName = Convert.ToString(textEdit_FatherName.EditValue);
			customerData.PersoneliCode = Convert.ToString(textEdit_PersoneliCode.EditValue);
			// The untrimmed text is stored, so " 1234567890 " passes the length check and is saved
			// with its spaces.
			customerData.BimehNo = Convert.ToString(textEdit_BimehNo.EditValue);
			// SelectedIndex is stored as is, so an empty combo box saves -1; the same holds for
			// every Type field copied from a combo box below.
			customerData.SingleIndex = comboBoxEdit_SingleIndex.SelectedIndex;
			// Convert.ToInt32 turns a null EditValue into 0; if the editor holds a decimal, it
			// rounds to the nearest integer, with ties going to the even value.
			customerData.FewChildBimehshodeh = Convert.ToInt32(spinEdit_FewChildBimehshodeh.EditValue);
			customerData.FewPersonsOfBimehTakmili = Convert.ToInt32(spinEdit_FewPersonsOfBimehTakmili.EditValue);
			customerData.FewSahmOfSandogh = Convert.ToInt32(spinEdit_FewSahmOfSandogh.EditValue);
			customerData.WorkType = (int)comboBoxEdit_WorkType.SelectedIndex;
			customerData.EstekhdamType = (int)comboBoxEdit_EstekhdamType.SelectedIndex;
			customerData.EstekhdamStatus = (int)comboBoxEdit_EstekhdamStatus.SelectedIndex;
			customerData.MainKhedmatPlace = Convert.ToString(textEdit_MainKhedmatPlace.EditValue);
			customerData.SubKhedmatPlace = Convert.ToString(textEdit_SubKhedmatPlace.EditValue);
			customerData.CartePayaneKhedmat = checkEdit_CartePayaneKhedmat.Checked;
			customerData.SalaryAccountNumber = Convert.ToString(textEdit_SalaryAccountNumber.EditValue);
			customerData.SalaryAccountOwner = Convert.ToString(textEdit_SalaryAccountOwner.EditValue);
			// A null, empty or non-numeric daily price counts as 0, as in its EditValueChanged.
			// For the other amounts Convert.ToDecimal gives 0 for a null EditValue; a non-numeric
			// string throws FormatException and leaves customerData partly filled.
			decimal dailyPrice;
			decimal.TryParse(Convert.ToString(textEdit_DailyPrice.EditValue), out dailyPrice);
			customerData.DailyPrice = dailyPrice;
			// The hourly price is read as it is, with none of the WorkType locking that applies to
			// the daily and fixed monthly prices.
			customerData.HourlyPrice = Convert.ToDecimal(textEdit_HourlyPrice.EditValue);
			customerData.FixedMonthlyPrice = Convert.ToDecimal(textEdit_FixedMonthlyPrice.EditValue);
			customerData.MashmoolBimeh = checkEdit_MashmoolBimeh.Checked;
			customerData.ReasonDontMashmoolBimeh = Convert.ToString(textEdit_ReasonDontMashmoolBimeh.EditValue);
			customerData.MashmoolMaliat = checkEdit_MashmoolMaliat.Checked;
			customerData.ReasonDontMashmoolMaliat = Convert.ToString(textEdit_ReasonDontMashmoolMaliat.EditValue);

			// Convert.ToDateTime of a null EditValue returns DateTime.MinValue, so a start date
			// left empty is saved as that value rather than causing an error.
			customerData.WorkingStartDate = Convert.ToDateTime(dateEdit_WorkingStartDate.EditValue);
			customerData.HasWorkingEndDate = checkEdit_HasWorkingEndDate.Checked;
			// The end date editor is read only when the checkbox is ticked; otherwise
			// WorkingEndDate is set to null, so an end date from before the box was unticked is
			// not kept.
			if (customerData.HasWorkingEndDate)
			{
				customerData.WorkingEndDate = Convert.ToDateTime(dateEdit_WorkingEndDate.EditValue);
			}
			else
			{
				customerData.WorkingEndDate = null;
			}

			// Each allowance is saved as a pair: the index chosen in its combo box and the amount
			// from its text box, read with the same Convert.ToDecimal rules as the amounts above.
			customerData.HagheJazbType = (int)comboBoxEdit_HagheJazbType.SelectedIndex;
			customerData.HagheJazbValue = Convert.ToDecimal(textEdit_HagheJazbValue.EditValue);
			customerData.HagheMasooliyatType = (int)comboBoxEdit_HagheMasooliyatType.SelectedIndex;
			customerData.HagheMasooliyatValue = Convert.ToDecimal(textEdit_HagheMasooliyatValue.EditValue);
			customerData.HagheSarparastiType = (int)comboBoxEdit_HagheSarparastiType.SelectedIndex;
			customerData.HagheSarparastiValue = Convert.ToDecimal(textEdit_HagheSarparastiValue.EditValue);
			customerData.HagheSakhtikarType = (int)comboBoxEdit_HagheSakhtikarType.SelectedIndex;
			customerData.HagheSakhtikarValue = Convert.ToDecimal(textEdit_HagheSakhtikarValue.EditValue);
			customerData.HaghePostType = (int)comboBoxEdit_HaghePostType.SelectedIndex;
			customerData.HaghePostValue = Convert.ToDecimal(textEdit_HaghePostValue.EditValue);
			customerData.HagheBadiAboHavaType = (int)comboBoxEdit_HagheBadiAboHavaType.SelectedIndex;
			customerData.HagheBadiAboHavaValue = Convert.ToDecimal(textEdit_HagheBadiAboHava.EditValue);
			customerData.HagheAyabozahabType = (int)comboBoxEdit_HagheAyabozahabType.SelectedIndex;
			customerData.HagheAyabozahabValue = Convert.ToDecimal(textEdit_HagheAyabozahabValue.EditValue);
			customerData.HagheSayer1Type = (int)comboBoxEdit_HagheSayer1Type.SelectedIndex;
			customerData.HagheSayer1Value = Convert.ToDecimal(textEdit_HagheSayer1Value.EditValue);
			customerData.HagheSayer2Type = (int)comboBoxEdit_HagheSayer2Type.SelectedIndex;
			customerData.HagheSayer2Value = Convert.ToDecimal(textEdit_HagheSayer2Value.EditValue);
			customerData.HagheSayer3Type = (int)comboBoxEdit_HagheSayer3Type.SelectedIndex;
			customerData.HagheSayer3Value = Convert.ToDecimal(textEdit_HagheSayer3Value.EditValue);
			customerData.CanMamoriyat = checkEdit_CanMamoriyat.Checked;
			customerData.CanEzafehKari = checkEdit_CanEzafehKari.Checked;
		}
		/// <summary>
		/// A close requested while _Error is set is cancelled once. Clearing the flag here means
		/// the next close attempt goes through unless another failed confirm sets it again.
		/// </summary>
		private void PersoneliForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = _Error;
			_Error = false;
		}
		/// <summary>
		/// Runs after FormClosing has let the close go ahead, so it never runs for a close that
		/// _Error cancelled.
		/// </summary>
		private void PersoneliForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Position and size are saved on every close, including a close after an error.
				// The values are read before the form is disposed.
				// A minimised window saves its restore bounds, not its minimised place and size.
				var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
				// Arguments go in the order X, Y, Height, Width, with height before width,
				// together with the layout object mListLayout.
				CreateToXML(mListLayout, bounds.X, bounds.Y, bounds.Height, bounds.Width);
			}
			catch (Exception exp)
			{ 
				// Any failure while saving is only shown to the user; the form has already closed
				// and stays closed.
				XtraMessageBox.Show(this, exp.Message);
			}
		}
		/// <summary>
		/// Indices 0 to 2 enable the daily price, and index 3 enables the fixed monthly price. In
		/// each case the locked field is set to 0 so a value typed earlier is not saved. Example:
		/// switching from 3 to 1 unlocks the daily price and sets the monthly price to 0. Any other
		/// index, such as -1, leaves both fields as they were.
		/// </summary>
		private void comboBoxEdit_WorkType_SelectedIndexChanged(object sender, EventArgs e)
		{
			int selectedIndex = comboBoxEdit_WorkType.SelectedIndex;

			if (selectedIndex >= 0 && selectedIndex <= 2)
			{
				textEdit_DailyPrice.ReadOnly = false;
				textEdit_FixedMonthlyPrice.ReadOnly = true;
				textEdit_FixedMonthlyPrice.EditValue = 0;
			}
			else if (selectedIndex == 3)
			{
				textEdit_DailyPrice.ReadOnly = true;
				textEdit_DailyPrice.EditValue = 0;
				textEdit_FixedMonthlyPrice.ReadOnly = false;
			}
		}
		/// <summary>
		/// Only characters that Char.IsNumber accepts, plus backspace (code 8), reach the editor,
		/// so a decimal separator or minus sign cannot be typed. Text pasted in does not raise
		/// KeyPress and is not filtered here.
		/// </summary>
		private void textEdit_FixedMonthlyPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Button1, Yes, is the default button, so pressing Enter confirms. Only Yes clears
		/// anything. The code and name boxes become empty strings and the id becomes null, which
		/// the confirm handler leaves untouched.
		/// </summary>
		private void simpleButton_DeleteSalaryMosaedehSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryMosaedehSarfaslCode.EditValue = "";
				textEdit_SalaryMosaedehSarfaslName.EditValue = "";
				customerData.SalaryMosaedehSarfaslId = null;
			}
		}

		/// <summary>
		/// Same confirm-and-clear flow for the company loan account; it sets
		/// SalaryVamSherkatSarfaslId to null.
		/// </summary>
		private void simpleButton_DeleteSalaryVamSherkatSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryVamSherkatSarfaslCode.EditValue = "";
				textEdit_SalaryVamSherkatSarfaslName.EditValue = "";
				customerData.SalaryVamSherkatSarfaslId = null;
			}
		}

		/// <summary>
		/// Same confirm-and-clear flow; it sets SalaryVamSandoghSarfaslId to null.
		/// </summary>
		private void simpleButton_DeleteSalaryVamSandoghSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryVamSandoghSarfaslCode.EditValue = "";
				textEdit_SalaryVamSandoghSarfaslName.EditValue = "";
				customerData.SalaryVamSandoghSarfaslId= null;
			}
		}

		/// <summary>
		/// Same confirm-and-clear flow; it sets SalaryKharidSarfaslId to null.
		/// </summary>
		private void simpleButton_DeleteSalaryKharidSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryKharidSarfaslCode.EditValue = "";
				textEdit_SalaryKharidSarfaslName.EditValue = "";
				customerData.SalaryKharidSarfaslId = null;
			}
		}

		/// <summary>
		/// Same confirm-and-clear flow; it sets SalaryJaraem1SarfaslId to null.
		/// </summary>
		private void simpleButton_DeleteSalaryJaraem1Sarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryJaraem1SarfaslCode.EditValue = "";
				textEdit_SalaryJaraem1SarfaslName.EditValue = "";
				customerData.SalaryJaraem1SarfaslId = null;
			}
		}

		/// <summary>
		/// Same confirm-and-clear flow; it sets SalaryJaraem2SarfaslId to null.
		/// </summary>
		private void simpleButton_DeleteSalaryJaraem2Sarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryJaraem2SarfaslCode.EditValue = "";
				textEdit_SalaryJaraem2SarfaslName.EditValue = "";
				customerData.SalaryJaraem2SarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes simpleButton_SalarySayerSarfasl_Click by clearing both of its boxes and nulling
		/// SalarySayerSarfaslId.
		/// </summary>
		private void simpleButton_DeleteSalarySayerSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalarySayerSarfaslCode.EditValue = "";
				textEdit_SalarySayerSarfaslName.EditValue = "";
				customerData.SalarySayerSarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes the HagheOzviyateSandogh pick; it clears both boxes and nulls its id.
		/// </summary>
		private void simpleButton_DeleteSalaryHagheOzviyateSandoghSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryHagheOzviyateSandoghSarfaslCode.EditValue = "";
				textEdit_SalaryHagheOzviyateSandoghSarfaslName.EditValue = "";
				customerData.SalaryHagheOzviyateSandoghSarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes the HoghoghPardakhtani pick; it clears both boxes and nulls its id.
		/// </summary>
		private void simpleButton_DeleteSalaryHoghoghPardakhtaniSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryHoghoghPardakhtaniSarfaslCode.EditValue = "";
				textEdit_SalaryHoghoghPardakhtaniSarfaslName.EditValue = "";
				customerData.SalaryHoghoghPardakhtaniSarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes the EydiPadash pick; it clears both boxes and nulls its id.
		/// </summary>
		private void simpleButton_DeleteSalaryEydiPadashSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalaryEydiPadashSarfaslCode.EditValue = "";
				textEdit_SalaryEydiPadashSarfaslName.EditValue = "";
				customerData.SalaryEydiPadashSarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes the Sanavaat pick; it clears both boxes and nulls its id.
		/// </summary>
		private void simpleButton_DeleteSalarySanavaatSarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalarySanavaatSarfaslCode.EditValue = "";
				textEdit_SalarySanavaatSarfaslName.EditValue = "";
				customerData.SalarySanavaatSarfaslId = null;
			}
		}

		/// <summary>
		/// Undoes the Sayer1 pick; it clears both boxes and nulls SalarySayer1SarfaslId.
		/// </summary>
		private void simpleButton_DeleteSalarySayer1Sarfasl_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, "آیا از حذف مطمئن هستید ؟", " ", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
				 MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
			{
				textEdit_SalarySayer1SarfaslCode.EditValue = "";
				textEdit_SalarySayer1SarfaslName.EditValue = "";
				customerData.SalarySayer1SarfaslId = null;
			}
		}
	}
}
