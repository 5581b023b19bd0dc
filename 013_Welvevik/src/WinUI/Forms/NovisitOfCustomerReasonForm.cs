/*
 * Edits the reason text of a NovisitOfCustomerReasonDATA, either a new one or one the caller
 * passes in. simpleButton_Taeed_Click checks the trimmed text, and a blank entry sets _Error,
 * which makes FormClosing cancel the close that follows.
 */
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class NovisitOfCustomerReasonForm : MySimpleBaseFixedForm
	{
		/// <summary>
		/// Set only by a failed check in simpleButton_Taeed_Click; the next FormClosing reads it
		/// and then clears it.
		/// </summary>
		private bool _Error;
		public MODEL.DATA.NovisitOfCustomerReasonDATA MyNovisitOfCustomerReasonDATA;

		public NovisitOfCustomerReasonForm()
		{
			InitializeComponent();
			MyNovisitOfCustomerReasonDATA = new MODEL.DATA.NovisitOfCustomerReasonDATA();

			Text = "تعریف علت عدم ویزیت";
			textEdit_Reason.Select();
		}

		public NovisitOfCustomerReasonForm(MODEL.DATA.NovisitOfCustomerReasonDATA MyNovisitOfCustomerReason)
		{
			InitializeComponent();
			MyNovisitOfCustomerReasonDATA = MyNovisitOfCustomerReason;

			Text = "اصلاح علت عدم ویزیت";
			textEdit_Reason.Text = MyNovisitOfCustomerReasonDATA.Reason;
			textEdit_Reason.Select();
		}

		private void NovisitOfCustomerReasonForm_Load(object sender, EventArgs e)
		{
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
				TopMost = true;
		}

		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
			// Clears any leftover error so a failed confirm never blocks cancelling.
			_Error = false;
		}

		private void NovisitOfCustomerReasonForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = _Error;
			// Reset so only the close right after a failed confirm is blocked.
			_Error = false;
		}

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			_Error = false;
			// Whitespace-only input counts as blank: "   " trims to "" and is rejected.
			if (textEdit_Reason.Text.Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_Reason, "لطفا علت عدم ویزیت را وارد نمایید");
				_Error = true;
				return;
			}

			MyNovisitOfCustomerReasonDATA.Reason = textEdit_Reason.Text.Trim();
		}
	}
}
