using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
	public partial class NoSefareshOfCustomerReasonForm : MySimpleBaseFixedForm
	{
		private bool _Error;
		public MODEL.DATA.NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReasonDATA;

		public NoSefareshOfCustomerReasonForm()
		{
			InitializeComponent();
			MyNoSefareshOfCustomerReasonDATA = new MODEL.DATA.NoSefareshOfCustomerReasonDATA();

			Text = "تعریف علت عدم سفارش";
			textEdit_Reason.Select();
		}

		public NoSefareshOfCustomerReasonForm(MODEL.DATA.NoSefareshOfCustomerReasonDATA MyNoSefareshOfCustomerReason)
		{
			InitializeComponent();
			MyNoSefareshOfCustomerReasonDATA = MyNoSefareshOfCustomerReason;

			Text = "اصلاح علت عدم سفارش";
			textEdit_Reason.Text = MyNoSefareshOfCustomerReasonDATA.Reason;
			textEdit_Reason.Select();
		}

		private void NoSefareshOfCustomerReasonForm_Load(object sender, EventArgs e)
		{
			if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
				TopMost = true;
		}

		private void simpleButton_Enseraf_Click(object sender, EventArgs e)
		{
			_Error = false;
		}

		private void NoSefareshOfCustomerReasonForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = _Error;
			_Error = false;
		}

		private void simpleButton_Taeed_Click(object sender, EventArgs e)
		{
			_Error = false;
			if (textEdit_Reason.Text.Trim() == "")
			{
				dxErrorProvider1.SetError(textEdit_Reason, "لطفا علت عدم سفارش را وارد نمایید");
				_Error = true;
				return;
			}

			MyNoSefareshOfCustomerReasonDATA.Reason = textEdit_Reason.Text.Trim();
		}
	}
}
