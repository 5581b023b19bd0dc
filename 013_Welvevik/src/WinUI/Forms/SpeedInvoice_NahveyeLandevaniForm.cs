using System;

namespace Welvevik.WinUI.Forms
{
    public partial class SpeedInvoice_NahveyeLandevaniForm : MySimpleBaseFixedForm
    {
        public decimal _Landevani;
        private MODEL.DA.CommonDA m_CommonDA;
        private MODEL.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        bool _Error = false;
        public SpeedInvoice_NahveyeLandevaniForm(decimal _TotalInvoice)
        {
            InitializeComponent();
            m_CommonDA = new MODEL.DA.CommonDA();
            m_InvoicePrintSettingDA = new MODEL.DA.InvoicePrintSettingDA();
            Text = "باقیمانده";
            textEdit_TotalInvoice.EditValue = _TotalInvoice;
            textEdit_Mandeh.EditValue = -_TotalInvoice;
            // The words show the absolute value, so a shortfall and change of the same size read
            // alike. Until something is entered, nothing is received: the balance is minus the
            // total, a shortfall, and the words show the full total.
            labelControl_TotalTextFarsi.Text = m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(textEdit_Mandeh.EditValue)).ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
            textEdit_Landevani.Select();
        }

        private void SpeedInvoice_NahveyeLandevaniForm_Load(object sender, EventArgs e)
        {
            //اگر دسترسی ا باز شدن روی همه 
            //  پنجره ها یا بسته شدن با ادامه باز بودن فاکتور است
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
            {
                TopMost = true;
            }
        }

        private void textEdit_Landevani_EditValueChanged(object sender, EventArgs e)
        {
            // Received minus total: a negative value is a shortfall, a positive one is change due.
            // For example, a total of 120,000 and 150,000 received gives 30,000.
            textEdit_Mandeh.EditValue = Convert.ToDecimal(textEdit_Landevani.EditValue) - Convert.ToDecimal(textEdit_TotalInvoice.EditValue);
            labelControl_TotalTextFarsi.Text = m_CommonDA.GetFigures(Math.Abs(Convert.ToDecimal(textEdit_Mandeh.EditValue)).ToString()) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali");
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;
            // A zero balance, meaning the exact amount was received, is accepted.
            if (Convert.ToDecimal(textEdit_Mandeh.EditValue) < 0)
            {
                dxErrorProvider1.SetError(textEdit_Mandeh, "مبلغ دریافتی را کمتر از مبلغ فاکتور دریافت نموده اید");
                _Error = true;
            }
            else
            {
                _Error = false;
                // _Landevani is assigned only when confirmation succeeds.
                _Landevani = Convert.ToDecimal(textEdit_Landevani.EditValue);
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void SpeedInvoice_NahveyeLandevaniForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled only while _Error is true. The confirm handler sets it on a
            // shortfall, so the form stays open; the cancel handler clears it first, so cancelling
            // always closes.
            e.Cancel = _Error;
            _Error = false;
        }

        private void textEdit_Landevani_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //مقدار دهی ورودی فقط عدد
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                e.Handled = true;
        }
    }
}
