/*
 * Sets access for a plus scale by sending four separate instructions for the host scale id: main
 * settings, keyboard digits, goods memory, and reports together with operations. A failing step
 * does not stop the later ones. Their results are merged and passed to SetAccess subscribers
 * whether or not they succeeded, and no message box is shown for a failed step. If a call throws,
 * earlier steps have already been sent and SetAccess is not raised.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.SolriVelViewModels;
using Welvevik.Utils.SolriVelCommonTools;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms.SolriVelForms
{
    public partial class Win_Access_Plus : MySimpleBasedFixedNoButtonForm
    {
        BaseResponseViewModel _baseResponseViewModel { get; set; }
        public EventHandler<BaseResponseViewModel> SetAccess { get; set; }
        int _HostScaleId { get; set; }
        public Win_Access_Plus(int HostScaleId)
        {
            InitializeComponent();
            this.Text = "سطح دسترسی ترازوهای پلاس";
            _HostScaleId = HostScaleId;
            _baseResponseViewModel = new BaseResponseViewModel();
        }

        private void Win_Access_Plus_Load(object sender, EventArgs e)
        {

        }

        private void simpleButton_SaveAccess_Click(object sender, EventArgs e)
        {
            try
            {
                string _message = string.Empty;
                // Starts true so the &= chain acts as an AND: step results true, true, false, true
                // leave it false.
                bool _success = true;
                // The four sends run one after another and each overwrites the response, so the
                // messages are kept and the individual Success flags are combined.
                _baseResponseViewModel = RenderScaleInstructions.SetAccessSettingForPlusScale(_HostScaleId, checkEdit_MainSetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";
                _success &= _baseResponseViewModel.Success;

                _baseResponseViewModel = RenderScaleInstructions.SetAccessKeyboardForPlusScale(_HostScaleId, checkEdit_KeyboardDigitSetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";
                _success &= _baseResponseViewModel.Success;

                _baseResponseViewModel = RenderScaleInstructions.SetAccessGoodForPlusScale(_HostScaleId, checkEdit_GoodMemorySetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";
                _success &= _baseResponseViewModel.Success;

                // Reports and operations share one instruction, so both checkbox states go out
                // together in a single call.
                _baseResponseViewModel = RenderScaleInstructions.SetAccessReportVOperationForPlusScale(_HostScaleId, checkEdit_ReportSetting.Checked, checkEdit_OperationSetting.Checked);
                // The last message gets one line break instead of two, so the joined text does not
                // end with a blank line.
                _message += _baseResponseViewModel.Message + "\n";
                _success &= _baseResponseViewModel.Success;

                // Subscribers receive Success = true only when every step succeeded, with every
                // step's message joined by blank lines.
                SetAccess?.Invoke(sender, new BaseResponseViewModel() { Success = _success, Message = _message });
                // The dialog closes when the box is ticked and every step succeeded.
                if (_success && checkEdit_ConfirmCloseForm.Checked) this.Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("خطا در اجرای عملیات برنامه" + ex.Message);
            }
        }
    }
}
