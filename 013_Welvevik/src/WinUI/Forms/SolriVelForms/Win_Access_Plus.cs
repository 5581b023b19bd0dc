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
                // The four sends run one after another and each overwrites the response, so only
                // the messages are kept and the individual Success flags are never checked.
                _baseResponseViewModel = RenderScaleInstructions.SetAccessSettingForPlusScale(_HostScaleId, checkEdit_MainSetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";

                _baseResponseViewModel = RenderScaleInstructions.SetAccessKeyboardForPlusScale(_HostScaleId, checkEdit_KeyboardDigitSetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";

                _baseResponseViewModel = RenderScaleInstructions.SetAccessGoodForPlusScale(_HostScaleId, checkEdit_GoodMemorySetting.Checked);
                _message += _baseResponseViewModel.Message + "\n\n";

                // Report and operation access share a single call.
                _baseResponseViewModel = RenderScaleInstructions.SetAccessReportVOperationForPlusScale(_HostScaleId, checkEdit_ReportSetting.Checked, checkEdit_OperationSetting.Checked);
                _message += _baseResponseViewModel.Message + "\n";

                // Subscribers always receive Success = true with every step's message joined by
                // blank lines, even when a step reported failure.
                SetAccess?.Invoke(sender, new BaseResponseViewModel() { Success = true, Message = _message });
                // The dialog closes whenever the box is ticked, regardless of step results.
                if (checkEdit_ConfirmCloseForm.Checked) this.Close();
            }
            catch (Exception ex)
            {
                // An exception aborts the remaining steps, and SetAccess is not raised for steps
                // that already completed.
                XtraMessageBox.Show("خطا در اجرای عملیات برنامه" + ex.Message);
            }
        }
    }
}
