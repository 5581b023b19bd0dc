/*
 * Dialog that checks a discount code against one invoice and then collects the customer who uses
 * it. Typing a code runs VerifiingDiscountCode, which loads the code and its group on a worker
 * thread (from the central branch's database when the kit is a SubServer), shows the group's terms
 * and applies the usage-count, expiry and minimum-purchase limits; passing all of them reveals the
 * mobile-number box. Verifying a mobile number either loads an existing customer for display or
 * clears the boxes for a new one, and only then enables confirm. Confirm validates the numbers and
 * builds my_DiscountCodeCusomer from the boxes, while _Error and FormClosing keep the dialog open
 * when that validation fails. Worker-thread code reaches controls only through BeginInvoke, and
 * the results sit in public fields that can be read after the dialog closes.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DapperDATA;
using Welvevik.MODEL.DapperDTO;
using Welvevik.MODEL.DATA;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Welvevik.WinUI.Forms
{
    public partial class DiscountCodeInInvoiceSForm : MySimpleBaseFixedForm
    {
        #region DECLARE
        /// <summary>
        /// Built from the boxes only when confirm passes its checks, so it stays null until then;
        /// each confirm replaces it with a fresh instance.
        /// </summary>
        public DiscountCodeCusomerDapperDATA my_DiscountCodeCusomer;

        /// <summary>
        /// Group-level record of the last code found, loaded by the item's DiscountCodeId; its
        /// TheDiscountGroup supplies every term shown in the spec group and every limit checked.
        /// </summary>
        public DiscountCodeDapperDATA my_DiscountCode;
        /// <summary>
        /// The individual code row matched by the typed text; its DiscountCodeItemId keys the usage
        /// list and the history dialog. It is assigned before the active check, so it can hold an
        /// inactive code.
        /// </summary>
        public DiscountCodeItemDapperDATA my_DiscountCodeItemData;

        /// <summary>
        /// Customer found by the last mobile-number check, or null for a new customer or before any
        /// lookup has finished; confirm uses it to demand the same number and to reuse the customer
        /// id.
        /// </summary>
        DiscountCodeCusomerDapperDATA my_DiscountCodeCusomerOld;
        SoftwareSettingDA m_SoftwareSettingDA;
        CommonDA m_CommonDA;
        BranchesDA m_BranchesDA;
        DiscountCodeDA m_DiscountCodeDA;
        DiscountCodeItemDA m_DiscountCodeItemDA;
        DiscountCodeCusomerDA m_DiscountCodeCusomerDA;
        DiscountCodeFinalDA m_DiscountCodeFinalDA;
        /// <summary>
        /// Set by confirm when a check fails; FormClosing reads it to cancel the close and then
        /// clears it.
        /// </summary>
        bool _Error;

        /// <summary>
        /// The invoice being discounted; its StartDate drives the expiry check and its
        /// SubTotalPrice the minimum-purchase check.
        /// </summary>
        SpeedInvoiceDATA my_SpeedInvoice;

        /// <summary>
        /// Connection used by the last code check, either the local one or the central branch's
        /// remote one; kept in a field so the history dialog reads the same database the code came
        /// from.
        /// </summary>
        string markazConnectionString;
        #endregion DECLARE

        #region CONSTRUCTOR
        /// <summary>
        /// Everything after the code box starts hidden or disabled, so the user must pass a code
        /// check, then a mobile check, before confirm can be pressed.
        /// </summary>
        public DiscountCodeInInvoiceSForm(SpeedInvoiceDATA _SpeedInvoice)
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();
            m_BranchesDA = new BranchesDA();
            m_DiscountCodeDA = new DiscountCodeDA();
            m_DiscountCodeItemDA = new DiscountCodeItemDA();
            m_DiscountCodeCusomerDA = new DiscountCodeCusomerDA();
            m_DiscountCodeFinalDA = new DiscountCodeFinalDA();

            this.Text = "درخواست اجرای کد تخفیف";

            my_SpeedInvoice = _SpeedInvoice;
            // Birthday defaults to now; while the check box is clear the date box is both disabled
            // and read-only, and the CheckedChanged handler keeps the two settings in step.
            this.dateEdit_BirthDay.EditValue = DateTime.Now;
            this.dateEdit_BirthDay.Enabled = this.checkEdit_HasBirthDay.Checked;
            this.dateEdit_BirthDay.ReadOnly = !this.checkEdit_HasBirthDay.Checked;

            // These groups are revealed step by step by the two verify methods; confirm stays
            // disabled until a mobile-number lookup has posted its result.
            this.groupControl_DiscountCodeSpec.Visible = false;
            this.groupControl_UsedMobileNumber.Visible = false;
            this.groupControl_Customer.Visible = false;
            this.simpleButton_Taeed.Enabled = false;
            this.simpleButton_DiscountCodeHistory.Visible = false;

            this.textEdit_DiscountCode.Select();
        }
        #endregion CONSTRUCTOR

        #region EVENTS
        private void DiscountCodeInInvoiceSForm_Load(object sender, EventArgs e)
        {

        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit_HasBirthDay_CheckedChanged(object sender, EventArgs e)
        {
            this.dateEdit_BirthDay.Enabled = checkEdit_HasBirthDay.Checked;
            this.dateEdit_BirthDay.ReadOnly = !checkEdit_HasBirthDay.Checked;
        }

        private void textEdit_UsedMobileNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach the box; setting Handled drops any other key.
            // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void textEdit_MoarrefMobileNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same key filter for the Moarref box; its length and prefix are checked only when
            // confirm is pressed.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }


        private void simpleButton_VerifyDiscountCode_Click(object sender, EventArgs e)
        {
            // Convert.ToString turns a null EditValue into an empty string, so a blank box reaches
            // the empty-code message rather than failing.
            VerifiingDiscountCode(Convert.ToString(this.textEdit_DiscountCode.EditValue).Trim());
        }

        /// <summary>
        /// async void, so the click handler returns at the first await and nothing waits on the
        /// task. The two checks before Task.Run run on the UI thread and may show message boxes
        /// directly; everything inside the lambda runs on a pool thread, so each UI change is
        /// posted with BeginInvoke and runs later, in posting order.
        /// </summary>
        async private  void VerifiingDiscountCode(string DiscountCode)
        {
            if (DiscountCode == "")
            {
                XtraMessageBox.Show("لطفا کد تخفیف را وارد نمایید");
                return;
            }

            // The setting is read on the UI thread before the worker starts; only SubServer kits
            // need it, to find the central branch whose database holds the codes.
            string MarkazSerial = m_SoftwareSettingDA.GetStringByName("MarkazSerial");
            if (SplashForm._Kit.IndexOf("SubServer") >= 0 && MarkazSerial == "")
            {
                XtraMessageBox.Show("لطفا شماره سریال مرکز واقع در قسمت تنظیمات نرم افزار - تنظیمات عمومی را مشخص نمایید");
                return;
            }

            // Every return inside this lambda leaves only the lambda; the Error local tells the
            // later blocks whether to continue.
            await Task.Run(() =>
            {
                bool Error = false;
                
                // Default for non-SubServer kits is the local connection; a SubServer replaces it
                // below with the central branch's remote connection.
                markazConnectionString = SplashForm.ConStr;
                if (SplashForm._Kit.IndexOf("SubServer") >= 0)
                {
                    // A missing central-branch row for the configured serial stops the check with
                    // an alert and leaves the groups as they were.
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(MarkazSerial, false);
                    if (myBranches_Data == null)
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            AlertInfo info = new AlertInfo(" شعبه مرکزی در سسیستم معرفی نشده است ", " سریال مرکز = " + MarkazSerial);
                            alertControl_Message.Show(this, info);

                        }));
                        Error = true;
                        return;
                    }

                    string errorMessage = "";
                    // An empty result means the remote connection could not be built or tested;
                    // errorMessage carries the reason into the alert.
                    markazConnectionString = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);

                    if (markazConnectionString == "")
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            AlertInfo info = new AlertInfo(myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال مرکز = " + MarkazSerial);
                            alertControl_Message.Show(this, info);

                        }));
                        Error = true;
                        return;
                    }

                    // Success is only reported; the checks continue on the remote connection.
                    this.BeginInvoke((Action)(() =>
                    {
                        AlertInfo info = new AlertInfo(myBranches_Data.BranchName + " ارتباط با مرکز برقرار شد ", " سریال مرکز = " + MarkazSerial);
                        alertControl_Message.Show(this, info);

                    }));
                }

                if (Error)
                    return;

                // Lookup by the trimmed code text; null means no such code.
                my_DiscountCodeItemData = m_DiscountCodeItemDA.GetByDiscountCodeByDapper(DiscountCode, markazConnectionString);
                if (my_DiscountCodeItemData == null)
                {
                    // Each failure up to the group lookup hides all later groups and disables
                    // confirm, so results from an earlier successful check are no longer offered.
                    this.BeginInvoke((Action)(() =>
                    {
                        groupControl_DiscountCodeSpec.Visible = false;
                        groupControl_UsedMobileNumber.Visible = false;
                        groupControl_Customer.Visible = false;
                        simpleButton_Taeed.Enabled = false;
                        XtraMessageBox.Show("این کد تخفیف ، یافت نشد");
                    }));
                    Error = true;
                    return;
                }
                if (my_DiscountCodeItemData.IsActive==false)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        groupControl_DiscountCodeSpec.Visible = false;
                        groupControl_UsedMobileNumber.Visible = false;
                        groupControl_Customer.Visible = false;
                        simpleButton_Taeed.Enabled = false;
                        XtraMessageBox.Show("این کد تخفیف ، غیر فعال می باشد");
                    }));
                    Error = true;
                    return;
                }

                // The group header is loaded only for an active item; null stops the check the
                // same way as a missing code.
                my_DiscountCode = m_DiscountCodeDA.GetByIdByDapper(my_DiscountCodeItemData.DiscountCodeId, markazConnectionString);
                if (my_DiscountCode == null)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        groupControl_DiscountCodeSpec.Visible = false;
                        groupControl_UsedMobileNumber.Visible = false;
                        groupControl_Customer.Visible = false;
                        simpleButton_Taeed.Enabled = false;
                        XtraMessageBox.Show("اطلاعات کلی این کد تخفیف ، یافت نشد");
                    }));
                    Error = true;
                    return;
                }
                // Only DiscountTarhId 1 shows the percent/amount radio and boxes; for any other
                // plan they are hidden but still filled below.
                if (my_DiscountCode.TheDiscountGroup.DiscountTarhId == 1)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        this.radioGroup_DiscountByPercent.Visible = true;
                        this.textEdit_PercentDefault.Visible = true;
                        this.textEdit_ValueDefault.Visible = true;
                    }));
                }
                else
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        this.radioGroup_DiscountByPercent.Visible = false;
                        this.textEdit_PercentDefault.Visible = false;
                        this.textEdit_ValueDefault.Visible = false;
                    }));
                }
                
                // Group terms are copied into the disabled spec boxes; the delegate reads
                // my_DiscountCode when it runs on the UI thread, not when it is posted.
                this.BeginInvoke((Action)(() =>
                {
                    this.textEdit_DiscountGroupName.EditValue = my_DiscountCode.TheDiscountGroup.DiscountGroupName;
                    this.textEdit_DiscountGroupDescription.EditValue = my_DiscountCode.TheDiscountGroup.Description;
                    this.spinEdit_FewMasraf.EditValue = my_DiscountCode.TheDiscountGroup.FewMasraf;
                    this.spinEdit_Expireday.EditValue = my_DiscountCode.TheDiscountGroup.Expireday;
                    this.textEdit_MaxTotalPrice.EditValue = my_DiscountCode.TheDiscountGroup.MaxTotalPrice;
                }));


                // BaseValue goes into the percent box when DiscountByPercent is true, otherwise
                // into the amount box; the other box keeps whatever value it had.
                if (my_DiscountCode.TheDiscountGroup.DiscountByPercent == true)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        radioGroup_DiscountByPercent.SelectedIndex = 0;
                        this.textEdit_PercentDefault.EditValue = my_DiscountCode.TheDiscountGroup.BaseValue;
                    }));
                }
                else
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        radioGroup_DiscountByPercent.SelectedIndex = 1;
                        this.textEdit_ValueDefault.EditValue = my_DiscountCode.TheDiscountGroup.BaseValue;
                    }));
                }
                
                
                if (Error == false)
                {
                    // A FewMasraf of zero means no usage limit; then no usage list is fetched and
                    // the history button keeps its current visibility.
                    if (my_DiscountCode.TheDiscountGroup.FewMasraf != 0)
                    {
                        List<DiscountCodeFinalDapperDTO> myDiscountCodeFinalList = m_DiscountCodeFinalDA.FindDiscountCodeFinalDTOByDapper(my_DiscountCodeItemData.DiscountCodeItemId, markazConnectionString);
                        // Each row in the list counts as one use of this item. Example: FewMasraf
                        // 3 with 3 rows is rejected because 3 >= 3; with 2 rows it passes.
                        if (myDiscountCodeFinalList.Count >= my_DiscountCode.TheDiscountGroup.FewMasraf)
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_DiscountCodeSpec.Visible = true;
                                this.groupControl_UsedMobileNumber.Visible = false;
                                this.groupControl_Customer.Visible = false;
                                this.simpleButton_Taeed.Enabled = false;
                                AlertInfo info = new AlertInfo("محدودیت تعداد مصرف ", "تعداد مصرف = " + myDiscountCodeFinalList.Count);
                                alertControl_Message.Show(this, info);
                            }));
                            // Unlike the earlier failures, this one leaves the spec group visible
                            // so the user can see which term blocked the code; Error = true skips
                            // the remaining checks.
                            Error = true;
                        }
                        else
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_UsedMobileNumber.Visible = true;
                            }));
                        }

                        // History is offered whenever the item has at least one use, whether or
                        // not the limit was reached.
                        if (myDiscountCodeFinalList.Count > 0)
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.simpleButton_DiscountCodeHistory.Visible = true;
                            }));
                        }
                        else
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.simpleButton_DiscountCodeHistory.Visible = false;
                            }));
                        }
                    }
                }

                if (Error == false)
                {
                    // An Expireday of zero means no expiry limit.
                    if (my_DiscountCode.TheDiscountGroup.Expireday != 0)
                    {
                        // TimeSpan.Days is the whole-day part, truncated toward zero. Example: a
                        // code created 30 days 20 hours before StartDate gives 30, and with
                        // Expireday 30 the test 30 < 30 is false, so it passes; 31 days gives 30 <
                        // 31 and is rejected. A code created after StartDate gives a negative
                        // count and passes.
                        int EkhtelafDay = (my_SpeedInvoice.StartDate - my_DiscountCode.CreatedDate).Days;
                        if (my_DiscountCode.TheDiscountGroup.Expireday < EkhtelafDay)
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_DiscountCodeSpec.Visible = true;
                                this.groupControl_UsedMobileNumber.Visible = false;
                                this.groupControl_Customer.Visible = false;
                                this.simpleButton_Taeed.Enabled = false;
                                AlertInfo info = new AlertInfo("محدودیت تاریخ انقضاء ", "اختلاف با تاریخ تولید کد = " + EkhtelafDay + " روز");
                                alertControl_Message.Show(this, info);
                            }));
                            Error = true;
                        }
                        else
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_UsedMobileNumber.Visible = true;
                            }));
                        }
                    }
                }

                if (Error == false)
                {
                    // A nonzero MaxTotalPrice acts as a lower bound on SubTotalPrice. Example:
                    // with MaxTotalPrice 500,000 a subtotal of 400,000 is rejected, while exactly
                    // 500,000 passes.
                    if (my_DiscountCode.TheDiscountGroup.MaxTotalPrice != 0)
                    {
                        if (my_SpeedInvoice.SubTotalPrice < my_DiscountCode.TheDiscountGroup.MaxTotalPrice)
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_DiscountCodeSpec.Visible = true;
                                this.groupControl_UsedMobileNumber.Visible = false;
                                this.groupControl_Customer.Visible = false;
                                this.simpleButton_Taeed.Enabled = false;
                                AlertInfo info = new AlertInfo("محدودیت حداقل میزان خرید ", "حداقل میزان خرید = " + m_CommonDA.FixedMyNumber(my_DiscountCode.TheDiscountGroup.MaxTotalPrice.ToString()));
                                alertControl_Message.Show(this, info);
                            }));
                            Error = true;
                        }
                        else
                        {
                            this.BeginInvoke((Action)(() =>
                            {
                                this.groupControl_UsedMobileNumber.Visible = true;
                            }));
                        }
                    }
                }

                // Posted after every other delegate of this run, so this final layout overrides
                // the per-check updates queued before it; the customer group stays hidden and
                // confirm disabled until a mobile number is verified.
                if (Error == false)
                {
                    this.BeginInvoke((Action)(() =>
                    {

                        this.groupControl_DiscountCodeSpec.Visible = true;
                        this.groupControl_UsedMobileNumber.Visible = true;
                        this.groupControl_Customer.Visible = false;
                        this.simpleButton_Taeed.Enabled = false;
                        this.textEdit_UsedMobileNumber.Select();
                    }));
                }
            });
        }

        private void textEdit_DiscountCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the code box runs the same check as the verify button.
                VerifiingDiscountCode(Convert.ToString(this.textEdit_DiscountCode.EditValue).Trim());
            }
        }

        private void simpleButton_Taeed_Click(object sender, EventArgs e)
        {
            // Runs when confirm is pressed; leaving _Error true on any failed check makes
            // FormClosing cancel the close that follows.
            _Error = false;

            // Only emptiness, and a match with a found customer's number, are checked here. Length and prefix were enforced when the number was
            // verified, but the box can be edited afterwards.
            if (Convert.ToString(this.textEdit_UsedMobileNumber.EditValue).Trim() == "")
            {
                _Error = true;
                XtraMessageBox.Show("لطفا شماره موبایل را وارد نمایید");
                return;
            }

            // When no customer was found (null), any non-empty number passes this test.
            if (my_DiscountCodeCusomerOld != null && my_DiscountCodeCusomerOld.UsedMobileNumber != Convert.ToString(this.textEdit_UsedMobileNumber.EditValue).Trim())
            {
                _Error = true;
                XtraMessageBox.Show("لطفا شماره موبایل را بصورت صحیح وارد نمایید");
                return;
            }

            // The Moarref number is optional: empty passes, otherwise it must be exactly 11
            // characters starting with "09", so a 10-character entry or one starting "08" is
            // rejected.
            string moarrefMobileNumber = Convert.ToString(this.textEdit_MoarrefMobileNumber.EditValue).Trim();
            if (moarrefMobileNumber != "")
            {
                if (moarrefMobileNumber.Length != 11 || moarrefMobileNumber.StartsWith("09") == false)
                {
                    _Error = true;
                    XtraMessageBox.Show("لطفا شماره موبایل معرف را بصورت صحیح وارد نمایید");
                    return;
                }
            }
            #region اطلاعات مشتری
            // Every value comes from the boxes, so for a found customer it copies the loaded
            // values shown in the disabled customer group.
            my_DiscountCodeCusomer = new DiscountCodeCusomerDapperDATA();

            my_DiscountCodeCusomer.UsedMobileNumber = Convert.ToString(this.textEdit_UsedMobileNumber.EditValue).Trim();
            my_DiscountCodeCusomer.FirstName = Convert.ToString(this.textEdit_FirstName.EditValue).Trim();
            my_DiscountCodeCusomer.LastName = Convert.ToString(this.textEdit_LastName.EditValue).Trim();

            my_DiscountCodeCusomer.FullName = my_DiscountCodeCusomer.FirstName + " " + my_DiscountCodeCusomer.LastName;

            my_DiscountCodeCusomer.MoarrefMobileNumber = Convert.ToString(this.textEdit_MoarrefMobileNumber.EditValue).Trim();

            my_DiscountCodeCusomer.HasBirthDay = checkEdit_HasBirthDay.Checked;
            // The birthday is converted from the date box's display text and stored whether or not
            // HasBirthDay is checked.
            my_DiscountCodeCusomer.BirthDay = m_CommonDA.ShamsiToMiladi(dateEdit_BirthDay.Text);

            // SexIndex is the radio position in item order, 0, 1 or 2; SexCaption is free text
            // kept alongside it.
            my_DiscountCodeCusomer.SexIndex = radioGroup_Sex.SelectedIndex;
            my_DiscountCodeCusomer.SexCaption = Convert.ToString(this.textEdit_SexCaption.EditValue).Trim();

            my_DiscountCodeCusomer.Description = Convert.ToString(this.textEdit_Description.EditValue).Trim();

            // The first-defined stamp and IsNewCustomer = true are set only when no existing
            // customer was found; an existing customer keeps its id and gets no new stamp.
            my_DiscountCodeCusomer.IsNewCustomer = false;
            if (my_DiscountCodeCusomerOld == null)
            {
                my_DiscountCodeCusomer.FirstDefinedByBranchSerial = SplashForm._Serial;
                my_DiscountCodeCusomer.FirstDefinedUserName = HomePageForm.CurrentUser_Data.UserName;

                // Today passes through MiladiToShamsi and back through ShamsiToMiladi, the same
                // round trip used for the dates the form displays.
                string NowDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                my_DiscountCodeCusomer.FirstDefinedDate = m_CommonDA.ShamsiToMiladi(NowDate);
                my_DiscountCodeCusomer.FirstDefinedTime = m_CommonDA.CurrentTimeLong();
                
                my_DiscountCodeCusomer.IsNewCustomer = true;
            }
            else {
                my_DiscountCodeCusomer.DiscountCodeCusomerId = my_DiscountCodeCusomerOld.DiscountCodeCusomerId;
            }
            #endregion اطلاعات مشتری
        }

        /// <summary>
        /// Public and async void; it resolves the connection exactly as the code check does, but
        /// keeps it in a local, so the history dialog still uses the code check's connection.
        /// </summary>
        async public void VerifiingUsedMobileNumber(string UsedMobileNumber)
        {
            // Cleared before any lookup so that a failed or unfinished lookup never leaves an
            // earlier customer for confirm to compare against.
            my_DiscountCodeCusomerOld = null;

            // Both the missing-serial message and the setting read happen on the UI thread, before
            // the worker starts.
            string MarkazSerial = m_SoftwareSettingDA.GetStringByName("MarkazSerial");
            if (SplashForm._Kit.IndexOf("SubServer") >= 0 && MarkazSerial == "")
            {
                XtraMessageBox.Show("لطفا شماره سریال مرکز واقع در قسمت تنظیمات نرم افزار - تنظیمات عمومی را مشخص نمایید");
                return;
            }

            await Task.Run(() =>
            {
                bool Error = false;

                string connectionStr = SplashForm.ConStr;
                if (SplashForm._Kit.IndexOf("SubServer") >= 0)
                {
                    BranchesDATA myBranches_Data = m_BranchesDA.GetByBranchSerialByDapper(MarkazSerial, false);
                    if (myBranches_Data == null)
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            AlertInfo info = new AlertInfo("شعبه مرکزی در سسیستم معرفی نشده است ", " سریال مرکز = " + MarkazSerial);
                            alertControl_Message.Show(this, info);

                        }));
                        Error = true;
                        return;
                    }

                    string errorMessage = "";
                    connectionStr = m_BranchesDA.GetRemoteConnectionStringWithTestConnection(myBranches_Data, out errorMessage);

                    if (connectionStr == "")
                    {
                        this.BeginInvoke((Action)(() =>
                        {
                            AlertInfo info = new AlertInfo(myBranches_Data.BranchName + " خارج از دسترس ", errorMessage + Environment.NewLine + " سریال مرکز = " + MarkazSerial);
                            alertControl_Message.Show(this, info);

                        }));
                        Error = true;
                        return;
                    }

                    this.BeginInvoke((Action)(() =>
                    {
                        AlertInfo info = new AlertInfo(myBranches_Data.BranchName + " ارتباط با مرکز برقرار شد ", " سریال مرکز = "+ MarkazSerial);
                        alertControl_Message.Show(this, info);

                    }));
                }

                if (Error)
                    return;

                #region اطلاعات مشتری
                // Assigned on the worker thread before the delegate that enables confirm is
                // posted, so once this run enables confirm the field already holds its result.
                my_DiscountCodeCusomerOld = m_DiscountCodeCusomerDA.GetByUsedMobileNumberByDapper(UsedMobileNumber,connectionStr);
                // New customer: the first-defined boxes are hidden, the inputs reset to defaults
                // and the group enabled so details can be typed.
                if (my_DiscountCodeCusomerOld == null)
                {
                    this.BeginInvoke((Action)(() =>
                    {
                        AlertInfo info = new AlertInfo("ثبت مشتری ", " مشتری جدید ");
                        alertControl_Message.Show(this, info);

                        labelControl_FirstDefinedByBranchSerial.Visible = false;
                        textEdit_FirstDefinedByBranchSerial.Visible = false;

                        labelControl_FirstDefinedUserName.Visible = false;
                        textEdit_FirstDefinedUserName.Visible = false;

                        labelControl_FirstDefinedDate.Visible = false;
                        dateEdit_FirstDefinedDate.Visible = false;

                        this.textEdit_FirstName.EditValue = "";
                        this.textEdit_LastName.EditValue = "";
                        // Clearing the check box fires its CheckedChanged handler, which disables
                        // the date box again; the date itself resets to today via the Shamsi round
                        // trip.
                        this.checkEdit_HasBirthDay.Checked = false;
                        string NowDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        this.dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(NowDate);
                        this.textEdit_MoarrefMobileNumber.EditValue = "";

                        this.textEdit_FirstDefinedByBranchSerial.EditValue = "";
                        this.textEdit_FirstDefinedUserName.EditValue = "";

                        this.textEdit_Description.EditValue = "";

                        // A new customer starts on the first sex option with an empty caption.
                        this.radioGroup_Sex.SelectedIndex = 0;
                        this.textEdit_SexCaption.EditValue = "";

                        NowDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                        this.dateEdit_FirstDefinedDate.EditValue = m_CommonDA.ShamsiToMiladi(NowDate);

                        this.groupControl_Customer.Visible = true;
                        this.groupControl_Customer.Enabled = true;

                        this.simpleButton_Taeed.Enabled = true;

                        this.textEdit_FirstName.Select();
                    }));

                    // This return leaves the lambda; the existing-customer branch below is the
                    // only other path.
                    return;
                }
                else
                {
                    // Existing customer: every box is filled from the record and the group
                    // disabled, so the details are shown but not edited, and confirm copies them
                    // back unchanged.
                    this.BeginInvoke((Action)(() =>
                    {
                        AlertInfo info = new AlertInfo("نمایش مشتری ", " مشتری تعریف شده ");
                        alertControl_Message.Show(this, info);

                        labelControl_FirstDefinedByBranchSerial.Visible = true;
                        textEdit_FirstDefinedByBranchSerial.Visible = true;

                        labelControl_FirstDefinedUserName.Visible = true;
                        textEdit_FirstDefinedUserName.Visible = true;

                        labelControl_FirstDefinedDate.Visible = true;
                        dateEdit_FirstDefinedDate.Visible = true;


                        this.textEdit_FirstName.EditValue = my_DiscountCodeCusomerOld.FirstName;
                        this.textEdit_LastName.EditValue = my_DiscountCodeCusomerOld.LastName;
                        // Setting Checked raises CheckedChanged, which enables or disables the
                        // date box to match the stored flag.
                        this.checkEdit_HasBirthDay.Checked = my_DiscountCodeCusomerOld.HasBirthDay;
                        // Stored dates go through the same Shamsi round trip before being placed
                        // in the date boxes.
                        string NowDate = m_CommonDA.MiladiToShamsi(my_DiscountCodeCusomerOld.BirthDay);
                        this.dateEdit_BirthDay.EditValue = m_CommonDA.ShamsiToMiladi(NowDate);
                        this.textEdit_MoarrefMobileNumber.EditValue = my_DiscountCodeCusomerOld.MoarrefMobileNumber;

                        this.textEdit_FirstDefinedByBranchSerial.EditValue = my_DiscountCodeCusomerOld.FirstDefinedByBranchSerial;
                        this.textEdit_FirstDefinedUserName.EditValue = my_DiscountCodeCusomerOld.FirstDefinedUserName;

                        this.textEdit_Description.EditValue = my_DiscountCodeCusomerOld.Description;

                        this.radioGroup_Sex.SelectedIndex = my_DiscountCodeCusomerOld.SexIndex;
                        this.textEdit_SexCaption.EditValue = my_DiscountCodeCusomerOld.SexCaption;

                        NowDate = m_CommonDA.MiladiToShamsi(my_DiscountCodeCusomerOld.FirstDefinedDate);
                        this.dateEdit_FirstDefinedDate.EditValue = m_CommonDA.ShamsiToMiladi(NowDate);

                        this.groupControl_Customer.Visible = true;
                        this.groupControl_Customer.Enabled = false;
                        
                        this.simpleButton_Taeed.Enabled = true;

                        this.textEdit_FirstName.Select();
                    
                    }));
                }
                #endregion اطلاعات مشتری
            });
        }


        private void textEdit_UsedMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The format is checked before any database lookup: an empty entry, or one that is
                // not 11 characters starting with "09", hides the customer group and keeps confirm
                // off; for example a 10-digit entry is rejected.
                string MobileNumber = Convert.ToString(this.textEdit_UsedMobileNumber.EditValue).Trim();
                if (MobileNumber == "")
                {
                    this.groupControl_Customer.Visible = false;
                    this.simpleButton_Taeed.Enabled = false;
                    XtraMessageBox.Show("لطفا شماره موبایل را وارد نمایید");
                    return;
                }
                else if(MobileNumber.Length != 11 || MobileNumber.StartsWith("09") == false)
                {
                    this.groupControl_Customer.Visible = false;
                    this.simpleButton_Taeed.Enabled = false;
                    XtraMessageBox.Show("لطفا شماره موبایل را بصورت صحیح وارد نمایید");
                    return;
                }


                // The customer group is shown at once, but confirm stays disabled until the lookup
                // posts its result.
                this.groupControl_Customer.Visible = true;
                this.simpleButton_Taeed.Enabled = false;

                VerifiingUsedMobileNumber(MobileNumber);
            }
        }

        private void textEdit_FirstName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus FirstName, LastName, HasBirthDay, Moarref box, Description, sex
            // radio in turn; the birthday date box and the sex caption box are not part of this
            // chain.
            if (e.KeyCode == Keys.Enter)
            {
                this.textEdit_LastName.Select();
            }
        }

        private void textEdit_LastName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.checkEdit_HasBirthDay.Select();
            }
        }

        private void checkEdit_HasBirthDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textEdit_MoarrefMobileNumber.Select();
            }
        }

        private void textEdit_MoarrefMobileNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textEdit_Description.Select();
            }
        }

        private void textEdit_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.radioGroup_Sex.Select();
            }
        }

        private void simpleButton_Enseraf_Click(object sender, EventArgs e)
        {
            // Cancelling clears _Error, so a failed earlier confirm cannot block this close.
            _Error = false;
        }

        /// <summary>
        /// Cancels the close that follows a confirm that failed validation; the flag is then
        /// cleared, so the window's close box still closes it.
        /// </summary>
        private void DiscountCodeInInvoiceSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
            _Error = false;
        }

        private void textEdit_FirstDefinedByBranchSerial_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl_FirstDefinedByBranchSerial_Click(object sender, EventArgs e)
        {

        }
        #endregion EVENTS

        private void simpleButton_VerifiingUsedMobileNumber_Click(object sender, EventArgs e)
        {
            // Same format checks and follow-up as pressing Enter in the mobile box.
            string MobileNumber = Convert.ToString(this.textEdit_UsedMobileNumber.EditValue).Trim();
            if (MobileNumber == "")
            {
                this.groupControl_Customer.Visible = false;
                this.simpleButton_Taeed.Enabled = false;
                XtraMessageBox.Show("لطفا شماره موبایل را وارد نمایید");
                return;
            }
            else if (MobileNumber.Length != 11 || MobileNumber.StartsWith("09") == false)
            {
                this.groupControl_Customer.Visible = false;
                this.simpleButton_Taeed.Enabled = false;
                XtraMessageBox.Show("لطفا شماره موبایل را بصورت صحیح وارد نمایید");
                return;
            }


            this.groupControl_Customer.Visible = true;
            this.simpleButton_Taeed.Enabled = false;

            VerifiingUsedMobileNumber(MobileNumber);
        }

        private void simpleButton_DiscountCodeHistory_Click(object sender, EventArgs e)
        {
            // Opens the usage history for the last found item through the connection the code
            // check used; the button becomes visible only after a check with a usage limit found
            // at least one use.
            DiscountCodeHistoryForm form = new DiscountCodeHistoryForm(my_DiscountCodeItemData,markazConnectionString);
            form.ShowDialog();
        }
    }
}
