/*
 * Collects one product's settings for a single memory slot of the scale at index _HostId in
 * HomePageForm._solriVel.solriVels and sends them to that scale through
 * RenderScaleInstructions.SetMemoryGood. A click on the set button first runs FormValidation. If
 * that passes, the handler builds a GetMemoryGoodDataViewModel from the controls, sends it, and
 * passes the scale's reply to any SetMemory subscriber. It then clears and/or closes the form,
 * depending on the two check boxes. Validation and sending share _baseResponseViewModel, so the
 * click handler learns whether validation passed only by reading its Success flag afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolriVel;
using Welvevik.Utils.SolriVelCommonTools;
using Welvevik.MODEL.SolriVelViewModels;
namespace Welvevik.WinUI.Forms.SolriVelForms
{
    public partial class Win_MemoryGood : MySimpleBasedFixedNoButtonForm
    {
        /// <summary>
        /// FormValidation and ValidInputNumber set Success on this shared object and the click
        /// handler reads it. After a successful send it is replaced by the object returned from the
        /// scale call.
        /// </summary>
        BaseResponseViewModel _baseResponseViewModel { get; set; }
        /// <summary>
        /// باز گرداندن تنظیمات کالا به فرم تنظیمات ترازو
        /// </summary>
        public EventHandler<BaseResponseViewModel> SetMemory { get; set; }
        /// <summary>
        /// Index into solriVels, used both for the capacity lookup and for the send.
        /// </summary>
        public int _HostId { get; set; }
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="HostId">شماره ترازو</param>
        public Win_MemoryGood(int HostId)
        {
            InitializeComponent();
            Text = "تنظیمات کالای ترازو";
            _HostId = HostId;
            _baseResponseViewModel = new BaseResponseViewModel();
            // Capacity is only displayed here; FormValidation reads it again from the same scale
            // entry rather than from this box.
            textEdit_MemoryCapacityScale.EditValue = HomePageForm._solriVel.solriVels[_HostId].MemoryCapacity.ToString();
            // SelectedIndex is later converted to GoodStateValue, so the order of the combo items
            // decides the byte sent: the first item is 0 and the second is 1.
            comboBoxEdit_GoodState.SelectedIndex = 0;
        }

        /// <summary>
        /// کنترلر لود فرم
        /// </summary>
        private void Win_MemoryGood_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// کنترلر :
        /// فقط حروف عدد وارد شوند
        /// </summary>
        private void textEdit_MemoryNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the keystroke. Control characters such as Backspace
            // are let through so editing still works.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// کنترلر :
        /// فقط حروف عدد وارد شوند
        /// </summary>
        private void textEdit_GoodPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the memory number box.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        /// <summary>
        /// کنترلر
        /// فقط حروف عدد وارد شوند
        /// </summary>
        private void textEdit_GoodBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter; the 13-character barcode limit is enforced in
            // FormValidation, not here.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }







        /// <summary>
        /// کنترلر
        /// ثبت تنظیمات کالا در حافظه ترازو
        /// </summary>
        private void simpleButton_SetScaleData_Click(object sender, EventArgs e)
        {
            try
            {
                // FormValidation returns nothing; its outcome is read from
                // _baseResponseViewModel.Success on the next line.
                FormValidation();
                if (_baseResponseViewModel.Success == true)
                {
                    // When the delete box is checked, IsMemoryActive is false and the price is
                    // forced to 0 without parsing the price box. The name and barcode are still
                    // sent as typed. The reply is passed to SetMemory whatever its Success value.
                    _baseResponseViewModel = RenderScaleInstructions.SetMemoryGood(_HostId, new GetMemoryGoodDataViewModel
                    {
                        IsMemoryActive = (checkEdit_DeleteMemory.Checked == true) ? false : true,
                        MemoryNumber = ushort.Parse(Convert.ToString( textEdit_MemoryNumber.EditValue)),
                        GoodName = Convert.ToString( textEdit_GoodName.EditValue),
                        GoodUnitPrice = (checkEdit_DeleteMemory.Checked == true) ? 0 : int.Parse(Convert.ToString(textEdit_GoodPrice.EditValue)),
                        GoodStateValue = byte.Parse(comboBoxEdit_GoodState.SelectedIndex.ToString()),
                        GoodBarcode = Convert.ToString( textEdit_GoodBarcode.EditValue)
                    });
                    //تنظیمات کالا به فرم اصلی باز گردانده شوند 
                    SetMemory?.Invoke(sender, _baseResponseViewModel);
                    //بررسی پاک شدن فرم
                    if (checkEdit_ClearForm.Checked)
                    {
                        // FormClear leaves the price box and the check boxes untouched, so the
                        // last price stays for the next entry.
                        FormClear();
                    }
                    //بررسی بسته شدن فرم
                    if (checkEdit_ConfirmCloseForm.Checked)
                    {
                        // Runs after the optional clear, so both options can apply in one click.
                        this.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                // Parse failures and errors from the scale call end up here, and the form stays
                // open.
                XtraMessageBox.Show("خطا در اجرای عملیات برنامه" + exp.Message);
            }
        }


        /// <summary>
        /// بررسی مقادیر ورودی فرم
        /// </summary>
        private void FormValidation()
        {
            // Each later check that fails sets Success to false, shows its own message and
            // returns. The first failing check is the only one reported.
            _baseResponseViewModel.Success = true;
            SolriVel.SolriVel _solriVel = HomePageForm._solriVel.solriVels[_HostId];
            // The maximum length is the number of digits in the capacity. For example, capacity
            // 1000 allows 4 digits, so "12345" fails here, while "1500" passes here but fails the
            // next check.
            _baseResponseViewModel = ValidInputNumber(Convert.ToString(textEdit_MemoryNumber.EditValue), "شماره حافظه در ترازوی انتخاب شده با توجه به ظرفیت حافظه", _solriVel.MemoryCapacity.ToString().Length);
            if (_baseResponseViewModel.Success == false) return;
            // Combined with ValidInputNumber rejecting zero and negatives, accepted memory numbers
            // run from 1 up to the capacity inclusive.
            if (int.Parse(Convert.ToString(textEdit_MemoryNumber.EditValue)) > _solriVel.MemoryCapacity)
            {
                this._baseResponseViewModel.Success = false;
                XtraMessageBox.Show("شماره حافظه وارد شده نباید از مقدار ظرفیت حافظه ترازو (" + _solriVel.MemoryCapacity + ") بیشتر باشد");
                return;
            }
            // When the memory is being deleted, only the memory number is validated.
            if (checkEdit_DeleteMemory.Checked == false)
            {
                if(Convert.ToString(textEdit_GoodName.EditValue).IsNullOrEmpty() == true)
                {
                    _baseResponseViewModel.Success = false;

                    XtraMessageBox.Show("نام کالا را وارد نمایید");
                    return;

                }
                else
                {
                    //نام کالا در ترازوهای معمولی نمی تواند حروف انگلیسی یا کاراکتر داشته باشد
                    if (_solriVel.isNewProtocol == false)
                    {
                        // On scales without the new protocol, a name containing English letters or
                        // special characters is rejected; new-protocol scales skip this check.
                        if (Convert.ToString(textEdit_GoodName.EditValue).IsMatchEnglishCharString() == true || Convert.ToString(textEdit_GoodName.EditValue).IsMatchSpecialCharString() == true)
                        {
                            _baseResponseViewModel.Success=false;

                            XtraMessageBox.Show("نام کالا در ترازوهای معمولی نمی تواند شامل  حروف انگلیسی و کاراکتر ها باشد");
                            return;

                        }
                    }

                }

                // New-protocol scales allow up to 7 price digits (up to 9999999), older ones 5 (up
                // to 99999), so "123456" fails on an older scale.
                int priceMaxLength = _solriVel.isNewProtocol ? 7 : 5;
                _baseResponseViewModel = ValidInputNumber(Convert.ToString(textEdit_GoodPrice.EditValue), "قیمت ترازوی انتخاب شده", priceMaxLength);
                if (_baseResponseViewModel.Success == false) return;
                // The barcode is optional: an empty value passes, and anything longer than 13
                // characters fails.
                if (Convert.ToString(textEdit_GoodBarcode.EditValue).IsNullOrEmpty() == false)
                {
                    if(Convert.ToString(textEdit_GoodBarcode.EditValue).Length > 13)
                    {
                        _baseResponseViewModel.Success=false; 

                        XtraMessageBox.Show("حداکثر ارقام بارکد 13 رقم می باشد");
                        return;

                    }
                }

            }
        }


        /// <summary>
        /// پاک کردن فرم
        /// </summary>
        private void FormClear()
        {
            textEdit_MemoryNumber.EditValue = "";
            textEdit_GoodName.EditValue = "";
            textEdit_GoodBarcode.EditValue = "";
            comboBoxEdit_GoodState.SelectedIndex = 0;

        }



        /// <summary>
        /// اعتبار سنجی بصورت عمومی
        /// </summary>
        /// <param name="Txt_InputValue">مقدار ورودی</param>
        /// <param name="Txt_Input">عنوان ورودی در پیام ها</param>
        /// <param name="MaxLenghtText">حداکثر تعداد ارقام</param>
        /// <param name="MinLenghtText">حداقل تعداد ارقام</param>
        private BaseResponseViewModel ValidInputNumber(string Txt_InputValue, string Txt_Input, int MaxLenghtText = 0, int MinLenghtText = 0)
        {
            // Checks run in this order: empty, not above zero, longer than the maximum, shorter
            // than the minimum. A bound of 0 turns that length check off. The same shared object
            // is returned every time.
            this._baseResponseViewModel.Success = true;

            try
            {
                if (Txt_InputValue.IsNullOrEmpty() == true)
                {
                    this._baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " را وارد نمایید");
                    return this._baseResponseViewModel;
                }
                else if (int.Parse(Txt_InputValue) <= 0)
                {
                    this._baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " باید از صفر بزرگتر باشد");
                    return this._baseResponseViewModel;
                }
                else if (MaxLenghtText > 0 && Txt_InputValue.Length > MaxLenghtText)
                {
                    this._baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " باید حداکثر " + MaxLenghtText + " رقمی باشد");
                    return this._baseResponseViewModel;
                }
                else if (MinLenghtText > 0 && Txt_InputValue.Length < MinLenghtText)
                {
                    this._baseResponseViewModel.Success = false;
                    XtraMessageBox.Show(Txt_Input + " باید حدقل " + MinLenghtText + " رقمی باشد");
                    return this._baseResponseViewModel;
                }
            }
            catch (Exception exp)
            {
                this._baseResponseViewModel.Success = false;
                XtraMessageBox.Show(exp.Message);
                return this._baseResponseViewModel;
            }
            return this._baseResponseViewModel;
        }

        /// <summary>
        /// کنترلر
        /// انتخاب گزینه پاک کردن فرم
        /// </summary>
        private void checkEdit_ClearForm_CheckedChanged(object sender, EventArgs e)
        {
            // The clear-form option leaves every field editable.
            textEdit_GoodName.Enabled = true;
            // The checked state is never read, so checking and unchecking have the same effect.
            textEdit_GoodPrice.Enabled = true;
            textEdit_GoodBarcode.Enabled = true;
            comboBoxEdit_GoodState.Enabled = true;
        }
    }
}
