using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class MobileNumberForm : MySimpleBaseFixedForm
	{
		private bool _Error;
		public MODEL.DATA.MobileNumberDATA myMobileNumber;

		public MobileNumberForm()
		{
			InitializeComponent();
			myMobileNumber = new MODEL.DATA.MobileNumberDATA();

			Text = "تعریف شماره موبایل";
			textEdit_MobileNumber.Select();
		}

		public MobileNumberForm(MODEL.DATA.MobileNumberDATA MobileNumber)
		{
			InitializeComponent();
			myMobileNumber = MobileNumber;

			Text = "اصلاح شماره موبایل";
			textEdit_MobileNumber.Text = myMobileNumber.MobileNumber;
			textEdit_Description.Text = myMobileNumber.Description;
			textEdit_MobileNumber.Select();
		}

		private void MobileNumberForm_Load(object sender, EventArgs e)
		{
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
				TopMost = true;
		}

		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
			_Error = false;
		}

		private void MobileNumberForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = _Error;
			_Error = false;
		}

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			_Error = false;
			if (textEdit_MobileNumber.Text.Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_MobileNumber, "لطفا شماره موبایل را وارد نمایید");
				_Error = true;
				return;
			}

			myMobileNumber.MobileNumber = textEdit_MobileNumber.Text.Trim();
			myMobileNumber.Description = textEdit_Description.Text.Trim();
		}
	}
}
