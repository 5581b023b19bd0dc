/*
 * Lets the user choose which settings a normal scale may reach, then sends all six choices for the
 * host scale id given at construction in one SetAccessForMdsScale call. A successful response goes
 * to SetAccess subscribers and may close the dialog. A failed one is shown in a message box and
 * the dialog stays open. The close checkbox is only read here and is never sent.
 */
using DevExpress.XtraEditors;
using System;
using Welvevik.MODEL.SolriVelViewModels;
namespace Welvevik.WinUI.Forms.SolriVelForms
{
    public partial class Win_Access_Mds : MySimpleBasedFixedNoButtonForm
    {
        BaseResponseViewModel _baseResponseViewModel { get; set; }

        public EventHandler<BaseResponseViewModel> SetAccess { get; set; }
        int _HostScaleId { get; set; }
        public Win_Access_Mds(int HostScaleId)
        {
            InitializeComponent();
            this.Text = "سطح دسترسی ترازوهای معمولی";
            _HostScaleId = HostScaleId;
            _baseResponseViewModel = new BaseResponseViewModel();
        }

        private void Win_Access_Mds_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_SaveAccess_Click(object sender, EventArgs e)
        {
            try
            {
                // The six booleans are passed by position, so their order must match the
                // parameters of SetAccessForMdsScale. Swapping two would set the wrong access
                // flags without any compile error.
                _baseResponseViewModel = Welvevik.Utils.SolriVelCommonTools.RenderScaleInstructions.SetAccessForMdsScale(_HostScaleId, checkEdit_MainSetting.Checked, checkEdit_KeyboardDigitSetting.Checked, checkEdit_GoodMemorySetting.Checked, checkEdit_ShopNameSetting.Checked, checkEdit_DateClockSetting.Checked, checkEdit_DivisionSetting.Checked);
                if (_baseResponseViewModel.Success)
                {
                    SetAccess?.Invoke(sender, _baseResponseViewModel);
                    if (checkEdit_ConfirmCloseForm.Checked) this.Close();
                }
                else
                {
                    XtraMessageBox.Show(_baseResponseViewModel.Message);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("خطا در اجرای عملیات برنامه" + ex.Message);
            }
        }
    }
}
