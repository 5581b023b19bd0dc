using System;

namespace Welvevik.WinUI.Forms
{
    /// <summary>
    /// Asks for one Shamsi month of the fiscal year: FasliKhariForooshForm builds that month's date
    /// range from it (the no-economic-code customers report and the Emtenae list).
    /// </summary>
    public partial class EmtenaeMonthSelectForm : MySimpleBaseFixedForm
    {
        /// <summary> The chosen month, 1 (فروردین) to 12 (اسفند); 0 until OK. </summary>
        public int _SelectMonthIndex = 0;

        public EmtenaeMonthSelectForm()
        {
            this.InitializeComponent();
            this.Text = "انتخاب ماه";
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            _SelectMonthIndex = radioGroup_Month.SelectedIndex + 1;
        }
    }
}
