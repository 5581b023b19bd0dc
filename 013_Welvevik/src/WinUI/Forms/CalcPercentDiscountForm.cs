/*
 * Works out a percent discount from a first sale price and a discounted sale price, and hands the
 * results back through public fields. The constructor fills the three editors from the caller's
 * values. Each edit of the discounted price recomputes DiscountPercent and the percent box, or
 * zeroes both and shows an error. The confirm click sets DiscountValue and ForceDiscountByValue
 * and raises _Error on bad input. FormClosing reads _Error to cancel the close and then clears it,
 * so a failed confirm keeps the dialog open for one close attempt.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvevik.MODEL.DA;

namespace Welvevik.WinUI.Forms
{
    public partial class CalcPercentDiscountForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// DiscountPercent follows the discounted-price editor on every text change; the other two
        /// result fields are set only by the confirm click.
        /// </summary>
        public decimal DiscountPercent;
        public bool ForceDiscountByValue;
        public decimal DiscountValue;

        /// <summary>
        /// Set by the confirm click when its checks fail; FormClosing cancels the close while it is
        /// true and then resets it.
        /// </summary>
        private bool _Error;
        private CommonDA m_CommonDA;
        public CalcPercentDiscountForm(decimal _OldPrice, decimal _OldPercentDiscount , bool _ForceDiscountByValue , decimal _DiscountValue)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            Text = "محاسبه درصد تخفیف";

            // Starts at the old percent; changes to the discounted price recompute it.
            DiscountPercent = _OldPercentDiscount;
            textEdit_PercentDiscount.EditValue = _OldPercentDiscount;
            textEdit_SalePriceFirst.EditValue = _OldPrice;
            checkEdit_ForceDiscountByValue.Checked = _ForceDiscountByValue;

            // Only a positive stored discount fills the discounted-price editor; for example,
            // price 1000 with discount 150 shows 850.
            if (_DiscountValue > 0)
            {
                textEdit_SalePriceWithDiscount.EditValue = _OldPrice - _DiscountValue;
            }

            textEdit_SalePriceWithDiscount.Select();
        }

        private void CalcPercentDiscountForm_Load(object sender, EventArgs e)
        {
            // IndexOf returns 0 for a match at the very start of the string, so TopMost is set
            // only when "TopMost" appears later in the string.
            if (SplashForm._Kit.IndexOf("TopMost", StringComparison.Ordinal) > 0)
                TopMost = true;
        }

        private void textEdit_DarsadOfKharid_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
              
        }

        private void textEdit_SalePriceFirst_TextChanged(object sender, EventArgs e)
        {
            if (textEdit_SalePriceFirst.Text.Trim() == "")
                textEdit_SalePriceFirst.Text = "0";
        }

        private void textEdit_SalePriceWithDiscount_TextChanged(object sender, EventArgs e)
        {
            // An emptied field is reset to "0" so the parses below see a number.
            if (textEdit_SalePriceWithDiscount.Text.Trim() == "")
                textEdit_SalePriceWithDiscount.Text = "0";

            decimal _Price, _PriceDiscount;
            decimal.TryParse(Convert.ToString(textEdit_SalePriceFirst.EditValue), out _Price);
            decimal.TryParse(Convert.ToString(textEdit_SalePriceWithDiscount.EditValue), out _PriceDiscount);
            // A discounted price equal to the first price passes and gives 0 percent. Example:
            // 1000 and 850 give (150 / 1000) * 100 = 15.
            if (_Price > 0 && _PriceDiscount > 0 && _PriceDiscount <= _Price)
            {
                DiscountPercent = ((_Price - _PriceDiscount) / _Price) * 100;
                textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(DiscountPercent.ToString());

                dxErrorProvider1.SetError(textEdit_SalePriceWithDiscount, "");
            }
            else
            {
                DiscountPercent = 0;
                textEdit_PercentDiscount.Text = "0";

                dxErrorProvider1.SetError(textEdit_SalePriceWithDiscount, "قیمت فروش با تخفیف باید بزرگتر از صفر و کمتر از قیمت فروش اول باشد");
            }
        }

        private void textEdit_PercentDiscount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (textEdit_PercentDiscount.Text.Trim() != "")
                {
                    // The parsed value is thrown away; the conversion only checks that the text,
                    // with '/' read as the decimal point, is a number. If it fails, validation is
                    // cancelled and focus stays in the box.
                    var _D = Convert.ToDecimal(textEdit_PercentDiscount.Text.Replace('/', '.'));
                }
                else
                {
                    textEdit_PercentDiscount.Text = "0";
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_PercentDiscount_Validated(object sender, EventArgs e)
        {
            textEdit_PercentDiscount.Text = m_CommonDA.FixedMyNumber(textEdit_PercentDiscount.Text);
        }

        private void textEdit_PercentDiscount_TextChanged(object sender, EventArgs e)
        {
            if (textEdit_SalePriceFirst.Text.Trim() == "")
                textEdit_SalePriceFirst.Text = "0";
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _Error = false;

            ForceDiscountByValue = checkEdit_ForceDiscountByValue.Checked;

            // When the box is unchecked, DiscountValue is zeroed. When it is checked, a zero
            // percent raises the error flag but the amount is still computed.
            if (ForceDiscountByValue)
            {
                if (DiscountPercent <= 0)
                {
                    _Error = true;
                    dxErrorProvider1.SetError(textEdit_SalePriceWithDiscount, "قیمت فروش با تخفیف باید بزرگتر از صفر و کمتر از قیمت فروش اول باشد");
                }

                // For example, 1000 − 850 = 150. A negative result means the discounted price is
                // above the first price, so the method stops with the error flag set.
                DiscountValue = Convert.ToDecimal(textEdit_SalePriceFirst.EditValue) - Convert.ToDecimal(textEdit_SalePriceWithDiscount.EditValue);
                if (DiscountValue < 0)
                {
                    _Error = true;
                    return;
                }
            }
            else
            {
                DiscountValue = 0;
            }
        }

        private void CalcPercentDiscountForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag blocks only this one close and is cleared at once, so a later close goes
            // through.
            e.Cancel = _Error;
            _Error = false;
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            _Error = false;
        }

        private void textEdit_PercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only '.' (46), characters that char.IsNumber accepts, and backspace (8) get through;
            // every other key is swallowed.
            if (!(e.KeyChar == 46 || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
                e.Handled = true;
        }

        private void textEdit_SalePriceFirst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == 46 || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
                e.Handled = true;
        }

        private void textEdit_SalePriceWithDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == 46 || char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
                e.Handled = true;
        }
    }
}
