/*
 * Handles input for the two limit-percent editors on the user form. Key presses are limited to
 * digits, dots and backspace. The per-row editor is capped at 100 while validating. Both editors
 * pass their text through m_CommonDA.FixedMyNumber_Dot once validated. Dispose releases the
 * designer's components.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms
{
    public partial class UserForm : MySimpleBasedSizableForm
    {
        private void textEdit_LimitPercentTakhfifKolliValue_Validated(object sender, EventArgs e)
        {
            textEdit_LimitPercentTakhfifKolliValue.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_LimitPercentTakhfifKolliValue.EditValue.ToString());
        }

        private void textEdit_LimitPercentTakhfifKolliValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is backspace. Char.IsNumber also accepts non-ASCII numeric characters, so
            // those get through.
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_LimitPercentTakhfifSatriValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // For example, 150 becomes 100. A null value converts to 0. Text such as "1.2"
                // followed by ".3" makes Convert throw, so validation is cancelled and focus stays
                // in the editor.
                if (Convert.ToDecimal(textEdit_LimitPercentTakhfifSatriValue.EditValue) > 100)
                {
                    textEdit_LimitPercentTakhfifSatriValue.EditValue = 100;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void textEdit_LimitPercentTakhfifSatriValue_Validated(object sender, EventArgs e)
        {
            // Validated fires only when Validating was not cancelled, so this value is already at
            // most 100.
            textEdit_LimitPercentTakhfifSatriValue.EditValue = m_CommonDA.FixedMyNumber_Dot(textEdit_LimitPercentTakhfifSatriValue.EditValue.ToString());
        }

        private void textEdit_LimitPercentTakhfifSatriValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void spinEdit_DayAfterNowSabteSanad_EditValueChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null if the designer created none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
