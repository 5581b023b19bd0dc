/*
 * Event handlers for PersoneliForm. Two delete buttons each ask for a Yes/No confirmation, then
 * blank a code and name box and set the matching id on customerData to null. Two combo boxes
 * change the caption of their value field to match the selected calculation type. Dispose releases
 * the designer's components container before the base form cleans up.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Welvevik.WinUI.Forms.Salary
{
    public partial class PersoneliForm : MySimpleBasedSizableForm
    {
        private void simpleButton_DeleteSalarySayer2Sarfasl_Click(object sender, EventArgs e)
        {
            // Button1 (Yes) is the default button, so pressing Enter confirms. Any answer other
            // than Yes leaves the boxes and customerData unchanged.
            if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                textEdit_SalarySayer2SarfaslCode.EditValue = "";
                textEdit_SalarySayer2SarfaslName.EditValue = "";
                // Nulling the id clears the reference held in customerData. Blanking the two text
                // boxes only changes what is shown.
                customerData.SalarySayer2SarfaslId = null;
            }
        }

        private void simpleButton_DeleteSalarySayer3Sarfasl_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, @"آیا از حذف مطمئن هستید ؟", @" ",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.Yes)
            {
                textEdit_SalarySayer3SarfaslCode.EditValue = "";
                textEdit_SalarySayer3SarfaslName.EditValue = "";
                customerData.SalarySayer3SarfaslId = null;
            }
        }

        private void comboBoxEdit_HagheAyabozahabType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indexes 0 to 2 set a caption. Any other index, such as -1 when nothing is
            // selected, keeps the previous caption.
            switch (comboBoxEdit_HagheAyabozahabType.SelectedIndex)
            {
                case 0:
                    labelControl_HagheAyabozahabValue.Text = @"مبلغ ثابت ایاب و ذهاب :";
                    break;
                case 1:
                    labelControl_HagheAyabozahabValue.Text = @"هزینه رفت و آمد روزانه :";
                    break;
                case 2:
                    labelControl_HagheAyabozahabValue.Text = @"هزینه رفت و آمد روزانه برای هر شیفت :";
                    break;
            }
        }

        private void comboBoxEdit_HagheJazbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only indexes 0 and 1 change the caption. Any other index leaves the label text as it
            // was.
            switch (comboBoxEdit_HagheJazbType.SelectedIndex)
            {
                case 0:
                    labelControl_HagheJazbValue.Text = @"مبلغ ثابت حق جذب :";
                    break;
                case 1:
                    labelControl_HagheJazbValue.Text = @"مبلغ روزانه حق جذب :";
                    break;
            }
        }

        private void labelControl_HagheSakhtikarType_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added none. base.Dispose still runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
