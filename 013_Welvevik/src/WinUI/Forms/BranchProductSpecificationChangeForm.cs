/*
 * Shows three numeric editors for a branch product's new minimum, maximum and reorder point, and
 * copies their values into the public myData object when the confirm button is clicked. KeyPress
 * handlers filter typed characters before the editors' numeric masks see them.
 */
using System;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class BranchProductSpecificationChangeForm : MySimpleBaseFixedForm
    {
        /// <summary>
        /// Created in the constructor and filled only by the confirm click; before that it holds
        /// the data type's defaults.
        /// </summary>
        public Welvevik.MODEL.DATA.BranchProductSpecificationDATA myData;
        public BranchProductSpecificationChangeForm()
        {
            InitializeComponent();
            this.Text = "تغییر مقادیر کنترلی کالا";
            this.myData = new Welvevik.MODEL.DATA.BranchProductSpecificationDATA();
            // Focus starts on the minimum field; Enter then moves to maximum and reorder point,
            // following tab indexes 0, 1, 2.
            this.textEdit_NewMinValue.Select();
        }

        #region KeyPress

        private void textEdit_NewMinValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, '.' and backspace (char 8) pass; any other key is marked handled so the
            // editor drops it.
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_NewMaxValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        private void textEdit_NewReorderPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && !char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        #endregion

        #region Click

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Fields are set in order, so if a later conversion throws, the earlier ones are
            // already assigned.
            this.myData.MinValue = Convert.ToDecimal(this.textEdit_NewMinValue.EditValue);
            this.myData.MaxValue = Convert.ToDecimal(this.textEdit_NewMaxValue.EditValue);
            this.myData.ReorderPoint = Convert.ToDecimal(this.textEdit_NewReorderPoint.EditValue);
        }

        #endregion
    }
}
